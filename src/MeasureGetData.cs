using System;

namespace ObsaNo
{
    /// <summary>
    /// 測定データ取得クラス（CR10/BC10）
    /// </summary>
    public class MeasureGetData : Setting
    {
        /// <summary>
        /// 測定データ取得送信サイズ
        /// </summary>
        private const UInt32 MES_GET_DATA_SEND_GET_TOTAL_SIZE = (UInt32)(4);

        /// <summary>
        /// 取得オプション（1：LCh値 7：BCU測定値）
        /// </summary>
        private UInt32 GetDataOption;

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
                send_pakect_data.SendFixData.ComandData = ("DMGG");
                /* 送信データサイズ */
                send_pakect_data.SendFixData.TotalDataSize = MES_GET_DATA_SEND_GET_TOTAL_SIZE;
                Array.Resize(ref send_pakect_data.SendVariableData, (int)send_pakect_data.SendFixData.TotalDataSize);
                /* 取得オプション */
                send_pakect_data.SendVariableData = BitConverter.GetBytes(GetDataOption);
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 取得オプション設定
        /// </summary>
        /// <param name="option">1：LCh値 7：BCU測定値</param>
        /// <returns></returns>
        public bool GetOption(UInt32 option)
        {
            GetDataOption = option;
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
