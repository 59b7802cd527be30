using System;

namespace ObsaNo
{
    /// <summary>
    /// マスク設定クラス
    /// </summary>
    public class MaskSetting : Setting
    {
        /// <summary>
        /// マスク設定データ送信サイズ
        /// </summary>
        private const UInt32 MASK_SETTING_SET_SEND_TOTAL_SIZE = (UInt32)(4);

        /// <summary>
        /// マスク設定データ受信サイズ
        /// </summary>
        private const UInt32 MASK_SETTING_GET_SEND_TOTAL_SIZE = (UInt32)(0);

        /// <summary>
        /// マスク設定
        /// </summary>
        private UInt32 MaskMode;

        /// <summary>
        /// マスク設定情報取得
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
                send_pakect_data.SendFixData.ComandData = ("DKSS");
                /* 送信データサイズ */
                send_pakect_data.SendFixData.TotalDataSize = MASK_SETTING_SET_SEND_TOTAL_SIZE;
                Array.Resize(ref send_pakect_data.SendVariableData, (int)send_pakect_data.SendFixData.TotalDataSize);
                /* マスク設定情報 */
                send_pakect_data.SendVariableData = BitConverter.GetBytes(MaskMode);
            }
            else
            {
                /* 取得コマンド設定 */
                send_pakect_data.SendFixData.ComandData = ("DKSG");
                /* 送信データサイズ */
                send_pakect_data.SendFixData.TotalDataSize = MASK_SETTING_GET_SEND_TOTAL_SIZE;
            }
            return true;
        }

        /// <summary>
        /// マスク設定データ設定
        /// </summary>
        /// <param name="option">0:自動 1:MAV(8av) 2:SAV(3av)</param>
        /// <returns></returns>
        public bool SetOption(UInt32 option)
        {
            MaskMode = option;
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
