/*
 * Builds the command that deletes a single data record. SetOption stores the record number. After
 * GetSetInfo(true), SetSendPacketData writes the command code, a total size of 4 and that number
 * as the payload; without it, the method returns false.
 */
using System;
using System.Text;

namespace ObsaNo
{
    public class DeleteOneData : Setting
    {
        private const UInt32 DELETE_ONE_EXE_SEND_TOTAL_SIZE = 4;
        private UInt32 delete_file_no;
        bool Info;

        public DeleteOneData() { }

        public bool SetSendPacketData(PacketDataControl send_pakect_data)
        {
            if (Info)
            {
                send_pakect_data.SendFixData.ComandData = "DSDE";
                send_pakect_data.SendFixData.TotalDataSize = DELETE_ONE_EXE_SEND_TOTAL_SIZE;
                // The resized buffer is then replaced by BitConverter's four bytes of
                // delete_file_no, in the machine's byte order. These match the declared size of 4.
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
