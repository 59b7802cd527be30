using System;

namespace ObsaNo
{
    /// <summary>
    /// 言語クラス
    /// </summary>
    public class Lang : Setting
    {
        /// <summary>
        /// 言語データ送信サイズ
        /// </summary>
        private const UInt32 LANG_SET_SEND_TOTAL_SIZE = (UInt32)(4);

        /// <summary>
        /// 言語データ受信サイズ
        /// </summary>
        private const UInt32 LANG_GET_SEND_TOTAL_SIZE = (UInt32)(0);

        /// <summary>
        /// 言語設定
        /// </summary>
        private CommonDef.LANG_TYPE LangSetting;

        /// <summary>
        /// 言語情報取得
        /// </summary>
        private bool Info;

        /// <summary>
        /// セットパケットデータ作成
        /// </summary>
        /// <param name="send_pakect_data">送信パケットデータクラスインスタンス</param>
        /// <returns></returns>
        public bool SetSendPacketData(PacketDataControl send_pakect_data)
        {
            // true sends the notify command "DLNS" with a 4-byte payload. false sends the get
            // command "DLNG" with a size of zero.
            if (Info == true)
            {
                /* 通知コマンド設定 */
                send_pakect_data.SendFixData.ComandData = ("DLNS");
                /* 送信データサイズ */
                send_pakect_data.SendFixData.TotalDataSize = LANG_SET_SEND_TOTAL_SIZE;
                // LANG_SET_SEND_TOTAL_SIZE must stay equal to the payload length.
                // BitConverter.GetBytes on a UInt32 gives 4 bytes in the host's byte order.
                Array.Resize(ref send_pakect_data.SendVariableData, (int)send_pakect_data.SendFixData.TotalDataSize);
                /* 言語設定情報 */
                send_pakect_data.SendVariableData = BitConverter.GetBytes((UInt32)LangSetting);
            }
            else
            {
                /* 取得コマンド設定 */
                send_pakect_data.SendFixData.ComandData = ("DLNG");
                /* 送信データサイズ */
                send_pakect_data.SendFixData.TotalDataSize = LANG_GET_SEND_TOTAL_SIZE;
            }
            // Always returns true.
            return true;
        }

        /// <summary>
        /// 言語設定データ設定
        /// </summary>
        /// <param name="option">言語種別</param>
        /// <returns></returns>
        public bool SetOption(CommonDef.LANG_TYPE option)
        {
            // Only stored here; it is sent by the next SetSendPacketData call while Info is true.
            LangSetting = option;
            return true;
        }

        /// <summary>
        /// 設定情報設定
        /// </summary>
        /// <param name="info">true：通知 false：取得</param>
        /// <returns></returns>
        public bool GetSetInfo(bool info)
        {
            // Picks the branch of SetSendPacketData. Until this is called, Info stays false, which
            // means the get request.
            Info = info;
            return true;
        }
    }
}
