using System;
using System.Collections.Generic;
using System.Text;

namespace ObsaNo
{
    /// <summary>
    /// 絶対値計測データ(全項目)を取得するクラス
    /// </summary>
    class SampleAbsoNewCR20DetailData : Setting
    {
        /// <summary>
        /// AVE ON OFF
        /// </summary>
        public enum AVE_ON_OFF
        {
            /// <summary>
            /// This matches the word at AVE_ONOFF_POINT: 0 is off and 1 is on.
            /// </summary>
            OFF = 0,
            ON
        }

        /// <summary>
        /// 絶対値計測データ(全項目)文字列長
        /// </summary>
        public const int STR_SIZE = 8;

        /// <summary>
        /// 絶対値計測データ取得データ受信サイズ
        /// </summary>
        private const byte SAMPLEABSONEWDETAILDATA_GET_SEND_TOTAL_SIZE = 8;

        /// <summary>
        /// データポイント ファイルNo
        /// </summary>
        public const int FILE_NO_POINT = 0;

        /// <summary>
        /// データポイント ファイルアクセス方法
        /// </summary>
        public const int FILE_ACCESS_POINT = 4;

        /// <summary>
        ///  LAB_L
        /// </summary>
        public const int Lab_L_POINT = 0;

        /// <summary>
        /// LAB_a
        /// </summary>
        public const int Lab_a_POINT = 8;

        /// <summary>
        /// LAB_b
        /// </summary>
        public const int Lab_b_POINT = 16;

        /// <summary>
        /// LCh_L
        /// </summary>
        public const int LCh_L_POINT = 24;

        /// <summary>
        /// LCh_C
        /// </summary>
        public const int LCh_C_POINT = 32;

        /// <summary>
        /// LCh_h
        /// </summary>
        public const int LCh_h_POINT = 40;

        /// <summary>
        /// Yxy_Y
        /// </summary>
        public const int Yxy_Y_POINT = 48;

        /// <summary>
        /// Yxy_x
        /// </summary>
        public const int Yxy_x_POINT = 56;

        /// <summary>
        /// Yxy_y
        /// </summary>
        public const int Yxy_y_POINT = 64;

        /// <summary>
        /// XYZ_X
        /// </summary>
        public const int XYZ_X_POINT = 72;

        /// <summary>
        /// XYZ_Y
        /// </summary>
        public const int XYZ_Y_POINT = 80;

        /// <summary>
        /// XYZ_Z
        /// </summary>
        public const int XYZ_Z_POINT = 88;

        /// <summary>
        /// HVC_H
        /// </summary>
        public const int HVC_H_POINT = 96;

        /// <summary>
        /// HVC_V
        /// </summary>
        public const int HVC_V_POINT = 104;

        /// <summary>
        /// HVC_C
        /// </summary>
        public const int HVC_C_POINT = 112;

        /// <summary>
        /// WTY_W
        /// </summary>
        public const int WTY_W_POINT = 120;

        /// <summary>
        /// WTY_T
        /// </summary>
        public const int WTY_T_POINT = 128;

        /// <summary>
        /// WTY_Y
        /// </summary>
        public const int WTY_Y_POINT = 136;

        /// <summary>
        /// MASK 
        /// </summary>
        public const int MASK_POINT = 144;

        /// <summary>
        /// COLOR MODE
        /// </summary>
        public const int COLOR_MODE_POINT = 148;

        /// <summary>
        /// WRNG
        /// </summary>
        public const int WRNG_POINT = 152;

        /// <summary>
        /// 平均化機能有無
        /// </summary>
        public const int AVE_ONOFF_POINT = 156;

        /// <summary>
        /// 平均回数
        /// </summary>
        public const int AVE_TIMES_POINT = 160;

        /// <summary>
        /// ファイルNo
        /// </summary>
        private UInt32 file_no;

        /// <summary>
        /// ファイルアクセス方法
        /// </summary>
        private MesDataBase.FileAcsMode file_access;

        /// <summary>
        /// 個体名取得
        /// </summary>
        private bool Info;

        /// <summary>
        /// セットパケットデータ作成
        /// </summary>
        /// <param name="send_pakect_data">送信パケットデータクラスインスタンス</param>
        /// <returns></returns>
        public bool SetSendPacketData(PacketDataControl send_pakect_data)
        {
            // Request: 8 bytes, the file number then the access mode; the reply is read with the
            // offsets above.
            if (Info != true)
            {
                /* 取得コマンド設定 */
                send_pakect_data.SendFixData.ComandData = ("DNCG");
                /* 送信データサイズ */
                send_pakect_data.SendFixData.TotalDataSize = SAMPLEABSONEWDETAILDATA_GET_SEND_TOTAL_SIZE;
                // The buffer is sized to 8 bytes first so that both CopyTo calls fit.
                Array.Resize(ref send_pakect_data.SendVariableData, (int)send_pakect_data.SendFixData.TotalDataSize);
                /* ファイルNo */
                Byte[] file_no_byte = BitConverter.GetBytes(this.file_no);
                // Offset 0 matches FILE_NO_POINT.
                file_no_byte.CopyTo(send_pakect_data.SendVariableData, 0);
                /* ファイルアクセス方法 */
                Byte[] file_access_byte = BitConverter.GetBytes((UInt32)this.file_access);
                // Offset 4 matches FILE_ACCESS_POINT.
                file_access_byte.CopyTo(send_pakect_data.SendVariableData, 4);
            }
            else
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 個体名データ設定
        /// </summary>
        /// <param name="file_no_">ファイルNo</param>
        /// <param name="file_access_">ファイルアクセス方法</param>
        /// <returns></returns>
        public bool SetOption(UInt32 file_no_, MesDataBase.FileAcsMode file_access_)
        {
            // Neither value is checked here.
            this.file_no = file_no_;
            this.file_access = file_access_;
            return true;
        }

        /// <summary>
        /// 設定情報設定
        /// </summary>
        /// <param name="info">true：通知 false：取得</param>
        /// <returns></returns>
        public bool GetSetInfo(bool info)
        {
            // This must be false, or SetSendPacketData returns false.
            Info = info;
            return true;
        }
    }
}
