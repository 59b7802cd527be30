/*
 * Uses the same packet layout as the single-record delete but its own command code. The number
 * given to SetOption becomes the 4-byte payload once GetSetInfo(true) has been called. Otherwise
 * SetSendPacketData returns false without touching the packet.
 */
using System;
using System.Text;

namespace ObsaNo
{
    class DeleteTargetData : Setting
    {
        private const UInt32 DELETE_TARGET_EXE_SEND_TOTAL_SIZE = 4;
        private UInt32 delete_file_no;
        bool Info;

        public DeleteTargetData() { }

        public bool SetSendPacketData(PacketDataControl send_pakect_data)
        {
            if (Info)
            {
                send_pakect_data.SendFixData.ComandData = "DTDE";
                send_pakect_data.SendFixData.TotalDataSize = DELETE_TARGET_EXE_SEND_TOTAL_SIZE;
                // BitConverter yields exactly four bytes for a UInt32, in the machine's byte
                // order, matching DELETE_TARGET_EXE_SEND_TOTAL_SIZE.
                Array.Resize(ref send_pakect_data.SendVariableData, (int)send_pakect_data.SendFixData.TotalDataSize);
                send_pakect_data.SendVariableData = BitConverter.GetBytes(delete_file_no);
            }
            else
            {
                return false;
            }

            return true;
        }

        public bool SetOption(UInt32 option)
        {
            delete_file_no = option;
            return true;
        }
        public bool GetSetInfo(bool info)
        {
            Info = info;
            return true;
        }
    }
}
