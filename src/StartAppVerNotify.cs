/*
 * Builds a notify-only packet (DSVE) that sends the application version as three UInt32 values:
 * major, minor and free. GetSetInfo(true) must run first, or SetSendPacketData returns false.
 * SetOption supplies the three numbers; without it they are sent as zeros. The
 * START_APP_VER_*_POINT constants name the same offsets, 0, 4 and 8, that the packing code uses.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace ObsaNo
{
    /// <summary>
    /// アプリバージョンクラス
    /// </summary>
    public class StartAppVerNotify : Setting
    {
        /// <summary>
        /// アプリバージョンデータ送信サイズ
        /// </summary>
        private const UInt32 START_APP_VER_SET_SEND_TOTAL_SIZE = (UInt32)12;

        /// <summary>
        /// メジャー
        /// </summary>
        public const int START_APP_VER_MAJOR_POINT = (int)(0);

        /// <summary>
        /// マイナー
        /// </summary>
        public const int START_APP_VER_MINOR_POINT = (int)(4);

        /// <summary>
        /// フリー
        /// </summary>
        public const int START_APP_VER_FREE_POINT = (int)(8);

        /// <summary>
        /// アプリバージョン取得
        /// </summary>
        private bool Info;

        /// <summary>
        /// アプリバージョン：メジャー
        /// </summary>
        private UInt32 major;

        /// <summary>
        /// アプリバージョン：マイナー
        /// </summary>
        private UInt32 minor;

        /// <summary>
        /// アプリバージョン：フリー
        /// </summary>
        private UInt32 free;

        /// <summary>
        /// セットパケットデータ作成
        /// </summary>
        /// <param name="send_pakect_data">送信パケットデータクラスインスタンス</param>
        /// <returns></returns>
        public bool SetSendPacketData(PacketDataControl send_pakect_data)
        {
            if (Info == true)
            {
                /* 通知コマンド設定 */
                send_pakect_data.SendFixData.ComandData = ("DSVE");
                /* 送信データサイズ */
                send_pakect_data.SendFixData.TotalDataSize = START_APP_VER_SET_SEND_TOTAL_SIZE;
                // Sizes the payload to 12 bytes, so each of the three 4-byte copies below fits
                // exactly.
                Array.Resize(ref send_pakect_data.SendVariableData, (int)send_pakect_data.SendFixData.TotalDataSize);
                /* start_appバージョン設定情報 */
                Byte[] major = new Byte[4];
                // The local array named major hides the field, so this.major is needed to read the
                // stored value; the new Byte[4] above is replaced by the GetBytes result.
                major = BitConverter.GetBytes(this.major);
                major.CopyTo(send_pakect_data.SendVariableData, 0);
                /* start_appバージョン設定情報 */
                Byte[] minor = new Byte[4];
                minor = BitConverter.GetBytes(this.minor);
                minor.CopyTo(send_pakect_data.SendVariableData, 4);
                /* start_appバージョン設定情報 */
                Byte[] free = new Byte[4];
                free = BitConverter.GetBytes(this.free);
                // Version 1.2.3 gives 01 00 00 00 02 00 00 00 03 00 00 00 on a little-endian host.
                free.CopyTo(send_pakect_data.SendVariableData, 8);
            }
            else
            {
                // There is no get form; with Info false the packet is left untouched.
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
            this.Info = info;
            return true;
        }

        /// <summary>
        /// アプリバージョン設定データ設定
        /// </summary>
        /// <param name="major_">アプリバージョン：メジャー</param>
        /// <param name="minor_">アプリバージョン：マイナー</param>
        /// <param name="free_">アプリバージョン：フリー</param>
        /// <returns></returns>
        public bool SetOption(UInt32 major_, UInt32 minor_, UInt32 free_)
        {
            // The values are stored as given and read only at the next SetSendPacketData.
            major = major_;
            minor = minor_;
            free = free_;
            return true;
        }
    }
}
