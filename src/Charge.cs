/*
 * Prepares a read request in the outgoing packet: while the info flag is false it sets the command
 * "DXSG" and a zero-length variable section, and while it is true it does nothing. Call GetSetInfo
 * before SetSendPacketData to pick the mode. The default false selects the read.
 */
namespace ObsaNo
{
    public class Charge : Setting
    {
        const uint CHARGE_GET_SEND_TOTAL_SIZE = 0;
        const uint CHARGE_GET_RECIEVE_TOTAL_SIZE = 4;


        public const uint CHARGE_OFF = 0;
        public const uint CHARGE_ON = 1;

        private bool Info;

        //Constructor
        public Charge()
        {
        }

        /// <param name="send_pakect_data">
        /// 送信データパケット
        /// </param>
        public bool SetSendPacketData(PacketDataControl send_pakect_data)
        {
            if(Info == false) {
                //コマンドの設定
                send_pakect_data.SendFixData.ComandData = "DXSG";

                //可変長パラメタ総サイズ
                send_pakect_data.SendFixData.TotalDataSize = CHARGE_GET_SEND_TOTAL_SIZE;
            }
            else {
                // With the flag true the packet is left exactly as it was, and false reports that
                // nothing was prepared.
                return false;
            }

            return true;
        }

        public bool GetSetInfo(bool info)
        {
            Info = info;
            return true;
        }
    }
}
