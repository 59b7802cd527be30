
namespace ObsaNo
{
    /// <summary>
    /// フラッシュメモリのリカバリを行います。
    /// </summary>
    class RecoveryFlagOn : Setting
    {

        #region Set SendDividedPacketTotal

        /// <summary>
        /// The recovery command sends no payload.
        /// </summary>
        private const uint RECOVERY_FLAG_ON_SEND_TOTAL_SIZE = 0;

        #endregion

        private bool Info;

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public RecoveryFlagOn()
        {
        }

        /// <summary>
        /// 送信パケットのフラッシュメモリのリカバリコマンドの変動部分, 総サイズ, pointをセットします。
        /// </summary>
        /// <param name="send_pakect_data">送信パケット</param>
        /// <returns>成功時: true 取得情報の有無時: false</returns>
        public bool SetSendPacketData(PacketDataControl send_pakect_data)
        {
            // Unlike Identification, the command is built only when Info is true; otherwise false
            // is returned and nothing is set.
            if (Info)  
            {
                // コマンドデータ　決まった部分　　
                send_pakect_data.SendFixData.ComandData = "DRFE";
                send_pakect_data.SendFixData.TotalDataSize = RECOVERY_FLAG_ON_SEND_TOTAL_SIZE;  // 変動部分を持つパケットのサイズをセットする

            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 返却コードの判定を行います。
        /// </summary>
        /// <param name="info">リカバリ情報有無エリア</param>
        /// <returns>取得済み: true 未取得: false</returns>
        public bool GetSetInfo(bool info)
        {
            Info = info;
            return true;
        }
    }
}
