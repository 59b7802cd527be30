/*
 * Builds the request for one file's color-difference detail and holds the byte offsets and state
 * values used to read the reply. SetOption stores the file number, and SetSendPacketData then
 * writes the "DSDG" command with that number as a four-byte payload into a PacketDataControl.
 * GetSetInfo sets the flag that makes SetSendPacketData refuse to build a request.
 */
using System;

namespace ObsaNo
{
    /// <summary>
    /// 受信した色差詳細情報クラスです。
    /// </summary>
    public class SampleDiffDetailData : Setting
    {
        #region Set SendDividedPacketTotal

        /// <summary>
        /// Four bytes, the size of the file number sent as the payload.
        /// </summary>
        private const byte SAMPLEDIFFDETAILDATA_GET_SEND_TOTAL_SIZE = sizeof(uint);
        public const int STR_SIZE = 8;

        #endregion

        #region サンプルデータ内point

        /// <summary>
        /// The gaps between offsets give the field widths: the target values take 8 bytes each
        /// (matching STR_SIZE), filling bytes 0 to 39.
        /// </summary>
        public const int TARGET_L_POINT         = 0;    // ターゲットL*を格納する位置
        public const int TARGET_A_POINT         = 8;    // ターゲットa*を格納する位置
        public const int TARGET_B_POINT         = 16;   // ターゲットb*を格納する位置
        public const int TARGET_C_POINT         = 24;   // ターゲットc*を格納する位置
        public const int TARGET_H_POINT         = 32;   // ターゲットh*を格納する位置

        /// <summary>
        /// Each difference group spans 16 bytes, an 8-byte value plus two 4-byte fields: ⊿E* at 40
        /// to 47, its tolerance at 48 to 51 and its threshold at 52 to 55, with ⊿L* starting at 56.
        /// </summary>
        public const int SAMPLE_DE_POINT        = 40;   // 色差⊿E*を格納する位置
        public const int SAMPLE_DE_TOLERANCE_POINT   = 48;  // 色差⊿E*(±)の許容値を格納する位置
        public const int SAMPLE_DE_THRESHOLD_POINT   = 52;  // 色差⊿E*(±)の要求値を格納する位置

        public const int SAMPLE_DL_POINT        = 56;   // 色差⊿L*を格納する位置
        public const int SAMPLE_DL_TOLERANCE_POINT   = 64;  // 色差⊿L*(±)の許容値を格納する位置
        public const int SAMPLE_DL_THRESHOLD_POINT   = 68;  // 色差⊿L*(±)の要求値を格納する位置

        public const int SAMPLE_DA_POINT        = 72;   // 色差⊿a*を格納する位置
        public const int SAMPLE_DA_TOLERANCE_POINT   = 80;  // 色差⊿a*(±)の厳しい値を格納する位置
        public const int SAMPLE_DA_THRESHOLD_POINT   = 84;  // 色差⊿a*(±)の緩い値を格納する位置

        public const int SAMPLE_DB_POINT        = 88;   // 色差⊿b*を格納する位置
        public const int SAMPLE_DB_TOLERANCE_POINT   = 96;  // 色差⊿b*(±)の許容値を格納する位置
        public const int SAMPLE_DB_THRESHOLD_POINT   = 100; // 色差⊿b*(±)の要求値を格納する位置

        public const int SAMPLE_DC_POINT        = 104;  // 色差⊿C*を格納する位置
        public const int SAMPLE_DC_TOLERANCE_POINT   = 112; // 色差⊿C*(±)の許容値を格納する位置
        public const int SAMPLE_DC_THRESHOLD_POINT   = 116; // 色差⊿C*(±)の要求値を格納する位置

        public const int SAMPLE_DH_POINT        = 120;  // 色差⊿h*を格納する位置
        public const int SAMPLE_DH_TOLERANCE_POINT   = 128; // 色差⊿h*(±)の厳しい値を格納する位置
        public const int SAMPLE_DH_THRESHOLD_POINT   = 132; // 色差⊿h*(±)の緩い値を格納する位置

        /// <summary>
        /// From here every field is 4 bytes apart; the last, at 184, ends at byte 188.
        /// </summary>
        public const int CONDITION_AVE_TOLERANCE_POINT = 136;   // サンプル色差表示の基準A or B or Cを格納する位置
        public const int AVE_ON_OFF_POINT       = 140;  // サンプル色差表示の平均測定値の有無を格納する位置
        public const int AVE_OF_TIMES_POINT     = 144;  // サンプル色差表示の平均測定回数を格納する位置
        public const int MASK_POINT             = 148;  // サンプル色差表示のサンプルデータ表色系を格納する位置
        public const int COLOR_MODE_POINT       = 152;  // サンプル色差表示のカラーモードを格納する位置
        public const int TARGET_YEAR_POINT      = 156;
        public const int TARGET_MONTH_POINT     = 160;
        public const int TARGET_DAY_POINT       = 164;
        public const int TARGET_HOUR_POINT      = 168;
        public const int TARGET_MIN_POINT       = 172;
        public const int TARGET_SEC_POINT       = 176;

        public const int TARGET_WRNG_POINT      = 180;  // ターゲットはどの色差エラーを格納する位置
        public const int SAMPLE_WRNG_POINT      = 184;  // サンプルはどの色差エラーを格納する位置

        #endregion

        #region サンプルデータ内 状態

        /// <summary>
        /// Values stored at AVE_ON_OFF_POINT and CONDITION_AVE_TOLERANCE_POINT.
        /// </summary>
        public const int AVE_DISABLE = 0;                   // サンプル色差表示の平均測定値の設定値(無効)
        public const int AVE_ENABLE = 1;                    // サンプル色差表示の平均測定値の設定値(有効)
        public const int CONDITION_A = 1;                   // サンプル色差表示の許容写像値の設定値(判定A)
        public const int CONDITION_B = 2;                   // サンプル色差表示の許容写像値の設定値（判定B)
        public const int CONDITION_C = 3;                   // サンプル色差表示の許容写像値の設定値（判定C)

        #endregion

        /// <summary>
        /// Set by SetOption; stays 0 until then, so 0 is sent if SetOption is never called.
        /// </summary>
        private uint file_no;
        /// <summary>
        /// When true, SetSendPacketData returns false and leaves the packet untouched.
        /// </summary>
        private bool Info;
 
        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public SampleDiffDetailData()
        {
        }

        /// <summary>
        /// 送信パケットの色差詳細情報取得要求コマンドの変動部分, 総サイズ, pointをセットします。
        /// </summary>
        /// <param name="send_pakect_data">送信パケット</param>
        /// <returns>成功時: true 非取得時: false</returns>
        public bool SetSendPacketData(PacketDataControl send_pakect_data)
        {
            // A flag set through GetSetInfo stops the request before any packet field is written.
            if (Info)  // 取得済みの場合
            {
                return false;
            }

            // コマンドデータ　決まった部分　　
            send_pakect_data.SendFixData.ComandData = "DSDG";
            // The total fits in one packet, so the packet count works out to 1 and the whole four
            // bytes go in it.
            send_pakect_data.SendFixData.TotalDataSize = SAMPLEDIFFDETAILDATA_GET_SEND_TOTAL_SIZE;  // 変動部分を持つパケットのサイズを

            // 変動部分データをセット
            System.Array.Resize(ref send_pakect_data.SendVariableData, (int)send_pakect_data.SendFixData.TotalDataSize);
            // Replaces the resized array with the four bytes of file_no in the machine's byte
            // order, which matches TotalDataSize.
            send_pakect_data.SendVariableData = BitConverter.GetBytes(file_no);
            return true;
        }

        /// <summary>
        /// 要求するファイル番号をセットします。
        /// </summary>
        public bool SetOption(uint option)
        {
            // Must run before SetSendPacketData for the request to name the intended file.
            file_no = option;
            return true;
        }


        /// <summary>
        /// 返却コードの判定を行います。
        /// </summary>
        /// <param name="info">色差詳細情報有無エリア</param>
        /// <returns>取得済み: true 未取得: false</returns>
        public bool GetSetInfo(bool info)
        {
            // Only stores the flag; the return value is always true.
            Info = info;
            return true;
        }
    }
}
