/*
 * Builds the variable part of a packet that either stores one user index pattern ("DUIS") or
 * requests one ("DUIG"). A caller sets the record with SetOption and the direction with
 * GetSetInfo, then calls SetSendPacketData. The store packet is a 28-byte header holding the
 * pattern, a registration flag, an on/off flag, an 8-byte name and two length words. The
 * calculation expression and then the class expression follow it, each taking as many bytes as its
 * length word says. The request packet holds only the pattern number.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace ObsaNo
{
    public class UserIndex : Setting
    {
        private const int  GET_SEND_TOTAL_SIZE = 0x04;

        /// <summary>
        /// PTN_1 to PTN_5 are sent as 0 to 4; MAX_PTN (5) is the number of patterns.
        /// </summary>
        public enum PATTERN : int
        {
            PTN_1    = 0,
            PTN_2    = 1,
            PTN_3    = 2,
            PTN_4    = 3,
            PTN_5    = 4,
            MAX_PTN  = 5,
        }

        public enum REGIST : int
        {
            NO = 0,
            OK = 1
        }

        public enum EXECUTE : int
        {
            OFF = 0,
            ON  = 1,
        }

        /// <summary>
        /// Same values as EXECUTE.OFF and EXECUTE.ON, typed as uint.
        /// </summary>
        public const uint UI_PATTERN_OFF = 0;
        public const uint UI_PATTERN_ON  = 1;

	    /// <summary>
	    /// DUIS offsets: words at 0, 4 and 8, the name from 12 up to 20, the two length words at 20
	    /// and 24, and the expressions from 28.
	    /// </summary>
	    public const int SET_PATTERN     = 0;
	    public const int SET_REGIST      = 4;
	    public const int SET_ON_OFF      = 8;
	    public const int SET_NAME        = 12;
        
        public const int SET_EXP_SIZE    = 20;
        public const int SET_CLASS_EXP_SIZE = 24;
	    public const int SET_EXP         = 28;


        /// <summary>
        /// Each GET_ offset is its SET_ counterpart minus 4, giving the same fields without the
        /// leading pattern word.
        /// </summary>
        public const int GET_REGIST      = 0;
	    public const int GET_ON_OFF      = 4;
	    public const int GET_NAME        = 8;

	    public const int GET_EXP_SIZE	 = 16;
        public const int GET_CLASS_EXP_SIZE = 20;
        public const int GET_EXP         = 24;

        public class UserIndexInfo
        {
            public PATTERN  pattern { get; set; }
            public REGIST   regist { get; set; }
            public EXECUTE  on_off { get; set; }
            public String   index_name { get; set; }
            public UInt32   calc_exp_size  { get; set; }
            public String   calc_exp { get; set; }
            public UInt32   class_exp_size  { get; set; }
            public String   class_exp { get; set; }

            public const int INDEX_NAME_SIZE	= 8;

            public UserIndexInfo()
            {
                pattern         = PATTERN.PTN_1;
                regist = REGIST.NO;
                on_off = EXECUTE.OFF;
                index_name      = "";
                calc_exp_size   = 0;
                calc_exp        = "";
                class_exp_size  = 0;
                class_exp       = "";
            }

            /// <summary>
            /// Shallow copy; every member is an enum, a number or an immutable string, so the copy
            /// shares nothing that can change.
            /// </summary>
            public UserIndexInfo Clone()
            {
                return (UserIndexInfo)this.MemberwiseClone();
            }
        }

        /// <summary>
        /// Created in the constructor so SetSendPacketData never sees null before SetOption is
        /// called.
        /// </summary>
        private UserIndexInfo user_index_info;

        /// <summary>
        /// true selects the DUIS store packet; false, the default, selects the DUIG request.
        /// </summary>
        private bool Info;

        public UserIndex()
        {
            user_index_info = new UserIndexInfo();
        }

        public bool SetSendPacketData(PacketDataControl send_pakect_data)
        {
            if(Info == true)
            {
                send_pakect_data.SendFixData.ComandData = "DUIS";           // 変更時は定義もチェック
                // The size comes from the length words, not from the strings: calc_exp_size 10 and
                // class_exp_size 6 give 28 + 10 + 6 = 44, with class_exp placed at 38. Each length
                // word must cover its string's ASCII bytes, or the copy runs into the next
                // expression or past the buffer, where CopyTo throws.
                send_pakect_data.SendFixData.TotalDataSize =  (uint)(SET_EXP + user_index_info.calc_exp_size + user_index_info.class_exp_size);

                Array.Resize(ref send_pakect_data.SendVariableData, (int)send_pakect_data.SendFixData.TotalDataSize );

                { 
                    byte[] buff_pattern      = BitConverter.GetBytes((UInt32)user_index_info.pattern);
                    buff_pattern.CopyTo(send_pakect_data.SendVariableData, SET_PATTERN);
                }

                {
                    byte[] buff_regist      = BitConverter.GetBytes((UInt32)user_index_info.regist);
                    buff_regist.CopyTo(send_pakect_data.SendVariableData, SET_REGIST);
                }
                
                {
                    byte[] buff_on_off      = BitConverter.GetBytes((UInt32)user_index_info.on_off);
                    buff_on_off.CopyTo(send_pakect_data.SendVariableData, SET_ON_OFF);
                }

                {
                    // At most INDEX_NAME_SIZE (8) ASCII bytes of the index name are copied, so the
                    // name stays within its field and ends before the size field at 20.
                    byte[] buff_index_name   = Encoding.ASCII.GetBytes(user_index_info.index_name);
                    Array.Copy(buff_index_name, 0, send_pakect_data.SendVariableData, SET_NAME, Math.Min(buff_index_name.Length, UserIndexInfo.INDEX_NAME_SIZE));
                }

                {
                    byte[] buff_exp_size   = BitConverter.GetBytes(user_index_info.calc_exp_size);
                    buff_exp_size.CopyTo(send_pakect_data.SendVariableData, SET_EXP_SIZE);
                }

                {
                    byte[] buff_class_exp_size   = BitConverter.GetBytes(user_index_info.class_exp_size);
                    buff_class_exp_size.CopyTo(send_pakect_data.SendVariableData, SET_CLASS_EXP_SIZE);
                }

                {
                    byte[] buff_exp   = Encoding.ASCII.GetBytes(user_index_info.calc_exp);
                    buff_exp.CopyTo(send_pakect_data.SendVariableData, SET_EXP);
                }

                {
                    byte[] buff_exp   = Encoding.ASCII.GetBytes(user_index_info.class_exp);
                    // Placed right after the calculation expression, so this offset depends on
                    // calc_exp_size, not on calc_exp's real length.
                    buff_exp.CopyTo(send_pakect_data.SendVariableData, SET_EXP + user_index_info.calc_exp_size);
                }
            }
            else
            {
                // Request form: 4 bytes carrying only the pattern number at offset 0.
                send_pakect_data.SendFixData.ComandData = "DUIG";               // 変更時は定義もチェック
                send_pakect_data.SendFixData.TotalDataSize = GET_SEND_TOTAL_SIZE;

                Array.Resize(ref send_pakect_data.SendVariableData, (int)send_pakect_data.SendFixData.TotalDataSize );

                // データ格納
                {

                    byte[] buff_pattern = BitConverter.GetBytes((UInt32)user_index_info.pattern);
                    buff_pattern.CopyTo(send_pakect_data.SendVariableData, 0);
                }
            }

            return true;
        }

        /// <summary>
        /// Keeps the caller's object itself, so later edits to it change the next packet; always
        /// returns true.
        /// </summary>
        public bool SetOption(UserIndexInfo user_index_info_)
        {
            user_index_info = user_index_info_;

            return true;
        }

        public bool GetSetInfo(bool info)
        {
            Info = info;

            return true;
        }
    }
}
