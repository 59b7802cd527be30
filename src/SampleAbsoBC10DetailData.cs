/*
 * Builds a request packet for one stored record by number. SetOption stores the number and
 * GetSetInfo sets a flag. While that flag is false, SetSendPacketData writes the command string, a
 * total size of 4 and the number's bytes into the caller's packet.
 */
using System;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace ObsaNo
{
    internal class SampleAbsoBC10DetailData : Setting
    {
        #region [Export Param] 
        // 受信データサイズ
        private const byte SAMPLEABSOBC10DETAILDATA_GET_SEND_TOTAL_SIZE = 4;  

        /// <summary>
        /// Offsets into a record made of 8-byte slots: BCU at 0 and L*, a*, b* at 8, 16 and 24. The
        /// mask sits at 32, then the colour mode at 36 and the warning at 40 as 4-byte values.
        /// </summary>
        public const int STR_SIZE           = 8;    // ターゲットレコードファイルバッファサイズ
        public const int BCU_POINT          = (STR_SIZE + 0) * 0;
        public const int Lab_L_POINT        = (STR_SIZE + 0) * 1;
        public const int Lab_a_POINT        = (STR_SIZE + 0) * 2;
        public const int Lab_b_POINT        = (STR_SIZE + 0) * 3;
        public const int MASK_POINT         = (STR_SIZE + 0) * 4;
        public const int COLOR_MODE_POINT   = (STR_SIZE + 0) * 4 + 4;
        public const int WRNG_POINT         = (STR_SIZE + 0) * 4 + 8;
        #endregion

        private uint file_no;               // ファイルナンバー
        private bool Info;

        #region [Function definition] 
        public SampleAbsoBC10DetailData(){ }

        public bool SetSendPacketData(PacketDataControl send_pakect_data)
        {
            // While the flag is true the packet is left untouched, and false tells the caller
            // nothing was built.
            if (Info == true) return false;
            // 送信FIX部をコンパイルする
            send_pakect_data.SendFixData.ComandData = "DABG";
            send_pakect_data.SendFixData.TotalDataSize = SAMPLEABSOBC10DETAILDATA_GET_SEND_TOTAL_SIZE;
            // 送信可変部をコンパイルする
            Array.Resize(ref send_pakect_data.SendVariableData, ((int)send_pakect_data.SendFixData.TotalDataSize));
            // BitConverter gives 4 bytes in machine byte order, matching TotalDataSize; for
            // example, file_no 5 becomes 05 00 00 00 on little-endian hardware.
            send_pakect_data.SendVariableData = BitConverter.GetBytes(file_no);
            return true;
        }

        public bool SetOption(uint option)
        {
            file_no = option;
            return true;
        }

        public bool GetSetInfo(bool info)
        {
            Info = info;
            return true;
        }
        #endregion
    }
}
