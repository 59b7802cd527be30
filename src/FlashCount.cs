/*
 * Fills a send packet with the flash counter command code and a zero total data size. It uses the
 * same Info-flag gate as the other command classes, so filling is skipped while GetSetInfo has set
 * the flag.
 */
namespace ObsaNo
{
    public class FlashCount :  Setting
    {
        private const uint FLASH_COUNT_SEND_TOTAL_SIZE = (0);

        public const int FLASH_COUNT_POINT = (0);

        /// <summary>
        /// 直近の取得データかのフラグ（外部設定）
        /// </summary>
        private bool Info = false;


        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FlashCount()
        {
        }


        /// <summary>
        /// フラッシュカウンタコマンド送信パラメータ　送信パケットデータ設定
        /// </summary>
        public bool SetSendPacketData(PacketDataControl send_pakect_data)
        {
            // With Info set, false is returned and the packet keeps whatever it already held.
            if (Info) {
                return false;
            }

            send_pakect_data.SendFixData.ComandData = "DFCG";
            send_pakect_data.SendFixData.TotalDataSize = FLASH_COUNT_SEND_TOTAL_SIZE;

            return true;
        }


        /// <summary>
        /// フラッシュカウンタコマンド送信パラメータ　直近取得フラグ設定
        /// </summary>
        public bool GetSetInfo(bool info)
        {
            // Always returns true, so the result carries no status.
            this.Info = info;

            return true;
        }
    }
}
