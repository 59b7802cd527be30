namespace ObsaNo
{
    /// <summary>
    /// CCS最近傍値を取得するクラス
    /// </summary>
    class MeasureGetDataCCS:Setting
    {
        /// <summary>
        /// 計測データ比色データベース名データ受信サイズ
        /// </summary>
        private const byte MES_GET_DATA_CCS_SEND_GET_TOTAL_SIZE = 0;

        /// <summary>
        /// DB_NAME
        /// </summary>
        public const int DB_NAME_POINT = 0;

        /// <summary>
        /// BEST
        /// </summary>
        public const int BEST_POINT =12;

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
        /// CCS最近傍値情報取得
        /// </summary>
        private bool Info;

        /// <summary>
        /// セットパケットデータ作成
        /// </summary>
        /// <param name="send_pakect_data">送信パケットデータクラスインスタンス</param>
        /// <returns></returns>
        public bool SetSendPacketData(PacketDataControl send_pakect_data)
        {
            // Get only; the request has no payload, and the offsets below index the reply.
            if (Info != true)
            {
                /* 取得コマンド設定 */
                send_pakect_data.SendFixData.ComandData = ("DSMG");
                /* 送信データサイズ */
                send_pakect_data.SendFixData.TotalDataSize = MES_GET_DATA_CCS_SEND_GET_TOTAL_SIZE;
            }
            else
            {
                // There is no set form of this command.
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
