/*
 * Fills in the fixed header of an outgoing "DTIG" request packet with a total data size of zero,
 * but only while a flag set through GetSetInfo is false. When the flag is true, nothing is written
 * and false is returned, so the caller should set the flag before asking for packet data.
 */
namespace ObsaNo
{
    class TriggerInfoGet : Setting
    {
        public enum ERR : int
        {
            NONE = 0,       //エラーなし
            NG = 1,         //エラーあり
        }

        public enum UPDATE : int
        {
            NONE = 0,
            UPDATE = 1,
        }

        const byte TRIGGER_INFO_GET_SEND_TOTAL_SIZE = 0;

        // データの位置情報
        public const int TRIGGER_INFO_L_POINT = 0;
        /// <summary>
        /// Each offset is four bytes past the previous one, so L is at 0, A at 4, and ERR at 36.
        /// </summary>
        public const int TRIGGER_INFO_A_POINT = ((TRIGGER_INFO_L_POINT)+4);
        public const int TRIGGER_INFO_B_POINT = ((TRIGGER_INFO_A_POINT)+4);
        public const int TRIGGER_INFO_X_POINT = ((TRIGGER_INFO_B_POINT)+4);
        public const int TRIGGER_INFO_Y_POINT = ((TRIGGER_INFO_X_POINT)+4);
        public const int TRIGGER_INFO_Z_POINT = ((TRIGGER_INFO_Y_POINT) + 4);
        public const int TRIGGER_INFO_MASK_ID_POINT = ((TRIGGER_INFO_Z_POINT) + 4);
        public const int TRIGGER_INFO_WRNG_POINT = ((TRIGGER_INFO_MASK_ID_POINT) + 4);
        public const int TRIGGER_INFO_UPDATE_POINT = ((TRIGGER_INFO_WRNG_POINT) + 4);
        public const int TRIGGER_INFO_ERR_POINT = ((TRIGGER_INFO_UPDATE_POINT) + 4);

        /// <summary>
        /// This flag is false until GetSetInfo is called, so a new instance builds the packet.
        /// </summary>
        bool Info;


        public TriggerInfoGet()
        {
        }

        //送信データ
        public bool SetSendPacketData(PacketDataControl send_pakect_data)
        {
            if (!Info)
            {
                send_pakect_data.SendFixData.ComandData = "DTIG";
                send_pakect_data.SendFixData.TotalDataSize = TRIGGER_INFO_GET_SEND_TOTAL_SIZE;
            }
            else
            {
                // The packet passed in is left unchanged.
                return false;
            }
            return true;
        }

        /// <summary>
        /// Always returns true.
        /// </summary>
        public bool GetSetInfo(bool info)
        {
            Info = info;
            return true;
        }

    }
}
