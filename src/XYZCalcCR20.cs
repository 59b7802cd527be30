/*
 * Builds a "DXCG" request with the same shape as the CR10 one: three floats X, Y and Z from
 * SetOption, copied into a 12-byte payload. The request is sent only while the info flag is false.
 * When the flag is true, SetSendPacketData returns false and leaves the packet untouched. The
 * remaining offsets describe a 64-byte block of fourteen 4-byte values plus one 8-byte field at
 * 44.
 */
using System;
using System.Text;
    
namespace ObsaNo
{
    class XYZCalcCR20 : Setting
    {
        const byte XYZ_CALC_CR20_SEND_GET_TOTAL_SIZE = 12;
        /// <summary>
        /// STR_SIZE of 8 equals the gap between offset 44 and the next field at 52.
        /// </summary>
        public const int STR_SIZE = 8;

        /// <summary>
        /// The offsets step by 4, so X, Y and Z fill bytes 0 to 11, exactly the 12-byte payload.
        /// </summary>
        public const int XYZ_CALC_CR20_SEND_XYZ_X_POINT = 0;
        public const int XYZ_CALC_CR20_SEND_XYZ_Y_POINT = 4;
        public const int XYZ_CALC_CR20_SEND_XYZ_Z_POINT = 8;

        public const int XYZ_CALC_CR20_Lab_L_POINT = 0;
        public const int XYZ_CALC_CR20_Lab_a_POINT = 4;
        public const int XYZ_CALC_CR20_Lab_b_POINT = 8;
        public const int XYZ_CALC_CR20_LCh_C_POINT = 12;
        public const int XYZ_CALC_CR20_LCh_h_POINT = 16;
        
        public const int XYZ_CALC_CR20_Yxy_Y_POINT = 20;
        public const int XYZ_CALC_CR20_Yxy_x_POINT = 24;
        public const int XYZ_CALC_CR20_Yxy_y_POINT = 28;
        
        public const int XYZ_CALC_CR20_HVC_H_POINT = 32;
        public const int XYZ_CALC_CR20_HVC_V_POINT = 36;
        public const int XYZ_CALC_CR20_HVC_C_POINT = 40;
        
        /// <summary>
        /// This 8-byte field sits between the last float at 40, which ends at 44, and the next
        /// field at 52. The three values from 52 to 60 then end the block at byte 63.
        /// </summary>
        public const int XYZ_CALC_CR20_Munsell_POINT = 44;

        public const int XYZ_CALC_CR20_WTY_W_POINT = 52;
        public const int XYZ_CALC_CR20_WTY_T_POINT = 56;
        public const int XYZ_CALC_CR20_WTY_Y_POINT = 60;
        
        private bool Info;
        /// <summary>
        /// The array starts as three zeros. SetOption swaps in the caller's array, and one shorter
        /// than 3 makes SetSendPacketData throw.
        /// </summary>
        private  float[] XYZ_Data = new float[3];

        public XYZCalcCR20()
        {
        }

        public bool SetSendPacketData(PacketDataControl send_pakect_data)
        {
            if(Info == false ) {
                //send data
                send_pakect_data.SendFixData.ComandData = "DXCG";   //コマンド'DXCG'
                send_pakect_data.SendFixData.TotalDataSize = 12;    //送信可変長パラメタ総サイズ= 12 (float * 3)
                Array.Resize(ref send_pakect_data.SendVariableData, (int)send_pakect_data.SendFixData.TotalDataSize);

                //X
                byte[] xyz_x = BitConverter.GetBytes(XYZ_Data[0]);
                xyz_x.CopyTo(send_pakect_data.SendVariableData, XYZ_CALC_CR20_SEND_XYZ_X_POINT);

                //Y
                byte[] xyz_y = BitConverter.GetBytes(XYZ_Data[1]);
                xyz_y.CopyTo(send_pakect_data.SendVariableData, XYZ_CALC_CR20_SEND_XYZ_Y_POINT);

                //z
                byte[] xyz_z = BitConverter.GetBytes(XYZ_Data[2]);
                xyz_z.CopyTo(send_pakect_data.SendVariableData, XYZ_CALC_CR20_SEND_XYZ_Z_POINT);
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
        /// The caller's array itself is stored, so later edits to it change what the next request
        /// sends.
        /// </summary>
        public bool SetOption(float[] xyz_data_)
        {
            XYZ_Data = xyz_data_;
            return true;
        }
    }
}
