/*
 * Builds the condition-selection packet. With the info flag true it sends "DCSS" with the stored
 * selection as one 4-byte value; otherwise it sends "DCSG" with no parameters. SetOption and
 * GetSetInfo must run before SetSendPacketData.
 */
using System;
using System.Text;

namespace ObsaNo
{

    public class ConditionSelect : Setting
    {
        /// <summary>
        /// These are selection values 0 to 3. SetOption accepts any uint and sends it unchanged,
        /// even one outside this range.
        /// </summary>
        public const uint CONDITION_NONE = 0;
        public const uint CONDITION_A = 1;
        public const uint CONDITION_B = 2;
        public const uint CONDITION_C = 3;

        const uint CONDITION_SEND_SET_TOTAL_SIZE = 4;
        const uint CONDITION_SEND_GET_TOTAL_SIZE = 0;

        /// <summary>
        /// This is CONDITION_NONE (0) until SetOption is called.
        /// </summary>
        private uint ConditionSelectSetting;

        private bool Info;

        //Constructor
        public ConditionSelect()
        {
        }

        /// <param name="send_pakect_data">
        /// 送信データパケット
        /// </param>
        public bool SetSendPacketData(PacketDataControl send_pakect_data)
        {
            // After the resize, the set branch replaces the array with GetBytes' new 4-byte
            // result, so CONDITION_B goes out as 02 00 00 00 on a little-endian machine. The get
            // branch leaves the array it finds.
            if (Info == true) {
                //コマンドの設定
                send_pakect_data.SendFixData.ComandData = "DCSS";

                //可変長パラメタ総サイズ
                send_pakect_data.SendFixData.TotalDataSize = CONDITION_SEND_SET_TOTAL_SIZE;

                //可変長パラメタのサイズを再設定
                Array.Resize(ref send_pakect_data.SendVariableData, (int)send_pakect_data.SendFixData.TotalDataSize);

                //conditionSelect
                send_pakect_data.SendVariableData = BitConverter.GetBytes(ConditionSelectSetting);
            }
            else {
                //コマンドの設定
                send_pakect_data.SendFixData.ComandData = "DCSG";

                //可変長パラメタ総サイズ
                send_pakect_data.SendFixData.TotalDataSize = CONDITION_SEND_GET_TOTAL_SIZE;
            }

            return true;
        }

        public bool SetOption(uint option)
        {
            ConditionSelectSetting = option;

            return true;
        }

        public bool GetSetInfo(bool info)
        {
            Info = info;
            return true;
        }
    }
}
