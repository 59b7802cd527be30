using System;

namespace ObsaNo
{
    /// <summary>
    /// 測定実行クラス
    /// </summary>
    public class MeasureExe : Setting
    {
        /// <summary>
        /// 測定実行データ送信サイズ
        /// </summary>
        private const UInt32 MEASURE_EXE_SEND_TOTAL_SIZE = (UInt32)(0);

        /// <summary>
        /// 測定結果警告情報（ビットフラグ）
        /// </summary>
        public enum WRNG_INFO
        {
            WRNG_INFO_NONE  = 0x00,     // 警告なし
            WRNG_INFO_COUNT = 0x01,     // 非適合項目カウント
            WRNG_INFO_WI    = 0x02,     // 非適合項目WI
            WRNG_INFO_TINT  = 0x04,     // 非適合項目Tint
        }

        /// <summary>
        /// セットパケットデータ作成
        /// </summary>
        /// <param name="send_pakect_data">送信パケットデータクラスインスタンス</param>
        /// <returns></returns>
        public bool SetSendPacketData(PacketDataControl send_pakect_data)
        {
            /* 実行コマンド設定 */
            send_pakect_data.SendFixData.ComandData = ("DMEE");
            /* 送信データサイズ */
            send_pakect_data.SendFixData.TotalDataSize = MEASURE_EXE_SEND_TOTAL_SIZE;
            return true;
        }

        /// <summary>
        /// 設定情報設定（実行コマンドのため通知/取得の区別なし）
        /// </summary>
        /// <param name="info">true：通知 false：取得</param>
        /// <returns></returns>
        public bool GetSetInfo(bool info)
        {
            return true;
        }
    }
}
