/*
 * Builds the clock command packet in one of two modes chosen by GetSetInfo. With the flag true it
 * writes the stored date and time as six 4-byte integers in a 24-byte "DDTS" payload. Otherwise it
 * sends "DDTG" with a total size of 0. SetOption must run before a set request so that date_time
 * holds the value to send; if it is never called, the fields of the default DateTime are sent.
 */
using System;
using System.Text;
using System.Windows;

namespace ObsaNo
{

    public class Clock : Setting
    {
        const uint CLOCK_SET_SEND_TOTAL_SIZE = 24;
        const uint CLOCK_GET_SEND_TOTAL_SIZE = 0;

        /// <summary>
        /// Byte offsets into the 24-byte payload are six 4-byte fields placed back to back, so the
        /// last field at 20 ends exactly at CLOCK_SET_SEND_TOTAL_SIZE.
        /// </summary>
        public const int CLOCK_YEAR_POINT = 0;
        public const int CLOCK_MONTH_POINT = 4;
        public const int CLOCK_DAY_POINT = 8;
        public const int CLOCK_HOUR_POINT = 12;
        public const int CLOCK_MIN_POINT = 16;
        public const int CLOCK_SEC_POINT = 20;

        DateTime date_time;

        private bool Info;

        //Constructor
        public Clock()
        {
        }

        /// <param name="send_pakect_data">
        /// 送信データパケット
        /// </param>
        public bool SetSendPacketData(PacketDataControl send_pakect_data)
        {
            // Only the set branch resizes SendVariableData. The get branch changes only the
            // command and the size and leaves the array it finds.
            if (Info == true) {
                //コマンドの設定
                send_pakect_data.SendFixData.ComandData = "DDTS";

                //可変長パラメタ総サイズ
                send_pakect_data.SendFixData.TotalDataSize = CLOCK_SET_SEND_TOTAL_SIZE;
                // Resizing to TotalDataSize (24) makes room for all six CopyTo calls below, and
                // each call overwrites its own 4 bytes.
                Array.Resize(ref send_pakect_data.SendVariableData, (int)send_pakect_data.SendFixData.TotalDataSize);
                

                //year
                

                byte[] data_year = BitConverter.GetBytes(date_time.Year);
                // Each DateTime part is an int, so GetBytes yields 4 bytes in machine order. For
                // example, month 12 on a little-endian machine becomes 0C 00 00 00 at offset 4.
                data_year.CopyTo(send_pakect_data.SendVariableData, CLOCK_YEAR_POINT);

                //month
                byte[] data_month = BitConverter.GetBytes(date_time.Month);
                data_month.CopyTo(send_pakect_data.SendVariableData, CLOCK_MONTH_POINT);

                //day
                byte[] data_day = BitConverter.GetBytes(date_time.Day);
                data_day.CopyTo(send_pakect_data.SendVariableData, CLOCK_DAY_POINT);

                //hour
                byte[] data_hour = BitConverter.GetBytes(date_time.Hour);
                data_hour.CopyTo(send_pakect_data.SendVariableData, CLOCK_HOUR_POINT);

                //min
                byte[] data_min = BitConverter.GetBytes(date_time.Minute);
                data_min.CopyTo(send_pakect_data.SendVariableData, CLOCK_MIN_POINT);

                //sec
                byte[] data_sec = BitConverter.GetBytes(date_time.Second);
                data_sec.CopyTo(send_pakect_data.SendVariableData, CLOCK_SEC_POINT);
                
            }
            else {
                //コマンドの設定
                send_pakect_data.SendFixData.ComandData = "DDTG";

                //可変長パラメタ総サイズ
                send_pakect_data.SendFixData.TotalDataSize = CLOCK_GET_SEND_TOTAL_SIZE;
            }

            return true;
        }

        public bool SetOption(DateTime _date_time)
        {
            // The value is stored as given and is only read when the next set request is built.
            date_time = _date_time;
            return true;
        }
        public bool GetSetInfo(bool info)
        {
            Info = info;
            return true;
        }
        //Cloack同期確認(CR-X+)
        public bool CheckClock(DateTime date_time)
        {
            return true;
        }
    }
}
