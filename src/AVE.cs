using System;
using System.Collections.Generic;
using System.Text;

namespace ObsaNo
{
    /// <summary>
    /// Builds the averaging set and get packets; the set payload is 8 bytes: on/off at offset 0 and
    /// the count at offset 4.
    /// </summary>
    public class Ave : Setting
    {
        /// <summary>
        /// These values are written as a 4-byte word at AVE_ONOFF_POINT.
        /// </summary>
        public const UInt32 AVE_ON = (UInt32)1;

        public const UInt32 AVE_OFF = (UInt32)0;

        /// <summary>
        /// 平均化データ送信サイズ
        /// </summary>
        private const UInt32 AVE_SET_SEND_TOTAL_SIZE = (UInt32)(4 + 4);

        /// <summary>
        /// 平均化データ受信サイズ
        /// </summary>
        private const UInt32 AVE_GET_SEND_TOTAL_SIZE = (UInt32)(0);

        /// <summary>
        /// AVE ON OFF ポイント
        /// </summary>
        public const int AVE_ONOFF_POINT = (int)0;

        /// <summary>
        /// 平均回数データポイント
        /// </summary>
        public const int AVE_NUM_OF_TIMES_POINT = (int)(4);

        /// <summary>
        /// 平均値ON OFF設定
        /// </summary>
        private UInt32 AveOnOffSetting;

        /// <summary>
        /// 平均回数設定
        /// </summary>
        private UInt32 AveNumberOfTimesSetting;

        /// <summary>
        /// 平均化情報取得
        /// </summary>
        private bool Info;

        /// <summary>
        /// セットパケットデータ作成
        /// </summary>
        /// <param name="send_pakect_data">送信パケットデータクラスインスタンス</param>
        /// <returns></returns>
        public bool SetSendPacketData(PacketDataControl send_pakect_data)
        {
            // With Info false, only the command and a zero size are written, and SendVariableData
            // is left as it is.
            if (Info == true)
            {
                /* 通知コマンド設定 */
                send_pakect_data.SendFixData.ComandData = ("DATS");
                /* 送信データサイズ */
                send_pakect_data.SendFixData.TotalDataSize = AVE_SET_SEND_TOTAL_SIZE;
                // The buffer must be 8 bytes before the two CopyTo calls, or writing at offset 4
                // would run past its end.
                Array.Resize(ref send_pakect_data.SendVariableData, (int)send_pakect_data.SendFixData.TotalDataSize);
                /* 平均化設定情報 */
                // GetBytes replaces the preallocated array, giving 4 bytes in host byte order.
                Byte[] ave_onoff = BitConverter.GetBytes(this.AveOnOffSetting);
                // Offset 0 matches AVE_ONOFF_POINT.
                ave_onoff.CopyTo(send_pakect_data.SendVariableData, 0);
                /* 平均化設定情報 */
                Byte[] ave_number_of_times = BitConverter.GetBytes(this.AveNumberOfTimesSetting);
                // Offset 4 matches AVE_NUM_OF_TIMES_POINT; the payload ends at byte 8.
                ave_number_of_times.CopyTo(send_pakect_data.SendVariableData, 4);
            }
            else
            {
                /* 取得コマンド設定 */
                send_pakect_data.SendFixData.ComandData = ("DATG");
                /* 送信データサイズ */
                send_pakect_data.SendFixData.TotalDataSize = AVE_GET_SEND_TOTAL_SIZE;
            }

            return true;
        }

        /// <summary>
        /// 平均化設定データ設定
        /// </summary>
        /// <param name="ave_onoff">平均化機能設定</param>
        /// <param name="ave_number_of_times">平均回数</param>
        /// <returns></returns>
        public bool SetOption(UInt32 ave_onoff, UInt32 ave_number_of_times)
        {
            // Neither value is range-checked here; both are sent exactly as stored.
            this.AveOnOffSetting = ave_onoff;
            this.AveNumberOfTimesSetting = ave_number_of_times;
            return true;
        }

        /// <summary>
        /// 設定情報設定
        /// </summary>
        /// <param name="info">true：通知 false：取得</param>
        /// <returns></returns>
        public bool GetSetInfo(bool info)
        {
            // true selects the set command and false the get command.
            this.Info = info;
            return true;
        }
    }
}
