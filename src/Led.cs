using System;

namespace ObsaNo
{
    /// <summary>
    /// LEDクラス
    /// </summary>
    public class Led : Setting
    {
        /// <summary>
        /// LEDデータ送信サイズ
        /// </summary>
        private const UInt32 LED_SET_SEND_TOTAL_SIZE = (UInt32)(4);

        /// <summary>
        /// LEDデータ受信サイズ
        /// </summary>
        private const UInt32 LED_GET_SEND_TOTAL_SIZE = (UInt32)(0);

        /// <summary>
        /// LED状態
        /// </summary>
        public enum LED_STATE
        {
            /* 自動 */
            LED_STATE_AUTO = 0,
            /* OFF */
            LED_STATE_OFF = 1,
            /* 10秒ON */
            LED_STATE_10SECEND = 2,
        }

        /// <summary>
        /// LED設定
        /// </summary>
        private UInt32 LedSetting;

        /// <summary>
        /// LED情報取得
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
                /* 通知コマンド設定 */
                send_pakect_data.SendFixData.ComandData = ("DLES");
                /* 送信データサイズ */
                send_pakect_data.SendFixData.TotalDataSize = LED_SET_SEND_TOTAL_SIZE;
                Array.Resize(ref send_pakect_data.SendVariableData, (int)send_pakect_data.SendFixData.TotalDataSize);
                /* LED設定情報 */
                send_pakect_data.SendVariableData = BitConverter.GetBytes(LedSetting);
            }
            else
            {
                /* 取得コマンド設定 */
                send_pakect_data.SendFixData.ComandData = ("DLEG");
                /* 送信データサイズ */
                send_pakect_data.SendFixData.TotalDataSize = LED_GET_SEND_TOTAL_SIZE;
            }
            return true;
        }

        /// <summary>
        /// LED設定データ設定
        /// </summary>
        /// <param name="option">LED状態（LED_STATE）</param>
        /// <returns></returns>
        public bool SetOption(UInt32 option)
        {
            LedSetting = option;
            return true;
        }

        /// <summary>
        /// 設定情報設定
        /// </summary>
        /// <param name="info">true：通知 false：取得</param>
        /// <returns></returns>
        public bool GetSetInfo(bool info)
        {
            Info = info;
            return true;
        }
    }
}
