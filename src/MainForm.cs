/*
 * Holds the main window's state: limits, defaults and column keys for a color table whose rows
 * carry a number, a color name and L, a, b values, plus matched Mes and Data groups of Label
 * arrays with one array per color mode, the form's control references, and the flags and dialog
 * results shared between the form and its background workers. Only field initializers run here.
 * Every one-dimensional Label array is filled with new Label objects that have no parent. Every
 * dictionary starts empty and every two-dimensional Label table starts with all cells null, so
 * code must register and fill them before reading them. The Mes and Data groups have the same
 * shapes, so an index that is valid in one view is valid in the other.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using static ObsaNo.UserIndex;
using System.ComponentModel;
using System.Drawing;


namespace ObsaNo
{
    public partial class MainForm : Form
    {
        #region CCS definition

        /// <summary>
        /// Integer bounds named as the CCS maximum (5000) and minimum (2). These are public const
        /// values, so each use site compiles in the literal, and changing them means rebuilding
        /// every assembly that reads them.
        /// </summary>
        public const int CCS_MAX = 5000;
        public const int CCS_MIN = 2;
        /// <summary>
        /// Byte-typed cap of 10 for the database name. The byte type keeps the value within 0..255,
        /// and comparing it with an int length widens it automatically.
        /// </summary>
        public const byte CCS_DATABASE_NAME_MAX = 10;
        /// <summary>
        /// Nine is one less than CCS_DATABASE_NAME_MAX, so a color name is capped one character
        /// below a database name.
        /// </summary>
        public const byte CCS_COLOR_NAME_MAX = 9;       // 色の名前はCCS_DATABASE_NAME_MAXでいいが、CCSと合致していないといけないのでこちらを指定する
        /// <summary>
        /// A line with N separators splits into N + 1 fields, so a count of 4 gives five fields,
        /// the same number as the five keys from COL_NO through COL_B.
        /// </summary>
        public const byte CSV_CHECK_CAMMA = 4;

        // CCS_Data saveの変数
        public const string COL_EDITING = "Editing";
        /// <summary>
        /// These strings match the names of the grid column fields declared later (No, ColorName,
        /// L, a, b), which keeps keys and columns aligned wherever columns are named from these
        /// constants.
        /// </summary>
        public const string COL_NO = "No";
        public const string COL_COLOR_NAME = "ColorName";
        public const string COL_L = "L";
        public const string COL_A = "a";
        public const string COL_B = "b";

        // CCS NameとUIタブ表入力編集ルールで共通の表示
        public const string CCS_EDITING_STR = "*";

        // CCS_Data初期値
        public const string DEFAULT_COLOR_NAME = "default";
        /// <summary>
        /// The defaults are strings, not decimals, so they can go straight into text cells. Each
        /// parses into its own range: 100.0 lies within 1.0..199.9 for L, and 0.0 lies within
        /// -199.9..199.9 for a and b.
        /// </summary>
        public const string DEFAULT_L = "100.0";
        public const string DEFAULT_A = "0.0";
        public const string DEFAULT_B = "0.0";

        // CCS_Data入力数値範囲
        public const decimal CCS_L_MIN = 1.0M;
        /// <summary>
        /// The bounds are decimal, so 199.9 and -199.9 are held exactly and a value parsed as
        /// decimal compares against them without binary rounding. L starts at 1.0, while a and b
        /// are symmetric about zero. For example, -200.0 falls 0.1 below CCS_A_MIN.
        /// </summary>
        public const decimal CCS_L_MAX = 199.9M;
        public const decimal CCS_A_MIN = -199.9M;
        public const decimal CCS_A_MAX = 199.9M;
        public const decimal CCS_B_MIN = -199.9M;
        public const decimal CCS_B_MAX = 199.9M;

        // UI Setting 入力制限
        private const int CLASS_LABEL_MAX_NUM = 10;
        /// <summary>
        /// The tolerance count runs from 1 to 9, while CLASS_LABEL_MAX_NUM is 10. Below are ten
        /// txbx_SettingUI_Lbl boxes (1 to 10) and nine txbx_SettingUI_Tol boxes (1 to 9), the same
        /// counts as these maxima.
        /// </summary>
        private const int CLASS_TOL_MIN_NUM = 1;
        private const int CLASS_TOL_MAX_NUM = 9;

        // CCS、状態申請用
        public const string UI_EDITING_SMALL_STR = "*";
        /// <summary>
        /// Full-width asterisk, set beside the ASCII asterisk of UI_EDITING_SMALL_STR. The two
        /// compare unequal as strings, so a check for an editing mark must test the exact variant
        /// that was written. The small form has the same value as CCS_EDITING_STR.
        /// </summary>
        public const string UI_EDITING_LARGE_STR = "＊";
        /// <summary>
        /// A count of 20 stored as uint, the same type as TimChargeCount, so the two compare
        /// without a cast.
        /// </summary>
        public const uint TIM_CHARGE_TIMEOUT = 20;


        /// <summary>
        /// Starts empty. The indexer throws KeyNotFoundException for a COLOR_MODE that was never
        /// added, so each mode's array must be registered before any read. Add throws on a
        /// duplicate key, while the indexer setter replaces the existing value.
        /// </summary>
        public Dictionary<COLOR_MODE, Label[]> LabelMesWrng = new Dictionary<COLOR_MODE, Label[]>();
        
        /// <summary>
        /// Each entry is a new Label created when a MainForm instance is built, before its
        /// constructor body runs. It has no parent, text or location until code sets them, so it
        /// stays invisible until it is added to a container.
        /// </summary>
        public Label[] LabelMesWrng_Lab = new Label[]{
            new Label(),
            new Label(),
            new Label(),
            new Label(),
            new Label(),
            new Label(),
        };

        /// <summary>
        /// Six labels, the same count as the Lab array, so one bound of six fits both.
        /// </summary>
        public Label[] LabelMesWrng_LCh = new Label[]{
            new Label(),
            new Label(),
            new Label(),
            new Label(),
            new Label(),
            new Label(),
        };

        /// <summary>
        /// Six labels again. Each MainForm instance gets its own Label objects, because instance
        /// field initializers run once per construction.
        /// </summary>
        public Label[] LabelMesWrng_Yxy = new Label[]{
            new Label(),
            new Label(),
            new Label(),
            new Label(),
            new Label(),
            new Label(),
        };

        /// <summary>
        /// Six labels, like the Lab, LCh and Yxy warning arrays.
        /// </summary>
        public Label[] LabelMesWrng_XYZ = new Label[]{
            new Label(),
            new Label(),
            new Label(),
            new Label(),
            new Label(),
            new Label(),
        };

        /// <summary>
        /// Six labels. The arrays themselves are public, so other classes can replace single
        /// entries through the form.
        /// </summary>
        public Label[] LabelMesWrng_HVC = new Label[]{
            new Label(),
            new Label(),
            new Label(),
            new Label(),
            new Label(),
            new Label(),
        };

        /// <summary>
        /// Four labels, fewer than the six in the other color-mode arrays of this group. An index
        /// loop over this array must be bounded by its own Length of 4.
        /// </summary>
        public Label[] LabelMesWrng_WTY = new Label[]{
            new Label(),
            new Label(),
            new Label(),
            new Label(),
        };

        /// <summary>
        /// Five labels, the same count as the UI slots at positions 6 to 10 of each sample array
        /// below.
        /// </summary>
        public Label[] LabelMesWrng_UI = new Label[]
        {
            new Label(),
            new Label(),
            new Label(),
            new Label(),
            new Label(),
        };

        /// <summary>
        /// Two labels, the same count as LabelMesTitle_CCS and LabelMesSample_CCS.
        /// </summary>
        public Label[] LabelMesWrng_CCS = new Label[]
        {
            new Label(),
            new Label(),
        };

        //UI‘ IŠ©yStringz
        public Dictionary<COLOR_MODE, Label> LabelMesTitle = new Dictionary<COLOR_MODE,Label>();

        /// <summary>
        /// Five title labels, one per UI slot. The LabelMesTitle dictionary above stores a single
        /// Label per mode rather than an array, so this array cannot be one of its values.
        /// </summary>
        public Label[] LabelMesTitle_UI = new Label[]
        {
            new Label(),
            new Label(),
            new Label(),
            new Label(),
            new Label(),
        };

        /// <summary>
        /// Two CCS title labels, paired with the two CCS warning labels.
        /// </summary>
        public Label[] LabelMesTitle_CCS = new Label[]
        {
            new Label(),
            new Label(),
        };

        // UI‘IŠ©yValuez
        public Dictionary<COLOR_MODE, Label[]> LabelMesSample = new Dictionary<COLOR_MODE,Label[]>();
        /// <summary>
        /// Eleven labels. The inline comments map positions 6 to 10 onto UI indices 0 to 4, so UI
        /// slot i sits at index i + 6; for example, UI[3] is element 9. Positions 0 to 5 match the
        /// six entries of the Lab warning array in count.
        /// </summary>
        public Label[] LabelMesSample_Lab = new Label[]
        {
            new Label(),  // [0]
            new Label(),  // [1]
            new Label(),  // [2]
            new Label(),  // [3]
            new Label(),  // [4]
            new Label(),  // [5]
            new Label(),  // [6]  UI[0]
            new Label(),  // [7]  UI[1]
            new Label(),  // [8]  UI[2]
            new Label(),  // [9]  UI[3]
            new Label(),  // [10]  UI[4]
        };

        /// <summary>
        /// Same eleven-slot layout as the Lab array, so an index worked out for one mode, such as 6
        /// plus a UI index, reaches the same slot here.
        /// </summary>
        public Label[] LabelMesSample_LCh = new Label[]
        {
            new Label(),  // [0]
            new Label(),  // [1]
            new Label(),  // [2]
            new Label(),  // [3]
            new Label(),  // [4]
            new Label(),  // [5]
            new Label(),  // [6]  UI[0]
            new Label(),  // [7]  UI[1]
            new Label(),  // [8]  UI[2]
            new Label(),  // [9]  UI[3]
            new Label(),  // [10]  UI[4]
        };

        /// <summary>
        /// Eleven slots with the UI block starting at element 6; UI[4] is the last element, index
        /// 10.
        /// </summary>
        public Label[] LabelMesSample_Yxy = new Label[]
        {
            new Label(),  // [0]
            new Label(),  // [1]
            new Label(),  // [2]
            new Label(),  // [3]
            new Label(),  // [4]
            new Label(),  // [5]
            new Label(),  // [6]  UI[0]
            new Label(),  // [7]  UI[1]
            new Label(),  // [8]  UI[2]
            new Label(),  // [9]  UI[3]
            new Label(),  // [10]  UI[4]
        };

        /// <summary>
        /// Same layout again: elements 0 to 5 come first, then five UI slots.
        /// </summary>
        public Label[] LabelMesSample_XYZ = new Label[]
        {
            new Label(),  // [0]
            new Label(),  // [1]
            new Label(),  // [2]
            new Label(),  // [3]
            new Label(),  // [4]
            new Label(),  // [5]
            new Label(),  // [6]  UI[0]
            new Label(),  // [7]  UI[1]
            new Label(),  // [8]  UI[2]
            new Label(),  // [9]  UI[3]
            new Label(),  // [10]  UI[4]
        };

        /// <summary>
        /// Eleven slots. Index 11 or higher throws IndexOutOfRangeException.
        /// </summary>
        public Label[] LabelMesSample_HVC = new Label[]
        {
            new Label(),  // [0]
            new Label(),  // [1]
            new Label(),  // [2]
            new Label(),  // [3]
            new Label(),  // [4]
            new Label(),  // [5]
            new Label(),  // [6]  UI[0]
            new Label(),  // [7]  UI[1]
            new Label(),  // [8]  UI[2]
            new Label(),  // [9]  UI[3]
            new Label(),  // [10]  UI[4]
        };

        /// <summary>
        /// Keeps eleven slots even though LabelMesWrng_WTY has four, so positions 4 and 5 here have
        /// no partner at the same index in that warning array.
        /// </summary>
        public Label[] LabelMesSample_WTY = new Label[]
        {
            new Label(),  // [0]
            new Label(),  // [1]
            new Label(),  // [2]
            new Label(),  // [3]
            new Label(),  // [4]
            new Label(),  // [5]
            new Label(),  // [6]  UI[0]
            new Label(),  // [7]  UI[1]
            new Label(),  // [8]  UI[2]
            new Label(),  // [9]  UI[3]
            new Label(),  // [10]  UI[4]
        };

        /// <summary>
        /// Three labels, while the warning and title UI arrays hold five. Indexes 3 and 4 work
        /// there but are out of range here and would throw IndexOutOfRangeException.
        /// </summary>
        public Label[] LabelMesSample_UI = new Label[]
        {
            new Label(),
            new Label(),
            new Label(),
        };

        /// <summary>
        /// Two labels, matching the other CCS arrays in this group.
        /// </summary>
        public Label[] LabelMesSample_CCS = new Label[]
        {
            new Label(),
            new Label(),
        };

        /// <summary>
        /// Rectangular table with (int)DATA.MAX + 5 rows and 13 columns. The cast turns the enum
        /// member into its integer value. Unlike the one-dimensional arrays, every cell starts
        /// null, so each cell needs a Label assigned before its properties are touched.
        /// </summary>
        public Label[,] LabelMesSampleTable = new Label[(int)DATA.MAX + 5, 13];
        /// <summary>
        /// CCS_DATA_LABEL_MAX rows of four columns, all null at first. GetLength(0) and
        /// GetLength(1) return the two bounds for nested loops.
        /// </summary>
        public Label[,] LabelMesTable_CCS = new Label[CCS_DATA_LABEL_MAX, 4];

        // Data UI‘ IŠ©yStringz
        public Dictionary<COLOR_MODE, Label[]> LabelDataWrng = new Dictionary<COLOR_MODE, Label[]>();

        /// <summary>
        /// Data-view counterpart of LabelMesWrng_Lab, with the same six entries. Keeping each Data
        /// array the same length as its Mes twin lets one index serve both views.
        /// </summary>
        public Label[] LabelDataWrng_Lab = new Label[]{
            new Label(),
            new Label(),
            new Label(),
            new Label(),
            new Label(),
            new Label(),
        };

        /// <summary>
        /// Six labels, the same count as LabelMesWrng_LCh.
        /// </summary>
        public Label[] LabelDataWrng_LCh = new Label[]{
            new Label(),
            new Label(),
            new Label(),
            new Label(),
            new Label(),
            new Label(),
        };

        /// <summary>
        /// Six labels, the same count as LabelMesWrng_Yxy.
        /// </summary>
        public Label[] LabelDataWrng_Yxy = new Label[]{
            new Label(),
            new Label(),
            new Label(),
            new Label(),
            new Label(),
            new Label(),
        };

        /// <summary>
        /// Six labels, the same count as LabelMesWrng_XYZ.
        /// </summary>
        public Label[] LabelDataWrng_XYZ = new Label[]{
            new Label(),
            new Label(),
            new Label(),
            new Label(),
            new Label(),
            new Label(),
        };

        /// <summary>
        /// Six labels, the same count as LabelMesWrng_HVC.
        /// </summary>
        public Label[] LabelDataWrng_HVC = new Label[]{
            new Label(),
            new Label(),
            new Label(),
            new Label(),
            new Label(),
            new Label(),
        };

        /// <summary>
        /// Four labels, matching LabelMesWrng_WTY, so the WTY arrays of both views have the same
        /// bound.
        /// </summary>
        public Label[] LabelDataWrng_WTY = new Label[]{
            new Label(),
            new Label(),
            new Label(),
            new Label(),
        };

        /// <summary>
        /// Five labels, one per UI slot, as in the Mes view.
        /// </summary>
        public Label[] LabelDataWrng_UI = new Label[]
        {
            new Label(),
            new Label(),
            new Label(),
            new Label(),
            new Label(),
        };

        /// <summary>
        /// Two labels, matching LabelMesWrng_CCS.
        /// </summary>
        public Label[] LabelDataWrng_CCS = new Label[]
        {
            new Label(),
            new Label(),
        };

        //UI‘ IŠ©yStringz
        public Dictionary<COLOR_MODE, Label> LabelDataTitle = new Dictionary<COLOR_MODE, Label>();

        /// <summary>
        /// Five title labels, one per UI slot, the Data-view twin of LabelMesTitle_UI. As there,
        /// LabelDataTitle holds a single Label per mode rather than this array.
        /// </summary>
        public Label[] LabelDataTitle_UI = new Label[]
        {
            new Label(),
            new Label(),
            new Label(),
            new Label(),
            new Label(),
        };

        /// <summary>
        /// Two CCS title labels, as in the Mes view.
        /// </summary>
        public Label[] LabelDataTitle_CCS = new Label[]
        {
            new Label(),
            new Label(),
        };

        // UI‘IŠ©yValuez
        public Dictionary<COLOR_MODE, Label[]> LabelDataSample = new Dictionary<COLOR_MODE, Label[]>();

        //UI‘ IŠ©yValuez
        public Label[] LabelDataSample_Lab = new Label[]
        {
            new Label(),  // [0]
            new Label(),  // [1]
            new Label(),  // [2]
            new Label(),  // [3]
            new Label(),  // [4]
            new Label(),  // [5]
            new Label(),  // [6]  UI[0]
            new Label(),  // [7]  UI[1]
            new Label(),  // [8]  UI[2]
            new Label(),  // [9]  UI[3]
            new Label(),  // [10]  UI[4]
        };

        /// <summary>
        /// Eleven slots with the same UI offset of 6 as the Lab array above; for example, UI[0] is
        /// element 6.
        /// </summary>
        public Label[] LabelDataSample_LCh = new Label[]
        {
            new Label(),  // [0]
            new Label(),  // [1]
            new Label(),  // [2]
            new Label(),  // [3]
            new Label(),  // [4]
            new Label(),  // [5]
            new Label(),  // [6]  UI[0]
            new Label(),  // [7]  UI[1]
            new Label(),  // [8]  UI[2]
            new Label(),  // [9]  UI[3]
            new Label(),  // [10]  UI[4]
        };

        /// <summary>
        /// Same eleven-slot layout as its Mes twin, LabelMesSample_Yxy.
        /// </summary>
        public Label[] LabelDataSample_Yxy = new Label[]
        {
            new Label(),  // [0]
            new Label(),  // [1]
            new Label(),  // [2]
            new Label(),  // [3]
            new Label(),  // [4]
            new Label(),  // [5]
            new Label(),  // [6]  UI[0]
            new Label(),  // [7]  UI[1]
            new Label(),  // [8]  UI[2]
            new Label(),  // [9]  UI[3]
            new Label(),  // [10]  UI[4]
        };
       
        /// <summary>
        /// Same eleven-slot layout as LabelMesSample_XYZ.
        /// </summary>
        public Label[] LabelDataSample_XYZ = new Label[]
        {
            new Label(),  // [0]
            new Label(),  // [1]
            new Label(),  // [2]
            new Label(),  // [3]
            new Label(),  // [4]
            new Label(),  // [5]
            new Label(),  // [6]  UI[0]
            new Label(),  // [7]  UI[1]
            new Label(),  // [8]  UI[2]
            new Label(),  // [9]  UI[3]
            new Label(),  // [10]  UI[4]
        };   
     
        /// <summary>
        /// Same eleven-slot layout as LabelMesSample_HVC.
        /// </summary>
        public Label[] LabelDataSample_HVC = new Label[]
        {
            new Label(),  // [0]
            new Label(),  // [1]
            new Label(),  // [2]
            new Label(),  // [3]
            new Label(),  // [4]
            new Label(),  // [5]
            new Label(),  // [6]  UI[0]
            new Label(),  // [7]  UI[1]
            new Label(),  // [8]  UI[2]
            new Label(),  // [9]  UI[3]
            new Label(),  // [10]  UI[4]
        };       
        
        /// <summary>
        /// Eleven slots, although LabelDataWrng_WTY holds only four.
        /// </summary>
        public Label[] LabelDataSample_WTY = new Label[]
        {
            new Label(),  // [0]
            new Label(),  // [1]
            new Label(),  // [2]
            new Label(),  // [3]
            new Label(),  // [4]
            new Label(),  // [5]
            new Label(),  // [6]  UI[0]
            new Label(),  // [7]  UI[1]
            new Label(),  // [8]  UI[2]
            new Label(),  // [9]  UI[3]
            new Label(),  // [10]  UI[4]
        };

        /// <summary>
        /// Three labels, mirroring LabelMesSample_UI, so only UI indexes 0 to 2 are valid here.
        /// </summary>
        public Label[] LabelDataSample_UI = new Label[]
        {
            new Label(),
            new Label(),
            new Label(),
        };

        /// <summary>
        /// Two labels, mirroring LabelMesSample_CCS.
        /// </summary>
        public Label[] LabelDataSample_CCS = new Label[]
        {
            new Label(),
            new Label(),
        };      
               
        //===================================================================================
        public Label[,] LabelDataSampleTable = new Label[(int)DATA.MAX + 5, 13];

        /// <summary>
        /// Same shape as LabelMesTable_CCS, so a cell address [row, col] that is valid in one table
        /// is valid in the other. All cells start null.
        /// </summary>
        public Label[,] LabelDataTable_CCS = new Label[CCS_DATA_LABEL_MAX, 4];

        // Dictionary for Sample Panel
        public Dictionary<COLOR_MODE, Panel> PanelDataSample = new Dictionary<COLOR_MODE, Panel>();

        //XŒÊ’uiƒsƒNƒZƒ‹”Žw’èj
        private const int topDataSsize = 2;
        /// <summary>
        /// The pixel sizes 2 and 6 are compile-time constants, while topMesXpoint below is a
        /// mutable instance field. The position can change at run time; the sizes cannot.
        /// </summary>
        private const int topDataXLsize = 6;
        /// <summary>
        /// Starts at 0, which in WinForms coordinates is the left edge of the container's client
        /// area.
        /// </summary>
        private int topMesXpoint = 0;          // Colors data ‚Ì XŽ²•ûŒü Point
        #endregion

        #region form member variables

        /// <summary>
        /// Starts false until code sets it. As an instance field it is not shared between forms.
        /// </summary>
        private bool IsCCSSpecial;

        /// <summary>
        /// These grids are public, unlike the private column fields that follow, so other classes
        /// holding a MainForm reference can reach them.
        /// </summary>
        public DataGridView Dgv_TargetList;
        public DataGridView Dgv_SampleList;
        public DataGridView Dgv_ColorCartDBList;

        /// <summary>
        /// Column objects for the target and sample grids. They are null until assigned, and a
        /// column appears only after it is added to a grid's Columns collection.
        /// </summary>
        private DataGridViewTextBoxColumn TargetList_Index;
        private DataGridViewTextBoxColumn TargetList_Date;
        private DataGridViewTextBoxColumn SampleList_Index;
        private DataGridViewTextBoxColumn SampleList_Date;

        /// <summary>
        /// The six column fields have the same names as the COL_ constants (Editing, No, ColorName,
        /// L, a, b). Lookups by those constants find these columns once each column's Name matches.
        /// </summary>
        private DataGridViewTextBoxColumn Editing;  // Editing Display
        private DataGridViewTextBoxColumn No;
        private DataGridViewTextBoxColumn ColorName;
        private DataGridViewTextBoxColumn L;
        private DataGridViewTextBoxColumn a;
        private DataGridViewTextBoxColumn b;

        /// <summary>
        /// The CCS list and both user-index arrays start null. The arrays get their length only
        /// when they are assigned.
        /// </summary>
        private CcsInfo.CCSList ccsList;
        private UserIndexData[] userIndexData;
        private UserIndexInfo[] userIndexMasterData;

        /// <summary>
        /// Static, so one value is shared by every MainForm instance and can be read without an
        /// instance. It starts at 0.
        /// </summary>
        public static int uiPattern;

        private bool startNotify;                               // 起動時のメッセージ用フラグ
        private FormWordCtrl formWordCtrlInst;
        private MassStorageControl mscInst;
        /// <summary>
        /// Static, unlike mscInst and formWordCtrlInst. One communication object is shared by all
        /// instances and keeps its reference after a particular form is disposed.
        /// </summary>
        private static Communication commInst;
        /// <summary>
        /// Public, so other classes can reach the CCS and UI controllers through the form.
        /// </summary>
        public CCSCtrl ccsCtrl;
        public UICtrl uiCtrl;

        /// <summary>
        /// Static with no initializer, so it stays null until assigned, and its length is whatever
        /// that assignment gives it.
        /// </summary>
        private static int[] tabPosX;

        /// <summary>
        /// Paired On and Off maps from string keys to byte values, both static and null until
        /// assigned. Reading a key that was never added throws KeyNotFoundException.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, byte> tabOnImageList;
        private static System.Collections.Generic.Dictionary<string, byte> tabOffImageList;
        /// <summary>
        /// Instance field that starts at 0, which is also the index of the first page in a
        /// TabControl.
        /// </summary>
        private int CrrentTabIndex;

        #endregion

        #region ui-designer component declaration

        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Control references in this region are null until assigned, so touching one before that
        /// throws NullReferenceException.
        /// </summary>
        private System.Windows.Forms.RadioButton rdBtn_Language_Chinese;
        private System.Windows.Forms.RadioButton rdBtn_Language_Japanese;
        private System.Windows.Forms.RadioButton rdBtn_Language_English;
        private System.Windows.Forms.CheckBox chkBx_preset_setting;
        private System.Windows.Forms.CheckBox chkBx_target_mask_setting;
        private System.Windows.Forms.CheckBox chkBx_toleranceDE_setting;
        private System.Windows.Forms.CheckBox chkBx_average_setting;
        private System.Windows.Forms.CheckBox chkBx_auto_off;
        private System.Windows.Forms.Label lblToleranceDb;
        private System.Windows.Forms.Label lblToleranceDa;
        private System.Windows.Forms.Label lblToleranceDL;
        private System.Windows.Forms.Label lblToleranceDC;
        private System.Windows.Forms.Label lblToleranceDH;
        private System.Windows.Forms.Panel pnl_DataList_Sample;
        private System.Windows.Forms.Panel pnl_DataList_Target;
        private System.Windows.Forms.Panel pnl_BodyEnvironment;
        private System.Windows.Forms.Panel pnl_save;
        private System.Windows.Forms.Panel pnl_Lang;
        private System.Windows.Forms.Panel pnl_Date;
        private System.Windows.Forms.Panel pnl_Buzzer;
        private System.Windows.Forms.Panel pnl_Led;
        private System.Windows.Forms.Panel pnl_AutoOff;
        private System.Windows.Forms.Panel pnl_Menu;
        private System.Windows.Forms.Panel pnl_preset;
        /// <summary>
        /// Each ImageList holds images that a control picks by index or key, here for radio
        /// buttons, menu icons and check boxes.
        /// </summary>
        private System.Windows.Forms.ImageList ImageList_RadioButton;
        private System.Windows.Forms.ImageList ImageList_MenuIcon;
        private System.Windows.Forms.ImageList ImageList_CheckBox;
        /// <summary>
        /// Public tolerance check boxes and text boxes, one each for DL, Da, Db, DC and DH. The DE
        /// pair is declared further down.
        /// </summary>
        public System.Windows.Forms.CheckBox Checkbox_ToleranceDH;
        public System.Windows.Forms.CheckBox Checkbox_ToleranceDC;
        public System.Windows.Forms.CheckBox Checkbox_ToleranceDb;
        public System.Windows.Forms.CheckBox Checkbox_ToleranceDa;
        public System.Windows.Forms.CheckBox Checkbox_ToleranceDL;
        private System.Windows.Forms.Panel pnl_ToleranceDLaCH;
        private System.Windows.Forms.Label Lbl_SettingDate;
        private System.Windows.Forms.Label Lbl_SettingTime;
        public System.Windows.Forms.TextBox txtBxToleranceDb;
        public System.Windows.Forms.TextBox txtBxToleranceDa;
        public System.Windows.Forms.TextBox txtBxToleranceDL;
        public System.Windows.Forms.TextBox txtBxToleranceDC;
        public System.Windows.Forms.TextBox txtBxToleranceDH;
        public System.Windows.Forms.RadioButton rdBtn_Preset_None;
        public System.Windows.Forms.RadioButton rdBtn_Preset_C;
        public System.Windows.Forms.RadioButton rdBtn_Preset_B;
        public System.Windows.Forms.RadioButton rdBtn_Preset_A;
        private System.Windows.Forms.Panel pnl_DataList_SampleInfo;
        private System.Windows.Forms.Panel pnl_DataList_TargetInfo;
        private System.Windows.Forms.Label lbl_Line1;
        public System.Windows.Forms.Label lbl_MesSetting;
        public System.Windows.Forms.Label lbl_Setting_Lang_title;
        /// <summary>
        /// A BackgroundWorker's DoWork handler runs on a thread-pool thread, so it must not touch
        /// controls. ProgressChanged and RunWorkerCompleted are raised through the synchronization
        /// context that was current when RunWorkerAsync was called, normally the UI thread.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bgw_transfer;
        private System.ComponentModel.BackgroundWorker bgw_delete;
        private System.Windows.Forms.TabPage Tab_Mes_CR20;
        private System.Windows.Forms.TabPage Tab_Mes_BC10;

        public System.Windows.Forms.Label Lbl_DataList_TargetTimes;

        public System.Windows.Forms.Label Lbl_DataList_MaskID;
        public System.Windows.Forms.Label Lbl_DataList_TargetTime;        
        public System.Windows.Forms.Label Lbl_DL_Target_L;
        public System.Windows.Forms.Label Lbl_DL_Target_a;
        public System.Windows.Forms.Label Lbl_DL_Target_b;
        public System.Windows.Forms.Label Lbl_DL_Target_h;
        public System.Windows.Forms.Label Lbl_DL_Target_C;

        private System.Windows.Forms.Panel pnl_DataCR20_SampleInfo;

        private System.Windows.Forms.Panel pnl_DataCR20_SampleDetail_HVC;
        private System.Windows.Forms.Panel pnl_DataCR20_SampleDetail_XYZ;
        private System.Windows.Forms.Panel pnl_DataCR20_SampleDetail_Lab;
        private System.Windows.Forms.Label label18;
        public System.Windows.Forms.Label Lbl_Sample_DE;
        public System.Windows.Forms.Label Lbl_Sample_DL;
        public System.Windows.Forms.Label Lbl_Tolerance_Db;
        public System.Windows.Forms.Label Lbl_Tolerance_DE;
        public System.Windows.Forms.Label Lbl_Tolerance_Da;
        public System.Windows.Forms.Label Lbl_Tolerance_DL;
        public System.Windows.Forms.Label Lbl_Sample_Da;
        public System.Windows.Forms.Label Lbl_Sample_Db;
        public System.Windows.Forms.Label Lbl_Sample_DH;
        public System.Windows.Forms.Label Lbl_Sample_DC;
        public System.Windows.Forms.Label Lbl_Tolerance_DC;
        public System.Windows.Forms.Label Lbl_Tolerance_DH;

        /// <summary>
        /// Public TabPage reference. A page shows only after it is added to a TabControl's TabPages
        /// collection.
        /// </summary>
        public System.Windows.Forms.TabPage Tab_Data;

        public System.Windows.Forms.Label Lbl_DataList_Ave;
        public System.Windows.Forms.Label Lbl_DataList_Condition;
        public System.Windows.Forms.Label Lbl_DataList_ColorMode;
        public System.Windows.Forms.Label Lbl_DataList_SampleTimes;

        public System.Windows.Forms.Label Lbl_Sample_WTY_Y;
        
        public System.Windows.Forms.Label Lbl_Sample_WTY_T;
        
        public System.Windows.Forms.Label Lbl_Sample_HVC_H;

        public System.Windows.Forms.Label Lbl_Sample_HVC_V;

        public System.Windows.Forms.Label Lbl_Sample_HVC_C;

        public System.Windows.Forms.Label Lbl_Sample_WTY_W;

        public System.Windows.Forms.Label Lbl_Sample_Yxy_y_;

        public System.Windows.Forms.Label Lbl_Sample_XYZ_X;

        public System.Windows.Forms.Label Lbl_Sample_XYZ_Y;

        public System.Windows.Forms.Label Lbl_Sample_XYZ_Z;

        public System.Windows.Forms.Label Lbl_Sample_Yxy_x;

        public System.Windows.Forms.Label Lbl_Sample_LCh_C;

        public System.Windows.Forms.Label Lbl_Sample_Lab_L;

        public System.Windows.Forms.Label Lbl_Sample_Lab_a;

        public System.Windows.Forms.Label Lbl_Sample_Lab_b;

        public System.Windows.Forms.Label Lbl_Sample_LCh_L;

        public System.Windows.Forms.Label Lbl_Sample_LCh_h;

        public System.Windows.Forms.Label Lbl_Sample_Yxy_Y;
        private System.Windows.Forms.Panel pnl_DataBC10_SampleDetail;

        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label38;

        public System.Windows.Forms.Label lbl_Sample_bc10_Lab_L;
        public System.Windows.Forms.Label lbl_Sample_bc10_Lab_a;
        public System.Windows.Forms.Label lbl_Sample_bc10_Lab_b;
        public System.Windows.Forms.Label Lbl_Sample_BCU;
      
      
        /// <summary>
        /// The LCh, Yxy and WTY detail panels complete the set begun with the HVC, XYZ and Lab
        /// panels above.
        /// </summary>
        private System.Windows.Forms.Panel pnl_DataCR20_SampleDetail_LCh;
        private System.Windows.Forms.Panel pnl_DataCR20_SampleDetail_Yxy;
        private System.Windows.Forms.Panel pnl_DataCR20_SampleDetail_WTY;

        public System.Windows.Forms.Label Lbl_DataList_CR20_MaskID;
        public System.Windows.Forms.Label Lbl_DataList_CR20_SampleTimes;
        public System.Windows.Forms.Label Lbl_DataList_CR20_ColorMode;

        public System.Windows.Forms.Label Lbl_DataList_BC10_ColorMode;
        public System.Windows.Forms.Label Lbl_DataList_BC10_MaskID;
        public System.Windows.Forms.Label Lbl_DataList_BC10_SampleTimes;

        private System.Windows.Forms.Label lbl_Index;
        public System.Windows.Forms.Label lbl_CR20MesTargetMask;
        public System.Windows.Forms.Label Lbl_CR20SampleTimeStamp;
        public System.Windows.Forms.Label Lbl_CR20Sample_Lab_L;
        public System.Windows.Forms.Label Lbl_CR20Sample_WTY_Y;
        public System.Windows.Forms.Label Lbl_CR20Sample_WTY_T;
        public System.Windows.Forms.Label Lbl_CR20Sample_WTY_W;
        public System.Windows.Forms.Label Lbl_CR20Sample_HVC_C;
        public System.Windows.Forms.Label Lbl_CR20Sample_HVC_V;
        public System.Windows.Forms.Label Lbl_CR20Sample_HVC_H;
        public System.Windows.Forms.Label Lbl_CR20Sample_XYZ_Z;
        public System.Windows.Forms.Label Lbl_CR20Sample_XYZ_Y;
        public System.Windows.Forms.Label Lbl_CR20Sample_XYZ_X;
        public System.Windows.Forms.Label Lbl_CR20Sample_Yxy_y_;
        public System.Windows.Forms.Label Lbl_CR20Sample_Yxy_x;
        public System.Windows.Forms.Label Lbl_CR20Sample_Yxy_Y;
        public System.Windows.Forms.Label Lbl_CR20Sample_LCh_h;
        public System.Windows.Forms.Label Lbl_CR20Sample_LCh_C;
        public System.Windows.Forms.Label Lbl_CR20Sample_LCh_L;
        public System.Windows.Forms.Label Lbl_CR20Sample_Lab_b;
        public System.Windows.Forms.Label Lbl_CR20Sample_Lab_a;
        public System.Windows.Forms.RadioButton rdBtnMaskAuto;
        public System.Windows.Forms.RadioButton rdBtnMask8av;
        /// <summary>
        /// Fully qualified because both System.Windows.Forms and System.Threading are imported, and
        /// each defines a Timer type. The Forms timer raises Tick on the UI thread, so its handler
        /// can update labels directly.
        /// </summary>
        public System.Windows.Forms.Timer TimWhiteCal;
        public System.Windows.Forms.Label lbl_CR20Mes_Times;
        public System.Windows.Forms.RadioButton rdBtnMask3av;
        public System.Windows.Forms.Label Lbl_BC10Sample_Lab_L;
        public System.Windows.Forms.Label Lbl_BC10Sample_Lab_b;
        public System.Windows.Forms.Label Lbl_BC10Sample_Lab_a;
        public System.Windows.Forms.Label Lbl_BC10Sample_BCU;
        public System.Windows.Forms.Label lbl_BC10Mes_Times;

      
        public System.Windows.Forms.Panel Pnl_BC10SampleTop;
        public System.Windows.Forms.Label lbl_BC10MesMask;
        public System.Windows.Forms.Label Lbl_BC10TimeStamp;

        /// <summary>
        /// The average, minimum and maximum groups each have the same four labels, L, b, a and BCU,
        /// each with a matching _Title label further down.
        /// </summary>
        public System.Windows.Forms.Label Lbl_BC10SampleAve_Lab_L;
        public System.Windows.Forms.Label Lbl_BC10SampleAve_Lab_b;
        public System.Windows.Forms.Label Lbl_BC10SampleAve_Lab_a;
        public System.Windows.Forms.Label Lbl_BC10SampleAve_BCU;

        public System.Windows.Forms.Label Lbl_BC10SampleMin_Lab_L;        
        public System.Windows.Forms.Label Lbl_BC10SampleMin_Lab_b;
        public System.Windows.Forms.Label Lbl_BC10SampleMin_Lab_a;
        public System.Windows.Forms.Label Lbl_BC10SampleMin_BCU;


        public System.Windows.Forms.Label Lbl_BC10SampleMax_Lab_L;        
        public System.Windows.Forms.Label Lbl_BC10SampleMax_Lab_b;
        public System.Windows.Forms.Label Lbl_BC10SampleMax_Lab_a;
        public System.Windows.Forms.Label Lbl_BC10SampleMax_BCU;

        public System.Windows.Forms.Label lbl_BC10MesMaskMin;
        public System.Windows.Forms.Label Lbl_BC10TimeStampMin;

        public System.Windows.Forms.Label lbl_BC10MesMaskMax;
        public System.Windows.Forms.Label Lbl_BC10TimeStampMax;

        public System.Windows.Forms.Label lbl_BC10Mes_MinTimes;
        public System.Windows.Forms.Label lbl_BC10Mes_MaxTimes;
   
        public System.Windows.Forms.Label lbl_Dt_L;
        public System.Windows.Forms.Label lbl_Dt_a;
        public System.Windows.Forms.Label lbl_Dt_b;
        public System.Windows.Forms.Label lbl_Dt_C;
        public System.Windows.Forms.Label lbl_Dt_h;

        public System.Windows.Forms.Label lbl_Ds_DE;
        public System.Windows.Forms.Label lbl_Ds_DL;
        public System.Windows.Forms.Label lbl_Ds_Da;
        public System.Windows.Forms.Label lbl_Ds_Db;
        public System.Windows.Forms.Label lbl_Ds_DC;
        public System.Windows.Forms.Label lbl_Ds_DH;
       
        /// <summary>
        /// Each _Title label pairs with the Lbl_CR20Sample_ value label of the same suffix,
        /// covering the Lab, LCh, Yxy, XYZ, HVC and WTY sets.
        /// </summary>
        public System.Windows.Forms.Label Lbl_CR20Sample_Lab_L_Title;
        public System.Windows.Forms.Label Lbl_CR20Sample_WTY_Y_Title;
        public System.Windows.Forms.Label Lbl_CR20Sample_WTY_T_Title;
        public System.Windows.Forms.Label Lbl_CR20Sample_WTY_W_Title;
        public System.Windows.Forms.Label Lbl_CR20Sample_HVC_C_Title;
        public System.Windows.Forms.Label Lbl_CR20Sample_HVC_V_Title;
        public System.Windows.Forms.Label Lbl_CR20Sample_HVC_H_Title;
        public System.Windows.Forms.Label Lbl_CR20Sample_XYZ_Z_Title;
        public System.Windows.Forms.Label Lbl_CR20Sample_XYZ_Y_Title;
        public System.Windows.Forms.Label Lbl_CR20Sample_XYZ_X_Title;
        public System.Windows.Forms.Label Lbl_CR20Sample_Yxy_y__Title;
        public System.Windows.Forms.Label Lbl_CR20Sample_Yxy_x_Title;
        public System.Windows.Forms.Label Lbl_CR20Sample_Yxy_Y_Title;
        public System.Windows.Forms.Label Lbl_CR20Sample_LCh_h_Title;
        public System.Windows.Forms.Label Lbl_CR20Sample_LCh_C_Title;
        public System.Windows.Forms.Label Lbl_CR20Sample_LCh_L_Title;
        public System.Windows.Forms.Label Lbl_CR20Sample_Lab_b_Title;
        public System.Windows.Forms.Label Lbl_CR20Sample_Lab_a_Title;
      
        public System.Windows.Forms.Label lbl_DataCR20_SampleDetail_HVC_H;
        public System.Windows.Forms.Label lbl_DataCR20_SampleDetail_HVC_V;
        public System.Windows.Forms.Label lbl_DataCR20_SampleDetail_HVC_C;
        public System.Windows.Forms.Label lbl_DataCR20_SampleDetail_WI;
        public System.Windows.Forms.Label lbl_DataCR20_SampleDetail_Tint;
        public System.Windows.Forms.Label lbl_DataCR20_SampleDetail_YI;

        public System.Windows.Forms.Label lbl_DataCR20_SampleDetail_XYZ_X;
        public System.Windows.Forms.Label lbl_DataCR20_SampleDetail_XYZ_Y;
        public System.Windows.Forms.Label lbl_DataCR20_SampleDetail_XYZ_Z;

        public System.Windows.Forms.Label lbl_DataCR20_SampleDetail_Yxy_x;
        public System.Windows.Forms.Label lbl_DataCR20_SampleDetail_Yxy_y2;

        public System.Windows.Forms.Label lbl_DataCR20_SampleDetail_Lab_L;
        public System.Windows.Forms.Label lbl_DataCR20_SampleDetail_Lab_a;
        public System.Windows.Forms.Label lbl_DataCR20_SampleDetail_Lab_b;

        public System.Windows.Forms.Label lbl_DataCR20_SampleDetail_LCh_C;
        public System.Windows.Forms.Label lbl_DataCR20_SampleDetail_LCh_L;
        public System.Windows.Forms.Label lbl_DataCR20_SampleDetail_LCh_h;

        public System.Windows.Forms.Label lbl_DataCR20_SampleDetail_Yxy_Y1;
        
      

        /// <summary>
        /// Title labels for the four BC10 sample values. The Ave, Min and Max title sets below
        /// repeat the same four suffixes.
        /// </summary>
        public System.Windows.Forms.Label Lbl_BC10Sample_Lab_L_Title;
        public System.Windows.Forms.Label Lbl_BC10Sample_Lab_b_Title;
        public System.Windows.Forms.Label Lbl_BC10Sample_Lab_a_Title;
        public System.Windows.Forms.Label Lbl_BC10Sample_BCU_Title;

       
        public System.Windows.Forms.Label Lbl_BC10SampleAve_Lab_L_Title;
        public System.Windows.Forms.Label Lbl_BC10SampleAve_Lab_b_Title;
        public System.Windows.Forms.Label Lbl_BC10SampleAve_Lab_a_Title;
        public System.Windows.Forms.Label Lbl_BC10SampleAve_BCU_Title;

        public System.Windows.Forms.Label Lbl_BC10SampleMin_Lab_L_Title;
        public System.Windows.Forms.Label Lbl_BC10SampleMin_Lab_b_Title;
        public System.Windows.Forms.Label Lbl_BC10SampleMin_Lab_a_Title;
        public System.Windows.Forms.Label Lbl_BC10SampleMin_BCU_Title;

        public System.Windows.Forms.Label Lbl_BC10SampleMax_Lab_L_Title;
        public System.Windows.Forms.Label Lbl_BC10SampleMax_Lab_b_Title;
        public System.Windows.Forms.Label Lbl_BC10SampleMax_Lab_a_Title;
        public System.Windows.Forms.Label Lbl_BC10SampleMax_BCU_Title;


        public System.Windows.Forms.Label lbl_DataBC10_SampleDetail_Lab_L_Title;
        public System.Windows.Forms.Label lbl_DataBC10_SampleDetail_Lab_a_Title;
        public System.Windows.Forms.Label lbl_DataBC10_SampleDetail_Lab_b_Title;
        public System.Windows.Forms.Label lbl_DataBC10_SampleDetail_BCU_Title;

        /// <summary>
        /// Another BackgroundWorker, under the same rule: its work handler must not update controls
        /// directly.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bgw_Trigger;
        public System.Windows.Forms.Panel pnl_MesSetting;

        public System.Windows.Forms.TabPage Tab_Setting;
        public System.Windows.Forms.TabPage Tab_Data_CR20;
        public System.Windows.Forms.TabPage Tab_Setting_CR20;
        public System.Windows.Forms.TabPage Tab_Setting_BC10;
        public System.Windows.Forms.TabPage Tab_Data_BC10;
        public System.Windows.Forms.Panel Pnl_BC10ColorSpectra;
        public System.Windows.Forms.RadioButton rdBtn_BC10BCULab;
        public System.Windows.Forms.RadioButton rdBtn_BC10BCU;
        public System.Windows.Forms.RadioButton rdBtn_BC10Lab;
        public System.Windows.Forms.Panel pnl_Mask;
        private BackgroundWorker bgw_MachineCheck;
        /// <summary>
        /// Three UI value and title pairs here. The UI 4 and 5 pairs and all five _Wrng labels come
        /// further down, giving five UI slots, as in the five-entry UI arrays.
        /// </summary>
        public Label Lbl_CR20Sample_UI_3_Title;
        public Label Lbl_CR20Sample_UI_3;
        public Label Lbl_CR20Sample_UI_2_Title;
        public Label Lbl_CR20Sample_UI_2;
        public Label Lbl_CR20Sample_UI_1_Title;
        public Label Lbl_CR20Sample_UI_1;
        /// <summary>
        /// CCS result labels come in BEST and SECOND pairs, each with a _Wrng companion, which
        /// matches the two-entry CCS arrays above.
        /// </summary>
        public Label Lbl_CR20Sample_CCS_SECOND_Wrng;
        public Label Lbl_CR20Sample_CCS_SECOND;
        public Label Lbl_CR20Sample_CCS_BEST_Wrng;
        public Label Lbl_CR20Sample_CCS_BEST;
        private Panel pnl_DataNum;
        private Label Lbl_CCS_DataNum;
        private Panel pnl_UISetting_Pattern;
        /// <summary>
        /// A RichTextBox for one calculation field and a plain TextBox for the other. A RichTextBox
        /// can format ranges of text, while a TextBox formats only the whole control.
        /// </summary>
        private RichTextBox TxtBx_UISetting_ClassCalc;
        private TextBox TxtBx_UISetting_IndexCalc;
        public Label Lbl_sample_CCS_SECOND;
        public Label Lbl_sample_CCS_SECOND_Wrng;
        public Label Lbl_sample_CCS_BEST;
        public Label Lbl_sample_CCS_BEST_Wrng;
        private Panel pnl_DataCR20_SampleDetail_UI;
        public Label Lbl_Sample_UI_1_Name;
        public Label Lbl_Sample_UI_2_Name;
        public Label Lbl_Sample_UI_3_Name;
        private Label label9;
        public Label Lbl_Sample_UI_1;
        public Label Lbl_Sample_UI_2;
        public Label Lbl_Sample_UI_3;
        public TabPage Tab_CCS_Setting_CR20;
        public TabPage Tab_UI_Setting_CR20;
        public Label Lbl_WhiteCalibration;
        public Label Lbl_WhiteCalibrationCount;
        public Panel Pnl_WhiteCalibration;
        private Button btnDateTime;
        public Label Lbl_DataList_SampleTime;
        public Label Lbl_DataList_Target_ColorMode;
        private Panel Pnl_SampleData;
        private Label label8;
        /// <summary>
        /// SelectedIndex is -1 when nothing is selected, so code that reads the selection must
        /// handle that value.
        /// </summary>
        public ComboBox comboBox_CR20ColorSpectra;
        public Panel Pnl_CR20ColorSpectra;
        private Label label6;
        private Label label11;
        public Label lbl_Env;
        public RadioButton Rbtn_LEDOn;
        private Panel panel6;

        public Label Lbl_DL_Target_blank;

        private Panel panel7;
        private Panel panel9;
        private Panel panel8;
        private Panel panel10;
        private Panel pnl_Menu_CR20;
        private Panel panel14;
        private Panel panel15;
        private Panel panel13;
        private Panel panel12;
        private Panel panel11;
        private Panel panel17;
        private Label label26;
        public Label lbl_Mask;
        public Label lbl_UserSetting;
        public Label lbl_Limit;
        public Label lbl_Averaging;
        public Label lbl_ColorMode;

        /// <summary>
        /// Radio buttons in one container form a single exclusive group. The LED, buzzer and
        /// auto-power-off sets each need their own parent to stay independent of one another.
        /// </summary>
        public RadioButton rdBtnLEDOn10sec;
        public RadioButton rdBtnLEDOff;

        public RadioButton rdBtnBuzzerOn;
        public RadioButton rdBtnBuzzerOff;

        public RadioButton rdBtnAutoPowerOff60Min;
        public RadioButton rdBtnAutoPowerOff30Min;
        public RadioButton rdBtnAutoPowerOffNone;
        public RadioButton rdBtnAutoPowerOff10Min;

        public CheckBox chkBx_data_save;

        public Label lbl_Save;
        public Label lbl_DateSetting;
        public Label lbl_Date;
        public Label lbl_Buzzer;
        public Label lbl_OtherEnvironment;
        public Label lbl_Time;
        public Label lbl_Led;
        public Label lbl_AutoOff;
        public Label lbl_Menu_AutoOff;
        public Label lbl_Menu_Preset;
        public Label lbl_Menu_Mask;
        public Label lbl_Menu_Tol;
        public Label lbl_Menu_Ave;
        /// <summary>
        /// SetClock and GetClock are radio buttons, so under a shared parent, checking one clears
        /// the other.
        /// </summary>
        public RadioButton rdBtn_SetClock;
        public RadioButton rdBtn_GetClock;
        public Button btnDataTransfer;
        public Button btnAllDelete;
        public Button btnTargetDelete;
        public Button btnSampleDelete;
        public Label lbl_SampleData;
        public Label lbl_TargetList;
        public Label lbl_DataList_Mask_title;
        public Label lbl_DataList_Preset_title;
        public Label lbl_DataList_Ave_title;
        public Label lbl_DataList_ColorMode_title;
        public Button btn_ListCopy;
        public Label lbl_DataList_Target_ColorMode_title;
        private Panel panel16;
        private Panel Pnl_CR20Measure;
        private Panel Pnl_CR20MeasureButton;
        private Label label3;
        private Label label5;
        private Label label4;
        private Label label27;
        private Label label1;
        private Label label28;
        private Panel Pnl_CR20TargetDelete;
        public Label label15;
        private Panel panel18;
        private Panel panel5;
        public Label Lbl_DataList_CR20_SampleTime;
        public Label lbl_DataSaveList;
        public Label lbl_Menu;
        private Label label13;
        public Button BtnExit;
        private Panel pnl_MesInfo;
        public Label lbl_BC10MesAve_Title;
        public Label lbl_BC10MesMin_Title;
        public Label lbl_BC10MesMax_Title;
        /// <summary>
        /// Public TabControl. Its pages can show images from ImageList_Tab by index or key once
        /// that list is assigned to the control's ImageList.
        /// </summary>
        public TabControl Tab_Control;
        public ImageList ImageList_Tab;
        public Button btnDataDisp;
        public Label Lbl_DataList_AllTimes;
        private BackgroundWorker bgw_datalist;
        private TabPage Tab_Mes;
        private Panel pnl_Remote;
        public Label Lbl_FolderDialogBuffer;
        private Label label21;
        private Label label22;
        private Label label23;
        private Label label24;
        private Label label25;
        private Label label20;
        private Label label19;
        private Label label17;
        private Label label16;
        private Label label14;
        public Label lblToleranceDHRef;
        public Label lblToleranceDCRef;
        private Panel pnl_Mes;
        public CheckBox ckb_Trigger;
        private Panel Pnl_MeasureButton;
        public Button btnMesCal;
        public Button btnMeasure;
        public Button btnAverageRetry_Trigger;
        public Panel Pnl_Average;
        public Label lblAverage_Count;
        public Label lblAverage_Title;
        private Panel Pnl_CR10ColorSpectra;
        public RadioButton rdBtn_CR10LCh;
        public RadioButton rdBtn_CR10Lab;
        public Label lbl_ColorSpectra;
        public Button btnAverageRetry;
        private Panel pnl_TargetCall;
        public Button btn_TargetSave_Trigger;
        public Button btnReloadLatestTarget;
        public Button btn_TargetSave;
        public Button btnRefleshTarget;
        public Label lbl_DataSave;
        public Label lbl_DH;
        public Label lbl_DC;
        public Label lbl_Db;
        public Label Lbl_SampleDH;
        public Label Lbl_SampleDC;
        public Label lbl_Da;
        public Label lbl_DL;
        public Label lbl_h;
        public Label lbl_C;
        public Label lbl_b;

        public Label Lbl_Targetb;


        public Label Lbl_TargetC;
        public Label lbl_a;
        public Label lbl_L;
        public Label lbl_DE;
        public Label lblToleranceDbRef;
        public Label lblToleranceDaRef;
        public Label lblToleranceDERef;
        public Label lblToleranceDLRef;
        public Label Lbl_SampleDE;
        public Label Lbl_SampleDb;
        public Panel PnlSampleTop;
        public Label lbl_MesSample_Title;
        public Label LblSampleTimeStamp;
        
        public Label Lbl_Targeth;
        public Label Lbl_SampleDa;
        public Label Lbl_SampleDL;
        private Panel PnlTargetTop;
        private Panel Pnl_TargetMask;
        public Label LblTargetMask;
        public Label lbl_MesTarget_Title;
        public Label lbl_MesTargetMask;
        public Label LblTargetTimeStamp;
        private Panel pnl_DataSave;
        public Label lblFileSaveFolderPath;
        /// <summary>
        /// Enable and Disable radio buttons for file saving. Under a shared parent, a user click
        /// leaves exactly one of them checked.
        /// </summary>
        public RadioButton rdBtnFileSaveEnable;
        public RadioButton rdBtnFileSaveDisable;
        public Label lbl_SavePoint;
        private Button btnFileSaveFolder;
        public Label Lbl_Targeta;
        public Label Lbl_TargetL;
        public Button btnAverageReset_Trigger;
        public Button btnAverageReset;
        private Panel pnl_ColorMode;
        private RadioButton rdBtn_Tolerance_LCh;
        public RadioButton rdBtn_Tolerance_Lab;
        private Panel pnl_Ave;
        public RadioButton rdBtn_Ave_Enable;
        public RadioButton rdBtn_Ave_Disable;
        /// <summary>
        /// The averaging count arrives as text, so it must be parsed and range-checked before use
        /// as a number.
        /// </summary>
        public TextBox txtBxAveNumber;
        public Label lblAveNumber;
        private Panel pnl_ToleranceDE;
        public TextBox txtBxToleranceDE;
        private Label lblToleranceDE;
        /// <summary>
        /// DE tolerance check box, declared apart from the DL, Da, Db, DC and DH set but with the
        /// same public access.
        /// </summary>
        public CheckBox Checkbox_ToleranceDE;
        private Label label2;
        private Label label7;
        public Label Lbl_SerialAndFWVer;
        /// <summary>
        /// Qualified like TimWhiteCal to avoid the clash with System.Threading.Timer. Tick fires on
        /// the UI thread while Enabled is true.
        /// </summary>
        private System.Windows.Forms.Timer TimSplashEnd;
        public Label lbl_MesTargetMask_CR20;
        private Panel Pnl_SampleTab;
        /// <summary>
        /// The Average and LatestMeas choices form one exclusive group when they share a parent.
        /// </summary>
        public RadioButton rdBtn_Average;
        public RadioButton rdBtn_LatestMeas;
        private Label label10;

        public Label Lbl_CR20Sample_Lab;

        public Label Lbl_CR20Sample_WTY;

        public Label Lbl_CR20Sample_XYZ;

        public Label Lbl_CR20Sample_LCh;

        public Label Lbl_CR20Sample_HVC;

        public Label Lbl_CR20Sample_Yxy;

        private Panel panel19;
        private Panel panel20;
        public Label lbl_MesTargetMask_BC10;
        public Label lbl_MesTargetMaskMin_BC10;
        public Label lbl_MesTargetMaskMax_BC10;
        public Label Lbl_DataList_BC10_SampleTime;
        

        private Panel pnl_LegacyMode;
        private Panel panel22;
        private Panel panel25;
        private Panel panel24;
        private Label label29;
        private Label label12;
        private Label label30;
        public Label label31;
        private Panel panel3;
        private Panel panel2;
        private Label label32;
        public Button btn_AveSave;



        private Panel pnl_CR20Sample;
 
        private Panel pnl_Sample_UI;
        public Label Lbl_CR20Sample_UI;
        public Label Lbl_CR20Sample_CCS_SECOND_Title;
        public Label Lbl_CR20Sample_CCS_BEST_Title;
        private Panel panel26;
        public Label lbl_CR20Mes_CCS_DataBase;
        public Label lbl_CR20Mes_CCS_DataBase_Title;
        public Label Lbl_sample_CCS_SECOND_Title;
        public Label Lbl_sample_CCS_BEST_Title;
        private Panel panel27;
        public Label Lbl_DataList_CCS_DataBase;
        public Label Lbl_DataList_CCS_DataBase_Title;
        private Label label33;
        private Label label34;
        /// <summary>
        /// BackgroundWorker for CCS work. Its DoWork handler must leave controls alone, while its
        /// completion event can update them.
        /// </summary>
        private BackgroundWorker bgw_ccs;
        private Label lbl_DataBase_Name_Editing;
        public Label lbl_DataBase_Mgr;
        public Label Lbl_CCS_DataIO;
        public Button btnCCS_DataInput_Trigger;
        public Button btnCCS_DataOutput_Trigger;
        public Label lbl_ColorCartDB;
        public Label Lbl_ExternalReferenceData;
        public Label Lbl_DataNum;
        public Label Lbl_DataList;
        public Button btnInsertRow;
        public Button btnRemoveRow;
        public Button btnReadExternalDBFile_Trigger;
        public Button btnSaveColorChartDB_Trigger;
        // 20181207 FW Ver 3.6.0 Localize
        public Label Lbl_CR20Sample_CCS_SECOND_NearInfo;
        public Label Lbl_CR20Sample_CCS_BEST_NearInfo;
        private Panel panel1;

        public Label Lbl_DataList_CR20_Ave;

        private Panel panel28;

        public Label Lbl_DataList_BC10_Ave;

        // 20181207 FW Ver 3.6.0 Localize
        public Label Lbl_sample_CCS_SECOND_Near;
        public Label Lbl_sample_CCS_BEST_Near;

        // 20190307 FW Ver 4.1.0 Mes Screen Change
        private Panel pnl_Data_CCS;
        private Panel pnl_Mes_CCS;
        private Panel panel31;



        // UI Setting画面　外部リソース化 20190408
        private Panel pnl_UI_Setting_OnOff;
        private Label lbl_SettingUI_ClassNum;
        private Label label39;
        private Label label36;
        private Label lbl_SettingUI_Line2_1;
        /// <summary>
        /// Line labels run from 1 to 9 in two columns, _1 here and _2 further down, nine each, the
        /// same count as the tolerance boxes.
        /// </summary>
        private Label lbl_SettingUI_Line1_1;
        private Label lbl_SettingUI_Line9_1;
        private Label lbl_SettingUI_Line8_1;
        private Label lbl_SettingUI_Line7_1;
        private Label lbl_SettingUI_Line6_1;
        private Label lbl_SettingUI_Line5_1;
        private Label lbl_SettingUI_Line4_1;
        private Label lbl_SettingUI_Line3_1;
        /// <summary>
        /// Editing markers: ten for labels and nine for tolerances, the same counts as the
        /// txbx_SettingUI_Lbl and txbx_SettingUI_Tol boxes.
        /// </summary>
        private Label lbl_SettingUI_Tol_Editting_1;
        private Label lbl_SettingUI_Lbl_Editting_10;
        private Label lbl_SettingUI_Lbl_Editting_9;
        private Label lbl_SettingUI_Lbl_Editting_8;
        private Label lbl_SettingUI_Lbl_Editting_7;
        private Label lbl_SettingUI_Lbl_Editting_6;
        private Label lbl_SettingUI_Lbl_Editting_5;
        private Label lbl_SettingUI_Lbl_Editting_4;
        private Label lbl_SettingUI_Lbl_Editting_3;
        private Label lbl_SettingUI_Lbl_Editting_2;
        private Label lbl_SettingUI_Lbl_Editting_1;
        private Label lbl_SettingUI_Tol_Editting_9;
        private Label lbl_SettingUI_Tol_Editting_8;
        private Label lbl_SettingUI_Tol_Editting_7;
        private Label lbl_SettingUI_Tol_Editting_6;
        private Label lbl_SettingUI_Tol_Editting_5;
        private Label lbl_SettingUI_Tol_Editting_4;
        private Label lbl_SettingUI_Tol_Editting_3;
        private Label lbl_SettingUI_Tol_Editting_2;
        public Label Lbl_UISetting_PatternSetting;
        /// <summary>
        /// Pattern radio buttons 1 to 3 here; 4 and 5 are declared further down. The five choices
        /// match the five UI slots.
        /// </summary>
        public RadioButton rdBtn_UISetting_Pattern1;
        public Label lbl_SettingUI_Setting;
        public RadioButton rdBtn_UISetting_Pattern3;
        public RadioButton rdBtn_UISetting_Pattern2;
        public Label Lbl_Index_Name;
        public Label Lbl_Index_Formula;
        public Label lbl_SettingUI_Class;
        public Label lbl_SettingUI_ClassNumTitle;

        public Label lbl_SettingUI_Label;
        public Label lbl_SettingUI_Tolerance;
        public Button btn_UISetting_AllClear;
        public Button btn_UISetting_InputTrigger;
        public Button btn_UISetting_OutPutTrigger;
        private Label lbl_SettingUI_IndexFormula_Editting;
        public Label lbl_SettingUI_IndexName_Editting;
        public Label lbl_SettingUI_Setting_Editting;
        private Panel pnl_SettingUI_Element;
        public RadioButton rdBtn_UISetting_Pattern5;
        public RadioButton rdBtn_UISetting_Pattern4;
        public Label Lbl_CR20Sample_UI_5_Title;
        public Label Lbl_CR20Sample_UI_4_Title;
        public Label Lbl_CR20Sample_UI_4;
        public Label Lbl_CR20Sample_UI_5;
        public Label Lbl_CR20Sample_UI_5_Wrng;
        public Label Lbl_CR20Sample_UI_4_Wrng;
        public Label Lbl_CR20Sample_UI_3_Wrng;
        public Label Lbl_CR20Sample_UI_2_Wrng;
        public Label Lbl_CR20Sample_UI_1_Wrng;
        public Label Lbl_Sample_UI_5_Wrng;
        public Label Lbl_Sample_UI_4_Wrng;
        public Label Lbl_Sample_UI_3_Wrng;
        public Label Lbl_Sample_UI_2_Wrng;
        public Label Lbl_Sample_UI_1_Wrng;
        public Label Lbl_Sample_UI_5_Name;
        public Label Lbl_Sample_UI_5;
        public Label Lbl_Sample_UI_4_Name;
        public Label Lbl_Sample_UI_4;
        public RadioButton rdBtn_UISetting_Disable;
        public RadioButton rdBtn_UISetting_Enable;
        /// <summary>
        /// Public text box for the database name. The constant named for that cap,
        /// CCS_DATABASE_NAME_MAX, is 10.
        /// </summary>
        public TextBox txbx_DataBase_Name;
        private TextBox TxBx_UISetting_IndexName;
        private TextBox txbx_SettingUI_Tol_1;
        private TextBox txbx_SettingUI_Tol_2;
        private TextBox txbx_SettingUI_Tol_3;
        private TextBox txbx_SettingUI_Tol_4;
        private TextBox txbx_SettingUI_Tol_5;
        private TextBox txbx_SettingUI_Tol_6;
        private TextBox txbx_SettingUI_Tol_7;
        private TextBox txbx_SettingUI_Tol_8;
        private TextBox txbx_SettingUI_Tol_9;
        private TextBox txbx_SettingUI_Lbl_1;
        private TextBox txbx_SettingUI_Lbl_2;
        private TextBox txbx_SettingUI_Lbl_3;
        private TextBox txbx_SettingUI_Lbl_4;
        private TextBox txbx_SettingUI_Lbl_5;
        private TextBox txbx_SettingUI_Lbl_6;
        private TextBox txbx_SettingUI_Lbl_7;
        private TextBox txbx_SettingUI_Lbl_8;
        private TextBox txbx_SettingUI_Lbl_9;
        private TextBox txbx_SettingUI_Lbl_10;

        private Panel lbl_BC10Mes_Title;
        private Panel panel21;

        public Label Lbl_DataList_BC10_LegacyMode;
        public Label Lbl_DataList_LegacyMode_Title;

        private Panel pnl_DataList_BC10_LegacyMode;

        private Label lbl_SettingUI_Line1_2;
        private Label lbl_SettingUI_Line2_2;
        private Label lbl_SettingUI_Line3_2;
        private Label lbl_SettingUI_Line4_2;
        private Label lbl_SettingUI_Line5_2;
        private Label lbl_SettingUI_Line6_2;
        private Label lbl_SettingUI_Line7_2;
        private Label lbl_SettingUI_Line8_2;
        private Label lbl_SettingUI_Line9_2;

        // Label used in main body
        private Label Lbl_CCS_Setting_PC;
        public Label Lbl_CCS_Setting_PCApp_2;
        public Label Lbl_CCS_Setting_PCApp_1;
        public Label Lbl_CCS_Setting_Inst;
        private Label lbl_Mes_Separator;

        // Label referenced only within program
        public Label Lbl_Data_Lab_Title;
        public Label lbl_LegcyMode_Title;
        /// <summary>
        /// ON and OFF radio buttons. Under a shared parent, exactly one stays checked after a
        /// click.
        /// </summary>
        public RadioButton rdBn_LegacyMode_ON;
        public RadioButton rdBn_LegacyMode_OFF;
        public Label lbl_BC10MesLegacyMode_Title;
        public Button btnDBListClear; // 2020/01/08 FW ver 5.0.0 Cleaer button is added

        #endregion


        #region MainForm member variables

        /// <summary>
        /// Starts at the enum member whose value is 0, the default for any enum field.
        /// </summary>
        public BGW_DISPLIST_RESULT_TYPE Add_Folder_Update_Flg;      // 附加型：アプリ、フォルダ選択開始、表示処理終了待ちフラグ
        /// <summary>
        /// Private list controllers and the progress dialog, all null until assigned.
        /// </summary>
        private IndexDataListControl IndexDataListCtrl;
        private DataListIf DataListCtrl;
        private ProgressDialog ProgressDialogInst;

        /// <summary>
        /// Plain bool flags, not volatile, unlike IsDataSaveFolderSetting and IstriggerAveSaving
        /// below. All start false.
        /// </summary>
        public bool Target_List_Update_Flg;                         // 附加型：アプリ、ターゲットリスト表示型
        public bool Sample_List_Update_Flg;                         // 附加型：アプリ、ｻﾝﾌﾟﾙﾘｽﾄ表示型
        public bool Target_List_Selecting_Flg;                      // 附加型：アプリ、ﾀｰｹﾞｯﾄﾘｽﾄ選択中フラグ
        public bool Sample_List_Selecting_Flg;                      // 附加型：アプリ、ｻﾝﾌﾟﾙﾘｽﾄ選択中フラグ
        public CLEAR_TYPE List_Clear_Request_Flg;                   // 附加型：アプリ、ﾃﾞｰﾀﾘｽﾄ選択ボタンが押されてる(０：クリアなし　１：ターゲットクリア　２：ターゲットクリア　３：全クリア）
        /// <summary>
        /// volatile makes each read see the latest write from any thread and stops the value being
        /// cached, which matters when a BackgroundWorker thread and the UI thread both use the
        /// flag. It does not make a test followed by a set atomic.
        /// </summary>
        private volatile bool IsDataSaveFolderSetting;              // 機能型：アプリ、中間：アプリ、出力フォルダ指示実行中フラグ
        /// <summary>
        /// The DialogResult fields start as DialogResult.None, whose value is 0, until a result is
        /// stored.
        /// </summary>
        public DialogResult BgwOverwriteResult;                     // 機能型：アプリ、中間：アプリ、上書き存在確認処理結果
        public DialogResult BgwFileWriteResult;                     // 機能型：アプリ、中間：アプリ、ファイル保存処理結果
        public DialogResult BgwFolderWriteResult;                   // 機能型：アプリ、中間：アプリ、フォルダ作成処理結果
        /// <summary>
        /// Also volatile, so reads are fresh, but a check followed by an update is still two
        /// separate steps.
        /// </summary>
        private volatile bool IstriggerAveSaving;                    // 機能型：中間：アプリ、トリガー保存処理中フラグ
        public bool bRepeatOption;                                  // 機能型：アプリ、繰り返し測定処理中フラグ
        /// <summary>
        /// Because this is a uint, decrementing it below zero wraps to 4294967295 in unchecked code
        /// instead of going negative. Its partner limit, TIM_CHARGE_TIMEOUT, is 20.
        /// </summary>
        public uint TimChargeCount;                                 // 機能型：アプリ、充電タイムアウトカウタ[sec]

        /// <summary>
        /// Private MesCtrlIf reference, null until assigned and reachable only from inside the
        /// form.
        /// </summary>
        private MesCtrlIf MesCtrl;
        #endregion


    }
}
