using System;
using System.Text;

namespace ObsaNo
{
    /// <summary>
    /// ブザー設定実行クラス
    /// </summary>
    public class BuzzerExe : Setting
    {
        /// <summary>
        /// ブザーデータ送信サイズ
        /// </summary>
        private const UInt32 BUZZER_SET_SEND_TOTAL_SIZE = (UInt32)(4);

        /// <summary>
        /// ブザーの鳴動サウンドタイプ
        /// </summary>
        public enum SOUND_TYPE
        {
            /* チッ */
            BUZZER_SHORT_1 = 0,
            /* チッチッ */
            BUZZER_SHORT_2,
            /* チッチッチッ */
            BUZZER_SHORT_3,
            /* ピピピピピピ*/
            BUZZER_LONG_1,
            /* 無し */
            BUZZER_NONE
        }

        /// <summary>
        /// ブザー設定
        /// </summary>
        SOUND_TYPE BuzzerSetting;

        /// <summary>
        /// ブザー情報取得
        /// </summary>
        bool Info;

        /// <summary>
        /// セットパケットデータ作成
        /// </summary>
        /// <param name="send_pakect_data">送信パケットデータクラスインスタンス</param>
        /// <returns></returns>
        public bool SetSendPacketData(PacketDataControl send_pakect_data)
        {
            // This class has only a set command; with Info false it builds nothing and returns
            // false.
            if (Info == true)
            {
                /* 通知コマンド設定 */
                send_pakect_data.SendFixData.ComandData = ("DBCE");
                /* 送信データサイズ */
                send_pakect_data.SendFixData.TotalDataSize = BUZZER_SET_SEND_TOTAL_SIZE;
                // GetBytes on the following line yields a fresh 4-byte array that replaces this
                // one.
                Array.Resize(ref send_pakect_data.SendVariableData, (int)send_pakect_data.SendFixData.TotalDataSize);
                /* ブザー設定情報 */
                send_pakect_data.SendVariableData = BitConverter.GetBytes((uint)BuzzerSetting);
                // The enum is sent as its numeric value, so BUZZER_SHORT_1 goes out as 0 and
                // BUZZER_NONE as 4.
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// ブザー設定データ設定
        /// </summary>
        /// <param name="option">ブザー機能設定</param>
        /// <returns></returns>
        public bool SetOption(SOUND_TYPE option)
        {
            // Reordering SOUND_TYPE would change the numbers sent to the device.
            BuzzerSetting = option;
            return true;
        }

        /// <summary>
        /// 設定情報設定
        /// </summary>
        /// <param name="info">true：通知 false：取得</param>
        /// <returns></returns>
        public bool GetSetInfo(bool info)
        {
            // This must be set to true, or SetSendPacketData returns false.
            Info = info;
            return true;
        }
    }
}
