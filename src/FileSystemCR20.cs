/*
 * Builds one CSV record of the current measurement and saves it under a folder for the serial
 * number and day. FileSystemMesWriteAbsoCR20 is the entry point: it checks the save-enable radio
 * button, calls FileSystemMesWrite, and shows an error popup if that returns false.
 * FileSystemMesWrite picks one timestamp and uses it for both the path and the Date header. It
 * gets the path from FileWriteNameCreate, which calls FolderWriteNameCreate and asks io_file to
 * make the folder. It then appends header rows and data rows to a single string and writes it
 * through io_file. All content comes from main_form settings and from mes_data_ctrl_cr20, so the
 * MES-data constructor must have been used.
 */
using System;
using System.Windows.Forms;
using System.IO;

using static ObsaNo.UserIndex;

namespace ObsaNo
{
    /// <summary>
    /// CM3500d/CM25cM専用開発
    /// CSVファイル出力に関する処理
    /// </summary>
    public class FileSystemCR20 : FileSystem
    {
        //MESデータ制御
        private MesDataCtrlCR20 mes_data_ctrl_cr20;

        /// <summary>
        /// コンストラクタ(MESデータ)
        /// </summary>
        /// <param name="main_form"></param>
        /// <param name="mes_data_ctrl_"></param>
        public FileSystemCR20(MainForm main_form_, MesDataCtrlCR20 mes_data_ctrl_)
            : base(main_form_, mes_data_ctrl_)
        {
            // The MES write path reads this field. Only this constructor fills it; the view-data
            // constructor leaves it at its default.
            mes_data_ctrl_cr20 = mes_data_ctrl_;
        }

        /// <summary>
        /// コンストラクタ(ビューデータ)
        /// </summary>
        /// <param name="main_form"></param>
        /// <param name="mes_data_ctrl_"></param>
        public FileSystemCR20(MainForm main_form_, ViewDataCtrlCR20 view_data_ctrl_)
            : base(main_form_, view_data_ctrl_)
        {

        }

        /// <summary>
        /// CSVファイル(区別無し(平均あり)・絶対値) 書込み
        /// </summary>
        /// <returns></returns>
        public bool FileSystemMesWriteAbsoCR20(FileWriteType type)
        {
            //ファイル保存設定がNGの場合はここで終了
            if (!main_form.rdBtnFileSaveEnable.Checked)
            {
                // When saving is switched off, this counts as success, so the caller sees true and
                // no error popup is shown.
                return true;
            }

            //書込み実行
            if (!FileSystemMesWrite(type))
            {
                // Every failure below (path build, folder creation, write) ends in this one
                // FILE_SAVE_ERR popup; the inner method does not say which step failed.
                main_form.popupMsgInst.poupMsg(
                    PopupMsg.msgType.FILE_SAVE_ERR
                    , MessageBoxButtons.OK
                    , MessageBoxIcon.Error
                    , "");
                return false;
            }
            return true;
        }

        /// <summary>
        /// CSVファイル 書込み
        /// </summary>
        /// <returns></returns>
        public bool FileSystemMesWrite(FileWriteType type)
        {
            // Only the result of io_file.FileWrite reaches this variable; the early exits return
            // their own values.
            bool ret = false;

            //データ保存先
            string file_path = "";

            // This default value is always replaced by one of the two branches below.
            DateTime file_dt = new DateTime();

            //平均値の場合は平均値保存時の時刻、それ以外は現時刻
            if (type == FileWriteType.FILE_WRITE_ABSO_AVE)
            {
                // Averaged output uses the time the average was saved, so the folder, the file
                // name and the Date row all show that moment. The same file_dt goes to both the
                // name builder and the header builder, so they always match.
                file_dt = mes_data_ctrl_cr20.AveSave_Time;
            }
            else
            {
                file_dt = mes_data_ctrl_cr20.MesDate;
            }

            //CSV保存先・ファイル名生成
            if (!FileWriteNameCreate(ref file_path, type, main_form.lblFileSaveFolderPath.Text, file_dt))
            {
                // If path creation fails, nothing has been built yet and nothing is written.
                return false;
            }

            // The header is built first and the data rows are appended to the same string, so the
            // header rows come first in the file. Both builders always return true, and their
            // results are not read here.
            string file_data = "";

            //CSVヘッダ情報生成
            FileWriteHeaderCreate(ref file_data, type,file_dt);

            //CSVデータ情報生成
            FileWriteMesCreate(ref file_data, type);

            //ファイルが存在している場合
            if (File.Exists(file_path))
            {
                // The overwrite question is asked only when a file with this exact name already
                // exists, for example a second save within the same second.
                DialogResult result = main_form.popupMsgInst.poupMsg(
                            PopupMsg.msgType.FILE_OVER_WRITE
                            , MessageBoxButtons.YesNo
                            , MessageBoxIcon.Warning
                            , "");

                //上書きしない
                if (result == DialogResult.No)
                {
                    // Declining the overwrite returns true, so the caller shows no error and the
                    // existing file stays as it was.
                    return true;
                }
            }

            //CSVファイル生成（ファイル保存）
            ret = io_file.FileWrite(file_path, file_data);

            // The caller gets the write result directly; false from here leads to the
            // FILE_SAVE_ERR popup.
            return ret;
        }

        /// <summary>
        /// SubFolderName 生成
        /// </summary>
        /// <param name="foldername"> SubFolderName格納先</param>
        /// <param name="PC_path"> フォルダ保存ディレクトリ</param>
        /// <param name="data_time"> データを保存する時刻</param>
        /// <param name="sub_folder"> SubFolderのフラグ</param>
        /// <returns></returns>
        public override bool FolderWriteNameCreate(ref string foldername, string PC_path, DateTime data_time, uint sub_folder)
        {
            // Only PC_path, the serial number and the date fields are used to build the name.
            try
            {
                // The format is PC_path, then the serial as seven zero-padded digits, then a
                // four-digit year, two-digit month and two-digit day joined without separators.
                // For example, serial 1234 becomes the folder 0001234 under PC_path.
                foldername = string.Format(
                    "{0}\\{1}\\{2:D4}{3:D2}{4:D2}"
                    ,PC_path
                    ,main_form.SerialNumber.ToString("D7")
                    ,data_time.Year
                    , data_time.Month
                    , data_time.Day);
            }
            catch
            {
                // The assignment happens only after Format returns, so on any exception foldername
                // keeps its old value and false is returned.
                return false;
            }

            return true;
        }

        /// <summary>
        /// CSVファイル名生成
        /// </summary>
        /// <param name="filename">格納先</param>
        /// <param name="type">ファイルの種類</param>
        /// <param name="PC_path"> フォルダ保存ディレクトリ</param>
        /// <param name="data_time"> データを保存する時刻</param>
        /// <returns></returns>
        public override bool FileWriteNameCreate(ref string filename,FileWriteType type ,string PC_path, DateTime data_time)
        {
            // Starts empty and is filled by FolderWriteNameCreate through ref.
            string fs_path = "";

            //パス名生成(シリアル/年月日)
            FolderWriteNameCreate(ref fs_path, PC_path, data_time, 0);
            // Only IO_FILE_FOLDER_NG stops the write; any other result from FolderWrite lets the file name
            // be built.
            if (io_file.FolderWrite(fs_path) == IoFile.IO_FILE_FOLDER_NG)
            {
                // When folder creation reports NG, filename is left unchanged and
                // FileSystemMesWrite stops before building any content.
                return false;
            }

            //データファイル名生成(時間 -> ファイル形式:csv)
            if (type == FileWriteType.FILE_WRITE_ABSO_AVE)
            { //平均保存の場合
                // Averaged saves get an _A suffix, so an averaged save and an absolute save made
                // in the same second have different names. For example, 09:05:30 gives
                // 090530_A.csv.
                filename = fs_path + string.Format(
                    "\\{0:D2}{1:D2}{2:D2}_A.csv"
                    , data_time.Hour
                    , data_time.Minute
                    , data_time.Second);
            }
            else
            {
                // Absolute saves use the bare time. For example, 09:05:30 gives 090530.csv inside
                // the day folder.
                filename = fs_path + string.Format(
                        "\\{0:D2}{1:D2}{2:D2}.csv"
                        , data_time.Hour
                        ,data_time.Minute
                        ,data_time.Second);
            }

            // The returned name is the folder path plus a backslash plus the file name.
            return true;
        }

        /// <summary>
        /// CSVヘッダ生成
        /// </summary>
        /// <param name="filedata">格納先</param>
        /// <returns></returns>
        private bool FileWriteHeaderCreate(ref string filedata, FileWriteType type, DateTime data_time)
        {
            // Each header row is a key followed by comma-separated values and CRLF, in this order:
            // Date, Serial, Variation, FirmVer, Color-Mode, Target-Mask, an optional warning row,
            // then Average.
            bool chk;
            MesDataBase.WarngInfo wi_info;
            MesDataBase.WarngInfo wa_info;

            //日付
            filedata += string.Format(
                "Date,{0:D4},{1:D2},{2:D2},{3:D2},{4:D2},{5:D2}\r\n"
                , data_time.Year
                , data_time.Month
                , data_time.Day
                , data_time.Hour
                , data_time.Minute
                , data_time.Second);

            //シリアル
            filedata += string.Format(
                "Serial,{0}\r\n"
                , main_form.SerialNumber);

            //処方
            filedata += "Variation," + TalvoVio.GetAppName() + "\r\n";

            //ファーム版
            filedata += string.Format(
                "FirmVer,{0:D1}.{1:D2}.{2:D4}\r\n"
                , main_form.FirmVerMajor
                , main_form.FirmVerMinor
                , main_form.FirmVerFree);

            //カラーモード
            if (main_form.ColorModeNum == 1)
            {
                // ColorModeStr is looked up by the current ColorMode only when ColorModeNum is 1;
                // any other count writes ---- instead.
                filedata += "Color-Mode," + FileSystem.ColorModeStr[main_form.ColorMode] + "\r\n";
            }
            else
            {
                filedata += "Color-Mode,----\r\n";
            }

            //Target Mask Mode
            if (mes_data_ctrl_cr20.TargetMaskID == main_form.MAVMaskId)
            {
                // MAV is written only when the measurement's mask ID equals main_form.MAVMaskId;
                // any other ID writes ----.
                filedata += "Target-Mask,MAV\r\n";
            }
            else
            {
                filedata += "Target-Mask,----\r\n";
            }

            // chk stays false when the variation lacks the WI/TINT bits, so only the count check
            // can then raise the warning row.
            chk = false;
            // The test below needs every bit of VAR_WI_TINT_YI to be set in main_form.Variation,
            // not just one of them.
            Identification.VARIATION change = Identification.VARIATION.VAR_WI_TINT_YI;
            //WI/TINT有りの場合、測定時警告情報確認
            if ((main_form.Variation & change) == change)
            {
                // Averaged output checks the averaged WI/TINT warning, and absolute output checks
                // the single-measurement one.
                wi_info = new MesDataBase.WarngInfo();

                if (type == FileWriteType.FILE_WRITE_ABSO_AVE)
                {
                    wi_info.type = MesDataBase.WarngInfo.CheckType.WI_TINT_AVE;
                }
                else
                {
                    wi_info.type = MesDataBase.WarngInfo.CheckType.WI_TINT;
                }
                // CheckWrngInfo gets wi_info by ref, and its result is kept for the combined test
                // below.
                chk = mes_data_ctrl_cr20.CheckWrngInfo(ref wi_info);
            }

            //測定値異常確認
            wa_info = new MesDataBase.WarngInfo();

            if (type == FileWriteType.FILE_WRITE_ABSO_AVE)
            {                
                // The count check follows the same averaged/absolute split as the WI/TINT check.
                wa_info.type = MesDataBase.WarngInfo.CheckType.COUNT_AVE;
            }
            else
            {
                wa_info.type = MesDataBase.WarngInfo.CheckType.COUNT;
            }

            //測定値異常が存在
            if (mes_data_ctrl_cr20.CheckWrngInfo(ref wa_info) || chk)
            {
                // When neither check reports a warning, this row is left out entirely, so the
                // header can have one row fewer.
                filedata += "Measured-Data-Warning,Occurred\r\n";
            }

            //平均処理設定
            if (type == FileWriteType.FILE_WRITE_ABSO_AVE)
            {
                // The stored averaging count follows YES. For example, a count of 5 gives
                // Average,YES,5.
                filedata += string.Format(
                    "Average,YES,{0}\r\n", mes_data_ctrl_cr20.AveSave_AveTimes);
            }
            else
            {
                filedata += "Average,NO\r\n";
            }

            // Always returns true.
            return true;
        }

        /// <summary>
        /// CSVデータ生成
        /// </summary>
        /// <param name="filedata">格納先</param>
        /// <returns></returns>
        private bool FileWriteMesCreate(ref string filedata, FileWriteType type)
        {
            // These delegates are chosen once, so the row-building code below is the same for
            // averaged and absolute output.
            Func<MesDataBase.COLOR_TYPE_CR20, float> GetDataFunc;
            Func<string> GetDataMunsellFunc;
            Func<UserIndex.PATTERN, UICtrl.DATA_TYPE, string> GetDataUIFunc;
            Func<CCSCtrl.CCSMainData.RANK, string> result_func;
            Func<CCSCtrl.CCSMainData.RANK, string> info_func;
            
            // This suffix is added to each measured-value title and to the UI and CCS result
            // titles. For example, Lab becomes Lab-Avg for averaged output.
            string str_ave = "";

            //書込み平均／絶対値の振り分け
            if (type == FileWriteType.FILE_WRITE_ABSO_AVE)
            {
                GetDataFunc = mes_data_ctrl_cr20.GetAveData;
                GetDataMunsellFunc = mes_data_ctrl_cr20.GetMunsellAveData;
                GetDataUIFunc = main_form.uiCtrl.mesDataUiCtrl.GetMesAveDataUI;
                result_func = main_form.ccsCtrl.mesDataCcsCtrl.GetMesAveDataCCS;
                info_func = main_form.ccsCtrl.mesDataCcsCtrl.GetAveNearInfoStrCCS;

                str_ave = "-Avg";
            }
            else
            {
                GetDataFunc = mes_data_ctrl_cr20.GetAbsoData;
                GetDataMunsellFunc = mes_data_ctrl_cr20.GetMunsellData;
                GetDataUIFunc = main_form.uiCtrl.mesDataUiCtrl.GetMesDataUI;
                result_func = main_form.ccsCtrl.mesDataCcsCtrl.GetMesDataCCS;
                info_func = main_form.ccsCtrl.mesDataCcsCtrl.GetNearInfoStrCCS;

                str_ave = "";
            }

            //測定値異常確認 Lab,XYZ等
            MesDataBase.WarngInfo wa_info = new MesDataBase.WarngInfo();
            // Both warning records get the averaged or single type that matches the output type
            // before they are checked.
            MesDataBase.WarngInfo wi_info = new MesDataBase.WarngInfo();
            if (type == FileWriteType.FILE_WRITE_ABSO_AVE)
            {
                wa_info.type = MesDataBase.WarngInfo.CheckType.COUNT_AVE;
                wi_info.type = MesDataBase.WarngInfo.CheckType.WI_TINT_AVE;
            }
            else
            {
                wa_info.type = MesDataBase.WarngInfo.CheckType.COUNT;
                wi_info.type = MesDataBase.WarngInfo.CheckType.WI_TINT;

            }

            //正しくWI/TINT測定ができなかった場合、WI/TINT以降のCSVにアスタリスクを付ける 
            string add_w_L = "\r\n";
            // Each of the three terminators ends a row. It becomes ,*\r\n to add an asterisk
            // column when its warning applies. L is used for general rows, W for WI and T for
            // Tint.
            string add_w_W = "\r\n";
            string add_w_T = "\r\n";

            // A count warning marks every row; in that case wi_info is never checked.
            if (mes_data_ctrl_cr20.CheckWrngInfo(ref wa_info))
            {   //測定データ異常はWI/TINTを含め全てアスタリスク
                add_w_L = ",*\r\n";
                add_w_W = ",*\r\n";
                add_w_T = ",*\r\n";
            }
            else if (mes_data_ctrl_cr20.CheckWrngInfo(ref wi_info))
            {   //測定データ正常、WIが異常の場合、WIのみアスタリスク
                // Index 0 of wi_info.wrng is read as the WI result and index 1 as the TINT result,
                // so each one can be marked on its own.
                if (wi_info.wrng[0] == MesDataBase.WrngType.NG) 
                {
                    add_w_W = ",*\r\n";
                }
                //測定データ正常、TINTが異常の場合、TINTのみアスタリスク
                if (wi_info.wrng[1] == MesDataBase.WrngType.NG)
                {
                    add_w_T = ",*\r\n";
                }
            }

            //測定値出力
            for (CSV_COLOR_MODE i = CSV_COLOR_MODE.Lab; i <= CSV_COLOR_MODE.YI; i++)
            {
                // The loop walks every enum value from Lab to YI, so each one needs an entry in
                // these lookup tables. A row is written only when all bits of its variation are
                // set.
                Identification.VARIATION cm_vri_tmp = FileSystem.CsvColorModeToVri[i];

                //処方が有効になっている場合 表示
                if ((main_form.Variation & cm_vri_tmp) == cm_vri_tmp)
                {
                    //ヘッダ表示文字列
                    filedata += FileSystem.CsvColorModeStr[i] + str_ave + ",";

                    // Most modes write three columns, taken from three consecutive color types
                    // starting at the mapped one. HVC, WI, Tint and YI are the special cases.
                    switch (i)
                    {
                        case CSV_COLOR_MODE.HVC:
                            // For HVC the first column is the Munsell text, and only the next two
                            // color types (offsets +1 and +2) are formatted as numbers.
                            filedata += GetDataMunsellFunc()
                                + "," + mes_data_ctrl_cr20.RalrerenUtilFtoa(
                                        MesDataBase
                                            .ColorTypeToMesPtn[FileSystem.CsvColorModeToColorType[i] + 1]
                                            ,GetDataFunc(FileSystem.CsvColorModeToColorType[i] + 1))
                                + "," + mes_data_ctrl_cr20.RalrerenUtilFtoa(
                                        MesDataBase
                                            .ColorTypeToMesPtn[FileSystem.CsvColorModeToColorType[i] + 2]
                                            ,GetDataFunc(FileSystem.CsvColorModeToColorType[i] + 2)) + add_w_L;
                            break;
                        case CSV_COLOR_MODE.WI:
                            // WI writes one value and ends with add_w_W, so only a count warning
                            // or a WI NG marks it.
                            filedata += mes_data_ctrl_cr20.RalrerenUtilFtoa(
                                           MesDataBase
                                               .ColorTypeToMesPtn[FileSystem.CsvColorModeToColorType[i]]
                                               ,GetDataFunc(FileSystem.CsvColorModeToColorType[i])) + add_w_W;
                            break;
                        case CSV_COLOR_MODE.Tint:
                            // Tint writes one value and ends with add_w_T, so only a count warning
                            // or a TINT NG marks it.
                            filedata += mes_data_ctrl_cr20.RalrerenUtilFtoa(
                                           MesDataBase
                                               .ColorTypeToMesPtn[FileSystem.CsvColorModeToColorType[i]]
                                               ,GetDataFunc(FileSystem.CsvColorModeToColorType[i])) + add_w_T;
                            break;
                        case CSV_COLOR_MODE.YI:
                            // YI writes one value but ends with add_w_L, so only a count warning
                            // marks it, not the WI/TINT results.
                            filedata += mes_data_ctrl_cr20.RalrerenUtilFtoa(
                                           MesDataBase
                                               .ColorTypeToMesPtn[FileSystem.CsvColorModeToColorType[i]]
                                               ,GetDataFunc(FileSystem.CsvColorModeToColorType[i])) + add_w_L;
                            break;
                        default:
                            // For example, a Lab row is the title, then the values at offsets 0, 1
                            // and 2, then add_w_L, giving a trailing ,* when the count check
                            // fails.
                            filedata += mes_data_ctrl_cr20.RalrerenUtilFtoa(
                                            MesDataBase
                                                .ColorTypeToMesPtn[FileSystem.CsvColorModeToColorType[i]]
                                                ,GetDataFunc(FileSystem.CsvColorModeToColorType[i]))
                                + "," + mes_data_ctrl_cr20.RalrerenUtilFtoa(
                                            MesDataBase
                                                .ColorTypeToMesPtn[FileSystem.CsvColorModeToColorType[i] + 1]
                                                ,GetDataFunc(FileSystem.CsvColorModeToColorType[i] + 1))
                                + "," + mes_data_ctrl_cr20.RalrerenUtilFtoa(
                                            MesDataBase
                                                .ColorTypeToMesPtn[FileSystem.CsvColorModeToColorType[i] + 2]
                                                ,GetDataFunc(FileSystem.CsvColorModeToColorType[i] + 2)) + add_w_L;
                            break;
                    }
                }
            }

            //UI取込み
            if (main_form.IsUserIndex)
            {
                //ユーザーインデックスの分繰り返し
                for (int i = 0; i < MainForm.uiPattern; i++)
                {
                    // Titles are numbered from 1 while uiMasterData is indexed from 0. Each
                    // pattern writes seven rows: Register, OnOff, Name, Equation, Classification,
                    // the result value and the result class.
                    string ui_str = FileSystem.CsvColorModeStr[CSV_COLOR_MODE.UI] + "-" + (i + 1).ToString();

                    //ユーザーインデックス設定情報（インデックスレジスタ、表示処理名）
                    filedata += ui_str + "-Register,"
                        + FileSystem.UI_Reg[(int)main_form.uiMasterData[i].regist]
                        + "\r\n";
                    // Register and OnOff are written by casting the stored enum value to an index
                    // into the UI_Reg and UI_OnOff tables.
                    filedata += ui_str + "-OnOff,"
                        + FileSystem.UI_OnOff[(int)main_form.uiMasterData[i].on_off]
                        + "\r\n";
                    // An empty name writes only the title with no comma, so that row has one
                    // column.
                    if (main_form.uiMasterData[i].index_name.Length <= 0)
                    {
                        filedata += ui_str + "-Name\r\n";
                    }
                    else
                    {
                        filedata += ui_str + "-Name,"
                                + main_form.uiMasterData[i].index_name
                        + "\r\n";
                    }
                    // An empty equation writes only the title with no comma, so that row has one
                    // column.
                    if (main_form.uiMasterData[i].calc_exp.Length <= 0)
                    {
                        filedata += ui_str + "-Equation\r\n";
                    }
                    else
                    {
                        // The equation is quoted and its inner quotes are doubled, as CSV
                        // requires. For example, a"b is written as "a""b".
                        filedata += ui_str + "-Equation,\""
                        + main_form.uiMasterData[i].calc_exp.Replace("\"", @"""""")
                                + "\"\r\n";
                    }
                    if (main_form.uiMasterData[i].class_exp.Length <= 0)
                    {
                        filedata += ui_str + "-Classification\r\n";
                    }
                    else
                    {
                        // The classification text is quoted and escaped the same way as the
                        // equation.
                        filedata += ui_str + "-Classification,\""
                        + main_form.uiMasterData[i].class_exp.Replace("\"", @"""""")
                                + "\"\r\n";
                    }

                    //ユーザーインデックス求値・判定結果
                    if (GetDataUIFunc((PATTERN)i, UICtrl.DATA_TYPE.EXP).Length <= 0)
                    {       //空文字が返っている場合
                        // When the result value is empty, only the title is written, with no comma
                        // and no asterisk column.
                        filedata += ui_str + UI_RVTitle + str_ave + "\r\n";
                    }
                    else if (main_form.uiCtrl.mesUiCtrl.CheckWrng((PATTERN)i))
                    {       //測定値に異常がある場合
                        // When CheckWrng reports a problem for this pattern, the value is written
                        // with a plain CRLF and no asterisk.
                        filedata += ui_str + UI_RVTitle + str_ave + ","
                            + GetDataUIFunc((PATTERN)i, UICtrl.DATA_TYPE.EXP) + "\r\n";
                    }
                    else
                    {
                        // Otherwise the row ends with add_w_L, so it is marked only when the count
                        // check failed.
                        filedata += ui_str + UI_RVTitle + str_ave + ","
                            + GetDataUIFunc((PATTERN)i, UICtrl.DATA_TYPE.EXP) + add_w_L;
                    }

                    if (GetDataUIFunc((PATTERN)i, UICtrl.DATA_TYPE.CLASS).Length <= 0)
                    {       //空文字が返っている場合
                        // The class row follows the same three cases as the value row: empty,
                        // pattern warning, or count-based marking.
                        filedata += ui_str + UI_RCTitle + str_ave + "\r\n";
                    }
                    else if (main_form.uiCtrl.mesUiCtrl.CheckWrng((PATTERN)i))
                    {       //測定値に異常がある場合
                        // This branch builds the same row as the others, using plain concatenation
                        // and a plain CRLF.
                        filedata = filedata + ui_str + UI_RCTitle + str_ave + ","
                            + GetDataUIFunc((PATTERN)i, UICtrl.DATA_TYPE.CLASS) + "\r\n";
                    }
                    else
                    {
                        filedata += ui_str + UI_RCTitle + str_ave + ","
                            + GetDataUIFunc((PATTERN)i, UICtrl.DATA_TYPE.CLASS) + add_w_L;
                    }
                }
            }

            // The database row is written first, followed by the best and second results.
            if (main_form.IsCCS)
            {
                //CCS DataBase
                filedata += FileSystem.CCS_DBNameTitle + "," + main_form.ccsMasterList.data_base_name + "\r\n";

                // The short form (title, result) is used only when the info text is empty and no
                // count warning applies. Otherwise an info column is always added, which may be
                // empty. For example, if the info is empty and the count check failed, the row is
                // the title, the result, an empty info column and *.
                if ((info_func(CCSCtrl.CCSMainData.RANK.BEST).Length <= 0) && (add_w_L == "\r\n"))
                {
                    filedata += FileSystem.CCS_BestTitle + str_ave + "," + result_func(CCSCtrl.CCSMainData.RANK.BEST) + "\r\n";
                }
                else
                {
                    filedata += FileSystem.CCS_BestTitle + str_ave + "," 
                        + result_func(CCSCtrl.CCSMainData.RANK.BEST) + ","
                        + info_func(CCSCtrl.CCSMainData.RANK.BEST) + add_w_L;
                }

                // The second-rank row uses the same rule as the best-rank row.
                if ((info_func(CCSCtrl.CCSMainData.RANK.SECOND).Length <= 0) && (add_w_L == "\r\n"))
                {
                    filedata += FileSystem.CCS_SecondTitle + str_ave + "," 
                        + result_func(CCSCtrl.CCSMainData.RANK.SECOND) + "\r\n";
                }
                else
                {
                    filedata += FileSystem.CCS_SecondTitle + str_ave + "," 
                        + result_func(CCSCtrl.CCSMainData.RANK.SECOND) + ","
                        + info_func(CCSCtrl.CCSMainData.RANK.SECOND) + add_w_L;
                }
            }

            // Always returns true; FileSystemMesWrite does not read the result.
            return true;
        }
    }
}
