/*
 * Builds the firmware version request by filling a send packet with a fixed command code and a
 * zero total data size. An externally set Info flag can block this. Callers set that flag through
 * GetSetInfo before calling SetSendPacketData, which then leaves the packet unchanged.
 */
namespace ObsaNo
{
    public class FirmVer : Setting
    {
        private const uint FIRM_VER_SET_SEND_TOTAL_SIZE = (0);
        private const uint FIRM_VER_GET_SEND_TOTAL_SIZE = (12);

        public const int FIRM_VER_MAJOR_POINT = (0);
        public const int FIRM_VER_MINOR_POINT = (4);
        public const int FIRM_VER_FREE_POINT = (8);

        /// <summary>
        /// 直近の取得データかのフラグ（外部設定）
        /// </summary>
        private bool Info = false;


        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FirmVer()
        {
        }


        /// <summary>
        /// ファームバージョンコマンド送信パラメータ　送信パケットデータ設定
        /// </summary>
        public bool SetSendPacketData(PacketDataControl send_pakect_data)
        {
            // While Info is true nothing is written to the packet, and false reports that to the
            // caller.
            if (Info)
            {
                return false;
            }

            send_pakect_data.SendFixData.ComandData = "DVEG";
            send_pakect_data.SendFixData.TotalDataSize = FIRM_VER_SET_SEND_TOTAL_SIZE;

            return true;
        }


        /// <summary>
        /// ファームバージョンコマンド送信パラメータ　直近取得フラグ設定
        /// </summary>
        public bool GetSetInfo(bool info)
        {
            // Always returns true; the flag keeps this value until the next call.
            this.Info = info;

            return true;
        }
    }
}
