/*
 * Builds only a get packet (DUMG, empty payload) and holds the byte offsets of five groups of
 * three fields each. Setting Info true asks for a notify form that does not exist, so
 * SetSendPacketData returns false and leaves the packet untouched. SendVariableData is never
 * touched; only the command and the size of 0 are set.
 */
namespace ObsaNo
{
    /// <summary>
    /// UI最近傍値を取得するクラス
    /// </summary>
    public class MeasureGetDataUI :Setting
    {
        /// <summary>
        /// 計測データUI最近傍値データ受信サイズ
        /// </summary>
        private const byte MES_GET_DATA_UI_SEND_GET_TOTAL_SIZE = 0;

        /// <summary>
        /// 文字列長
        /// </summary>
        public const int UI_STR_SIZE = 8;

        /// <summary>
        /// 各データの位置
        /// </summary>
        public const int UI_1_INDEX_POINT = 0;
        /// <summary>
        /// Group k (0 to 4) starts at 36k, with its index name at +0, EXP at +12 and CLASS at +24.
        /// </summary>
        public const int UI_1_EXP_POINT = 12;
        public const int UI_1_CLASS_POINT = 24;
        public const int UI_2_INDEX_POINT =36;
        public const int UI_2_EXP_POINT = 48;
        public const int UI_2_CLASS_POINT = 60;
        public const int UI_3_INDEX_POINT = 72;
        public const int UI_3_EXP_POINT = 84;
        public const int UI_3_CLASS_POINT = 96;
        public const int UI_4_INDEX_POINT = 108;
        public const int UI_4_EXP_POINT = 120;
        public const int UI_4_CLASS_POINT = 132;
        public const int UI_5_INDEX_POINT = 144;
        public const int UI_5_EXP_POINT = 156;
        public const int UI_5_CLASS_POINT = 168;

        /* 取得したデータの種類用 */
        public enum DATA_TYPE
        {
            INDEX_NAME = 0,
            EXP,
            CLASS
        }

        /// <summary>
        /// The row is the group number 0 to 4 and the column is a DATA_TYPE cast to int; for
        /// example, [2, (int)DATA_TYPE.CLASS] gives 96. The entries copy the constants above, so a
        /// change to an offset must be made in both places only if the constant is not used.
        /// </summary>
        public static int[,] MesGetDataUIPoint = 
        { { UI_1_INDEX_POINT, UI_1_EXP_POINT, UI_1_CLASS_POINT},
          { UI_2_INDEX_POINT, UI_2_EXP_POINT, UI_2_CLASS_POINT},
          { UI_3_INDEX_POINT, UI_3_EXP_POINT, UI_3_CLASS_POINT},
          { UI_4_INDEX_POINT, UI_4_EXP_POINT, UI_4_CLASS_POINT},
          { UI_5_INDEX_POINT, UI_5_EXP_POINT, UI_5_CLASS_POINT}};

        /// <summary>
        /// UI最近傍値情報取得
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
                send_pakect_data.SendFixData.ComandData = ("DUMG");
                /* 送信データサイズ */
                send_pakect_data.SendFixData.TotalDataSize = MES_GET_DATA_UI_SEND_GET_TOTAL_SIZE;
            }
            else
            {
                // No notify form exists, so Info true yields false with the packet unchanged.
                return false;
            }

            return true;
        }

        /// <summary>
        /// 設定情報設定
        /// </summary>
        /// <param name="info">true：通知 false：取得</param>
        /// <returns></returns>
        public bool GetSetInfo(bool info = false)
        {
            // The default of false lets callers request the get form with a bare GetSetInfo().
            Info = info;
            return true;
        }
    }
}
