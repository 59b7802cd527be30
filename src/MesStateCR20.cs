/*
 * Runs the measurement screen as a small state machine. MainState sends each MesEvent to the
 * handler for the current MesStateNo, and when that handler calls ChangeState, the new state's
 * entry function runs with the same event. The states go from START through white calibration
 * (three MES_CAL presses) to the absolute-measurement states. In those states each MEASURE stores
 * a sample, keeps one previous sample for a single-step undo, and adds older XYZ values into a
 * running total used for averaging. CalcAve sends the averaged XYZ to the instrument and stores
 * the returned averages, while DisplayDataSetAbsoCR20 and GetTriggerDispData show the same values
 * on the form labels and in a trigger display record.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.IO.Ports;

namespace ObsaNo
{
    public class MesStateCR20 : MesState
    {
        /// <summary>
        /// Same controller object that is passed to the base class, kept with its CR20 type so the
        /// CR20 arrays and methods can be reached without casts.
        /// </summary>
        private MesDataCtrlCR20 mes_data_ctrl_cr20;                       // MesDataCtrlクラス

        #region 定数
        /// <summary>
        /// Highest count of a measurement series. When a MEASURE raises the count to 1000,
        /// SetMesValueAbsoCR20 clears the series and that sample becomes measurement 1 again.
        /// </summary>
        public const Int16 NUMBER_OF_TIMES_MAX_CR20 = 999;
        #endregion

        #region 変数
        /// <summary>
        /// Writes each absolute measurement to file; it is created in the constructor with the same
        /// form and controller.
        /// </summary>
        private FileSystemCR20 filesystem_cr20;

        /// <summary>
        /// Current state, read by every display and trigger method to choose what to show.
        /// </summary>
        private MesStateNo StateNo;
        /// <summary>
        /// Set by ChangeState and cleared by MainState just before it runs the new state's entry
        /// function.
        /// </summary>
        private bool change_flg;

        /// <summary>
        /// Read by the display and trigger code to choose labels, screen IDs and which getters to
        /// call.
        /// </summary>
        public MesStateNo GetStateNo
        {
            get { return StateNo; }
        }
        /// <summary>
        /// Assigns the state directly. It does not raise change_flg or select a tab, so no entry
        /// function runs for the new state.
        /// </summary>
        public MesStateNo SetStateNo
        {
            set { StateNo = value; }
        }
        /// <summary>
        /// True while the latest measurement can be undone. It also tells which form TotalXYZData
        /// is in: while true, the total leaves out the XYZ of the current AbsoData; after a redo it
        /// already includes it.
        /// </summary>
        private Boolean AbsoRedoFlg;                             /* Redo有効フラグ */
        /// <summary>
        /// Number of measurements in the current series, 0 in the 000 state; SetAbsoNumberOfTimes
        /// also enables or disables the reset button from it.
        /// </summary>
        private Int16 AbsoNumberOfTimes;                         /* 測定数 */
        /// <summary>
        /// Read-only view of the count; changes go through SetAbsoNumberOfTimes so the reset button
        /// follows them.
        /// </summary>
        public Int16 GetAbsoNumberOfTimes {
            get { return AbsoNumberOfTimes; }
        }

        /// <summary>
        /// Set back to 0 whenever the series is cleared or a redo is done.
        /// </summary>
        public Int16 aveMesTimesBkup { get; set; }

        /// <summary>
        /// Counts white calibration presses. StartStateEvent and WhiteCalStateEvent compare it with
        /// 3 to decide whether calibration is finished. Within this class only the constructor sets
        /// it back to 0, so a later START event goes straight to the 000 state once it has reached
        /// 3.
        /// </summary>
        public UInt32 WhiteCalCount { get; set; }

        /// <summary>
        /// Set by CalcAve when the average cannot be obtained. The next DisplayDataSetAbsoCR20 call
        /// in the AVE state then shows dashes instead of values, and every DisplayDataSetAbsoCR20
        /// call clears it at the end.
        /// </summary>
        private bool ave_err_flg;
        #endregion

        #region イベント
        /// <summary>
        /// 各測定状態の初期イベント関数
        /// </summary>
        private Dictionary<MesStateNo, Func<MesEvent, bool>> StateEntryTable 
            = new Dictionary<MesStateNo, Func<MesEvent, bool>>();
        /// <summary>
        /// Handler run for each event while in a state. The constructor registers one function for
        /// each of the five MesStateNo values in both tables, so lookups by StateNo cannot miss.
        /// </summary>
        private Dictionary<MesStateNo, Func<MesEvent, bool>> StateEventTable
            = new Dictionary<MesStateNo, Func<MesEvent, bool>>();
        /// <summary>
        /// Screen ID for each absolute state and colour mode, used by GetTriggerDispData. START and
        /// DISP_WHITE_CAL have no entry, so that method only works in the three absolute states.
        /// </summary>
        public Dictionary<MesStateNo, Dictionary<COLOR_MODE, MesDataBase.ScreenID>> conv_ScreenID
            = new Dictionary<MesStateNo, Dictionary<COLOR_MODE, MesDataBase.ScreenID>>(){
                { MesStateNo.DISP_ABSOLUTE_000, conv_AbsoScreenID },
                { MesStateNo.DISP_ABSOLUTE_TIM, conv_AbsoScreenID } , 
                { MesStateNo.DISP_ABSOLUTE_AVE, conv_AbsoScreenID }};
        /// <summary>
        /// Which part of the trigger screen is updated: the sign alone in the 000 state, the data
        /// part once a measurement is held. It has the same three keys as conv_ScreenID.
        /// </summary>
        public Dictionary<MesStateNo, TriggerResultDisplay.DISP_PART> conv_UpdatePart
            = new Dictionary<MesStateNo, TriggerResultDisplay.DISP_PART>(){
                { MesStateNo.DISP_ABSOLUTE_000, TriggerResultDisplay.DISP_PART.SCREEN_SIGN },
                { MesStateNo.DISP_ABSOLUTE_TIM, TriggerResultDisplay.DISP_PART.SCREEN_DATA } , 
                { MesStateNo.DISP_ABSOLUTE_AVE, TriggerResultDisplay.DISP_PART.SCREEN_DATA }};
        /// <summary>
        /// Static, so it is already set up before the instance dictionary above refers to it. UI_2
        /// shares the UI screen, and NONE falls back to the Lab screen.
        /// </summary>
        private static Dictionary<COLOR_MODE, MesDataBase.ScreenID> conv_AbsoScreenID
            = new Dictionary<COLOR_MODE, MesDataBase.ScreenID>(){
                { COLOR_MODE.Lab, MesDataBase.ScreenID.DISP_200_MES_LAB },
                { COLOR_MODE.LCh, MesDataBase.ScreenID.DISP_200_MES_LCH } , 
                { COLOR_MODE.Yxy, MesDataBase.ScreenID.DISP_200_MES_YXY },
                { COLOR_MODE.XYZ, MesDataBase.ScreenID.DISP_200_MES_XYZ } , 
                { COLOR_MODE.HVC, MesDataBase.ScreenID.DISP_200_MES_HVC },
                { COLOR_MODE.WTY, MesDataBase.ScreenID.DISP_200_MES_WTI } , 
                { COLOR_MODE.UI,  MesDataBase.ScreenID.DISP_200_MES_UI },
                { COLOR_MODE.CCS, MesDataBase.ScreenID.DISP_200_MES_CCS },
                { COLOR_MODE.UI_2,  MesDataBase.ScreenID.DISP_200_MES_UI },
                { COLOR_MODE.NONE,  MesDataBase.ScreenID.DISP_200_MES_LAB }};
        #endregion

        #region 測定状態
        public enum MesStateNo : int
        {
            /// <summary>
            /// Initial state; its event handler reacts only to START.
            /// </summary>
            START = 0,
            DISP_WHITE_CAL = 1,
            DISP_ABSOLUTE_000 = 2,
            DISP_ABSOLUTE_TIM = 3,
            DISP_ABSOLUTE_AVE = 4,
        }
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MesStateCR20(MainForm main_form_, MesDataCtrlCR20 mes_data_ctrl_)
            : base(main_form_, mes_data_ctrl_)
        {
            mes_data_ctrl_cr20 = mes_data_ctrl_;

            // Starting in START with change_flg false means the first MainState call runs
            // StartStateEvent only; StartStateEntry is not run at startup.
            StateNo = MesStateNo.START;

            filesystem_cr20 = new FileSystemCR20(main_form_, mes_data_ctrl_cr20);

            // Entry functions run once, right after a ChangeState into that state.
            StateEntryTable.Add(MesStateNo.START, StartStateEntry);
            StateEntryTable.Add(MesStateNo.DISP_WHITE_CAL, WhiteCalStateEntry);
            StateEntryTable.Add(MesStateNo.DISP_ABSOLUTE_000, Abso000StateEntry);
            StateEntryTable.Add(MesStateNo.DISP_ABSOLUTE_TIM, AbsoTimStateEntry);
            StateEntryTable.Add(MesStateNo.DISP_ABSOLUTE_AVE, AbsoAveStateEntry);

            // Event functions run on every MainState call while in that state.
            StateEventTable.Add(MesStateNo.START, StartStateEvent);
            StateEventTable.Add(MesStateNo.DISP_WHITE_CAL, WhiteCalStateEvent);
            StateEventTable.Add(MesStateNo.DISP_ABSOLUTE_000, Abso000StateEvent);
            StateEventTable.Add(MesStateNo.DISP_ABSOLUTE_TIM, AbsoTimStateEvent);
            StateEventTable.Add(MesStateNo.DISP_ABSOLUTE_AVE, AbsoAveStateEvent);

            // Fields are set directly rather than through SetAbsoNumberOfTimes and SetAbsoRedoFlg,
            // so the reset and retry buttons keep whatever state the form gave them.
            AbsoNumberOfTimes = 0;
            AbsoRedoFlg = false;

            WhiteCalCount = 0;
            aveMesTimesBkup = 0;
        }
        #endregion

        #region メインステートマシン
        /// <summary>
        /// Handler first, then entry. When the handler called ChangeState, the new state's entry
        /// runs with the same event, so the entry can tell why it was entered; the TIM and AVE
        /// entries stay silent for REDO and AVE_MODE_CHANGE. The handlers' return values are
        /// ignored, and this method returns true in every case.
        /// </summary>
        public bool MainState(MesEvent mes_event)
        {
            StateEventTable[StateNo](mes_event);
            if (change_flg)
            {
                // Cleared before the entry runs, so each state change runs its entry once.
                change_flg = false;
                StateEntryTable[StateNo](mes_event);
            }
            return true;
        }

        /// <summary>
        /// A change to the state that is already current still counts as a change. So TIM to TIM
        /// after each MEASURE reruns AbsoTimStateEntry and refreshes the display. Only TIM and AVE
        /// switch the data tab; other states leave the tab as it is.
        /// </summary>
        public bool ChangeState(MesStateNo mes_state_no)
        {
            StateNo = mes_state_no;
            change_flg = true;

            if (mes_state_no == MesStateNo.DISP_ABSOLUTE_TIM)
            {
                SelectLatestMesTab();
            }
            else if (mes_state_no == MesStateNo.DISP_ABSOLUTE_AVE)
            {
                SelectAverageTab();
            }

            return true;
        }
        /// <summary>
        /// Fills a trigger display record for the current state. On a measurement error it sets
        /// only the error, NG sound and sign and update part, then returns, leaving other fields as
        /// the caller passed them. Otherwise it finds the colour mode from the combo box, then
        /// fills titles, values, database name, nearness, warnings, count and sound in that order.
        /// The state must be one of the three absolute states, since conv_ScreenID and
        /// conv_UpdatePart hold only those keys.
        /// </summary>
        public bool GetTriggerDispData(ref TriggerResultDisplay.TriggerDispData data, MesEvent mes_event)
        {

            data.trigger_info = TriggerResultDisplay.TRIGGER_INFO.TRIGGER_DISP;

            // The raw status is copied in both the error and the normal case; CheckMesErr decides
            // from the same value.
            data.err_info = mes_data_ctrl_cr20.statusVal;
            if (main_form.mesMsgCtrlInst.CheckMesErr(mes_data_ctrl_cr20.statusVal))
            {
                data.err = 1;
                data.buzz = TriggerResultDisplay.SOUND_TYPE.NG_SOUND;
                data.led = TriggerResultDisplay.SIGN_TYPE.NG_SIGN;
                data.disp_part = conv_UpdatePart[GetStateNo];
                return true;
            }
            else
            {
                data.err = 0;
                data.buzz = TriggerResultDisplay.SOUND_TYPE.NONE_SOUND;
                data.led = TriggerResultDisplay.SIGN_TYPE.NONE_SIGN;
            }

            // Matches the selected combo text against ColorModeStr for each mode from Lab up to
            // but not including NONE. When nothing matches, the mode stays Lab.
            COLOR_MODE color = COLOR_MODE.Lab;
            for (COLOR_MODE i = COLOR_MODE.Lab; (int)i < (int)COLOR_MODE.NONE; i++)
            {
                if (main_form.comboBox_CR20ColorSpectra.SelectedItem.ToString() == MesDataBase.ColorModeStr[i])
                {
                    color = i;
                    break;
                }
            }
            data.sid = conv_ScreenID[GetStateNo][color];

            data.ColorMode = color;

            // Only the user-index modes have titles: UI takes patterns 1 to 3, UI_2 takes patterns
            // 4 and 5. For UI_2, titles 3 to 5 stay empty.
            data.title1 = "";data.title2 = "";data.title3 = "";data.title4 = "";data.title5 = "";
            switch (color)
            {
                case COLOR_MODE.UI:
                {
                    data.title1 = main_form.uiCtrl.mesDataUiCtrl.GetDispIndexNameUI(UserIndex.PATTERN.PTN_1, main_form.uiMasterData, GetStateNo);
                    data.title2 = main_form.uiCtrl.mesDataUiCtrl.GetDispIndexNameUI(UserIndex.PATTERN.PTN_2, main_form.uiMasterData, GetStateNo);
                    data.title3 = main_form.uiCtrl.mesDataUiCtrl.GetDispIndexNameUI(UserIndex.PATTERN.PTN_3, main_form.uiMasterData, GetStateNo);
                    break;
                }
                case COLOR_MODE.UI_2:
                {
                    data.title1 = main_form.uiCtrl.mesDataUiCtrl.GetDispIndexNameUI(UserIndex.PATTERN.PTN_4, main_form.uiMasterData, GetStateNo);
                    data.title2 = main_form.uiCtrl.mesDataUiCtrl.GetDispIndexNameUI(UserIndex.PATTERN.PTN_5, main_form.uiMasterData, GetStateNo);
                    break;
                }
                default:
                {
                    break;
                }
            }

            // Values are filled only in TIM and AVE; the 000 state leaves all five empty. is_ave
            // picks the averaged strings over those of the latest measurement.
            data.data1 = "";data.data2 = "";data.data3 = "";data.data4 = "";data.data5 = "";
            bool is_ave = (GetStateNo == MesStateNo.DISP_ABSOLUTE_AVE);
            switch (GetStateNo)
            {
                case MesStateNo.DISP_ABSOLUTE_TIM:
                case MesStateNo.DISP_ABSOLUTE_AVE:
                    switch (color)
                    {
                        case COLOR_MODE.Lab:
                        {
                            data.data1 = is_ave ? mes_data_ctrl_cr20.GetAveDataStr(MesDataBase.COLOR_TYPE_CR20.Lab_L) : mes_data_ctrl_cr20.GetAbsoDataStr(MesDataBase.COLOR_TYPE_CR20.Lab_L);
                            data.data2 = is_ave ? mes_data_ctrl_cr20.GetAveDataStr(MesDataBase.COLOR_TYPE_CR20.Lab_a) : mes_data_ctrl_cr20.GetAbsoDataStr(MesDataBase.COLOR_TYPE_CR20.Lab_a);
                            data.data3 = is_ave ? mes_data_ctrl_cr20.GetAveDataStr(MesDataBase.COLOR_TYPE_CR20.Lab_b) : mes_data_ctrl_cr20.GetAbsoDataStr(MesDataBase.COLOR_TYPE_CR20.Lab_b);
                            break;
                        }
                        case COLOR_MODE.LCh:
                        {
                            data.data1 = is_ave ? mes_data_ctrl_cr20.GetAveDataStr(MesDataBase.COLOR_TYPE_CR20.LCh_L) : mes_data_ctrl_cr20.GetAbsoDataStr(MesDataBase.COLOR_TYPE_CR20.LCh_L);
                            data.data2 = is_ave ? mes_data_ctrl_cr20.GetAveDataStr(MesDataBase.COLOR_TYPE_CR20.LCh_C) : mes_data_ctrl_cr20.GetAbsoDataStr(MesDataBase.COLOR_TYPE_CR20.LCh_C);
                            data.data3 = is_ave ? mes_data_ctrl_cr20.GetAveDataStr(MesDataBase.COLOR_TYPE_CR20.LCh_h) : mes_data_ctrl_cr20.GetAbsoDataStr(MesDataBase.COLOR_TYPE_CR20.LCh_h);
                            break;
                        }
                        case COLOR_MODE.Yxy:
                        {
                            data.data1 = is_ave ? mes_data_ctrl_cr20.GetAveDataStr(MesDataBase.COLOR_TYPE_CR20.Yxy_Y) : mes_data_ctrl_cr20.GetAbsoDataStr(MesDataBase.COLOR_TYPE_CR20.Yxy_Y);
                            data.data2 = is_ave ? mes_data_ctrl_cr20.GetAveDataStr(MesDataBase.COLOR_TYPE_CR20.Yxy_x) : mes_data_ctrl_cr20.GetAbsoDataStr(MesDataBase.COLOR_TYPE_CR20.Yxy_x);
                            data.data3 = is_ave ? mes_data_ctrl_cr20.GetAveDataStr(MesDataBase.COLOR_TYPE_CR20.Yxy_y) : mes_data_ctrl_cr20.GetAbsoDataStr(MesDataBase.COLOR_TYPE_CR20.Yxy_y);
                            break;
                        }
                        case COLOR_MODE.XYZ:
                        {
                            data.data1 = is_ave ? mes_data_ctrl_cr20.GetAveDataStr(MesDataBase.COLOR_TYPE_CR20.XYZ_X) : mes_data_ctrl_cr20.GetAbsoDataStr(MesDataBase.COLOR_TYPE_CR20.XYZ_X);
                            data.data2 = is_ave ? mes_data_ctrl_cr20.GetAveDataStr(MesDataBase.COLOR_TYPE_CR20.XYZ_Y) : mes_data_ctrl_cr20.GetAbsoDataStr(MesDataBase.COLOR_TYPE_CR20.XYZ_Y);
                            data.data3 = is_ave ? mes_data_ctrl_cr20.GetAveDataStr(MesDataBase.COLOR_TYPE_CR20.XYZ_Z) : mes_data_ctrl_cr20.GetAbsoDataStr(MesDataBase.COLOR_TYPE_CR20.XYZ_Z);
                            break;
                        }
                        case COLOR_MODE.HVC:
                        {
                            // The first HVC value is the Munsell text string rather than a value
                            // taken from the colour type table.
                            data.data1 = is_ave ? mes_data_ctrl_cr20.GetMunsellAveData() : mes_data_ctrl_cr20.GetMunsellData();
                            data.data2 = is_ave ? mes_data_ctrl_cr20.GetAveDataStr(MesDataBase.COLOR_TYPE_CR20.HVC_V) : mes_data_ctrl_cr20.GetAbsoDataStr(MesDataBase.COLOR_TYPE_CR20.HVC_V);
                            data.data3 = is_ave ? mes_data_ctrl_cr20.GetAveDataStr(MesDataBase.COLOR_TYPE_CR20.HVC_C) : mes_data_ctrl_cr20.GetAbsoDataStr(MesDataBase.COLOR_TYPE_CR20.HVC_C);
                            break;
                        }
                        case COLOR_MODE.WTY:
                        {
                            data.data1 = is_ave ? mes_data_ctrl_cr20.GetAveDataStr(MesDataBase.COLOR_TYPE_CR20.WTY_W) : mes_data_ctrl_cr20.GetAbsoDataStr(MesDataBase.COLOR_TYPE_CR20.WTY_W);
                            data.data2 = is_ave ? mes_data_ctrl_cr20.GetAveDataStr(MesDataBase.COLOR_TYPE_CR20.WTY_T) : mes_data_ctrl_cr20.GetAbsoDataStr(MesDataBase.COLOR_TYPE_CR20.WTY_T);
                            data.data3 = is_ave ? mes_data_ctrl_cr20.GetAveDataStr(MesDataBase.COLOR_TYPE_CR20.WTY_Y) : mes_data_ctrl_cr20.GetAbsoDataStr(MesDataBase.COLOR_TYPE_CR20.WTY_Y);
                            break;
                        }
                        case COLOR_MODE.UI:
                        {
                            // User-index values come from the UI data controller per pattern,
                            // averaged or latest like the colour modes above.
                            data.data1 = is_ave ? this.main_form.uiCtrl.mesDataUiCtrl.GetMesAveDispDataUI(UserIndex.PATTERN.PTN_1, main_form.uiMasterData) : this.main_form.uiCtrl.mesDataUiCtrl.GetMesDispSampleUI(UserIndex.PATTERN.PTN_1, main_form.uiMasterData);
                            data.data2 = is_ave ? this.main_form.uiCtrl.mesDataUiCtrl.GetMesAveDispDataUI(UserIndex.PATTERN.PTN_2, main_form.uiMasterData) : this.main_form.uiCtrl.mesDataUiCtrl.GetMesDispSampleUI(UserIndex.PATTERN.PTN_2, main_form.uiMasterData);
                            data.data3 = is_ave ? this.main_form.uiCtrl.mesDataUiCtrl.GetMesAveDispDataUI(UserIndex.PATTERN.PTN_3, main_form.uiMasterData) : this.main_form.uiCtrl.mesDataUiCtrl.GetMesDispSampleUI(UserIndex.PATTERN.PTN_3, main_form.uiMasterData);
                            break;
                        }
                        case COLOR_MODE.UI_2:
                        {
                            data.data1 = is_ave ? this.main_form.uiCtrl.mesDataUiCtrl.GetMesAveDispDataUI(UserIndex.PATTERN.PTN_4, main_form.uiMasterData) : this.main_form.uiCtrl.mesDataUiCtrl.GetMesDispSampleUI(UserIndex.PATTERN.PTN_4, main_form.uiMasterData);
                            data.data2 = is_ave ? this.main_form.uiCtrl.mesDataUiCtrl.GetMesAveDispDataUI(UserIndex.PATTERN.PTN_5, main_form.uiMasterData) : this.main_form.uiCtrl.mesDataUiCtrl.GetMesDispSampleUI(UserIndex.PATTERN.PTN_5, main_form.uiMasterData);
                            break;
                        }
                        case COLOR_MODE.CCS:
                        {
                            // CCS values are copied from the labels on the form, so they are
                            // whatever those labels show at the time of this call.
                            data.data1 = main_form.Lbl_CR20Sample_CCS_BEST.Text;
                            data.data2 = main_form.Lbl_CR20Sample_CCS_SECOND.Text;
                            break;
                        }
                        default:
                        {
                            break;
                        }
                    }
                    break;
                case MesStateNo.DISP_ABSOLUTE_000:

                    break;
            }

            // A database name is only sent for the CCS mode.
            if (color == COLOR_MODE.CCS)
             {
                data.db_name = main_form.ccsMasterList.data_base_name;
            }
            else {
               data.db_name = "";
            }

            // Nearness ranks are filled only for CCS in TIM and AVE; in every other case they stay
            // 0.
            data.near1 = 0;data.near2 = 0;
            switch (GetStateNo)
            {
                case MesStateNo.DISP_ABSOLUTE_TIM:
                case MesStateNo.DISP_ABSOLUTE_AVE:
                {
                    if (color == COLOR_MODE.CCS)
                    {
                        data.near1 = (uint)main_form.ccsCtrl.mesDataCcsCtrl.GetNearInfoCCS(CCSCtrl.CCSMainData.RANK.BEST);
                        data.near2 = (uint)main_form.ccsCtrl.mesDataCcsCtrl.GetNearInfoCCS(CCSCtrl.CCSMainData.RANK.SECOND);
                    }
                    break;
                }
            }

            // All five warning slots default to 0 and stay so in the 000 state.
            data.wrng1 = 0; data.wrng2 = 0; data.wrng3 = 0; data.wrng4 = 0; data.wrng5 = 0;
            switch (GetStateNo)
            {
                case MesStateNo.DISP_ABSOLUTE_TIM:
                case MesStateNo.DISP_ABSOLUTE_AVE:
                {
                    MesDataBase.WarngInfo wrng_info = new MesDataBase.WarngInfo();
                    switch (color)
                    {
                        case COLOR_MODE.WTY:
                        {
                            // For WTY the COUNT check runs first. Only when it returns false is
                            // the WI_TINT check run on the same record.
                            wrng_info.type = is_ave ? MesDataBase.WarngInfo.CheckType.COUNT_AVE : MesDataBase.WarngInfo.CheckType.COUNT;
                            if (!mes_data_ctrl_cr20.CheckWrngInfo(ref wrng_info))
                            {
                                wrng_info.type = is_ave ? MesDataBase.WarngInfo.CheckType.WI_TINT_AVE : MesDataBase.WarngInfo.CheckType.WI_TINT;
                                mes_data_ctrl_cr20.CheckWrngInfo(ref wrng_info);
                            }
                            break;
                        }
                        case COLOR_MODE.UI:
                        case COLOR_MODE.UI_2:
                        {
                            // User-index warnings start from the count check and then pass through
                            // CheckWrngClearUI.
                            wrng_info.type = is_ave ? MesDataBase.WarngInfo.CheckType.COUNT_AVE : MesDataBase.WarngInfo.CheckType.COUNT;
                            mes_data_ctrl_cr20.CheckWrngInfo(ref wrng_info);
                            this.main_form.uiCtrl.mesUiCtrl.CheckWrngClearUI(ref wrng_info);

                            //UI_2
                            if (color == COLOR_MODE.UI_2)
                            {
                                // UI_2 shows patterns 4 and 5 in the first two places, so their
                                // warnings move from slots 3 and 4 to slots 0 and 1, and the rest
                                // are set to OK. Example: [OK, OK, OK, NG, OK] becomes [NG, OK,
                                // OK, OK, OK].
                                wrng_info.wrng[0] = wrng_info.wrng[3];
                                wrng_info.wrng[1] = wrng_info.wrng[4];
                                wrng_info.wrng[2] = MesDataBase.WrngType.OK;
                                wrng_info.wrng[3] = MesDataBase.WrngType.OK;
                                wrng_info.wrng[4] = MesDataBase.WrngType.OK;
                            }
                            break;
                        }
                        default:
                        {
                            wrng_info.type = is_ave ? MesDataBase.WarngInfo.CheckType.COUNT_AVE : MesDataBase.WarngInfo.CheckType.COUNT;
                            mes_data_ctrl_cr20.CheckWrngInfo(ref wrng_info);
                            break;
                        }
                    }
                    // wrng must hold at least five entries for these reads.
                    data.wrng1 = (uint)wrng_info.wrng[0];
                    data.wrng2 = (uint)wrng_info.wrng[1];
                    data.wrng3 = (uint)wrng_info.wrng[2];
                    data.wrng4 = (uint)wrng_info.wrng[3];
                    data.wrng5 = (uint)wrng_info.wrng[4];
                    break;
                }
            }

            // The count is sent even in the 000 state, where it is 0.
            data.data_no1 = (uint)AbsoNumberOfTimes;

            // Set last, replacing the NONE values chosen earlier. The listed events give no sound;
            // any other event gives OK_SOUND. The LED stays NONE_SIGN in both cases.
            switch (mes_event)
            {
                case MesEvent.TARGET_FORMAT:
                case MesEvent.TARGET_CALL:
                case MesEvent.REDO:
                case MesEvent.RESET:
                case MesEvent.TRIGGER:
                case MesEvent.TRIGGER_COLOR_MODE_CHANGE:
                    data.buzz = TriggerResultDisplay.SOUND_TYPE.NONE_SOUND;
                    data.led = TriggerResultDisplay.SIGN_TYPE.NONE_SIGN;
                    break;
                default:
                    data.buzz = TriggerResultDisplay.SOUND_TYPE.OK_SOUND;
                    data.led = TriggerResultDisplay.SIGN_TYPE.NONE_SIGN;
                    break;
            }

            // Same lookup as the error path, so both paths tell the screen which part to redraw.
            data.disp_part = conv_UpdatePart[GetStateNo];
            return true;
        }
        #endregion

        #region ステートマシン定義
        #region 起動時測定アプリ画面の表示処理
        /// <summary>
        /// 開始
        /// </summary>
        public bool StartStateEntry(MesEvent mes_event)
        {
            // Nothing is set up on entering START.
            return true;
        }
        /// <summary>
        /// 「Start」イベント時の処理
        /// </summary>
        public bool StartStateEvent(MesEvent mes_event)
        {
            // Only the START event matters here. With fewer than 3 calibrations, the calibration
            // panel and button appear and the colour-space panel is locked. Otherwise the measure
            // button appears, and the colour-space panel is enabled only when the trigger checkbox
            // is ticked. Other events keep the state.
            switch (mes_event)
            {
                case MesEvent.START:

                    if(WhiteCalCount < 3)
                    {
                        /* カウント値を表示する */
                        main_form.btnMesCal.Visible = true;
                        main_form.btnMeasure.Visible = false;
                        // Shows the calibrations done so far, e.g. "1 / 3" after one.
                        main_form.Lbl_WhiteCalibrationCount.Text = WhiteCalCount.ToString() + " / " + 3;
                        main_form.Pnl_WhiteCalibration.Visible = true;
                        main_form.Pnl_CR20ColorSpectra.Enabled = false;

                        // The calibration entry then hides the measure button and locks the
                        // trigger checkbox.
                        ChangeState(MesStateNo.DISP_WHITE_CAL);
                    }
                    else
                    {
                        main_form.btnMesCal.Visible = false;
                        main_form.btnMeasure.Visible = true;
                        main_form.Pnl_WhiteCalibration.Visible = false;

                        if (main_form.ckb_Trigger.Checked)
                        {
                            main_form.Pnl_CR20ColorSpectra.Enabled = true;
                        }

                        // Calibration is already complete, so measurement starts directly. The
                        // stored data are not cleared on this path.
                        ChangeState(MesStateNo.DISP_ABSOLUTE_000);
                    }
                    break;
                default:
                    break;
            }
            return true;
        }
        #endregion
        #region [WhiteCal]校正操作中
        public bool WhiteCalStateEntry(MesEvent mes_event)
        {
            // Entering calibration: the measure button is hidden and the trigger checkbox locked
            // until calibration is done.
            main_form.btnMesCal.Visible = true;
            main_form.btnMesCal.Enabled = true;
            main_form.btnMeasure.Visible = false;
            main_form.ckb_Trigger.Enabled = false;

            // Count and redo go to 0 before the display call, so the retry and reset buttons are
            // disabled and the cleared layout is shown.
            SetAbsoRedoFlg(false);
            SetAbsoNumberOfTimes(0);
            main_form.rdBtn_Average.ForeColor = Color.DimGray;

            // In DISP_WHITE_CAL the display takes its clearing branch: "000", a placeholder time
            // stamp, empty values and no warning icons.
            DisplayDataSetAbsoCR20();

            return true;
        }
        /// <summary>
        /// 「MESSET」イベント時の処理
        /// </summary>
        public bool WhiteCalStateEvent(MesEvent mes_event)
        {
            // Only MES_CAL does anything; the other listed events are ignored during calibration.
            switch (mes_event)
            {
                case MesEvent.MES_CAL:
                    // Each of the first three MES_CAL events adds one and starts TimWhiteCal. The
                    // label shows the count before the increment, so the first press turns 0 into
                    // 1 and shows "0 / 3".
                    if (WhiteCalCount < 3)
                    {
                        WhiteCalCount++;
                        main_form.TimWhiteCal.Enabled = true;
                        main_form.Lbl_WhiteCalibrationCount.Text = (WhiteCalCount-1).ToString() + " / " + 3;
                        main_form.Pnl_WhiteCalibration.Visible = true;
                        main_form.Pnl_CR20ColorSpectra.Enabled = false;

                        // Short beep for each calibration step; a long beep marks the end.
                        RemoteMesBuzzer(Communication.GetInstance(), BuzzerExe.SOUND_TYPE.BUZZER_SHORT_1);
                    }
                    else
                    {
                        // The MES_CAL that arrives when the count is already 3 ends calibration.
                        // The measure button is shown but disabled, the data and count are
                        // cleared, and the state becomes 000.
                        main_form.btnMesCal.Visible = false;
                        main_form.btnMesCal.Enabled = true;
                        main_form.btnMeasure.Visible = true;
                        main_form.btnMeasure.Enabled = false;
                        main_form.StatusCheckTimer = 0;

                        // Clears the latest, previous, total and average data, so the first
                        // measurement starts a fresh series.
                        InitDataCR20();
                        SetAbsoRedoFlg(false);
                        main_form.Pnl_WhiteCalibration.Visible = false;

                        if (main_form.ckb_Trigger.Checked)
                        {
                            main_form.Pnl_CR20ColorSpectra.Enabled = true;
                        }

                        RemoteMesBuzzer(Communication.GetInstance(), BuzzerExe.SOUND_TYPE.BUZZER_LONG_1);

                        ChangeState(MesStateNo.DISP_ABSOLUTE_000);
                    }
                    break;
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
        #endregion

        #region 絶対測定000表示状態
        public bool Abso000StateEntry(MesEvent mes_event)
        {
            // Each entry into 000 sets the count to 0 and turns redo off before refreshing. Data
            // arrays are left as they are here; paths that need a fresh series call InitDataCR20
            // first.
            SetAbsoRedoFlg(false);
            SetAbsoNumberOfTimes(0);
            main_form.rdBtn_Average.ForeColor = Color.DimGray;

            DisplayDataSetAbsoCR20();
            // Re-enables the trigger checkbox that the calibration entry locked.
            main_form.ckb_Trigger.Enabled = true;
            
            return true;
        }
        /// <summary>
        /// 「MES」イベント時の処理
        /// </summary>
        public bool Abso000StateEvent(MesEvent mes_event)
        {
            switch (mes_event)
            {
                case MesEvent.MEASURE:
                    // The count is set to 1 first, because SetAbsoRedoFlg(true) below refuses to
                    // enable redo while the count is 0.
                    SetAbsoNumberOfTimes(1);
                    mes_data_ctrl_cr20.SetMesData();
                    // With false, the sample becomes AbsoData without a backup or a change to
                    // TotalXYZData, since there is no earlier measurement in the series.
                    SetMesValueAbsoCR20(false);
                    SetAbsoRedoFlg(true);
                    // Each measurement is written to file after its data are stored and before the
                    // state changes.
                    filesystem_cr20.FileSystemMesWriteAbsoCR20(FileSystem.FileWriteType.FILE_WRITE_ABSO);
                    // Entering TIM refreshes the display and sounds the short buzzer.
                    ChangeState(MesStateNo.DISP_ABSOLUTE_TIM);
                    break;
                case MesEvent.RESET:
                    // RESET in 000 only refreshes the cleared display, since no series is held.
                    DisplayDataSetAbsoCR20();
                    break;
                case MesEvent.REDO:
                break;
                default:
                    break;
            }

            return true;
        }
        #endregion
        #region 絶対測定TIM表示状態
        public bool AbsoTimStateEntry(MesEvent mes_event)
        {
            // Display first, then the buzzer. REDO and AVE_MODE_CHANGE enter silently; any other
            // event, e.g. MEASURE, sounds a short beep.
            DisplayDataSetAbsoCR20();
            switch (mes_event)
            {
                case MesEvent.REDO:
                    break;
                case MesEvent.AVE_MODE_CHANGE:
                    break;
                default:
                    RemoteMesBuzzer(Communication.GetInstance(), BuzzerExe.SOUND_TYPE.BUZZER_SHORT_1);
                    break;
            }
            return true;
        }
        /// <summary>
        /// 「MES」イベント時の処理
        /// </summary>
        public bool AbsoTimStateEvent(MesEvent mes_event)
        {

            switch (mes_event)
            {
                case MesEvent.MEASURE:
                    // The count is raised before the data are stored, so the limit check in
                    // SetMesValueAbsoCR20 sees the new count; e.g. the 1000th measurement starts a
                    // new series.
                    SetAbsoNumberOfTimes((Int16)(AbsoNumberOfTimes + 1));
                    mes_data_ctrl_cr20.SetMesData();
                    // With true, if redo was still on, the previous AbsoData is backed up and its
                    // XYZ added to TotalXYZData; then the new sample replaces it.
                    SetMesValueAbsoCR20(true);
                    SetAbsoRedoFlg(true);
                    filesystem_cr20.FileSystemMesWriteAbsoCR20(FileSystem.FileWriteType.FILE_WRITE_ABSO);
                    ChangeState(MesStateNo.DISP_ABSOLUTE_TIM);
                    break;
                case MesEvent.AVE_MODE_CHANGE:
                    // The average is computed before the state change so the AVE entry can show
                    // it. On failure CalcAve sets ave_err_flg and the AVE display shows dashes;
                    // the state changes either way.
                    CalcAve(Communication.GetInstance(),MesEvent.AVE_MODE_CHANGE);
                    ChangeState(MesStateNo.DISP_ABSOLUTE_AVE);
                    break;
                case MesEvent.REDO:
                    // Undoes one measurement and recomputes the average. It returns to 000 when
                    // nothing is left, otherwise stays in TIM, which reruns the entry without a
                    // beep.
                    MesValueAbsoRedoCR20(false);
                    if (AbsoNumberOfTimes == 0)
                    {
                        ChangeState(MesStateNo.DISP_ABSOLUTE_000);
                    }
                    else
                    {
                        ChangeState(MesStateNo.DISP_ABSOLUTE_TIM);
                    }
                    break;
                case MesEvent.RESET:
                    // RESET discards the whole series through InitDataCR20 and returns to 000.
                    MesValueAbsoRedoCR20(true);
                    ChangeState(MesStateNo.DISP_ABSOLUTE_000);
                    break;
                default:
                    break;
            }

            return true;
        }
        #endregion
        #region 絶対測定AVE表示状態
        public bool AbsoAveStateEntry(MesEvent mes_event)
        {
            // Same as AbsoTimStateEntry, with the display now taking the average branch.
            DisplayDataSetAbsoCR20();
            switch (mes_event)
            {
                case MesEvent.REDO:
                    break;
                case MesEvent.AVE_MODE_CHANGE:
                    break;
                default:
                    // Reached e.g. for a REDO that leaves the state unchanged; such events are
                    // silent here too.
                    RemoteMesBuzzer(Communication.GetInstance(), BuzzerExe.SOUND_TYPE.BUZZER_SHORT_1);
                    break;
            }
            return true;
        }
        /// <summary>
        /// 「MES」イベント時の処理
        /// </summary>
        public bool AbsoAveStateEvent(MesEvent mes_event)
        {
            switch (mes_event)
            {
                case MesEvent.MEASURE:
                    // A new measurement in AVE is handled as in TIM and switches back to the
                    // latest-measurement view.
                    SetAbsoNumberOfTimes((Int16)(AbsoNumberOfTimes + 1));
                    mes_data_ctrl_cr20.SetMesData();
                    SetMesValueAbsoCR20(true);
                    SetAbsoRedoFlg(true);
                    filesystem_cr20.FileSystemMesWriteAbsoCR20(FileSystem.FileWriteType.FILE_WRITE_ABSO);
                    ChangeState(MesStateNo.DISP_ABSOLUTE_TIM);
                    break;
                case MesEvent.AVE_MODE_CHANGE:
                    // Going back to TIM needs no calculation, since the latest values are still in
                    // AbsoData.
                    ChangeState(MesStateNo.DISP_ABSOLUTE_TIM);
                    break;
                case MesEvent.REDO:
                    // MesValueAbsoRedoCR20 already recomputes the average, so staying in AVE shows
                    // the average of the remaining measurements.
                    MesValueAbsoRedoCR20(false);
                    if (AbsoNumberOfTimes == 0)
                    {
                        ChangeState(MesStateNo.DISP_ABSOLUTE_000);
                    }
                    else
                    {
                        ChangeState(MesStateNo.DISP_ABSOLUTE_AVE);
                    }
                    break;
                case MesEvent.RESET:
                    MesValueAbsoRedoCR20(true);
                    ChangeState(MesStateNo.DISP_ABSOLUTE_000);
                    break;
                default:
                    break;
            }

            return true;
        }

        #endregion
        #endregion

        #region 画面関係
        #region データ表示
        /// <summary>
        /// Writes the current state's values to the form labels; each branch sets the count text,
        /// time stamp and mask text. START and DISP_WHITE_CAL fall into the clearing branch with
        /// 000. ave_err_flg is cleared at the end in every state.
        /// </summary>
        public bool DisplayDataSetAbsoCR20()
        {
            switch (GetStateNo)
            {
                //校正値取得中
                case MesStateNo.DISP_WHITE_CAL:
                //絶対測定000状態
                case MesStateNo.DISP_ABSOLUTE_000:
                default:
                    // "000" and a placeholder time stamp show that no measurement is held.
                    main_form.lbl_CR20Mes_Times.Text = "000";
                    main_form.Lbl_CR20SampleTimeStamp.Text = "----/--/-- --:--:--";
                    main_form.lbl_CR20MesTargetMask.Text = "";
                    {
                        ClearSampleData(COLOR_MODE.Lab);
                        ClearSampleData(COLOR_MODE.LCh);
                        ClearSampleData(COLOR_MODE.Yxy);
                        ClearSampleData(COLOR_MODE.XYZ);
                        ClearSampleData(COLOR_MODE.HVC);
                        ClearSampleData(COLOR_MODE.WTY);

                        // User-index titles stay visible with empty values while that feature is
                        // on; otherwise they are blanked.
                        if (main_form.IsUserIndex)
                        {
                            for (int i = 0; i < MainForm.uiPattern; i++)
                            {
                                this.main_form.LabelMesTitle_UI[i].Text = main_form.uiCtrl.mesDataUiCtrl.GetDispIndexNameUI((UserIndex.PATTERN)i, main_form.uiMasterData, GetStateNo);
                            }
                        }
                        else
                        {
                            foreach (Label label in this.main_form.LabelMesTitle_UI)
                            {
                                label.Text = "";
                            }
                        }
                        ClearSampleData(COLOR_MODE.UI);

                        ClearSampleData(COLOR_MODE.CCS);
                        main_form.Lbl_CR20Sample_CCS_BEST_NearInfo.Text  = "";
                        main_form.Lbl_CR20Sample_CCS_SECOND_NearInfo.Text  = "";
                    }

                    // The loop depends on COLOR_MODE values being in order from Lab to CCS. Every
                    // mode in that range has an entry in LabelMesWrng; UI_2 shares the UI labels.
                    for (COLOR_MODE cmode = COLOR_MODE.Lab; cmode <= COLOR_MODE.CCS; cmode++)
                    {
                        ClearWrngIcon(cmode);
                    }

                    break;

                //絶対測定AVE状態
                case MesStateNo.DISP_ABSOLUTE_AVE:
                    // Average view. ave_err_flg, set by a failed CalcAve, makes it show dashes
                    // instead.
                    if (ave_err_flg == false)
                    {
                        // The count is shown with three digits, e.g. 5 measurements show "AVG
                        // 005".
                        main_form.lbl_CR20Mes_Times.Text = "AVG " + AbsoNumberOfTimes.ToString("000");
                        DateTime Sampletime = mes_data_ctrl_cr20.MesDate;
                        // Time stamp in the form yyyy/MM/dd HH:mm:ss with leading zeros.
                        main_form.Lbl_CR20SampleTimeStamp.Text = Sampletime.Year.ToString("0000") + "/" + Sampletime.Month.ToString("00")
                            + "/" + Sampletime.Day.ToString("00") + " " + Sampletime.Hour.ToString("00") + ":" + Sampletime.Minute.ToString("00") + ":" + Sampletime.Second.ToString("00");

                        // "MAV" is shown only when the measurement's mask ID equals the form's
                        // MAVMaskId.
                        if (mes_data_ctrl_cr20.TargetMaskID == main_form.MAVMaskId)
                        {
                            main_form.lbl_CR20MesTargetMask.Text = "MAV";
                        }
                        else
                        {
                            main_form.lbl_CR20MesTargetMask.Text = "";
                        }

                        // Covers Lab through WTY in enum order. A mode is shown only when
                        // main_form.Variation holds every bit of its VARIATION flag; otherwise its
                        // values and icons are cleared. The three values are read at the mode's
                        // ColorModeToColorType entry and the next two types, so those types must
                        // be consecutive.
                        for (COLOR_MODE i = COLOR_MODE.Lab; i <= COLOR_MODE.WTY; i++)
                        {
                            Identification.VARIATION vri = MesDataBase.ColorModeToVri[i];
                            if ((main_form.Variation & vri) == vri)
                            {
                                main_form.LabelMesSample[i][0].Text = mes_data_ctrl_cr20.GetAveDataStr(MesDataBase.ColorModeToColorType[i]);
                                main_form.LabelMesSample[i][1].Text = mes_data_ctrl_cr20.GetAveDataStr(MesDataBase.ColorModeToColorType[i] + 1);
                                main_form.LabelMesSample[i][2].Text = mes_data_ctrl_cr20.GetAveDataStr(MesDataBase.ColorModeToColorType[i] + 2);
                                DispWrngIcon(i);
                            }
                            else
                            {
                                ClearSampleData(i);
                                ClearWrngIcon(i);
                            }
                        }

                        // Titles and averaged values for each pattern below MainForm.uiPattern,
                        // then their warning icons.
                        if (main_form.IsUserIndex)
                        {
                            for (int i = 0; i < MainForm.uiPattern; i++)
                            {
                                this.main_form.LabelMesTitle_UI[i].Text = main_form.uiCtrl.mesDataUiCtrl.GetDispIndexNameUI((UserIndex.PATTERN)i, main_form.uiMasterData, GetStateNo);
                                this.main_form.LabelMesSample_UI[i].Text = main_form.uiCtrl.mesDataUiCtrl.GetMesAveDispDataUI((UserIndex.PATTERN)i, main_form.uiMasterData);
                            }
                            DispWrngIcon(COLOR_MODE.UI);
                        }
                        else
                        {
                            foreach (Label label in main_form.LabelMesTitle_UI)
                            {
                                label.Text = "";
                            }
                            ClearSampleData(COLOR_MODE.UI);
                            ClearWrngIcon(COLOR_MODE.UI);
                        }

                        if (main_form.IsCCS)
                        {
                            main_form.lbl_CR20Mes_CCS_DataBase.Text = main_form.ccsMasterList.data_base_name;

                            // Ranks 0 and 1, cast to RANK: column 1 takes the averaged value and
                            // column 2 its nearness text.
                            for (int rank = 0; rank < 2; rank++)
                            {
                                main_form.LabelMesTable_CCS[rank, 1].Text = main_form.ccsCtrl.mesDataCcsCtrl.GetMesAveDataCCS((CCSCtrl.CCSMainData.RANK)rank);
                                main_form.LabelMesTable_CCS[rank, 2].Text = main_form.ccsCtrl.mesDataCcsCtrl.GetAveNearInfoStrCCS((CCSCtrl.CCSMainData.RANK)rank);
                            }

                            DispWrngIcon(COLOR_MODE.CCS);
                        }
                        else
                        {
                            main_form.lbl_CR20Mes_CCS_DataBase.Text = "";
                            ClearSampleData(COLOR_MODE.CCS);
                            ClearWrngIcon(COLOR_MODE.CCS);
                        }
                    }
                    else
                    {
                        // Error view: every value is set to dashes and all warning icons are
                        // removed.
                        main_form.lbl_CR20Mes_Times.Text = "---";
                        main_form.Lbl_CR20SampleTimeStamp.Text = "----/--/-- --:--:--";
                        main_form.lbl_CR20MesTargetMask.Text = "";

                        main_form.Lbl_CR20Sample_Lab_L.Text = "----.-";
                        main_form.Lbl_CR20Sample_Lab_a.Text = "----.-";
                        main_form.Lbl_CR20Sample_Lab_b.Text = "----.-";

                        main_form.Lbl_CR20Sample_LCh_L.Text = "----.-";
                        main_form.Lbl_CR20Sample_LCh_C.Text = "----.-";
                        main_form.Lbl_CR20Sample_LCh_h.Text = "----.-";

                        main_form.Lbl_CR20Sample_Yxy_Y.Text = "----.-";
                        main_form.Lbl_CR20Sample_Yxy_x.Text = "-.----";
                        main_form.Lbl_CR20Sample_Yxy_y_.Text = "-.----";

                        main_form.Lbl_CR20Sample_XYZ_X.Text = "----.-";
                        main_form.Lbl_CR20Sample_XYZ_Y.Text = "----.-";
                        main_form.Lbl_CR20Sample_XYZ_Z.Text = "----.-";

                        main_form.Lbl_CR20Sample_HVC_H.Text = "-----";
                        main_form.Lbl_CR20Sample_HVC_V.Text = "----.-";
                        main_form.Lbl_CR20Sample_HVC_C.Text = "----.-";

                        main_form.Lbl_CR20Sample_WTY_W.Text = "----.-";
                        main_form.Lbl_CR20Sample_WTY_T.Text = "----.-";
                        main_form.Lbl_CR20Sample_WTY_Y.Text = "----.-";

                        // UI titles are written here whether or not the user index is on.
                        for (int ui_i = 0; ui_i < MainForm.uiPattern; ui_i++)
                        {
                            this.main_form.LabelMesTitle_UI[ui_i].Text = main_form.uiCtrl.mesDataUiCtrl.GetDispIndexNameUI((UserIndex.PATTERN)ui_i,
                                main_form.uiMasterData, GetStateNo);
                        }
                        main_form.Lbl_CR20Sample_UI_1.Text = "---";
                        main_form.Lbl_CR20Sample_UI_2.Text = "---";
                        main_form.Lbl_CR20Sample_UI_3.Text = "---";

                        main_form.Lbl_CR20Sample_CCS_BEST.Text = "---";
                        main_form.Lbl_CR20Sample_CCS_SECOND.Text = "---";
                        main_form.Lbl_CR20Sample_CCS_BEST_NearInfo.Text  = "";
                        main_form.Lbl_CR20Sample_CCS_SECOND_NearInfo.Text  = "";

                        for (COLOR_MODE cmode = COLOR_MODE.Lab; cmode <= COLOR_MODE.CCS; cmode++)
                        {
                            ClearWrngIcon(cmode);
                        }
                    }

                    break;

                    //絶対測定TIM状態
                case MesStateNo.DISP_ABSOLUTE_TIM:
                        
                        // Latest-measurement view with the same layout as the average branch,
                        // using GetAbsoDataStr and the non-average UI and CCS getters; ave_err_flg
                        // is not consulted here.
                        main_form.lbl_CR20Mes_Times.Text = AbsoNumberOfTimes.ToString("000");
                        DateTime Sampletime2 = mes_data_ctrl_cr20.MesDate;
                        main_form.Lbl_CR20SampleTimeStamp.Text = Sampletime2.Year.ToString("0000") + "/" + Sampletime2.Month.ToString("00")
                            + "/" + Sampletime2.Day.ToString("00") + " " + Sampletime2.Hour.ToString("00") + ":" + Sampletime2.Minute.ToString("00") + ":" + Sampletime2.Second.ToString("00");

                        if (mes_data_ctrl_cr20.TargetMaskID == main_form.MAVMaskId)
                        {
                            main_form.lbl_CR20MesTargetMask.Text = "MAV";
                        }
                        else
                        {
                            main_form.lbl_CR20MesTargetMask.Text = "";
                        }

                        for (COLOR_MODE i = COLOR_MODE.Lab; i <= COLOR_MODE.WTY; i++)
                        {
                            Identification.VARIATION vri = MesDataBase.ColorModeToVri[i];
                            if ((main_form.Variation & vri) == vri)
                            {
                                main_form.LabelMesSample[i][0].Text = mes_data_ctrl_cr20.GetAbsoDataStr(MesDataBase.ColorModeToColorType[i]);
                                main_form.LabelMesSample[i][1].Text = mes_data_ctrl_cr20.GetAbsoDataStr(MesDataBase.ColorModeToColorType[i] + 1);
                                main_form.LabelMesSample[i][2].Text = mes_data_ctrl_cr20.GetAbsoDataStr(MesDataBase.ColorModeToColorType[i] + 2);
                                DispWrngIcon(i);
                            }
                            else
                            {
                                ClearSampleData(i);
                                ClearWrngIcon(i);
                            }
                        }
                        
                        if (main_form.IsUserIndex)
                        {
                            for (int i = 0; i < MainForm.uiPattern; i++)
                            {
                                this.main_form.LabelMesTitle_UI[i].Text = main_form.uiCtrl.mesDataUiCtrl.GetDispIndexNameUI((UserIndex.PATTERN)i, 
                                    main_form.uiMasterData, GetStateNo);
                                this.main_form.LabelMesSample_UI[i].Text = main_form.uiCtrl.mesDataUiCtrl.GetMesDispSampleUI((UserIndex.PATTERN)i, main_form.uiMasterData);
                            }
                            DispWrngIcon(COLOR_MODE.UI);
                        }
                        else
                        {
                            foreach (Label label in main_form.LabelMesTitle_UI)
                            {
                                label.Text = "";
                            }
                            ClearSampleData(COLOR_MODE.UI);
                            ClearWrngIcon(COLOR_MODE.UI);
                        }

                        if (main_form.IsCCS)
                        {
                            main_form.lbl_CR20Mes_CCS_DataBase.Text = main_form.ccsMasterList.data_base_name;

                            for (int rank = 0; rank < 2; rank++)
                            {
                                main_form.LabelMesTable_CCS[rank, 1].Text = main_form.ccsCtrl.mesDataCcsCtrl.GetMesDataCCS((CCSCtrl.CCSMainData.RANK)rank);
                                main_form.LabelMesTable_CCS[rank, 2].Text = main_form.ccsCtrl.mesDataCcsCtrl.GetNearInfoStrCCS((CCSCtrl.CCSMainData.RANK)rank);
                            }
                            DispWrngIcon(COLOR_MODE.CCS);
                        }
                        else
                        {
                            main_form.lbl_CR20Mes_CCS_DataBase.Text = "";
                            ClearSampleData(COLOR_MODE.CCS);
                            ClearWrngIcon(COLOR_MODE.CCS);
                        }
                    break;
            }

            // ave_err_flg therefore affects only the one display that follows a failed CalcAve.
            ave_err_flg = false;
            return true;
        }

        /// <summary>
        /// Blanks every value label of the given mode.
        /// </summary>
        private bool ClearSampleData(COLOR_MODE color_mode)
        {
            foreach (Label label in main_form.LabelMesSample[color_mode])
            {
                label.Text = "";
            }
            return true;
        }

        /// <summary>
        /// Removes the warning image from every warning label of the given mode.
        /// </summary>
        private bool ClearWrngIcon(COLOR_MODE color_mode)
        {
            foreach (Label label in main_form.LabelMesWrng[color_mode])
            {
                label.Image = null;
            }
            return true;
        }
        /// <summary>
        /// Looks up the warnings for the mode in the current state and shows the error image on
        /// each label whose slot is NG. Only TIM and AVE set a check type; in other states the
        /// record is used as constructed. AVE uses the _AVE check types and TIM the plain ones,
        /// with the same WTY and UI rules as GetTriggerDispData.
        /// </summary>
        private bool DispWrngIcon(COLOR_MODE color_mode)
        {
            MesDataBase.WarngInfo warng_info = new MesDataBase.WarngInfo();

            switch (GetStateNo)
            {
                case MesStateNo.DISP_ABSOLUTE_AVE:
                    switch (color_mode)
                    {
                        case COLOR_MODE.WTY:
                        {
                            warng_info.type = MesDataBase.WarngInfo.CheckType.COUNT_AVE;
                            if (!mes_data_ctrl_cr20.CheckWrngInfo(ref warng_info))
                            {
                                warng_info.type = MesDataBase.WarngInfo.CheckType.WI_TINT_AVE;
                                mes_data_ctrl_cr20.CheckWrngInfo(ref warng_info);
                            }
                            break;
                        }
                        case COLOR_MODE.UI:
                        case COLOR_MODE.UI_2:
                        {
                            warng_info.type = MesDataBase.WarngInfo.CheckType.COUNT_AVE;
                            mes_data_ctrl_cr20.CheckWrngInfo(ref warng_info);
                            this.main_form.uiCtrl.mesUiCtrl.CheckWrngClearUI(ref warng_info);
                            break;
                        }
                        default:
                        {
                            warng_info.type = MesDataBase.WarngInfo.CheckType.COUNT_AVE;
                            mes_data_ctrl_cr20.CheckWrngInfo(ref warng_info);
                            break;
                        }
                    }
                    break;

                case MesStateNo.DISP_ABSOLUTE_TIM:
                    switch (color_mode)
                    {
                        case COLOR_MODE.WTY:
                        {
                            warng_info.type = MesDataBase.WarngInfo.CheckType.COUNT;
                            if (!mes_data_ctrl_cr20.CheckWrngInfo(ref warng_info))
                            {
                                warng_info.type = MesDataBase.WarngInfo.CheckType.WI_TINT;
                                mes_data_ctrl_cr20.CheckWrngInfo(ref warng_info);
                            }
                            break;
                        }
                        case COLOR_MODE.UI:
                        case COLOR_MODE.UI_2:
                        {
                            warng_info.type = MesDataBase.WarngInfo.CheckType.COUNT;
                            mes_data_ctrl_cr20.CheckWrngInfo(ref warng_info);
                            this.main_form.uiCtrl.mesUiCtrl.CheckWrngClearUI(ref warng_info);
                            break;
                        }
                        default:
                        {
                            warng_info.type = MesDataBase.WarngInfo.CheckType.COUNT;
                            mes_data_ctrl_cr20.CheckWrngInfo(ref warng_info);
                            break;
                        }
                    }
                    break;
            }

            // Labels and slots are matched by position, so a mode must have no more warning labels
            // than wrng has entries. The UI_2 slot shift in GetTriggerDispData is not applied
            // here.
            int cnt = 0;
            foreach (Label label in main_form.LabelMesWrng[color_mode])
            {
                if (warng_info.wrng[cnt]  == MesDataBase.WrngType.NG)
                {
                    label.Image = Properties.Resources._9C5X_Error02;
                }
                else
                {
                    label.Image = null;
                }
                cnt++;
            }

            return true;
        }
        #endregion
        #region データ処理
        /// <summary>
        /// 異常マークによる絶対値セーブ
        /// </summary>
        public bool SetMesValueAbsoCR20(bool add)
        {
            // Backup and totals happen only for a follow-on measurement (add) while the previous
            // one can still be undone. Trace: s1 from 000 adds nothing; at s2, PreAbsoData = s1
            // and the total is s1; at s3, PreAbsoData = s2 and the total is s1 + s2. So the total
            // holds every measurement except the current one.
            if (add && AbsoRedoFlg == true)
            {
                // The caller has already raised the count. At 1000 the series is cleared and this
                // sample becomes measurement 1.
                if (AbsoNumberOfTimes > NUMBER_OF_TIMES_MAX_CR20)
                {
                    InitDataCR20();
                    SetAbsoNumberOfTimes(1);
                }
                else
                {
                    Array.Copy(mes_data_ctrl_cr20.AbsoData, mes_data_ctrl_cr20.PreAbsoData, mes_data_ctrl_cr20.AbsoData.Length);
                    // The Munsell string is backed up with the numeric data, so a redo restores
                    // both.
                    mes_data_ctrl_cr20.PreMunsellData = mes_data_ctrl_cr20.MunsellData;
                    
                    // Entries 9 to 11 of the backed-up data are summed into TotalXYZData, the same
                    // offset MesValueAbsoAveXYZ_cr20 reads from AbsoData.
                    mes_data_ctrl_cr20.TotalXYZData[0] += mes_data_ctrl_cr20.PreAbsoData[9];
                    mes_data_ctrl_cr20.TotalXYZData[1] += mes_data_ctrl_cr20.PreAbsoData[10];
                    mes_data_ctrl_cr20.TotalXYZData[2] += mes_data_ctrl_cr20.PreAbsoData[11];
                }
            }
            if (add == true)
            {
                // The warning history moves on only for follow-on measurements.
                mes_data_ctrl_cr20.AddWrngInfoAbso();
            }
            // The new sample replaces AbsoData in every case. AbsoData.Length entries are copied,
            // so SampleData must be at least that long.
            Array.Copy(mes_data_ctrl_cr20.SampleData, mes_data_ctrl_cr20.AbsoData, mes_data_ctrl_cr20.AbsoData.Length);
            mes_data_ctrl_cr20.MunsellData = mes_data_ctrl_cr20.SampleMunsellData;
            this.main_form.uiCtrl.mesDataUiCtrl.AddMesData();
            this.main_form.ccsCtrl.mesDataCcsCtrl.AddMesData();
            // The user-index and CCS data are added above, and the current warning is taken from
            // DataWrng.
            mes_data_ctrl_cr20.CurDataWrng = mes_data_ctrl_cr20.DataWrng;

            return true;
        }
        /// <summary>
        /// 測定データを初期化
        /// </summary>
        public bool InitDataCR20()
        {
            // Clears the latest, previous, total and average data for CR20, user index and CCS,
            // and resets the three warning states, the count, the backup count and redo.
            Array.Clear(mes_data_ctrl_cr20.AbsoData, 0, mes_data_ctrl_cr20.AbsoData.Length);
            mes_data_ctrl_cr20.MunsellData = "";
            Array.Clear(mes_data_ctrl_cr20.PreAbsoData, 0, mes_data_ctrl_cr20.PreAbsoData.Length);
            mes_data_ctrl_cr20.PreMunsellData = "";
            Array.Clear(mes_data_ctrl_cr20.TotalXYZData, 0, mes_data_ctrl_cr20.TotalXYZData.Length);
            Array.Clear(mes_data_ctrl_cr20.AveData, 0, mes_data_ctrl_cr20.AveData.Length);
            mes_data_ctrl_cr20.AveMunsellData = "";
            this.main_form.uiCtrl.mesDataUiCtrl.InitMesDataUI(main_form.uiMasterData);
            this.main_form.ccsCtrl.mesDataCcsCtrl.InitMesDataCCS();

            mes_data_ctrl_cr20.CurDataWrng = MeasureExe.WRNG_INFO.WRNG_INFO_NONE;
            mes_data_ctrl_cr20.PreDataWrng = MeasureExe.WRNG_INFO.WRNG_INFO_NONE;
            mes_data_ctrl_cr20.PastDataWrng = MeasureExe.WRNG_INFO.WRNG_INFO_NONE;
            // Count and redo go through their setters, so the reset and retry buttons are disabled
            // too.
            SetAbsoNumberOfTimes(0);
            aveMesTimesBkup = 0;
            SetAbsoRedoFlg(false);

            return true;
        }
        /// <summary>
        /// 平均値の算出
        /// </summary>
        public bool CalcAve(Communication CommInst, MesEvent mes_evet)
        {
            // Steps run in order and stop at the first failure: average the XYZ, send it to the
            // instrument, store the returned average, then the user-index and CCS averages. Each
            // failure sets ave_err_flg and requests an error popup. Returns true only when all
            // steps succeed.
            float[] XYZ_data = MesValueAbsoAveXYZ_cr20(mes_evet);

            XYZCalcCR20 xyz_cr20 = new XYZCalcCR20();
            xyz_cr20.GetSetInfo(false);
            // The averaged XYZ becomes the command option before sending.
            xyz_cr20.SetOption(XYZ_data);

            PacketDataControl data_control = new PacketDataControl();

            //通信エラー
            if (!CommInst.SendReceiveProcess(xyz_cr20, data_control))
            {
                ave_err_flg = true;
                main_form.popupMsgInst.RequestErrMsg(CommInst.CommunicationErrMsg);
                return false;
            }
            else
            {
                // The instrument reply and the same XYZ are handed to the controller, which
                // decides whether the status is valid.
                if (!mes_data_ctrl_cr20.SetAveDataCR20(data_control.ReceiveVariableData, XYZ_data))
                {
                    ave_err_flg = true;
                    //ステータスが不正
                    main_form.popupMsgInst.RequestErrMsg("");
                    return false;
                }
            }

            // The user-index and CCS averages use the same averaged XYZ and run only after the
            // instrument average succeeded.
            if (!this.main_form.uiCtrl.mesUiCtrl.CalcAve(CommInst, XYZ_data))
            {
                ave_err_flg = true;
                main_form.popupMsgInst.RequestErrMsg(CommInst.CommunicationErrMsg);
                return false;
            }
            if (!this.main_form.ccsCtrl.mesCcsCtrl.CalcAve(CommInst, XYZ_data))
            {
                ave_err_flg = true;
                main_form.popupMsgInst.RequestErrMsg(CommInst.CommunicationErrMsg);
                return false;
            }

            return true;
        }
        /// <summary>
        /// XYZ平均値の算出
        /// </summary>
        public float[] MesValueAbsoAveXYZ_cr20(MesEvent mes_event)
        {
            // Picks the XYZ sum for the current count, then divides. One measurement uses AbsoData
            // alone. After a redo, or when called for REDO, TotalXYZData already includes the
            // current measurement. Otherwise the current AbsoData XYZ is added to the total of the
            // earlier ones. Example: count 3, current X 30, earlier total X 60, giving (30 + 60) /
            // 3 = 30.
            float[] ave_xyz = new float[3];
            if (AbsoNumberOfTimes == 1)
            {
                Array.Copy(mes_data_ctrl_cr20.AbsoData, 9, ave_xyz, 0, ave_xyz.Length);
            }
            else if (!AbsoRedoFlg || mes_event == MesEvent.REDO)
            {
                Array.Copy(mes_data_ctrl_cr20.TotalXYZData, ave_xyz, ave_xyz.Length);
            }
            else
            {
                Array.Copy(mes_data_ctrl_cr20.AbsoData, 9, ave_xyz, 0, ave_xyz.Length);
                for (int i = 0; i < ave_xyz.Length; i++)
                {
                    ave_xyz[i] += mes_data_ctrl_cr20.TotalXYZData[i];
                }
            }

            // A zero sum stays 0 without dividing; other sums are divided by the count.
            for (int i = 0; i < ave_xyz.Length; i++)
            {
                if (ave_xyz[i] != 0f)
                {
                    ave_xyz[i] = ave_xyz[i] / AbsoNumberOfTimes;
                }
                else
                {
                    ave_xyz[i] = 0f;
                }
            }

            return ave_xyz;
        }
        /// <summary>
        /// Turning redo on needs a count above 0. With 0 the flag is forced off, the retry button
        /// disabled and false returned. Otherwise the retry button follows the flag.
        /// </summary>
        private bool SetAbsoRedoFlg(bool redo)
        {
            if (redo == true)
            {
                if (AbsoNumberOfTimes == 0)
                {
                    AbsoRedoFlg = false;
                    this.main_form.btnAverageRetry.Enabled = false;
                    return false;
                }
                else
                {
                    this.main_form.btnAverageRetry.Enabled = true;
                }
            }
            else
            {
                this.main_form.btnAverageRetry.Enabled = false;
            }
            AbsoRedoFlg = redo;

            return true;
        }

        /// <summary>
        /// The reset button is enabled only for a positive count; the value is stored as given.
        /// </summary>
        public bool SetAbsoNumberOfTimes(Int16 number_of_times)
        {
            if (number_of_times <= 0)
            {
                AbsoNumberOfTimes = 0;
                this.main_form.btnAverageReset.Enabled = false;
            }
            else
            {
                this.main_form.btnAverageReset.Enabled = true;
            }
            AbsoNumberOfTimes = number_of_times;

            return true;
        }

        /// <summary>
        /// 絶対Redo処理
        /// </summary>
        public bool MesValueAbsoRedoCR20(bool full)
        {
            // With no measurements there is nothing to undo: the backup count is cleared, redo is
            // off, and false is returned.
            if (AbsoNumberOfTimes == 0)
            {
                aveMesTimesBkup = 0;
                SetAbsoRedoFlg(false);
                return false;
            }

            if (full == false)
            {
                // Single-step undo: the count goes down by one, and the previous data, Munsell
                // text, user-index and CCS data, date, mask and warning are restored.
                SetAbsoNumberOfTimes((Int16)(AbsoNumberOfTimes - 1));
                Array.Copy(mes_data_ctrl_cr20.PreAbsoData, mes_data_ctrl_cr20.AbsoData, mes_data_ctrl_cr20.PreAbsoData.Length);
                mes_data_ctrl_cr20.MunsellData = mes_data_ctrl_cr20.PreMunsellData;
                this.main_form.uiCtrl.mesDataUiCtrl.RedoMesData();
                this.main_form.ccsCtrl.mesDataCcsCtrl.RedoMesData();
                mes_data_ctrl_cr20.MesDate = mes_data_ctrl_cr20.PreMesDate;
                mes_data_ctrl_cr20.TargetMaskID = mes_data_ctrl_cr20.PreTargetMaskID;
                mes_data_ctrl_cr20.CurDataWrng = mes_data_ctrl_cr20.PreDataWrng;
                // PreDataWrng is cleared so the same warning cannot be restored twice.
                mes_data_ctrl_cr20.PreDataWrng = MeasureExe.WRNG_INFO.WRNG_INFO_NONE;
                // REDO makes MesValueAbsoAveXYZ_cr20 read TotalXYZData, which after the restore
                // already holds the remaining measurements; e.g. going from 3 to 2 averages s1 +
                // s2 over 2. The result is not checked here; a failure shows through ave_err_flg.
                CalcAve(Communication.GetInstance(), MesEvent.REDO);
            }
            else
            {
                // The full path discards the whole series instead.
                InitDataCR20();
            }

            aveMesTimesBkup = 0;
            // Redo is turned off after either path, so only one step can be undone until the next
            // measurement.
            SetAbsoRedoFlg(false);

            return true;
        }
        #endregion
        #endregion 

        #region タブ関係
        /// <summary>
        /// Marks the average tab as checked and sets the tab images. The header labels get a
        /// lighter grey background with dark grey text. ChangeState calls it when entering AVE.
        /// </summary>
        private void SelectAverageTab()
        {
            main_form.rdBtn_Average.Checked = true;
            main_form.rdBtn_Average.Image = Properties.Resources._9C5X_dataTab_On_Left_Left;
            main_form.rdBtn_Average.ForeColor = Color.FromArgb(255, 0, 130, 175);

            main_form.rdBtn_LatestMeas.Checked = false;
            main_form.rdBtn_LatestMeas.Image = Properties.Resources._9C5X_dataTab_On_Left_Right;
            main_form.rdBtn_LatestMeas.ForeColor = Color.White;

            main_form.Lbl_CR20Sample_Lab.BackColor = Color.FromArgb(255, 217, 217, 217);
            main_form.Lbl_CR20Sample_LCh.BackColor = Color.FromArgb(255, 217, 217, 217);
            main_form.Lbl_CR20Sample_Yxy.BackColor = Color.FromArgb(255, 217, 217, 217);
            main_form.Lbl_CR20Sample_XYZ.BackColor = Color.FromArgb(255, 217, 217, 217);
            main_form.Lbl_CR20Sample_HVC.BackColor = Color.FromArgb(255, 217, 217, 217);
            main_form.Lbl_CR20Sample_WTY.BackColor = Color.FromArgb(255, 217, 217, 217);
            main_form.Lbl_CR20Sample_UI.BackColor = Color.FromArgb(255, 217, 217, 217);
            main_form.Lbl_CR20Sample_CCS_BEST_Title.BackColor = Color.FromArgb(255, 217, 217, 217);
            main_form.Lbl_CR20Sample_CCS_SECOND_Title.BackColor = Color.FromArgb(255, 217, 217, 217);

            main_form.Lbl_CR20Sample_Lab.ForeColor = Color.FromArgb(255, 100, 100, 100);
            main_form.Lbl_CR20Sample_LCh.ForeColor = Color.FromArgb(255, 100, 100, 100);
            main_form.Lbl_CR20Sample_Yxy.ForeColor = Color.FromArgb(255, 100, 100, 100);
            main_form.Lbl_CR20Sample_XYZ.ForeColor = Color.FromArgb(255, 100, 100, 100);
            main_form.Lbl_CR20Sample_HVC.ForeColor = Color.FromArgb(255, 100, 100, 100);
            main_form.Lbl_CR20Sample_WTY.ForeColor = Color.FromArgb(255, 100, 100, 100);
            main_form.Lbl_CR20Sample_UI.ForeColor = Color.FromArgb(255, 100, 100, 100);
            main_form.Lbl_CR20Sample_CCS_BEST_Title.ForeColor = Color.FromArgb(255, 100, 100, 100);
            main_form.Lbl_CR20Sample_CCS_SECOND_Title.ForeColor = Color.FromArgb(255, 100, 100, 100);
        }

        /// <summary>
        /// Reverse styling for the latest-measurement tab: darker grey headers with white text.
        /// ChangeState calls it when entering TIM.
        /// </summary>
        private void SelectLatestMesTab()
        {
            main_form.rdBtn_Average.Checked = false;
            main_form.rdBtn_Average.Image = Properties.Resources._9C5X_dataTab_On_Right_Left;
            main_form.rdBtn_Average.ForeColor = Color.White;

            main_form.rdBtn_LatestMeas.Checked = true;
            main_form.rdBtn_LatestMeas.Image = Properties.Resources._9C5X_dataTab_On_Right_Right;
            main_form.rdBtn_LatestMeas.ForeColor = Color.FromArgb(255, 0, 130, 175);

            main_form.Lbl_CR20Sample_Lab.BackColor = Color.FromArgb(255, 172, 172, 172);
            main_form.Lbl_CR20Sample_LCh.BackColor = Color.FromArgb(255, 172, 172, 172);
            main_form.Lbl_CR20Sample_Yxy.BackColor = Color.FromArgb(255, 172, 172, 172);
            main_form.Lbl_CR20Sample_XYZ.BackColor = Color.FromArgb(255, 172, 172, 172);
            main_form.Lbl_CR20Sample_HVC.BackColor = Color.FromArgb(255, 172, 172, 172);
            main_form.Lbl_CR20Sample_WTY.BackColor = Color.FromArgb(255, 172, 172, 172);
            main_form.Lbl_CR20Sample_UI.BackColor = Color.FromArgb(255, 172, 172, 172);
            main_form.Lbl_CR20Sample_CCS_BEST_Title.BackColor = Color.FromArgb(255, 172, 172, 172);
            main_form.Lbl_CR20Sample_CCS_SECOND_Title.BackColor = Color.FromArgb(255, 172, 172, 172);

            main_form.Lbl_CR20Sample_Lab.ForeColor = Color.White;
            main_form.Lbl_CR20Sample_LCh.ForeColor = Color.White;
            main_form.Lbl_CR20Sample_Yxy.ForeColor = Color.White;
            main_form.Lbl_CR20Sample_XYZ.ForeColor = Color.White;
            main_form.Lbl_CR20Sample_HVC.ForeColor = Color.White;
            main_form.Lbl_CR20Sample_WTY.ForeColor = Color.White;
            main_form.Lbl_CR20Sample_UI.ForeColor = Color.White;
            main_form.Lbl_CR20Sample_CCS_BEST_Title.ForeColor = Color.White;
            main_form.Lbl_CR20Sample_CCS_SECOND_Title.ForeColor = Color.White;
        }
        #endregion 

    }
}
