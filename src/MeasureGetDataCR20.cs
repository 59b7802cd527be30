using System;

namespace ObsaNo
{
    /// <summary>
    /// 測定データ取得クラス（CR20）
    /// </summary>
    public class MeasureGetDataCR20 : Setting
    {
        /// <summary>
        /// 測定データ取得送信サイズ
        /// </summary>
        private const UInt32 MES_GET_DATA_CR20_SEND_GET_TOTAL_SIZE = (UInt32)(0);

        /// <summary>
        /// 測定データ情報取得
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
                send_pakect_data.SendFixData.ComandData = ("DMRG");
                /* 送信データサイズ */
                send_pakect_data.SendFixData.TotalDataSize = MES_GET_DATA_CR20_SEND_GET_TOTAL_SIZE;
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
