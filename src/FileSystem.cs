/*
 * Base class for file input and output of colour measurement data. Each instance holds the main
 * form and its own IoFile, and subclasses override the two name-building methods and read the
 * protected static tables. The tables tie CSV_COLOR_MODE, which splits the white-index group into
 * WI, Tint and YI, back to the single COLOR_MODE, the identification variation and the
 * measurement-data colour type. They also give the text for each mode. All tables and strings are
 * static, so every subclass and instance reads the same copy.
 */
using System;
using System.Collections.Generic;

namespace ObsaNo
{
    //---------------------------------------------
    // クラス  : IO処理を取り扱うクラス
    //---------------------------------------------
    public abstract class FileSystem
    {
        /// <summary>
        /// Seven fixed title strings, each starting with a hyphen and differing only in the word
        /// after it.
        /// </summary>
        protected const string UI_RegTitle = "-Register";
        protected const string UI_OnOffTitle = "-OnOff";
        protected const string UI_NaTitle = "-Name";
        protected const string UI_EqTitle = "-Equation";
        protected const string UI_CfTitle = "-Classification";
        protected const string UI_RVTitle = "-Result-Value";
        protected const string UI_RCTitle = "-Result-Classified";

        public MainForm main_form;              // メインフォーム
        public IoFile io_file { get; set; }     // ファイル操作
        public String curr_PC_path;

        /// <summary>
        /// Both constructors do the same work: they store the form and create a new IoFile. Two
        /// FileSystem objects therefore never share one IoFile.
        /// </summary>
        public FileSystem(MainForm main_form_, MesDataControl mes_data_ctrl_)
        {
            main_form = main_form_;

            io_file = new IoFile();
        }


        public FileSystem(MainForm main_form_, ViewDataCtrl view_data_ctrl_)
        {
            main_form = main_form_;

            io_file = new IoFile();
        }

        /// <summary>
        /// The base version leaves foldername as the caller passed it and reports true, so a
        /// subclass must override this for a real name.
        /// </summary>
        public virtual Boolean FolderWriteNameCreate(ref string foldername, String PC_path, DateTime data_time, UInt32 sub_folder)
        {
            return true;
        }

        /// <summary>
        /// As with the folder version, the base returns true and does not change filename.
        /// </summary>
        public virtual Boolean FileWriteNameCreate(ref string filename, FileWriteType type, String PC_path, DateTime data_time)
        {
            return true;
        }

        /// <summary>
        /// UI and UI_2 both give "USER INDEX", so the text alone does not tell these two modes
        /// apart.
        /// </summary>
        protected static Dictionary<COLOR_MODE, String> ColorModeStr = new Dictionary<COLOR_MODE, string>()
    {
        {COLOR_MODE.Lab, "L*a*b*" },
        {COLOR_MODE.LCh, "L*C*h" },
        {COLOR_MODE.Yxy, "Yxy" },
        {COLOR_MODE.XYZ, "XYZ" },
        {COLOR_MODE.HVC, "HVC" },
        {COLOR_MODE.WTY, "WI Tint YI" },
        {COLOR_MODE.UI, "USER INDEX" },
        {COLOR_MODE.CCS, "CCS" },
        {COLOR_MODE.BCU_Lab, "BCU L*a*b*" },
        {COLOR_MODE.BCU, "BCU" },
        {COLOR_MODE.UI_2, "USER INDEX" },
        {COLOR_MODE.NONE, "---" }
    };

        protected static String LegacyStr = "(Legacy)";

        /// <summary>
        /// Values count up from Lab = 0, so Tint is 6, UI is 8 and NONE is 12. LAST is 13, which
        /// equals the number of modes before it, and it has no entry in any table here.
        /// </summary>
        protected enum CSV_COLOR_MODE
        {
            Lab = 0,
            LCh,
            Yxy,
            XYZ,
            HVC,
            WI,
            Tint,
            YI,
            UI,
            CCS,
            BCU_Lab,
            BCU,
            NONE,
            LAST
        }
        /// <summary>
        /// WI, Tint and YI all map to COLOR_MODE.WTY. Going back from COLOR_MODE to a CSV mode is
        /// therefore one-to-many, and the three cannot be told apart from COLOR_MODE alone.
        /// </summary>
        protected static Dictionary<CSV_COLOR_MODE, COLOR_MODE> CsvColorModeToColorMode = new Dictionary<CSV_COLOR_MODE, COLOR_MODE>()
    {
        { CSV_COLOR_MODE.Lab, COLOR_MODE.Lab },
        { CSV_COLOR_MODE.LCh, COLOR_MODE.LCh },
        { CSV_COLOR_MODE.Yxy, COLOR_MODE.Yxy },
        { CSV_COLOR_MODE.XYZ, COLOR_MODE.XYZ },
        { CSV_COLOR_MODE.HVC, COLOR_MODE.HVC },
        { CSV_COLOR_MODE.WI,  COLOR_MODE.WTY },
        { CSV_COLOR_MODE.Tint,COLOR_MODE.WTY },
        { CSV_COLOR_MODE.YI,  COLOR_MODE.WTY },
        { CSV_COLOR_MODE.UI,  COLOR_MODE.UI },
        { CSV_COLOR_MODE.CCS, COLOR_MODE.CCS },
        { CSV_COLOR_MODE.BCU_Lab, COLOR_MODE.BCU_Lab },
        { CSV_COLOR_MODE.BCU, COLOR_MODE.BCU },
        { CSV_COLOR_MODE.NONE,COLOR_MODE.NONE }
    };

        /// <summary>
        /// WI, Tint and YI merge here too. BCU_Lab and BCU also both give VAR_BCU, even though
        /// COLOR_MODE keeps them apart.
        /// </summary>
        protected static Dictionary<CSV_COLOR_MODE, Identification.VARIATION> CsvColorModeToVri =
new Dictionary<CSV_COLOR_MODE, Identification.VARIATION>(){
        { CSV_COLOR_MODE.Lab, Identification.VARIATION.VAR_LAB },
        { CSV_COLOR_MODE.LCh, Identification.VARIATION.VAR_LCH },
        { CSV_COLOR_MODE.Yxy, Identification.VARIATION.VAR_YXY },
        { CSV_COLOR_MODE.XYZ, Identification.VARIATION.VAR_XYZ },
        { CSV_COLOR_MODE.HVC, Identification.VARIATION.VAR_HVC },
        { CSV_COLOR_MODE.WI,  Identification.VARIATION.VAR_WI_TINT_YI },
        { CSV_COLOR_MODE.Tint,Identification.VARIATION.VAR_WI_TINT_YI },
        { CSV_COLOR_MODE.YI,  Identification.VARIATION.VAR_WI_TINT_YI },
        { CSV_COLOR_MODE.UI,  Identification.VARIATION.VAR_USER_INDEX },
        { CSV_COLOR_MODE.CCS, Identification.VARIATION.VAR_CCS },
        { CSV_COLOR_MODE.BCU_Lab, Identification.VARIATION.VAR_BCU },
        { CSV_COLOR_MODE.BCU, Identification.VARIATION.VAR_BCU },
        { CSV_COLOR_MODE.NONE,Identification.VARIATION.VAR_NONE }
    };

        /// <summary>
        /// Unlike ColorModeStr, WI, Tint and YI each get their own text. NONE is four dashes here
        /// rather than the three used there.
        /// </summary>
        protected static Dictionary<CSV_COLOR_MODE, String> CsvColorModeStr = new Dictionary<CSV_COLOR_MODE, string>()
    {
        { CSV_COLOR_MODE.Lab, "L*a*b*" },
        { CSV_COLOR_MODE.LCh, "L*C*h" },
        { CSV_COLOR_MODE.Yxy, "Yxy" },
        { CSV_COLOR_MODE.XYZ, "XYZ" },
        { CSV_COLOR_MODE.HVC, "HVC" },
        { CSV_COLOR_MODE.WI, "WI" },
        { CSV_COLOR_MODE.Tint,"Tint" },
        { CSV_COLOR_MODE.YI,  "YI" },
        { CSV_COLOR_MODE.UI,  "User-Index" },
        { CSV_COLOR_MODE.CCS, "CCS" },
        { CSV_COLOR_MODE.BCU_Lab, "BCU L*a*b*" },
        { CSV_COLOR_MODE.BCU, "BCU" },
        { CSV_COLOR_MODE.NONE, "----" },
    };

        // Crxと紐付けるときはENUM値からテーブル変換する
        protected static Dictionary<CSV_COLOR_MODE, MesDataBase.COLOR_TYPE_CR20> CsvColorModeToColorType = new Dictionary<CSV_COLOR_MODE, MesDataBase.COLOR_TYPE_CR20>()
        {
            {CSV_COLOR_MODE.Lab,    MesDataBase.COLOR_TYPE_CR20.Lab_L },
            {CSV_COLOR_MODE.LCh,    MesDataBase.COLOR_TYPE_CR20.LCh_L },
            {CSV_COLOR_MODE.Yxy,    MesDataBase.COLOR_TYPE_CR20.Yxy_Y },
            {CSV_COLOR_MODE.XYZ,    MesDataBase.COLOR_TYPE_CR20.XYZ_X },
            {CSV_COLOR_MODE.HVC,    MesDataBase.COLOR_TYPE_CR20.HVC_H },
            {CSV_COLOR_MODE.WI,     MesDataBase.COLOR_TYPE_CR20.WTY_W },
            {CSV_COLOR_MODE.Tint,   MesDataBase.COLOR_TYPE_CR20.WTY_T },
            {CSV_COLOR_MODE.YI,     MesDataBase.COLOR_TYPE_CR20.WTY_Y },
            {CSV_COLOR_MODE.UI,     MesDataBase.COLOR_TYPE_CR20.UI_1_NAME },
            {CSV_COLOR_MODE.CCS,    MesDataBase.COLOR_TYPE_CR20.CCS_BEST }
        };

        /// <summary>
        /// These are the three fixed CCS title strings: the database name, the best match and the
        /// secondary match.
        /// </summary>
        protected static String CCS_DBNameTitle = "CCS-DB-Name";
        protected static String CCS_BestTitle = "Best-Match-Color";
        protected static String CCS_SecondTitle = "Secondary-Match-Color";

        /// <summary>
        /// FILE_WRITE_NONE is 0 and the rest follow in order, so FILE_WRITE_TARGET is 1 and
        /// FILE_WRITE_ABSO_AVE is 7.
        /// </summary>
        public enum FileWriteType
        {
            FILE_WRITE_NONE = 0,
            FILE_WRITE_TARGET,                          // Target Data file.
            FILE_WRITE_MES,                             // Meas Data file.
            FILE_WRITE_INSPECT,                         // Inspection Result Data file.
            FILE_WRITE_AVE_INSPECT,                     // Inspection Result Average Data file.
            FILE_WRITE_CONDITION,                       // Test Condition file.
            FILE_WRITE_ABSO,                            // Target Absorption file
            FILE_WRITE_ABSO_AVE,                        // Target Absorption Average file
        }

        /// <summary>
        /// Indexed by 0 or 1: 0 gives "None" and 1 gives "Registered". Any other index throws
        /// IndexOutOfRangeException.
        /// </summary>
        protected static String[] UI_Reg = new String[]{"None",   "Registered"};
        /// <summary>
        /// Same two-entry rule: 0 gives "Off" and 1 gives "On".
        /// </summary>
        protected static String[] UI_OnOff = new String[] { "Off", "On" };

    }
}
