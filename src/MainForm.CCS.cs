/*
 * Manages the color chart list editor on the main form: a grid of named L, a, b entries plus a
 * database name. Reading a CSV file goes through FileReadCCSDataProcess, which checks the two
 * header lines and every data row and stores the values as integers scaled up by
 * CLASS_LABEL_MAX_NUM. DispCCSData then divides them back down and fills the grid. Cells are
 * edited through on-screen keyboard dialogs opened by a click or by Enter/Space, and saving writes
 * the grid back in the same CSV layout. The grid's AllowUserToAddRows placeholder row is shared
 * state that GetListCount, the numbering helpers and the button-state helpers all subtract or
 * skip, so code that adds or removes rows calls ReNumbered, UpdateCCSCount and the Update*Btn
 * helpers afterward.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Text;
using System.Globalization;

namespace ObsaNo
{
    public partial class MainForm : Form
    {
        //////////////////////////////////////////////////////
        /// <summary>
        ///     Method
        /// </summary>

        #region Method

        public UserIndex.UserIndexInfo[] uiMasterData
        {
            // Read-only view of the user index master data held by the form; callers get the same
            // array reference the form holds, not a copy made here.
            get { return userIndexMasterData; }
        }


        /// <summary>
        /// 
        /// CcsInfo 
        ///
        /// </summary>
        private bool DispCCSData(CcsInfo.CCSList ccs_list, bool editting_on_off)
        {
            // Replaces the whole grid with the entries of ccs_list and returns false if anything
            // throws, leaving the caller to show the error. The catch resets the wait cursor so it
            // does not stay on after a failure.
            try
            {
                // Each row's first cell gets the marker computed below, so a freshly loaded file
                // shows every row as edited, while a cleared list shows none.
                Cursor.Current = Cursors.WaitCursor;

                // editting_on_off on:*  off:No Data
                string editting_on_off_disp = "";
                if (editting_on_off)
                {
                    editting_on_off_disp = "*";
                }

                // delete member
                Dgv_ColorCartDBList.Rows.Clear();

                // L a b data disp
                for (int i = 0; i < ccs_list.ccs_data.Count; i++)
                {
                    // convert data
                    decimal disp_L = ccs_list.ccs_data[i].L;
                    // Stored values are the displayed value multiplied by CLASS_LABEL_MAX_NUM, so
                    // dividing here restores the number shown to the user; "F1" then rounds it to
                    // one decimal place.
                    if (disp_L != 0)
                    {
                        disp_L = disp_L / CLASS_LABEL_MAX_NUM;
                    }
                    // The a and b components go through the same down-scaling as L; these two are
                    // signed because they are held in Int16.
                    decimal disp_a = ccs_list.ccs_data[i].a;
                    if (disp_a != 0)
                    {
                        disp_a = disp_a / CLASS_LABEL_MAX_NUM;
                    }
                    decimal disp_b = ccs_list.ccs_data[i].b;
                    if (disp_b != 0)
                    {
                        disp_b = disp_b / CLASS_LABEL_MAX_NUM;
                    }

                    // Add
                    Dgv_ColorCartDBList.Rows.Add(editting_on_off_disp, i + 1, ccs_list.ccs_data[i].color_name, disp_L.ToString("F1", LangDecimal), disp_a.ToString("F1", LangDecimal), disp_b.ToString("F1", LangDecimal));
                }

                // DB Name
                txbx_DataBase_Name.Text = ccs_list.data_base_name;
                // The database name marker follows the same on/off choice as the row markers.
                if (editting_on_off)
                {
                    SetDatabaseNameEditting(EDIT_STATE.ON);
                }
                else
                {
                    SetDatabaseNameEditting(EDIT_STATE.OFF);
                }

                // Btn State
                UpdateAddBtn();
                UpdateCCSCount();
                // The first row is selected so the delete/save/clear buttons below are computed
                // for index 0.
                Dgv_ColorCartDBList.Rows[0].Selected = true;
                UpdateDelSaveClearBtn(0);

                Cursor.Current = Cursors.Default;
            }
            catch
            {
                Cursor.Current = Cursors.Default;
                return false;
            }
            return true;
        }


        /// <summary>
        /// 
        /// Read Color Chart button Click
        ///         
        /// </summary>
        private void btnReadExternalDBFile_Trigger_Click(object sender, EventArgs e)
        {
            // Opens a CSV chosen by the user, validates it through FileReadCCSDataProcess, and
            // either shows the matching error popup or loads the entries into the grid marked as
            // edited.
            try
            {
                using (OpenFileDialog ofd = new OpenFileDialog())
                {
                    ofd.Filter = "csv files|*.csv|All files|*.*";

                    if (ofd.ShowDialog() == DialogResult.OK)
                    {
                        PopupMsg.msgType kResult = PopupMsg.msgType.NONE;
                        // Read CCS data get
                        CcsInfo.CCSList csv_Records = new CcsInfo.CCSList();
                        int line_count = 0;
                        Cursor.Current = Cursors.WaitCursor;
                        // csv_Records and line_count come back by ref; line_count holds the data
                        // row where reading stopped, used in the overlap and data error messages.
                        kResult = FileReadCCSDataProcess(ofd, ref csv_Records, ref line_count);
                        Cursor.Current = Cursors.Default;
                        switch (kResult)
                        {
                            // Header and count errors need no position, so they are shown by
                            // message type alone.
                            case PopupMsg.msgType.CCS_FILE_READ_1_ERR: // read1行目異常
                            case PopupMsg.msgType.CCS_FILE_READ_2_ERR: // read2行目異常
                            // 宣言された色見本数とデータ数が合わない場合はエラー
                            case PopupMsg.msgType.CCS_FILE_READ_NUMBER_ERR:
                            case PopupMsg.msgType.CCS_FILE_READ_NUMBER_ERR2:
                                popupMsgInst.poupMsg(kResult, MessageBoxButtons.OK, MessageBoxIcon.Hand, "");
                                break;
                            // 色の重複
                            case PopupMsg.msgType.CCS_FILE_READ_OVERLAP_ERR:
                                // The message text is built here so the failing data row number
                                // can be appended in parentheses after the localized word for
                                // line.
                                popupMsgInst.poupMsg(
                                    PopupMsg.msgType.NONE,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Hand,
                                    popupMsgInst.GetMsg(kResult) + "(" + formWordCtrlInst.GetLangMsg(FormWordCtrl.CONTROL_TYPE._Line) + line_count.ToString() + ")"
                                    );
                                break;
                            // 行のデータ異常
                            case PopupMsg.msgType.CCS_FILE_READ_DATA_ERR:
                                popupMsgInst.poupMsg(
                                    PopupMsg.msgType.NONE,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Hand,
                                    popupMsgInst.GetMsg(kResult) + "(" + formWordCtrlInst.GetLangMsg(FormWordCtrl.CONTROL_TYPE._Line) + line_count.ToString() + ")"
                                    );
                                break;
                            // NONE, and any type not listed above, reaches this branch and loads
                            // the records; a load failure is reported as a data error.
                            default:
                                if (!DispCCSData(csv_Records,true))
                                {
                                    popupMsgInst.poupMsg(PopupMsg.msgType.CCS_FILE_READ_DATA_ERR, MessageBoxButtons.OK, MessageBoxIcon.Hand, "");
                                }
                                break;
                        }
                    }
                }
            }
            catch
            {
                // Any exception from the dialog, the file read or the switch ends here; the cursor
                // is reset because the throw may have skipped the reset after the read.
                Cursor.Current = Cursors.Default;
                popupMsgInst.poupMsg(PopupMsg.msgType.CCS_FILE_READ_DATA_ERR, MessageBoxButtons.OK, MessageBoxIcon.Hand, "");
            }
        }

        /// <summary>
        /// 
        /// Read Color sample set
        /// 
        /// folmat:csv
        /// code:ascii
        ///         # databasename,
        ///         # color num n,
        /// n       # color name n,L,a,b
        /// n+1     # color name n+1,L,a,b
        ///           ・・・・・・・
        ///           ・・・・・・・
        ///         # color name n+(n-2),L,a,b    ## color name 重複無し
        /// </summary>
        private PopupMsg.msgType FileReadCCSDataProcess(OpenFileDialog ofd, ref CcsInfo.CCSList csv_Records, ref int line_count)
        {
            // Returns NONE on success, otherwise the first error found; on a row error csv_Records
            // keeps only the rows accepted before it.
            PopupMsg.msgType kret = PopupMsg.msgType.NONE;

            //Replacement 文字列を変換
            DecoderReplacementFallback fbError = new DecoderReplacementFallback("\"");
            // The file is decoded as ASCII with a fallback that turns every byte it cannot decode
            // into a double quote, and the name checks below reject any quote, so a name
            // containing non-ASCII bytes fails validation instead of being stored altered.
            using (StreamReader sr = new StreamReader(ofd.FileName, Encoding.GetEncoding("ascii", EncoderFallback.ReplacementFallback, fbError)))
            {
                // line_count counts data rows only, starting at the third file line, so a value of
                // 1 refers to the first color entry and not to the first line of the file.
                line_count = 0; //行数カウンター

                // 1行目確認
                if (sr.EndOfStream)
                {
                    return PopupMsg.msgType.CCS_FILE_READ_1_ERR;    // ファイルに何もない場合
                }
                string[] str_row = sr.ReadLine().Split(',');  // get row data
                // The first line may be just the name, or the name followed by three empty fields
                // such as "MyDB,,,"; any other field count or a non-empty extra field is a header
                // error.
                if (str_row.Length != 1 && str_row.Length != 4)
                {
                    return PopupMsg.msgType.CCS_FILE_READ_1_ERR;
                }
                if (str_row.Length == 4)
                {
                    if (str_row[1] != "" || str_row[2] != "" || str_row[3] != "")
                    {
                        return PopupMsg.msgType.CCS_FILE_READ_1_ERR;
                    }
                }
                // The database name must be non-empty, contain no quote and be at most
                // CLASS_LABEL_MAX_NUM characters long.
                if (str_row[0] == "" || str_row[0].Intersect("\"").Any() || str_row[0].Length > CLASS_LABEL_MAX_NUM)
                {
                    return PopupMsg.msgType.CCS_FILE_READ_1_ERR;    // データが入っていないもしくはサイズが大きい場合
                }
                csv_Records.data_base_name = str_row[0];

                // 2行目確認
                if (sr.EndOfStream)
                {
                    return PopupMsg.msgType.CCS_FILE_READ_2_ERR;    // ファイルに要素が1つしかない場合
                }
                str_row = sr.ReadLine().Split(',');  // get row data
                // The second line follows the same one-or-four-field rule as the first line, with
                // the declared entry count in the first field.
                if (str_row.Length != 1 && str_row.Length != 4)
                {
                    return PopupMsg.msgType.CCS_FILE_READ_2_ERR; 
                }
                if (str_row.Length == 4)
                {
                    if (str_row[1] != "" || str_row[2] != "" || str_row[3] != "")
                    {
                        return PopupMsg.msgType.CCS_FILE_READ_2_ERR;
                    }
                }
                UInt16 data_num = 0; // 2行目colorchart数用
                // TryParse into UInt16 rejects negatives, non-digits and values above 65535 before
                // the range check.
                if (UInt16.TryParse(str_row[0], out data_num) == false)
                {
                    return PopupMsg.msgType.CCS_FILE_READ_2_ERR;    // データが数値でない場合
                }
                // Lists smaller than two entries or larger than CCS_MAX are rejected, matching the
                // save and delete buttons, which need at least two entries.
                if (data_num < 2 || MainForm.CCS_MAX < data_num)
                {
                    return PopupMsg.msgType.CCS_FILE_READ_2_ERR;    // データが 2-5000 に収まっていない場合
                }

                // 実データの確認
                int num = 0; // 3行目以降のデータ数

                // Holds every accepted color name so the first repeated name stops the read with
                // an overlap error; the comparison is case-sensitive.
                HashSet<string> color_name_set = new HashSet<string>();

                while (!sr.EndOfStream)
                {
                    CcsInfo.CCSData ccs_data = new CcsInfo.CCSData();
                    
                    // line_count and num both rise once per data row; line_count is reported to
                    // the user, and num is compared with the declared count after the loop.
                    line_count = line_count + 1;    // 行数加算

                    num++;
                    str_row = sr.ReadLine().Split(',');// get row data
                    // Each data row needs exactly name,L,a,b; any other field count stops the
                    // read.
                    if (str_row.Length != 4)
                    {
                        kret = PopupMsg.msgType.CCS_FILE_READ_DATA_ERR;
                        break;
                    }

                    // color name check
                    if (str_row[0] == "" || str_row[0].Intersect(",").Any() || str_row[0].Intersect("\"").Any() || str_row[0].Length > CLASS_LABEL_MAX_NUM - 1)
                    {
                        kret = PopupMsg.msgType.CCS_FILE_READ_DATA_ERR;
                        break;
                    }
                    if (!color_name_set.Add(str_row[0]))
                    {
                        kret = PopupMsg.msgType.CCS_FILE_READ_OVERLAP_ERR;
                        break;
                    }


                    // L data check
                    decimal L = new decimal();
                    // Parsing uses the form's LangDecimal culture, the same culture used to format
                    // the values when they are shown.
                    if (!decimal.TryParse(str_row[1], NumberStyles.Number, LangDecimal, out L))   // double型の場合はecimal.TryParse()に変更する
                    {
                        kret = PopupMsg.msgType.CCS_FILE_READ_DATA_ERR;    // データが数値でない場合
                        break;
                    }
                    // When a '.' is present it must be second to last, allowing exactly one digit
                    // after it: "52.3" has '.' at index 2 and length 4, so 2 + 2 == 4 passes,
                    // while "52.34" (length 5) and "52." (length 3) both fail. Values without a
                    // point pass this check.
                    int ret1 = str_row[1].IndexOf('.');
                    if (ret1 != -1)
                    {
                        if (ret1 + 2 != str_row[1].Length)
                        {
                            kret = PopupMsg.msgType.CCS_FILE_READ_DATA_ERR; // 小数点以下桁数オーバー
                            break;
                        }
                    }
                    // L must lie between CLASS_LABEL_MAX_NUM / 10 and CCS_L_MAX, inclusive at both
                    // ends.
                    if (L < ((decimal)CLASS_LABEL_MAX_NUM / 10) || CCS_L_MAX < L)
                    {
                        kret = PopupMsg.msgType.CCS_FILE_READ_DATA_ERR; // 数値範囲が適切でない場合
                        break;
                    }

                    // a data check
                    decimal a = new decimal();
                    if (!decimal.TryParse(str_row[2], NumberStyles.Number, LangDecimal, out a))  // double型の場合はecimal.TryParse()に変更する
                    {
                        kret = PopupMsg.msgType.CCS_FILE_READ_DATA_ERR;    // データが数値でない場合
                        break;
                    }
                    // Same one-digit-after-the-point rule as for L.
                    int ret2 = str_row[2].IndexOf('.');
                    if (ret2 != -1)
                    {
                        if (ret2 + 2 != str_row[2].Length)
                        {
                            kret = PopupMsg.msgType.CCS_FILE_READ_DATA_ERR; // 小数点以下桁数オーバー
                            break;
                        }
                    }
                    // a must lie within CCS_A_MIN..CCS_A_MAX inclusive.
                    if (a < CCS_A_MIN || CCS_A_MAX < a)
                    {
                        kret = PopupMsg.msgType.CCS_FILE_READ_DATA_ERR; // 数値範囲が適切でない場合
                        break;
                    }

                    // b data check
                    decimal b = new decimal();
                    if (!decimal.TryParse(str_row[3], NumberStyles.Number, LangDecimal, out b))  // double型の場合はecimal.TryParse()に変更する
                    {
                        kret = PopupMsg.msgType.CCS_FILE_READ_DATA_ERR;    // データが数値でない場合
                        break;
                    }
                    // Same one-digit-after-the-point rule as for L.
                    int ret3 = str_row[3].IndexOf('.');
                    if (ret3 != -1)
                    {
                        if (ret3 + 2 != str_row[3].Length)
                        {
                            kret = PopupMsg.msgType.CCS_FILE_READ_DATA_ERR; // 小数点以下桁数オーバー
                            break;
                        }
                    }
                    // b must lie within CCS_B_MIN..CCS_B_MAX inclusive.
                    if (b < CCS_B_MIN || CCS_B_MAX < b)
                    {
                        kret = PopupMsg.msgType.CCS_FILE_READ_DATA_ERR; // 数値範囲が適切でない場合
                        break;
                    }

                    // CcsInfo.CCSData class set
                    ccs_data.color_name = str_row[0];
                    // Values are stored multiplied by CLASS_LABEL_MAX_NUM in integer fields; the
                    // explicit decimal casts drop any fractional part left after the
                    // multiplication. DispCCSData reverses this when it shows them.
                    ccs_data.L = (UInt16)(L * CLASS_LABEL_MAX_NUM);
                    ccs_data.a = (Int16)(a * CLASS_LABEL_MAX_NUM);
                    ccs_data.b = (Int16)(b * CLASS_LABEL_MAX_NUM);

                    // A row is added only after all its checks pass, so a later error leaves
                    // csv_Records holding the rows before it.
                    csv_Records.ccs_data.Add(ccs_data);
                }
                // The count check runs when every row passed, or when more rows were read than
                // declared, even if the loop stopped on a bad row. For example, with 3 declared
                // and a bad 5th row, num is 5 and NUMBER_ERR2 wins over the data error. With 3
                // declared and a bad 2nd row, num is 2 and the data error is returned.
                if (num > data_num || kret == PopupMsg.msgType.NONE)
                {
                //2行目に書かれている色見本数 と 3行目以降にかかれている色見本数が一致するか確認
                    if (num < data_num)
                    {
                        return PopupMsg.msgType.CCS_FILE_READ_NUMBER_ERR;
                    }
                    else if (num > data_num)
                    {
                        return PopupMsg.msgType.CCS_FILE_READ_NUMBER_ERR2;
                    }
                }
            }
            // Reached with NONE when the counts match, or with the row error that stopped the
            // loop.
            return kret;
        }

        /// <summary>
        /// 
        /// Save Color Chart button Click
        /// 
        /// </summary>
        private void btnSaveColorChartDB_Trigger_Click(object sender, EventArgs e)
        {
            // check ccs data exsist
            if (txbx_DataBase_Name.Text == "")
            {
                // An empty database name marks the name field with the error color and aborts
                // before any dialog opens, since the name is the file's first line.
                SetDatabaseNameEditting(EDIT_STATE.ERR);
                popupMsgInst.poupMsg(
                    PopupMsg.msgType.NONE,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Hand,
                    popupMsgInst.GetMsg(PopupMsg.msgType.INPUT_ERR) + "(" + formWordCtrlInst.GetLangMsg(FormWordCtrl.CONTROL_TYPE._ColorListDBName) + ")"
                    );
                return;
             }

            try
            {
                using (SaveFileDialog sfd = new SaveFileDialog())
                {
                    // The suggested file name is the database name with every character that is
                    // invalid in file names replaced by '_', for example "A/B" becomes "A_B"; the
                    // name written inside the file stays unchanged.
                    char[] trimStr = Path.GetInvalidFileNameChars();
                    string fileNameStr = txbx_DataBase_Name.Text;
                    foreach (Char ostkey in trimStr)
                    {
                        fileNameStr = fileNameStr.Replace(ostkey, '_');
                    }
                    sfd.FileName = fileNameStr;
                    sfd.DefaultExt = "csv";
                    sfd.Filter = "csv files|*.csv|All files|*.*";

                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        // The output follows the read format: name line, count line, then one
                        // name,L,a,b line per entry with CRLF endings, so a saved file can be read
                        // back by FileReadCCSDataProcess.
                        string ccsOut = txbx_DataBase_Name.Text + "\r\n";
                        ccsOut = ccsOut + GetListCount() + "\r\n";
                        foreach (DataGridViewRow row in Dgv_ColorCartDBList.Rows)
                        {
                            // The placeholder row holds no data and is excluded, matching the
                            // count written on the second line.
                            if (!row.IsNewRow)
                            {
                                // L, a and b are written as the cell strings currently shown in
                                // the grid, not re-derived from stored values; the edit marker
                                // column is not saved.
                                string tmpCheckOutData = row.Cells[COL_COLOR_NAME].Value.ToString() + ",";
                                tmpCheckOutData = tmpCheckOutData + row.Cells["L"].Value.ToString() + ",";
                                tmpCheckOutData = tmpCheckOutData + row.Cells["a"].Value.ToString() + ",";
                                tmpCheckOutData = tmpCheckOutData + row.Cells["b"].Value.ToString();
                                ccsOut = ccsOut + tmpCheckOutData + "\r\n";
                            }
                        }
                        // Color stage new file create
                        IoFile IoFileInst = new IoFile();
                        // A false return from FileWrite and an exception are reported with the
                        // same save error popup.
                        if (IoFileInst.FileWrite(sfd.FileName, ccsOut) == false)
                        {
                            popupMsgInst.poupMsg(PopupMsg.msgType.UI_CCS_SAVE_ERR, MessageBoxButtons.OK, MessageBoxIcon.Hand, "");
                        }
                    }
                }
            }
            catch
            {
                popupMsgInst.poupMsg(PopupMsg.msgType.UI_CCS_SAVE_ERR, MessageBoxButtons.OK, MessageBoxIcon.Hand, "");
            }
        }

        /// <summary>
        /// Inserts a default entry above the selected row, or at the end when none is selected,
        /// then keeps asking for a color name until every name in the grid is distinct.
        /// </summary>
        private void btnInsertRow_Click(object sender, EventArgs e)
        {
            // At CCS_MAX entries nothing is inserted; the button is normally already disabled by
            // UpdateAddBtn.
            if (GetListCount() >= MainForm.CCS_MAX)
            {
                return;
            }

            int addLineIndex = 0;
            // With no row selected, the loop stops at the new-row placeholder (or counts every
            // row when there is none), so the insert goes at the end.
            foreach (DataGridViewRow row in Dgv_ColorCartDBList.Rows)
            {
                if (row.Selected || row.IsNewRow)
                {
                    break;
                }
                addLineIndex++;
            }
            // Insert shifts the selected row and all rows after it down by one, so the new row
            // takes the selected row's index.
            Dgv_ColorCartDBList.Rows.Insert(addLineIndex);
            Dgv_ColorCartDBList.Rows[addLineIndex].Selected = true;
            // Defaults are placed in the cells, and the row is marked as edited because it was
            // never loaded from a file.
            Dgv_ColorCartDBList[MainForm.COL_COLOR_NAME, addLineIndex].Value = MainForm.DEFAULT_COLOR_NAME;
            Dgv_ColorCartDBList["L", addLineIndex].Value = MainForm.DEFAULT_L;
            Dgv_ColorCartDBList["a", addLineIndex].Value = "0.0";
            Dgv_ColorCartDBList["b", addLineIndex].Value = "0.0";
            Dgv_ColorCartDBList[MainForm.COL_EDITING, addLineIndex].Value = "*";

            // The add state is refreshed first because reaching CCS_MAX removes the placeholder
            // row, which changes what ReNumbered and the counts see.
            UpdateAddBtn();
            ReNumbered();
            UpdateCCSCount();
            UpdateDelSaveClearBtn(addLineIndex);

            // keyboard
            bool addBtnColorNameErrCheck = false; // color name err check
            string addBtnTmpColorName = MainForm.DEFAULT_COLOR_NAME;  // color name err check时の保持用変数
            // The dialog reopens until CheckColorName passes; a cancel keeps the previous name, so
            // if that name is a duplicate the user is asked again.
            do
            {
                Keyboard_Char keybordChr = new Keyboard_Char(Keyboard_Char.KeyboardCharType.CCS_COLOR_NAME, addBtnTmpColorName, this);
                if (keybordChr.ShowDialog(this) == DialogResult.OK)
                {
                    Dgv_ColorCartDBList[MainForm.COL_COLOR_NAME, addLineIndex].Value = keybordChr.KeyboardCharText;
                    addBtnTmpColorName = keybordChr.KeyboardCharText;
                }
                keybordChr.Dispose();

                // check
                addBtnColorNameErrCheck = CheckColorName();
                if (!addBtnColorNameErrCheck)
                {
                    popupMsgInst.poupMsg(PopupMsg.msgType.CCS_COLOR_NAME_OVERLAP, MessageBoxButtons.OK, MessageBoxIcon.Hand, "");
                }
            } while (!addBtnColorNameErrCheck);
        }

        /// <summary>
        /// Removes the first selected real row after a Yes/No confirmation; nothing happens when no
        /// real row is selected.
        /// </summary>
        private void btnRemoveRow_Click(object sender, EventArgs e)
        {
            int removeLineIndex = 0;
            bool exsistSelectedRow = false;
            // removeLineIndex ends as the index of the selected row because it is incremented only
            // for rows before it.
            foreach (DataGridViewRow row in Dgv_ColorCartDBList.Rows)
            {
                if (row.Selected && !row.IsNewRow)
                {
                    exsistSelectedRow = true;
                    break;
                }
                removeLineIndex++;
            }

            // no select row
            if (!exsistSelectedRow)
            {
                return;
            }

            DialogResult ret = popupMsgInst.poupMsg(PopupMsg.msgType.CCS_DB_DELETE, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, "");
            if (ret == System.Windows.Forms.DialogResult.Yes)
            {
                // Turning AllowUserToAddRows on after the removal guarantees a placeholder row, so
                // Rows[removeLineIndex] exists even when the last real row was removed; in that
                // case the selection lands on the placeholder.
                Dgv_ColorCartDBList.Rows.RemoveAt(removeLineIndex);
                Dgv_ColorCartDBList.AllowUserToAddRows = true;
                Dgv_ColorCartDBList.Rows[removeLineIndex].Selected = true;
                ReNumbered();
                UpdateCCSCount();
                // A removal always leaves the list below the maximum, so adding is enabled again
                // without calling UpdateAddBtn.
                btnInsertRow.Enabled = true;
                UpdateDelSaveClearBtn(removeLineIndex);
            }
        }

        /// <summary>
        /// After confirmation, shows an empty CCSList with editing markers off, which clears the
        /// grid and sets the name box from that empty list.
        /// </summary>
        private void btnDBListClear_Click(object sender, EventArgs e)
        {
            DialogResult ret = popupMsgInst.poupMsg(PopupMsg.msgType.CCS_DB_LIST_CLEAR, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, "");
            if (ret == System.Windows.Forms.DialogResult.Yes)
            {
                CcsInfo.CCSList csv_Records = new CcsInfo.CCSList();
                if (!DispCCSData(csv_Records, false))
                {
                    popupMsgInst.poupMsg(PopupMsg.msgType.DELETE_ERR2, MessageBoxButtons.OK, MessageBoxIcon.Hand, "");
                }
            }
        }



        /// <summary>
        /// 
        /// Input Label Name
        ///         
        /// </summary>
        private void txbx_DataBase_Name_Click(object sender, EventArgs e)
        {
            // A click on the name box opens the character keyboard instead of in-place typing.
            InputDBNamePro();
        }

        /// <summary>
        /// Enter and Space open the same keyboard dialog as a click, giving keyboard-only access to
        /// the name editor.
        /// </summary>
        private void txbx_DataBase_Name_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter
            if (e.KeyChar == (char)Keys.Return)
            {
                InputDBNamePro();
            }

            // Space
            if (e.KeyChar == (char)Keys.Space)
            {
                InputDBNamePro();
            }
        }

        /// <summary>
        /// Replaces the database name with the keyboard dialog's text on OK and marks the name as
        /// edited; on cancel only the clear button state is refreshed. Always returns true.
        /// </summary>
        private bool InputDBNamePro()
        {
            Keyboard_Char keybordChr = new Keyboard_Char(Keyboard_Char.KeyboardCharType.CCS_DATABASE_NAME, txbx_DataBase_Name.Text, this);
            if (keybordChr.ShowDialog(this) == DialogResult.OK)
            {
                txbx_DataBase_Name.Text = keybordChr.KeyboardCharText;
                SetDatabaseNameEditting(EDIT_STATE.ON);
            }
            keybordChr.Dispose();
            UpdateClearBtn();
            return true;
        }

        /// <summary>
        /// 
        /// Input Color Square data : L a b
        ///         
        /// </summary>
        private void Dgv_ColorCartDBList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Routes a content click to the shared cell editor with the clicked position.
            CellInputPro(e.ColumnIndex, e.RowIndex);
        }

        private void Dgv_ColorCartDBList_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter or Space edits the current cell; setting Handled keeps the grid from also
            // applying its own handling of the key, such as moving to the next row on Enter.
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Space)
            {
                CellInputPro(Dgv_ColorCartDBList.CurrentCell.ColumnIndex, Dgv_ColorCartDBList.CurrentCell.RowIndex);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Opens the editor that matches the column and returns true when one was shown. It returns
        /// false for header cells (negative indices), the placeholder row, and the marker and
        /// number columns, which are not user-editable.
        /// </summary>
        private bool CellInputPro(int ColumnIndex, int RowIndex)
        {
            // selecct cell Chk
            if (ColumnIndex < 0 || RowIndex < 0)
            {
                return false;
            }

            // new row
            if (RowIndex == Dgv_ColorCartDBList.NewRowIndex)
            {
                return false;
            }

            // cell locate
            if (ColumnIndex == Dgv_ColorCartDBList.Columns[MainForm.COL_EDITING].Index)
            {
                return false;
            }
            if (ColumnIndex == Dgv_ColorCartDBList.Columns[MainForm.COL_NO].Index)
            {
                return false;
            }
            if (ColumnIndex == Dgv_ColorCartDBList.Columns[MainForm.COL_COLOR_NAME].Index)
            {
                // err check
                bool colorNameErrCheck = false;
                // Color name edits loop like the insert path: the dialog reopens until every name
                // in the grid is distinct, and cancelling keeps the current value.
                do
                {
                    Keyboard_Char keybordChr = new Keyboard_Char(Keyboard_Char.KeyboardCharType.CCS_COLOR_NAME, Dgv_ColorCartDBList[MainForm.COL_COLOR_NAME, RowIndex].Value.ToString(), this);
                    if (keybordChr.ShowDialog(this) == DialogResult.OK)
                    {
                        Dgv_ColorCartDBList[MainForm.COL_COLOR_NAME, RowIndex].Value = keybordChr.KeyboardCharText;
                        Dgv_ColorCartDBList[MainForm.COL_EDITING, RowIndex].Value = "*";
                    }
                    keybordChr.Dispose();

                    // check
                    colorNameErrCheck = CheckColorName();
                    if (!colorNameErrCheck)
                    {
                        popupMsgInst.poupMsg(PopupMsg.msgType.CCS_COLOR_NAME_OVERLAP, MessageBoxButtons.OK, MessageBoxIcon.Hand, "");
                    }
                } while (!colorNameErrCheck);
                return true;
            }
            // L, a and b use the numeric keyboard with a type per component; an empty result
            // leaves the cell and its edit marker unchanged.
            if (ColumnIndex == Dgv_ColorCartDBList.Columns["L"].Index)
            {
                Keyboard keybord = new Keyboard(Keyboard.KeyboardType.CCS_L, this);
                if (keybord.ShowDialog(this) == DialogResult.OK)
                {
                    if (keybord.KeyboardText != "")
                    {
                        Dgv_ColorCartDBList["L", RowIndex].Value = keybord.KeyboardText;
                        Dgv_ColorCartDBList[MainForm.COL_EDITING, RowIndex].Value = "*";
                    }
                }
                keybord.Dispose();
                return true;
            }
            if (ColumnIndex == Dgv_ColorCartDBList.Columns["a"].Index)
            {
                Keyboard keybord = new Keyboard(Keyboard.KeyboardType.CCS_A, this);
                if (keybord.ShowDialog(this) == DialogResult.OK)
                {
                    if (keybord.KeyboardText != "")
                    {
                        Dgv_ColorCartDBList["a", RowIndex].Value = keybord.KeyboardText;
                        Dgv_ColorCartDBList[MainForm.COL_EDITING, RowIndex].Value = "*";
                    }
                }
                keybord.Dispose();
                return true;
            }
            if (ColumnIndex == Dgv_ColorCartDBList.Columns["b"].Index)
            {
                Keyboard keybord = new Keyboard(Keyboard.KeyboardType.CCS_B, this);
                if (keybord.ShowDialog(this) == DialogResult.OK)
                {
                    if (keybord.KeyboardText != "")
                    {
                        Dgv_ColorCartDBList["b", RowIndex].Value = keybord.KeyboardText;
                        Dgv_ColorCartDBList[MainForm.COL_EDITING, RowIndex].Value = "*";
                    }
                }
                keybord.Dispose();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Any cell click re-evaluates whether the delete button applies to the clicked row.
        /// </summary>
        private void Dgv_ColorCartDBList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            UpdateDelBtn(e.RowIndex);
        }

        #region Accessory

        /// <summary>
        /// Returns false as soon as two real rows share a color name (case-sensitive), true
        /// otherwise; the placeholder row is skipped because its cells hold no name.
        /// </summary>
        private bool CheckColorName()
        {
            HashSet<string> color_name_set = new HashSet<string>();
            foreach (DataGridViewRow row in Dgv_ColorCartDBList.Rows)
            {
                if (!row.IsNewRow)
                {
                    if (!color_name_set.Add(row.Cells[MainForm.COL_COLOR_NAME].Value.ToString()))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Shows the real entry count against CCS_MAX, for example "12/5000" when CCS_MAX is 5000.
        /// </summary>
        private bool UpdateCCSCount()
        {
            Lbl_CCS_DataNum.Text = GetListCount().ToString() + "/" + MainForm.CCS_MAX.ToString();
            return true;
        }

        private bool UpdateDelBtn(int select_index_row)
        {
            btnRemoveRow.Enabled = CheckDelBtn(select_index_row);
            return true;
        }

        /// <summary>
        /// Delete is refused on the placeholder row and when two or fewer entries remain, so the
        /// list never drops below the two-entry minimum that a file must declare.
        /// </summary>
        private bool CheckDelBtn(int index)
        {
            if (index == Dgv_ColorCartDBList.NewRowIndex || GetListCount() <= 2)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Saving and output need at least two entries, the same lower limit the file reader
        /// enforces.
        /// </summary>
        private bool UpdateSaveBtn()
        {
            if (GetListCount() < 2)
            {
                btnCCS_DataOutput_Trigger.Enabled = false;
                btnSaveColorChartDB_Trigger.Enabled = false;
            }
            else
            {
                btnCCS_DataOutput_Trigger.Enabled = true;
                btnSaveColorChartDB_Trigger.Enabled = true;
            }
            return true;

        }

        /// <summary>
        /// At CCS_MAX the placeholder row is turned off so the user cannot type an extra entry;
        /// otherwise it is turned on and numbered.
        /// </summary>
        private bool UpdateAddBtn()
        {
            if(GetListCount() >= MainForm.CCS_MAX)
            {
                btnInsertRow.Enabled = false;
                Dgv_ColorCartDBList.AllowUserToAddRows = false;
            }
            else
            {
                btnInsertRow.Enabled = true;
                Dgv_ColorCartDBList.AllowUserToAddRows = true;
                WriteNewRow();
            }
            return true;
        }

        /// <summary>
        /// Refreshes the delete, save and clear buttons together, using the given row for the
        /// delete decision.
        /// </summary>
        private bool UpdateDelSaveClearBtn(int select_index_row)
        {
            UpdateDelBtn(select_index_row);
            UpdateSaveBtn();
            UpdateClearBtn();
            return true;
        }

        /// <summary>
        /// Clear stays enabled while any entry exists or a name or name marker is present, so there
        /// is something to clear.
        /// </summary>
        private bool UpdateClearBtn()
        {
            if (GetListCount() >= 1 || IsDBNameData())
            {
                btnDBListClear.Enabled = true;
            }
            else
            {
                btnDBListClear.Enabled = false;
            }
            return true;
        }

        /// <summary>
        /// Rewrites each row's number as its 0-based index plus one, placeholder included, then
        /// sets the placeholder's number again through WriteNewRow.
        /// </summary>
        private bool ReNumbered()
        {
            foreach (DataGridViewRow row in Dgv_ColorCartDBList.Rows)
            {
                row.Cells[MainForm.COL_NO].Value = row.Cells[MainForm.COL_NO].RowIndex + 1;    // 0base
            }
            WriteNewRow();
            return true;
        }

        /// <summary>
        /// The placeholder row sits last, so RowCount equals its index plus one: with 3 real rows
        /// it is at index 3 and gets 4. It is written only while the placeholder exists.
        /// </summary>
        private bool WriteNewRow()
        {
            if (Dgv_ColorCartDBList.AllowUserToAddRows)
            {

                Dgv_ColorCartDBList[MainForm.COL_NO, Dgv_ColorCartDBList.NewRowIndex].Value = Dgv_ColorCartDBList.RowCount;
            }
            return true;
        }

        /// <summary>
        /// Real entry count: RowCount minus one while the placeholder row exists, otherwise
        /// RowCount itself.
        /// </summary>
        private int GetListCount()
        {
            if (Dgv_ColorCartDBList.AllowUserToAddRows)
            {
                return Dgv_ColorCartDBList.RowCount - 1;
            }
            else
            {
                return Dgv_ColorCartDBList.RowCount;

            }
        }

        /// <summary>
        /// Grid row limit: CCS_MAX plus one slot for the placeholder when it is on.
        /// </summary>
        private int GetMaxListCount()
        {
            if (Dgv_ColorCartDBList.AllowUserToAddRows)
            {
                return MainForm.CCS_MAX + 1;
            }
            else
            {
                return MainForm.CCS_MAX;
            }
        }

        /// <summary>
        /// Shows the name marker: "*" in blue for ON, "*" in the warning color for ERR, and empty
        /// for OFF and any other value. Always returns true.
        /// </summary>
        private bool SetDatabaseNameEditting(EDIT_STATE editting_state)
        {
            switch (editting_state)
            {
                case MainForm.EDIT_STATE.ON:
                    lbl_DataBase_Name_Editing.ForeColor = System.Drawing.Color.DeepSkyBlue;
                    lbl_DataBase_Name_Editing.Text = "*";
                    break;
                case MainForm.EDIT_STATE.ERR:
                    lbl_DataBase_Name_Editing.ForeColor = System.Drawing.Color.FromArgb(255, 220, 57, 0); // 警告色で表示
                    lbl_DataBase_Name_Editing.Text = "*";
                    break;
                case MainForm.EDIT_STATE.OFF:
                default:
                    lbl_DataBase_Name_Editing.ForeColor = System.Drawing.Color.DeepSkyBlue;
                    lbl_DataBase_Name_Editing.Text = "";
                    break;
            }
            return true;
        }

        /// <summary>
        /// True when the name box has text or the name marker is shown; UpdateClearBtn uses it so a
        /// list with only a name can still be cleared.
        /// </summary>
        private bool IsDBNameData()
        {
            if (txbx_DataBase_Name.Text != "" || lbl_DataBase_Name_Editing.Text != "")
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Reports unsaved changes: false when IsCCS is off, otherwise true if the name marker or
        /// any real row's edit marker is non-empty.
        /// </summary>
        private bool AllCheckCCSEditting()
        {
            if (!IsCCS)
            {
                return false;
            }

            if (lbl_DataBase_Name_Editing.Text != "")
            {
                return true;
            }
            foreach (DataGridViewRow row in Dgv_ColorCartDBList.Rows)
            {
                if (!row.IsNewRow)
                {
                    if (row.Cells[COL_EDITING].Value.ToString() != "")
                    {
                        return true;
                    }
                }
            }
            return false;

        }

        /// <summary>
        /// Disables both color chart input and output buttons without changing the grid.
        /// </summary>
        private bool InhibitCCSSetting()
        {
            btnCCS_DataInput_Trigger.Enabled = false;
            btnCCS_DataOutput_Trigger.Enabled = false;
            return true;
        }



        #endregion Accessory


        #endregion Method
    }
}
