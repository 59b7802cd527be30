/*
 * Runs the colour-difference measuring screen as a table-driven state machine: first a target is
 * stored, then samples are measured against it, either one at a time, with a tolerance check, or
 * averaged over several measurements. Each MesEvent goes to MainState. MainState runs the current
 * state's event handler and, when that handler called ChangeState, the new state's entry handler.
 * Handlers share the MesDataCtrlCR10 instance for target, sample, average and tolerance data,
 * write records through FileSystemCR10, and redraw the main form's labels. ConditionSettingInfo
 * holds the active preset, averaging and tolerance condition, and GetTriggerDispData packs the
 * current screen into a TriggerDispData record.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;

namespace ObsaNo
{
    /// <summary>
    /// Every member reads or writes main_form controls directly, so calls belong on the thread that
    /// owns the form, as WinForms requires.
    /// </summary>
    public class MesStateCR10 : MesState
    {
        /// <summary>
        /// TARGET_EMPTY, MEASURE_FIRST and AVE_FIRST show placeholders instead of difference
        /// values. TARGET_SET holds a stored target. MEASRE and MEASRE_TOLERANCE follow single
        /// measurements. AVE_EN_ROUTE, AVE_LAST and AVE_LAST_TOLERANCE cover an averaging run.
        /// </summary>
        public enum MesStateNo
        {
            START,
            TARGET_EMPTY,
            TARGET_SET,
            MEASURE_FIRST,
            MEASRE,
            MEASRE_TOLERANCE,
            AVE_FIRST,
            AVE_EN_ROUTE,
            AVE_LAST,
            AVE_LAST_TOLERANCE,
        }

        // ---------- 測定設定情報定義 ---------- 
        public const uint SETTING_INFO_NONE = 0;
        /// <summary>
        /// Each condition is one bit. There are four groups (no preset, A, B, C), each with none,
        /// average, inspect and average-plus-inspect variants. The no-preset "none" case is the
        /// value 0 rather than a bit.
        /// </summary>
        public const uint SETTING_INFO_AVE = (1 << 0);
        public const uint SETTING_INFO_INSPECT = (1 << 1);
        public const uint SETTING_INFO_AVE_INSPECT = (1 << 2);
        public const uint SETTING_INFO_A_NONE = (1 << 3);
        public const uint SETTING_INFO_A_AVE = (1 << 4);
        public const uint SETTING_INFO_A_INSPECT = (1 << 5);
        public const uint SETTING_INFO_A_AVE_INSPECT = (1 << 6);
        public const uint SETTING_INFO_B_NONE = (1 << 7);
        public const uint SETTING_INFO_B_AVE = (1 << 8);
        public const uint SETTING_INFO_B_INSPECT = (1 << 9);
        public const uint SETTING_INFO_B_AVE_INSPECT = (1 << 10);
        public const uint SETTING_INFO_C_NONE = (1 << 11);
        public const uint SETTING_INFO_C_AVE = (1 << 12);
        public const uint SETTING_INFO_C_INSPECT = (1 << 13);
        public const uint SETTING_INFO_C_AVE_INSPECT = (1 << 14);
        /// <summary>
        /// TYPE_ALL_AVE works out to 0x5555: every averaging bit, with or without inspect. Example:
        /// SETTING_INFO_A_AVE_INSPECT is 64, and 64 &amp; 0x5555 is non-zero, so that condition
        /// counts as averaging.
        /// </summary>
        public const uint SETTING_INFO_TYPE_ALL_AVE = SETTING_INFO_AVE | SETTING_INFO_AVE_INSPECT | SETTING_INFO_A_AVE | SETTING_INFO_A_AVE_INSPECT | SETTING_INFO_B_AVE | SETTING_INFO_B_AVE_INSPECT | SETTING_INFO_C_AVE | SETTING_INFO_C_AVE_INSPECT;
        /// <summary>
        /// TYPE_INSPECT works out to 0x2222 and holds only the inspect-without-average bits.
        /// TagetSetStateEvent tests it before TYPE_ALL_AVE, so an average-plus-inspect condition
        /// such as 64 gives 64 &amp; 0x2222 = 0 and takes the averaging path.
        /// </summary>
        public const uint SETTING_INFO_TYPE_INSPECT = SETTING_INFO_INSPECT | SETTING_INFO_A_INSPECT | SETTING_INFO_B_INSPECT | SETTING_INFO_C_INSPECT;
        /// <summary>
        /// TYPE_ALL_INSPECT works out to 0x6666: every bit that asks for a tolerance check,
        /// averaged or not. It chooses whether a finished averaging run is checked, and it sets the
        /// LED value in the error branch of GetTriggerDispData.
        /// </summary>
        public const uint SETTING_INFO_TYPE_ALL_INSPECT = SETTING_INFO_INSPECT | SETTING_INFO_AVE_INSPECT | SETTING_INFO_A_INSPECT | SETTING_INFO_A_AVE_INSPECT | SETTING_INFO_B_INSPECT | SETTING_INFO_B_AVE_INSPECT | SETTING_INFO_C_INSPECT | SETTING_INFO_C_AVE_INSPECT;

        // ---------- 日付都合測定定義 ---------- 
        private const byte FIXED = 0;
        private const byte NUM = 1;
        private const byte FIXED_NUM = 2;

        /// <summary>
        /// The same controller instance that goes to the base constructor, kept with its derived
        /// type. It holds target data, sample slots, averages, tolerance sets and warning flags for
        /// every handler.
        /// </summary>
        private MesDataCtrlCR10 mes_data_ctrl_cr10;
        /// <summary>
        /// Created once in the constructor. It writes the target, measurement, inspect and
        /// averaging records, and deletes one when a finished run is undone.
        /// </summary>
        private FileSystemCR10 filesystem_cr10;

        /// <summary>
        /// Changed by ChangeState, which also requests an entry handler, or by SetStateNo, which
        /// does not.
        /// </summary>
        private MesStateNo StateNo;
        /// <summary>
        /// Entry handlers run once right after a transition. The constructor registers every
        /// MesStateNo value, and MainState indexes the table without checking, so any new state
        /// needs a handler in both tables or the lookup throws KeyNotFoundException.
        /// </summary>
        private Dictionary<MesStateNo, Func<MesEvent, bool>> StateEntryTable = new Dictionary<MesStateNo, Func<MesEvent, bool>>();
        /// <summary>
        /// Event handlers for each state. They react to an event and may call ChangeState to
        /// request a transition.
        /// </summary>
        private Dictionary<MesStateNo, Func<MesEvent, bool>> StateEventTable = new Dictionary<MesStateNo, Func<MesEvent, bool>>();

        /// <summary>
        /// Set by ChangeState during an event handler and cleared by MainState before the entry
        /// handler runs, so each MainState call runs at most one entry handler.
        /// </summary>
        private bool change_flg;   // 状態遷移要求フラグ

        /// <summary>
        /// Target value labels, with their title labels on the next line. Both are indexed by
        /// COLOR_TYPE_CR10 cast to int: 0 L, 1 a, 2 b, 3 C, 4 h, as the constructor fills them.
        /// </summary>
        private Label[] TargetLabel = new Label[5];
        private Label[] TargetLabel_Title = new Label[5];
        /// <summary>
        /// The first index follows COLOR_TYPE_DELTA_CR10 (0 dE, 1 dL, 2 da, 3 db, 4 dC, 5 dH). The
        /// second index is 0 for the title label, which carries the warning images, and 1 for the
        /// value label.
        /// </summary>
        private Label[,] SampleLabel = new Label[6, 2];

        /// <summary>
        /// Maps state and colour mode to the screen ID sent in trigger data: target states use the
        /// absolute screens, measuring states use the difference screens. START has no entry, so a
        /// lookup made while still in START throws KeyNotFoundException.
        /// </summary>
        public Dictionary<MesStateNo, Dictionary<COLOR_MODE, MesDataBase.ScreenID>> conv_ScreenID = new Dictionary<MesStateNo, Dictionary<COLOR_MODE, MesDataBase.ScreenID>>()
        {
            {MesStateNo.TARGET_EMPTY, conv_AbsoScreenID},
            {MesStateNo.TARGET_SET, conv_AbsoScreenID},
            {MesStateNo.MEASURE_FIRST, conv_DiffScreenID},
            {MesStateNo.MEASRE, conv_DiffScreenID},
            {MesStateNo.MEASRE_TOLERANCE, conv_DiffScreenID},
            {MesStateNo.AVE_FIRST, conv_DiffScreenID},
            {MesStateNo.AVE_EN_ROUTE, conv_DiffScreenID},
            {MesStateNo.AVE_LAST, conv_DiffScreenID},
            {MesStateNo.AVE_LAST_TOLERANCE, conv_DiffScreenID},
        };
        /// <summary>
        /// Absolute-value screens, shared by TARGET_EMPTY and TARGET_SET. Static fields are
        /// initialised before any instance exists, so conv_ScreenID can refer to them.
        /// </summary>
        private static Dictionary<COLOR_MODE, MesDataBase.ScreenID> conv_AbsoScreenID = new Dictionary<COLOR_MODE, MesDataBase.ScreenID>()
        {
            {COLOR_MODE.Lab, MesDataBase.ScreenID.DISP_100_MES_LAB},
            {COLOR_MODE.LCh, MesDataBase.ScreenID.DISP_100_MES_LCH},
        };

        /// <summary>
        /// Difference screens, shared by all measuring and averaging states.
        /// </summary>
        private static Dictionary<COLOR_MODE, MesDataBase.ScreenID> conv_DiffScreenID = new Dictionary<COLOR_MODE, MesDataBase.ScreenID>()
        {
            {COLOR_MODE.Lab, MesDataBase.ScreenID.DISP_100_MES_DLAB},
            {COLOR_MODE.LCh, MesDataBase.ScreenID.DISP_100_MES_DLCH},
        };

        /// <summary>
        /// Tells GetTriggerDispData which screen part to refresh. States that show placeholders
        /// send SCREEN_SIGN, states with values send SCREEN_DATA. START is absent here as well.
        /// </summary>
        public Dictionary<MesStateNo, TriggerResultDisplay.DISP_PART> conv_UpdatePart = new Dictionary<MesStateNo, TriggerResultDisplay.DISP_PART>()
        {
            {MesStateNo.TARGET_EMPTY, TriggerResultDisplay.DISP_PART.SCREEN_SIGN},
            {MesStateNo.TARGET_SET, TriggerResultDisplay.DISP_PART.SCREEN_DATA},
            {MesStateNo.MEASURE_FIRST, TriggerResultDisplay.DISP_PART.SCREEN_SIGN},
            {MesStateNo.MEASRE, TriggerResultDisplay.DISP_PART.SCREEN_DATA},
            {MesStateNo.MEASRE_TOLERANCE, TriggerResultDisplay.DISP_PART.SCREEN_DATA},
            {MesStateNo.AVE_FIRST, TriggerResultDisplay.DISP_PART.SCREEN_SIGN},
            {MesStateNo.AVE_EN_ROUTE, TriggerResultDisplay.DISP_PART.SCREEN_DATA},
            {MesStateNo.AVE_LAST, TriggerResultDisplay.DISP_PART.SCREEN_DATA},
            {MesStateNo.AVE_LAST_TOLERANCE, TriggerResultDisplay.DISP_PART.SCREEN_DATA},
        };

        /// <summary>
        /// Set when set_mes_value_ave fails to exchange data with the device. The next DispDiffArea
        /// then shows placeholders for averaging states instead of the stale average, and clears
        /// the flag at its end.
        /// </summary>
        private bool ave_err_flg;  // 平均処理エラーフラグ
        /// <summary>
        /// Backing field for IsTargetData, whose setter also updates the save button.
        /// </summary>
        private bool is_target_data;  // ターゲットデータ登録状態フラグ
        /// <summary>
        /// Filled as the out value of DispDiffArea. The tolerance and averaging entry handlers pass
        /// it to RemoteMesBuzzer, so DispDiffArea has to run before them in each entry.
        /// </summary>
        private BuzzerExe.SOUND_TYPE soundType;

        /// <summary>
        /// A fixed en-US culture for parsing tolerance text, so "1.5" reads as one and a half
        /// whatever the system culture.
        /// </summary>
        public System.Globalization.CultureInfo LangDecimal = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");

        /// <summary>
        /// Registers the state handlers and binds the label arrays to the form's controls. Nothing
        /// is drawn until a START event arrives.
        /// </summary>
        public MesStateCR10(MainForm main_form_, MesDataCtrlCR10 mes_data_ctrl_)
            : base(main_form_, mes_data_ctrl_)
        {
            mes_data_ctrl_cr10 = mes_data_ctrl_;

            // Starts in START, where only a START event moves the machine on.
            StateNo = MesStateNo.START;
            filesystem_cr10 = new FileSystemCR10(main_form_, mes_data_ctrl_cr10);

            // AVE_FIRST, AVE_LAST and AVE_LAST_TOLERANCE share one entry handler and one event
            // handler. They differ only in what DispDiffArea draws and which buzzer it returns for
            // each StateNo.
            StateEntryTable.Add(MesStateNo.START, StartStateEntry);
            StateEntryTable.Add(MesStateNo.TARGET_EMPTY, TagetEmptyStateEntry);
            StateEntryTable.Add(MesStateNo.TARGET_SET, TagetSetStateEntry);
            StateEntryTable.Add(MesStateNo.MEASURE_FIRST, MesFirstStateEntry);
            StateEntryTable.Add(MesStateNo.MEASRE, NormalMesStateEntry);
            StateEntryTable.Add(MesStateNo.MEASRE_TOLERANCE, MesToleranceStateEntry);
            StateEntryTable.Add(MesStateNo.AVE_FIRST, AveFirstLastStateEntry);
            StateEntryTable.Add(MesStateNo.AVE_EN_ROUTE, AveEnRouteStateEntry);
            StateEntryTable.Add(MesStateNo.AVE_LAST, AveFirstLastStateEntry);
            StateEntryTable.Add(MesStateNo.AVE_LAST_TOLERANCE, AveFirstLastStateEntry);

            // MEASURE_FIRST forwards its events to TagetSetStateEvent, so a measurement after a
            // reset branches exactly as one from TARGET_SET.
            StateEventTable.Add(MesStateNo.START, StartStateEvent);
            StateEventTable.Add(MesStateNo.TARGET_EMPTY, TagetEmptyStateEvent);
            StateEventTable.Add(MesStateNo.TARGET_SET, TagetSetStateEvent);
            StateEventTable.Add(MesStateNo.MEASURE_FIRST, MesFirstStateEvent);
            StateEventTable.Add(MesStateNo.MEASRE, NormalMesStateEvent);
            StateEventTable.Add(MesStateNo.MEASRE_TOLERANCE, MesToleranceStateEvent);
            StateEventTable.Add(MesStateNo.AVE_FIRST, AveFirstLastStateEvent);
            StateEventTable.Add(MesStateNo.AVE_EN_ROUTE, AveEnRouteStateEvent);
            StateEventTable.Add(MesStateNo.AVE_LAST, AveFirstLastStateEvent);
            StateEventTable.Add(MesStateNo.AVE_LAST_TOLERANCE, AveFirstLastStateEvent);

            // Array order here has to match COLOR_TYPE_CR10, because DispTargetColor indexes these
            // arrays by the enum's int value.
            TargetLabel[0] = main_form.Lbl_TargetL;
            TargetLabel[1] = main_form.Lbl_Targeta;
            TargetLabel[2] = main_form.Lbl_Targetb;
            TargetLabel[3] = main_form.Lbl_TargetC;
            TargetLabel[4] = main_form.Lbl_Targeth;
            TargetLabel_Title[0] = main_form.lbl_L;
            TargetLabel_Title[1] = main_form.lbl_a;
            TargetLabel_Title[2] = main_form.lbl_b;
            TargetLabel_Title[3] = main_form.lbl_C;
            TargetLabel_Title[4] = main_form.lbl_h;

            // dE・dL・da･db・dC・dH
            SampleLabel[0, 0] = main_form.lbl_DE;
            // Row order has to match COLOR_TYPE_DELTA_CR10, because DispSampleColor indexes rows
            // by the enum's int value.
            SampleLabel[0, 1] = main_form.Lbl_SampleDE;
            SampleLabel[1, 0] = main_form.lbl_DL;
            SampleLabel[1, 1] = main_form.Lbl_SampleDL;
            SampleLabel[2, 0] = main_form.lbl_Da;
            SampleLabel[2, 1] = main_form.Lbl_SampleDa;
            SampleLabel[3, 0] = main_form.lbl_Db;
            SampleLabel[3, 1] = main_form.Lbl_SampleDb;
            SampleLabel[4, 0] = main_form.lbl_DC;
            SampleLabel[4, 1] = main_form.Lbl_SampleDC;
            SampleLabel[5, 0] = main_form.lbl_DH;
            SampleLabel[5, 1] = main_form.Lbl_SampleDH;

            // The averaging count starts at zero and the condition at none. DispInfoInit later
            // derives the real condition from the form.
            DiffCurrAveNumberOfTimes = 0;
            ConditionSettingInfo = MesStateCR10.SETTING_INFO_NONE;
        }

        /// <summary>
        /// Runs the current state's event handler. Only when that handler requested a transition
        /// does it then run the new state's entry handler, with the same event. Example: MEASURE in
        /// TARGET_SET with averaging only: TagetSetStateEvent sets the count to 1 and calls
        /// ChangeState(AVE_EN_ROUTE), then AveEnRouteStateEntry redraws and beeps. Handler results
        /// are discarded and the method returns true.
        /// </summary>
        public bool MainState(MesEvent mes_event)
        {
            StateEventTable[StateNo](mes_event);

            // 状態遷移要求が無い場合（Event直後）は状態遷移処理を行わない
            if (change_flg)
            {
                // Cleared before the entry call, so the request is used up even when the entry
                // handler does nothing.
                change_flg = false;
                StateEntryTable[StateNo](mes_event);
            }

            return true;
        }

        public MesStateNo GetStateNo
        {
            get
            {
                // Read-only view of the current state, used by the display and trigger code to
                // pick cases.
                return StateNo;
            }
        }

        /// <summary>
        /// Write-only. It moves the state without setting change_flg, so no entry handler runs.
        /// ReSettingState relies on this to switch state silently and then redraw on its own.
        /// </summary>
        public MesStateNo SetStateNo
        {
            set
            {
                StateNo = value;
            }
        }

        /// <summary>
        /// Only records the new state and the request; the entry handler runs later, in MainState.
        /// Passing the current state still re-runs its entry, which is how repeated MEASURE events
        /// in MEASRE redraw and beep each time.
        /// </summary>
        public bool ChangeState(MesStateNo mes_state_no)
        {
            StateNo = mes_state_no;
            change_flg = true;

            return true;
        }

        /// <summary>
        /// Condition value set by DispInfoInit. Code tests it against the SETTING_INFO masks, or
        /// matches it exactly in set_mes_value_tolerance.
        /// </summary>
        public uint ConditionSettingInfo { get; set; }

        /// <summary>
        /// Number of samples in the current averaging run; sample n is stored in slot n-1. The
        /// constructor and ReSettingState reset it to 0. It is short, so it needs casts where
        /// compared with or sent as uint.
        /// </summary>
        public short DiffCurrAveNumberOfTimes { get; set; }

        /// <summary>
        /// The setter stores the flag and then updates the target save button to match, but only
        /// when main_form.IsNandAccess is true. Otherwise the button keeps its state.
        /// </summary>
        public bool IsTargetData
        {
            get
            {
                return is_target_data;
            }
            set
            {
                is_target_data = value;
                if (main_form.IsNandAccess)
                {
                    main_form.btn_TargetSave.Enabled = IsTargetData;
                }
            }
        }

        /// <summary>
        /// Re-applies the form's settings to the running screen. It recomputes
        /// ConditionSettingInfo, resets the averaging count and reloads the thresholds. It then
        /// returns a measuring state to its first state and redraws with placeholders. Target
        /// states keep their state, so a stored target survives. Because it uses SetStateNo, no
        /// entry handler or buzzer runs. It ends by disabling the retry button.
        /// </summary>
        public bool ReSettingState()
        {
            DispInfoInit();

            DiffCurrAveNumberOfTimes = 0;
            init_mes_value_tolerance();
            switch (GetStateNo)
            {
                case MesStateNo.TARGET_EMPTY:
                    break;
                case MesStateNo.TARGET_SET:
                    break;
                default:
                    // Averaging takes precedence. For example, SETTING_INFO_B_AVE_INSPECT (1024)
                    // matches TYPE_ALL_AVE and goes to AVE_FIRST. Inspect-only conditions and no
                    // condition both go to MEASURE_FIRST.
                    if ((ConditionSettingInfo & SETTING_INFO_TYPE_ALL_AVE) != 0)
                    {
                        SetStateNo = MesStateNo.AVE_FIRST;
                    }
                    else if ((ConditionSettingInfo & SETTING_INFO_TYPE_INSPECT) != 0)
                    {
                        SetStateNo = MesStateNo.MEASURE_FIRST;
                    }
                    else
                    {
                        SetStateNo = MesStateNo.MEASURE_FIRST;
                    }
                    break;
            }
            // Redrawn with the init flags set to true. The sample values and date show
            // placeholders and all tolerance results are cleared, even though the state is a
            // measuring one.
            DispTargetArea();
            DispDiffArea(true, out soundType);
            DispTolerance(true);

            SetDiffRedoFlg(false);
            return true;
        }

        /// <summary>
        /// 通信データを返す
        /// </summary>
        public bool GetTriggerDispData(ref TriggerResultDisplay.TriggerDispData data, MesEvent mes_event)
        {
            // Fills the record from the current state and from label texts already on the form, so
            // it has to run after the display was updated for this event. A measurement error in
            // statusVal returns early: err 1, buzz 3, an LED value and disp_part are set. Screen
            // ID, data, tolerance and count fields then keep whatever the caller passed in.
            data.trigger_info = TriggerResultDisplay.TRIGGER_INFO.TRIGGER_DISP;
            data.err_info = mes_data_ctrl_cr10.statusVal;

            if (main_form.mesMsgCtrlInst.CheckMesErr(mes_data_ctrl_cr10.statusVal))
            {
                data.err = 1;
                data.buzz = 3;
                // In the error case the LED is 0 when any inspect bit is set and 3 otherwise. For
                // example, SETTING_INFO_INSPECT (2) gives 0 and SETTING_INFO_AVE (1) gives 3.
                if ((ConditionSettingInfo & SETTING_INFO_TYPE_ALL_INSPECT) != 0)
                {
                    data.led = 0;
                }
                else
                {
                    data.led = 3;
                }
                data.disp_part = conv_UpdatePart[GetStateNo];
                return true;
            }
            else
            {
                data.err = 0;
                data.buzz = 0;
                data.led = 0;
            }

            // 表示系情報
            COLOR_MODE mode;
            // The colour mode comes from the form's Lab/LCh radio buttons. With neither checked,
            // Lab is used for the screen ID.
            if (main_form.rdBtn_CR10Lab.Checked)
            {
                mode = COLOR_MODE.Lab;
            }
            else if (main_form.rdBtn_CR10LCh.Checked)
            {
                mode = COLOR_MODE.LCh;
            }
            else
            {
                mode = COLOR_MODE.Lab; // エラー
            }
            data.sid = conv_ScreenID[GetStateNo][mode];

            // States with placeholders send four empty strings. TARGET_SET sends L plus a/b or
            // C/h. The remaining states send dE and dL plus da/db or dC/dH, all copied from the
            // label texts.
            switch (GetStateNo)
            {
                case MesStateNo.TARGET_EMPTY:
                case MesStateNo.MEASURE_FIRST:
                case MesStateNo.AVE_FIRST:
                    data.data1 = "";
                    data.data2 = "";
                    data.data3 = "";
                    data.data4 = "";
                    break;
                case MesStateNo.TARGET_SET:
                    data.data1 = main_form.Lbl_TargetL.Text;
                    data.data4 = "";
                    if (main_form.rdBtn_CR10Lab.Checked)
                    {
                        data.data2 = main_form.Lbl_Targeta.Text;
                        data.data3 = main_form.Lbl_Targetb.Text;
                    }
                    else
                    {
                        data.data2 = main_form.Lbl_TargetC.Text;
                        data.data3 = main_form.Lbl_Targeth.Text;
                    }
                    break;
                default:
                    data.data1 = main_form.Lbl_SampleDE.Text;
                    data.data2 = main_form.Lbl_SampleDL.Text;
                    if (main_form.rdBtn_CR10Lab.Checked)
                    {
                        data.data3 = main_form.Lbl_SampleDa.Text;
                        data.data4 = main_form.Lbl_SampleDb.Text;
                    }
                    else
                    {
                        data.data3 = main_form.Lbl_SampleDC.Text;
                        data.data4 = main_form.Lbl_SampleDH.Text;
                    }
                    break;
            }

            // Only tolerance states send the pass/fail flags left by set_mes_value_tolerance.
            // Convert.ToUInt32 turns each bool into 1 (out of tolerance) or 0. Every other state
            // sends zeros.
            switch (GetStateNo)
            {
                case MesStateNo.MEASRE_TOLERANCE:
                case MesStateNo.AVE_LAST_TOLERANCE:
                    // 許容差
                    data.tolerance1 = System.Convert.ToUInt32(mes_data_ctrl_cr10.GetToleranceSet(MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dE).result);
                    data.tolerance2 = System.Convert.ToUInt32(mes_data_ctrl_cr10.GetToleranceSet(MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dL).result);
                    if (main_form.rdBtn_CR10Lab.Checked)
                    {
                        data.tolerance3 = System.Convert.ToUInt32(mes_data_ctrl_cr10.GetToleranceSet(MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_da).result);
                        data.tolerance4 = System.Convert.ToUInt32(mes_data_ctrl_cr10.GetToleranceSet(MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_db).result);
                    }
                    else
                    {
                        data.tolerance3 = System.Convert.ToUInt32(mes_data_ctrl_cr10.GetToleranceSet(MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dC).result);
                        data.tolerance4 = System.Convert.ToUInt32(mes_data_ctrl_cr10.GetToleranceSet(MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dH).result);
                    }
                    break;
                default:
                    data.tolerance1 = 0;
                    data.tolerance2 = 0;
                    data.tolerance3 = 0;
                    data.tolerance4 = 0;
                    break;
            }

            bool wrng_info;
            wrng_info = false;
            // One warning flag drives all four wrng fields. The finished averaging states ask
            // AllCheckWrngInfoTargetDiff, TARGET_SET checks the target's warning, states with
            // placeholders send none, and the rest ask AllCheckWrngInfoTargetDesignatDiff(0).
            switch (GetStateNo)
            {
                case MesStateNo.AVE_LAST:
                case MesStateNo.AVE_LAST_TOLERANCE:
                    if (mes_data_ctrl_cr10.AllCheckWrngInfoTargetDiff())
                    {
                        wrng_info = true;
                    }
                    break;
                case MesStateNo.TARGET_SET:
                    if (mes_data_ctrl_cr10.TargetDataWrng == MesDataBase.DataWrngCR10.NG)
                    {
                        wrng_info = true;
                    }
                    break;
                case MesStateNo.TARGET_EMPTY:
                case MesStateNo.MEASURE_FIRST:
                case MesStateNo.AVE_FIRST:
                    break;
                default:
                    if (mes_data_ctrl_cr10.AllCheckWrngInfoTargetDesignatDiff(0))
                    {
                        wrng_info = true;
                    }
                    break;
            }
            if (wrng_info)
            {
                data.wrng1 = 1;
                data.wrng2 = 1;
                data.wrng3 = 1;
                data.wrng4 = 1;
            }
            else
            {
                data.wrng1 = 0;
                data.wrng2 = 0;
                data.wrng3 = 0;
                data.wrng4 = 0;
            }

            // cnt is the number of samples taken in the run. ave_cnt parses the averaging text
            // box; Convert.ToUInt32 throws if that text is empty or not a non-negative integer.
            data.cnt = (uint)DiffCurrAveNumberOfTimes;
            data.ave_cnt = System.Convert.ToUInt32(main_form.txtBxAveNumber.Text);
            data.tolerance_ave_cond = this.ConditionSettingInfo;

            // Flags whether the screen belongs to an averaging run.
            switch (GetStateNo)
            {
                case MesStateNo.AVE_FIRST:
                case MesStateNo.AVE_EN_ROUTE:
                case MesStateNo.AVE_LAST:
                case MesStateNo.AVE_LAST_TOLERANCE:
                    data.tim_ave = 1;
                    break;
                default:
                    data.tim_ave = 0;
                    break;
            }

            // Last, the event decides sound and LED. Target, redo and reset events silence both.
            // Measuring events pick by state: MEASRE_TOLERANCE with tolerance2 = 1 gives buzz 2
            // and LED 3, while all zeros give buzz 1 and LED 2. After that, TRIGGER events zero
            // the buzz but keep the LED.
            switch (mes_event)
            {
                case MesEvent.TARGET_FORMAT:
                case MesEvent.TARGET_CALL:
                case MesEvent.REDO:
                case MesEvent.RESET:
                    data.buzz = 0;
                    data.led = 0;
                    break;
                case MesEvent.MEASURE:
                case MesEvent.AVE_MODE_CHANGE:
                case MesEvent.TARGET_COLOR_MODE_CHANGE:
                case MesEvent.TRIGGER:
                case MesEvent.TRIGGER_COLOR_MODE_CHANGE:
                default:
                    bool tolerance_fail_flg = false;
                    if ((data.tolerance1 == 1) || (data.tolerance2 == 1) || (data.tolerance3 == 1) || (data.tolerance4 == 1))
                    {
                        tolerance_fail_flg = true;
                    }
                    switch (GetStateNo)
                    {
                        case MesStateNo.MEASRE_TOLERANCE:
                            if (tolerance_fail_flg == true)
                            {
                                data.buzz = 2;
                                data.led = 3;
                            }
                            else
                            {
                                data.buzz = 1;
                                data.led = 2;
                            }
                            break;
                        case MesStateNo.AVE_LAST_TOLERANCE:
                            if (tolerance_fail_flg == true)
                            {
                                data.buzz = 2;
                                data.led = 3;
                            }
                            else
                            {
                                data.buzz = 4;
                                data.led = 2;
                            }
                            break;
                        case MesStateNo.AVE_LAST:
                            data.buzz = 4;
                            data.led = 0;
                            break;
                        default:
                            data.buzz = 1;
                            data.led = 0;
                            break;
                    }
                    if ((mes_event == MesEvent.TRIGGER_COLOR_MODE_CHANGE) || (mes_event == MesEvent.TRIGGER))
                    {
                        data.buzz = 0;
                    }
                    break;
            }

            // Set on the normal path as well, so every successful call names the screen part to
            // refresh.
            data.disp_part = conv_UpdatePart[GetStateNo];

            return true;
        }

        /// <summary>
        /// 共通ステート動作処理
        /// </summary>
        public bool StartStateEntry(MesEvent mes_event)
        {
            // MainState indexes the entry table for every state, so START needs an entry even
            // though it does no work.
            return true;
        }
        /// <summary>
        /// Only START acts. It derives the condition value, disables retry, and loads thresholds
        /// and on/off flags from the form, then moves to TARGET_EMPTY, whose entry clears the
        /// screen. Every other event is ignored until then.
        /// </summary>
        public bool StartStateEvent(MesEvent mes_event)
        {
            switch (mes_event)
            {
                case MesEvent.START:
                    DispInfoInit();
                    SetDiffRedoFlg(false);
                    init_mes_value_tolerance();
                    ChangeState(MesStateNo.TARGET_EMPTY);
                    break;
                default:
                    break;
            }
            return true;
        }
        /// <summary>
        /// Clears IsTargetData, which can disable the save button, and disables retry. The redraw
        /// passes false, but with StateNo at TARGET_EMPTY DispDiffArea still shows placeholders and
        /// default colours.
        /// </summary>
        public bool TagetEmptyStateEntry(MesEvent mes_event)
        {
            IsTargetData = false;

            SetDiffRedoFlg(false);

            DispTargetArea();
            DispDiffArea(false, out soundType);
            DispTolerance(false);
            return true;
        }

        /// <summary>
        /// TARGET_CALL moves to TARGET_SET without measuring, and the TARGET_SET entry then skips
        /// its beep for that event. MEASURE stores the current measurement as the target, writes a
        /// target record and moves to TARGET_SET.
        /// </summary>
        public bool TagetEmptyStateEvent(MesEvent mes_event)
        {
            switch (mes_event)
            {
                case MesEvent.TARGET_CALL:
                    ChangeState(MesStateNo.TARGET_SET);
                    break;
                case MesEvent.TARGET_COLOR_MODE_CHANGE:
                    DispTargetArea();
                    DispDiffArea(false, out soundType);
                    DispTolerance(false);
                    break;
                case MesEvent.MEASURE:
                    mes_data_ctrl_cr10.SetTargetData();
                    SetDiffRedoFlg(false);
                    filesystem_cr10.FileSystemMesWriteDiff(FileSystem.FileWriteType.FILE_WRITE_TARGET, 0);
                    ChangeState(MesStateNo.TARGET_SET);
                    break;
                case MesEvent.TARGET_FORMAT:
                default:
                    break;
            }
            return true;
        }
        /// <summary>
        /// Redraws the target from the controller and marks a target as present. The short beep is
        /// skipped for TARGET_CALL, so only a measured target beeps.
        /// </summary>
        public bool TagetSetStateEntry(MesEvent mes_event)
        {
            DispTargetArea();
            IsTargetData = true;
            if (mes_event != MesEvent.TARGET_CALL)
            {
                RemoteMesBuzzer(Communication.GetInstance(), BuzzerExe.SOUND_TYPE.BUZZER_SHORT_1);
            }
            return true;
        }

        /// <summary>
        /// MEASURE takes the first sample against the target. SetMesDiffDate(0) and
        /// SetMesValueDelta(0) fill slot 0 first, then the condition picks the path. Inspect-only
        /// conditions check tolerance and write an inspect record. Averaging starts a run at count
        /// 1 with no record yet. Anything else writes a plain measurement record.
        /// </summary>
        public bool TagetSetStateEvent(MesEvent mes_event)
        {
            switch (mes_event)
            {
                case MesEvent.TARGET_FORMAT:
                    ChangeState(MesStateNo.TARGET_EMPTY);
                    break;
                case MesEvent.TARGET_COLOR_MODE_CHANGE:
                    DispTargetArea();
                    DispDiffArea(false, out soundType);
                    DispTolerance(false);
                    break;
                case MesEvent.MEASURE:

                    mes_data_ctrl_cr10.SetMesDiffDate(0);
                    mes_data_ctrl_cr10.SetMesValueDelta(0);
                    // Example: SETTING_INFO_C_INSPECT (8192) & 0x2222 is non-zero, so this branch
                    // runs. SETTING_INFO_C_AVE_INSPECT (16384) gives zero here and falls through
                    // to the averaging test.
                    if ((ConditionSettingInfo & SETTING_INFO_TYPE_INSPECT) != 0)
                    {
                        mes_data_ctrl_cr10.SetPreMesDate(0);
                        set_mes_value_tolerance();
                        SetDiffRedoFlg(false);
                        filesystem_cr10.FileSystemMesWriteDiff(FileSystem.FileWriteType.FILE_WRITE_INSPECT, 0);
                        ChangeState(MesStateNo.MEASRE_TOLERANCE);
                    }
                    else if ((ConditionSettingInfo & SETTING_INFO_TYPE_ALL_AVE) != 0)
                    {
                        // The first sample's average is simply that sample. SetDiffRedoFlg(true)
                        // enables retry only when averaging is on, the total in the text box is 2
                        // to 10, and the total is not already reached.
                        DiffCurrAveNumberOfTimes = 1;
                        set_mes_value_ave(Communication.GetInstance());
                        SetDiffRedoFlg(true);
                        ChangeState(MesStateNo.AVE_EN_ROUTE);
                    }
                    else
                    {
                        mes_data_ctrl_cr10.SetPreMesDate(0);
                        SetDiffRedoFlg(false);
                        filesystem_cr10.FileSystemMesWriteDiff(FileSystem.FileWriteType.FILE_WRITE_MES, 0);
                        ChangeState(MesStateNo.MEASRE);
                    }
                    break;
                default:
                    break;
            }
            return true;
        }

        /// <summary>
        /// Shows placeholders for values and date, clears tolerance results and sets no buzzer.
        /// </summary>
        public bool MesFirstStateEntry(MesEvent mes_event)
        {
            DispDiffArea(true, out soundType);
            DispTolerance(true);

            return true;
        }
        /// <summary>
        /// Behaves exactly like TARGET_SET for every event, including how MEASURE branches on the
        /// condition.
        /// </summary>
        public bool MesFirstStateEvent(MesEvent mes_event)
        {
            TagetSetStateEvent(mes_event);
            return true;
        }

        /// <summary>
        /// Shows sample 0's differences with tolerance-free colours and always gives the short
        /// beep.
        /// </summary>
        public bool NormalMesStateEntry(MesEvent mes_event)
        {
            DispDiffArea(false, out soundType);
            DispTolerance(false);
            RemoteMesBuzzer(Communication.GetInstance(), BuzzerExe.SOUND_TYPE.BUZZER_SHORT_1);

            return true;
        }
        /// <summary>
        /// Each MEASURE replaces slot 0 through SetMesDate, where the first sample used
        /// SetMesDiffDate. It then writes a plain record and re-enters MEASRE, so the entry handler
        /// redraws and beeps again.
        /// </summary>
        public bool NormalMesStateEvent(MesEvent mes_event)
        {
            switch (mes_event)
            {
                case MesEvent.TARGET_FORMAT:
                    ChangeState(MesStateNo.TARGET_EMPTY);
                    break;
                case MesEvent.TARGET_COLOR_MODE_CHANGE:
                    DispTargetArea();
                    DispDiffArea(false, out soundType);
                    DispTolerance(false);
                    break;
                case MesEvent.MEASURE:
                    mes_data_ctrl_cr10.SetMesDate(0);
                    mes_data_ctrl_cr10.SetMesValueDelta(0);
                    SetDiffRedoFlg(false);
                    filesystem_cr10.FileSystemMesWriteDiff(FileSystem.FileWriteType.FILE_WRITE_MES, 0);
                    ChangeState(MesStateNo.MEASRE);
                    break;
                default:
                    break;
            }
            return true;
        }

        /// <summary>
        /// DispDiffArea colours out-of-tolerance channels and returns BUZZER_SHORT_2 if any fail,
        /// BUZZER_SHORT_1 otherwise. The buzzer call uses that value, so the two calls have to stay
        /// in this order.
        /// </summary>
        public bool MesToleranceStateEntry(MesEvent mes_event)
        {
            DispDiffArea(false, out soundType);
            DispTolerance(false);
            RemoteMesBuzzer(Communication.GetInstance(), soundType);

            return true;
        }
        /// <summary>
        /// MEASURE checks the new slot-0 sample against the thresholds already loaded. Thresholds
        /// are only reread by init_mes_value_tolerance, which runs on START and in ReSettingState.
        /// </summary>
        public bool MesToleranceStateEvent(MesEvent mes_event)
        {
            switch (mes_event)
            {
                case MesEvent.TARGET_FORMAT:
                    ChangeState(MesStateNo.TARGET_EMPTY);
                    break;
                case MesEvent.TARGET_COLOR_MODE_CHANGE:
                    DispTargetArea();
                    DispDiffArea(false, out soundType);
                    DispTolerance(false);
                    break;
                case MesEvent.MEASURE:
                    mes_data_ctrl_cr10.SetMesDate(0);
                    mes_data_ctrl_cr10.SetMesValueDelta(0);
                    set_mes_value_tolerance();
                    SetDiffRedoFlg(false);
                    filesystem_cr10.FileSystemMesWriteDiff(FileSystem.FileWriteType.FILE_WRITE_INSPECT, 0);
                    ChangeState(MesStateNo.MEASRE_TOLERANCE);
                    break;
                default:
                    break;
            }
            return true;
        }

        /// <summary>
        /// Shows the running average and the "nn/total" count. It beeps unless the entry came from
        /// REDO, so undoing a sample stays silent.
        /// </summary>
        public bool AveEnRouteStateEntry(MesEvent mes_event)
        {
            DispDiffArea(false, out soundType);
            DispTolerance(false);
            if (mes_event != MesEvent.REDO)
            {
                RemoteMesBuzzer(Communication.GetInstance(), BuzzerExe.SOUND_TYPE.BUZZER_SHORT_1);
            }
            return true;
        }

        /// <summary>
        /// Handles one step of an averaging run: REDO drops the latest sample and MEASURE adds the
        /// next one, finishing the run when the count reaches the total.
        /// </summary>
        public bool AveEnRouteStateEvent(MesEvent mes_event)
        {
            switch (mes_event)
            {
                case MesEvent.TARGET_FORMAT:
                    ChangeState(MesStateNo.TARGET_EMPTY);
                    break;
                case MesEvent.TARGET_COLOR_MODE_CHANGE:
                    DispTargetArea();
                    DispDiffArea(false, out soundType);
                    DispTolerance(false);
                    break;
                // Example with a total of 3 at count 2: SetDiffRedo lowers the count to 1 and
                // re-averages slot 0 alone. The count is not zero, so the state stays and only
                // redraws, with no entry handler and no beep. From count 1 the count reaches 0 and
                // the state goes to AVE_FIRST.
                case MesEvent.REDO:
                    SetDiffRedo();
                    if (DiffCurrAveNumberOfTimes == 0)
                    {
                        ChangeState(MesStateNo.AVE_FIRST);
                    }
                    else
                    {
                        DispDiffArea(false, out soundType);
                        DispTolerance(false);
                    }
                    break;
                case MesEvent.MEASURE:
                    // Sample n goes to slot n-1, and the average covers slots 0 to n-1. Example
                    // with a total of 3: going from count 2 to 3 matches the text box, so the run
                    // finishes. Otherwise retry stays available and AVE_EN_ROUTE is re-entered to
                    // redraw and beep.
                    DiffCurrAveNumberOfTimes += 1;
                    mes_data_ctrl_cr10.SetMesDiffDate(DiffCurrAveNumberOfTimes - 1);
                    mes_data_ctrl_cr10.SetMesValueDelta(DiffCurrAveNumberOfTimes - 1);
                    set_mes_value_ave(Communication.GetInstance());

                    // The completion test reads the averaging text box again on each MEASURE.
                    if (System.Convert.ToUInt32(main_form.txtBxAveNumber.Text) == DiffCurrAveNumberOfTimes)
                    {
                        mes_data_ctrl_cr10.SetPreMesDate(DiffCurrAveNumberOfTimes - 1);
                        // At the end of the run, tolerance is checked against the average only
                        // when an inspect bit is set. Both branches write the record as
                        // FILE_WRITE_AVE_INSPECT with the index of the last slot.
                        if ((ConditionSettingInfo & SETTING_INFO_TYPE_ALL_INSPECT) != 0)
                        {
                            set_mes_value_tolerance();
                            filesystem_cr10.FileSystemMesWriteDiff(FileSystem.FileWriteType.FILE_WRITE_AVE_INSPECT, (short)(DiffCurrAveNumberOfTimes - 1));
                            ChangeState(MesStateNo.AVE_LAST_TOLERANCE);
                        }
                        else
                        {
                            filesystem_cr10.FileSystemMesWriteDiff(FileSystem.FileWriteType.FILE_WRITE_AVE_INSPECT, (short)(DiffCurrAveNumberOfTimes - 1));
                            ChangeState(MesStateNo.AVE_LAST);
                        }
                    }
                    else
                    {
                        SetDiffRedoFlg(true);
                        ChangeState(MesStateNo.AVE_EN_ROUTE);
                    }
                    break;
                default:
                    break;
            }
            return true;
        }

        /// <summary>
        /// For AVE_FIRST DispDiffArea returns BUZZER_NONE and for AVE_LAST BUZZER_LONG_1. For
        /// AVE_LAST_TOLERANCE it returns BUZZER_SHORT_2 when a checked channel fails and
        /// BUZZER_LONG_1 when all pass. That value goes straight to the buzzer.
        /// </summary>
        public bool AveFirstLastStateEntry(MesEvent mes_event)
        {
            DispDiffArea(false, out soundType);
            DispTolerance(false);
            RemoteMesBuzzer(Communication.GetInstance(), soundType);

            return true;
        }

        /// <summary>
        /// REDO after a finished run: at a count equal to the total, SetDiffRedo first deletes the
        /// record the final MEASURE wrote. It then lowers the count, for example from 3 to 2, and
        /// the state returns to AVE_EN_ROUTE without a beep. MEASURE instead starts a fresh run at
        /// count 1 and overwrites slot 0.
        /// </summary>
        public bool AveFirstLastStateEvent(MesEvent mes_event)
        {
            switch (mes_event)
            {
                case MesEvent.TARGET_FORMAT:
                    ChangeState(MesStateNo.TARGET_EMPTY);
                    break;
                case MesEvent.TARGET_COLOR_MODE_CHANGE:
                    DispTargetArea();
                    DispDiffArea(false, out soundType);
                    DispTolerance(false);
                    break;
                case MesEvent.REDO:
                    SetDiffRedo();
                    if (DiffCurrAveNumberOfTimes == 0)
                    {
                        ChangeState(MesStateNo.AVE_FIRST);
                    }
                    else
                    {
                        ChangeState(MesStateNo.AVE_EN_ROUTE);
                    }
                    break;
                case MesEvent.MEASURE:
                    DiffCurrAveNumberOfTimes = 1;
                    mes_data_ctrl_cr10.SetMesDiffDate(0);
                    mes_data_ctrl_cr10.SetMesValueDelta(0);
                    set_mes_value_ave(Communication.GetInstance());
                    SetDiffRedoFlg(true);
                    ChangeState(MesStateNo.AVE_EN_ROUTE);
                    break;
                default:
                    break;
            }
            return true;
        }

        /// <summary>
        /// ターゲットエリア更新
        /// </summary>
        private bool DispTargetArea()
        {
            // In START and TARGET_EMPTY it clears the target values, timestamp and mask and
            // removes warning images. Other states format the controller's target values. Column
            // colours follow the preset and Lab/LCh radios: with a preset, the pair not in use
            // (C/h in Lab mode, a/b in LCh) gets the GW pattern. The count label is refreshed at
            // the end in every case.
            switch (StateNo)
            {
                case MesStateNo.START:
                case MesStateNo.TARGET_EMPTY:
                    main_form.Lbl_TargetL.Text = "";
                    main_form.Lbl_Targeta.Text = "";
                    main_form.Lbl_Targetb.Text = "";
                    main_form.Lbl_TargetC.Text = "";
                    main_form.Lbl_Targeth.Text = "";
                    main_form.LblTargetTimeStamp.Text = "----/--/-- --:--:--";
                    main_form.LblTargetMask.Text = "";

                    if (main_form.rdBtn_Preset_None.Checked)
                    {
                        DispTargetColor(CommonDef.ColorPattern.DEFAULT_BW, MesDataBase.COLOR_TYPE_CR10.LabCh_L);
                        DispTargetColor(CommonDef.ColorPattern.DEFAULT_BW, MesDataBase.COLOR_TYPE_CR10.LabCh_a);
                        DispTargetColor(CommonDef.ColorPattern.DEFAULT_BW, MesDataBase.COLOR_TYPE_CR10.LabCh_b);
                        DispTargetColor(CommonDef.ColorPattern.DEFAULT_BW, MesDataBase.COLOR_TYPE_CR10.LabCh_C);
                        DispTargetColor(CommonDef.ColorPattern.DEFAULT_BW, MesDataBase.COLOR_TYPE_CR10.LabCh_h);
                    }
                    else if (main_form.rdBtn_Tolerance_Lab.Checked)
                    {
                        DispTargetColor(CommonDef.ColorPattern.BW, MesDataBase.COLOR_TYPE_CR10.LabCh_L);
                        DispTargetColor(CommonDef.ColorPattern.BW, MesDataBase.COLOR_TYPE_CR10.LabCh_a);
                        DispTargetColor(CommonDef.ColorPattern.BW, MesDataBase.COLOR_TYPE_CR10.LabCh_b);
                        DispTargetColor(CommonDef.ColorPattern.GW, MesDataBase.COLOR_TYPE_CR10.LabCh_C);
                        DispTargetColor(CommonDef.ColorPattern.GW, MesDataBase.COLOR_TYPE_CR10.LabCh_h);
                    }
                    else
                    {
                        DispTargetColor(CommonDef.ColorPattern.BW, MesDataBase.COLOR_TYPE_CR10.LabCh_L);
                        DispTargetColor(CommonDef.ColorPattern.GW, MesDataBase.COLOR_TYPE_CR10.LabCh_a);
                        DispTargetColor(CommonDef.ColorPattern.GW, MesDataBase.COLOR_TYPE_CR10.LabCh_b);
                        DispTargetColor(CommonDef.ColorPattern.BW, MesDataBase.COLOR_TYPE_CR10.LabCh_C);
                        DispTargetColor(CommonDef.ColorPattern.BW, MesDataBase.COLOR_TYPE_CR10.LabCh_h);
                    }
                    // Without a target, no title label keeps a warning image left from an earlier
                    // target.
                    foreach (Label label in TargetLabel_Title)
                    {
                        label.Image = null;
                    }
                    break;
                default:
                    // RalrerenUtilFtoa formats each target value with the MES_PTN pattern for its
                    // channel.
                    main_form.Lbl_TargetL.Text = mes_data_ctrl_cr10.RalrerenUtilFtoa(MesDataBase.MES_PTN.MES_P_LS, mes_data_ctrl_cr10.GetTargetData(MesDataBase.COLOR_TYPE_CR10.LabCh_L));
                    main_form.Lbl_Targeta.Text = mes_data_ctrl_cr10.RalrerenUtilFtoa(MesDataBase.MES_PTN.MES_P_AS, mes_data_ctrl_cr10.GetTargetData(MesDataBase.COLOR_TYPE_CR10.LabCh_a));
                    main_form.Lbl_Targetb.Text = mes_data_ctrl_cr10.RalrerenUtilFtoa(MesDataBase.MES_PTN.MES_P_BS, mes_data_ctrl_cr10.GetTargetData(MesDataBase.COLOR_TYPE_CR10.LabCh_b));
                    main_form.Lbl_TargetC.Text = mes_data_ctrl_cr10.RalrerenUtilFtoa(MesDataBase.MES_PTN.MES_P_CS, mes_data_ctrl_cr10.GetTargetData(MesDataBase.COLOR_TYPE_CR10.LabCh_C));
                    main_form.Lbl_Targeth.Text = mes_data_ctrl_cr10.RalrerenUtilFtoa(MesDataBase.MES_PTN.MES_P_SH, mes_data_ctrl_cr10.GetTargetData(MesDataBase.COLOR_TYPE_CR10.LabCh_h));

                    if (main_form.rdBtn_Preset_None.Checked)
                    {
                        DispTargetColor(CommonDef.ColorPattern.BW, MesDataBase.COLOR_TYPE_CR10.LabCh_L);
                        DispTargetColor(CommonDef.ColorPattern.BW, MesDataBase.COLOR_TYPE_CR10.LabCh_a);
                        DispTargetColor(CommonDef.ColorPattern.BW, MesDataBase.COLOR_TYPE_CR10.LabCh_b);
                        DispTargetColor(CommonDef.ColorPattern.BW, MesDataBase.COLOR_TYPE_CR10.LabCh_C);
                        DispTargetColor(CommonDef.ColorPattern.BW, MesDataBase.COLOR_TYPE_CR10.LabCh_h);
                    }
                    else if (main_form.rdBtn_Tolerance_Lab.Checked)
                    {
                        DispTargetColor(CommonDef.ColorPattern.BW, MesDataBase.COLOR_TYPE_CR10.LabCh_L);
                        DispTargetColor(CommonDef.ColorPattern.BW, MesDataBase.COLOR_TYPE_CR10.LabCh_a);
                        DispTargetColor(CommonDef.ColorPattern.BW, MesDataBase.COLOR_TYPE_CR10.LabCh_b);
                        DispTargetColor(CommonDef.ColorPattern.GW, MesDataBase.COLOR_TYPE_CR10.LabCh_C);
                        DispTargetColor(CommonDef.ColorPattern.GW, MesDataBase.COLOR_TYPE_CR10.LabCh_h);
                    }
                    else
                    {
                        DispTargetColor(CommonDef.ColorPattern.BW, MesDataBase.COLOR_TYPE_CR10.LabCh_L);
                        DispTargetColor(CommonDef.ColorPattern.GW, MesDataBase.COLOR_TYPE_CR10.LabCh_a);
                        DispTargetColor(CommonDef.ColorPattern.GW, MesDataBase.COLOR_TYPE_CR10.LabCh_b);
                        DispTargetColor(CommonDef.ColorPattern.BW, MesDataBase.COLOR_TYPE_CR10.LabCh_C);
                        DispTargetColor(CommonDef.ColorPattern.BW, MesDataBase.COLOR_TYPE_CR10.LabCh_h);
                    }

                    // When the target is flagged NG, the title labels get warning images: Error02
                    // on channels in use and Error03 on the greyed pair. With no preset, all five
                    // get Error02.
                    if (mes_data_ctrl_cr10.TargetDataWrng == MesDataBase.DataWrngCR10.NG)
                    {
                        if (main_form.rdBtn_Preset_None.Checked)
                        {
                            foreach (Label label in TargetLabel_Title)
                            {
                                label.Image = ObsaNo.Properties.Resources._9C5X_Error02;
                            }
                        }
                        else if (main_form.rdBtn_Tolerance_Lab.Checked)
                        {
                            TargetLabel_Title[0].Image = ObsaNo.Properties.Resources._9C5X_Error02;
                            TargetLabel_Title[1].Image = ObsaNo.Properties.Resources._9C5X_Error02;
                            TargetLabel_Title[2].Image = ObsaNo.Properties.Resources._9C5X_Error02;
                            TargetLabel_Title[3].Image = ObsaNo.Properties.Resources._9C5X_Error03;
                            TargetLabel_Title[4].Image = ObsaNo.Properties.Resources._9C5X_Error03;
                        }
                        else
                        {
                            TargetLabel_Title[0].Image = ObsaNo.Properties.Resources._9C5X_Error02;
                            TargetLabel_Title[1].Image = ObsaNo.Properties.Resources._9C5X_Error03;
                            TargetLabel_Title[2].Image = ObsaNo.Properties.Resources._9C5X_Error03;
                            TargetLabel_Title[3].Image = ObsaNo.Properties.Resources._9C5X_Error02;
                            TargetLabel_Title[4].Image = ObsaNo.Properties.Resources._9C5X_Error02;
                        }
                    }
                    else
                    {
                        foreach (Label label in TargetLabel_Title)
                        {
                            label.Image = null;
                        }
                    }
                    DateTime targetDate = mes_data_ctrl_cr10.TargetDate;
                    // Built field by field with zero padding, so the text always has the
                    // yyyy/MM/dd HH:mm:ss shape of the placeholder whatever the culture. For
                    // example, hour 9 becomes "09".
                    main_form.LblTargetTimeStamp.Text = targetDate.Year.ToString("0000") + "/" + targetDate.Month.ToString("00") + "/" + targetDate.Day.ToString("00") + " " + targetDate.Hour.ToString("00") + ":" + targetDate.Minute.ToString("00") + ":" + targetDate.Second.ToString("00");
                    MaskID.MASK_ID id = mes_data_ctrl_cr10.TargetMaskID;
                    // SAV for the no-protector SAV mask ID, MAV when the ID equals the form's
                    // MAVMaskId, and empty for any other ID.
                    if (id == MaskID.MASK_ID.MASK_ID_SAV_CR10_NO_PROTECTOR)
                    {
                        main_form.LblTargetMask.Text = "SAV";
                    }
                    else if (mes_data_ctrl_cr10.TargetMaskID == main_form.MAVMaskId)
                    {
                        main_form.LblTargetMask.Text = "MAV";
                    }
                    else
                    {
                        main_form.LblTargetMask.Text = "";
                    }
                    break;
            }
            DispAveNumberOfTimes();

            return true;
        }

        /// <summary>
        /// ターゲット情報色の表示更新を行います。
        /// </summary>
        public bool DispTargetColor(CommonDef.ColorPattern pattern, MesDataBase.COLOR_TYPE_CR10 labch)
        {
            // Indexes both label arrays by the channel's int value, so COLOR_TYPE_CR10 has to stay
            // 0 to 4 in L, a, b, C, h order. DEFAULT_BW, DEFAULT_GW and BW all draw the same
            // foreground and background here. Only GW changes the foreground, and any other
            // pattern leaves the labels as they were.
            switch (pattern)
            {
                case CommonDef.ColorPattern.DEFAULT_BW:
                case CommonDef.ColorPattern.DEFAULT_GW:
                    TargetLabel_Title[(int)labch].ForeColor = Color.Black;
                    TargetLabel_Title[(int)labch].BackColor = Color.White;
                    TargetLabel[(int)labch].ForeColor = Color.Black;
                    TargetLabel[(int)labch].BackColor = Color.White;
                    break;
                case CommonDef.ColorPattern.BW:
                    TargetLabel_Title[(int)labch].ForeColor = Color.Black;
                    TargetLabel_Title[(int)labch].BackColor = Color.White;
                    TargetLabel[(int)labch].ForeColor = Color.Black;
                    TargetLabel[(int)labch].BackColor = Color.White;
                    break;
                case CommonDef.ColorPattern.GW:
                    TargetLabel_Title[(int)labch].ForeColor = Color.FromArgb(0xff, 0x90, 0x90, 0x90);
                    TargetLabel_Title[(int)labch].BackColor = Color.White;
                    TargetLabel[(int)labch].ForeColor = Color.FromArgb(0xff, 0x90, 0x90, 0x90);
                    TargetLabel[(int)labch].BackColor = Color.White;
                    break;
                default:
                    break;
            }

            return true;
        }

        /// <summary>
        /// 測定データエリアの初期化状態を表示更新を行います。
        /// </summary>
        public bool DispInfoInit()
        {
            // Draws nothing. It maps the form's preset, averaging and tolerance controls to one
            // condition value in ConditionSettingInfo.
            bool ave_on_sign = false;  // 平均ON/OFFフラグ
            bool diff_inspect = false;  // 許容差測定条件
            bool delta_e_inspect = false;  // δE(delta_e)の許容差なしフラグ

            // 平均
            ave_on_sign = main_form.rdBtn_Ave_Enable.Checked;

            // 許容差
            // δE(delta_e)の条件はδL･δa･δb・δC・δH が全てOFF時のみ許容差を設けないため、1個でもONになったら許容差ありになる
            if (main_form.Checkbox_ToleranceDE.Checked)
            {
                // The else-if chain stops at the first checked box. diff_inspect becomes true if
                // any of the six boxes is checked. delta_e_inspect becomes true only when dE is
                // checked, and with no preset only dE counts.
                diff_inspect = true;
                delta_e_inspect = true;
            }
            else if (main_form.Checkbox_ToleranceDL.Checked)
            {
                diff_inspect = true;
            }
            else if (main_form.Checkbox_ToleranceDa.Checked)
            {
                diff_inspect = true;
            }
            else if (main_form.Checkbox_ToleranceDb.Checked)
            {
                diff_inspect = true;
            }
            else if (main_form.Checkbox_ToleranceDC.Checked)
            {
                diff_inspect = true;
            }
            else if (main_form.Checkbox_ToleranceDH.Checked)
            {
                diff_inspect = true;
            }

            // Each path assigns one constant, so the result is a single bit or zero, which
            // set_mes_value_tolerance depends on for its exact match. Example: preset B, averaging
            // on, only dL checked gives diff_inspect true and SETTING_INFO_B_AVE_INSPECT (1024).
            if (main_form.rdBtn_Preset_A.Checked)
            {
                if (ave_on_sign == true)
                {
                    if (diff_inspect == true)
                    {
                        this.ConditionSettingInfo = MesStateCR10.SETTING_INFO_A_AVE_INSPECT;
                    }
                    else
                    {
                        this.ConditionSettingInfo = MesStateCR10.SETTING_INFO_A_AVE;
                    }
                }
                else
                {
                    if (diff_inspect == true)
                    {
                        this.ConditionSettingInfo = MesStateCR10.SETTING_INFO_A_INSPECT;
                    }
                    else
                    {
                        // A 平均無し＆許容差無し
                        this.ConditionSettingInfo = MesStateCR10.SETTING_INFO_NONE;
                    }
                }
            }
            else if (main_form.rdBtn_Preset_B.Checked)
            {
                if (ave_on_sign == true)
                {
                    if (diff_inspect == true)
                    {
                        this.ConditionSettingInfo = MesStateCR10.SETTING_INFO_B_AVE_INSPECT;
                    }
                    else
                    {
                        this.ConditionSettingInfo = MesStateCR10.SETTING_INFO_B_AVE;
                    }
                }
                else
                {
                    if (diff_inspect == true)
                    {
                        this.ConditionSettingInfo = MesStateCR10.SETTING_INFO_B_INSPECT;
                    }
                    else
                    {
                        // B 平均無し＆許容差無し
                        this.ConditionSettingInfo = MesStateCR10.SETTING_INFO_NONE;
                    }
                }
            }
            else if (main_form.rdBtn_Preset_C.Checked)
            {
                if (ave_on_sign == true)
                {
                    if (diff_inspect == true)
                    {
                        this.ConditionSettingInfo = MesStateCR10.SETTING_INFO_C_AVE_INSPECT;
                    }
                    else
                    {
                        this.ConditionSettingInfo = MesStateCR10.SETTING_INFO_C_AVE;
                    }
                }
                else
                {
                    if (diff_inspect == true)
                    {
                        this.ConditionSettingInfo = MesStateCR10.SETTING_INFO_C_INSPECT;
                    }
                    else
                    {
                        // C 平均無し＆許容差無し
                        this.ConditionSettingInfo = MesStateCR10.SETTING_INFO_NONE;
                    }
                }
            }
            else if (main_form.rdBtn_Preset_None.Checked)
            {
                // With no preset only the dE checkbox matters. Averaging on with only dL checked
                // gives SETTING_INFO_AVE (1), not an inspect bit.
                if (ave_on_sign == true)
                {
                    if (delta_e_inspect == true)
                    {
                        this.ConditionSettingInfo = MesStateCR10.SETTING_INFO_AVE_INSPECT;
                    }
                    else
                    {
                        this.ConditionSettingInfo = MesStateCR10.SETTING_INFO_AVE;
                    }
                }
                else
                {
                    if (delta_e_inspect == true)
                    {
                        this.ConditionSettingInfo = MesStateCR10.SETTING_INFO_INSPECT;
                    }
                    else
                    {
                        // 平均無し＆許容差無し
                        this.ConditionSettingInfo = MesStateCR10.SETTING_INFO_NONE;
                    }
                }
            }
            else
            {
                // With no preset radio checked at all, the condition is also none.
                this.ConditionSettingInfo = MesStateCR10.SETTING_INFO_NONE;
            }

            return true;
        }

        /// <summary>
        /// 測定データ結果の表示更新を行います。
        /// </summary>
        private bool DispDiffArea(bool init_disp_flg, out BuzzerExe.SOUND_TYPE sound_type)
        {
            // Redraws the difference area and returns the buzzer type for the state.
            // INIT_DSPL_TYPE chooses placeholders over numbers, and BODY_COLOR_TEXT_TYPE_INIT
            // chooses the default colour set over state colouring. init_disp_flg true forces both.
            // Otherwise the state decides, and averaging states also fall back to placeholders
            // after a failed average (ave_err_flg).
            bool INIT_DSPL_TYPE;
            bool BODY_COLOR_TEXT_TYPE_INIT;  // 本体表示のδL/δa/δb/δC・δH に対しての色設定に用いるフラグ
            // Length works out to six, one entry per COLOR_TYPE_DELTA_CR10 value from dE to dH. It
            // is filled only on the numeric path.
            int[] diff_val = new int[(int)MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dH - (int)MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dE + 1];  // 色差値
            bool tlrnc_flg = false;  // 本体表示用許容差フラグ

            sound_type = BuzzerExe.SOUND_TYPE.BUZZER_NONE;

            // 平均回数(xx/xx等)の表示更新
            DispAveNumberOfTimes();

            // 測定日付の表示更新
            DispDate(init_disp_flg);

            // --------
            // 初期表示
            if (init_disp_flg)
            {
                INIT_DSPL_TYPE = true;
                BODY_COLOR_TEXT_TYPE_INIT = true;
            }
            else
            {
                // States without a measurement show placeholders. Averaging states read the
                // averaged differences. All other states read slot 0.
                MesDataBase.COLOR_TYPE_DELTA_CR10 type_idx = 0;
                switch (StateNo)
                {
                    case MesStateNo.START:
                    case MesStateNo.TARGET_EMPTY:
                    case MesStateNo.TARGET_SET:
                    case MesStateNo.MEASURE_FIRST:
                    case MesStateNo.AVE_FIRST:
                        INIT_DSPL_TYPE = true;
                        break;
                    case MesStateNo.AVE_EN_ROUTE:
                    case MesStateNo.AVE_LAST:
                    case MesStateNo.AVE_LAST_TOLERANCE:
                        // A failed average leaves AveDiffData unreliable, so placeholders are
                        // shown instead.
                        if (ave_err_flg == false)
                        {
                            INIT_DSPL_TYPE = false;
                            for (type_idx = MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dE; type_idx <= MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dH; type_idx++)
                            {
                                diff_val[(int)type_idx] = mes_data_ctrl_cr10.GetAveDiffData(type_idx);
                            }
                        }
                        else
                        {
                            INIT_DSPL_TYPE = true;
                        }
                        break;
                    default:
                        INIT_DSPL_TYPE = false;
                        for (type_idx = MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dE; type_idx <= MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dH; type_idx++)
                        {
                            diff_val[(int)type_idx] = mes_data_ctrl_cr10.GetDiffData(0, type_idx);
                        }
                        break;
                }
                // TARGET_SET is not listed here. With init_disp_flg false it shows placeholders
                // (chosen above) but colours from the default branch further down.
                switch (StateNo)
                {
                    case MesStateNo.START:
                    case MesStateNo.TARGET_EMPTY:
                    case MesStateNo.MEASURE_FIRST:
                    case MesStateNo.AVE_FIRST:
                        BODY_COLOR_TEXT_TYPE_INIT = true;
                        break;
                    default:
                        BODY_COLOR_TEXT_TYPE_INIT = false;
                        break;
                }
            }

            // --------
            // 値を反映
            if (INIT_DSPL_TYPE)
            {// 初期表示(色差計算前の条件)
                // Placeholders also clear all six tolerance results, so later colouring and
                // GetTriggerDispData see no failures.
                main_form.Lbl_SampleDE.Text = "";
                main_form.Lbl_SampleDL.Text = "";
                main_form.Lbl_SampleDa.Text = "";
                main_form.Lbl_SampleDb.Text = "";
                main_form.Lbl_SampleDC.Text = "";
                main_form.Lbl_SampleDH.Text = "";

                mes_data_ctrl_cr10.GetToleranceSet(MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dE).result = false;
                mes_data_ctrl_cr10.GetToleranceSet(MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dL).result = false;
                mes_data_ctrl_cr10.GetToleranceSet(MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_da).result = false;
                mes_data_ctrl_cr10.GetToleranceSet(MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_db).result = false;
                mes_data_ctrl_cr10.GetToleranceSet(MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dC).result = false;
                mes_data_ctrl_cr10.GetToleranceSet(MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dH).result = false;
            }
            else
            {// 色差計算後の条件
                // ※dELabCH_dE：0, dELabCH_dL：1, dELabCH_da：2, dELabCH_db：3, dELabCH_dC：4, dELabCH_dH：5が前提
                main_form.Lbl_SampleDE.Text = mes_data_ctrl_cr10.RalrerenUtilItoa(MesDataBase.MES_PTN.MES_P_DE, diff_val[(int)MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dE], 10);  // ※10倍値
                // The values are integers at ten times scale (23 stands for 2.3), the same scale
                // as the thresholds from init_mes_value_tolerance, so the tolerance comparisons
                // need no conversion.
                main_form.Lbl_SampleDL.Text = mes_data_ctrl_cr10.RalrerenUtilItoa(MesDataBase.MES_PTN.MES_P_DL, diff_val[(int)MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dL], 10);  // ※10倍値
                main_form.Lbl_SampleDa.Text = mes_data_ctrl_cr10.RalrerenUtilItoa(MesDataBase.MES_PTN.MES_P_DA, diff_val[(int)MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_da], 10);  // ※10倍値
                main_form.Lbl_SampleDb.Text = mes_data_ctrl_cr10.RalrerenUtilItoa(MesDataBase.MES_PTN.MES_P_DB, diff_val[(int)MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_db], 10);  // ※10倍値
                main_form.Lbl_SampleDC.Text = mes_data_ctrl_cr10.RalrerenUtilItoa(MesDataBase.MES_PTN.MES_P_DC, diff_val[(int)MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dC], 10);  // ※10倍値
                main_form.Lbl_SampleDH.Text = mes_data_ctrl_cr10.RalrerenUtilItoa(MesDataBase.MES_PTN.MES_P_DH, diff_val[(int)MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dH], 10);  // ※10倍値
            }

            // --------
            // 色設定反映
            if (BODY_COLOR_TEXT_TYPE_INIT)
            {
                // Default colours: with no preset all six are the same; with a preset the pair not
                // used by the Lab/LCh choice gets DEFAULT_GW.
                if (main_form.rdBtn_Preset_None.Checked)
                {
                    DispSampleColor(CommonDef.ColorPattern.DEFAULT_BW, MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dE);
                    DispSampleColor(CommonDef.ColorPattern.DEFAULT_BW, MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dL);
                    DispSampleColor(CommonDef.ColorPattern.DEFAULT_BW, MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_da);
                    DispSampleColor(CommonDef.ColorPattern.DEFAULT_BW, MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_db);
                    DispSampleColor(CommonDef.ColorPattern.DEFAULT_BW, MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dC);
                    DispSampleColor(CommonDef.ColorPattern.DEFAULT_BW, MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dH);
                }
                else
                {
                    if (main_form.rdBtn_Tolerance_Lab.Checked)
                    {
                        DispSampleColor(CommonDef.ColorPattern.DEFAULT_BW, MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dE);
                        DispSampleColor(CommonDef.ColorPattern.DEFAULT_BW, MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dL);
                        DispSampleColor(CommonDef.ColorPattern.DEFAULT_BW, MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_da);
                        DispSampleColor(CommonDef.ColorPattern.DEFAULT_BW, MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_db);
                        DispSampleColor(CommonDef.ColorPattern.DEFAULT_GW, MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dC);
                        DispSampleColor(CommonDef.ColorPattern.DEFAULT_GW, MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dH);
                    }
                    else
                    {
                        DispSampleColor(CommonDef.ColorPattern.DEFAULT_BW, MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dE);
                        DispSampleColor(CommonDef.ColorPattern.DEFAULT_BW, MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dL);
                        DispSampleColor(CommonDef.ColorPattern.DEFAULT_GW, MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_da);
                        DispSampleColor(CommonDef.ColorPattern.DEFAULT_GW, MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_db);
                        DispSampleColor(CommonDef.ColorPattern.DEFAULT_BW, MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dC);
                        DispSampleColor(CommonDef.ColorPattern.DEFAULT_BW, MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dH);
                    }
                }
            }
            else
            {
                // In tolerance states, a channel whose checkbox is on and whose result flag is set
                // turns WR and sets tlrnc_flg; all other channels are BW. Without a preset only dE
                // is judged. With a preset the pair not in use is GW. Example: Lab mode with dL
                // checked and its result true makes dL WR, sets tlrnc_flg, and leads to
                // BUZZER_SHORT_2.
                switch (StateNo)
                {
                    case MesStateNo.MEASRE_TOLERANCE:
                    case MesStateNo.AVE_LAST_TOLERANCE:
                        if (main_form.Checkbox_ToleranceDE.Checked)
                        {
                            if (mes_data_ctrl_cr10.GetToleranceSet(MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dE).result)
                            {
                                DispSampleColor(CommonDef.ColorPattern.WR, MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dE);
                                tlrnc_flg = true;
                            }
                            else
                            {
                                DispSampleColor(CommonDef.ColorPattern.BW, MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dE);
                            }
                        }
                        else
                        {
                            DispSampleColor(CommonDef.ColorPattern.BW, MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dE);
                        }

                        if (main_form.rdBtn_Preset_None.Checked)
                        {
                            DispSampleColor(CommonDef.ColorPattern.BW, MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dL);
                            DispSampleColor(CommonDef.ColorPattern.BW, MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_da);
                            DispSampleColor(CommonDef.ColorPattern.BW, MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_db);
                            DispSampleColor(CommonDef.ColorPattern.BW, MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dC);
                            DispSampleColor(CommonDef.ColorPattern.BW, MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dH);
                        }
                        else
                        {
                            if (main_form.Checkbox_ToleranceDL.Checked)
                            {
                                if (mes_data_ctrl_cr10.GetToleranceSet(MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dL).result)
                                {
                                    DispSampleColor(CommonDef.ColorPattern.WR, MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dL);
                                    tlrnc_flg = true;
                                }
                                else
                                {
                                    DispSampleColor(CommonDef.ColorPattern.BW, MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dL);
                                }
                            }
                            else
                            {
                                DispSampleColor(CommonDef.ColorPattern.BW, MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dL);
                            }

                            if (main_form.rdBtn_Tolerance_Lab.Checked)
                            {
                                if (main_form.Checkbox_ToleranceDa.Checked)
                                {
                                    if (mes_data_ctrl_cr10.GetToleranceSet(MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_da).result)
                                    {
                                        DispSampleColor(CommonDef.ColorPattern.WR, MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_da);
                                        tlrnc_flg = true;
                                    }
                                    else
                                    {
                                        DispSampleColor(CommonDef.ColorPattern.BW, MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_da);
                                    }
                                }
                                else
                                {
                                    DispSampleColor(CommonDef.ColorPattern.BW, MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_da);
                                }

                                if (main_form.Checkbox_ToleranceDb.Checked)
                                {
                                    if (mes_data_ctrl_cr10.GetToleranceSet(MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_db).result)
                                    {
                                        DispSampleColor(CommonDef.ColorPattern.WR, MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_db);
                                        tlrnc_flg = true;
                                    }
                                    else
                                    {
                                        DispSampleColor(CommonDef.ColorPattern.BW, MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_db);
                                    }
                                }
                                else
                                {
                                    DispSampleColor(CommonDef.ColorPattern.BW, MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_db);
                                }

                                DispSampleColor(CommonDef.ColorPattern.GW, MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dC);
                                DispSampleColor(CommonDef.ColorPattern.GW, MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dH);
                            }
                            else
                            {
                                DispSampleColor(CommonDef.ColorPattern.GW, MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_da);
                                DispSampleColor(CommonDef.ColorPattern.GW, MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_db);

                                if (main_form.Checkbox_ToleranceDC.Checked)
                                {
                                    if (mes_data_ctrl_cr10.GetToleranceSet(MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dC).result)
                                    {
                                        DispSampleColor(CommonDef.ColorPattern.WR, MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dC);
                                        tlrnc_flg = true;
                                    }
                                    else
                                    {
                                        DispSampleColor(CommonDef.ColorPattern.BW, MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dC);
                                    }
                                }
                                else
                                {
                                    DispSampleColor(CommonDef.ColorPattern.BW, MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dC);
                                }

                                if (main_form.Checkbox_ToleranceDH.Checked)
                                {
                                    if (mes_data_ctrl_cr10.GetToleranceSet(MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dH).result)
                                    {
                                        DispSampleColor(CommonDef.ColorPattern.WR, MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dH);
                                        tlrnc_flg = true;
                                    }
                                    else
                                    {
                                        DispSampleColor(CommonDef.ColorPattern.BW, MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dH);
                                    }
                                }
                                else
                                {
                                    DispSampleColor(CommonDef.ColorPattern.BW, MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dH);
                                }
                            }
                        }
                        break;
                    // Other states colour by preset and Lab/LCh choice only, without looking at
                    // tolerance results.
                    default:
                        if (main_form.rdBtn_Preset_None.Checked)
                        {
                            DispSampleColor(CommonDef.ColorPattern.BW, MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dE);
                            DispSampleColor(CommonDef.ColorPattern.BW, MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dL);
                            DispSampleColor(CommonDef.ColorPattern.BW, MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_da);
                            DispSampleColor(CommonDef.ColorPattern.BW, MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_db);
                            DispSampleColor(CommonDef.ColorPattern.BW, MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dC);
                            DispSampleColor(CommonDef.ColorPattern.BW, MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dH);
                        }
                        else if (main_form.rdBtn_Tolerance_Lab.Checked)
                        {
                            DispSampleColor(CommonDef.ColorPattern.BW, MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dE);
                            DispSampleColor(CommonDef.ColorPattern.BW, MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dL);
                            DispSampleColor(CommonDef.ColorPattern.BW, MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_da);
                            DispSampleColor(CommonDef.ColorPattern.BW, MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_db);
                            DispSampleColor(CommonDef.ColorPattern.GW, MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dC);
                            DispSampleColor(CommonDef.ColorPattern.GW, MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dH);
                        }
                        else
                        {
                            DispSampleColor(CommonDef.ColorPattern.BW, MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dE);
                            DispSampleColor(CommonDef.ColorPattern.BW, MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dL);
                            DispSampleColor(CommonDef.ColorPattern.GW, MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_da);
                            DispSampleColor(CommonDef.ColorPattern.GW, MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_db);
                            DispSampleColor(CommonDef.ColorPattern.BW, MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dC);
                            DispSampleColor(CommonDef.ColorPattern.BW, MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dH);
                        }
                        break;
                }
            }

            // Chooses the buzzer: none for states with placeholders, SHORT_1 for a stored target,
            // plain and mid-run measurements, LONG_1 at the end of a run, and SHORT_2 when
            // tolerance colouring flagged a channel.
            switch (StateNo)
            {
                case MesStateNo.START:
                case MesStateNo.TARGET_EMPTY:
                case MesStateNo.MEASURE_FIRST:
                case MesStateNo.AVE_FIRST:
                    sound_type = BuzzerExe.SOUND_TYPE.BUZZER_NONE;
                    break;
                case MesStateNo.TARGET_SET:
                case MesStateNo.MEASRE:
                case MesStateNo.AVE_EN_ROUTE:
                    sound_type = BuzzerExe.SOUND_TYPE.BUZZER_SHORT_1;
                    break;
                case MesStateNo.AVE_LAST:
                    sound_type = BuzzerExe.SOUND_TYPE.BUZZER_LONG_1;
                    break;
                case MesStateNo.AVE_LAST_TOLERANCE:
                    if (tlrnc_flg)
                    {
                        sound_type = BuzzerExe.SOUND_TYPE.BUZZER_SHORT_2;  // NG音
                    }
                    else
                    {
                        sound_type = BuzzerExe.SOUND_TYPE.BUZZER_LONG_1;
                    }
                    break;
                case MesStateNo.MEASRE_TOLERANCE:
                    if (tlrnc_flg)
                    {
                        sound_type = BuzzerExe.SOUND_TYPE.BUZZER_SHORT_2;  // NG音
                    }
                    else
                    {
                        sound_type = BuzzerExe.SOUND_TYPE.BUZZER_SHORT_1;
                    }
                    break;
            }
            // Cleared after one redraw, so a failed average only affects the display until the
            // next draw.
            ave_err_flg = false;

            return true;
        }

        /// <summary>
        /// 測定データ結果色の表示更新を行います。
        /// </summary>
        /// <param name="pattern">指定色</param>
        /// <param name="elabch">値の保存先</param>
        public bool DispSampleColor(CommonDef.ColorPattern pattern, MesDataBase.COLOR_TYPE_DELTA_CR10 elabch)
        {
            // The warning state is decided first. The finished averaging states ask
            // AllCheckWrngInfoTargetDiff; every other state asks
            // AllCheckWrngInfoTargetDesignatDiff(0). The icon goes on the title label only:
            // Error02 for BW, Error01 for WR, Error03 for GW. DEFAULT patterns remove it whatever
            // the warning state. Each call repeats the query, so one DispDiffArea redraw makes
            // six.
            bool Wrng_Info = false;  // Wrng表示系の判定

            // Wrng表示系の判定条件
            switch (GetStateNo)
            {
                case MesStateNo.AVE_LAST:
                case MesStateNo.AVE_LAST_TOLERANCE:
                    if (mes_data_ctrl_cr10.AllCheckWrngInfoTargetDiff())
                    {
                        Wrng_Info = true;
                    }
                    break;
                default:
                    if (mes_data_ctrl_cr10.AllCheckWrngInfoTargetDesignatDiff(0))
                    {
                        Wrng_Info = true;
                    }
                    break;
            }

            switch (pattern)
            {
                case CommonDef.ColorPattern.DEFAULT_BW:
                    SampleLabel[(int)elabch, 0].ForeColor = Color.Black;
                    SampleLabel[(int)elabch, 0].BackColor = Color.White;
                    SampleLabel[(int)elabch, 1].ForeColor = Color.Black;
                    SampleLabel[(int)elabch, 1].BackColor = Color.White;
                    SampleLabel[(int)elabch, 0].Image = null;

                    break;
                case CommonDef.ColorPattern.DEFAULT_GW:
                    SampleLabel[(int)elabch, 0].ForeColor = Color.FromArgb(0xff, 0x90, 0x90, 0x90);
                    SampleLabel[(int)elabch, 0].BackColor = Color.White;
                    SampleLabel[(int)elabch, 1].ForeColor = Color.FromArgb(0xff, 0x90, 0x90, 0x90);
                    SampleLabel[(int)elabch, 1].BackColor = Color.White;
                    SampleLabel[(int)elabch, 0].Image = null;
                    break;
                case CommonDef.ColorPattern.BW:
                    if (Wrng_Info)
                    {
                        SampleLabel[(int)elabch, 0].Image = ObsaNo.Properties.Resources._9C5X_Error02;
                    }
                    else
                    {
                        SampleLabel[(int)elabch, 0].Image = null;
                    }
                    SampleLabel[(int)elabch, 0].ForeColor = Color.Black;
                    SampleLabel[(int)elabch, 0].BackColor = Color.White;
                    SampleLabel[(int)elabch, 1].ForeColor = Color.Black;
                    SampleLabel[(int)elabch, 1].BackColor = Color.White;
                    break;
                case CommonDef.ColorPattern.WR:
                    if (Wrng_Info)
                    {
                        SampleLabel[(int)elabch, 0].Image = ObsaNo.Properties.Resources._9C5X_Error01;
                    }
                    else
                    {
                        SampleLabel[(int)elabch, 0].Image = null;
                    }
                    SampleLabel[(int)elabch, 0].ForeColor = Color.White;
                    SampleLabel[(int)elabch, 0].BackColor = Color.FromArgb(0xff, 0xdc, 0x39, 0x00);
                    SampleLabel[(int)elabch, 1].ForeColor = Color.White;
                    SampleLabel[(int)elabch, 1].BackColor = Color.FromArgb(0xff, 0xdc, 0x39, 0x00);
                    break;
                case CommonDef.ColorPattern.GW:
                    if (Wrng_Info)
                    {
                        SampleLabel[(int)elabch, 0].Image = ObsaNo.Properties.Resources._9C5X_Error03;
                    }
                    else
                    {
                        SampleLabel[(int)elabch, 0].Image = null;
                    }
                    SampleLabel[(int)elabch, 0].ForeColor = Color.FromArgb(0xff, 0x90, 0x90, 0x90);
                    SampleLabel[(int)elabch, 0].BackColor = Color.White;
                    SampleLabel[(int)elabch, 1].ForeColor = Color.FromArgb(0xff, 0x90, 0x90, 0x90);
                    SampleLabel[(int)elabch, 1].BackColor = Color.White;
                    break;
                default:
                    break;
            }

            return true;
        }

        /// <summary>
        /// 許容差情報表示の更新を行います。
        /// </summary>
        public bool DispTolerance(bool sign)
        {
            // Copies each checked channel's threshold text into its reference label and blanks
            // unchecked ones. With no preset only dE is shown. The text is copied as typed, not
            // the parsed threshold value.
            if (main_form.rdBtn_Preset_None.Checked)
            {
                if (main_form.Checkbox_ToleranceDE.Checked)
                {
                    main_form.lblToleranceDERef.Text = main_form.txtBxToleranceDE.Text.ToString();
                }
                else
                {
                    main_form.lblToleranceDERef.Text = "";
                }
                main_form.lblToleranceDLRef.Text = "";
                main_form.lblToleranceDaRef.Text = "";
                main_form.lblToleranceDbRef.Text = "";
                main_form.lblToleranceDCRef.Text = "";
                main_form.lblToleranceDHRef.Text = "";
            }
            else
            {
                if (main_form.Checkbox_ToleranceDE.Checked)
                {
                    main_form.lblToleranceDERef.Text = main_form.txtBxToleranceDE.Text.ToString();
                }
                else
                {
                    main_form.lblToleranceDERef.Text = "";
                }
                if (main_form.Checkbox_ToleranceDL.Checked)
                {
                    main_form.lblToleranceDLRef.Text = main_form.txtBxToleranceDL.Text.ToString();
                }
                else
                {
                    main_form.lblToleranceDLRef.Text = "";
                }
                if (main_form.Checkbox_ToleranceDa.Checked)
                {
                    main_form.lblToleranceDaRef.Text = main_form.txtBxToleranceDa.Text.ToString();
                }
                else
                {
                    main_form.lblToleranceDaRef.Text = "";
                }
                if (main_form.Checkbox_ToleranceDb.Checked)
                {
                    main_form.lblToleranceDbRef.Text = main_form.txtBxToleranceDb.Text.ToString();
                }
                else
                {
                    main_form.lblToleranceDbRef.Text = "";
                }
                if (main_form.Checkbox_ToleranceDC.Checked)
                {
                    main_form.lblToleranceDCRef.Text = main_form.txtBxToleranceDC.Text.ToString();
                }
                else
                {
                    main_form.lblToleranceDCRef.Text = "";
                }
                if (main_form.Checkbox_ToleranceDH.Checked)
                {
                    main_form.lblToleranceDHRef.Text = main_form.txtBxToleranceDH.Text.ToString();
                }
                else
                {
                    main_form.lblToleranceDHRef.Text = "";
                }
            }

            // LabCh切り替え
            if (main_form.rdBtn_Tolerance_Lab.Checked)
            {
                // Runs after the copy above, so the pair not used by the Lab/LCh choice is blanked
                // even when its checkbox is on.
                main_form.lblToleranceDCRef.Text = "";
                main_form.lblToleranceDHRef.Text = "";
            }
            else
            {
                main_form.lblToleranceDaRef.Text = "";
                main_form.lblToleranceDbRef.Text = "";
            }
            return true;
        }

        /// <summary>
        /// 平均回数の表示更新を行います。
        /// </summary>
        private bool DispAveNumberOfTimes()
        {
            switch (StateNo)
            {
                case MesStateNo.AVE_FIRST:
                case MesStateNo.AVE_EN_ROUTE:
                case MesStateNo.AVE_LAST:
                case MesStateNo.AVE_LAST_TOLERANCE:
                    // Example: count 3 with the text "5" gives "03/5"; non-averaging states show
                    // "00/5". The total is the raw text box content.
                    main_form.lblAverage_Count.Text = DiffCurrAveNumberOfTimes.ToString("D2") + "/" + main_form.txtBxAveNumber.Text;
                    break;
                default:
                    main_form.lblAverage_Count.Text = "00/" + main_form.txtBxAveNumber.Text;
                    break;
            }
            return true;
        }

        /// <summary>
        /// 日付情報の表示更新を行います。
        /// </summary>
        private bool DispDate(bool sign)
        {
            // A true sign always shows the placeholder. With false, states that have no sample
            // show it as well.
            if (sign)
            {
                main_form.LblSampleTimeStamp.Text = "----/--/-- --:--:--";
                return true;
            }

            switch (StateNo)
            {
                case MesStateNo.START:
                case MesStateNo.TARGET_EMPTY:
                case MesStateNo.TARGET_SET:
                case MesStateNo.MEASURE_FIRST:
                case MesStateNo.AVE_FIRST:
                    main_form.LblSampleTimeStamp.Text = "----/--/-- --:--:--";
                    break;
                case MesStateNo.AVE_LAST_TOLERANCE:
                default:
                    DateTime now;
                    // Shows the date of the newest sample: slot count-1 during averaging, for
                    // example DiffDate[1] at count 2. At count 0, as in single measurements, it
                    // shows slot 0.
                    if (DiffCurrAveNumberOfTimes > 0)
                    {
                        now = mes_data_ctrl_cr10.DiffDate[DiffCurrAveNumberOfTimes - 1];
                        main_form.LblSampleTimeStamp.Text = now.Year.ToString("0000") + "/" + now.Month.ToString("00") + "/" + now.Day.ToString("00") + " " + now.Hour.ToString("00") + ":" + now.Minute.ToString("00") + ":" + now.Second.ToString("00");
                    }
                    else
                    {
                        if (DiffCurrAveNumberOfTimes == 0)
                        {
                            now = mes_data_ctrl_cr10.DiffDate[0];
                            main_form.LblSampleTimeStamp.Text = now.Year.ToString("0000") + "/" + now.Month.ToString("00") + "/" + now.Day.ToString("00") + " " + now.Hour.ToString("00") + ":" + now.Minute.ToString("00") + ":" + now.Second.ToString("00");
                        }
                    }
                    break;
            }
            return true;
        }

        /// <summary>
        /// 測定のリドゥの動作を行う。
        /// </summary>
        private bool SetDiffRedo()
        {
            // Undoes the newest averaging sample. At count 0 there is nothing to undo, so it only
            // disables retry.
            if (DiffCurrAveNumberOfTimes == 0)
            {
                SetDiffRedoFlg(false);
                return true;
            }

            // At the full count, the final MEASURE has already written the run's record, so that
            // record is deleted before the count drops.
            if (DiffCurrAveNumberOfTimes == System.Convert.ToUInt32(main_form.txtBxAveNumber.Text))
            {
                filesystem_cr10.FileSystemMesDelete();
            }
            // The count drops before re-averaging, so set_mes_value_ave leaves out the dropped
            // slot. For example, going from 3 to 2 averages slots 0 and 1. At 0 there is nothing
            // left to average, so retry is disabled instead.
            DiffCurrAveNumberOfTimes -= 1;
            if (DiffCurrAveNumberOfTimes == 0)
            {
                SetDiffRedoFlg(false);
            }
            else
            {
                if (!set_mes_value_ave(Communication.GetInstance()))
                {
                    return false;
                }
            }
            return true;
        }

        private bool SetDiffRedoFlg(bool redo)
        {
            // false always disables retry and returns true. true enables it only when averaging is
            // on, the total is 2 to 10, at least one sample exists and the run is not complete.
            // Otherwise it returns false and leaves the button as it was; for example, a total of
            // 5 at count 5 does not enable it.
            if (redo)
            {
                // Parsed before the other checks, so non-numeric averaging text throws even when
                // averaging is off.
                uint ave_val = System.Convert.ToUInt32(main_form.txtBxAveNumber.Text);

                if (!this.main_form.rdBtn_Ave_Enable.Checked)
                {
                    return false;
                }
                if ((ave_val < 2) || (ave_val > 10))
                {
                    return false;
                }
                if (DiffCurrAveNumberOfTimes == 0)
                {
                    return false;
                }
                if (DiffCurrAveNumberOfTimes == ave_val)
                {
                    return false;
                }
            }
            main_form.btnAverageRetry.Enabled = redo;
            return true;
        }

        /// <summary>
        /// 測定値(許容差関連)を生成する
        /// </summary>
        private bool init_mes_value_tolerance()
        {
            // Each threshold is ten times the text box value, parsed with LangDecimal. The
            // decimal-to-uint cast truncates toward zero, so "1.5" gives 15 and "2.35" gives 23.5,
            // then 23. Text that does not parse throws.
            mes_data_ctrl_cr10.GetToleranceSet(MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dE).threshold = (uint)(Convert.ToDecimal(main_form.txtBxToleranceDE.Text, LangDecimal) * 10);
            mes_data_ctrl_cr10.GetToleranceSet(MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dL).threshold = (uint)(Convert.ToDecimal(main_form.txtBxToleranceDL.Text, LangDecimal) * 10);
            mes_data_ctrl_cr10.GetToleranceSet(MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_da).threshold = (uint)(Convert.ToDecimal(main_form.txtBxToleranceDa.Text, LangDecimal) * 10);
            mes_data_ctrl_cr10.GetToleranceSet(MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_db).threshold = (uint)(Convert.ToDecimal(main_form.txtBxToleranceDb.Text, LangDecimal) * 10);
            mes_data_ctrl_cr10.GetToleranceSet(MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dC).threshold = (uint)(Convert.ToDecimal(main_form.txtBxToleranceDC.Text, LangDecimal) * 10);
            mes_data_ctrl_cr10.GetToleranceSet(MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dH).threshold = (uint)(Convert.ToDecimal(main_form.txtBxToleranceDH.Text, LangDecimal) * 10);

            // The on/off flags are copied from the checkboxes at the same time, so later checks
            // use the settings from the last reload, not live checkbox state.
            mes_data_ctrl_cr10.GetToleranceSet(MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dE).on_off = main_form.Checkbox_ToleranceDE.Checked;
            mes_data_ctrl_cr10.GetToleranceSet(MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dL).on_off = main_form.Checkbox_ToleranceDL.Checked;
            mes_data_ctrl_cr10.GetToleranceSet(MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_da).on_off = main_form.Checkbox_ToleranceDa.Checked;
            mes_data_ctrl_cr10.GetToleranceSet(MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_db).on_off = main_form.Checkbox_ToleranceDb.Checked;
            mes_data_ctrl_cr10.GetToleranceSet(MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dC).on_off = main_form.Checkbox_ToleranceDC.Checked;
            mes_data_ctrl_cr10.GetToleranceSet(MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dH).on_off = main_form.Checkbox_ToleranceDH.Checked;

            return true;
        }

        /// <summary>
        /// 測定値(許容差関連)を生成する
        /// </summary>
        private bool set_mes_value_tolerance()
        {
            // Sets a channel's result to true when it is out of tolerance, and returns false if
            // any channel is. A value exactly at the threshold passes: |-15| > 15 is false, while
            // |-23| > 15 is true. The switch matches ConditionSettingInfo exactly, and a condition
            // without inspect leaves all results unchanged.
            MesDataBase.COLOR_TYPE_DELTA_CR10 type_idx;
            bool INSPECT_WRNG_TYPE;

            INSPECT_WRNG_TYPE = true;
            switch (this.ConditionSettingInfo)
            {
                // No preset without averaging: only dE is judged, against slot 0. The other five
                // results are cleared.
                case SETTING_INFO_INSPECT:
                    if (mes_data_ctrl_cr10.GetToleranceSet(MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dE).on_off)
                    {
                        if (Math.Abs(mes_data_ctrl_cr10.GetDiffData(0, MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dE)) > mes_data_ctrl_cr10.GetToleranceSet(MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dE).threshold)
                        {
                            mes_data_ctrl_cr10.GetToleranceSet(MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dE).result = true;
                            INSPECT_WRNG_TYPE = false;
                        }
                        else
                        {
                            mes_data_ctrl_cr10.GetToleranceSet(MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dE).result = false;
                        }
                    }
                    else
                    {
                        mes_data_ctrl_cr10.GetToleranceSet(MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dE).result = false;
                    }
                    for (type_idx = MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dL; type_idx <= MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dH; type_idx++)
                    {
                        mes_data_ctrl_cr10.GetToleranceSet(type_idx).result = false;
                    }
                    break;
                // No preset with averaging: only dE is judged, against the averaged value. The
                // other five are cleared.
                case SETTING_INFO_AVE_INSPECT:
                    if (mes_data_ctrl_cr10.GetToleranceSet(MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dE).on_off)
                    {
                        if (Math.Abs(mes_data_ctrl_cr10.GetAveDiffData(MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dE)) > mes_data_ctrl_cr10.GetToleranceSet(MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dE).threshold)
                        {
                            mes_data_ctrl_cr10.GetToleranceSet(MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dE).result = true;
                            INSPECT_WRNG_TYPE = false;
                        }
                        else
                        {
                            mes_data_ctrl_cr10.GetToleranceSet(MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dE).result = false;
                        }
                    }
                    else
                    {
                        mes_data_ctrl_cr10.GetToleranceSet(MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dE).result = false;
                    }
                    for (type_idx = MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dL; type_idx <= MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dH; type_idx++)
                    {
                        mes_data_ctrl_cr10.GetToleranceSet(type_idx).result = false;
                    }
                    break;
                case SETTING_INFO_A_INSPECT:
                case SETTING_INFO_B_INSPECT:
                case SETTING_INFO_C_INSPECT:
                    // Presets without averaging: all six channels are judged against slot 0, each
                    // only when its flag is on, and otherwise cleared.
                    for (type_idx = MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dE; type_idx <= MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dH; type_idx++)
                    {
                        if (mes_data_ctrl_cr10.GetToleranceSet(type_idx).on_off)
                        {
                            if (Math.Abs(mes_data_ctrl_cr10.GetDiffData(0, type_idx)) > mes_data_ctrl_cr10.GetToleranceSet(type_idx).threshold)
                            {
                                mes_data_ctrl_cr10.GetToleranceSet(type_idx).result = true;
                                INSPECT_WRNG_TYPE = false;
                            }
                            else
                            {
                                mes_data_ctrl_cr10.GetToleranceSet(type_idx).result = false;
                            }
                        }
                        else
                        {
                            mes_data_ctrl_cr10.GetToleranceSet(type_idx).result = false;
                        }
                    }
                    break;
                case SETTING_INFO_A_AVE_INSPECT:
                case SETTING_INFO_B_AVE_INSPECT:
                case SETTING_INFO_C_AVE_INSPECT:
                    // Presets with averaging: all six channels are judged against the averaged
                    // differences.
                    for (type_idx = MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dE; type_idx <= MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dH; type_idx++)
                    {
                        if (mes_data_ctrl_cr10.GetToleranceSet(type_idx).on_off)
                        {
                            if (Math.Abs(mes_data_ctrl_cr10.GetAveDiffData(type_idx)) > mes_data_ctrl_cr10.GetToleranceSet(type_idx).threshold)
                            {
                                mes_data_ctrl_cr10.GetToleranceSet(type_idx).result = true;
                                INSPECT_WRNG_TYPE = false;
                            }
                            else
                            {
                                mes_data_ctrl_cr10.GetToleranceSet(type_idx).result = false;
                            }
                        }
                        else
                        {
                            mes_data_ctrl_cr10.GetToleranceSet(type_idx).result = false;
                        }
                    }
                    break;
            }

            return INSPECT_WRNG_TYPE;
        }

        /// <summary>
        /// 測定値(平均関連)を生成する 色差計算含む
        /// 戻値：エラー判定(正常：true、異常：false)
        /// </summary>
        private bool set_mes_value_ave(Communication CommInst)
        {
            // Averages raw XYZ over slots 0 to count-1. The device then turns that average into
            // colour values, and AveDiffData is recomputed from them. The zero checks skip the
            // division when a sum is 0, which also covers count 0, where the loop adds nothing.
            // Example: count 2 with X values 40 and 60 gives a sum of 100 and an average of 50.
            mes_data_ctrl_cr10.AveXYZData[0] = 0;
            mes_data_ctrl_cr10.AveXYZData[1] = 0;
            mes_data_ctrl_cr10.AveXYZData[2] = 0;
            int loop;
            for (loop = 0; loop < DiffCurrAveNumberOfTimes; loop++)
            {
                mes_data_ctrl_cr10.AveXYZData[0] += mes_data_ctrl_cr10.XYZData[loop, 0];
                mes_data_ctrl_cr10.AveXYZData[1] += mes_data_ctrl_cr10.XYZData[loop, 1];
                mes_data_ctrl_cr10.AveXYZData[2] += mes_data_ctrl_cr10.XYZData[loop, 2];
            }
            if (mes_data_ctrl_cr10.AveXYZData[0] != 0)
            {
                mes_data_ctrl_cr10.AveXYZData[0] = mes_data_ctrl_cr10.AveXYZData[0] / DiffCurrAveNumberOfTimes;
            }
            if (mes_data_ctrl_cr10.AveXYZData[1] != 0)
            {
                mes_data_ctrl_cr10.AveXYZData[1] = mes_data_ctrl_cr10.AveXYZData[1] / DiffCurrAveNumberOfTimes;
            }
            if (mes_data_ctrl_cr10.AveXYZData[2] != 0)
            {
                mes_data_ctrl_cr10.AveXYZData[2] = mes_data_ctrl_cr10.AveXYZData[2] / DiffCurrAveNumberOfTimes;
            }

            // Sends the averaged XYZ through CommInst. On failure it sets ave_err_flg, shows the
            // communication error and returns false, leaving AveDiffData as it was.
            XYZCalcCR10 XYZAveCommInput = new XYZCalcCR10();
            XYZAveCommInput.GetSetInfo(false);
            XYZAveCommInput.SetOption(mes_data_ctrl_cr10.AveXYZData);
            PacketDataControl XYZAveCommOutput = new PacketDataControl();
            if (!CommInst.SendReceiveProcess(XYZAveCommInput, XYZAveCommOutput))
            {
                this.ave_err_flg = true;
                main_form.popupMsgInst.RequestErrMsg(CommInst.CommunicationErrMsg);
                return false;
            }

            Single[] diffBuff = new Single[5];
            // The reply holds five 4-byte floats at offsets 0, 4, 8, 12 and 16, in L, a, b, C, h
            // order. BitConverter reads them in the host's byte order.
            diffBuff[0] = BitConverter.ToSingle(XYZAveCommOutput.ReceiveVariableData, 0);
            diffBuff[1] = BitConverter.ToSingle(XYZAveCommOutput.ReceiveVariableData, 4);
            diffBuff[2] = BitConverter.ToSingle(XYZAveCommOutput.ReceiveVariableData, 8);
            diffBuff[3] = BitConverter.ToSingle(XYZAveCommOutput.ReceiveVariableData, 12);
            diffBuff[4] = BitConverter.ToSingle(XYZAveCommOutput.ReceiveVariableData, 16);

            int[] firstBuff = new int[5];
            int[] secondBuff = new int[5];
            int[] roundOffBuff = new int[6];
            // Target and averaged values go through the same FloatToRoundOff_Decuple conversion
            // before CalcDiffRound fills six differences into roundOffBuff.
            for (MesDataBase.COLOR_TYPE_CR10 idx = MesDataBase.COLOR_TYPE_CR10.LabCh_L; idx <= MesDataBase.COLOR_TYPE_CR10.LabCh_h; idx++)
            {
                firstBuff[(int)idx] = mes_data_ctrl_cr10.FloatToRoundOff_Decuple(mes_data_ctrl_cr10.GetTargetData(idx));
                secondBuff[(int)idx] = mes_data_ctrl_cr10.FloatToRoundOff_Decuple(diffBuff[(int)idx]);
            }
            mes_data_ctrl_cr10.CalcDiffRound(ref firstBuff, ref secondBuff, ref roundOffBuff);

            // Copies the differences into AveDiffData, from which the averaged display and the
            // averaged tolerance checks read.
            for (int idx = 0; idx < mes_data_ctrl_cr10.AveDiffData.Length; idx++)
            {
                mes_data_ctrl_cr10.AveDiffData[idx] = roundOffBuff[idx];
            }

            return true;
        }
    }
}
