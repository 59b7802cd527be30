/*
 * Builds the packet for the legacy-model compatibility mode. When Info is true it is a notify
 * packet (DLMS) carrying the stored MODE as a 4-byte value; otherwise it is a get packet (DLMG)
 * with no payload. SetOption stores the mode and GetSetInfo picks the form; both only set fields
 * that SetSendPacketData reads later.
 */
using System;
using System.Text;

namespace ObsaNo
{
    /// <summary>
    /// 旧機種対応モードクラス
    /// </summary>
    public class LegacyMode : Setting
    {
        /// <summary>
        /// モード
        /// </summary>
        public enum MODE
        {
            /// <summary>
            /// The implicit values OFF = 0 and ON = 1 are exactly what is sent after the UInt32
            /// cast.
            /// </summary>
            OFF,
            ON
        }

        /// <summary>
        /// 旧機種対応モードデータ送信サイズ
        /// </summary>
        private const byte LEGACY_SET_SEND_TOTAL_SIZE = 4;

        /// <summary>
        /// 旧機種対応モードデータ受信サイズ
        /// </summary>
        private const byte LEGACY_GET_SEND_TOTAL_SIZE = 0;

        /// <summary>
        /// 旧機種対応設定
        /// </summary>
        private MODE legacy_mode;

        /// <summary>
        /// 旧機種対応情報取得
        /// </summary>
        private bool Info;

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
                send_pakect_data.SendFixData.ComandData = ("DLMS");
                /* 送信データサイズ */
                send_pakect_data.SendFixData.TotalDataSize = LEGACY_SET_SEND_TOTAL_SIZE;
                // The GetBytes result assigned next supplies the final 4-byte array; for example,
                // ON becomes 01 00 00 00 on a little-endian host.
                Array.Resize(ref send_pakect_data.SendVariableData, (int)send_pakect_data.SendFixData.TotalDataSize);
                /* 旧機種設定情報 */
                send_pakect_data.SendVariableData = BitConverter.GetBytes((UInt32)this.legacy_mode);
            }
            else
            {
                /* 取得コマンド設定 */
                send_pakect_data.SendFixData.ComandData = ("DLMG");
                /* 送信データサイズ */
                send_pakect_data.SendFixData.TotalDataSize = LEGACY_GET_SEND_TOTAL_SIZE;
            }
            return true;
        }

        /// <summary>
        /// 旧機種対応モードデータ設定
        /// </summary>
        /// <param name="option">旧機種対応モード</param>
        /// <returns></returns>
        public bool SetOption(MODE option)
        {
            // The value is stored as given and read only by the next notify build.
            legacy_mode = option;
            return true;
        }

        /// <summary>
        /// 設定情報設定
        /// </summary>
        /// <param name="info">true：通知 false：取得</param>
        /// <returns></returns>
        public bool GetSetInfo(bool info)
        {
            // A fresh instance has Info false, so it builds the get form until this is called with
            // true.
            Info = info;
            return true;
        }
    }
}
