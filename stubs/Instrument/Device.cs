// Stand-in for the instrument (not part of ObsaNo, not the real firmware): the state of one
// simulated CR10 / CR20 / BC10 and its answer to every command of the packet protocol
// (shared/reference/protocol.md section 2 and the command table in README.md).
// Everything is kept in memory for the life of the process.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

class Reply
{
    public string Code = "OK00";
    public uint Status;
    public byte[] Data = new byte[0];
}

class Device
{
    class Record
    {
        public bool Target;
        public DateTime When;
        public uint Sub;
        public string Csv;
        public Dictionary<string, byte[]> Detail = new Dictionary<string, byte[]>();
    }

    class UiPattern
    {
        public uint Regist, OnOff;
        public string Name = "", Calc = "", Class = "";
    }

    const uint STATUS_CAL_NOT_YET = 0x01000000;  // DIIG: white calibration needed
    const uint MES_STATUS_CAL = 0x20;             // measurement status: calibration
    const uint STATUS_MEMORY_FULL = 0x200;        // DIIG and target-save status: 1000 records stored
    const int RECORDS_MAX = 1000;
    const uint STATUS_CHARGE_NOT_FULL = 0x00800000; // DIIG: battery charge not full (measuring disabled)

    readonly string model;            // CR10, CR20, BC10, BC10L
    readonly uint serial, variation, mavMask, colorMode;
    readonly List<double[]> samples;
    int nextSample;

    uint lang = 2, buzzer = 1, led, powerOff = 10, maskMode, legacy, flashCount;
    readonly Dictionary<string, uint> menu = new Dictionary<string, uint>
        { { "DMV", 1 }, { "DMP", 1 }, { "DMA", 1 }, { "DMT", 1 }, { "DMK", 1 }, { "DMC", 1 } };
    TimeSpan clockOffset;
    uint aveOn, aveCnt = 3, tolOn = 1, tolThr = 15, condSel;
    readonly byte[][] presets = new byte[3][];
    byte[] target = new byte[60];
    uint targetSeq;
    byte[] ccs = new byte[20];
    uint ccsWrites;
    readonly UiPattern[] ui = new UiPattern[5];
    bool needCal;
    readonly List<Record> records = new List<Record>();
    Colour cur;
    bool trigUpdate;
    uint trigStatus;
    public bool Charging;                        // standard-input lines "charging" / "charged"
    readonly Dictionary<string, string> fail = new Dictionary<string, string>();
    uint ddig, refuse;

    /// <summary>Options (see Instrument.cs): needcal, stored=N, fail=CODE:CMD[,CMD...], ddig=K, ui=FILE.</summary>
    public Device(string model_, string samplesFile, string[] options)
    {
        model = model_;
        int stored = 0;
        string uiFile = null;
        foreach (string o in options)
        {
            string v = o.Substring(o.IndexOf('=') + 1);
            if (o == "needcal") needCal = true;
            else if (o.StartsWith("stored=")) stored = int.Parse(v);
            else if (o.StartsWith("ddig=")) ddig = uint.Parse(v);
            else if (o.StartsWith("ui=")) uiFile = v;
            else if (o.StartsWith("refuse=")) refuse = v.StartsWith("0x") ? Convert.ToUInt32(v, 16) : uint.Parse(v);
            else if (o.StartsWith("fail="))
                foreach (string c in v.Substring(5).Split(',')) fail[c] = v.Substring(0, 4);
            else throw new ArgumentException("unknown option " + o);
        }
        switch (model)
        {
            case "CR10": serial = 1000101; variation = 0x00000301; mavMask = 3; colorMode = 0; break;
            // CR20: custom (MAV mask id 4 in bits 0x70), Lab/LCh/Yxy/XYZ/HVC/WI, user index, CCS, custom menu
            case "CR20": serial = 2000202; variation = 0x0041F74A; mavMask = 4; colorMode = 0; break;
            case "BC10": serial = 3000303; variation = 0x00000904; mavMask = 5; colorMode = 9; break;
            // BC10 legacy: custom (MAV mask id 5 in bits 0x70), BCU + Lab, custom menu, legacy
            case "BC10L": serial = 3000404; variation = 0x00C0095C; mavMask = 5; colorMode = 9; break;
            default: throw new ArgumentException("model must be CR10, CR20, BC10 or BC10L");
        }
        samples = new List<double[]>();
        foreach (string line in File.ReadAllLines(samplesFile))
        {
            string[] f = line.Split(new[] { ' ', '\t', ',' }, StringSplitOptions.RemoveEmptyEntries);
            if (f.Length >= 3 && !line.TrimStart().StartsWith("#"))
                samples.Add(new[] { D(f[0]), D(f[1]), D(f[2]) });
        }
        if (samples.Count == 0) throw new ArgumentException("no X Y Z lines in " + samplesFile);
        for (int i = 0; i < 3; i++)
        {
            presets[i] = new byte[60];
            Put(presets[i], 4, 3u); Put(presets[i], 8, 1u); Put(presets[i], 12, 15u);
            for (int k = 20; k <= 52; k += 8) Put(presets[i], k, 10u);
        }
        for (int i = 0; i < 5; i++) ui[i] = new UiPattern();
        if (uiFile != null)
        {
            foreach (string line in File.ReadAllLines(uiFile))
            {
                string[] f = line.Split(new[] { '|' }, 6);
                if (f.Length < 6) continue;
                UiPattern u = ui[int.Parse(f[0])];
                u.Regist = uint.Parse(f[1]); u.OnOff = uint.Parse(f[2]); u.Name = f[3]; u.Calc = f[4]; u.Class = f[5];
            }
        }
        // stored=N: records made with the instrument alone before the PC came, 1 s apart;
        // CR10: targets at 0 and N/2 with their samples; CR20/BC10: the first N/2 yesterday, the rest today
        DateTime t0 = Now.AddSeconds(-stored);
        for (int i = 0; i < stored; i++)
        {
            DateTime when = t0.AddSeconds(i);
            Colour c = Next();
            if (model == "CR10" && (i == 0 || i == stored / 2)) SaveTarget(TargetBytes(c, when));
            else AddSample(c, model != "CR10" && i < stored / 2 ? when.AddDays(-1) : when);
        }
    }

    /// <summary>A DTPS payload for a target measured at `n` (used by the stored=N option).</summary>
    byte[] TargetBytes(Colour c, DateTime n)
    {
        byte[] b = new byte[60];
        Floats(c.L, c.a, c.b, c.C, c.h).CopyTo(b, 0);
        Put(b, 20, FittedMask);
        Words((uint)n.Year, (uint)n.Month, (uint)n.Day, (uint)n.Hour, (uint)n.Minute, (uint)n.Second, flashCount, colorMode).CopyTo(b, 24);
        return b;
    }

    static double D(string s) { return double.Parse(s, CultureInfo.InvariantCulture); }

    static void Put(byte[] buf, int off, uint v) { BitConverter.GetBytes(v).CopyTo(buf, off); }
    static void Put(byte[] buf, int off, float v) { BitConverter.GetBytes(v).CopyTo(buf, off); }
    static void Put(byte[] buf, int off, string s, int max)
    {
        byte[] b = Encoding.ASCII.GetBytes(s);
        Array.Copy(b, 0, buf, off, Math.Min(b.Length, max));
    }
    static uint U(byte[] p, int off) { return BitConverter.ToUInt32(p, off); }
    static byte[] Words(params uint[] v)
    {
        byte[] b = new byte[4 * v.Length];
        for (int i = 0; i < v.Length; i++) Put(b, 4 * i, v[i]);
        return b;
    }
    static string F(double v, int dec) { return v.ToString("F" + dec, CultureInfo.InvariantCulture); }

    DateTime Now { get { return DateTime.Now + clockOffset; } }
    bool IsCR20 { get { return model == "CR20"; } }
    /// <summary>Mask the instrument reports as fitted: the SAV mask on a CR10 set to SAV, else its MAV mask.</summary>
    uint FittedMask { get { return model == "CR10" && maskMode == 2 ? 2u : mavMask; } }

    Colour Next()
    {
        double[] s = samples[nextSample];
        nextSample = (nextSample + 1) % samples.Count;
        flashCount++;
        return new Colour(s[0], s[1], s[2]);
    }

    static Colour FromRequest(byte[] p)
    {
        return new Colour(BitConverter.ToSingle(p, 0), BitConverter.ToSingle(p, 4), BitConverter.ToSingle(p, 8));
    }

    bool Full { get { return menu["DMV"] == 1 && records.Count >= RECORDS_MAX; } }

    /// <summary>
    /// A measurement with the instrument (PC command or the measure button); 0 or the status bit that refused it.
    /// It stores no record: the program adds none to its list for a measurement while connected.
    /// </summary>
    uint Measure()
    {
        if (refuse != 0) return refuse;
        if (needCal) return MES_STATUS_CAL;
        cur = Next();
        return 0;
    }

    /// <summary>Line "press" on standard input: the instrument's own measure button.</summary>
    public void Press()
    {
        trigStatus = Measure();
        trigUpdate = true;
        Console.Error.WriteLine("instrument: measure button " + (trigStatus != 0 ? "refused, status 0x" + trigStatus.ToString("X") : "X Y Z " + cur.X + " " + cur.Y + " " + cur.Z));
    }

    // ---------------------------------------------------------------- command dispatch

    public Reply Handle(string cmd, byte[] p)
    {
        Reply r = new Reply();
        if (fail.TryGetValue(cmd, out r.Code)) return r;     // fail=CODE:CMD option
        r.Code = "OK00";
        string grp = cmd.Substring(0, 3);
        switch (cmd)
        {
            case "DSAE": case "DEAE": case "DSVE": case "DBCE": case "DRFE": break;
            case "DVEG": r.Data = Words(1, 1, 0); break;
            case "DIDG": r.Data = Words(serial, variation); break;
            case "DLCG": r.Data = Words(colorMode); break;
            case "DUPG": r.Data = Words(5); break;
            case "DLMG": r.Data = Words(legacy); break;
            case "DLMS": legacy = U(p, 0); break;
            case "DIIG":
                r.Status = (needCal ? STATUS_CAL_NOT_YET : 0) | (Full ? STATUS_MEMORY_FULL : 0) | (Charging ? STATUS_CHARGE_NOT_FULL : 0);
                break;
            case "DLNG": r.Data = Words(lang); break;
            case "DLNS": lang = U(p, 0); break;
            case "DBSG": r.Data = Words(buzzer); break;
            case "DBSS": buzzer = U(p, 0); break;
            case "DLEG": r.Data = Words(led); break;
            case "DLES": led = U(p, 0); break;
            case "DPOG": r.Data = Words(powerOff); break;
            case "DPOS": powerOff = U(p, 0); break;
            case "DKSG": r.Data = Words(maskMode); break;
            case "DKSS": maskMode = U(p, 0); break;
            case "DDTG":
                {
                    DateTime n = Now;
                    r.Data = Words((uint)n.Year, (uint)n.Month, (uint)n.Day, (uint)n.Hour, (uint)n.Minute, (uint)n.Second);
                    break;
                }
            case "DDTS":
                clockOffset = new DateTime(BitConverter.ToInt32(p, 0), BitConverter.ToInt32(p, 4), BitConverter.ToInt32(p, 8),
                    BitConverter.ToInt32(p, 12), BitConverter.ToInt32(p, 16), BitConverter.ToInt32(p, 20)) - DateTime.Now;
                break;
            case "DATG": r.Data = Words(aveOn, aveCnt); break;
            case "DATS": aveOn = U(p, 0); aveCnt = U(p, 4); break;
            case "DTSG": r.Data = Words(tolOn, tolThr); break;
            case "DTSS": tolOn = U(p, 0); tolThr = U(p, 4); break;
            case "DCSG": r.Data = Words(condSel); break;
            case "DCSS": condSel = U(p, 0); break;
            case "DCPG": r.Data = (byte[])presets[U(p, 0) - 1].Clone(); break;
            case "DCPS": Array.Copy(p, 4, presets[U(p, 0) - 1], 0, 60); break;
            case "DTPG": r.Data = (byte[])target.Clone(); break;
            case "DTPS": r.Status = SaveTarget(p); if (r.Status != 0) r.Code = "ER00"; break;
            case "DFCG": r.Data = Words(flashCount); break;
            case "DXSG": r.Data = Words(100); break;
            case "DKIG": r.Data = Words(FittedMask); break;
            case "DMEE":
                r.Status = Measure();
                if (r.Status != 0) { r.Code = "ER00"; break; }
                r.Data = MeasureReply(cur, 0, 0, 32);
                break;
            case "DMGG":
                if (U(p, 0) == 7) r.Data = Floats(cur.BCU);
                else r.Data = Floats(cur.L, cur.C, cur.h);
                break;
            case "DMRG": r.Data = Cr20Values(cur, true); break;
            case "DTIG":
                r.Data = MeasureReply(cur ?? new Colour(0, 0, 0), trigUpdate ? 1u : 0u, trigStatus != 0 ? 1u : 0u, 40);
                r.Status = trigUpdate ? trigStatus : 0;
                trigUpdate = false;
                break;
            case "DTRE":
                if (U(p, 0) == 0) trigUpdate = false;   // trigger start: forget presses made before
                break;
            case "DMWE":
                if (U(p, 0) == 3) needCal = false;
                flashCount++;
                r.Data = Words(FittedMask);
                break;
            case "DXDG": { Colour c = FromRequest(p); r.Data = Floats(c.L, c.a, c.b, c.C, c.h); break; }
            case "DXCG": r.Data = Cr20Values(FromRequest(p), false); break;
            case "DXBG": { Colour c = FromRequest(p); r.Data = Floats(c.L, c.a, c.b, c.BCU); break; }
            case "DUMG": r.Data = UiResults(cur, 36, 180); break;
            case "DUXG": r.Data = UiResults(FromRequest(p), 36, 180); break;
            case "DSMG": { byte[] b = new byte[44]; Put(b, 0, CcsName, 12); CcsMatch(cur, b, 12, 28); r.Data = b; break; }
            case "DSXG": { byte[] b = new byte[32]; CcsMatch(FromRequest(p), b, 0, 16); r.Data = b; break; }
            case "DUIG": r.Data = UiGet((int)U(p, 0)); break;
            case "DUIS":
                {
                    UiPattern u = ui[U(p, 0)];
                    u.Regist = U(p, 4); u.OnOff = U(p, 8);
                    u.Name = Encoding.ASCII.GetString(p, 12, 8).TrimEnd('\0');
                    u.Calc = Encoding.ASCII.GetString(p, 28, (int)U(p, 20));
                    u.Class = Encoding.ASCII.GetString(p, 28 + (int)U(p, 20), (int)U(p, 24));
                    break;
                }
            case "DCCG": r.Data = (byte[])ccs.Clone(); break;
            case "DCCS": ccs = (byte[])p.Clone(); ccsWrites++; break;
            case "DDNG": { byte[] b = new byte[12]; Put(b, 0, CcsName, 12); r.Data = b; break; }
            case "DCFG": r.Data = Words(ccsWrites); break;
            case "DILG":
                {
                    byte[] b = new byte[4 + 8 * records.Count];
                    Put(b, 0, (uint)records.Count);
                    for (int i = 0; i < records.Count; i++) BitConverter.GetBytes(Entry(records[i])).CopyTo(b, 4 + 8 * i);
                    r.Data = b;
                    break;
                }
            case "DSDG": case "DACG": case "DNCG": case "DNBG": case "DABG": case "DUSG": case "DSSG":
                {
                    int n = (int)U(p, 0);
                    byte[] d;
                    if (n < records.Count && records[n].Detail.TryGetValue(cmd, out d)) r.Data = (byte[])d.Clone();
                    else r.Code = n < records.Count ? "ER01" : "ER02";
                    break;
                }
            case "DCDG":
                {
                    int n = (int)U(p, 0);
                    if (n >= records.Count) { r.Code = "ER02"; break; }
                    byte[] csv = Encoding.ASCII.GetBytes(records[n].Csv);
                    r.Data = new byte[4 + csv.Length];
                    Put(r.Data, 0, (uint)csv.Length);
                    csv.CopyTo(r.Data, 4);
                    break;
                }
            case "DSDE": Delete((int)U(p, 0), false); break;
            case "DTDE": Delete((int)U(p, 0), true); break;
            case "DDAE": records.Clear(); break;
            case "DDIG": r.Data = Words(ddig); break;
            default:
                if (menu.ContainsKey(grp) && cmd[3] == 'G') { r.Data = Words(menu[grp]); break; }
                if (menu.ContainsKey(grp) && cmd[3] == 'S') { menu[grp] = U(p, 0); break; }
                Console.Error.WriteLine("instrument: unknown command " + cmd);
                r.Code = "ER01";
                break;
        }
        return r;
    }

    static byte[] Floats(params double[] v)
    {
        byte[] b = new byte[4 * v.Length];
        for (int i = 0; i < v.Length; i++) Put(b, 4 * i, (float)v[i]);
        return b;
    }

    /// <summary>DMEE (32 bytes) and DTIG (40 bytes): L a b X Y Z, mask, warning, [update, error].</summary>
    byte[] MeasureReply(Colour c, uint update, uint err, int size)
    {
        byte[] b = new byte[size];
        Floats(c.L, c.a, c.b, c.X, c.Y, c.Z).CopyTo(b, 0);
        Put(b, 24, FittedMask);
        Put(b, 28, IsCR20 ? c.Wrng : 0u);   // WI/Tint warnings only where WI is measured
        if (size == 40) { Put(b, 32, update); Put(b, 36, err); }
        return b;
    }

    /// <summary>DMRG (76 bytes, measurement) or DXCG (64 bytes, average) of the CR20.</summary>
    static byte[] Cr20Values(Colour c, bool mes)
    {
        byte[] b = new byte[mes ? 76 : 64];
        if (mes)
        {
            Floats(c.L, c.a, c.b, c.C, c.h, c.Y, c.x, c.y, c.X, c.Y, c.Z, c.MH, c.MV, c.MC).CopyTo(b, 0);
            Put(b, 56, c.Munsell, 8);
            Floats(c.WI, c.Tint, c.YI).CopyTo(b, 64);
        }
        else
        {
            Floats(c.L, c.a, c.b, c.C, c.h, c.Y, c.x, c.y, c.MH, c.MV, c.MC).CopyTo(b, 0);
            Put(b, 44, c.Munsell, 8);
            Floats(c.WI, c.Tint, c.YI).CopyTo(b, 52);
        }
        return b;
    }

    // ---------------------------------------------------------------- user index

    byte[] UiGet(int ptn)
    {
        UiPattern u = ui[ptn];
        if (u.Regist == 0) return new byte[24];
        byte[] b = new byte[24 + u.Calc.Length + u.Class.Length];
        Put(b, 0, u.Regist); Put(b, 4, u.OnOff); Put(b, 8, u.Name, 8);
        Put(b, 16, (uint)u.Calc.Length); Put(b, 20, (uint)u.Class.Length);
        Put(b, 24, u.Calc, u.Calc.Length);
        Put(b, 24 + u.Calc.Length, u.Class, u.Class.Length);
        return b;
    }

    /// <summary>Value text (at most 8 characters) and class of a pattern over one sample.</summary>
    void UiEval(UiPattern u, Colour c, out string value, out string cls)
    {
        value = cls = "";
        if (u.Regist == 0 || u.OnOff == 0 || c == null) return;
        double v = Formula.Eval(u.Calc, c);
        if (double.IsNaN(v) || double.IsInfinity(v)) { value = "--------"; return; }
        value = F(v, 2);
        if (value.Length > 8) value = F(v, 0);
        if (value.Length > 8) value = "--------";
        // CLASS(n,"label0",tol0,...,"labeln"): tol0 > tol1 > ... are lower limits
        string[] e = u.Class.Split(',');
        if (e.Length < 4) return;
        int n = (e.Length - 2) / 2;
        cls = e[e.Length - 1].TrimEnd(')').Trim('"');
        for (int i = 0; i < n; i++)
        {
            if (v >= D(e[2 + 2 * i])) { cls = e[1 + 2 * i].Trim('"'); break; }
        }
    }

    /// <summary>DUMG/DUXG (stride 36, no warning word) and DUSG (stride 40, warning word 0).</summary>
    byte[] UiResults(Colour c, int stride, int size)
    {
        byte[] b = new byte[size];
        for (int i = 0; i < 5; i++)
        {
            string value, cls;
            UiEval(ui[i], c, out value, out cls);
            if (ui[i].Regist != 0) Put(b, stride * i, ui[i].Name, 8);
            Put(b, stride * i + 12, value, 12);
            Put(b, stride * i + 24, cls, 12);
        }
        return b;
    }

    // ---------------------------------------------------------------- CCS chart

    string CcsName { get { return Encoding.ASCII.GetString(ccs, 4, 12).TrimEnd('\0'); } }

    /// <summary>Best and second colour of the chart by dE*ab; near mark 0 (dE &lt;= 1.0), 1 "+" (&lt;= 3.0), 2 "++".</summary>
    void CcsMatch(Colour c, byte[] b, int best, int second)
    {
        if (c == null) return;
        int n = (int)U(ccs, 16);
        double d1 = double.MaxValue, d2 = double.MaxValue;
        int i1 = -1, i2 = -1;
        for (int i = 0; i < n; i++)
        {
            int o = 20 + 24 * i;
            double d = c.DeltaE(BitConverter.ToInt32(ccs, o + 12) / 10.0, BitConverter.ToInt32(ccs, o + 16) / 10.0, BitConverter.ToInt32(ccs, o + 20) / 10.0);
            if (d < d1) { d2 = d1; i2 = i1; d1 = d; i1 = i; }
            else if (d < d2) { d2 = d; i2 = i; }
        }
        if (i1 >= 0) { Array.Copy(ccs, 20 + 24 * i1, b, best, 12); Put(b, best + 12, Near(d1)); }
        if (i2 >= 0) { Array.Copy(ccs, 20 + 24 * i2, b, second, 12); Put(b, second + 12, Near(d2)); }
    }

    static uint Near(double de) { return de <= 1.0 ? 0u : de <= 3.0 ? 1u : 2u; }

    // ---------------------------------------------------------------- stored records

    static ulong Entry(Record r)
    {
        DateTime t = r.When;
        return (1UL << 63) | ((r.Target ? 0UL : 1UL) << 62) | (1UL << 61)
            | ((ulong)r.Csv.Length << 47) | ((ulong)(t.Year - 2000) << 40) | ((ulong)t.Month << 36)
            | ((ulong)t.Day << 31) | ((ulong)r.Sub << 17) | ((ulong)t.Hour << 12) | ((ulong)t.Minute << 6) | (ulong)t.Second;
    }

    /// <summary>Keeps the target; with data save on also stores it as a record (0, or memory full).</summary>
    uint SaveTarget(byte[] p)
    {
        target = (byte[])p.Clone();
        if (menu["DMV"] != 1) return 0;
        if (Full) return STATUS_MEMORY_FULL;
        targetSeq++;
        Record r = new Record { Target = true, Sub = targetSeq };
        r.When = new DateTime(BitConverter.ToInt32(p, 24), BitConverter.ToInt32(p, 28), BitConverter.ToInt32(p, 32),
            BitConverter.ToInt32(p, 36), BitConverter.ToInt32(p, 40), BitConverter.ToInt32(p, 44));
        byte[] d = new byte[188];
        for (int i = 0; i < 5; i++) Put(d, 8 * i, F(BitConverter.ToSingle(p, 4 * i), 1), 8);
        Put(d, 136, condSel);
        Put(d, 148, U(p, 20));
        Put(d, 152, U(p, 52));
        Words((uint)r.When.Year, (uint)r.When.Month, (uint)r.When.Day, (uint)r.When.Hour, (uint)r.When.Minute, (uint)r.When.Second).CopyTo(d, 156);
        Put(d, 180, U(p, 56));
        r.Detail["DSDG"] = d;
        r.Csv = CsvHead(r) + "L*," + F(BitConverter.ToSingle(p, 0), 2) + "\r\na*," + F(BitConverter.ToSingle(p, 4), 2)
            + "\r\nb*," + F(BitConverter.ToSingle(p, 8), 2) + "\r\nC*," + F(BitConverter.ToSingle(p, 12), 2)
            + "\r\nh," + F(BitConverter.ToSingle(p, 16), 2) + "\r\n";
        records.Add(r);
        return 0;
    }

    string CsvHead(Record r)
    {
        return "Date," + r.When.ToString("yyyy,MM,dd,HH,mm,ss", CultureInfo.InvariantCulture) + "\r\nSerial," + serial
            + "\r\nModel," + model + "\r\nData," + (r.Target ? "Target" : "Sample") + "\r\n";
    }

    void AddSample(Colour c, DateTime when)
    {
        Record r = new Record { When = when };
        byte[] d;
        string csv = "L*," + F(c.L, 2) + "\r\na*," + F(c.a, 2) + "\r\nb*," + F(c.b, 2) + "\r\n";
        if (model == "CR10")
        {
            r.Sub = targetSeq;
            double tl = BitConverter.ToSingle(target, 0), ta = BitConverter.ToSingle(target, 4), tb = BitConverter.ToSingle(target, 8);
            double tc = BitConverter.ToSingle(target, 12), th = BitConverter.ToSingle(target, 16);
            double dl = c.L - tl, da = c.a - ta, db = c.b - tb, de = c.DeltaE(tl, ta, tb), dc = c.C - tc;
            double dh = Math.Sqrt(Math.Max(0, de * de - dl * dl - dc * dc)) * (Math.Sin((c.h - th) * Math.PI / 180) < 0 ? -1 : 1);
            // tolerances: preset 0 = dE from DTSS only, preset 1..3 = the DCPS block
            uint[] on = new uint[6], thr = new uint[6];
            uint ave = aveOn, cnt = aveCnt;
            if (condSel == 0) { on[0] = tolOn; thr[0] = tolThr; }
            else
            {
                byte[] ps = presets[condSel - 1];
                ave = U(ps, 0); cnt = U(ps, 4);
                for (int k = 0; k < 6; k++) { on[k] = U(ps, 8 + 8 * k); thr[k] = U(ps, 12 + 8 * k); }
            }
            double[] dv = { de, dl, da, db, dc, dh };
            d = new byte[188];
            for (int i = 0; i < 5; i++) Put(d, 8 * i, F(BitConverter.ToSingle(target, 4 * i), 1), 8);
            for (int k = 0; k < 6; k++)
            {
                Put(d, 40 + 16 * k, F(dv[k], 1), 8);
                Put(d, 48 + 16 * k, on[k] == 1 ? (Math.Abs(dv[k]) * 10 <= thr[k] ? 1u : 2u) : 0u);
                Put(d, 52 + 16 * k, thr[k]);
            }
            Put(d, 136, condSel); Put(d, 140, ave); Put(d, 144, cnt);
            Put(d, 148, FittedMask); Put(d, 152, colorMode);
            Words((uint)r.When.Year, (uint)r.When.Month, (uint)r.When.Day, (uint)r.When.Hour, (uint)r.When.Minute, (uint)r.When.Second).CopyTo(d, 156);
            Put(d, 180, U(target, 56));
            r.Detail["DSDG"] = d;
            csv += "C*," + F(c.C, 2) + "\r\nh," + F(c.h, 2) + "\r\ndE*ab," + F(de, 2) + "\r\ndL*," + F(dl, 2)
                + "\r\nda*," + F(da, 2) + "\r\ndb*," + F(db, 2) + "\r\ndC*," + F(dc, 2) + "\r\ndH*," + F(dh, 2) + "\r\n";
        }
        else if (IsCR20)
        {
            string[] v = { F(c.L, 1), F(c.a, 1), F(c.b, 1), F(c.L, 1), F(c.C, 1), F(c.h, 1), F(c.Y, 1), F(c.x, 4), F(c.y, 4),
                           F(c.X, 1), F(c.Y, 1), F(c.Z, 1), c.Munsell, F(c.MV, 1), F(c.MC, 1), F(c.WI, 1), F(c.Tint, 1), F(c.YI, 1) };
            d = new byte[164];
            byte[] old = new byte[220];
            for (int i = 0; i < 18; i++) { Put(d, 8 * i, v[i], 8); Put(old, 8 * i, v[i], 8); }
            byte[] uis = UiResults(c, 40, 216);
            byte[] cs = new byte[64];
            Put(cs, 0, CcsName, 12);
            CcsMatch(c, cs, 12, 28);
            for (int i = 0; i < 3; i++)
            {
                Array.Copy(uis, 40 * i, old, 144 + 16 * i, 8);
                Array.Copy(uis, 40 * i + 24, old, 152 + 16 * i, 8);
            }
            Array.Copy(cs, 12, old, 192, 8);
            Array.Copy(cs, 28, old, 200, 8);
            Put(d, 144, FittedMask); Put(d, 148, colorMode); Put(d, 152, c.Wrng); Put(d, 160, 1u);
            Put(old, 208, FittedMask); Put(old, 212, colorMode); Put(old, 216, c.Wrng);
            Put(uis, 200, FittedMask); Put(uis, 204, colorMode); Put(uis, 212, 1u);
            Put(cs, 44, FittedMask); Put(cs, 48, colorMode); Put(cs, 60, 1u);
            r.Detail["DNCG"] = d; r.Detail["DACG"] = old; r.Detail["DUSG"] = uis; r.Detail["DSSG"] = cs;
            csv += "C*," + F(c.C, 2) + "\r\nh," + F(c.h, 2) + "\r\nX," + F(c.X, 2) + "\r\nY," + F(c.Y, 2) + "\r\nZ," + F(c.Z, 2)
                + "\r\nx," + F(c.x, 4) + "\r\ny," + F(c.y, 4) + "\r\nHVC," + c.Munsell + "," + F(c.MV, 1) + "," + F(c.MC, 1)
                + "\r\nWI," + F(c.WI, 2) + "\r\nTint," + F(c.Tint, 2) + "\r\nYI," + F(c.YI, 2) + "\r\n";
            for (int i = 0; i < 5; i++)
            {
                string value, cls;
                UiEval(ui[i], c, out value, out cls);
                if (ui[i].Regist != 0 && ui[i].OnOff != 0) csv += "UI" + (i + 1) + "," + ui[i].Name + "," + value + "," + cls + "\r\n";
            }
            if (U(ccs, 16) > 0)
                csv += "CCS," + CcsName + "," + Encoding.ASCII.GetString(cs, 12, 12).TrimEnd('\0') + "," + Encoding.ASCII.GetString(cs, 28, 12).TrimEnd('\0') + "\r\n";
        }
        else
        {
            d = new byte[56];
            string[] v = { F(c.BCU, 2), F(c.L, 1), F(c.a, 1), F(c.b, 1) };
            for (int i = 0; i < 4; i++) Put(d, 8 * i, v[i], 8);
            Put(d, 32, FittedMask); Put(d, 36, colorMode); Put(d, 48, 1u); Put(d, 52, legacy);
            r.Detail["DNBG"] = d;
            byte[] old = new byte[44];
            Array.Copy(d, old, 44);
            r.Detail["DABG"] = old;
            csv = "BCU," + F(c.BCU, 2) + "\r\n" + csv;
        }
        r.Csv = CsvHead(r) + csv;
        records.Add(r);
    }

    /// <summary>DSDE removes one record; DTDE removes a CR10 target with its samples, on CR20/BC10 the whole day.</summary>
    void Delete(int n, bool group)
    {
        if (n >= records.Count) return;
        Record first = records[n];
        records.RemoveAt(n);
        if (!group) return;
        if (model == "CR10")
        {
            while (n < records.Count && !records[n].Target) records.RemoveAt(n);
        }
        else
        {
            records.RemoveAll(r => r.When.Date == first.When.Date);
        }
    }
}
