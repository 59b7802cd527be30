/*
 * Turns a measurement status word from the device into error decisions and user messages. Each of
 * the low 20 bits is treated as one StatusType flag. CheckMesErr decides which flags count as
 * displayable errors. GetMesErrMsg joins the texts of those flags into one newline-separated
 * string, looking each up under the main form's language. TriggerMesMsg and the packet overload of
 * GetMesErrMsg both build on that string.
 */
using System.Windows.Forms;

namespace ObsaNo
{
    /// <summary>
    /// 測定ステータス制御クラス
    /// </summary>
    public class MesStatusCtrl
    {
        /// <summary>
        /// エラーステータスの数
        /// </summary>
        private const int ERR_STATUS_MAX = 0x14;

        /// <summary>
        /// Supplies the current language (LangInfo) for text lookups and the popup helper for the
        /// unknown-error text.
        /// </summary>
        private MainForm main_form;

        /// <summary>
        /// 測定ステータス値
        /// </summary>
        public enum StatusType : uint
        {
            ERR_NONE = 0x00,	// なし
            ERR_BATTERY0 = 0x01,	// バッテリー残量が少ない
            ERR_XENON = 0x02,	// キセノン球異常
            ERR_CIRCUIT_XENON = 0x04,	// キセノン発光回路異常
            ERR_CIRCUIT_ADC = 0x08,	// A/D変換回路異常
            ERR_CIRCUIT_INPUT = 0x10,	// 基板入出力回路異常
            ERR_CALIBRATION = 0x20,	// キャリブレーション異常
            ERR_FS_COMPARE = 0x40,	// ファイルシステム比較異常
            ERR_TIMER = 0x80,	// タイマ処理異常
            ERR_TARGET = 0x100,//ターゲットの測定済異常
            ERR_MEMORY_FULL = 0x200,//メモリーフル
            ERR_LOW_XENON = 0x400,//測定に必要なキセノン球放電電圧未達

            //-------------測定に関係するエラーだが、エラー表示ではない場合----------------
            ERR_NO_MASK = 0x800,//マスク認識の結果、認識（反応）なし
            ERR_MASK_DETECTION = 0x1000,//マスク認識の結果、認識できない場合
            ERR_NO_SUPPORT_MASK = 0x2000,//マスク認識の結果、対応していないマスクである場合
            ERR_MASK_DIFF_TARGET_MAV = 0x4000,//マスク認識の結果、移植が比較検査と相違検出、
            ERR_MASK_DIFF_TARGET_SAV = 0x8000,//マスク認識の結果、寸法が比較検査と相違検出
            ERR_MASK_OUT			= 0x10000,//外れマスク検出
            ERR_WHITE_CAL = 0x20000,//白キャリブレーション中断
            ERR_MEASUREMENT = 0x40000,    //連続時の測定中
            ERR_REFLECTANCE = 0x80000     //連続時の測定中
        };
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="main_form_">メインフォーム</param>
        public MesStatusCtrl(MainForm main_form_)
        {
            main_form = main_form_;
        }

        /// <summary>
        /// Looks up one status text in WordsList.status_Msg, keyed first by the current language
        /// and then by the status value. No fallback is applied here.
        /// </summary>
        public string GetMsg(StatusType status_type)
        {

            return WordsList.status_Msg[main_form.LangInfo][status_type];
        }

        /// <summary>
        /// 測定ステータスメッセージ（JPN）
        /// </summary>
        /// <param name="trigger_inst">トリガーダイアログ</param>
        /// <param name="status_val">ステータスビット</param>
        /// <returns>ネクスト操作タイプ</returns>
        public DialogResult TriggerMesMsg(TriggerMsg trigger_inst,uint status_val)
        {
            // Shows an OK-only error box owned by the trigger dialog. Its text is built from every
            // displayable bit of status_val.
            DialogResult dlgRet = MessageBox.Show(trigger_inst,GetMesErrMsg(status_val), TalvoVio.GetAppName(), MessageBoxButtons.OK, MessageBoxIcon.Error);

            return dlgRet;
        }

        /// <summary>
        /// 測定ステータスメッセージ（JPN）
        /// </summary>
        /// <returns> true ステータスあり    false:ステータスビットなし</returns>
        public bool CheckMesErr(uint status_Val)
        {
            int i;
            StatusType ver_type = StatusType.ERR_NONE;
            bool bRet = false;

            //エラービットの数
            for (i = 0; i < ERR_STATUS_MAX; i++)
            {
                // Isolates bit i. A zero result means the bit is clear, and it is skipped.
                ver_type = (StatusType)(status_Val & (1 << i));
                if (ver_type != StatusType.ERR_NONE)
                {
                    // Stops at the first displayable bit. For example, 0x201 (battery and memory
                    // full) sets only excluded bits, so the result is false. 0x202 reaches
                    // ERR_XENON at bit 1 and returns true.
                    if (CheckMesErr(ver_type) == true)
                    {
                        bRet = true;
                        break;
                        
                    }
                }
            }
            return bRet;
        }

        public bool CheckMesErr(MesStatusCtrl.StatusType status_type)
        {
            bool bRet=false;
            // The six listed codes are treated as non-error states and return false. Every other
            // value returns true, including the mask-recognition results and ERR_NONE; the uint
            // overload filters out zero before calling.
            switch (status_type)
            {
                case StatusType.ERR_BATTERY0:			// バッテリー残量が少ない
                case StatusType.ERR_CALIBRATION:		// キャリブレーション異常
                case StatusType.ERR_FS_COMPARE:			// ファイルシステム比較異常
                case StatusType.ERR_TIMER:              // タイマ処理異常
                case StatusType.ERR_TARGET:             //ターゲットの測定済異常
                case StatusType.ERR_MEMORY_FULL:        //メモリーフル
                    bRet = false;
                    break;
                default:
                    bRet = true;
                    break;
            }
            return bRet;
        }
        /// <summary>
        /// 測定ステータスメッセージ（JPN）
        /// </summary>
        /// <param name="returnVal">ステータスビット</param>
        /// <returns>ステータス文字列</returns>
        public string GetMesErrMsg(uint returnVal)
        {
            int i;
            StatusType ver_type = StatusType.ERR_NONE;
	
            string errMsg = "";
            //エラーメッセージ
	        for (i = 0; i < ERR_STATUS_MAX; i++)
	        {
                try
                {
                    // Bits are visited from lowest to highest, so the messages appear in ascending
                    // bit order, one per line.
                    if (((returnVal & (1 << i)) != 0x00))  //エラーあり
                    {
                        ver_type = (StatusType)(1 << i);

                        if (CheckMesErr(ver_type) == true)
                        {
                            // A flag whose text is null is skipped without adding anything.
                            if (WordsList.status_Msg[main_form.LangInfo][ver_type] != null)
                            {
                                //エラーメッセージ追加
                                if (errMsg == "")
                                {
                                    //１文字目のセット
                                    errMsg = WordsList.status_Msg[main_form.LangInfo][ver_type];
                                }
                                else
                                {
                                    //改行しつつ２文字目以降のセット
                                    errMsg += "\n" + WordsList.status_Msg[main_form.LangInfo][ver_type];
                                }
                            }
                        }
                    }
                }
                catch
                {
                    // If a lookup throws, the text collected so far is replaced with the
                    // unknown-error text. The loop then continues, so texts for later bits are
                    // appended after it.
                    errMsg = main_form.popupMsgInst.GetMsg(PopupMsg.msgType.UNKNOWN_ERR); //不明なエラーです。
                }
	        }
            // ver_type keeps the last set bit seen, so this applies only when none of bits 0 to 19
            // is set, for example a status of 0. If bits are set but all are excluded, for example
            // 0x200, errMsg stays empty and is returned as an empty string.
            if (ver_type == StatusType.ERR_NONE)
            {
                errMsg = main_form.popupMsgInst.GetMsg(PopupMsg.msgType.UNKNOWN_ERR); //不明なエラーです。
            }
	        return errMsg;
        }
        /// <summary>
        /// 測定ステータスメッセージ（JPN）
        /// </summary>
        /// <param name="pdc">パケットデータコントロール</param>
        /// <returns>ステータス文字列</returns>
        public string GetMesErrMsg(PacketDataControl pdc)
        {	
	        string errMsg="";

            // Successful results, including OK with a warning, give an empty string. Any other
            // result type decodes the status word from the received fixed data.
            switch (pdc.retValType)
            {
                case PacketDataControl.RetValType.OK_CMD:
                case PacketDataControl.RetValType.OK_BUT_WRN_ERR:
                    break;
                default:
                    errMsg = GetMesErrMsg(pdc.ReceiveFixData.Status);//+
                    break;
            }

	        return errMsg;
        }


       
	    
    }
}
