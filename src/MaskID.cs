using System;

namespace ObsaNo
{
    /// <summary>
    /// マスクID取得クラス
    /// </summary>
    public class MaskID : Setting
    {
        /// <summary>
        /// マスクIDデータ受信サイズ
        /// </summary>
        private const UInt32 MASK_ID_GET_SEND_TOTAL_SIZE = (UInt32)(0);

        /// <summary>
        /// マスクID
        /// </summary>
        public enum MASK_ID
        {
            MASK_ID_NO_MASK                 = 0,    // マスクなし
            MASK_ID_ALL_SENSOR_DETECTION    = 1,    // 全センサー検出（認識不可）
            MASK_ID_SAV_CR10_NO_PROTECTOR   = 2,    // SAV CR10 保護なし
            MASK_ID_MAV_CR10_NO_PROTECTOR   = 3,    // MAV CR10 保護なし
            MASK_ID_MAV_CR20_GULASS         = 4,    // MAV CR20 ガラス
            MASK_ID_MAV_BC10_PLASTIC        = 5,    // MAV BC10 プラスチック
            MASK_ID_CUSTOM_1                = 6,    // カスタム1
        }

        /// <summary>
        /// マスクID情報取得
        /// </summary>
        private bool Info;

        /// <summary>
        /// セットパケットデータ作成
        /// </summary>
        /// <param name="send_pakect_data">送信パケットデータクラスインスタンス</param>
        /// <returns></returns>
        public bool SetSendPacketData(PacketDataControl send_pakect_data)
        {
            if (Info != true)
            {
                /* 取得コマンド設定 */
                send_pakect_data.SendFixData.ComandData = ("DKIG");
                /* 送信データサイズ */
                send_pakect_data.SendFixData.TotalDataSize = MASK_ID_GET_SEND_TOTAL_SIZE;
            }
            else
            {
                return false;
            }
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
