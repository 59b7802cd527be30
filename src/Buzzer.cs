/*
 * Builds the device packet for the buzzer on/off setting. With Info true it is a notify packet
 * (DBSS) whose 4-byte payload is the stored setting; otherwise it is a get packet (DBSG) with no
 * payload. SetOption and GetSetInfo only store state that SetSendPacketData reads later, so both
 * should be called before it. The build returns true on either branch.
 */
using System;
using System.Text;

namespace ObsaNo
{
    /// <summary>
    /// ブザークラス
    /// </summary>
    public class Buzzer : Setting
    {

        /// <summary>
        /// ブザーデータ送信サイズ
        /// </summary>
        private const UInt32 BUZZER_SET_SEND_TOTAL_SIZE = (UInt32)(4);

        /// <summary>
        /// ブザーデータ受信サイズ
        /// </summary>
        private const UInt32 BUZZER_GET_SEND_TOTAL_SIZE = (UInt32)(0);

        /// <summary>
        /// BUZZER_OFF
        /// </summary>
        public const UInt32 BUZZER_OFF = (UInt32)0;

        /// <summary>
        /// BUZZER_ON
        /// </summary>
        public const UInt32 BUZZER_ON = (UInt32)1;
        /// <summary>
        /// ブザー状態
        /// </summary>
        public enum BUZZER_STATE : uint
        {
            /// <summary>
            /// Mirrors BUZZER_OFF and BUZZER_ON, so casting a BUZZER_STATE to UInt32 gives the 0 or
            /// 1 that SetOption takes.
            /// </summary>
            BUZZER_STATE_OFF = BUZZER_OFF,
            BUZZER_STATE_ON = BUZZER_ON
        }


        /// <summary>
        /// ブザー設定
        /// </summary>
        private UInt32 BuzzerSetting;

        /// <summary>
        /// ブザー情報取得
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
                send_pakect_data.SendFixData.ComandData = ("DBSS");
                /* 送信データサイズ */
                send_pakect_data.SendFixData.TotalDataSize = BUZZER_SET_SEND_TOTAL_SIZE;
                // The GetBytes result assigned next replaces this array, so the payload is the 4
                // host-order bytes of BuzzerSetting; for example 1 becomes 01 00 00 00 on a
                // little-endian host.
                Array.Resize(ref send_pakect_data.SendVariableData, (int)send_pakect_data.SendFixData.TotalDataSize);
                /* ブザー設定情報 */
                send_pakect_data.SendVariableData = BitConverter.GetBytes(BuzzerSetting);
            }
            else
            {
                /* 取得コマンド設定 */
                send_pakect_data.SendFixData.ComandData = ("DBSG");
                /* 送信データサイズ */
                send_pakect_data.SendFixData.TotalDataSize = BUZZER_GET_SEND_TOTAL_SIZE;
            }
            return true;
        }

        /// <summary>
        /// ブザー設定データ設定
        /// </summary>
        /// <param name="option">ブザー機能設定</param>
        /// <returns></returns>
        public bool SetOption(UInt32 option)
        {
            // Stored without a range check, so values other than 0 and 1 are sent unchanged.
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
            // A fresh instance has Info false, so it builds the get form until this is called with
            // true.
            this.Info = info;
            return true;
        }
    }
}
