using System;
using System.Collections.Generic;
using System.Text;

namespace ObsaNo
{
    /// <summary>
    /// 絶対値計測データ(BC-10 全項目)を取得するクラス
    /// </summary>
    class SampleAbsoNewBC10DetailData : Setting
    {
        /// <summary>
        /// AVE ON OFF
        /// </summary>
        public enum AVE_ON_OFF
        {
            /// <summary>
            /// OFF is 0 and ON is 1, as read from the word at AVE_ONOFF_POINT.
            /// </summary>
            OFF = 0,
            ON
        }

        /// <summary>
        /// 絶対値計測データ(BC-10 全項目)文字列長
        /// </summary>
        public const int STR_SIZE = 8;

        /// <summary>
        /// 絶対値計測データ取得データ受信サイズ
        /// </summary>
        private const byte SAMPLEABSONEWBC10DETAILDATA_GET_SEND_TOTAL_SIZE = 8;

        /// <summary>
        /// データポイント ファイルNo
        /// </summary>
        public const int FILE_NO_POINT = 0;

        /// <summary>
        /// データポイント ファイルアクセス方法
        /// </summary>
        public const int FILE_ACCESS_POINT = 4;

        /// <summary>
        /// 個体名
        /// </summary>
        public const int BCU_POINT = 0;

        /// <summary>
        ///  LAB_L
        /// </summary>
        public const int Lab_L_POINT = 8;

        /// <summary>
        /// LAB_a
        /// </summary>
        public const int Lab_a_POINT = 16;

        /// <summary>
        /// LAB_b
        /// </summary>
        public const int Lab_b_POINT = 24;

        /// <summary>
        /// MASK 
        /// </summary>
        public const int MASK_POINT = 32;

        /// <summary>
        /// COLOR MODE
        /// </summary>
        public const int COLOR_MODE_POINT = 36;

        /// <summary>
        /// WRNG
        /// </summary>
        public const int WRNG_POINT = 40;

        /// <summary>
        /// 平均化機能有無
        /// </summary>
        public const int AVE_ONOFF_POINT = 44;

        /// <summary>
        /// 平均回数
        /// </summary>
        public const int AVE_TIMES_POINT = 48;

        /// <summary>
        /// 旧機種対応機能モード
        /// </summary>
        public const int LEGACY_MODE_POINT = 52;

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
            // The request payload is 8 bytes: the file number at 0 and the access mode at 4, as
            // FILE_NO_POINT and FILE_ACCESS_POINT say.
            if (Info != true)
            {
                /* 取得コマンド設定 */
                send_pakect_data.SendFixData.ComandData = ("DNBG");
                /* 送信データサイズ */
                send_pakect_data.SendFixData.TotalDataSize = SAMPLEABSONEWBC10DETAILDATA_GET_SEND_TOTAL_SIZE;
                // The buffer must be 8 bytes before writing, or the CopyTo at offset 4 would go
                // past its end.
                Array.Resize(ref send_pakect_data.SendVariableData, (int)send_pakect_data.SendFixData.TotalDataSize);
                /* ファイルNo */
                Byte[] file_no_byte = BitConverter.GetBytes(this.file_no);
                // The reply offsets (BCU_POINT and the others) are a separate layout from these
                // request offsets.
                file_no_byte.CopyTo(send_pakect_data.SendVariableData, 0);
                /* ファイルアクセス方法 */
                // The enum is sent as a UInt32, so its numeric values must match the ones the
                // device expects.
                Byte[] file_access_byte = BitConverter.GetBytes((UInt32)this.file_access);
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
            // Stored only; sent by SetSendPacketData.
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
            // Leave this false; true makes packet building fail.
            Info = info;
            return true;
        }
    }
}
