/*
 * Builds a "DXDG" request carrying three floats, X, Y and Z, taken from the array given to
 * SetOption and packed into a 12-byte payload. The request is built only while the info flag is
 * false. When the flag is true, SetSendPacketData leaves the packet untouched and returns false.
 * Until SetOption runs, the three values are the zeros of the array created with the object.
 */
using System;
using System.Text;

namespace ObsaNo
{
    class XYZCalcCR10 : Setting
    {
        const byte XYZ_CALC_CR10_SEND_GET_TOTAL_SIZE = 12;
        /// <summary>
        /// The offsets step by 4, the size of a float, so X, Y and Z fill bytes 0 to 11 of the
        /// 12-byte payload.
        /// </summary>
        public const int XYZ_CALC_CR10_SEND_XYZ_X_POINT = 0;
        public const int XYZ_CALC_CR10_SEND_XYZ_Y_POINT = 4;
        public const int XYZ_CALC_CR10_SEND_XYZ_Z_POINT = 8;

        /// <summary>
        /// These are five 4-byte offsets from 0 to 16, spanning 20 bytes.
        /// </summary>
        public const int XYZ_CALC_CR10_Lab_L_POINT = 0;
        public const int XYZ_CALC_CR10_Lab_a_POINT = 4;
        public const int XYZ_CALC_CR10_Lab_b_POINT = 8;
        public const int XYZ_CALC_CR10_LCh_C_POINT = 12;
        public const int XYZ_CALC_CR10_LCh_h_POINT = 16;
        
        private bool Info;
        /// <summary>
        /// SetOption replaces this reference. An array shorter than 3 then makes SetSendPacketData
        /// throw at the first missing index.
        /// </summary>
        private  float[] XYZ_Data = new float [3];

        public XYZCalcCR10()
        {
        }

        public bool SetSendPacketData(PacketDataControl send_pakect_data)
        {
            if(Info == false ) {
                //send data
                send_pakect_data.SendFixData.ComandData = "DXDG";   //コマンド"DXDG"
                send_pakect_data.SendFixData.TotalDataSize = 12;    //送信可変長パラメタ総サイズ = 12 (float * 3)
                // Resizing to 12 makes room for all three 4-byte CopyTo calls below.
                Array.Resize(ref send_pakect_data.SendVariableData, (int)send_pakect_data.SendFixData.TotalDataSize);

                //X
                // BitConverter uses the machine's byte order, so on x86 each float goes out
                // little-endian.
                byte[] xyz_x = BitConverter.GetBytes(XYZ_Data[0]);
                xyz_x.CopyTo(send_pakect_data.SendVariableData, XYZ_CALC_CR10_SEND_XYZ_X_POINT);

                //Y
                byte[] xyz_y = BitConverter.GetBytes(XYZ_Data[1]);
                xyz_y.CopyTo(send_pakect_data.SendVariableData, XYZ_CALC_CR10_SEND_XYZ_Y_POINT);

                //Z
                byte[] xyz_z = BitConverter.GetBytes(XYZ_Data[2]);
                xyz_z.CopyTo(send_pakect_data.SendVariableData, XYZ_CALC_CR10_SEND_XYZ_Z_POINT);
            }
            else {
                // The packet keeps its previous command and data when false is returned here.
                return false;
            }

            return true;
        }
        public bool GetSetInfo(bool info)
        {
            Info = info;
            return true;
        }

        /// <summary>
        /// The caller's array itself is stored, so edits to it after this call change the next
        /// request.
        /// </summary>
        public bool SetOption(float[] xyz_data_)
        {
            XYZ_Data = xyz_data_;
            return true;
        }
    }
}
