/*
 * Builds the device packet for the auto power-off setting in one of two forms, chosen by Info. The
 * notify form (command DPOS) carries the stored minutes value as 4 bytes, and the get form
 * (command DPOG) has no payload. Callers store the value with SetOption and pick the form with
 * GetSetInfo, both before calling SetSendPacketData. Info starts false, so an instance that never
 * got GetSetInfo(true) builds the get form.
 */
using System;
using System.Text;

namespace ObsaNo
{
    /// <summary>
    /// 自動電源OFFクラス
    /// </summary>
    public class AutoPowerOff : Setting
    {
        /// <summary>
        /// 自動電源OFFデータ送信サイズ
        /// </summary>
        private const byte AUTO_POWER_OFF_SET_SEND_TOTAL_SIZE = 4;

        /// <summary>
        /// 自動電源OFFデータ受信サイズ
        /// </summary>
        private const byte AUTO_POWER_OFF_GET_SEND_TOTAL_SIZE = 0;

        /// <summary>
        /// AUTO_POWER_OFF_NONE
        /// </summary>
        public const byte AUTO_POWER_OFF_NONE = 0;

        /// <summary>
        /// AUTO_POWER_OFF_10
        /// </summary>
        public const byte AUTO_POWER_OFF_10 = 10;

        /// <summary>
        /// AUTO_POWER_OFF_30 
        /// </summary>
        public const byte AUTO_POWER_OFF_30 = 30;

        /// <summary>
        /// AUTO_POWER_OFF_60 
        /// </summary>
        public const byte AUTO_POWER_OFF_60 = 60;
        /// <summary>
        /// 自動電源OFF時間（分）
        /// </summary>
        public enum POWER_OFF_TIME : uint
        {
            /// <summary>
            /// Values are minutes, with 0 meaning the function is off; the byte constants widen to
            /// uint here.
            /// </summary>
            OFF = AUTO_POWER_OFF_NONE,
            MIN_10 = AUTO_POWER_OFF_10,
            MIN_30 = AUTO_POWER_OFF_30,
            MIN_60 = AUTO_POWER_OFF_60
        }


        /// <summary>
        ///  自動電源OFF設定
        /// </summary>
        private UInt32 AutoPowerOffSetting;

        /// <summary>
        /// 自動電源OFF情報取得
        /// </summary>
        private bool Info;

        /// <summary>
        /// セットパケットデータ作成
        /// </summary>
        /// <param name="send_pakect_data">送信パケットデータクラスインスタンス</param>
        /// <returns></returns>
        public bool SetSendPacketData(PacketDataControl send_pakect_data)
        {
            if (Info == true)
            {
                send_pakect_data.SendFixData.ComandData = ("DPOS");
                send_pakect_data.SendFixData.TotalDataSize = AUTO_POWER_OFF_SET_SEND_TOTAL_SIZE;
                Array.Resize(ref send_pakect_data.SendVariableData, (int)send_pakect_data.SendFixData.TotalDataSize);
                // SendVariableData ends up as the new 4-byte array from GetBytes, in host byte
                // order, which matches the TotalDataSize of 4; for example 30 is sent as 1E 00 00
                // 00 on a little-endian host.
                send_pakect_data.SendVariableData = BitConverter.GetBytes(AutoPowerOffSetting);
            }
            else
            {
                send_pakect_data.SendFixData.ComandData = ("DPOG");
                // SendVariableData is left as it was; only the size of 0 marks an empty payload.
                send_pakect_data.SendFixData.TotalDataSize = AUTO_POWER_OFF_GET_SEND_TOTAL_SIZE;
            }
            return true;
        }

        /// <summary>
        /// 自動電源OFF設定データ設定
        /// </summary>
        /// <param name="option">自動電源OFF時間(分)</param>
        /// <returns></returns>
        public bool SetOption(UInt32 option)
        {
            // Any UInt32 is stored as given, with no check against the POWER_OFF_TIME values, and
            // it only takes effect in the next notify packet.
            AutoPowerOffSetting = option;
            return true;
        }

        /// <summary>
        /// 自動電源OFF情報データ設定
        /// </summary>
        /// <param name="info">true：通知 false：取得</param>
        /// <returns></returns>
        public bool GetSetInfo(bool info)
        {
            // Passing true selects the DPOS notify form; passing false selects the DPOG get form.
            Info = info;
            return true;
        }
    }
}
