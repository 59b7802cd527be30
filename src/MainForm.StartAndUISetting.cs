/*
 * Starts the main window and handles the user-index setting tab of this partial form. The
 * constructor sets defaults and builds the controls. Load picks the UI language, creates the
 * helper objects and opens the device link through StartConnectProcess, then builds the tabs and
 * controllers for the device model and shifts the header controls. Shown loads all settings,
 * starts the background machine check and sends START to the measuring state machine. Any startup
 * failure sets exitStr, clears closePopUpFlg and calls Close, so FormClosing releases the port and
 * USB lock without asking and shows exitStr. The setting handlers write edits into userIndexData
 * for the pattern GetPatternNum returns, flag them as edited and refresh the asterisk markers and
 * the class count.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.IO.Ports;
using System.Security.Cryptography;
using System.Globalization;

namespace ObsaNo
{
    /// <summary>
    /// メイン画面処理
    /// </summary>
    public partial class MainForm : Form
    {
        // 追加コントロールサイズ（初期値）
        private int titleMesYsize = 36;
        /// <summary>
        /// Width and height values for controls added at runtime, with separate XL, L and S widths;
        /// the field initializers only set starting values.
        /// </summary>
        private int sampleMesXLXsize = 220;
        private int sampleMesLXsize = 160;
        private int sampleMesSXsize = 135;
        private int spaceMesXLXsize = 6;
        private int spaceMesLXsize = 4;
        private int spaceMesSXsize = 2;
        private int sampleTotalMesYsize = 258;
        private int topDataXpoint = 4;
        private int topDataYpoint = 94;
        private int titleDataYsize = 17;
        private int sampleTotalDataYsize = 128;
        private int sampleDataXLXsize = 160;
        private int sampleDataLXsize = 123;
        private int sampleDataSXsize = 107;
        private int sampleDataXUIsize = 119;
        private int spaceDataXLXsize = 5;
        private int spaceDataLXsize = 5;
        private int spaceDataSXsize = 1;

        // 計測画面サイズ区分
        private SizeType sizeType = SizeType.L;    // 起動時付近でサイズを決定するので、初期値は最大に設定

        // 縦方向の追加スペース
        private int dataNameSpaceYsize = 25;

        private int CCSTabIndex = 255;
        /// <summary>
        /// One radio button per pattern, five in all, matching the five PATTERN keys in
        /// patternToWordtype below.
        /// </summary>
        private RadioButton[] pattern_obj = new RadioButton[5];
        /// <summary>
        /// Class name boxes and their edit markers are indexed from 0, and index 0 is the centre
        /// class that GetClassNum requires.
        /// </summary>
        private TextBox[] class_label_obj = new TextBox[CLASS_LABEL_MAX_NUM];
        private Label[] class_label_editting_obj = new Label[CLASS_LABEL_MAX_NUM];
        /// <summary>
        /// The class value arrays hold one entry fewer than the name arrays, because the class code
        /// pairs tol[n] with label[n+1].
        /// </summary>
        private TextBox[] class_tol_obj = new TextBox[CLASS_LABEL_MAX_NUM - 1];
        private Label[] class_tol_editting_obj = new Label[CLASS_LABEL_MAX_NUM - 1];
        private int UITabIndex = 255;
        /// <summary>
        /// Maps each of the five patterns to the word control type used for that pattern's text.
        /// </summary>
        private Dictionary<UserIndex.PATTERN, FormWordCtrl.CONTROL_TYPE> patternToWordtype = new Dictionary<UserIndex.PATTERN, FormWordCtrl.CONTROL_TYPE>()
        {
            { UserIndex.PATTERN.PTN_1, FormWordCtrl.CONTROL_TYPE._Ptn_01 },
            { UserIndex.PATTERN.PTN_2, FormWordCtrl.CONTROL_TYPE._Ptn_02 },
            { UserIndex.PATTERN.PTN_3, FormWordCtrl.CONTROL_TYPE._Ptn_03 },
            { UserIndex.PATTERN.PTN_4, FormWordCtrl.CONTROL_TYPE._Ptn_04 },
            { UserIndex.PATTERN.PTN_5, FormWordCtrl.CONTROL_TYPE._Ptn_05 },
        };
        /// <summary>
        /// True means a normal close, which asks the user to confirm in FormClosing. False means a
        /// forced close after an error, which skips the question, cleans up and shows exitStr.
        /// </summary>
        private bool closePopUpFlg = true;

        public string exitStr { get; set; }
        public CommonDef.LANG_TYPE LangInfo {  get; set; }
        /// <summary>
        /// A fixed en-US culture that does not change when LangInfo changes.
        /// </summary>
        public CultureInfo LangDecimal = CultureInfo.CreateSpecificCulture("en-US");
        private int LangInfo_bkup = -1;
        public string TransferFolderPath = "";
        public string file_name = "";
        public MeasuringInfo.StatusType MeasuringInstrumentStatus { get; set; }
        public int StatusCheckTimer { get; set; }
        public bool IsNandAccess { get; set; }
        public SizeF autoScaleFactor { get; set; }
        public PopupMsg popupMsgInst { get; set; }
        public MesStatusCtrl mesMsgCtrlInst { get; set; }
        private TriggerMsg trigger_msg = new TriggerMsg();
        private int MesTabIndex = 255;

        /// <summary>
        /// コンストラクタ処理
        /// </summary>
        public MainForm()
        {
            // exitStr stays empty unless a startup step fails, and FormClosing shows it only on
            // the forced-close path.
            exitStr = "";

            // 未確定の為デフォルトセット(日本語に変更必要)
            this.LangInfo = CommonDef.LANG_TYPE.LANG_EN;

            // 読取機器状態情報
            this.MeasuringInstrumentStatus = MeasuringInfo.StatusType.ERR_NONE;

            // StatusCheckTimer starts from CLASS_LABEL_MAX_NUM.
            StatusCheckTimer = CLASS_LABEL_MAX_NUM;

            this.IsNandAccess = true;

            MainForm_setting();

            // フォームの初期化(非接続時でも動作する処理のみ)
            InitializeComponent();
            // 自動スケール情報取得
            InitAutoScale();
            // フォームの初期化(非接続時でも動作する処理のみ)
            InitializeComponentEx();
            // Mono: ラジオボタンのクリックで Checked を反転させない
            if (Type.GetType("Mono.Runtime") != null)
            {
                // Runs only under Mono and only after both initialize calls, because the fields
                // must already hold the created controls. Only fields typed RadioButton are
                // reached, so a radio button stored only in an array such as pattern_obj gets no
                // handler.
                foreach (System.Reflection.FieldInfo field in typeof(MainForm).GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public))
                {
                    // Fields that are not radio buttons come back null from the as cast and are
                    // skipped.
                    RadioButton radio = field.GetValue(this) as RadioButton;
                    // Radio buttons with AutoCheck on are left alone, because their automatic
                    // toggle is wanted.
                    if (radio != null && !radio.AutoCheck)
                    {
                        // Mono の RadioButton.OnClick は AutoCheck=false でも Checked を反転してから Click を出す。
                        // マウスを押してから最初の反転を戻し、ハンドラには .NET と同じくクリック前の状態を見せる。
                        bool pressed = false;
                        // Each radio button has its own pressed flag, captured by these three
                        // lambdas, so one button's flag cannot affect another.
                        radio.MouseDown += (s, e) => pressed = true;
                        radio.MouseUp += (s, e) => pressed = false;
                        // Setting Checked back raises CheckedChanged again, but pressed has
                        // already been cleared, so the second call does nothing and there is no
                        // loop. Only the first change after a mouse press is undone.
                        radio.CheckedChanged += (s, e) => { if (pressed) { pressed = false; radio.Checked = !radio.Checked; } };
                    }
                }
            }
        }

        /// <summary>
        /// フォームロード処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainForm_Load(object sender, EventArgs e)
        {

            // The argument-free overload does the work, so load code can also be called without an
            // event.
            MainForm_Load();
        }

        /// <summary>
        /// フォームロード処理
        /// </summary>
        private void MainForm_Load()
        {
            // 言語情報
            // 未確定の為デフォルトセット(言語毎に変更必要)
            CultureInfo ci = CultureInfo.CurrentUICulture;
            // Only the first two letters of the culture name are used, so "ja-JP" gives Japanese,
            // "zh-CN" or "zh-TW" gives Chinese, and any other culture gives English.
            switch (ci.Name.Substring(0, 2))
            {
                case "ja":
                    this.LangInfo = CommonDef.LANG_TYPE.LANG_JP;
                    break;
                case "zh":
                    this.LangInfo = CommonDef.LANG_TYPE.LANG_CH;
                    break;
                default:
                    this.LangInfo = CommonDef.LANG_TYPE.LANG_EN;
                    break;
            }

            // フォーム文言控えタグ読込指示
            formWordCtrlInst = new FormWordCtrl(this);

            // ポップアップメッセージ情報
            popupMsgInst = new PopupMsg(this);

            // 大容量記憶装置(MSC)操作クラスのインスタンス取得
            mscInst = new MassStorageControl();

            // 通信クラスのインスタンス取得
            commInst = Communication.GetInstance();

            // testerのステータスチェックのメッセージ制御用
            mesMsgCtrlInst = new MesStatusCtrl(this);

            // コンポートのポート名取得            
            string port_name = commInst.SearchPortName();
            // On failure StartConnectProcess has already set exitStr and called Close, so the rest
            // of the load, including tab building, is skipped.
            if (StartConnectProcess(port_name) == false)
            {
                return;
            }

            //タイトル用のアプリケーション情報取得
            TalvoVio.SetAppName(Model, IsCustom);

            // Tabを一旦全部削除
            Tab_Control.TabPages.Clear();

            // Tab pages are added in display order, and each model gets its own MesCtrl and
            // DataListCtrl classes. ccsCtrl and uiCtrl are created for every model, even those
            // with no CCS or UI tab.
            switch (Model)
            {
                // CR10 gets a fixed set of three tabs: setting, measure and data.
                case Identification.MODEL.CR10:
                    // CCS/UI採用前の機到対応
                    // Tabの表示順序を反映(必ず設計確認の事)
                    Tab_Control.TabPages.Add(Tab_Setting);
                    Tab_Control.TabPages.Add(Tab_Mes);
                    Tab_Control.TabPages.Add(Tab_Data);

                    // 各アイテムの操作を初期化
                    ccsCtrl = new CCSCtrl(this);
                    uiCtrl = new UICtrl(this);
                    MesCtrl = new MesCtrlCR10(this);
                    DataListCtrl = new DataListCtrlCR10(this);

                    // 指標DBの操作クラス
                    IndexDataListCtrl = new IndexDataListControl();
                    break;

                // CR20 uses its own tab pages. The UI and CCS setting tabs are inserted before the
                // measure and data tabs only when the device supports the feature and IsCustomMenu
                // is set.
                case Identification.MODEL.CR20:

                    // CR20用はTab名が異なる為、再設定
                    Tab_Control.TabPages.Add(Tab_Setting_CR20);

                    // CR20はテーブルを使うので、追加内容がない場合でも設定
                    InitializeTableCR20();

                    // UI採用の場合のみ作成
                    if (IsUserIndex)
                    {
                        // ユーザー指標画面作成処理
                        this.MainForm_setting_ui();

                        // The UI screen is built whenever IsUserIndex is set, but its tab is shown
                        // only with IsCustomMenu. The add_tab count below follows the same rule.
                        if (IsCustomMenu)
                        {
                            // ユーザー生成したUI設定用Tabを追加
                            Tab_Control.TabPages.Add(Tab_UI_Setting_CR20);
                        }
                    }

                    // CCS採用の場合のみ作成
                    if (IsCCS)
                    {

                        // CCS画面作成処理
                        this.MainForm_setting_ccs();

                        if (IsCustomMenu)
                        {
                            // ユーザー生成したCCS設定用Tabを追加
                            Tab_Control.TabPages.Add(Tab_CCS_Setting_CR20);
                        }
                    }

                    // タブの表示順序を反映(必ず設計確認の事)
                    Tab_Control.TabPages.Add(Tab_Mes_CR20);
                    Tab_Control.TabPages.Add(Tab_Data_CR20);

                    // 各アイテムの操作を初期化
                    ccsCtrl = new CCSCtrl(this);
                    uiCtrl = new UICtrl(this);
                    MesCtrl = new MesCtrlCR20(this);

                    // The firmware check decides between the extended data-list and index-DB
                    // classes and the basic ones.
                    if (CheckNewFirm())
                    {
                        DataListCtrl = new DataListCtrlCR20Ex(this);
                        // 指標DBの操作クラス
                        IndexDataListCtrl = new IndexDataListControlEx();
                    }
                    else
                    {
                        DataListCtrl = new DataListCtrlCR20(this);
                        // 指標DBの操作クラス
                        IndexDataListCtrl = new IndexDataListControl();
                    }
                    break;
                // BC10 has three fixed tabs. The legacy flag picks the data-list class, and the
                // extended index-DB class is used in both cases.
                case Identification.MODEL.BC10:
                    // CCS/UI採用前の機到対応
                    // Tabの表示順序を反映(必ず設計確認の事)
                    Tab_Control.TabPages.Add(Tab_Setting_BC10);
                    Tab_Control.TabPages.Add(Tab_Mes_BC10);
                    Tab_Control.TabPages.Add(Tab_Data_BC10);

                    // 各アイテムの操作を初期化
                    ccsCtrl = new CCSCtrl(this);
                    uiCtrl = new UICtrl(this);
                    MesCtrl = new MesCtrlBC10(this);
                    // IsLegacy here is the same flag StartConnectProcess used to decide whether to
                    // call SetLegacyMode.
                    if(IsLegacy)
                    {
                        DataListCtrl = new DataListCtrlBC10Legacy(this);
                    }
                    else
                    {
                        DataListCtrl = new DataListCtrlBC10(this);
                    }

                    // 指標DBの操作クラス
                    IndexDataListCtrl = new IndexDataListControlEx();
                    break;
                // An unknown model becomes a forced close with a fixed message. The return skips
                // AddControl and the header layout, which would otherwise run with no controllers
                // created.
                default:
                    // 未知のModel
                    closePopUpFlg = false;
                    this.exitStr = "Unsupported Model";
                    this.Close();
                    return;
            }

            // 表示中の言語サイズ毎、コントロールの追加
            AddControl();

            // CRX-AppとTesterの違いを反映した要素位置の変更
            int basic_tab = 3;          //Tab_Settings、Tab_Mes、Tab_Data
            // add_tab counts the optional CR20 tabs that are actually shown, from 0 to 2. CR10 and
            // BC10 always have 3 tabs, and their flags are expected to leave this at 0.
            int add_tab = 0;
            if (IsUserIndex && IsCustomMenu)
            {
                add_tab++;
            }
            if (IsCCS && IsCustomMenu)
            {
                add_tab++;
            }
            //タブ数に応じてフォント調整
            if (add_tab >= 2)
            {
                // With both optional tabs there is less header room, so the serial and firmware
                // label switches to a 7 pt font.
                Lbl_SerialAndFWVer.Font = new Font("メイリオ", 7f);
            }

            int full_tab = basic_tab + add_tab;
            // base_pos is the width each tab header takes, its ItemSize width plus 11. The info
            // panel starts right after the last tab.
            int base_pos = Tab_Control.ItemSize.Width + 11;
            int MesIntoX = (base_pos * add_tab);
            int MovePoint = 0;
            // At a scale of 1 the header controls move left by the full width of the extra tabs.
            // Example: ItemSize width 100 gives base_pos 111, and two extra tabs give MovePoint
            // -222.
            if(autoScaleFactor.Width == 1)
            {
                MovePoint = -MesIntoX;
            }
            else
            {
                // When scaled, the extra-tab shift is scaled, then the growth of all tabs (sum ×
                // factor − sum) is added back. Example: base_pos 111, 5 tabs, factor 1.25 gives
                // -(int)277.5 = -277, sum 555, (int)138.75 = 138, so MovePoint is -139.
                MovePoint = - (int)(MesIntoX * autoScaleFactor.Width);
                int sum = full_tab * base_pos;
                MovePoint = MovePoint + (int)((sum * autoScaleFactor.Width) - sum);
            }
            // The panel's left edge uses the unscaled tab width, while MovePoint narrows the panel
            // and moves its child controls by the same amount.
            pnl_MesInfo.Left = full_tab * base_pos;
            pnl_MesInfo.Width = pnl_MesInfo.Width + MovePoint;
            pnl_MesInfo.Height = Tab_Control.ItemSize.Height;
            Lbl_SerialAndFWVer.Left = Lbl_SerialAndFWVer.Left + MovePoint;
            // Each header control is centred vertically in the panel, which is now as tall as a
            // tab header. Example: panel 30 and label 16 give Top 7.
            Lbl_SerialAndFWVer.Top = (pnl_MesInfo.Height - Lbl_SerialAndFWVer.Height) / 2;  // 残り領域で中央セットとするために座標を出す
            label7.Left = label7.Left + MovePoint;
            label7.Top = (pnl_MesInfo.Height - label7.Height) / 2; // 残り領域で中央セットとするために座標を出す
            label13.Left = label13.Left + MovePoint;
            label13.Top = (pnl_MesInfo.Height - label13.Height) / 2; // 残り領域で中央セットとするために座標を出す
            BtnExit.Left = BtnExit.Left + MovePoint;
            BtnExit.Top = (pnl_MesInfo.Height - BtnExit.Height) / 2;        // 残り領域で中央セットとするために座標を出す
        }

        /// <summary>
        /// フォーム表示完了時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainForm_Shown(object sender, EventArgs e)
        {
            // Delegates to the argument-free overload, as the load handler does.
            MainForm_Shown();
        }
        /// <summary>
        /// フォーム表示完了時処理
        /// </summary>
        private void MainForm_Shown()
        {
            // The title is set before AllUpdate, so it shows even if loading then fails.
            this.Text = TalvoVio.GetAppNameVer();

            // 全体設定を読込む
            if (!AllUpdate())
            {
                // If the settings cannot be read, the form closes on the forced path with a
                // communication-error message, and the splash, background check and START are
                // never reached.
                this.exitStr = popupMsgInst.GetMsg(PopupMsg.msgType.START_COMM_ERR); ;
                closePopUpFlg = false;
                this.Close();
                return;
            }

            // スプラッシュ画面を終了する
            SplashForm.CloseSplash();

            // Setting TopMost to true and then false brings the window to the front after the
            // splash closes, without leaving it on top.
            this.WindowState = FormWindowState.Normal;
            TopMost = true;
            TopMost = false;

            // The machine check starts before START is sent, so it runs alongside the measuring
            // state machine from the beginning.
            this.bgw_MachineCheck.RunWorkerAsync();
            if (!IsNandAccess)
            {
                // This warning is only informational; startup continues after it.
                popupMsgInst.poupMsg(PopupMsg.msgType.RECOVERY_DISABLE, MessageBoxButtons.OK, MessageBoxIcon.Hand, "");
            }

            // 測定機器状態情報をstartにセットする
            MesCtrl.MainState(MesState.MesEvent.START);

        }

        /// <summary>
        /// フォームクローズ時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Forced-close path: no confirmation. Both background workers are asked to stop, the
            // end notice is sent only if the port is open and a start notice was sent, then the
            // port is closed, the USB lock released and exitStr shown.
            if (closePopUpFlg == false)
            {
                // スプラッシュ画面を終了する
                Splash_ErrorEndProcess();

                // CancelAsync only requests a stop; it does not wait for the worker to finish.
                bgw_Trigger.CancelAsync();
                bgw_MachineCheck.CancelAsync();

                // 終了通知(fw通信)
                if (commInst.IsOpen() && startNotify)
                {
                    // startNotify gates this so an end notice is never sent on a link that never
                    // received a start notice.
                    EndAppNotify(0);
                }
                commInst.Close();

                // USBロック解除
                mscInst.MassStorageUnlock();
                // Removing the draw handler stops tab painting during teardown.
                Tab_Control.DrawItem -= new DrawItemEventHandler(Tab_Control_DrawItem);

                // Shows the exact text in exitStr, with no message lookup, by passing the NONE
                // message type.
                popupMsgInst.poupMsg(PopupMsg.msgType.NONE, MessageBoxButtons.OK, MessageBoxIcon.Hand, this.exitStr);
                return;
            }

            // ★誤操作防止の為、ダイアログで確認を入れる
            PopupMsg.msgType exitmsg = PopupMsg.msgType.EXIT;
            // If any UI or CCS setting is still unsaved, the user sees the stronger "editing in
            // progress" exit warning instead of the plain exit question.
            if(AllCheckUIEditting() || AllCheckCCSEditting())
            {
                exitmsg = PopupMsg.msgType.EDITTING_END;
            }
            DialogResult ret = popupMsgInst.poupMsg(exitmsg, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, "");

            // Yes runs the same cleanup as the forced path, except for the splash handling and the
            // final message.
            if (ret == DialogResult.Yes)
            {
                bgw_Trigger.CancelAsync();
                bgw_MachineCheck.CancelAsync();
                // 終了通知(fw通信)
                if (commInst.IsOpen() && startNotify)
                {
                    EndAppNotify(0);
                }
                commInst.Close();

                // USBロック解除
                mscInst.MassStorageUnlock();
                Tab_Control.DrawItem -= new DrawItemEventHandler(Tab_Control_DrawItem);
            }
            else
            {
                // No cancels the close and restores a normal state, so a later close will ask
                // again.
                closePopUpFlg = true;
                e.Cancel = true;
                this.exitStr = "";
            }
        }

        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clears startNotify after closing, so no later code sends an end notice a second
            // time.
            startNotify = false;
        }

        /// <summary>
        /// 終了ボタン押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnExit_Click(object sender, EventArgs e)
        {
            // The exit button always takes the confirming path, even if a previous close was
            // cancelled.
            closePopUpFlg = true;

            this.Close();
        }

        /// <summary>
        /// コネクト時の初期化処理
        /// </summary>
        /// <param name="port_name">コンポート名</param>
        /// <returns></returns>
        private bool StartConnectProcess(string port_name)
        {

            // The steps run in a fixed order, and each runs only if all earlier ones succeeded:
            // open port, USB lock, start notice, app version notice, firmware version,
            // identification, colour mode, then UI pattern and legacy mode when their flags are
            // set. The first failure sets exitStr and ends the chain.
            bool is_connected = true;
            // A null port name means SearchPortName found no device, which is reported as no
            // device.
            if (port_name != null)
            {
                if (commInst.Open(port_name) == false)
                {
                    this.exitStr = popupMsgInst.GetMsg(PopupMsg.msgType.NO_DEVICE);
                    is_connected = false;
                }
                else
                {
                    // USBロック開始
                    MassStorageControl.LockErrType lockret = MassStorageControl.LockErrType.OK;
                    // A missing volume is reported as no device, and any other lock error as a
                    // lock error.
                    if (mscInst.MassStorageLock(ref lockret) == false)
                    {
                        switch (lockret)
                        {
                            case MassStorageControl.LockErrType.UNFIND_VOLUME:
                                this.exitStr = popupMsgInst.GetMsg(PopupMsg.msgType.NO_DEVICE);
                                break;
                            default:
                                this.exitStr = popupMsgInst.GetMsg(PopupMsg.msgType.LOCK_ERR);
                                break;
                        }
                        is_connected = false;
                    }
                    else
                    {
                        // 起動通知(fw通信)
                        if (!StartAppNotify(0))
                        {
                            this.exitStr = popupMsgInst.GetMsg(PopupMsg.msgType.START_COMM_ERR); ;
                            is_connected = false;
                        }
                        // アプリバージョン通知(fw通信)
                        else if (!StartAppVerNotify())
                        {
                            this.exitStr = popupMsgInst.GetMsg(PopupMsg.msgType.START_COMM_ERR); ;
                            is_connected = false;
                        }
                        // 最新FWバージョン取得
                        else if (!SetFirmVer())
                        {
                            this.exitStr = popupMsgInst.GetMsg(PopupMsg.msgType.START_COMM_ERR); ;
                            is_connected = false;
                        }
                        // 装置の機種設定を取得
                        else if (!SetIdentification())
                        {
                            this.exitStr = popupMsgInst.GetMsg(PopupMsg.msgType.START_COMM_ERR); ;
                            is_connected = false;
                        }
                        else
                        {
                            // モノクロモード設定を取得
                            if (!SetColorMode())
                            {
                                this.exitStr = popupMsgInst.GetMsg(PopupMsg.msgType.START_COMM_ERR); ;
                                is_connected = false;
                            }
                            // UIパターン数を取得
                            else if (IsUserIndex == true && GetUIPattern() == false)
                            {
                                this.exitStr = popupMsgInst.GetMsg(PopupMsg.msgType.START_COMM_ERR); ;
                                is_connected = false;
                            }
                            else if(IsLegacy == true && SetLegacyMode() == false)
                            {
                                this.exitStr = popupMsgInst.GetMsg(PopupMsg.msgType.START_COMM_ERR); ;
                                is_connected = false;
                            }
                        }
                    }
                }
            }
            else
            {
                this.exitStr = popupMsgInst.GetMsg(PopupMsg.msgType.NO_DEVICE);
                is_connected = false;
            }

            // On any failure the form starts a forced close here, and the caller must return at
            // once.
            if (is_connected == false)
            {
                // 未接続時はここで終了
                closePopUpFlg = false;
                this.Close();
            }

            return is_connected;
        }

        // PTN5ラジオボタン
        private void rdBtn_UISetting_Pattern5_Click(object sender, EventArgs e)
        {
            // 変更なしは処理せず抜ける
            if (rdBtn_UISetting_Pattern5.Checked)
            {
                // Checked still shows the state before the click here, as the Mono handler in the
                // constructor ensures, so clicking the current pattern does nothing.
                return;
            }

            // UIのタブ移動可能かをチェック
            if(!CheckUITabMove())
            {
                // If the UI tab may not switch patterns, the switch is refused and the button
                // stays as it was.
                return;
            }

            // パターンをPTN5に設定
            SetPattern(UserIndex.PATTERN.PTN_5);

            // 画面表示更新
            UpdateUIDisplay(UserIndex.PATTERN.PTN_5);
        }

        // 動作設定セット
        private bool SetExecute(UserIndex.EXECUTE on_off)
        {
            // ユーザ指標有効無効設定をセット
            UserIndex.PATTERN num = GetPatternNum();
            // The value is written into the currently selected pattern's data, not into PTN_5's or
            // any fixed slot.
            userIndexData[(int)num].userIndexComData.on_off = on_off;

            // The setting is marked as edited even if the value equals the stored one, so the edit
            // marker appears after any change.
            userIndexData[(int)num].setting_editing = EDIT_STATE.ON;

            // 画面表示更新
            DispExecute(on_off);

            // 編集中マーク更新
            UpdateExecuteEditting(num);

            // Always returns true.
            return true;
        }

        // 有効ラジオボタン
        private void rdBtn_UISetting_Enable_Click(object sender, EventArgs e)
        {
            // 変更なしは処理せず抜ける
            if (rdBtn_UISetting_Enable.Checked)
            {
                // Clicking the option that is already selected neither marks the pattern as edited
                // nor refreshes the screen.
                return;
            }

            // ユーザ指標有効設定
            SetExecute(UserIndex.EXECUTE.ON);
        }

        // 無効ラジオボタン
        private void rdBtn_UISetting_Disable_Click(object sender, EventArgs e)
        {
            // 変更なしは処理せず抜ける
            if (rdBtn_UISetting_Disable.Checked)
            {
                // Same rule as the enable button: clicking the current state is ignored.
                return;
            }

            // ユーザ指標無効設定
            SetExecute(UserIndex.EXECUTE.OFF);
        }

        // 指標名セット
        private bool SetIndexName(string index_name_text)
        {
            UserIndex.PATTERN num = GetPatternNum();
            // The name is stored in the pattern's data and copied to the text box, so both stay
            // the same.
            userIndexData[(int)num].userIndexComData.index_name = index_name_text;

            // 画面表示更新
            TxBx_UISetting_IndexName.Text = index_name_text;

            userIndexData[(int)num].index_name_editing = EDIT_STATE.ON;

            // 編集中マーク更新
            UpdateIndexNameEditting(num);

            return true;
        }

        // 指標名クリック
        private void TxBx_UISetting_IndexName_Click(object sender, EventArgs e)
        {
            // 指標名入力処理
            InputIndexNamePro();
        }

        // 指標名キー入力
        private void TxBx_UISetting_IndexName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter or space opens the same input dialog as a click, so the field can be edited
            // from the keyboard.
            if (e.KeyChar == '\r' || e.KeyChar == ' ')
            {
                // 指標名入力処理
                InputIndexNamePro();
            }
        }

        // 指標名入力処理
        private bool InputIndexNamePro()
        {
            // 文字入力画面表示
            Keyboard_Char keyboard_char = new Keyboard_Char(Keyboard_Char.KeyboardCharType.UI_INDEX_NAME, TxBx_UISetting_IndexName.Text, this);
            // The dialog starts from the current text. Any result other than OK leaves the name
            // and the edit flag unchanged.
            DialogResult d_ret = keyboard_char.ShowDialog(this);
            if (d_ret == DialogResult.OK)
            {
                // ユーザ指標名入力値設定
                SetIndexName(keyboard_char.KeyboardCharText);
            }
            // The modal dialog is disposed once its text has been read.
            keyboard_char.Dispose();

            return true;
        }

        // 指標定義セット
        private bool SetIndexFomula(string index_formula_text)
        {
            UserIndex.PATTERN num = GetPatternNum();
            // The formula is stored and marked as edited before it is checked, so an invalid
            // formula is still kept and shown.
            userIndexData[(int)num].userIndexComData.calc_exp = index_formula_text;

            // 画面表示更新
            TxtBx_UISetting_IndexCalc.Text = index_formula_text;

            userIndexData[(int)num].index_formula_editing = EDIT_STATE.ON;

            // 編集中マーク更新
            UpdateIndexFormulaEditting(num);

            return true;
        }

        // 指標定義クリック
        private void TxtBx_UISetting_IndexCalc_Click(object sender, EventArgs e)
        {
            // UI計算式入力画面の表示
            UI_Keyboard ui_keyboard = new UI_Keyboard(TxtBx_UISetting_IndexCalc.Text, this);
            // The formula dialog starts from the current formula text. Cancel changes nothing.
            DialogResult d_ret = ui_keyboard.ShowDialog(this);

            // OKボタン押下時入力値取得
            if (d_ret == DialogResult.OK)
            {
                // UI計算式セット
                SetIndexFomula(ui_keyboard.GetUIFormula());

                // 計算式チェック
                UI_Algorithm_Checker formulachk = new UI_Algorithm_Checker();
                UserIndex.PATTERN num = GetPatternNum();
                // If the check fails, the state changes from ON to ERR, the marker turns red and
                // an input error is shown. On success the ON state set by SetIndexFomula stays.
                if (!formulachk.CheckFormulaAlgorithm(userIndexData[(int)num].userIndexComData.calc_exp))
                {
                    // 入力文字列エラー
                    userIndexData[(int)num].index_formula_editing = EDIT_STATE.ERR;

                    // 編集中マーク更新
                    UpdateIndexFormulaEditting(num);

                    popupMsgInst.poupMsg(PopupMsg.msgType.INPUT_ERR, MessageBoxButtons.OK, MessageBoxIcon.Hand, "");
                }
            }
            ui_keyboard.Dispose();
        }

        // 分類名編集中表示パターン変更
        private bool DispLabelEditting(EDIT_STATE editting_state, int param)
        {
            // OFF and any unknown state clear the marker. ON shows a blue asterisk, and ERR or
            // ON_ERR shows an asterisk in a red-orange colour.
            switch(editting_state)
            {
                case EDIT_STATE.OFF:
                default:
                    class_label_editting_obj[param].ForeColor = Color.DeepSkyBlue;
                    class_label_editting_obj[param].Text = "";
                    break;
                case EDIT_STATE.ON:
                    class_label_editting_obj[param].ForeColor = Color.DeepSkyBlue;
                    class_label_editting_obj[param].Text = "*";
                    break;
                case EDIT_STATE.ERR:
                case EDIT_STATE.ON_ERR:
                    class_label_editting_obj[param].ForeColor = Color.FromArgb(255, 220, 57, 0);
                    class_label_editting_obj[param].Text = "*";
                    break;
            }

            return true;
        }

        // 分類名セット
        private bool SetClassLabel(int param, string class_label_text)
        {
            UserIndex.PATTERN num = GetPatternNum();
            // param is a 0-based index here, and the name is stored only for the currently
            // selected pattern.
            userIndexData[(int)num].classFormulaElement.label[param] = class_label_text;

            // 画面表示更新
            class_label_obj[param].Text = (string)class_label_text;

            // The stored state is set to ON, overwriting any earlier ERR for this entry.
            userIndexData[(int)num].classFormulaElement.label_editting[param] = EDIT_STATE.ON;

            // 編集中マーク更新
            DispLabelEditting(EDIT_STATE.ON, param);

            return true;
        }

        // 分類名編集動作
        private bool EditClassLabel(int num)
        {
            try
            {
                // Callers pass a 1-based class number, which is converted to an array index. An
                // index out of range is caught below and returns false.
                int param = num - 1;

                // 文字入力画面表示
                Keyboard_Char keyboard_class_label = new Keyboard_Char(Keyboard_Char.KeyboardCharType.UI_CLASS_LABEL, class_label_obj[param].Text, this);
                // Cancel leaves the name unchanged, but the class count below is still
                // recalculated.
                DialogResult d_ret = keyboard_class_label.ShowDialog(this);
                if (d_ret == DialogResult.OK)
                {
                    // 分類名入力値設定
                    SetClassLabel(param, keyboard_class_label.KeyboardCharText);
                }
                keyboard_class_label.Dispose();

                // 分類数更新
                UpdateClassNum(GetPatternNum());
            }
            catch
            {
                // Any exception, including one from the dialog, returns false with no message.
                return false;
            }

            return true;
        }

        // 分類名01クリック
        private void txbx_SettingUI_Lbl_1_Click(object sender, EventArgs e)
        {
            // 分類名変更
            EditClassLabel(1);
        }

        // 分類名01キー入力
        private void txbx_SettingUI_Lbl_1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter or space edits the class name just as a click does; the same holds for each
            // name box below.
            if (e.KeyChar == '\r' || e.KeyChar == ' ')
            {
                // 分類名変更
                EditClassLabel(1);
            }
        }

        // 分類名02クリック
        private void txbx_SettingUI_Lbl_2_Click(object sender, EventArgs e)
        {
            // 分類名変更
            EditClassLabel(2);
        }

        // 分類名02キー入力
        private void txbx_SettingUI_Lbl_2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r' || e.KeyChar == ' ')
            {
                // 分類名変更
                EditClassLabel(2);
            }
        }

        // 分類名03クリック
        private void txbx_SettingUI_Lbl_3_Click(object sender, EventArgs e)
        {
            // 分類名変更
            EditClassLabel(3);
        }

        // 分類名03キー入力
        private void txbx_SettingUI_Lbl_3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r' || e.KeyChar == ' ')
            {
                // 分類名変更
                EditClassLabel(3);
            }
        }

        // 分類名04クリック
        private void txbx_SettingUI_Lbl_4_Click(object sender, EventArgs e)
        {
            // 分類名変更
            EditClassLabel(4);
        }

        // 分類名04キー入力
        private void txbx_SettingUI_Lbl_4_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r' || e.KeyChar == ' ')
            {
                // 分類名変更
                EditClassLabel(4);
            }
        }

        // 分類名05クリック
        private void txbx_SettingUI_Lbl_5_Click(object sender, EventArgs e)
        {
            // 分類名変更
            EditClassLabel(5);
        }

        // 分類名05キー入力
        private void txbx_SettingUI_Lbl_5_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r' || e.KeyChar == ' ')
            {
                // 分類名変更
                EditClassLabel(5);
            }
        }

        // 分類名06クリック
        private void txbx_SettingUI_Lbl_6_Click(object sender, EventArgs e)
        {
            // 分類名変更
            EditClassLabel(6);
        }

        // 分類名06キー入力
        private void txbx_SettingUI_Lbl_6_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r' || e.KeyChar == ' ')
            {
                // 分類名変更
                EditClassLabel(6);
            }
        }

        // 分類名07クリック
        private void txbx_SettingUI_Lbl_7_Click(object sender, EventArgs e)
        {
            // 分類名変更
            EditClassLabel(7);
        }

        // 分類名07キー入力
        private void txbx_SettingUI_Lbl_7_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r' || e.KeyChar == ' ')
            {
                // 分類名変更
                EditClassLabel(7);
            }
        }

        // 分類名08クリック
        private void txbx_SettingUI_Lbl_8_Click(object sender, EventArgs e)
        {
            // 分類名変更
            EditClassLabel(8);
        }

        // 分類名08キー入力
        private void txbx_SettingUI_Lbl_8_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r' || e.KeyChar == ' ')
            {
                // 分類名変更
                EditClassLabel(8);
            }
        }

        // 分類名09クリック
        private void txbx_SettingUI_Lbl_9_Click(object sender, EventArgs e)
        {
            // 分類名変更
            EditClassLabel(9);
        }

        // 分類名09キー入力
        private void txbx_SettingUI_Lbl_9_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r' || e.KeyChar == ' ')
            {
                // 分類名変更
                EditClassLabel(9);
            }
        }

        // 分類名10クリック
        private void txbx_SettingUI_Lbl_10_Click(object sender, EventArgs e)
        {
            // 分類名変更
            EditClassLabel(CLASS_LABEL_MAX_NUM);
        }

        // 分類名10キー入力
        private void txbx_SettingUI_Lbl_10_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r' || e.KeyChar == ' ')
            {
                // 分類名変更
                EditClassLabel(CLASS_LABEL_MAX_NUM);
            }
        }

        // 分類式編集中表示パターン変更
        private bool DispTolEditting(EDIT_STATE editting_state, int param)
        {
            // Same colour and asterisk rules as DispLabelEditting, applied to the class value
            // markers.
            switch (editting_state)
            {
                case EDIT_STATE.OFF:
                default:
                    class_tol_editting_obj[param].ForeColor = Color.DeepSkyBlue;
                    class_tol_editting_obj[param].Text = "";
                    break;
                case EDIT_STATE.ON:
                    class_tol_editting_obj[param].ForeColor = Color.DeepSkyBlue;
                    class_tol_editting_obj[param].Text = "*";
                    break;
                case EDIT_STATE.ERR:
                case EDIT_STATE.ON_ERR:
                    class_tol_editting_obj[param].ForeColor = Color.FromArgb(255, 220, 57, 0);
                    class_tol_editting_obj[param].Text = "*";
                    break;
            }

            return true;
        }

        // 分類値セット
        private bool SetClassTolerance(int param, string class_tol_text)
        {
            UserIndex.PATTERN num = GetPatternNum();
            // param is 0-based. The value is stored only for the current pattern and marked ON.
            userIndexData[(int)num].classFormulaElement.tol[param] = class_tol_text;

            // 画面表示更新
            class_tol_obj[param].Text = (string)class_tol_text;

            userIndexData[(int)num].classFormulaElement.tol_editting[param] = EDIT_STATE.ON;

            // 編集中マーク更新
            DispTolEditting(EDIT_STATE.ON, param);

            return true;
        }

        // 分類式編集動作
        private bool EditClassTolerance(int num)
        {
            try
            {
                // The 1-based value number becomes an index into the value arrays, which have one
                // entry fewer than the name arrays.
                int param = num - 1;

                // 文字入力画面表示
                Keyboard keyboard_class_test = new Keyboard(Keyboard.KeyboardType.UI_CLASS_TOLERANCE, this);
                DialogResult d_ret = keyboard_class_test.ShowDialog(this);
                if (d_ret == DialogResult.OK)
                {
                    // 分類式入力値設定
                    SetClassTolerance(param, keyboard_class_test.KeyboardText);
                }
                // Disposed after reading KeyboardText. The class count is refreshed even after
                // Cancel.
                keyboard_class_test.Dispose();

                // 分類数更新
                UpdateClassNum(GetPatternNum());
            }
            catch
            {
                return false;
            }

            return true;
        }

        // 分類式01クリック
        private void txbx_SettingUI_Tol_1_Click(object sender, EventArgs e)
        {
            // 分類式変更
            EditClassTolerance(1);
        }

        // 分類式01キー入力
        private void txbx_SettingUI_Tol_1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter or space edits the value just as a click does; the same holds for each value
            // box below.
            if (e.KeyChar == '\r' || e.KeyChar == ' ')
            {
                // 分類式変更
                EditClassTolerance(1);
            }
        }

        // 分類式02クリック
        private void txbx_SettingUI_Tol_2_Click(object sender, EventArgs e)
        {
            // 分類式変更
            EditClassTolerance(2);
        }

        // 分類式02キー入力
        private void txbx_SettingUI_Tol_2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r' || e.KeyChar == ' ')
            {
                // 分類式変更
                EditClassTolerance(2);
            }
        }

        // 分類式03クリック
        private void txbx_SettingUI_Tol_3_Click(object sender, EventArgs e)
        {
            // 分類式変更
            EditClassTolerance(3);
        }

        // 分類式03キー入力
        private void txbx_SettingUI_Tol_3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r' || e.KeyChar == ' ')
            {
                // 分類式変更
                EditClassTolerance(3);
            }
        }

        // 分類式04クリック
        private void txbx_SettingUI_Tol_4_Click(object sender, EventArgs e)
        {
            // 分類式変更
            EditClassTolerance(4);
        }

        // 分類式04キー入力
        private void txbx_SettingUI_Tol_4_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r' || e.KeyChar == ' ')
            {
                // 分類式変更
                EditClassTolerance(4);
            }
        }

        // 分類式05クリック
        private void txbx_SettingUI_Tol_5_Click(object sender, EventArgs e)
        {
            // 分類式変更
            EditClassTolerance(5);
        }

        // 分類式05キー入力
        private void txbx_SettingUI_Tol_5_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r' || e.KeyChar == ' ')
            {
                // 分類式変更
                EditClassTolerance(5);
            }
        }

        // 分類式06クリック
        private void txbx_SettingUI_Tol_6_Click(object sender, EventArgs e)
        {
            // 分類式変更
            EditClassTolerance(6);
        }

        // 分類式06キー入力
        private void txbx_SettingUI_Tol_6_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r' || e.KeyChar == ' ')
            {
                // 分類式変更
                EditClassTolerance(6);
            }
        }

        // 分類式07クリック
        private void txbx_SettingUI_Tol_7_Click(object sender, EventArgs e)
        {
            // 分類式変更
            EditClassTolerance(7);
        }

        // 分類式07キー入力
        private void txbx_SettingUI_Tol_7_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r' || e.KeyChar == ' ')
            {
                // 分類式変更
                EditClassTolerance(7);
            }
        }

        // 分類式08クリック
        private void txbx_SettingUI_Tol_8_Click(object sender, EventArgs e)
        {
            // 分類式変更
            EditClassTolerance(8);
        }

        // 分類式08キー入力
        private void txbx_SettingUI_Tol_8_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r' || e.KeyChar == ' ')
            {
                // 分類式変更
                EditClassTolerance(8);
            }
        }

        // 分類式09クリック
        private void txbx_SettingUI_Tol_9_Click(object sender, EventArgs e)
        {
            // 分類式変更
            EditClassTolerance(9);
        }

        // 分類式09キー入力
        private void txbx_SettingUI_Tol_9_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r' || e.KeyChar == ' ')
            {
                // 分類式変更
                EditClassTolerance(9);
            }
        }

        // 分類数表示更新
        private bool UpdateClassNum(UserIndex.PATTERN ptn)
        {
            // While the pattern is off, or any class name or value is being edited or has an
            // error, the count shows an asterisk. Otherwise it shows count / maximum.
            if ((userIndexData[(int)ptn].userIndexComData.on_off == UserIndex.EXECUTE.OFF)
                || IsUIClassEditting(ptn))
            {
                // 編集中は「＊」表示
                lbl_SettingUI_ClassNum.Text = "＊ / " + (CLASS_LABEL_MAX_NUM).ToString();
            }
            else
            {
                // 分類数表示更新
                var class_num = GetClassNum();
                // GetClassNum counts the text in the boxes, not the stored data, so the boxes must
                // already hold the current pattern.
                lbl_SettingUI_ClassNum.Text = class_num.ToString("0") + " / " + (CLASS_LABEL_MAX_NUM).ToString();
            }

            return true;
        }

        // 分類数取得
        private int GetClassNum()
        {
            // 中心確定
            if (class_label_obj[0].Text == "" || class_label_obj[1].Text == "" || class_tol_obj[0].Text == "" )
            {
                // 中心、分類0、分類値0がいずれかの場合は、分類数を0とする
                return 0;
            }

            // 判定
            int class_num = CLASS_LABEL_MAX_NUM;

            // Classes are counted as a chain: the centre, label[1] and tol[0] must all be filled,
            // and then each tol[n] with label[n+1] adds one class. The first gap stops the count.
            // Example: labels 0–3 and values 0–2 filled with label[4] empty, and a maximum above
            // 4, stop at n=3 and give 4. A full chain gives CLASS_LABEL_MAX_NUM.
            int n;
            for (n = 1; n < (CLASS_LABEL_MAX_NUM - 1); n++)
            {
                if (class_label_obj[n + 1].Text == "" || class_tol_obj[n].Text == "")
                {
                    class_num = n + 1;
                    break;
                }
            }

            return class_num;
        }

        // 有効分類最大順位取得
        private int GetClassLastNum()
        {
            // 判定
            int n;
            // Unlike GetClassNum, this looks for the highest entry that holds any text, ignoring
            // gaps below it. The result is 2 plus the value index, 2 if only the centre is filled,
            // and 0 if every box is empty.
            int class_last_num = 0;

            // 有効な最大順位を判定
            for (n = CLASS_LABEL_MAX_NUM - 2; n >= 0; n--)
            {
                // Scanning goes from the last value index downward. Example: if only label[3]
                // holds text, n=2 matches first and the result is 4.
                if (class_label_obj[n + 1].Text != "" || class_tol_obj[n].Text != "")
                {
                    class_last_num = n + 2;
                    break;
                }
            }

            // 最大順位未確定の場合、「中心」が有効な場合
            if (class_last_num == 0 && class_label_obj[0].Text != "")
            {
                // 「中心」が有効な場合は「中心」のみ有効な場合のとなるので、2を設定
                class_last_num = 2;
            }

            return class_last_num;
        }

        // UI分類式編集中チェック
        private bool IsUIClassEditting(UserIndex.PATTERN ptn)
        {
            // 分類名編集のチェック
            for (int i = 0; i < CLASS_LABEL_MAX_NUM; i++)
            {
                // Any state other than OFF counts as editing, including ERR, so a rejected entry
                // keeps the count hidden.
                if (userIndexData[(int)ptn].classFormulaElement.label_editting[i] != EDIT_STATE.OFF)
                {
                    return true;
                }
            }

            // 分類式のチェック
            for (int i = 0; i < (CLASS_LABEL_MAX_NUM - 1); i++)
            {
                // The value loop stops one short of the name loop because the value arrays are one
                // shorter.
                if (userIndexData[(int)ptn].classFormulaElement.tol_editting[i] != EDIT_STATE.OFF)
                {
                    return true;
                }
            }

            return false;
        }

        // UI編集中チェック
        private bool IsUIEditting(UserIndex.PATTERN ptn)
        {
            // The checks go in order: setting, name, formula, then class entries. The first state
            // that is not OFF returns true.
            if (userIndexData[(int)ptn].setting_editing != EDIT_STATE.OFF)
            {
                return true;
            }

            if (userIndexData[(int)ptn].index_name_editing != EDIT_STATE.OFF)
            {
                return true;
            }

            if (userIndexData[(int)ptn].index_formula_editing != EDIT_STATE.OFF)
            {
                return true;
            }

            if (IsUIClassEditting(ptn))
            {
                return true;
            }

            return false;
        }

        // ユーザ指標設定禁止
        private bool InhibitUISetting()
        {
            // Disables every input on the UI setting tab, including the class panel, leaving
            // pattern selection untouched. It always returns true.
            btn_UISetting_AllClear.Enabled = false;
            btn_UISetting_InputTrigger.Enabled = false;
            btn_UISetting_OutPutTrigger.Enabled = false;
            pnl_UI_Setting_OnOff.Enabled = false;
            TxBx_UISetting_IndexName.Enabled = false;
            TxtBx_UISetting_IndexCalc.Enabled = false;
            // UI分類ボタン+ラベル
            pnl_SettingUI_Element.Enabled = false;

            return true;
        }
    }
}
