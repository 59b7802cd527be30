/*
 * Builds a request packet for one record by number and lists where each field of the returned
 * record lies. SetOption stores the number and GetSetInfo sets a flag. While the flag is false,
 * SetSendPacketData writes the command string, a total size of 4 and the number's 4 bytes into the
 * caller's packet. When the flag is true it returns false without changing the packet.
 */
using System;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace ObsaNo
{
    internal class SampleAbsoCR20DetailData : Setting
    {
        #region [Export Param] 
        // 受信データサイズ
        private const byte SAMPLEABSODETAILDATA_GET_SEND_TOTAL_SIZE = 4;  

        /// <summary>
        /// Each value takes one 8-byte slot at STR_SIZE × n, so the 18 colour values run from
        /// offset 0 to 136 and the UI and CCS entries fill slots 18 to 25. For example, XYZ_Y_POINT
        /// is 8 × 10 = 80.
        /// </summary>
        public const int STR_SIZE      = 8;    // ターゲットレコードファイルバッファサイズ
        public const int Lab_L_POINT   = (STR_SIZE + 0) * 0;
        public const int Lab_a_POINT   = (STR_SIZE + 0) * 1;
        public const int Lab_b_POINT   = (STR_SIZE + 0) * 2;
        public const int LCh_L_POINT   = (STR_SIZE + 0) * 3;
        public const int LCh_C_POINT   = (STR_SIZE + 0) * 4;
        public const int LCh_h_POINT   = (STR_SIZE + 0) * 5;
        public const int Yxy_Y_POINT   = (STR_SIZE + 0) * 6;
        public const int Yxy_x_POINT   = (STR_SIZE + 0) * 7;
        public const int Yxy_y_POINT   = (STR_SIZE + 0) * 8;
        public const int XYZ_X_POINT   = (STR_SIZE + 0) * 9;
        public const int XYZ_Y_POINT   = (STR_SIZE + 0) * 10;
        public const int XYZ_Z_POINT   = (STR_SIZE + 0) * 11;
        public const int HVC_H_POINT   = (STR_SIZE + 0) * 12;
        public const int HVC_V_POINT   = (STR_SIZE + 0) * 13;
        public const int HVC_C_POINT   = (STR_SIZE + 0) * 14;
        public const int WTY_W_POINT   = (STR_SIZE + 0) * 15;
        public const int WTY_T_POINT   = (STR_SIZE + 0) * 16;
        public const int WTY_Y_POINT   = (STR_SIZE + 0) * 17;
        public const int UI_1_NAME_POINT            = (STR_SIZE + 0) * 18;
        public const int UI_1_RESULT_CLASS_POINT    = (STR_SIZE + 0) * 19;
        public const int UI_2_NAME_POINT            = (STR_SIZE + 0) * 20;
        public const int UI_2_RESULT_CLASS_POINT    = (STR_SIZE + 0) * 21;
        public const int UI_3_NAME_POINT            = (STR_SIZE + 0) * 22;
        public const int UI_3_RESULT_CLASS_POINT    = (STR_SIZE + 0) * 23;
        public const int CCS_BEST_POINT             = (STR_SIZE + 0) * 24;
        public const int CCS_SECOND_POINT           = (STR_SIZE + 0) * 25;
        public const int MASK_POINT                 = (STR_SIZE + 0) * 26;
        /// <summary>
        /// After slot 26 the fields shrink to 4 bytes: mask at 208, colour mode at 212 and warning
        /// at 216. These are the same offsets ViewDataCtrlCR20.SetSampleData reads.
        /// </summary>
        public const int COLOR_MODE_POINT           = (STR_SIZE + 0) * 26 + 4;
        public const int WRNG_POINT                 = (STR_SIZE + 0) * 26 + 8;
        #endregion

        private uint file_no;               // ファイルナンバー
        private bool Info;

        #region [Function definition] 
        public SampleAbsoCR20DetailData(){ }

        public bool SetSendPacketData(PacketDataControl send_pakect_data)
        {
            // The flag set through GetSetInfo blocks building; the caller must treat false as no
            // packet.
            if (Info == true) return false;
            // 送信FIX部をコンパイルする
            send_pakect_data.SendFixData.ComandData = "DACG";
            send_pakect_data.SendFixData.TotalDataSize = SAMPLEABSODETAILDATA_GET_SEND_TOTAL_SIZE;
            // 送信可変部をコンパイルする
            Array.Resize(ref send_pakect_data.SendVariableData, ((int)send_pakect_data.SendFixData.TotalDataSize));
            // BitConverter gives the bytes in machine byte order; file_no 300 yields 2C 01 00 00
            // on little-endian hardware.
            send_pakect_data.SendVariableData = BitConverter.GetBytes(file_no);
            return true;
        }

        /// <summary>
        /// Only stores the number; it takes effect on the next SetSendPacketData call, so call this
        /// first.
        /// </summary>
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
