using System;

namespace ObsaNo
{
    /// <summary>
    /// CCSから書き込み回数を取得するクラス
    /// </summary>
    public class CcsFromWriteCnt : Setting
    {
        /// <summary>
        /// NUMBER OF CCS FROM WRITE データ受信サイズ
        /// </summary>
        private const byte CCS_FROM_WRITE_COUNT_GET_SEND_TOTAL_SIZE = 0;

        /// <summary>
        /// NUMBER OF CCS FROM WRITE
        /// </summary>
        private UInt32 ccs_from_write_count;

        /// <summary>
        /// NUMBER OF CCS FROM WRITE 情報取得
        /// </summary>
        private bool Info;

        /// <summary>
        /// セットパケットデータ作成
        /// </summary>
        /// <param name="send_pakect_data">送信パケットデータクラスインスタンス</param>
        /// <returns></returns>
        public bool SetSendPacketData(PacketDataControl send_pakect_data)
        {
            // With Info true, nothing is written to the packet, yet the method still returns true.
            if (Info != true)
            {
                /* 取得コマンド設定 */
                send_pakect_data.SendFixData.ComandData = ("DCFG");
                /* 送信データサイズ */
                send_pakect_data.SendFixData.TotalDataSize = CCS_FROM_WRITE_COUNT_GET_SEND_TOTAL_SIZE;
            }

            return true;
        }

        /// <summary>
        /// NUMBER OF CCS FROM WRITEデータ設定
        /// </summary>
        /// <param name="option">NUMBER OF CCS FROM WRITE</param>
        /// <returns></returns>
        public bool SetOption(UInt32 option)
        {
            // The stored count is never placed in any packet built by this class.
            ccs_from_write_count = option;
            return true;
        }

        /// <summary>
        /// 設定情報設定
        /// </summary>
        /// <param name="info">true：通知 false：取得</param>
        /// <returns></returns>
        public bool GetSetInfo(bool info)
        {
            // false selects the get command.
            Info = info;
            return true;
        }
    }
}
