/*
 * Builds the request packet that reads measuring information from the device, and holds the
 * status-check intervals and status bit values used with it. A caller first sets the Info flag
 * through GetSetInfo. While the flag is false, SetSendPacketData writes the command text and a
 * zero payload size into the packet and returns true. Once the flag is true, it leaves the packet
 * alone and returns false.
 */
using System.Windows.Forms;

namespace ObsaNo
{
    public class MeasuringInfo:Setting
    {
        /// <summary>
        /// Interval in seconds: 5 * 60 = 300, the five minutes in the note. It sits beside the
        /// 10-second default and a charge interval of zero.
        /// </summary>
        public const int STATUS_CHECK_TIME = 5 * 60; // ５分
        public const int STATUS_CHECK_DEFAULT_TIME = 10;//１０秒
        public const int STATUS_CHECK_CHARGE_TIME = 0;
        /// <summary>
        /// The request carries no payload, so the declared total data size is zero.
        /// </summary>
        private const uint MEASURING_INFO_GET_SEND_TOTAL_SIZE = 0;
        /// <summary>
        /// レポートタイプ
        /// </summary>
        public enum ReportType
        {
            UPDATE,     //状態変化
            END,        //終了通知
            HAL_ERR,    //HALエラー
            CHARGE,     //充電値
        };

        
        /// <summary>
        /// Gate for SetSendPacketData. It starts false, so the request can be built until
        /// GetSetInfo sets it.
        /// </summary>
        private bool Info = false;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MeasuringInfo()
        {

        }

      
        /// 送信パケットデータのセット
        /// <param name="send_pakect_data">送信パケットデータ</param>
        /// <returns>true=受け取りOK、false=受け取りNG</returns>
        public bool SetSendPacketData(PacketDataControl send_pakect_data)
        {
            // When Info is true the packet is left untouched, and false tells the caller that no
            // request was prepared.
            if (Info == false)
            {
                send_pakect_data.SendFixData.ComandData = "DIIG";
                send_pakect_data.SendFixData.TotalDataSize = MEASURING_INFO_GET_SEND_TOTAL_SIZE;
            }
            else
            {

                return false;
            }
            return true;
        }


        /// <summary>
        /// データのセット
        /// </summary>
        /// <returns>true=セットOK、false=セット不完全</returns>
        public bool GetSetInfo(bool info)
        {
            // Always reports success. The value only decides which branch SetSendPacketData takes.
            Info = info;
            return true;
        }

     
		 /// <summary>
        /// ステータス値
        /// </summary>
        public enum StatusType : uint
        {
            /// <summary>
            /// Each value is a single bit, so several can be combined in one uint status word.
            /// ERR_MEMORY_FULL has the same value, 0x200, as in the MesStatusCtrl status enum.
            /// </summary>
            ERR_NONE				= 0x00,		// なし
            ERR_MEMORY_FULL			= 0x200,	// メモリフル
            SFS_RECOVERY_DISABLE	= 0x100000, // リカバリ中断
            SFS_NEEDS_RECOVERY_MASTER = 0x200000, // マスター側リカバリ必要
            SFS_NEEDS_RECOVERY_MIRROR = 0x400000, // ミラー側リカバリ必要
            ERR_CHARGE_NOT_FULL		= 0x800000, // バッテリー残量が少ない  充電エラー
            ERR_CALIBRATION_NOT_YET	= 0x01000000,//キャリブレーション未実施  キャリブレーションができない
            ERR_MEAS_CALC			= 0x02000000,//測定エラー
            ERR_HAL_DRIVER_RTC		= 0x04000000,//ハードエラー：RTC
            ERR_HAL_DRIVER_ADC		= 0x08000000,//ハードエラー：ADC
            ERR_OS_TIMER			= 0x10000000,//OSタイマーエラー
            SFS_RECOVERY_USER_REFUSED = 0x40000000, // リカバリ中断	ユーザーリカバリ中断
            /// <summary>
            /// This top bit is 0x80000000, which is why the enum is based on uint rather than int.
            /// </summary>
            STATE_REMOTE_OR_TRIGGER	= 0x80000000,//リモートかトリガ起動中は処理しない、測定完了等処理案内を出さない。
        }
    }
}
