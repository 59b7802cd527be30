/*
 * Packs three float values into the 12-byte variable part of a "DXBG" send packet, with X, Y and Z
 * at byte offsets 0, 4 and 8. SetOption supplies the values, and GetSetInfo sets a flag that
 * decides whether SetSendPacketData builds the packet or declines.
 */
using System;

namespace ObsaNo
{
    internal class XYZCalcBC10 : Setting
    {
        /// <summary>
        /// Three four-byte floats make 3 × 4 = 12, so the offsets below fill the buffer exactly
        /// with no gaps.
        /// </summary>
        private const byte XYZ_CALC_BC10_SEND_GET_TOTAL_SIZE = 12;

        public const int XYZ_CALC_BC10_SEND_XYZ_X_POINT = 0;
        public const int XYZ_CALC_BC10_SEND_XYZ_Y_POINT = 4;
        public const int XYZ_CALC_BC10_SEND_XYZ_Z_POINT = 8;

        public const int XYZ_CALC_BC10_Lab_L_POINT = 0;
        public const int XYZ_CALC_BC10_Lab_a_POINT = 4;
        public const int XYZ_CALC_BC10_Lab_b_POINT = 8;
        public const int XYZ_CALC_BC10_BCU_POINT = 12;

        private bool Info;
        /// <summary>
        /// Starts as three zeros, so building the packet before SetOption sends 0.0 for X, Y and Z.
        /// </summary>
        private float[] XYZ_Data = new float[3];

        public XYZCalcBC10()
        {

        }

        public bool SetSendPacketData(PacketDataControl send_pakect_data)
        {
            // Info defaults to false, so the packet is built unless GetSetInfo(true) was called.
            // With Info true, the method returns false and leaves the packet unchanged.
            if (Info == false)
            {
                // コマンド
                send_pakect_data.SendFixData.ComandData = "DXBG";
                // データサイズ
                send_pakect_data.SendFixData.TotalDataSize = XYZ_CALC_BC10_SEND_GET_TOTAL_SIZE;
                // バッファ確保
                Array.Resize(ref send_pakect_data.SendVariableData, (int)
                    send_pakect_data.SendFixData.TotalDataSize);
                // 設定するデータ
                // BitConverter uses the machine's byte order, little-endian on x86/x64 Windows.
                // The byte order on the wire follows the host. The byte[4] allocated above is
                // replaced by this result.
                byte[] X_Data = BitConverter.GetBytes(XYZ_Data[0]);
                X_Data.CopyTo(send_pakect_data.SendVariableData, XYZ_CALC_BC10_SEND_XYZ_X_POINT);

                byte[] Y_Data = BitConverter.GetBytes(XYZ_Data[1]);
                Y_Data.CopyTo(send_pakect_data.SendVariableData, XYZ_CALC_BC10_SEND_XYZ_Y_POINT);

                byte[] Z_Data = BitConverter.GetBytes(XYZ_Data[2]);
                Z_Data.CopyTo(send_pakect_data.SendVariableData, XYZ_CALC_BC10_SEND_XYZ_Z_POINT);
            }
            else
            {
                return false;
            }
            return true;

        }

        public bool GetSetInfo(bool info)
        {
            Info = info;
            return true;
        }

        public bool SetOption(float[] xyz_data_)
        {
            // Keeps the caller's array reference rather than a copy, so later edits by the caller
            // change what the next packet carries. The array needs at least three elements, or
            // building the packet throws IndexOutOfRangeException.
            this.XYZ_Data = xyz_data_;
            return true;
        }
    }
}
