using System;
using System.Collections.Generic;
using System.Text;

namespace ObsaNo
{
    /// <summary>
    /// 試料比色計測UIデータと規格を取得するクラス
    /// </summary>
    class SampleUIDetailData : Setting
    {
        /* 取得したデータの種類用 */
        public enum DATA_TYPE
        {
            /// <summary>
            /// These values index the second dimension of SampleGetDataUIPoint.
            /// </summary>
            INDEX_NAME = 0,
            EXP ,
            CLASS ,
            WRNG 
        }

        /// <summary>
        /// DATA配列列情報
        /// </summary>
        public static int[,] SampleGetDataUIPoint = 
        { { UI_1_TITLE_POINT, UI_1_EXP_POINT, UI_1_CLASS_POINT,UI_1_WRNG_POINT},
          { UI_2_TITLE_POINT, UI_2_EXP_POINT, UI_2_CLASS_POINT,UI_2_WRNG_POINT},
          { UI_3_TITLE_POINT, UI_3_EXP_POINT, UI_3_CLASS_POINT,UI_3_WRNG_POINT},
          { UI_4_TITLE_POINT, UI_4_EXP_POINT, UI_4_CLASS_POINT,UI_4_WRNG_POINT},
          { UI_5_TITLE_POINT, UI_5_EXP_POINT, UI_5_CLASS_POINT,UI_5_WRNG_POINT}};

        /// <summary>
        /// UIデータ文字列長
        /// </summary>
        public const int CCS_STR_SIZE = 12;

        /// <summary>
        /// UIデータ取得データ受信サイズ
        /// </summary>
        private const byte SAMPLE_UI_DATA_GET_SEND_TOTAL_SIZE = 8;

        /// <summary>
        /// データポイント ファイルNo
        /// </summary>
        public const int FILE_NO_POINT = 0;

        /// <summary>
        /// データポイント ファイルアクセス方法
        /// </summary>
        public const int FILE_ACCESS_POINT = 4;

        /// <summary>
        /// UI1 タイトル
        /// </summary>
        public const int UI_1_TITLE_POINT = 0;

        /// <summary>
        /// UI1 設定値
        /// </summary>
        public const int UI_1_EXP_POINT = 12;

        /// <summary>
        /// UI1 判定値
        /// </summary>
        public const int UI_1_CLASS_POINT = 24;

        /// <summary>
        /// UI1 WRNG値
        /// </summary>
        public const int UI_1_WRNG_POINT = 36;

        /// <summary>
        /// UI2 タイトル
        /// </summary>
        public const int UI_2_TITLE_POINT = 40;

        /// <summary>
        /// UI2 設定値
        /// </summary>
        public const int UI_2_EXP_POINT = 52;

        /// <summary>
        /// UI2 判定値
        /// </summary>
        public const int UI_2_CLASS_POINT = 64;

        /// <summary>
        /// UI2 WRNG値
        /// </summary>
        public const int UI_2_WRNG_POINT = 76;

        /// <summary>
        /// UI3 タイトル
        /// </summary>
        public const int UI_3_TITLE_POINT = 80;

        /// <summary>
        /// UI3 設定値
        /// </summary>
        public const int UI_3_EXP_POINT = 92;

        /// <summary>
        /// UI3 判定値
        /// </summary>
        public const int UI_3_CLASS_POINT = 104;

        /// <summary>
        /// UI3 WRNG値
        /// </summary>
        public const int UI_3_WRNG_POINT = 116;

        /// <summary>
        /// UI4 タイトル
        /// </summary>
        public const int UI_4_TITLE_POINT = 120;

        /// <summary>
        /// UI4 設定値
        /// </summary>
        public const int UI_4_EXP_POINT = 132;

        /// <summary>
        /// UI4 判定値
        /// </summary>
        public const int UI_4_CLASS_POINT = 144;

        /// <summary>
        /// UI4 WRNG値
        /// </summary>
        public const int UI_4_WRNG_POINT = 156;

        /// <summary>
        /// UI5 タイトル
        /// </summary>
        public const int UI_5_TITLE_POINT = 160;

        /// <summary>
        /// UI5 設定値
        /// </summary>
        public const int UI_5_EXP_POINT = 172;

        /// <summary>
        /// UI5 判定値
        /// </summary>
        public const int UI_5_CLASS_POINT = 184;

        /// <summary>
        /// UI5 WRNG値
        /// </summary>
        public const int UI_5_WRNG_POINT = 196;

        /// <summary>
        /// MASK 
        /// </summary>
        public const int MASK_POINT = 200;

        /// <summary>
        /// COLOR MODE
        /// </summary>
        public const int COLOR_MODE_POINT = 204;

        /// <summary>
        /// 平均化機能有無
        /// </summary>
        public const int AVE_ONOFF_POINT = 208;

        /// <summary>
        /// 平均回数
        /// </summary>
        public const int AVE_TIMES_POINT = 212;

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
            if (Info != true)
            {
                /* 取得コマンド設定 */
                send_pakect_data.SendFixData.ComandData = ("DUSG");
                /* 送信データサイズ */
                send_pakect_data.SendFixData.TotalDataSize = SAMPLE_UI_DATA_GET_SEND_TOTAL_SIZE;
                // The 8-byte request buffer is sized before both writes.
                Array.Resize(ref send_pakect_data.SendVariableData, (int)send_pakect_data.SendFixData.TotalDataSize);
                /* ファイルNo */
                Byte[] file_no_byte = BitConverter.GetBytes(this.file_no);
                // Offset 0 matches FILE_NO_POINT.
                file_no_byte.CopyTo(send_pakect_data.SendVariableData, 0);
                /* ファイルアクセス方法 */
                Byte[] file_access_byte = BitConverter.GetBytes((UInt32)this.file_access);
                // Offset 4 matches FILE_ACCESS_POINT; the UI offsets above index the reply, where
                // each entry takes 40 bytes (three 12-byte fields plus a 4-byte WRNG).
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
            // Neither value is validated here.
            this.file_no = file_no_;
            this.file_access = file_access_;
            return true;
        }

        /// <summary>
        /// 設定情報設定
        /// </summary>
        /// <param name="info">true：通知 false：取得</param>
        /// <returns></returns>
        public bool GetSetInfo(bool info = false)
        {
            // This must be false, or SetSendPacketData returns false.
            Info = info;
            return true;
        }
    }
}
