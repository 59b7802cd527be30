/*
 * Builds condition-parameter packets in two modes chosen by GetSetInfo. In set mode (flag true) it
 * writes the ConditionParamData given to SetOption as sixteen 4-byte values into a 64-byte "DCPS"
 * payload. In get mode it sends "DCPG" with one 4-byte value, the condition number given to
 * GetOption. A set request reads the fields of set_cond_param_data, so SetOption must be called
 * before it.
 */
using System;
using System.Text;

namespace ObsaNo
{

    public class ConditionParam : Setting
    {
        public const uint ON = 1;
        public const uint OFF = 0;

        /// <summary>
        /// ConditionParamData is a class, so SetOption keeps a reference to it. Changes the caller
        /// makes to the same object afterwards alter what the next set request sends.
        /// </summary>
        public class ConditionParamData
        {
            public UInt32 Select;
            public UInt32 AveOnOff;
            /// <summary>
            /// AveNumberOfTimes starts at 2 and ColorMode at COLOR_MODE.NONE. Every other field
            /// starts at 0 and is sent as 0 if it is left unset.
            /// </summary>
            public UInt32 AveNumberOfTimes = 2;
            public UInt32 DE_OnOff;
            public UInt32 DE_Threshold;
            public UInt32 DL_OnOff;
            public UInt32 DL_Threshold;
            public UInt32 Da_OnOff;
            public UInt32 Da_Threshold;
            public UInt32 Db_OnOff;
            public UInt32 Db_Threshold;
            public UInt32 DC_OnOff;
            public UInt32 DC_Threshold;
            public UInt32 DH_OnOff;
            public UInt32 DH_Threshold;
            public COLOR_MODE ColorMode = COLOR_MODE.NONE;
        };

        /// <summary>
        /// A get request carries exactly one 4-byte value, the condition number.
        /// </summary>
        public const int CONDITION_GET_SEND_DATA_SIZE              = 4;

        /// <summary>
        /// This layout has no Select field, so each offset is 4 below its set counterpart. For
        /// example, DE_ONOFF is 8 here and 12 in the set layout, and the color mode is 56 here
        /// against 60.
        /// </summary>
        public const int COND_GET_DATA_AVE_ONOFF_POINT          = 0;
        public const int COND_GET_DATA_AVE_NUM_OF_TIMES_POINT   = 4;
        public const int COND_GET_DATA_DE_ONOFF_POINT           = 8;
        public const int COND_GET_DATA_DE_THRESHOLD_POINT       = 12;
        public const int COND_GET_DATA_DL_ONOFF_POINT           = 16;
        public const int COND_GET_DATA_DL_THRESHOLD_POINT       = 20;
        public const int COND_GET_DATA_DA_ONOFF_POINT           = 24;
        public const int COND_GET_DATA_DA_THRESHOLD_POINT       = 28;
        public const int COND_GET_DATA_DB_ONOFF_POINT           = 32;
        public const int COND_GET_DATA_DB_THRESHOLD_POINT       = 36;
        public const int COND_GET_DATA_DC_ONOFF_POINT           = 40;
        public const int COND_GET_DATA_DC_THRESHOLD_POINT       = 44;
        public const int COND_GET_DATA_DH_ONOFF_POINT           = 48;
        public const int COND_GET_DATA_DH_THRESHOLD_POINT       = 52;
        public const int COND_GET_DATA_COLOR_MODE_POINT         = 56;

        /************************************************************/
        /* 条件送信部位置オフセット                                */
        /************************************************************/
        public const int CONDITION_SET_SEND_DATA_SIZE              = 64;

        /// <summary>
        /// In the set layout, Select comes first, then the averaging switch and count, then six
        /// on/off and threshold pairs, then the color mode at 60. Each field is 4 bytes, filling
        /// bytes 0 to 63 of the 64-byte payload.
        /// </summary>
        public const int COND_SET_DATA_AVE_SELECT_POINT       = 0;
        public const int COND_SET_DATA_AVE_ONOFF_POINT        = 4;
        public const int COND_SET_DATA_AVE_NUM_OF_TIMES_POINT = 8;
        public const int COND_SET_DATA_DE_ONOFF_POINT         = 12;
        public const int COND_SET_DATA_DE_THRESHOLD_POINT     = 16;
        public const int COND_SET_DATA_DL_ONOFF_POINT         = 20;
        public const int COND_SET_DATA_DL_THRESHOLD_POINT     = 24;
        public const int COND_SET_DATA_DA_ONOFF_POINT         = 28;
        public const int COND_SET_DATA_DA_THRESHOLD_POINT     = 32;
        public const int COND_SET_DATA_DB_ONOFF_POINT         = 36;
        public const int COND_SET_DATA_DB_THRESHOLD_POINT     = 40;
        public const int COND_SET_DATA_DC_ONOFF_POINT         = 44;
        public const int COND_SET_DATA_DC_THRESHOLD_POINT     = 48;
        public const int COND_SET_DATA_DH_ONOFF_POINT         = 52;
        public const int COND_SET_DATA_DH_THRESHOLD_POINT     = 56;
        //比色データ
        public const int COND_SET_DATA_COLOR_MODE_POINT       = 60;

        /// <summary>
        /// This holds the object passed to SetOption and is null until then.
        /// </summary>
        ConditionParamData set_cond_param_data;
        /// <summary>
        /// This is the condition number sent by a get request, 0 until GetOption sets it.
        /// </summary>
        uint get_condition_select_data;
        
        /// <summary>
        /// True selects the set request. False, the default, selects the get request.
        /// </summary>
        private bool Info;

        //Constructor
        public ConditionParam()
        {
        }

        /// <param name="send_pakect_data">
        /// 送信データパケット
        /// </param>
        public bool SetSendPacketData(PacketDataControl send_pakect_data)
        {
            if (Info == true)
            {
                //コマンドの設定
                send_pakect_data.SendFixData.ComandData = "DCPS";

                //可変長パラメタ総サイズ
                send_pakect_data.SendFixData.TotalDataSize = CONDITION_SET_SEND_DATA_SIZE;
                
                //可変長パラメタのサイズを再設定
                Array.Resize(ref send_pakect_data.SendVariableData, (int)send_pakect_data.SendFixData.TotalDataSize);

                //AveSelect
                // All fields are written as little-endian 4-byte unsigned ints on x86.
                byte[] data_ave_select = BitConverter.GetBytes(set_cond_param_data.Select);
                // The array was just resized to 64, so all sixteen CopyTo calls fit and together
                // overwrite every byte, leaving nothing from an earlier payload.
                data_ave_select.CopyTo(send_pakect_data.SendVariableData, COND_SET_DATA_AVE_SELECT_POINT);

                //AveOnOff
                byte[] data_ave_onoff = BitConverter.GetBytes(set_cond_param_data.AveOnOff);
                data_ave_onoff.CopyTo(send_pakect_data.SendVariableData, COND_SET_DATA_AVE_ONOFF_POINT);

                //AveNumbers
                byte[] data_ave_number = BitConverter.GetBytes(set_cond_param_data.AveNumberOfTimes);
                // Because of the default, an object whose count was never changed sends 02 00 00
                // 00 at offset 8 on a little-endian machine.
                data_ave_number.CopyTo(send_pakect_data.SendVariableData, COND_SET_DATA_AVE_NUM_OF_TIMES_POINT);
                
                //DE_OnOff
                byte[] data_de_onoff = BitConverter.GetBytes(set_cond_param_data.DE_OnOff);
                data_de_onoff.CopyTo(send_pakect_data.SendVariableData, COND_SET_DATA_DE_ONOFF_POINT);

                //DE_Threshold
                byte[] data_de_threshold = BitConverter.GetBytes(set_cond_param_data.DE_Threshold);
                data_de_threshold.CopyTo(send_pakect_data.SendVariableData, COND_SET_DATA_DE_THRESHOLD_POINT);

                //DL_OnOff
                byte[] data_dL_onoff = BitConverter.GetBytes(set_cond_param_data.DL_OnOff);
                data_dL_onoff.CopyTo(send_pakect_data.SendVariableData, COND_SET_DATA_DL_ONOFF_POINT);

                //DL_Threshold
                byte[] data_dL_theshold = BitConverter.GetBytes(set_cond_param_data.DL_Threshold);
                data_dL_theshold.CopyTo(send_pakect_data.SendVariableData, COND_SET_DATA_DL_THRESHOLD_POINT);

                //Da_OnOff
                byte[] data_da_onoff = BitConverter.GetBytes(set_cond_param_data.Da_OnOff);
                data_da_onoff.CopyTo(send_pakect_data.SendVariableData, COND_SET_DATA_DA_ONOFF_POINT);

                //Da_Threshold
                byte[] data_da_theshold = BitConverter.GetBytes(set_cond_param_data.Da_Threshold);
                data_da_theshold.CopyTo(send_pakect_data.SendVariableData, COND_SET_DATA_DA_THRESHOLD_POINT);

                //Db_OnOff
                byte[] data_db_onoff = BitConverter.GetBytes(set_cond_param_data.Db_OnOff);
                data_db_onoff.CopyTo(send_pakect_data.SendVariableData, COND_SET_DATA_DB_ONOFF_POINT);

                //Db_Threshold
                byte[] data_db_threshold = BitConverter.GetBytes(set_cond_param_data.Db_Threshold);
                data_db_threshold.CopyTo(send_pakect_data.SendVariableData, COND_SET_DATA_DB_THRESHOLD_POINT);

                //DC_OnOff
                byte[] data_dc_onoff = BitConverter.GetBytes(set_cond_param_data.DC_OnOff);
                data_dc_onoff.CopyTo(send_pakect_data.SendVariableData, COND_SET_DATA_DC_ONOFF_POINT);

                //DC_Threshold
                byte[] data_dc_threshold = BitConverter.GetBytes(set_cond_param_data.DC_Threshold);
                data_dc_threshold.CopyTo(send_pakect_data.SendVariableData, COND_SET_DATA_DC_THRESHOLD_POINT);

                //DH_OnOff
                byte[] data_dh_onoff = BitConverter.GetBytes(set_cond_param_data.DH_OnOff);
                data_dh_onoff.CopyTo(send_pakect_data.SendVariableData, COND_SET_DATA_DH_ONOFF_POINT);

                //DH_Threshold
                byte[] data_dh_threshold = BitConverter.GetBytes(set_cond_param_data.DH_Threshold);
                data_dh_threshold.CopyTo(send_pakect_data.SendVariableData, COND_SET_DATA_DH_THRESHOLD_POINT);

                // 比色データ
                //ColorMode
                // Cast to uint so the enum goes out as 4 bytes at offset 60.
                byte[] data_Color_Mode = BitConverter.GetBytes((uint)set_cond_param_data.ColorMode);
                data_Color_Mode.CopyTo(send_pakect_data.SendVariableData, COND_SET_DATA_COLOR_MODE_POINT);
            }
            else
            {
                //コマンドの設定
                send_pakect_data.SendFixData.ComandData = "DCPG";

                //可変長パラメタ総サイズ
                send_pakect_data.SendFixData.TotalDataSize = CONDITION_GET_SEND_DATA_SIZE;
                
                //可変長パラメタのサイズを再設定
                Array.Resize(ref send_pakect_data.SendVariableData, (int)send_pakect_data.SendFixData.TotalDataSize);

                //ConditionSelect
                send_pakect_data.SendVariableData = BitConverter.GetBytes(get_condition_select_data);
            }

            // Either branch leaves SendVariableData exactly TotalDataSize long. In set mode that
            // is the 64-byte array. In get mode it is the new 4-byte array from GetBytes, so
            // condition 2 goes out as 02 00 00 00 on a little-endian machine.
            return true;
        }

        /// <summary>
        /// The reference is stored rather than copied. After SetOption(null), the next set request
        /// fails when it reads the first field.
        /// </summary>
        public bool SetOption(ConditionParamData option)
        {
            set_cond_param_data = option;
            return true;
        }
        /// <summary>
        /// This stores the condition number that the get branch sends. Nothing is sent until
        /// SetSendPacketData runs.
        /// </summary>
        public bool GetOption(uint option)
        {
            get_condition_select_data = option;

            return true;
        }

        /// <summary>
        /// This picks the branch SetSendPacketData takes and returns true.
        /// </summary>
        public bool GetSetInfo(bool info)
        {
            Info = info;
            return true;
        }

        //存在しない条件データ受信対策
        public bool SetConditionData(byte[] condition_data)
        {
            return true;
        }

    }
}
