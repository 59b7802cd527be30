namespace ObsaNo
{
    /// <summary>
    /// CCSデータベース名を取得するクラス
    /// </summary>
    class CcsDBName : Setting
    {
        /// <summary>
        /// CCSデータベース名データ受信サイズ
        /// </summary>
        private const byte CCS_DB_NAME_SEND_GET_TOTAL_SIZE = 0;

        /// <summary>
        /// データベース名
        /// </summary>
        public const int CCS_DB_NAME_POINT = 0;

        /// <summary>
        /// CCSデータ情報取得
        /// </summary>
        private bool Info;

        /// <summary>
        /// セットパケットデータ作成
        /// </summary>
        /// <param name="send_pakect_data">送信パケットデータクラスインスタンス</param>
        /// <returns></returns>
        public bool SetSendPacketData(PacketDataControl send_pakect_data)
        {
            // Get only: with Info true, no packet is built and false is returned.
            if (Info != true)
            {
                /* 取得コマンド設定 */
                send_pakect_data.SendFixData.ComandData = ("DDNG");
                /* 送信データサイズ */
                send_pakect_data.SendFixData.TotalDataSize = CCS_DB_NAME_SEND_GET_TOTAL_SIZE;
            }
            else
            {
                // There is no set command for the database name.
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
    }
}
