using System;
using System.Collections.Generic;
using System.Text;

namespace ObsaNo
{
    /// <summary>
    /// XYZ換算を行いCCS最近傍値を取得するクラス
    /// </summary>
    class XYZCalcCCS:Setting
    {
        /// <summary>
        /// XYZ換算を行いCCS最近傍値データデータ受信サイズ
        /// </summary>
        private const byte XYZ_CALC_CCS_SEND_GET_TOTAL_SIZE = 12;

        /// <summary>
        /// XYZ_X
        /// </summary>
        public const int XYZ_CALC_CCS_SEND_XYZ_X_POINT=0;

        /// <summary>
        /// XYZ_Y
        /// </summary>
        public const int XYZ_CALC_CCS_SEND_XYZ_Y_POINT = 4;

        /// <summary>
        /// XYZ_Z
        /// </summary>
        public const int XYZ_CALC_CCS_SEND_XYZ_Z_POINT=8;

        /// <summary>
        /// BEST
        /// </summary>
        public const int BEST_POINT = 0;

        /// <summary>
        /// BEST 最近傍
        /// </summary>
        public const int BEST_NEAR_POINT = 12;

        /// <summary>
        /// SECOND
        /// </summary>
        public const int SECOND_POINT = 16;

        /// <summary>
        /// SECOND 最近傍
        /// </summary>
        public const int SECOND_NEAR_POINT = 28;

        /// <summary>
        /// XYZ換算を行いCCS最近傍値情報取得
        /// </summary>
        private bool Info;

        /// <summary>
        /// XYZデータ
        /// </summary>
        float[] XYZ_Data=new float[3];

        /// <summary>
        /// セットパケットデータ作成
        /// </summary>
        /// <param name="send_pakect_data">送信パケットデータクラスインスタンス</param>
        /// <returns></returns>
        public bool SetSendPacketData(PacketDataControl send_pakect_data)
        {
            // A get command that nevertheless carries 12 bytes: X, Y and Z as 4-byte floats.
            if (Info != true)
            {
                /* 取得コマンド設定 */
                send_pakect_data.SendFixData.ComandData = ("DSXG");
                /* 送信データサイズ */
                send_pakect_data.SendFixData.TotalDataSize = XYZ_CALC_CCS_SEND_GET_TOTAL_SIZE;

                // The buffer must be 12 bytes before the writes at offsets 4 and 8.
                Array.Resize(ref send_pakect_data.SendVariableData, (int)send_pakect_data.SendFixData.TotalDataSize);
                /* XYZ_X */
                // This needs XYZ_Data to hold at least three values, or indexing throws.
                Byte[] XYZ_X_byte = BitConverter.GetBytes(XYZ_Data[0]);
                XYZ_X_byte.CopyTo(send_pakect_data.SendVariableData, 0);

                /* XYZ_Y */
                Byte[] XYZ_Y_byte = BitConverter.GetBytes(XYZ_Data[1]);
                XYZ_Y_byte.CopyTo(send_pakect_data.SendVariableData, 4);

                /* XYZ_Z */
                Byte[] XYZ_Z_byte = BitConverter.GetBytes(XYZ_Data[2]);
                XYZ_Z_byte.CopyTo(send_pakect_data.SendVariableData, 8);

            }
            else
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 設定情報設定
        /// </summary>
        /// <param name="info">true：通知 false：取得</param>
        /// <returns></returns>
        public bool GetSetInfo(bool info)
        {
            // Leave this false; true makes packet building fail.
            Info = info;
            return true;
        }

        /// <summary>
        /// CCS最近傍値オプションデータ設定
        /// </summary>
        /// <param name="xyz_data_">XYZデータ</param>
        /// <returns></returns>
        public bool SetOption(float[] xyz_data_)
        {
            // The caller's array is kept by reference, so later changes to it affect the next
            // packet.
            XYZ_Data = xyz_data_;
            return true;
        }
    }
}
