/*
 * Builds a get packet (DUXG) whose 12-byte payload is the X, Y, Z triple stored by SetOption, sent
 * as three 4-byte floats. The class also holds the offsets of five groups, each with index name,
 * EXP and CLASS fields, plus a lookup table into them keyed by DATA_TYPE. Info true selects a
 * notify form that does not exist, so SetSendPacketData then returns false. XYZ_Data starts as
 * three zeros, so without SetOption the payload is all zero floats.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace ObsaNo
{
    /// <summary>
    /// XYZ換算を行いUI最近傍値を取得するクラス
    /// </summary>
    public class XYZCalcUI : Setting
    {
        /// <summary>
        /// XYZ換算を行いUI最近傍値データデータ受信サイズ
        /// </summary>
        private const byte XYZ_CALC_UI_SEND_GET_TOTAL_SIZE = 12;

        /// <summary>
        /// 文字列長
        /// </summary>
        public const int UI_STR_SIZE = 8;

        /// <summary>
        /// XYZ_X
        /// </summary>
        public const int XYZ_CALC_UI_SEND_XYZ_X_POINT = 0;

        /// <summary>
        /// XYZ_Y
        /// </summary>
        public const int XYZ_CALC_UI_SEND_XYZ_Y_POINT = 4;

        /// <summary>
        /// XYZ_Z
        /// </summary>
        public const int XYZ_CALC_UI_SEND_XYZ_Z_POINT = 8;

        /// <summary>
        /// 各データの位置
        /// </summary>
        public const int UI_1_INDEX_POINT = 0;
        /// <summary>
        /// Offsets step by 12 within a group and by 36 between groups: group k has its index at
        /// 36k, EXP at 36k + 12 and CLASS at 36k + 24.
        /// </summary>
        public const int UI_1_EXP_POINT = 12;
        public const int UI_1_CLASS_POINT = 24;
        public const int UI_2_INDEX_POINT = 36;
        public const int UI_2_EXP_POINT = 48;
        public const int UI_2_CLASS_POINT = 60;
        public const int UI_3_INDEX_POINT = 72;
        public const int UI_3_EXP_POINT = 84;
        public const int UI_3_CLASS_POINT = 96;
        public const int UI_4_INDEX_POINT = 108;
        public const int UI_4_EXP_POINT = 120;
        public const int UI_4_CLASS_POINT = 132;
        public const int UI_5_INDEX_POINT = 144;
        public const int UI_5_EXP_POINT = 156;
        public const int UI_5_CLASS_POINT = 168;

        /// <summary>
        /// XYZ換算を行いUI最近傍値情報取得
        /// </summary>
        private bool Info;

        /// <summary>
        /// XYZデータ
        /// </summary>
        float[] XYZ_Data = new float[3];

        /// <summary>
        /// セットパケットデータ作成
        /// </summary>
        /// <param name="send_pakect_data">送信パケットデータクラスインスタンス</param>
        /// <returns></returns>
        public bool SetSendPacketData(PacketDataControl send_pakect_data)
        {
            if (Info != true)
            {
                /* 取得コマンド設定 */
                send_pakect_data.SendFixData.ComandData = ("DUXG");
                /* 送信データサイズ */
                send_pakect_data.SendFixData.TotalDataSize = XYZ_CALC_UI_SEND_GET_TOTAL_SIZE;

                // Resize keeps any earlier bytes up to 12, but all 12 are overwritten by the three
                // copies below.
                Array.Resize(ref send_pakect_data.SendVariableData, (int)send_pakect_data.SendFixData.TotalDataSize);
                /* XYZ_X */
                // XYZ_Data needs at least three elements.
                Byte[] XYZ_X_byte = BitConverter.GetBytes(XYZ_Data[0]);
                // Each float is 4 bytes in IEEE single format and host byte order; for example,
                // 1.0f becomes 00 00 80 3F on a little-endian host.
                XYZ_X_byte.CopyTo(send_pakect_data.SendVariableData, 0);

                /* XYZ_Y */
                Byte[] XYZ_Y_byte = BitConverter.GetBytes(XYZ_Data[1]);
                XYZ_Y_byte.CopyTo(send_pakect_data.SendVariableData, 4);

                /* XYZ_Z */
                Byte[] XYZ_Z_byte = BitConverter.GetBytes(XYZ_Data[2]);
                // Z fills bytes 8 to 11, ending exactly at TotalDataSize 12.
                XYZ_Z_byte.CopyTo(send_pakect_data.SendVariableData, 8);

            }
            else
            {
                // No notify form exists, so Info true yields false with the packet unchanged.
                return false;
            }

            return true;
        }

        /// <summary>
        /// 設定情報設定
        /// </summary>
        /// <param name="info">true：通知 false：取得</param>
        /// <returns></returns>
        public bool GetSetInfo(bool info = false)
        {
            // The default of false lets callers request the get form with a bare GetSetInfo().
            Info = info;
            return true;
        }

        /// <summary>
        /// UI最近傍値オプションデータ設定
        /// </summary>
        /// <param name="xyz_data_">XYZデータ</param>
        /// <returns></returns>
        public bool SetOption(float[] xyz_data_)
        {
            // Stores the caller's array by reference, not a copy, so later edits to it change the
            // next payload; a null array or one with fewer than three elements makes the build
            // throw.
            XYZ_Data = xyz_data_;
            return true;
        }

        /// <summary>
        /// DATA配列列情報
        /// </summary>
        public static int[,] XYZCalcUIPoint =
        { { UI_1_INDEX_POINT, UI_1_EXP_POINT, UI_1_CLASS_POINT},
          { UI_2_INDEX_POINT, UI_2_EXP_POINT, UI_2_CLASS_POINT},
          { UI_3_INDEX_POINT, UI_3_EXP_POINT, UI_3_CLASS_POINT},
          { UI_4_INDEX_POINT, UI_4_EXP_POINT, UI_4_CLASS_POINT},
          { UI_5_INDEX_POINT, UI_5_EXP_POINT, UI_5_CLASS_POINT}};

        /* 取得したデータの種類用 */
        public enum DATA_TYPE
        {
            /// <summary>
            /// This is the column index into XYZCalcUIPoint; for example, XYZCalcUIPoint[1,
            /// (int)DATA_TYPE.EXP] is 48.
            /// </summary>
            INDEX_NAME = 0,
            EXP,
            CLASS
        }

    }
}
