
namespace ObsaNo
{
    /// <summary>
    /// プログラム間でデータをやり取りする 通信を制御するする処理を行います。
    /// </summary>
    public class Identification : Setting
    {
        #region Set SendDividedPacketTotal

        /// <summary>
        /// The identification request carries no payload, so only a header and checksum are sent.
        /// </summary>
        private const uint IDENT_SET_SEND_TOTAL_SIZE = 0;

        #endregion

        // 測定器の機種名
        public enum MODEL
        {
            /// <summary>
            /// 測定器の機種名CR-10
            /// </summary>
            CR10 = 0x01,
            /// <summary>
            /// 測定器の機種名CR-20
            /// </summary>
            CR20 = 0x02,
            /// <summary>
            /// 測定器の機種名BC-10
            /// </summary>
            BC10 = 0x03,
            /// <summary>
            /// 測定器の機種名対応外
            /// </summary>
            UNSUPPORTED
        };


        // 製品バリエーション

         public enum VARIATION
         {
             /// <summary>
            /// 表示できないバリエーション
             /// </summary>
            VAR_NONE            =    0x00000000,
             /// <summary>
            /// 測定器CR-10バリエーション
             /// </summary>
            VAR_CR10            =    0x00000001,
             /// <summary>
            /// 測定器CR-20バリエーション
             /// </summary>
            VAR_CR20            =    0x00000002,
             /// <summary>
            /// 測定器BC-10バリエーション
             /// </summary>
            VAR_BC10            =    0x00000004,
             /// <summary>
            /// カスタマイズ
             /// </summary>
            VAR_CUSTOM          =    0x00000008,
             /// <summary>
            /// 平均測定値表示の有効/無効設定
             /// </summary>
            VAR_FIX_AVE_NUM     =    0x00000010,
             /// <summary>
            /// 基準−サンプル色差表示の平均測定値を用いた演算方式が有効
             /// </summary>
            VAR_AVE_ALL_DATA    =    0x00000020,
             /// <summary>
            /// 基準−サンプル色差表示の使用／未使用が可能
             /// </summary>
            VAR_DIS_MIN_MAX     =    0x00000040,
             /// <summary>
            /// MAVバリエーション
             /// </summary>
            VAR_MAV_MASK        =    0x00000070,
             /// <summary>
            /// データの参照可能
             /// </summary>
            VAR_DATA_REFER      =    0x00000080,
             /// <summary>
            /// 表色系L*a*b*が表示可能
             /// </summary>
            VAR_LAB             =	0x00000100,
             /// <summary>
            /// 表色系L*C*h*が表示可能
             /// </summary>
            VAR_LCH             =	0x00000200,
             /// <summary>
            /// 表色系Yxyが表示可能
             /// </summary>
            VAR_YXY             =	0x00000400,
             /// <summary>
            /// 表色系BCuが表示可能
             /// </summary>
            VAR_BCU             =	0x00000800,
             /// <summary>
            /// 表色系XYZが表示可能
             /// </summary>
            VAR_XYZ             =	0x00001000,
             /// <summary>
            /// 表色系Hunter Lab色差表示が表示可能
             /// </summary>
            VAR_HVC             =	0x00002000,
             /// <summary>
            /// 表色系WI／TINT／YI色差表示が表示可能
             /// </summary>
            VAR_WI_TINT_YI      =	0x00004000,
             /// <summary>
            /// ユーザー指定指標が表示可能
             /// </summary>
            VAR_USER_INDEX      =	0x00008000,
             /// <summary>
            /// CMC・CCIR色差が表示可能
             /// </summary>
            VAR_CCS             =	0x00010000,

            /*----------*/
            /* 個別機能 */
            /*----------*/

            VAR_AVE_SET         =	0x00020000,
            /// <summary>
            /// The individual feature flags are single bits, so a variation value can combine them
            /// with bitwise OR.
            /// </summary>
            VAR_INSPECT_SET     =	0x00040000,
            VAR_AUTO_OFF        =	0x00080000,
            VAR_TARGETMASK      =	0x00100000,
            VAR_CONDITION       =	0x00200000,
            VAR_CUSTOM_MENU     =	0x00400000,
            VAR_LEGACY          =	0x00800000

        };

        /// <summary>
        /// Set through GetSetInfo. While it is true, the identification request is not prepared.
        /// </summary>
        private bool Info;
        /// <summary>
        /// Byte offsets into the identification reply payload: the serial number starts at 0 and
        /// the variation flags at 4.
        /// </summary>
        public const int SERIAL_POINT = 0;
        public const int VARIATION_POINT = 4;

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public Identification()
        {
        }

        /// <summary>
        /// 送信パケットの機種識別情報取得要求コマンドの変動部分, 総サイズ, pointをセットします。
        /// </summary>
        /// <param name="send_pakect_data">送信パケット</param>
        /// <returns>成功時: true 取得情報の有無時: false</returns>
        public bool SetSendPacketData(PacketDataControl send_pakect_data)
        {
            // The request is built only once; after the information has been received, false tells
            // the caller to skip sending.
            if (Info == false)  // 機種の識別情報が未取得の場合
            {
                //コマンドデータ　決まった部分　　
                send_pakect_data.SendFixData.ComandData = "DIDG";
                // A zero size gives one packet with ParamLen 0.
                send_pakect_data.SendFixData.TotalDataSize = IDENT_SET_SEND_TOTAL_SIZE;  // 変動部分を持つパケットのサイズをセットする
            }
            else // 取得済みの場合
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 返却コードの判定を行います。
        /// </summary>
        /// <param name="info">機種の識別情報有無エリア</param>
        /// <returns>取得済み: true 未取得: false</returns>
        public bool GetSetInfo(bool info)
        {
            // The caller records whether identification has been received; this decides what
            // SetSendPacketData does.
            Info = info;
            return true;
        }
    }
}
