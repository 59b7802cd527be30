/*
 * Builds a payload-free command that queries the device's delete state. The packet is filled only
 * when Info is false, the reverse of the delete commands, so callers pass false to GetSetInfo. The
 * public constants give names to the reply values 0 to 3.
 */
using System;

namespace ObsaNo
{
    public class DeleteCheck : Setting
    {
        private const UInt32 DELETE_CHECK_SEND_TOTAL_SIZE = 0;
        public const Int32 DELETE_CHECK_POINT = 0;
        public const Int32 DELETE_OK = 0;
        public const Int32 DELETE_FILE_NG = 1;
        public const Int32 DELETE_NG = 2;
        public const Int32 DELETING = 3;
        bool Info;

        public DeleteCheck() { }

        public bool SetSendPacketData(PacketDataControl send_pakect_data)
        {
            if (!Info)
            {
                send_pakect_data.SendFixData.ComandData = "DDIG";
                send_pakect_data.SendFixData.TotalDataSize = DELETE_CHECK_SEND_TOTAL_SIZE;
            }
            else
            {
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
