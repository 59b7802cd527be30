using System;

namespace ObsaNo
{
    /// <summary>
    /// Read-only request for the UI pattern; there is no set command.
    /// </summary>
    class UIPattern : Setting
    {
        /// <summary>
        /// UIパターンデータ受信サイズ
        /// </summary>
        private const byte UI_PATTERN_GET_SEND_TOTAL_SIZE = 0;

        /// <summary>
        /// UIパターン
        /// </summary>
        public const byte UI_PATTERN_POINT = 0;

        /// <summary>
        /// UIパターン情報取得
        /// </summary>
        private bool Info;

        /// <summary>
        /// セットパケットデータ作成
        /// </summary>
        /// <param name="send_pakect_data">送信パケットデータクラスインスタンス</param>
        /// <returns></returns>
        public bool SetSendPacketData(PacketDataControl send_pakect_data)
        {
            // The get command carries no payload.
            if (Info != true)
            {
                /* 取得コマンド設定 */
                send_pakect_data.SendFixData.ComandData = ("DUPG");
                /* 送信データサイズ */
                send_pakect_data.SendFixData.TotalDataSize = UI_PATTERN_GET_SEND_TOTAL_SIZE;
            }
            else
            {
                // There is no set command.
                return false;
            }

            return true;
        }

        /// <summary>
        /// UIパターン設定データ設定（未対応）
        /// </summary>
        /// <param name="option">UIパターン設定</param>
        /// <returns></returns>
        public bool SetOption(UInt32 option)
        {
            // Always returns false and stores nothing.
            return false;
        }

        /// <summary>
        /// 設定情報設定
        /// </summary>
        /// <param name="info">true：通知 false：取得</param>
        /// <returns></returns>
        public bool GetSetInfo(bool info)
        {
            // This must be false for a packet to be built.
            Info = info;
            return true;
        }
    }
}
