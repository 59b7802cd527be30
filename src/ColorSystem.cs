namespace ObsaNo
{
    /// <summary>
    /// Read-only request for the colour system; there is no set command.
    /// </summary>
    class ColorSystem : Setting
    {
        /// <summary>
        /// COLOR SYSTEM データ受信サイズ
        /// </summary>
        private const uint COLOR_SYSTEM_GET_SEND_TOTAL_SIZE = 0;

        /// <summary>
        /// COLOR SYSTEM
        /// </summary>
        public const int COLOR_SYSTEM_POINT = 0;

        /// <summary>
        /// COLOR SYSTEM 情報取得
        /// </summary>
        private bool Info;

        /// <summary>
        /// セットパケットデータ作成
        /// </summary>
        /// <param name="send_pakect_data">送信パケットデータクラスインスタンス</param>
        /// <returns></returns>
        public bool SetSendPacketData(PacketDataControl send_pakect_data)
        {
            // With Info true, no packet is built and false is returned.
            if (Info != true)
            {
                /* 取得コマンド設定 */
                send_pakect_data.SendFixData.ComandData = ("DLCG");
                /* 送信データサイズ */
                send_pakect_data.SendFixData.TotalDataSize = COLOR_SYSTEM_GET_SEND_TOTAL_SIZE;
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
            // This must be false for SetSendPacketData to succeed.
            Info = info;
            return true;
        }
    }
}
