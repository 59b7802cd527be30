/*
 * Builds the device command that deletes all data. Once GetSetInfo(true) has been called,
 * SetSendPacketData writes a fixed command code with a payload size of zero; otherwise it leaves
 * the packet untouched and returns false.
 */
using System;


namespace ObsaNo
{
    class DeleteAllData : Setting
    {
        private const UInt32 DELETE_ALL_SEND_TOTAL_SIZE = 0;
        bool Info;

        public DeleteAllData() { }

        public bool SetSendPacketData(PacketDataControl send_pakect_data)
        {
            if (Info)
            {
                send_pakect_data.SendFixData.ComandData = "DDAE";
                send_pakect_data.SendFixData.TotalDataSize = DELETE_ALL_SEND_TOTAL_SIZE;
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
