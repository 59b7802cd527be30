/*
 * Runs the measurement screen as a four-state machine: start, white calibration, absolute
 * measurement with no readings, and absolute measurement with one or more readings. MainState
 * passes each event to the current state's event handler through a lookup table. If that handler
 * called ChangeState, MainState then runs the new state's entry handler with the same event.
 * Readings are appended to the data control's MesData list, which holds at most 16, and each new
 * or removed reading is followed by an average computed on the device from the summed XYZ values.
 * DisplayDataSetAbsoBC10 fills the form's latest, average, maximum and minimum rows from that
 * list, and GetTriggerDispData packs the same values for the trigger display.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;


using ObsaNo.Properties;
using static ObsaNo.Identification;
using static ObsaNo.MesDataBase;

namespace ObsaNo
{
    /// <summary>
    /// Holds the sub-state, the reading count and the flags shared by the handlers. All screen
    /// output goes through main_form, and all reading storage goes through mes_data_ctrl_bc10.
    /// </summary>
    public class MesStateBC10 : MesState
    {
        // 画面構成要素群
        private Label[] LabelTitle = new Label[4];
        /// <summary>
        /// The four title-label arrays hold the BCU, L, a and b headings in that order, for the
        /// latest, average, maximum and minimum rows. ClearWrngIcon and DispWrngIcon set or clear
        /// the warning image on these labels one row at a time.
        /// </summary>
        private Label[] AveLabelTitle = new Label[4];
        private Label[] MaxLabelTitle = new Label[4];
        private Label[] MinLabelTitle = new Label[4];

        /// <summary>
        /// Maximum number of readings kept. When a 17th measurement arrives, SetAbsoNumberOfTimes
        /// drops MesData[0] and holds the count at 16.
        /// </summary>
        public  const short NUMBER_OF_TIMES_MAX_BC10 = 16;

        // 制御インスタンス
        private MesDataCtrlBC10 mes_data_ctrl_bc10;
        /// <summary>
        /// Writes each accepted reading to file. It is built on the same data control instance, so
        /// it sees the record that SetMesValueAbsoBC10 just appended.
        /// </summary>
        private FileSystemBC10 filesystem_bc10;

        // サブステート関連
        public enum MesStateNo
        {
            /// <summary>
            /// Sub-states, used as keys of the handler tables and of conv_ScreenID and
            /// conv_UpdatePart.
            /// </summary>
            START = 0,
            DISP_WHITE_CAL,
            DISP_ABSOLUTE_000,
            DISP_ABSOLUTE_TIM,
        }
        
        /// <summary>
        /// Current sub-state, read by MainState to choose its handlers.
        /// </summary>
        private MesStateBC10.MesStateNo StateNo = MesStateNo.START;
        public MesStateBC10.MesStateNo GetStateNo { get { return StateNo; } }
        /// <summary>
        /// Write-only setter that changes the state without raising change_flg, so no entry handler
        /// runs for that change.
        /// </summary>
        public MesStateBC10.MesStateNo SetStateNo { set { StateNo = value; } }
        
        /// <summary>
        /// Entry handlers run once, right after an event handler has called ChangeState. The event
        /// handlers are run for every event passed to MainState.
        /// </summary>
        private Dictionary<MesStateNo, Func<MesEvent, bool>> StateEntryTable = new Dictionary<MesStateNo, Func<MesEvent, bool>>();
        private Dictionary<MesStateNo, Func<MesEvent, bool>> StateEventTable = new Dictionary<MesStateNo, Func<MesEvent, bool>>();

        /// <summary>
        /// Raised by ChangeState and lowered by MainState before the entry handler runs.
        /// </summary>
        private bool change_flg = false;
        /// <summary>
        /// Set when an average command or an undo fails. The next DisplayDataSetAbsoBC10 then shows
        /// dashes in the average row, and it clears the flag at its end, so one failure affects
        /// exactly one redraw.
        /// </summary>
        private bool ave_err_flg = false;

        /// <summary>
        /// Tracks whether an undo is offered. SetAbsoRedoFlg keeps it equal to
        /// btnAverageRetry.Enabled.
        /// </summary>
        private bool abso_redo = false;
        /// <summary>
        /// Number of readings currently counted. SetAbsoNumberOfTimes keeps it in step with
        /// MesData.Count: it clears the list at 0, removes the last entry on a decrease, and
        /// removes the first entry above 16.
        /// </summary>
        private Int16 abso_number_of_times = 0;
        /// <summary>
        /// Reset to 0 by InitDataBC10, by the 16-reading cap and by every undo path.
        /// </summary>
        public Int16  aveMesTimesBkup { get; set; }
        public enum DispMode
        {
            NORMAL = 0,
            AVE,
            MAX,
            MIN
        }
        public Int16 GetAbsoNumberOfTimes { get { return abso_number_of_times; } }

        /// <summary>
        /// Number of white-calibration presses counted so far. Measurement is offered only once it
        /// reaches 3, and it starts at 0.
        /// </summary>
        public UInt32 WhiteCalCount { get; set; }

        /// <summary>
        /// Wires the handler tables and label arrays. The arrays must be filled before any display
        /// call, because ClearWrngIcon and DispWrngIcon iterate over every element.
        /// </summary>
        public MesStateBC10(MainForm main_form_, MesDataCtrlBC10 mes_data_ctrl_) : base(main_form_, mes_data_ctrl_)
        {
            mes_data_ctrl_bc10 = (MesDataCtrlBC10)mes_data_ctrl_;
            StateNo = MesStateNo.START;
            filesystem_bc10 = new FileSystemBC10(main_form_, mes_data_ctrl_bc10);

            // 各ステートの各関数とステートモードを紐付けし、テーブルを作成
            StateEntryTable.Add(MesStateNo.START, StartStateEntry);
            StateEntryTable.Add(MesStateNo.DISP_WHITE_CAL, WhiteCalStateEntry);
            StateEntryTable.Add(MesStateNo.DISP_ABSOLUTE_000, Abso000StateEntry);
            StateEntryTable.Add(MesStateNo.DISP_ABSOLUTE_TIM, AbsoTimStateEntry);

            // Every enum value needs an entry in both tables, or MainState throws
            // KeyNotFoundException when it indexes the table with that state.
            StateEventTable.Add(MesStateNo.START, StartStateEvent);
            StateEventTable.Add(MesStateNo.DISP_WHITE_CAL, WhiteCalStateEvent);
            StateEventTable.Add(MesStateNo.DISP_ABSOLUTE_000, Abso000StateEvent);
            StateEventTable.Add(MesStateNo.DISP_ABSOLUTE_TIM, AbsoTimStateEvent);

            // Index order BCU, L, a, b matches the other three arrays.
            LabelTitle[0] = main_form.Lbl_BC10Sample_BCU_Title;
            LabelTitle[1] = main_form.Lbl_BC10Sample_Lab_L_Title;
            LabelTitle[2] = main_form.Lbl_BC10Sample_Lab_a_Title;
            LabelTitle[3] = main_form.Lbl_BC10Sample_Lab_b_Title;

            AveLabelTitle[0] = main_form.Lbl_BC10SampleAve_BCU_Title;
            AveLabelTitle[1] = main_form.Lbl_BC10SampleAve_Lab_L_Title;
            AveLabelTitle[2] = main_form.Lbl_BC10SampleAve_Lab_a_Title;
            AveLabelTitle[3] = main_form.Lbl_BC10SampleAve_Lab_b_Title;

            MaxLabelTitle[0] = main_form.Lbl_BC10SampleMax_BCU_Title;
            MaxLabelTitle[1] = main_form.Lbl_BC10SampleMax_Lab_L_Title;
            MaxLabelTitle[2] = main_form.Lbl_BC10SampleMax_Lab_a_Title;
            MaxLabelTitle[3] = main_form.Lbl_BC10SampleMax_Lab_b_Title;

            MinLabelTitle[0] = main_form.Lbl_BC10SampleMin_BCU_Title;
            MinLabelTitle[1] = main_form.Lbl_BC10SampleMin_Lab_L_Title;
            MinLabelTitle[2] = main_form.Lbl_BC10SampleMin_Lab_a_Title;
            MinLabelTitle[3] = main_form.Lbl_BC10SampleMin_Lab_b_Title;
            WhiteCalCount = 0;

            aveMesTimesBkup = 0;
        }

        // ===========================================================================
        // State共通APIsの実装
        // ===========================================================================
        // メイン
        public bool MainState(MesEvent mes_event)
        {
            // The event handler runs first, and the entry handler runs only if a change was
            // requested. For example, in DISP_ABSOLUTE_000 a MEASURE event makes Abso000StateEvent
            // call ChangeState(DISP_ABSOLUTE_TIM). AbsoTimStateEntry(MEASURE) then redraws the
            // screen and sounds the short buzzer. The entry still runs when the target equals the
            // current state.
            StateEventTable[StateNo](mes_event);
            if (change_flg == true)
            {
                // Lowered before the entry runs, so a ChangeState issued from an entry handler
                // would be handled on the next MainState call.
                change_flg = false;
                StateEntryTable[StateNo](mes_event);
            }
            return true;
        }
        /// <summary>
        /// Only records the new state. The entry handler is run later by MainState, and it runs
        /// even if the state did not change.
        /// </summary>
        public bool ChangeState(MesStateBC10.MesStateNo mes_state_no)
        {
            StateNo = mes_state_no;
            change_flg = true;
            return true;
        }
        /// <summary>
        /// Fills the trigger display packet. On a measurement error it sets only the error, buzzer
        /// and LED codes (1, 3, 3) and leaves the data fields untouched. Otherwise it fills the
        /// values, warning flags, reading count and screen ID for the current state and colour
        /// mode. It always returns true.
        /// </summary>
        public bool GetTriggerDispData(ref TriggerResultDisplay.TriggerDispData data, MesEvent mes_event)
        {
            data.trigger_info = TriggerResultDisplay.TRIGGER_INFO.TRIGGER_DISP;
            data.err_info = mes_data_ctrl_bc10.statusVal;

            if (main_form.mesMsgCtrlInst.CheckMesErr(mes_data_ctrl_bc10.statusVal))
            {
                // ★ PopUpメッセージは本APIでは出さない。ここでは、現在のステータスを基にトリガーとしての表示制御のみ
                data.err = 1;
                data.buzz = 3;
                data.led = 3;
            }
            else
            {
                data.err = 0;
                data.buzz = 0;
                data.led = 0;

                COLOR_MODE ct_mode = main_form.GetTriggerColorModeBC10();
                data.ColorMode = ct_mode;

                // conv_ScreenID has keys only for the two absolute states, so this lookup needs
                // the machine to be in DISP_ABSOLUTE_000 or DISP_ABSOLUTE_TIM.
                data.sid = conv_ScreenID[GetStateNo][ct_mode];

                data.data1 = "";
                data.data2 = "";
                data.data3 = "";
                data.data4 = "";
                data.data5 = "";
                // Values are copied only in DISP_ABSOLUTE_TIM, straight from the latest-row label
                // texts. In every other state data1 to data5 stay empty, and data5 is never filled
                // here.
                switch (GetStateNo)
                {
                    case MesStateNo.DISP_ABSOLUTE_TIM:
                        // Lab fills data1 to data3, BCU fills only data4, and BCU_Lab or any other
                        // mode fills all four.
                        switch (ct_mode)
                        {
                            case COLOR_MODE.Lab:
                                // LabのL値、a値、b値を設定
                                data.data1 = main_form.Lbl_BC10Sample_Lab_L.Text;
                                data.data2 = main_form.Lbl_BC10Sample_Lab_a.Text;
                                data.data3 = main_form.Lbl_BC10Sample_Lab_b.Text;
                                break;
                            case COLOR_MODE.BCU:
                                // BCUの値を設定
                                data.data4 = main_form.Lbl_BC10Sample_BCU.Text;
                                break;
                            case COLOR_MODE.BCU_Lab:
                            default:
                                // LabのL値、a値、b値を設定
                                data.data1 = main_form.Lbl_BC10Sample_Lab_L.Text;
                                data.data2 = main_form.Lbl_BC10Sample_Lab_a.Text;
                                data.data3 = main_form.Lbl_BC10Sample_Lab_b.Text;
                                // BCUの値を設定
                                data.data4 = main_form.Lbl_BC10Sample_BCU.Text;
                                break;
                        }
                        break;
                    default:
                        break;
                }

                //データに合わせた見出しを表示
                //Lab/BCUの各見出しの色反転設定
                data.wrng1 = 0;
                data.wrng2 = 0;
                data.wrng3 = 0;
                data.wrng4 = 0;
                data.wrng5 = 0;
                switch (GetStateNo)
                {
                    case MesStateNo.DISP_ABSOLUTE_TIM:
                        // Warning flags follow the newest record, the last in MesData. Indexing
                        // Count - 1 needs at least one reading, which this state has after a
                        // measurement. The flags use the same per-mode field split as the values
                        // above.
                        if (mes_data_ctrl_bc10.MesData[(mes_data_ctrl_bc10.MesData.Count) - 1].DataWrng == MesDataCtrlBC10.DataWrng.NG)
                        {
                            switch (ct_mode)
                            {
                                case COLOR_MODE.Lab:
                                    // 各色反転
                                    data.wrng1 = 1;
                                    data.wrng2 = 1;
                                    data.wrng3 = 1;
                                    data.wrng4 = 0;
                                    break;
                                case COLOR_MODE.BCU:
                                    // 色反転
                                    data.wrng1 = 0;
                                    data.wrng2 = 0;
                                    data.wrng3 = 0;
                                    data.wrng4 = 1;
                                    break;
                                case COLOR_MODE.BCU_Lab:
                                default:
                                    // 各色反転
                                    data.wrng1 = 1;
                                    data.wrng2 = 1;
                                    data.wrng3 = 1;
                                    data.wrng4 = 1;
                                    break;
                            }
                        }
                        break;
                    default:
                        break;

                }

                //最新の値を取得
                data.data_no1 = (UInt32)GetAbsoNumberOfTimes;

                // The listed events give a silent buzzer code of 0. Any other event, MEASURE for
                // example, gives buzzer code 1. The LED code is 0 either way.
                switch (mes_event)
                {
                    case MesState.MesEvent.TARGET_FORMAT:
                    case MesState.MesEvent.TARGET_CALL:
                    case MesState.MesEvent.REDO:
                    case MesState.MesEvent.RESET:
                    case MesState.MesEvent.TRIGGER:
                    case MesState.MesEvent.TRIGGER_COLOR_MODE_CHANGE:
                        data.buzz = 0;
                        data.led = 0;
                        break;
                    default:
                        data.buzz = 1;
                        data.led = 0;
                        break;
                }
            }
            // Runs on both the error and the normal path. DISP_ABSOLUTE_000 maps to SCREEN_SIGN
            // and DISP_ABSOLUTE_TIM to SCREEN_DATA. No other state has a key, so this lookup also
            // needs an absolute state.
            data.disp_part     = conv_UpdatePart[GetStateNo];

            return true;
        }
        /// <summary>
        /// One colour-mode-to-screen map, shared by both absolute states, so the zero-reading and
        /// the measured screens pick the same screen ID per mode.
        /// </summary>
        private static Dictionary<COLOR_MODE, MesDataBase.ScreenID> conv_AbsoScreenID = new Dictionary<COLOR_MODE, MesDataBase.ScreenID>()
        {
            {COLOR_MODE.Lab    , MesDataBase.ScreenID.DISP_300_MES_LAB   },
            {COLOR_MODE.BCU    , MesDataBase.ScreenID.DISP_300_MES_BCU   },
            {COLOR_MODE.BCU_Lab, MesDataBase.ScreenID.DISP_300_MES_BOTH  }
        };
        public Dictionary<MesStateNo, Dictionary<COLOR_MODE, MesDataBase.ScreenID>> conv_ScreenID = new Dictionary<MesStateNo, Dictionary<COLOR_MODE, MesDataBase.ScreenID>>()
        {
            {MesStateNo.DISP_ABSOLUTE_000, conv_AbsoScreenID },
            {MesStateNo.DISP_ABSOLUTE_TIM, conv_AbsoScreenID }
        };
        // --------------------------------------------------------
        // 各画面Entry、Event部の実装
        // *****【補足】Evet部からChangeState()を発行すると、
        // *****        条件で通らなくても無条件にEnrtyが実行されることに注意
        // --------------------------------------------------------
        // スタート状態
        public bool StartStateEntry(MesEvent mes_event)
        {
            // ここでは、何もしない（画面の初期化処理とかで使いそうだったので、雛形を残しておく）
            return true;
        }
        /// <summary>
        /// Handles only START and ignores every other event. With fewer than 3 white calibrations
        /// it shows the calibration button and the progress panel and moves to DISP_WHITE_CAL.
        /// Otherwise it shows the measure button and moves to DISP_ABSOLUTE_000.
        /// </summary>
        public bool StartStateEvent(MesEvent mes_event)
        {
            switch (mes_event)
            {
                case MesEvent.START:
                    if (WhiteCalCount < 3)
                    {
                        main_form.btnMesCal.Visible = true;
                        main_form.btnMeasure.Visible = false;
                        // Shows the count so far, for example "0 / 3" on first use.
                        main_form.Lbl_WhiteCalibrationCount.Text = WhiteCalCount.ToString() + " / " + 3;
                        main_form.Pnl_WhiteCalibration.Visible = true;
                        main_form.Pnl_BC10ColorSpectra.Enabled = false;
                        ChangeState(MesStateNo.DISP_WHITE_CAL);
                    } else {
                        main_form.btnMesCal.Visible = false;
                        main_form.btnMeasure.Visible = true;
                        main_form.Pnl_WhiteCalibration.Visible = false;
                        // The colour panel is enabled only when the trigger checkbox is ticked. It
                        // is never disabled on this path.
                        if (main_form.ckb_Trigger.Checked)
                        {
                            main_form.Pnl_BC10ColorSpectra.Enabled = true;
                        }
                        ChangeState(MesStateNo.DISP_ABSOLUTE_000);
                    }
                    break;
                default:
                    break;
            }
            return true;
        }
        // ホワイト校正状態
        public bool WhiteCalStateEntry(MesEvent mes_event)
        {
            // Shows the calibration button and disables the trigger checkbox. Setting the count to
            // 0 also empties MesData. DisplayDataSetAbsoBC10 then takes its clearing branch,
            // because the state is already DISP_WHITE_CAL when entries run.
            main_form.btnMesCal.Visible = true;
            main_form.btnMesCal.Enabled = true;
            main_form.btnMeasure.Visible = false;
            main_form.ckb_Trigger.Enabled = false;
            SetAbsoRedoFlg(false);
            SetAbsoNumberOfTimes(0);

            DisplayDataSetAbsoBC10();
            // []平均、補正ボタンの画面表示制御
            main_form.EnableAveSaveBtn();
            return true;
        }
        public bool WhiteCalStateEvent(MesEvent mes_event)
        {
            switch (mes_event)
            {
                // Each MES_CAL while the count is below 3 adds one and starts TimWhiteCal. The
                // label shows the count before this press, so the three presses show "0 / 3", "1 /
                // 3" and "2 / 3". An MES_CAL that arrives once the count is 3 takes the else
                // branch and finishes calibration.
                case MesEvent.MES_CAL:
                    if (WhiteCalCount < 3)
                    {
                        WhiteCalCount = WhiteCalCount + 1;
                        main_form.TimWhiteCal.Enabled = true;
                        main_form.Lbl_WhiteCalibrationCount.Text = (WhiteCalCount - 1).ToString() + " / " + 3;
                        main_form.Pnl_WhiteCalibration.Visible = true;
                        main_form.Pnl_BC10ColorSpectra.Enabled = false;
                        // Short beep for each calibration step. Completion uses the long beep
                        // below.
                        RemoteMesBuzzer(Communication.GetInstance(), BuzzerExe.SOUND_TYPE.BUZZER_SHORT_1);
                    }
                    else
                    {
                        // []ホワイト校正ボタン制御
                        main_form.btnMesCal.Visible = false;
                        main_form.btnMesCal.Enabled = true;
                        // []測定ボタン制御
                        main_form.btnMeasure.Visible = true;
                        main_form.btnMeasure.Enabled = false;
                        main_form.StatusCheckTimer = 0;     // ホワイト校正完了後, 通信再開
                        // Resets the count to 0, which clears MesData, so measurement starts from
                        // an empty list.
                        InitDataBC10();
                        SetAbsoRedoFlg(false);

                        // 白校正、測定状態ラベル非表示
                        main_form.Pnl_WhiteCalibration.Visible = false;
                        if (main_form.ckb_Trigger.Checked)
                        {
                            main_form.Pnl_BC10ColorSpectra.Enabled = true;
                        }
                        RemoteMesBuzzer(Communication.GetInstance(), BuzzerExe.SOUND_TYPE.BUZZER_LONG_1);
                        // Entering DISP_ABSOLUTE_000 resets and clears the display and enables the
                        // trigger checkbox.
                        ChangeState(MesStateNo.DISP_ABSOLUTE_000);
                    }
                    break;
                // These events are ignored during calibration and cause no state change.
                case MesEvent.REDO:
                	break;
                case MesEvent.MEASURE:
                    break;
                case MesEvent.AVE_MODE_CHANGE:
                    break;
                case MesEvent.RESET:
                    break;
                default:
                    break;
            }

            return true;
        }

        // 絶対測定時状態（回数ゼロ回）
        public bool Abso000StateEntry(MesEvent mes_event)
        {
            // Clears the count and MesData, turns off undo, wipes every result label and warning
            // icon, and enables the trigger checkbox. It runs after calibration, after a reset,
            // and after an undo of the last reading.
            SetAbsoRedoFlg(false);
            SetAbsoNumberOfTimes(0);
            DisplayDataSetAbsoBC10();
            // []トリガーボタン制御
            main_form.ckb_Trigger.Enabled = true;
            // []平均、補正ボタンの画面表示制御
            main_form.EnableAveSaveBtn();

            return true;
        }
        public bool Abso000StateEvent(MesEvent mes_event)
        {
            switch (mes_event)
            {
                // The order matters. The count goes to 1 while MesData is still empty, so nothing
                // is removed. The new reading is then appended. Undo is enabled, which
                // SetAbsoRedoFlg refuses at count 0. The device average is computed over the list
                // that now includes the reading, and the reading is written to file. A failed
                // average only sets ave_err_flg, and the state still changes.
                case MesEvent.MEASURE:
                    SetAbsoNumberOfTimes(1);
                    SetMesValueAbsoBC10();
                    SetAbsoRedoFlg(true);
                    MesValueAbsoAveBC10(Communication.GetInstance());
                    filesystem_bc10.FileSystemMesWriteAbsoBC10(FileSystem.FileWriteType.FILE_WRITE_ABSO);
                    ChangeState(MesStateNo.DISP_ABSOLUTE_TIM);
                    break;
                // その他のEventは無視。
                default:
                    break;
            }
            return true;
        }

        // 絶対測定時状態（回数１回以上）
        public bool AbsoTimStateEntry(MesEvent mes_event)
        {
            // Redraws the rows from MesData. The short beep confirms a new measurement and is
            // skipped for REDO, so an undo redraws silently.
            DisplayDataSetAbsoBC10();
            // []平均、補正ボタンの画面表示制御
            main_form.EnableAveSaveBtn();

            if (mes_event != MesEvent.REDO)
            {
                RemoteMesBuzzer(Communication.GetInstance(), BuzzerExe.SOUND_TYPE.BUZZER_SHORT_1);
            }

            return true;
        }
        public bool AbsoTimStateEvent(MesEvent mes_event)
        {
            switch (mes_event)
            {
                case MesEvent.MEASURE:
                    // ★測定回数の加算
                    SetAbsoNumberOfTimes((Int16)(GetAbsoNumberOfTimes + 1));
                    SetMesValueAbsoBC10();
                    SetAbsoRedoFlg(true);
                    MesValueAbsoAveBC10(Communication.GetInstance());
                    filesystem_bc10.FileSystemMesWriteAbsoBC10(FileSystem.FileWriteType.FILE_WRITE_ABSO);
                    // Re-entering the same state is what triggers the redraw and the beep in
                    // AbsoTimStateEntry.
                    ChangeState(MesStateNo.DISP_ABSOLUTE_TIM);
                    break;
                case MesEvent.REDO:
                    // An undo removes the newest reading and recomputes the average. It returns
                    // false only when the count is already 0. Then ave_err_flg is set and no state
                    // change happens, so no redraw follows either.
                    if (!MesValueAbsoRedoBC10(false))
                    {
                        ave_err_flg = true;
                    }
                    else
                    {
                        // Undoing the only reading empties the list, so the machine falls back to
                        // the zero-reading state.
                        if (GetAbsoNumberOfTimes == 0)
                        {
                            ChangeState(MesStateNo.DISP_ABSOLUTE_000);
                        }
                        else
                        {
                            ChangeState(MesStateNo.DISP_ABSOLUTE_TIM);
                        }
                    }
                    break;
                case MesEvent.RESET:
                    // Clears all readings whatever the count. The return value is ignored, and the
                    // state always moves to DISP_ABSOLUTE_000, whose entry wipes the screen.
                    MesValueAbsoRedoBC10(true);
                    ChangeState(MesStateNo.DISP_ABSOLUTE_000);
                    break;
                default:
                    break;
            }

            return true;
        }
        // 絶対測定時の表示
        public Dictionary<MesStateNo, TriggerResultDisplay.DISP_PART> conv_UpdatePart = new Dictionary<MesStateNo, TriggerResultDisplay.DISP_PART>()
        {
            {MesStateNo.DISP_ABSOLUTE_000, TriggerResultDisplay.DISP_PART.SCREEN_SIGN },
            {MesStateNo.DISP_ABSOLUTE_TIM, TriggerResultDisplay.DISP_PART.SCREEN_DATA }
        };
        /// <summary>
        /// Chooses its work by state. DISP_WHITE_CAL and DISP_ABSOLUTE_000 reset every counter,
        /// timestamp, mask and value label and clear the icons. DISP_ABSOLUTE_TIM fills the latest,
        /// average, maximum and minimum rows from MesData. START changes no label. ave_err_flg is
        /// cleared in every case.
        /// </summary>
        private bool DisplayDataSetAbsoBC10()
        {
            switch (GetStateNo)
            {
                case MesStateNo.DISP_WHITE_CAL:
                case MesStateNo.DISP_ABSOLUTE_000:
                    // 回数表示初期化
                    main_form.lbl_BC10Mes_Times.Text        = "00";
                    main_form.lbl_BC10Mes_MaxTimes.Text     = "00";
                    main_form.lbl_BC10Mes_MinTimes.Text     = "00";
                    // 測定データのタイムスタンプ
                    main_form.Lbl_BC10TimeStamp.Text        = "----/--/-- --:--:--";
                    main_form.Lbl_BC10TimeStampMax.Text     = "----/--/-- --:--:--";
                    main_form.Lbl_BC10TimeStampMin.Text     = "----/--/-- --:--:--";
                    // MES mask
                    main_form.lbl_BC10MesMask.Text        = "";
                    main_form.lbl_BC10MesMaskMax.Text     = "";
                    main_form.lbl_BC10MesMaskMin.Text     = "";
                    // 各結果ラベルのクリア
                    main_form.Lbl_BC10Sample_Lab_L.Text     = "";
                    main_form.Lbl_BC10Sample_Lab_a.Text     = "";
                    main_form.Lbl_BC10Sample_Lab_b.Text     = "";
                    main_form.Lbl_BC10Sample_BCU.Text       = "";
                    main_form.Lbl_BC10SampleAve_Lab_L.Text  = "";
                    main_form.Lbl_BC10SampleAve_Lab_a.Text  = "";
                    main_form.Lbl_BC10SampleAve_Lab_b.Text  = "";
                    main_form.Lbl_BC10SampleAve_BCU.Text    = "";
                    main_form.Lbl_BC10SampleMax_Lab_L.Text  = "";
                    main_form.Lbl_BC10SampleMax_Lab_a.Text  = "";
                    main_form.Lbl_BC10SampleMax_Lab_b.Text  = "";
                    main_form.Lbl_BC10SampleMax_BCU.Text    = "";
                    main_form.Lbl_BC10SampleMin_Lab_L.Text  = "";
                    main_form.Lbl_BC10SampleMin_Lab_a.Text  = "";
                    main_form.Lbl_BC10SampleMin_Lab_b.Text  = "";
                    main_form.Lbl_BC10SampleMin_BCU.Text    = "";
                    ClearWrngIcon();
                    break;

                case MesStateNo.DISP_ABSOLUTE_TIM:
                int max_index, min_index;
                // With an empty MesData in this state, every label keeps its previous text.
                if (mes_data_ctrl_bc10.MesData.Count > 0)
                {
                    // 回数ラベル更新（末尾データ＝現状最大回数）
                    main_form.lbl_BC10Mes_Times.Text = GetAbsoNumberOfTimes.ToString("00");

                    // 必須測定の基準測定値は、[0]が基準
                    max_index = 0;
                    min_index = 0;
                    //末尾データ(最新データ)．測定時刻の取得
                    System.DateTime dt = mes_data_ctrl_bc10.MesData[mes_data_ctrl_bc10.MesData.Count - 1].MesDate;
                    //"yyyy/MM/dd hh:mm:ss"の形式で、タイムスタンプラベルに表示
                    main_form.Lbl_BC10TimeStamp.Text = dt.Year.ToString("0000") + "/"
                                                     + dt.Month.ToString("00") + "/"
                                                     + dt.Day.ToString("00") + " "
                                                     + dt.Hour.ToString("00") + ":"
                                                     + dt.Minute.ToString("00") + ":"
                                                     + dt.Second.ToString("00");

                    //末尾データ(最新データ)．対象マスク条件を反映
                    if (mes_data_ctrl_bc10.MesData[mes_data_ctrl_bc10.MesData.Count - 1].TargetMaskID == main_form.MAVMaskId)
                    {
                        //MAVの場合
                        main_form.lbl_BC10MesMask.Text = "MAV";
                    }
                    else
                    {
                        //MBの場合
                        main_form.lbl_BC10MesMask.Text = "";
                    }

                    //末尾データ(最新データ)を結果の初期表示として表示
                    //BCUの汚れ度合い表示部分
                    if ((main_form.Variation & VARIATION.VAR_BCU) == VARIATION.VAR_BCU)
                    {
                    //※データ表示の形式は、小数点以下２桁の固定長
                        main_form.Lbl_BC10Sample_BCU.Text         = mes_data_ctrl_bc10.RalrerenUtilFtoa(MES_PTN.MES_P_BCU, mes_data_ctrl_bc10.MesData[(mes_data_ctrl_bc10.MesData.Count) - 1].AbsoData[0]);
                    }
                    else
                    {
                        main_form.Lbl_BC10Sample_BCU.Text         = "";
                    }
                    //CIE表示部分
                    if ((main_form.Variation & VARIATION.VAR_LAB) == VARIATION.VAR_LAB)
                    {
                        main_form.Lbl_BC10Sample_Lab_L.Text       = mes_data_ctrl_bc10.RalrerenUtilFtoa(MES_PTN.MES_P_LS, mes_data_ctrl_bc10.MesData[(mes_data_ctrl_bc10.MesData.Count) - 1].AbsoData[1]);
                        main_form.Lbl_BC10Sample_Lab_a.Text       = mes_data_ctrl_bc10.RalrerenUtilFtoa(MES_PTN.MES_P_AS, mes_data_ctrl_bc10.MesData[(mes_data_ctrl_bc10.MesData.Count) - 1].AbsoData[2]);
                        main_form.Lbl_BC10Sample_Lab_b.Text       = mes_data_ctrl_bc10.RalrerenUtilFtoa(MES_PTN.MES_P_BS, mes_data_ctrl_bc10.MesData[(mes_data_ctrl_bc10.MesData.Count) - 1].AbsoData[3]);
                    }
                    else
                    {
                        main_form.Lbl_BC10Sample_Lab_L.Text       = "";
                        main_form.Lbl_BC10Sample_Lab_a.Text       = "";
                        main_form.Lbl_BC10Sample_Lab_b.Text       = "";
                    }
                    
                    // 平均行生成
                    if (ave_err_flg == false)
                    {
                        // 平均処理が失敗したフラグをここで調査し、配列から得たデータの表示をとめる
                        //BCUの表示
                        if ((main_form.Variation & VARIATION.VAR_BCU) == VARIATION.VAR_BCU)
                        {
                        //※データ表示の形式は、小数点以下２桁の固定長
                            main_form.Lbl_BC10SampleAve_BCU.Text        = mes_data_ctrl_bc10.RalrerenUtilFtoa(MES_PTN.MES_P_BCU, mes_data_ctrl_bc10.AveData[0]);
                        }
                        else
                        {
                            main_form.Lbl_BC10SampleAve_BCU.Text        = "";
                        }
                        //CIEの表示
                        if ((main_form.Variation & VARIATION.VAR_LAB) == VARIATION.VAR_LAB)
                        {
                            main_form.Lbl_BC10SampleAve_Lab_L.Text      = mes_data_ctrl_bc10.RalrerenUtilFtoa(MES_PTN.MES_P_LS, mes_data_ctrl_bc10.AveData[1]);
                            main_form.Lbl_BC10SampleAve_Lab_a.Text      = mes_data_ctrl_bc10.RalrerenUtilFtoa(MES_PTN.MES_P_AS, mes_data_ctrl_bc10.AveData[2]);
                            main_form.Lbl_BC10SampleAve_Lab_b.Text      = mes_data_ctrl_bc10.RalrerenUtilFtoa(MES_PTN.MES_P_BS, mes_data_ctrl_bc10.AveData[3]);
                        }
                        else
                        {
                            main_form.Lbl_BC10SampleAve_Lab_L.Text      = "";
                            main_form.Lbl_BC10SampleAve_Lab_a.Text      = "";
                            main_form.Lbl_BC10SampleAve_Lab_b.Text      = "";
                        }
                    }
                    else
                    {
                        main_form.Lbl_BC10SampleAve_BCU.Text           = "-.--";
                        main_form.Lbl_BC10SampleAve_Lab_L.Text         = "----.-";
                        main_form.Lbl_BC10SampleAve_Lab_a.Text         = "----.-";
                        main_form.Lbl_BC10SampleAve_Lab_b.Text         = "----.-";
                    }
                    // 以下の部分で、最大値、最小値の表示を修正
                    max_index = 0;
                    min_index = 0;

                    //始めのデータを各項目の最大値として初期化
                    float max_val_Light = mes_data_ctrl_bc10.MesData[0].AbsoXYZData[1];
                    //全データを調査して、最大値を求める
                    for (int i = 1; (i <= mes_data_ctrl_bc10.MesData.Count - 1); i++)
                    {
                        if (mes_data_ctrl_bc10.MesData[i].AbsoXYZData[1] > max_val_Light)
                        {
                            max_val_Light  = mes_data_ctrl_bc10.MesData[i].AbsoXYZData[1];
                            max_index      = i ;
                        }
                    }
                    //最大値の回数を表示
                    main_form.lbl_BC10Mes_MaxTimes.Text        = (max_index + 1).ToString("00");
                    //最大値データの測定時刻をタイムスタンプに書き込み
                    System.DateTime max_dt = mes_data_ctrl_bc10.MesData[max_index].MesDate;
                    main_form.Lbl_BC10TimeStampMax.Text = max_dt.Year.ToString("0000") + "/"
                                                        + max_dt.Month.ToString("00") + "/"
                                                        + max_dt.Day.ToString("00") + " "
                                                        + max_dt.Hour.ToString("00") + ":"
                                                        + max_dt.Minute.ToString("00") + ":"
                                                        + max_dt.Second.ToString("00");
                    //MESマスクのデータを開いて表示
                    if (mes_data_ctrl_bc10.MesData[max_index].TargetMaskID == main_form.MAVMaskId)
                    {
                        //MAVの場合
                        main_form.lbl_BC10MesMaskMax.Text = "MAV";
                    }
                    else
                    {
                        //MBの場合
                        main_form.lbl_BC10MesMaskMax.Text = "";
                    }
                    //最大値データを表示
                    //BCUの汚れ度合い表示部分
                    if ((main_form.Variation & VARIATION.VAR_BCU) == VARIATION.VAR_BCU)
                    {
                    //※データ表示の形式は、小数点以下２桁の固定長
                        main_form.Lbl_BC10SampleMax_BCU.Text = mes_data_ctrl_bc10.RalrerenUtilFtoa(MES_PTN.MES_P_BCU, mes_data_ctrl_bc10.MesData[max_index].AbsoData[0]);
                    }
                    else
                    {
                        main_form.Lbl_BC10SampleMax_BCU.Text = "";
                    }
                    //CIE表示部分
                    if ((main_form.Variation & VARIATION.VAR_LAB) == VARIATION.VAR_LAB)
                    {
                        main_form.Lbl_BC10SampleMax_Lab_L.Text = mes_data_ctrl_bc10.RalrerenUtilFtoa(MES_PTN.MES_P_LS, mes_data_ctrl_bc10.MesData[max_index].AbsoData[1]);
                        main_form.Lbl_BC10SampleMax_Lab_a.Text = mes_data_ctrl_bc10.RalrerenUtilFtoa(MES_PTN.MES_P_AS, mes_data_ctrl_bc10.MesData[max_index].AbsoData[2]);
                        main_form.Lbl_BC10SampleMax_Lab_b.Text = mes_data_ctrl_bc10.RalrerenUtilFtoa(MES_PTN.MES_P_BS, mes_data_ctrl_bc10.MesData[max_index].AbsoData[3]);
                    }
                    else
                    {
                        main_form.Lbl_BC10SampleMax_Lab_L.Text = "";
                        main_form.Lbl_BC10SampleMax_Lab_a.Text = "";
                        main_form.Lbl_BC10SampleMax_Lab_b.Text = "";
                    }

                    min_index = 0;
                    //始めのデータを各項目の最小値として初期化
                    float min_val_Light = mes_data_ctrl_bc10.MesData[0].AbsoXYZData[1];
                    //全データを調査して、最小値を求める
                    for (int i = 1; (i <= mes_data_ctrl_bc10.MesData.Count - 1); i++)
                    {
                        if (mes_data_ctrl_bc10.MesData[i].AbsoXYZData[1] < min_val_Light)
                        {
                            min_val_Light = mes_data_ctrl_bc10.MesData[i].AbsoXYZData[1];
                            min_index     = i;
                        }
                    }
                    //最小値の回数を表示
                    main_form.lbl_BC10Mes_MinTimes.Text = (min_index + 1).ToString("00");
                    //最小値データの測定時刻をタイムスタンプに書き込み
                    System.DateTime min_dt = mes_data_ctrl_bc10.MesData[min_index].MesDate;
                    main_form.Lbl_BC10TimeStampMin.Text = min_dt.Year.ToString("0000") + "/"
                                                        + min_dt.Month.ToString("00") + "/"
                                                        + min_dt.Day.ToString("00") + " "
                                                        + min_dt.Hour.ToString("00") + ":"
                                                        + min_dt.Minute.ToString("00") + ":"
                                                        + min_dt.Second.ToString("00");
                    //MESマスクのデータを開いて表示
                    if (mes_data_ctrl_bc10.MesData[min_index].TargetMaskID == main_form.MAVMaskId)
                    {
                        //MAVの場合
                        main_form.lbl_BC10MesMaskMin.Text = "MAV";
                    }
                    else
                    {
                        //MBの場合
                        main_form.lbl_BC10MesMaskMin.Text = "";
                    }
                    //最小値データを表示
                    //BCUの汚れ度合い表示部分
                    if ((main_form.Variation & VARIATION.VAR_BCU) == VARIATION.VAR_BCU)
                    {
                    //※データ表示の形式は、小数点以下２桁の固定長
                        main_form.Lbl_BC10SampleMin_BCU.Text = mes_data_ctrl_bc10.RalrerenUtilFtoa(MES_PTN.MES_P_BCU, mes_data_ctrl_bc10.MesData[min_index].AbsoData[0]);
                    }
                    else
                    {
                        main_form.Lbl_BC10SampleMin_BCU.Text = "";
                    }
                    //CIE表示部分
                    if ((main_form.Variation & VARIATION.VAR_LAB) == VARIATION.VAR_LAB)
                    {
                        main_form.Lbl_BC10SampleMin_Lab_L.Text = mes_data_ctrl_bc10.RalrerenUtilFtoa(MES_PTN.MES_P_LS, mes_data_ctrl_bc10.MesData[min_index].AbsoData[1]);
                        main_form.Lbl_BC10SampleMin_Lab_a.Text = mes_data_ctrl_bc10.RalrerenUtilFtoa(MES_PTN.MES_P_AS, mes_data_ctrl_bc10.MesData[min_index].AbsoData[2]);
                        main_form.Lbl_BC10SampleMin_Lab_b.Text = mes_data_ctrl_bc10.RalrerenUtilFtoa(MES_PTN.MES_P_BS, mes_data_ctrl_bc10.MesData[min_index].AbsoData[3]);
                    }
                    else
                    {
                        main_form.Lbl_BC10SampleMin_Lab_L.Text = "";
                        main_form.Lbl_BC10SampleMin_Lab_a.Text = "";
                        main_form.Lbl_BC10SampleMin_Lab_b.Text = "";
                    }
                    // Needs the max and min indexes just found, so it must run after both scans.
                    DispWrngIcon(max_index, min_index);     // 異常回数のアイコン表示
                }
                break;
            }
            ave_err_flg = false;
            return true;
        }

        /// <summary>
        /// <b>異常回数のアイコン非表示</b>
        /// <para>異常回数のアイコンを非表示にする</para>
        /// </summary>
        /// <returns>true : 正常完了</returns>
        private bool ClearWrngIcon()
        {
            // Removes the warning image from all 16 title labels.
            foreach (Label lbl in LabelTitle)
            {
                lbl.Image = null;
            }

            foreach (Label lbl in AveLabelTitle)
            {
                lbl.Image = null;
            }

            foreach (Label lbl in MaxLabelTitle)
            {
                lbl.Image = null;
            }

            foreach (Label lbl in MinLabelTitle)
            {
                lbl.Image = null;
            }
            return true;
        }

        /// <summary>
        /// <b>異常回数のアイコン表示</b>
        /// <para>異常回数が1回でもある項目にアイコンを表示する</para>
        /// </summary>
        /// <returns>true : 正常完了、false : データ無しエラー</returns>
        private bool DispWrngIcon(int max_index , int min_index)
        {
            // With no readings it changes nothing and returns false.
            if (mes_data_ctrl_bc10.MesData.Count <= 0)
            {
                // データが1件も無いのでfalse
                return false;
            }

            // 	▼異常回数▼
            //  最新情報
            if (mes_data_ctrl_bc10.MesData[mes_data_ctrl_bc10.MesData.Count - 1].DataWrng ==
                MesDataCtrlBC10.DataWrng.NG)
            {
                foreach (Label lbl in LabelTitle)
                {
                    lbl.Image = Resources._9C5X_Error02;
                }
            }
            else
            {
                foreach (Label lbl in LabelTitle)
                {
                    lbl.Image = null;
                }
            }

            // 表示平均情報
            if (mes_data_ctrl_bc10.CheckWrngInfoAve())
            {
                foreach (Label lbl in AveLabelTitle)
                {
                    lbl.Image = Resources._9C5X_Error02;
                }
            }
            else
            {
                foreach (Label lbl in AveLabelTitle)
                {
                    lbl.Image = null;
                }
            }

            // 最大値
            if (mes_data_ctrl_bc10.MesData[max_index].DataWrng == MesDataCtrlBC10.DataWrng.NG)
            {
                foreach (Label lbl in MaxLabelTitle)
                {
                    lbl.Image = Resources._9C5X_Error02;
                }
            }
            else
            {
                foreach (Label lbl in MaxLabelTitle)
                {
                    lbl.Image = null;
                }
            }

            // 最小値
            if (mes_data_ctrl_bc10.MesData[min_index].DataWrng == MesDataCtrlBC10.DataWrng.NG)
            {
                foreach (Label lbl in MinLabelTitle)
                {
                    lbl.Image = Resources._9C5X_Error02;
                }
            }
            else
            {
                foreach (Label lbl in MinLabelTitle)
                {
                    lbl.Image = null;
                }
            }

            return true;

        }

        // 各種演算群
        public bool SetMesValueAbsoBC10()
        {
            // Takes a snapshot of the current sample into a new record. Array.Copy copies as many
            // elements as each destination array holds. The record is stamped with local time and
            // the post-measurement mask ID, and it is marked NG when WrngInfo equals
            // WRNG_INFO_COUNT. The record is appended, so the last element is always the newest.
            // The count is not touched here, so callers adjust it first.
            MesDataCtrlBC10.AbsoDataBC10 wkm_data = new MesDataCtrlBC10.AbsoDataBC10();
            Array.Copy(mes_data_ctrl_bc10.SampleData,    wkm_data.AbsoData,    wkm_data.AbsoData.Length);
            Array.Copy(mes_data_ctrl_bc10.SampleXYZData, wkm_data.AbsoXYZData, wkm_data.AbsoXYZData.Length);

            wkm_data.MesDate = System.DateTime.Now;
            wkm_data.TargetMaskID = mes_data_ctrl_bc10.AfterMesMaskID;

            if (mes_data_ctrl_bc10.WrngInfo == MeasureExe.WRNG_INFO.WRNG_INFO_COUNT)
            { // 異常回数が必要かどうか
                wkm_data.DataWrng = MesDataCtrlBC10.DataWrng.NG; // 異常回数があったらNGを格納
            }
            else
            {
                wkm_data.DataWrng = MesDataCtrlBC10.DataWrng.OK; // 異常回数が無かったらOKを格納
            }


            mes_data_ctrl_bc10.MesData.Add(wkm_data);
            return true;
        }
        public bool InitDataBC10()
        {
            // Count 0 also empties MesData and disables the reset button. Undo is switched off as
            // well.
            SetAbsoNumberOfTimes(0);
            aveMesTimesBkup = 0;
            SetAbsoRedoFlg(false);
            return true;
        }
        /// <summary>
        /// Averages X, Y and Z over all readings in MesData and has the device compute the averaged
        /// values with an XYZCalcBC10 command. The reply is parsed by SetAveDataBC10 into AveData.
        /// Example: Y values 10, 20 and 30 sum to 60, and dividing by 3 sends 20. A zero sum is
        /// never divided, so an empty list sends zeros instead of 0/0.
        /// </summary>
        private bool MesValueAbsoAveBC10(Communication CommInst)
        {
            // 平均値準備
            float[] average_data = new float[3] { 0, 0, 0 };
            foreach (MesDataCtrlBC10.AbsoDataBC10 tmp_ad in mes_data_ctrl_bc10.MesData)
            {
                average_data[0] += tmp_ad.AbsoXYZData[0];   // X値はファームで使用しないが、平均値コマンドに渡す必要があるので、渡しておく
                average_data[1] += tmp_ad.AbsoXYZData[1];
                average_data[2] += tmp_ad.AbsoXYZData[2];
            }
            // 合計値がゼロの場合は、-0.0をファームへ送らないようにゼロにしておく
            if (average_data[0] != 0)
            {
                average_data[0] = average_data[0] / mes_data_ctrl_bc10.MesData.Count;
            }
            else
            {
                average_data[0] = 0;
            }
            if (average_data[1] != 0)
            {
                average_data[1] = average_data[1] / mes_data_ctrl_bc10.MesData.Count;
            }
            else
            {
                average_data[1] = 0;
            }
            if (average_data[2] != 0)
            {
                average_data[2] = average_data[2] / mes_data_ctrl_bc10.MesData.Count;
            }
            else
            {
                average_data[2] = 0;
            }

            // ＸＹＺから割り出すという特殊な処理が必要だったのでとりあえず直接実施してみる。
            {
                // Sent and answered in one SendReceiveProcess call, with the reply placed in
                // WriteMesData.
                XYZCalcBC10 cmd = new XYZCalcBC10();
                cmd.GetSetInfo(false); // 同期ならfalse
                cmd.SetOption( average_data);
                PacketDataControl WriteMesData = new PacketDataControl();
                // A transport failure raises ave_err_flg and a popup with the communication error
                // text. A reply that cannot be parsed raises the same flag with an empty popup
                // message. AveData is then not refreshed here.
                if (!CommInst.SendReceiveProcess(cmd,WriteMesData))
                {
                    ave_err_flg = true;
                    main_form.popupMsgInst.RequestErrMsg(CommInst.CommunicationErrMsg);
                    return false;
                }

                // 受信データから平均値を取得
                if (!(mes_data_ctrl_bc10.SetAveDataBC10(WriteMesData.ReceiveVariableData)))
                {
                    ave_err_flg = true;
                    main_form.popupMsgInst.RequestErrMsg("");
                    return false;
                }
            }
            return true;
        }
        private bool GetAbsoRedoFlg()
        {
            return abso_redo;
        }
        /// <summary>
        /// Keeps abso_redo and the undo button in step. A request to enable undo is refused while
        /// the count is 0: the flag and the button are turned off and false is returned. For
        /// example, calling it with true before any measurement leaves undo off.
        /// </summary>
        private bool SetAbsoRedoFlg(bool redo)
        {
            if (redo == true)
            {
                // 測定回数が０回の場合はFalseに戻す
                if (GetAbsoNumberOfTimes == 0)
                {
                    abso_redo = false;
                    // []取消ボタンの画面表示制御
                    main_form.btnAverageRetry.Enabled = false;
                    return false;
                }
                // []取消ボタンの画面表示制御
                main_form.btnAverageRetry.Enabled = true;
            }else{
                // []取消ボタンの画面表示制御
                main_form.btnAverageRetry.Enabled = false;
            }

            abso_redo = redo;

            return true;
        }
        /// <summary>
        /// The single place where the count changes and the only place, besides
        /// SetMesValueAbsoBC10's append, where MesData changes length. A count of 0 or less empties
        /// the list and disables the reset button. Any positive count enables that button.
        /// </summary>
        private bool SetAbsoNumberOfTimes(Int16 number_of_times)
        {
            if (number_of_times <= 0)
            {
                abso_number_of_times = 0;
                
                // []リセットボタンの画面表示制御
                main_form.btnAverageReset.Enabled = false;
                
                // 配列ゼロクリア
                mes_data_ctrl_bc10.MesData.Clear();

                return true;
            }
            // []リセットボタンの画面表示制御
            main_form.btnAverageReset.Enabled = true;
            // A decrease removes exactly one entry, the newest, so callers lower the count by one
            // at a time.
            if (abso_number_of_times > number_of_times)
            {
                // 回数が減っている場合
                // 配列から削除
                mes_data_ctrl_bc10.MesData.RemoveAt(mes_data_ctrl_bc10.MesData.Count - 1);
            }
            else if (number_of_times > NUMBER_OF_TIMES_MAX_BC10)
            {
                // 回数が一定以上になったら、配列の最初からいらないものを削除
                mes_data_ctrl_bc10.MesData.RemoveAt(0);
                // Over the limit, the oldest reading has been dropped and the count is held at 16,
                // so the caller's append keeps 16 entries.
                number_of_times = NUMBER_OF_TIMES_MAX_BC10;
                aveMesTimesBkup = 0;
            }
            abso_number_of_times = number_of_times;

            return true;
        }
        /// <summary>
        /// Undo of the newest reading (full false) or of all readings (full true). It returns
        /// false, with no change to MesData, when the count is already 0. A partial undo recomputes
        /// the device average over the remaining readings. If that fails, ave_err_flg is raised by
        /// MesValueAbsoAveBC10 itself.
        /// </summary>
        private bool MesValueAbsoRedoBC10(bool full)
        {
            if (GetAbsoNumberOfTimes == 0)
            {
                aveMesTimesBkup = 0;
                SetAbsoRedoFlg(false);
                return false;
            }
            // 取消しの処理
            if (full == false)
            {   // トリーガー画面から取消の場合
                SetAbsoNumberOfTimes((Int16)(GetAbsoNumberOfTimes - 1));
                MesValueAbsoAveBC10(Communication.GetInstance());
            }
            else
            {   // リセットから取消の場合
                InitDataBC10();
            }
            aveMesTimesBkup = 0;
            // Undo is switched off after every undo, so the button offers one step back per
            // measurement.
            SetAbsoRedoFlg(false);

            return true;
        }
    }
}
