/*
 * Builds the variable part of a "DTRE" packet that carries one trigger result for display on the
 * connected device. A caller fills a TriggerDispData, passes it in with SetOption, sets the send
 * flag with GetSetInfo(true), then calls SetSendPacketData, which sizes the packet's variable
 * buffer and writes each field at a fixed byte offset. The layout depends on ColorMode: UI and
 * UI_2 use a 172-byte layout with 12-byte strings, CCS an 84-byte layout, and every other mode a
 * 144-byte layout with 8-byte strings. All three layouts share the same first 16 bytes; numbers
 * are written as 4-byte UInt32 values in the machine's byte order and strings as unpadded ASCII.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace ObsaNo
{
    /// <summary>
    /// Holds one pending display record and a send flag; both persist between calls, so one
    /// instance can build the same packet again without being given the record again.
    /// </summary>
    public class TriggerResultDisplay : Setting
    {
        /// <summary>
        /// データ系サイズ定義
        /// </summary>
        public const int STR_SIZE  = 8;
        /// <summary>
        /// Numeric fields are 4 bytes wide, so the offsets from 72 to 140 step by 4, while the
        /// string offsets from 16 to 64 step by STR_SIZE (8).
        /// </summary>
        public const int DATA_SIZE = 4;

        /// <summary>
        /// Size of the default layout: the last field, LED_POINT at 140, plus its 4 bytes gives 144
        /// (0x90). Declared as byte, so it can hold no size above 255.
        /// </summary>
        private const byte	TRIGGERDISP_GET_SEND_TOTAL_SIZE   = 0x90;

        // 文字列
        public const int TRIGGER_SEND_INFO_POINT	  = 0;      //!< トリガー通知受信情報
        /// <summary>
        /// Together with TRIGGER_SEND_INFO_POINT these form the 16-byte header that is written for
        /// every ColorMode before the layout-specific part.
        /// </summary>
        public const int ERR_POINT	                  = 4;      //!< エラー判定
        public const int ERR_INFO_POINT	              = 8;      //!< エラー情報
        public const int SID_POINT                    = 12;

        /// <summary>
        /// Default-layout strings are three titles and four data texts in 8-byte slots, e.g.
        /// TITLE_2_POINT 24 = 16 + 8; a text longer than 8 ASCII bytes would run into the next
        /// slot.
        /// </summary>
        public const int TITLE_1_POINT                = 16;     //!< タイトル1
        public const int TITLE_2_POINT	              = 24;	    //!< タイトル2
        public const int TITLE_3_POINT	              = 32;	    //!< タイトル3
        
        public const int DATA_1_POINT                 = 40;     //!< データ1
        public const int DATA_2_POINT                 = 48;	    //!< データ2
        public const int DATA_3_POINT                 = 56;     //!< データ3
        public const int DATA_4_POINT                 = 64;	    //!< データ4

        // データ
        public const int TOLERANCE_1_POINT	          = 72;	    //!< 許容値1
        public const int TOLERANCE_2_POINT	          = 76;     //!< 許容値2
        public const int TOLERANCE_3_POINT            = 80;     //!< 許容値3
        public const int TOLERANCE_4_POINT            = 84;     //!< 許容値4

        public const int WRNG_1_POINT                 = 88;     //!< WRNG判定1
        public const int WRNG_2_POINT                 = 92;     //!< WRNG判定2
        public const int WRNG_3_POINT                 = 96;     //!< WRNG判定3
        public const int WRNG_4_POINT                 = 100;    //!< WRNG判定4

        public const int CNT_POINT                    = 104;    //!< 測定回数
        public const int AVE_CNT_POINT                = 108;    //!< 平均回数
        public const int THRESHOLD_POINT              = 112;    //!< 閾値
        public const int TOLERANCE_AVE_CONDITION_POINT = 116;   //!< 許容値判定条件

        public const int DATA_NO_1_POINT              = 120;    //!< データ番号1
        public const int DATA_NO_2_POINT              = 124;    //!< データ番号2
        public const int TIM_AVE_POINT                = 128;    //!< タクト平均値

        /// <summary>
        /// The last three words select the display area, buzzer and LED; LED_POINT 140 is the final
        /// field of the 144-byte default layout.
        /// </summary>
        public const int DISP_PART_POINT              = 132;    //!< 指示部ディスプレイ表示
        public const int BUZZ_POINT                   = 136;    //!< ブザー
        public const int LED_POINT                    = 140;    //!< LED

        
        /// <summary>
        /// Cast to UInt32 and written at offset 0 in every layout.
        /// </summary>
        public enum TRIGGER_INFO : int
        {
            TRIGGER_START = 0,
            TRIGGER_DISP  = 1,
            TRIGGER_END   = 2
        }

        public enum TRIGGER_MES_ERR : int
        {
            NONE = 0,
            NG   = 1
        }

        /// <summary>
        /// Cast to UInt32 and written at DISP_PART_POINT in the default layout and at
        /// EX_DISP_PART_POINT in the UI and CCS layouts. No member has the value 0, so a record
        /// whose disp_part is never set sends 0, which matches none of these.
        /// </summary>
        public enum DISP_PART : int
        {
            SCREEN_All  = 1,
            SCREEN_NUM  = 2,
            SCREEN_SIGN = 3,
            SCREEN_DATA = 4
        }

        /// <summary>
        /// TriggerDispData.buzz and led are UInt32, so the SOUND_TYPE and SIGN_TYPE constants below
        /// carry some of these values already cast for direct assignment.
        /// </summary>
        public enum TRIGGER_BUZZ : int
        {
            NONE    = 0,
            SHORT_1 = 1,
            SHORT_2 = 2,
            SHORT_3 = 3,
            LONG_1  = 4
        }

        public enum TRIGGER_LED : int
        {
            NONE    = 0,
            GREEN   = 1,
            BLUE    = 2,
            ORANGE  = 3
        }
        /// <summary>
        /// トリガー表示のブザー種別（TriggerDispData.buzz）
        /// </summary>
        public static class SOUND_TYPE
        {
            /// <summary>
            /// OK_SOUND equals SHORT_1 (1) and NG_SOUND equals SHORT_3 (3); typed UInt32 so they
            /// assign straight to TriggerDispData.buzz.
            /// </summary>
            public const UInt32 NONE_SOUND = (UInt32)TRIGGER_BUZZ.NONE;
            public const UInt32 OK_SOUND = (UInt32)TRIGGER_BUZZ.SHORT_1;
            public const UInt32 NG_SOUND = (UInt32)TRIGGER_BUZZ.SHORT_3;
        }

        /// <summary>
        /// トリガー表示のLED種別（TriggerDispData.led）
        /// </summary>
        public static class SIGN_TYPE
        {
            /// <summary>
            /// Only the none value (0) and an NG value equal to ORANGE (3) are given here; GREEN
            /// and BLUE have no constant.
            /// </summary>
            public const UInt32 NONE_SIGN = (UInt32)TRIGGER_LED.NONE;
            public const UInt32 NG_SIGN = (UInt32)TRIGGER_LED.ORANGE;
        }


        /// <summary>
        /// One display record. Not every field is sent in every layout: tolerance1-4, cnt, ave_cnt,
        /// threshole, tolerance_ave_cond, data_no2 and tim_ave go out only in the default layout;
        /// title4, title5, data5 and wrng5 only in UI/UI_2; db_name, near1 and near2 only in CCS.
        /// </summary>
        public class TriggerDispData
        {
            public TRIGGER_INFO trigger_info { get; set; }
            public UInt32  err { get; set; }
            public UInt32  err_info { get; set; }
            public MesDataBase.ScreenID sid { get; set; }

            public String  title1 { get; set; }
            public String  title2 { get; set; }
            public String  title3 { get; set; }
            public String  title4 { get; set; }
            public String  title5 { get; set; }

            public String  data1 { get; set; }
            public String  data2 { get; set; }
            public String  data3 { get; set; }
            public String  data4 { get; set; }
            public String  data5 { get; set; }

            public UInt32  tolerance1 { get; set; }
            public UInt32  tolerance2 { get; set; }
            public UInt32  tolerance3 { get; set; }
            public UInt32  tolerance4 { get; set; }

            public UInt32  wrng1 { get; set; }
            public UInt32  wrng2 { get; set; }
            public UInt32  wrng3 { get; set; }
            public UInt32  wrng4 { get; set; }
            public UInt32  wrng5 { get; set; }

            public UInt32      cnt { get; set; }
            public UInt32      ave_cnt { get; set; }
            public UInt32      threshole { get; set; }
            public UInt32      tolerance_ave_cond { get; set; }

            public UInt32      data_no1 { get; set; }
            public UInt32      data_no2 { get; set; }
            public UInt32      tim_ave { get; set; }

            public DISP_PART   disp_part { get; set; }
            public UInt32      buzz { get; set; }
            public UInt32      led { get; set; }

            public String      db_name { get; set; }
            public UInt32      near1 { get; set; }
            public UInt32      near2 { get; set; }

            /// <summary>
            /// Selects both the buffer size and the field layout in SetSendPacketData; any value
            /// other than UI, UI_2 and CCS gets the 144-byte default layout.
            /// </summary>
            public COLOR_MODE   ColorMode { get; set; }

            /// <summary>
            /// Strings start empty rather than null because Encoding.ASCII.GetBytes throws on a
            /// null string; numeric and enum fields stay 0.
            /// </summary>
            public TriggerDispData()
            {
                title1 = "";
                title2 = "";
                title3 = "";
                title4 = "";
                title5 = "";

                data1 = "";
                data2 = "";
                data3 = "";
                data4 = "";
                data5 = "";

                db_name = "";
            }
        }

        /// <summary>
        /// Send flag set by GetSetInfo; it is false by default, so SetSendPacketData builds nothing
        /// until GetSetInfo(true) has been called.
        /// </summary>
        private bool Info;

        /// <summary>
        /// Starts as an empty record so SetSendPacketData works before SetOption has been called;
        /// SetOption replaces it.
        /// </summary>
        private TriggerDispData triggerDispData = new TriggerDispData();

        public TriggerResultDisplay()
        {
        }

        /// <summary>
        /// Returns false without touching the packet when Info is false; otherwise sets the
        /// command, size and buffer and returns true.
        /// </summary>
        public bool SetSendPacketData(PacketDataControl send_pakect_data)
        {
            if(Info == true)
            {
                // コマンドデータ
                send_pakect_data.SendFixData.ComandData = "DTRE";           // 変更時は定義もチェック

                // The size chosen here must agree with the switch below: UI/UI_2 give 172, CCS
                // gives 84, and anything else gives 144, which is also the mode set that the
                // switch's default case writes.
                if( triggerDispData.ColorMode == COLOR_MODE.UI ||
                    triggerDispData.ColorMode == COLOR_MODE.UI_2 )
                {
                    send_pakect_data.SendFixData.TotalDataSize = UI_TRIGGERDISP_GET_SEND_TOTAL_SIZE;
                }
                else  if( triggerDispData.ColorMode == COLOR_MODE.CCS)
                {
                    send_pakect_data.SendFixData.TotalDataSize = CCS_TRIGGERDISP_GET_SEND_TOTAL_SIZE;
                }
                else
                {
                    send_pakect_data.SendFixData.TotalDataSize = TRIGGERDISP_GET_SEND_TOTAL_SIZE;
                }

                // The buffer becomes exactly TotalDataSize bytes; every CopyTo below must end
                // inside it, otherwise CopyTo throws ArgumentException.
                Array.Resize(ref send_pakect_data.SendVariableData, (int)send_pakect_data.SendFixData.TotalDataSize );

                // データ格納
                // 共通部分
                {
                    // Header shared by all layouts: four UInt32 words at 0, 4, 8 and 12. Enums are
                    // cast to UInt32 so that BitConverter yields exactly 4 bytes for each.
                    byte[] buff_trigger_info = BitConverter.GetBytes( (UInt32)triggerDispData.trigger_info );
                    buff_trigger_info.CopyTo(send_pakect_data.SendVariableData, TRIGGER_SEND_INFO_POINT);

                    byte[] buff_err = BitConverter.GetBytes(triggerDispData.err);
                    buff_err.CopyTo(send_pakect_data.SendVariableData, ERR_POINT);

                    byte[] buff_err_info = BitConverter.GetBytes(triggerDispData.err_info);
                    buff_err_info.CopyTo(send_pakect_data.SendVariableData, ERR_INFO_POINT);

                    byte[] buff_sid = BitConverter.GetBytes( (UInt32)triggerDispData.sid );
                    buff_sid.CopyTo(send_pakect_data.SendVariableData, SID_POINT);
                }

                // 個別部分
                switch (triggerDispData.ColorMode)
                {
                    // The default label shares this block, so any ColorMode besides UI, UI_2 and
                    // CCS gets this layout, matching the 144-byte size chosen above.
                    default:        // F-LEVEL向け処理
                    case COLOR_MODE.BCU:
                    case COLOR_MODE.BCU_Lab:
                        {
                            // ASCII text is copied without padding or truncation: a shorter text
                            // leaves the rest of its 8-byte slot as it was, a longer one writes
                            // into the following slot, and Encoding.ASCII turns non-ASCII
                            // characters into '?'.
                            byte[] buff_title_1 = Encoding.ASCII.GetBytes(triggerDispData.title1);
                            buff_title_1.CopyTo(send_pakect_data.SendVariableData, TITLE_1_POINT);

                            byte[] buff_title_2 = Encoding.ASCII.GetBytes(triggerDispData.title2);
                            buff_title_2.CopyTo(send_pakect_data.SendVariableData, TITLE_2_POINT);

                            byte[] buff_title_3 = Encoding.ASCII.GetBytes(triggerDispData.title3);
                            buff_title_3.CopyTo(send_pakect_data.SendVariableData, TITLE_3_POINT);

                            byte[] buff_data_1 = Encoding.ASCII.GetBytes(triggerDispData.data1);
                            buff_data_1.CopyTo(send_pakect_data.SendVariableData, DATA_1_POINT);

                            byte[] buff_data_2 = Encoding.ASCII.GetBytes(triggerDispData.data2);
                            buff_data_2.CopyTo(send_pakect_data.SendVariableData, DATA_2_POINT);

                            byte[] buff_data_3 = Encoding.ASCII.GetBytes(triggerDispData.data3);
                            buff_data_3.CopyTo(send_pakect_data.SendVariableData, DATA_3_POINT);

                            byte[] buff_data_4 = Encoding.ASCII.GetBytes(triggerDispData.data4);
                            buff_data_4.CopyTo(send_pakect_data.SendVariableData, DATA_4_POINT);

                            // Numeric block from offset 72, 4 bytes each: four tolerances, four
                            // WRNG words, then count, average count, threshold, condition, two
                            // data numbers and the timing average.
                            byte[] buff_tolerance_1 = BitConverter.GetBytes(triggerDispData.tolerance1);
                            buff_tolerance_1.CopyTo(send_pakect_data.SendVariableData, TOLERANCE_1_POINT);

                            byte[] buff_tolerance_2 = BitConverter.GetBytes(triggerDispData.tolerance2);
                            buff_tolerance_2.CopyTo(send_pakect_data.SendVariableData, TOLERANCE_2_POINT);

                            byte[] buff_tolerance_3 = BitConverter.GetBytes(triggerDispData.tolerance3);
                            buff_tolerance_3.CopyTo(send_pakect_data.SendVariableData, TOLERANCE_3_POINT);

                            byte[] buff_tolerance_4 = BitConverter.GetBytes(triggerDispData.tolerance4);
                            buff_tolerance_4.CopyTo(send_pakect_data.SendVariableData, TOLERANCE_4_POINT);

                            byte[] buff_wrng_1 = BitConverter.GetBytes(triggerDispData.wrng1);
                            buff_wrng_1.CopyTo(send_pakect_data.SendVariableData, WRNG_1_POINT);

                            byte[] buff_wrng_2 = BitConverter.GetBytes(triggerDispData.wrng2);
                            buff_wrng_2.CopyTo(send_pakect_data.SendVariableData, WRNG_2_POINT);

                            byte[] buff_wrng_3 = BitConverter.GetBytes(triggerDispData.wrng3);
                            buff_wrng_3.CopyTo(send_pakect_data.SendVariableData, WRNG_3_POINT);

                            byte[] buff_wrng_4 = BitConverter.GetBytes(triggerDispData.wrng4);
                            buff_wrng_4.CopyTo(send_pakect_data.SendVariableData, WRNG_4_POINT);

                            byte[] buff_cnt = BitConverter.GetBytes(triggerDispData.cnt);
                            buff_cnt.CopyTo(send_pakect_data.SendVariableData, CNT_POINT);

                            byte[] buff_ave_cnt = BitConverter.GetBytes(triggerDispData.ave_cnt);
                            buff_ave_cnt.CopyTo(send_pakect_data.SendVariableData, AVE_CNT_POINT);

                            byte[] buff_threshole = BitConverter.GetBytes(triggerDispData.threshole);
                            buff_threshole.CopyTo(send_pakect_data.SendVariableData, THRESHOLD_POINT);

                            byte[] buff_tolerance_ave_cond = BitConverter.GetBytes(triggerDispData.tolerance_ave_cond);
                            buff_tolerance_ave_cond.CopyTo(send_pakect_data.SendVariableData, TOLERANCE_AVE_CONDITION_POINT);

                            byte[] buff_data_no1 = BitConverter.GetBytes(triggerDispData.data_no1);
                            buff_data_no1.CopyTo(send_pakect_data.SendVariableData, DATA_NO_1_POINT);

                            byte[] buff_data_no2 = BitConverter.GetBytes(triggerDispData.data_no2);
                            buff_data_no2.CopyTo(send_pakect_data.SendVariableData, DATA_NO_2_POINT);

                            byte[] buff_tim_ave = BitConverter.GetBytes(triggerDispData.tim_ave);
                            buff_tim_ave.CopyTo(send_pakect_data.SendVariableData, TIM_AVE_POINT);

                            // The final three words end at 140 + 4 = 144, the last byte of the
                            // default buffer.
                            byte[] buff_disp_part = BitConverter.GetBytes((UInt32)triggerDispData.disp_part);
                            buff_disp_part.CopyTo(send_pakect_data.SendVariableData,DISP_PART_POINT);

                            byte[] buff_buzz = BitConverter.GetBytes(triggerDispData.buzz);
                            buff_buzz.CopyTo(send_pakect_data.SendVariableData, BUZZ_POINT);

                            byte[] buff_led = BitConverter.GetBytes(triggerDispData.led);
                            buff_led.CopyTo(send_pakect_data.SendVariableData, LED_POINT);
                        }
                        break;

                    // The UI layout keeps the 16-byte header, then four words at 16, 20, 24 and
                    // 28, then five 12-byte titles and five 12-byte data texts, then five WRNG
                    // words ending at 168 + 4 = 172.
                    case COLOR_MODE.UI:         // フォロー向け　ボディ
                    case COLOR_MODE.UI_2:       // フォロー向け　ボディ
                        {
                            // TITLE_1_POINT and TITLE_2_POINT used here equal EX_DATA_NO_1_POINT
                            // (16) and EX_BUZZ_POINT (24), so these words land in the extended
                            // header, not in a title slot.
                            byte[] buff_data_no1 = BitConverter.GetBytes(triggerDispData.data_no1);
                            buff_data_no1.CopyTo(send_pakect_data.SendVariableData, TITLE_1_POINT);

                            byte[] buff_disp_part = BitConverter.GetBytes((UInt32)triggerDispData.disp_part);
                            buff_disp_part.CopyTo(send_pakect_data.SendVariableData, EX_DISP_PART_POINT);

                            byte[] buff_buzz = BitConverter.GetBytes(triggerDispData.buzz);
                            buff_buzz.CopyTo(send_pakect_data.SendVariableData, TITLE_2_POINT);

                            byte[] buff_led = BitConverter.GetBytes(triggerDispData.led);
                            buff_led.CopyTo(send_pakect_data.SendVariableData, EX_LED_POINT);

                            // Titles start at 32 and step by EX_STR_SIZE (12): 32, 44, 56, 68, 80.
                            // Each text must fit in 12 ASCII bytes to stay out of the next slot.
                            byte[] buff_title_1 = Encoding.ASCII.GetBytes(triggerDispData.title1);
                            buff_title_1.CopyTo(send_pakect_data.SendVariableData, UI_TITLE_1_POINT);

                            byte[] buff_title_2 = Encoding.ASCII.GetBytes(triggerDispData.title2);
                            buff_title_2.CopyTo(send_pakect_data.SendVariableData, UI_TITLE_2_POINT);

                            byte[] buff_title_3 = Encoding.ASCII.GetBytes(triggerDispData.title3);
                            buff_title_3.CopyTo(send_pakect_data.SendVariableData, UI_TITLE_3_POINT);

                            byte[] buff_title_4 = Encoding.ASCII.GetBytes(triggerDispData.title4);
                            buff_title_4.CopyTo(send_pakect_data.SendVariableData, UI_TITLE_4_POINT);

                            byte[] buff_title_5 = Encoding.ASCII.GetBytes(triggerDispData.title5);
                            buff_title_5.CopyTo(send_pakect_data.SendVariableData, UI_TITLE_5_POINT);

                            byte[] buff_data_1 = Encoding.ASCII.GetBytes(triggerDispData.data1);
                            buff_data_1.CopyTo(send_pakect_data.SendVariableData, UI_DATA_1_POINT);

                            byte[] buff_data_2 = Encoding.ASCII.GetBytes(triggerDispData.data2);
                            buff_data_2.CopyTo(send_pakect_data.SendVariableData, UI_DATA_2_POINT);

                            byte[] buff_data_3 = Encoding.ASCII.GetBytes(triggerDispData.data3);
                            buff_data_3.CopyTo(send_pakect_data.SendVariableData, UI_DATA_3_POINT);

                            byte[] buff_data_4 = Encoding.ASCII.GetBytes(triggerDispData.data4);
                            buff_data_4.CopyTo(send_pakect_data.SendVariableData, UI_DATA_4_POINT);

                            byte[] buff_data_5 = Encoding.ASCII.GetBytes(triggerDispData.data5);
                            buff_data_5.CopyTo(send_pakect_data.SendVariableData, UI_DATA_5_POINT);

                            // The WRNG words follow the last data slot: 140 + 12 = 152, then every
                            // 4 bytes up to 168.
                            byte[] buff_wrng_1 = BitConverter.GetBytes(triggerDispData.wrng1);
                            buff_wrng_1.CopyTo(send_pakect_data.SendVariableData, UI_WRNG_1_POINT);

                            byte[] buff_wrng_2 = BitConverter.GetBytes(triggerDispData.wrng2);
                            buff_wrng_2.CopyTo(send_pakect_data.SendVariableData, UI_WRNG_2_POINT);

                            byte[] buff_wrng_3 = BitConverter.GetBytes(triggerDispData.wrng3);
                            buff_wrng_3.CopyTo(send_pakect_data.SendVariableData, UI_WRNG_3_POINT);

                            byte[] buff_wrng_4 = BitConverter.GetBytes(triggerDispData.wrng4);
                            buff_wrng_4.CopyTo(send_pakect_data.SendVariableData, UI_WRNG_4_POINT);

                            byte[] buff_wrng_5 = BitConverter.GetBytes(triggerDispData.wrng5);
                            buff_wrng_5.CopyTo(send_pakect_data.SendVariableData, UI_WRNG_5_POINT);
                        }
                        break;

                    // CCS uses the same extended header at 16 to 28, then three 12-byte strings
                    // (database name and two data texts) at 32, 44 and 56, then four words from 68
                    // to 80, ending at 84.
                    case COLOR_MODE.CCS:       // フォロー向け　CCS
                        {
                            byte[] buff_data_no1 = BitConverter.GetBytes(triggerDispData.data_no1);
                            buff_data_no1.CopyTo(send_pakect_data.SendVariableData, TITLE_1_POINT);

                            byte[] buff_disp_part = BitConverter.GetBytes((UInt32)triggerDispData.disp_part);
                            buff_disp_part.CopyTo(send_pakect_data.SendVariableData, EX_DISP_PART_POINT);

                            byte[] buff_buzz = BitConverter.GetBytes(triggerDispData.buzz);
                            buff_buzz.CopyTo(send_pakect_data.SendVariableData, TITLE_2_POINT);

                            byte[] buff_led = BitConverter.GetBytes(triggerDispData.led);
                            buff_led.CopyTo(send_pakect_data.SendVariableData, EX_LED_POINT);

                            byte[] buff_db_name = Encoding.ASCII.GetBytes(triggerDispData.db_name);
                            buff_db_name.CopyTo(send_pakect_data.SendVariableData, CCS_DATA_BASE_NAME_POINT);

                            byte[] buff_data1 = Encoding.ASCII.GetBytes(triggerDispData.data1);
                            buff_data1.CopyTo(send_pakect_data.SendVariableData, CCS_BEST_DATA_POINT);

                            byte[] buff_data2 = Encoding.ASCII.GetBytes(triggerDispData.data2);
                            buff_data2.CopyTo(send_pakect_data.SendVariableData, CCS_SECOND_DATA_POINT);

                            // The near and wrng words sit at 68, 72, 76 and 80; the last one ends
                            // at 84, the CCS buffer size.
                            byte[] buff_near1 = BitConverter.GetBytes(triggerDispData.near1);
                            buff_near1.CopyTo(send_pakect_data.SendVariableData, CCS_BEST_NEAR_POINT);

                            byte[] buff_near2 = BitConverter.GetBytes(triggerDispData.near2);
                            buff_near2.CopyTo(send_pakect_data.SendVariableData, CCS_SECOND_NEAR_POINT);

                            byte[] buff_wrng1 = BitConverter.GetBytes(triggerDispData.wrng1);
                            buff_wrng1.CopyTo(send_pakect_data.SendVariableData, CCS_BEST_WRNG_POINT);

                            byte[] buff_wrng2 = BitConverter.GetBytes(triggerDispData.wrng2);
                            buff_wrng2.CopyTo(send_pakect_data.SendVariableData, CCS_SECOND_WRNG_POINT);
                        }
                        break;
                }
            }
            else
            {
                // エラー
                return false;
            }

            return true;
        }

        /// <summary>
        /// Keeps the caller's object itself, not a copy, so changes made to it later show up in the
        /// next SetSendPacketData; always returns true.
        /// </summary>
        public bool SetOption(TriggerDispData trigger_disp_data_)
        {
            triggerDispData = trigger_disp_data_;

            return true;
        }

        /// <summary>
        /// Only stores the flag; pass true before SetSendPacketData or that call returns false.
        /// Always returns true.
        /// </summary>
        public bool GetSetInfo(bool info)
        {
            Info = info;

            return true;
        }

        #region 拡張定義系構造体定義

        /// <summary>
        /// Sizes of the extended layouts: UI ends at UI_WRNG_5_POINT 168 + 4 = 172, and CCS ends at
        /// CCS_SECOND_WRNG_POINT 80 + 4 = 84.
        /// </summary>
        private const byte UI_TRIGGERDISP_GET_SEND_TOTAL_SIZE	= 172;
        private const byte CCS_TRIGGERDISP_GET_SEND_TOTAL_SIZE	= 84;

        /// <summary>
        /// String width in the UI and CCS layouts, compared with STR_SIZE 8 in the default layout.
        /// </summary>
        public const int EX_STR_SIZE          = 12;
        /// <summary>
        /// Extended header after the common 16 bytes; the UI and CCS layouts write these four words
        /// at the same offsets.
        /// </summary>
        public const int EX_DATA_NO_1_POINT	  = 16;	    //!< データ番号1
        public const int EX_DISP_PART_POINT	  = 20;	    //!< 指示部ディスプレイ表示
        public const int EX_BUZZ_POINT        = 24;	    //!< ブザー
        public const int EX_LED_POINT         = 28;	    //!< LED

        // FollowValの場合、開始ポイントが変更になる
        public const int UI_TITLE_1_POINT     = 32;	    //!< タイトル1
        public const int UI_TITLE_2_POINT     = 44;	    //!< タイトル2
        public const int UI_TITLE_3_POINT     = 56;	    //!< タイトル3
        public const int UI_TITLE_4_POINT     = 68;     //!< タイトル4
        public const int UI_TITLE_5_POINT     = 80;     //!< タイトル5

        public const int UI_DATA_1_POINT      = 92;     //!< データ1
        public const int UI_DATA_2_POINT      = 104;	//!< データ2
        public const int UI_DATA_3_POINT      = 116;     //!< データ3
        public const int UI_DATA_4_POINT      = 128;	//!< データ4
        public const int UI_DATA_5_POINT      = 140;	//!< データ5

        // データ
        public const int UI_WRNG_1_POINT      = 152;     //!< WRNG判定1
        public const int UI_WRNG_2_POINT      = 156;     //!< WRNG判定2
        public const int UI_WRNG_3_POINT      = 160;     //!< WRNG判定3
        public const int UI_WRNG_4_POINT      = 164;     //!< WRNG判定4
        public const int UI_WRNG_5_POINT      = 168;     //!< WRNG判定5

        /// <summary>
        /// CCS offsets overlap the UI ones from 32 on; each packet gets only one layout, chosen by
        /// ColorMode.
        /// </summary>
        public const int CCS_DATA_BASE_NAME_POINT = 32; //!< データベース・名称
        public const int CCS_BEST_DATA_POINT      = 44; //!< ベスト・データ
        public const int CCS_SECOND_DATA_POINT    = 56; //!< セカンド・データ
        public const int CCS_BEST_NEAR_POINT      = 68; //!< ベスト・近接スポット
        public const int CCS_SECOND_NEAR_POINT    = 72; //!< セカンド・近接スポット
        public const int CCS_BEST_WRNG_POINT      = 76; //!< ベスト・WRNG
        public const int CCS_SECOND_WRNG_POINT    = 80; //!< セカンド・WRNG

        #endregion
    }
}
