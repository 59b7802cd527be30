// Stand-in for the instrument (not part of ObsaNo, not the real firmware): a console program that
// plays a CR10 / CR20 / BC10 on one end of a pseudo-terminal pair, speaking the packet protocol of
// PacketDataControl / Communication (shared/reference/protocol.md section 1):
//   request  = cmd(4) ParamLen TotalDataSize Index Total (u32 LE) payload  sum(u32 of all bytes before)
//   reply    = cmd(4) ParamLen code(4) Status TotalDataSize Index Total     payload  sum
// Replies are paced at the line's rate. Long replies go out 992 bytes a packet, packet k
// answering request index k; each packet of a divided request is answered with its index/total
// echoed, the last one with the command's reply.
//
// Usage: mono Instrument.exe <pty path> <CR10|CR20|BC10|BC10L> <samples file> [option...]
//   samples file: one "X Y Z" line per measurement, taken in turn (lines starting with # skipped)
//   options: needcal          start with the "white calibration needed" status bit set
//            stored=N         start with N stored records made with the instrument alone, 1 s apart
//                             (CR10: targets at 0 and N/2, each followed by its samples; CR20/BC10:
//                             the first N/2 dated the previous day); the program reads the list only
//                             at start-up, on "Read", after a delete and after a CR10 target save
//            fail=CODE:CMD[,CMD...]  those commands always answer CODE (e.g. ER06) with no payload
//            ddig=K           DDIG (delete check) answers K instead of 0 (1 file NG, 2 not accessible)
//            ui=FILE          user-index patterns registered at start, a line each: P|REGIST|ONOFF|NAME|CALC|CLASS
//            refuse=STATUS    every measurement (PC or button) is refused with that status (e.g. 0x400)
//   standard input: "press" is the instrument's own measure button (trigger mode); "charging" /
//   "charged" set / clear the charge-not-full status bit (0x00800000) of DIIG
using System;
using System.IO;
using System.Text;
using System.Threading;

static class Instrument
{
    const int MAX_PARAM = 992;
    static FileStream port;

    static int Main(string[] args)
    {
        if (args.Length < 3)
        {
            Console.Error.WriteLine("usage: Instrument.exe <pty path> <CR10|CR20|BC10|BC10L> <samples file> [option...]");
            return 2;
        }
        string[] options = new string[args.Length - 3];
        Array.Copy(args, 3, options, 0, options.Length);
        Device dev = new Device(args[1], args[2], options);
        port = new FileStream(args[0], FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
        Thread input = new Thread(() =>
        {
            string line;
            while ((line = Console.In.ReadLine()) != null)
            {
                string l = line.Trim();
                lock (dev)
                {
                    if (l == "press") dev.Press();
                    if (l == "charging" || l == "charged") dev.Charging = l == "charging";
                }
            }
        });
        input.IsBackground = true;
        input.Start();
        Console.Error.WriteLine("instrument: " + args[1] + " on " + args[0]);

        MemoryStream request = new MemoryStream();
        byte[] pending = new byte[0];
        string pendingCmd = "";
        try
        {
            while (true)
            {
                byte[] head = Read(20);
                string cmd = Encoding.ASCII.GetString(head, 0, 4);
                uint len = BitConverter.ToUInt32(head, 4), total = BitConverter.ToUInt32(head, 8);
                uint index = BitConverter.ToUInt32(head, 12), count = BitConverter.ToUInt32(head, 16);
                byte[] param = Read((int)len);
                uint sum = BitConverter.ToUInt32(Read(4), 0);
                if (sum != Sum(head, head.Length) + Sum(param, param.Length))
                {
                    Send(cmd, "ER04", 0, new byte[0], 1, 1);
                    continue;
                }
                // next packet of a long reply
                if (index > 1 && total == 0 && cmd == pendingCmd)
                {
                    Send(cmd, "OK00", 0, pending, index, (uint)Packets(pending.Length));
                    continue;
                }
                if (index <= 1) request.SetLength(0);
                request.Write(param, 0, param.Length);
                if (request.Length < total)
                {
                    Send(cmd, "OK00", 0, new byte[0], index, count);
                    continue;
                }
                Reply r;
                lock (dev)
                {
                    try { r = dev.Handle(cmd, request.ToArray()); }
                    catch (Exception e)
                    {
                        Console.Error.WriteLine("instrument: " + cmd + ": " + e.Message);
                        r = new Reply { Code = "ER02" };
                    }
                }
                pending = r.Data;
                pendingCmd = cmd;
                if (count > 1) Send(cmd, r.Code, r.Status, r.Data, index, count);
                else Send(cmd, r.Code, r.Status, r.Data, 1, (uint)Packets(r.Data.Length));
            }
        }
        catch (EndOfStreamException)
        {
        }
        catch (IOException)
        {
        }
        Console.Error.WriteLine("instrument: line closed");
        return 0;
    }

    static int Packets(int size) { return Math.Max(1, (size + MAX_PARAM - 1) / MAX_PARAM); }

    static byte[] Read(int n)
    {
        byte[] b = new byte[n];
        for (int got = 0; got < n; )
        {
            int r = port.Read(b, got, n - got);
            if (r <= 0) throw new EndOfStreamException();
            got += r;
        }
        return b;
    }

    static uint Sum(byte[] b, int n)
    {
        uint s = 0;
        for (int i = 0; i < n; i++) s += b[i];
        return s;
    }

    /// <summary>Sends packet `index` of `data` (992 bytes a packet) as a reply; for an echo data is empty.</summary>
    static void Send(string cmd, string code, uint status, byte[] data, uint index, uint count)
    {
        int off = Math.Min(data.Length, (int)(index - 1) * MAX_PARAM);
        int len = Math.Min(MAX_PARAM, data.Length - off);
        byte[] b = new byte[28 + len + 4];
        Encoding.ASCII.GetBytes(cmd).CopyTo(b, 0);
        BitConverter.GetBytes((uint)len).CopyTo(b, 4);
        Encoding.ASCII.GetBytes(code).CopyTo(b, 8);
        BitConverter.GetBytes(status).CopyTo(b, 12);
        BitConverter.GetBytes((uint)data.Length).CopyTo(b, 16);
        BitConverter.GetBytes(index).CopyTo(b, 20);
        BitConverter.GetBytes(count).CopyTo(b, 24);
        Array.Copy(data, off, b, 28, len);
        BitConverter.GetBytes(Sum(b, 28 + len)).CopyTo(b, 28 + len);
        // take as long as a 115200 8N1 line (11520 bytes/s) needs for this reply and a bare request;
        // an instant answer makes the program's status poll spin fast enough to starve its UI thread
        Thread.Sleep((b.Length + 24) * 1000 / 11520);
        port.Write(b, 0, b.Length);
        port.Flush();
    }
}
