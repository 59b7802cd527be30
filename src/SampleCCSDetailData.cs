using System;
using System.Collections.Generic;
using System.Text;

namespace ObsaNo
{
    /// <summary>
    /// 試料比色計測CCSデータ比色データベース名を取得するクラス
    /// </summary>
    class SampleCCSDetailData:Setting
    {
        /// <summary>
        /// 文字列長
        /// </summary>
        public const int CCS_STR_SIZE = 12;

        /// <summary>
        /// CCSデータ比色データベース名データ受信サイズ
        /// </summary>
        private const byte SAMPLE_CCS_DATA_GET_SEND_TOTAL_SIZE = 8;

        /// <summary>
        /// データポイント ファイルNo
        /// </summary>
        public const int FILE_NO_POINT = 0;

        /// <summary>
        /// データポイント ファイルアクセス方法
        /// </summary>
        public const int FILE_ACCESS_POINT = 4;

        /// <summary>
        /// DB_NAME
        /// </summary>
        public const int DB_NAME_POINT = 0;

        /// <summary>
        /// BEST
        /// </summary>
        public const int BEST_POINT = 12;

        /// <summary>
        /// BEST 最近傍
        /// </summary>
        public const int BEST_NEAR_POINT = 24;

        /// <summary>
        /// SECOND
        /// </summary>
        public const int SECOND_POINT = 28;

        /// <summary>
        /// SECOND 最近傍
        /// </summary>
        public const int SECOND_NEAR_POINT = 40;

        /// <summary>
        /// MASK 
        /// </summary>
        public const int MASK_POINT = 44;

        /// <summary>
        /// COLOR MODE
        /// </summary>
        public const int COLOR_MODE_POINT = 48;

        /// <summary>
        /// WRNG
        /// </summary>
        public const int WRNG_POINT = 52;

        /// <summary>
        /// 平均化機能有無
        /// </summary>
        public const int AVE_ONOFF_POINT = 56;

        /// <summary>
        /// 平均回数
        /// </summary>
        public const int AVE_TIMES_POINT = 60;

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
            // Request: the file number at 0 and the access mode at 4. The reply holds two 12-byte
            // names, each followed by a 4-byte value, ending at offset 44.
            if (Info != true)
            {
                /* 取得コマンド設定 */
                send_pakect_data.SendFixData.ComandData = ("DSSG");
                /* 送信データサイズ */
                send_pakect_data.SendFixData.TotalDataSize = SAMPLE_CCS_DATA_GET_SEND_TOTAL_SIZE;
                // The buffer is grown to 8 bytes before both writes.
                Array.Resize(ref send_pakect_data.SendVariableData, (int)send_pakect_data.SendFixData.TotalDataSize);
                /* ファイルNo */
                Byte[] file_no_byte = BitConverter.GetBytes(this.file_no);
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
            // Stored only; nothing is sent until SetSendPacketData runs.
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
