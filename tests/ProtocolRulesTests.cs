/*
 * Builds request and reply packets by hand to check the packet code: splitting a request into
 * 992-byte packets with a trailing byte sum, putting a divided reply back together, mapping return
 * codes to success or failure, ending a blocked serial read when the port closes, and decoding the
 * 64-bit entries of the stored-data index.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using ObsaNo;
using Xunit;

namespace ObsaNo.Tests
{
    /// <summary>
    /// Rules of the packet protocol and the stored-data index that
    /// every job rests on; no window or instrument is needed.
    /// </summary>
    public class ProtocolRulesTests
    {
        /// <summary>
        /// Builds only the 28-byte reply header; the payload is not appended, so each test hands it
        /// over separately. Offset 4 carries the payload length, and the status at 12–15 stays
        /// zero.
        /// </summary>
        static byte[] Reply(string cmd, string ret, uint total, uint index, uint count, byte[] payload)
        {
            var head = new byte[28];
            System.Text.Encoding.ASCII.GetBytes(cmd).CopyTo(head, 0);
            BitConverter.GetBytes((uint)payload.Length).CopyTo(head, 4);
            System.Text.Encoding.ASCII.GetBytes(ret).CopyTo(head, 8);
            BitConverter.GetBytes(total).CopyTo(head, 16);
            BitConverter.GetBytes(index).CopyTo(head, 20);
            BitConverter.GetBytes(count).CopyTo(head, 24);
            return head;
        }

        [Fact]
        public void RequestIsDividedInto992BytePacketsWithTheByteSumAfterThePayload()
        {
            var p = new PacketDataControl();
            p.SendFixData.ComandData = "DCCS";
            p.SendFixData.TotalDataSize = 2000;
            p.SendVariableData = Enumerable.Range(0, 2000).Select(i => (byte)i).ToArray();
            // 2000 bytes at 992 per packet rounds up to 3 packets, sized 992, 992 and 16.
            p.SetSendDividedPacketTotal();
            Assert.Equal(3u, p.SendFixData.DividedPacketTotal);

            uint[] lengths = new uint[3];
            for (uint index = 1; index <= 3; index++)
            {
                p.SendFixData.DividedPacketIndex = index;
                p.SetSendPacketParamLenData();
                lengths[index - 1] = p.SendFixData.ParamLen;
                // Room for the 20-byte header, this packet's payload and the 4-byte sum that
                // follows it.
                var packet = new byte[24 + p.SendFixData.ParamLen];
                p.MakeSendPacketData(packet);
                Assert.Equal("DCCS", System.Text.Encoding.ASCII.GetString(packet, 0, 4));
                Assert.Equal(index, BitConverter.ToUInt32(packet, 12));
                uint sum = 0;
                // The sum covers every header and payload byte before it, added as unsigned
                // 32-bit.
                for (int i = 0; i < 20 + p.SendFixData.ParamLen; i++) sum += packet[i];
                Assert.Equal(sum, BitConverter.ToUInt32(packet, 20 + (int)p.SendFixData.ParamLen));
                // Packet k starts at source byte 992*(k-1), and the source byte there holds that
                // index cut to a byte: for k=2 that is 992 mod 256 = 224.
                Assert.Equal((byte)(992 * (index - 1)), packet[20]);
            }
            Assert.Equal(new uint[] { 992, 992, 16 }, lengths);

            var small = new PacketDataControl();
            // An empty request still counts as one packet.
            small.SendFixData.TotalDataSize = 0;
            small.SetSendDividedPacketTotal();
            Assert.Equal(1u, small.SendFixData.DividedPacketTotal);
        }

        [Fact]
        public void DividedReplyIsReassembledAndChecked()
        {
            var payload = Enumerable.Range(0, 1500).Select(i => (byte)(i * 7)).ToArray();
            var p = new PacketDataControl();
            uint offset = 0;
            for (uint index = 1; index <= 2; index++)
            {
                // 1500 bytes arrive as 992 then 508.
                var part = payload.Skip((int)offset).Take(index == 1 ? 992 : 508).ToArray();
                var head = Reply("DCCG", "OK00", 1500, index, 2, part);
                // The per-packet reset runs before every packet, and the final assertion expects
                // the reassembled bytes to survive it.
                p.InitOnePacketReceiveParam();
                Assert.True(p.GetReceiveFixData(head));
                p.ReceiveFixData.FreeStyleFormat = part;
                Assert.True(p.SetReceiveVariableData());
                uint sum = (uint)(head.Sum(b => b) + part.Sum(b => b));
                Assert.True(p.SumCheck(BitConverter.GetBytes(sum)));
                // A sum off by one must be rejected.
                Assert.False(p.SumCheck(BitConverter.GetBytes(sum + 1)));
                offset += (uint)part.Length;
            }
            Assert.Equal(payload, p.ReceiveVariableData);
        }

        /// <summary>
        /// WR00 counts as success, while an unknown code such as XX99 fails and maps to
        /// ERR_CMD_WRONG_PARAM.
        /// </summary>
        [Theory]
        [InlineData("OK00", true, PacketDataControl.RetValType.OK_CMD)]
        [InlineData("WR00", true, PacketDataControl.RetValType.OK_BUT_WRN_ERR)]
        [InlineData("ER01", false, PacketDataControl.RetValType.ERR_CMD_NOT_VARIATION)]
        [InlineData("ER07", false, PacketDataControl.RetValType.ERR_FILE_READ)]
        [InlineData("XX99", false, PacketDataControl.RetValType.ERR_CMD_WRONG_PARAM)]
        public void ReturnCodeDecidesSuccess(string code, bool ok, PacketDataControl.RetValType type)
        {
            var p = new PacketDataControl();
            p.InitOnePacketReceiveParam();
            p.GetReceiveFixData(Reply("DBSG", code, 0, 1, 1, new byte[0]));
            Assert.Equal(ok, p.ReturnCodeCheck());
            Assert.Equal(type, p.retValType);
        }

        [Fact]
        public void AReadEndedByClosingThePortIsAFailedReceive()
        {
            string dir = Path.Combine(Path.GetTempPath(), "obsano-port-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // socat links two raw pseudo-terminals; only the app end is opened, so nothing ever
            // answers.
            var socat = Session.Start("socat", "pty,raw,echo=0,link=" + dir + "/app pty,raw,echo=0,link=" + dir + "/instrument", false);
            try
            {
                // Waits up to 100 × 50 ms = 5 s for socat to create the link.
                for (int i = 0; i < 100 && !File.Exists(dir + "/app"); i++) Thread.Sleep(50);
                var port = SerialPortProcessor.GetInstance();
                Assert.True(port.SetComPort(dir + "/app") && port.Open());
                // Closes the port after 500 ms while Receive is blocked waiting for 4 bytes, so
                // the read must end and return false rather than hang.
                new Thread(() => { Thread.Sleep(500); port.Close(); }).Start();
                Assert.False(port.Receive(new byte[4], 4));
            }
            finally
            {
                socat.Kill();
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void IndexEntryBitsGiveUseTypeDateAndSize()
        {
            // Fields as the assertions read them: size 123 at bit 47, year 2026 from 26 at bit 40,
            // month 12 at bit 36, day 14 at bit 31, subfolder 5 at bit 17, then hour 10, minute 30
            // and second 15 at bits 12, 6 and 0. Bits 62 and 60 make this entry a non-target
            // averaged record.
            ulong entry = IndexDataList.INDEX_USECHECK | (1UL << 62) | (1UL << 60)
                | (123UL << 47) | (26UL << 40) | (12UL << 36) | (14UL << 31) | (5UL << 17)
                | (10UL << 12) | (30UL << 6) | 15UL;
            var data = new byte[4 + 8 * 2];
            BitConverter.GetBytes(2u).CopyTo(data, 0);
            BitConverter.GetBytes(entry).CopyTo(data, 4);
            // Second entry sets only the use bit and a date, and it reads as a target.
            BitConverter.GetBytes(IndexDataList.INDEX_USECHECK | (26UL << 40) | (1UL << 36) | (1UL << 31)).CopyTo(data, 12);

            var list = new IndexDataListControlEx();
            Assert.True(list.SetIndexDataList(data));
            Assert.Equal(2u, list.DataNumber);
            Assert.True(list.IsUseData(0));
            Assert.False(list.IsTargetData(0));
            Assert.True(list.IsTargetData(1));
            Assert.True(list.IsAveData(0));
            // A fresh plain IndexDataListControl is expected to report false here.
            Assert.False(new IndexDataListControl().IsAveData(0));
            Assert.Equal(new DateTime(2026, 12, 14, 10, 30, 15), list.GetDateTime(0));
            Assert.Equal(123u, list.GetFileSize(0));
            Assert.Equal(5u, list.GetSubFolder(0));

            var many = new byte[4 + 8 * 1000];
            BitConverter.GetBytes(5000u).CopyTo(many, 0);
            // A count of 5000 is capped at 1000 entries.
            Assert.True(list.SetIndexDataList(many));
            Assert.Equal(1000u, list.DataNumber);
            // A 2-byte buffer, too short to hold the count, is refused.
            Assert.False(list.SetIndexDataList(new byte[2]));
        }
    }
}
