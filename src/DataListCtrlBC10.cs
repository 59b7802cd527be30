/*
 * Drives the BC-10 list mode. It groups used data indexes into per-day folders, each holding
 * per-sample records in a ViewDataCtrlBC10 cache. Each sample's detail is fetched over
 * Communication the first time it is needed, and the main form's sample grid and detail labels are
 * then filled from the cache. A caller first resets state with InitViewDataList, then calls
 * AddViewDataList for each used index in order; a new folder opens whenever the date changes.
 * AddSampleList later fills the grid for one folder by walking forward from that folder's first
 * index. Folders and samples are addressed by TRowIndex and SRowIndex, and samples are only ever
 * appended at the end of a folder's list, so positions stay contiguous.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using ObsaNo.Properties;
using System.Drawing.Imaging;

namespace ObsaNo
{
    /// <summary>
    /// BC-10専用一覧モードControl
    /// </summary>
    public class DataListCtrlBC10 : DataListControl, DataListIf
    {
        /// <summary>
        /// BC-10のサンプルデータ一覧のデータ文字列情報テーブル
        /// </summary>
        protected static string[,] SampleListInfo = new string[,]
        {
            {"BCU", "SampleList_BCU"},
            {"L*", "SampleList_L"},
            {"a*", "SampleList_a"},
            {"b*", "SampleList_b"}
        };
        /// <summary>
        /// Folder and sample cache shared by every method here and by file_system_bc10. It is
        /// protected so subclasses such as the legacy variant read the same data.
        /// </summary>
        protected ViewDataCtrlBC10 view_data_ctrl_bc10;
        /// <summary>
        /// Built over the same cache and handed out by GetFileSystemInst.
        /// </summary>
        private FileSystemBC10View file_system_bc10;
        /// <summary>
        /// サンプルの値を表示するラベルテーブル
        /// </summary>
        private Label[] DataList_Sample = new Label[(int)MesDataBase.COLOR_TYPE_BC10.LAST];
        /// <summary>
        /// サンプル状態情報表示するラベルテーブル
        /// </summary>
        private Label[] DataList_Wrng = new Label[(int)MesDataBase.COLOR_TYPE_BC10.LAST];

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="main_form_">MainForm起動子components格納用</param>
        public DataListCtrlBC10(MainForm main_form_)
            : base(main_form_)
        {
            // The cache must exist before the file-system view, which is given the same instance,
            // so both work on one set of folders and samples.
            view_data_ctrl_bc10 = new ViewDataCtrlBC10();
            file_system_bc10 = new FileSystemBC10View(main_form, view_data_ctrl_bc10);

            // Slots follow COLOR_TYPE_BC10 order. These are the same labels DispSampleDetail
            // writes, and SampleDetailClear blanks them by iterating this array.
            DataList_Sample[(int)MesDataBase.COLOR_TYPE_BC10.BCU] = main_form.Lbl_Sample_BCU;
            DataList_Sample[(int)MesDataBase.COLOR_TYPE_BC10.Lab_L] = main_form.lbl_Sample_bc10_Lab_L;
            DataList_Sample[(int)MesDataBase.COLOR_TYPE_BC10.Lab_a] = main_form.lbl_Sample_bc10_Lab_a;
            DataList_Sample[(int)MesDataBase.COLOR_TYPE_BC10.Lab_b] = main_form.lbl_Sample_bc10_Lab_b;

            // Every slot is filled because DispWrngIcon and SampleDetailClear set Image on each
            // element of this array.
            DataList_Wrng[(int)MesDataBase.COLOR_TYPE_BC10.BCU] = main_form.lbl_DataBC10_SampleDetail_BCU_Title;
            DataList_Wrng[(int)MesDataBase.COLOR_TYPE_BC10.Lab_L] = main_form.lbl_DataBC10_SampleDetail_Lab_L_Title;
            DataList_Wrng[(int)MesDataBase.COLOR_TYPE_BC10.Lab_a] = main_form.lbl_DataBC10_SampleDetail_Lab_a_Title;
            DataList_Wrng[(int)MesDataBase.COLOR_TYPE_BC10.Lab_b] = main_form.lbl_DataBC10_SampleDetail_Lab_b_Title;
        }

        /// <summary>
        /// Sample一覧用テーブル作成
        /// </summary>
        /// <returns>テーブル作成の成否</returns>
        public virtual bool AddSampleListCol()
        {
            // One read-only, unsortable text column per colour type, created in enum order and
            // appended to Dgv_SampleList in a single AddRange.
            DataGridViewTextBoxColumn[] temp_col = new DataGridViewTextBoxColumn[(int)MesDataBase.COLOR_TYPE_BC10.LAST];
            for (MesDataBase.COLOR_TYPE_BC10 i_col = MesDataBase.COLOR_TYPE_BC10.BCU; i_col < MesDataBase.COLOR_TYPE_BC10.LAST; ++i_col)
            {
                temp_col[(int)i_col] = new DataGridViewTextBoxColumn();
                temp_col[(int)i_col].HeaderText = SampleListInfo[(int)i_col, 0];
                temp_col[(int)i_col].Name = SampleListInfo[(int)i_col, 1];
                temp_col[(int)i_col].ReadOnly = true;
                temp_col[(int)i_col].SortMode = DataGridViewColumnSortMode.NotSortable;
                // Lab_b gets a 346-wide column with right padding of 280 on the header and 296 on
                // cells, leaving about 50 scaled units of content at its left. Every other colour
                // column is 86 wide with 25 right padding on its cells.
                switch (i_col)
                {
                    case MesDataBase.COLOR_TYPE_BC10.Lab_b:
                        temp_col[(int)i_col].Width = main_form.CalcScaleWidth(346);
                        temp_col[(int)i_col].HeaderCell.Style.Padding = new Padding(0, 0, main_form.CalcScaleWidth(280), 0);
                        temp_col[(int)i_col].CellTemplate.Style.Padding = new Padding(0, 0, main_form.CalcScaleWidth(296), 0);
                        break;
                    default:
                        temp_col[(int)i_col].Width = main_form.CalcScaleWidth(86);
                        temp_col[(int)i_col].DefaultCellStyle.Padding = new Padding(0, 0, main_form.CalcScaleWidth(25), 0);
                        break;
                }
            }
            // Always reports success; no step here checks for failure.
            main_form.Dgv_SampleList.Columns.AddRange(temp_col);
            return true;
        }

        /// <summary>
        /// ViewDataリストの初期化関数
        /// </summary>
        /// <returns>Viewリスト初期化の成否</returns>
        public bool InitViewDataList()
        {
            // Year, month and day at -1 never equal a real DateTime, whose year starts at 1, so
            // the next AddViewDataList call always opens a new folder.
            Sample_cnt = 0;
            pre_year = -1;
            pre_month = -1;
            pre_day = -1;

            // Also empties the folder cache, so folder positions restart from zero together with
            // Sample_cnt.
            DeleteAllViewData();

            return true;
        }

        /// <summary>
        /// Date of the folder most recently opened by AddViewDataList. The value -1 means no folder
        /// has been opened since the last reset.
        /// </summary>
        private int pre_year = -1;
        private int pre_month = -1;
        private int pre_day = -1;
        /// <summary>
        /// ViewDataリストへのデータ追加関数
        /// </summary>
        /// <param name="index">indexのIndexDataインデックス</param>
        /// <param name="index_data_list_ctrl">IndexDataリストへのインスタンス</param>
        /// <param name="comm_inst">USB通信クラスのインスタンス</param>
        /// <param name="add_folder">index追加の有無</param>
        /// <returns>index・Sampleデータの通信・受信状態</returns>
        public NAND_ERR_TYPE AddViewDataList(uint index, IndexDataListControl index_data_list_ctrl, Communication comm_inst, ref bool add_folder)
        {
            //1行目の場合
            if (pre_year != (index_data_list_ctrl.GetDateTime(index)).Year
                || pre_month != (index_data_list_ctrl.GetDateTime(index)).Month
                || pre_day != (index_data_list_ctrl.GetDateTime(index)).Day)
            {
                // The date differs from the previous call, so this index starts a new folder whose
                // Index is the first sample of that day. For example, indexes 10 and 11 on one day
                // and 12 on the next give two folders, with Index 10 and Index 12.
                ViewDataCtrlBC10.FolderViewDataBC10 folder_view_data = new ViewDataCtrlBC10.FolderViewDataBC10();
                folder_view_data.Update = false;
                folder_view_data.Index = index;
                view_data_ctrl_bc10.FolderViewData.Add(folder_view_data);

                pre_year = index_data_list_ctrl.GetDateTime(index).Year;
                pre_month = index_data_list_ctrl.GetDateTime(index).Month;
                pre_day = index_data_list_ctrl.GetDateTime(index).Day;
                // Sample positions restart at zero in each new folder. add_folder is only ever set
                // to true here, never back to false, so the caller decides when to reset it.
                Sample_cnt = 0;
                add_folder = true;
            }

            // The sample always joins the newest folder at position Sample_cnt, so callers must
            // feed indexes grouped by date for samples to land in the right folder.
            if (view_data_ctrl_bc10.FolderViewData.Count >= 1)
            {
                int FolderIndex = view_data_ctrl_bc10.FolderViewData.Count - 1;
                // Loads the sample into the cache unless it is already there. On error Sample_cnt
                // is not advanced, so a retry with the same index targets the same position.
                NAND_ERR_TYPE err = GetSampleDetailData(index, FolderIndex, Sample_cnt, comm_inst);
                if (err != NAND_ERR_TYPE.NONE)
                {
                    return err;
                }
                Sample_cnt++;
            }

            return NAND_ERR_TYPE.NONE;
        }

        /// <summary>
        /// ViewDataのIndex再設定関数
        /// </summary>
        /// <param name="index_data_list_ctrl">IndexDataリストへのインスタンス</param>
        /// <returns>ViewData上のIndexの設定の成否</returns>
        public bool ReSettingIndexNo(IndexDataListControl index_data_list_ctrl)
        {
            // These locals shadow the fields of the same names, so a remap leaves the date state
            // that AddViewDataList relies on untouched.
            int pre_year = -1;
            int pre_month = -1;
            int pre_day = -1;
            int Sample_cnt = 0;
            int FolderIndex = -1;

            //ViewDataが無かったら処理しない
            if (view_data_ctrl_bc10.FolderViewData.Count <= 0)
            {
                // With nothing cached there is nothing to remap, and this counts as success.
                return true;
            }

            // Walks every used index in order and reassigns the Index values by position. The n-th
            // date group maps to folder n, and the k-th used index within that group maps to
            // sample k of the folder, so numbering stays aligned after the device list changes.
            for (uint index = 0; index < index_data_list_ctrl.DataNumber; index++)
            {
                if (index_data_list_ctrl.IsUseData(index))
                {
                    if (pre_year != (index_data_list_ctrl.GetDateTime(index)).Year
                        || pre_month != (index_data_list_ctrl.GetDateTime(index)).Month
                        || pre_day != (index_data_list_ctrl.GetDateTime(index)).Day)
                    {
                        // A new date moves on to the next folder. If the cache has fewer folders
                        // than there are date groups, the method returns false, and updates
                        // already made stay in place.
                        FolderIndex++;
                        if (view_data_ctrl_bc10.FolderViewData.Count > FolderIndex)
                        {
                            view_data_ctrl_bc10.FolderViewData[FolderIndex].Index = index;
                            pre_year = (index_data_list_ctrl.GetDateTime(index)).Year;
                            pre_month = (index_data_list_ctrl.GetDateTime(index)).Month;
                            pre_day = index_data_list_ctrl.GetDateTime(index).Day;
                            Sample_cnt = 0;
                        }
                        else
                        {
                            //index分のviewDataが作られてない
                            return false;
                        }
                    }

                    // Folders whose samples were never loaded are skipped. A loaded folder with
                    // fewer cached samples than its date group has used indexes makes the method
                    // return false.
                    if (FolderIndex >= 0 && view_data_ctrl_bc10.FolderViewData[FolderIndex].SampleViewData.Count != 0)
                    {
                        if (view_data_ctrl_bc10.FolderViewData[FolderIndex].SampleViewData.Count > Sample_cnt)
                        {
                            view_data_ctrl_bc10.FolderViewData[FolderIndex].SampleViewData[Sample_cnt].Index = index;
                            Sample_cnt++;
                        }
                        else
                        {
                            //index分のviewDataが作られてない
                            return false;
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Sample一覧への表示関数
        /// </summary>
        /// <param name="index_data_list_ctrl">IndexDataインスタンス</param>
        /// <param name="index">IndexData上のindex位置</param>
        /// <param name="TRowIndex">DataListTargetList上の位置</param>
        /// <returns>通信の成功の有無</returns>
        public NAND_ERR_TYPE AddSampleList(uint index, int TRowIndex, Communication comm_inst, IndexDataListControl index_data_list_ctrl)
        {
            // The index parameter is the folder's first index. Each used index is added to the
            // grid until one differs in year, month or day from the folder's first entry; unused
            // indexes are skipped without ending the walk. The local Sample_cnt gives each
            // sample's position within the folder.
            int Sample_cnt = 0;
            NAND_ERR_TYPE ret;
            while (index < index_data_list_ctrl.DataNumber)
            {
                if (index_data_list_ctrl.IsUseData(index))
                {
                    //データが昔のものならば追加しない
                    if (index_data_list_ctrl.GetDateTime(view_data_ctrl_bc10.FolderViewData[TRowIndex].Index).Year != (index_data_list_ctrl.GetDateTime(index)).Year)
                    {
                        break;
                    }
                    //データが昔のものならば追加しない
                    if (index_data_list_ctrl.GetDateTime(view_data_ctrl_bc10.FolderViewData[TRowIndex].Index).Month != (index_data_list_ctrl.GetDateTime(index)).Month)
                    {
                        break;
                    }
                    //データが昔のものならば追加しない
                    if (index_data_list_ctrl.GetDateTime(view_data_ctrl_bc10.FolderViewData[TRowIndex].Index).Day != (index_data_list_ctrl.GetDateTime(index)).Day)
                    {
                        break;
                    }

                    // Loads the sample into the cache at position Sample_cnt if needed. A failure
                    // ends the walk, and rows already added stay in the grid.
                    ret = GetSampleDetailData(index, TRowIndex, Sample_cnt, comm_inst);
                    if (ret != NAND_ERR_TYPE.NONE)
                    {
                        return ret;
                    }

                    //SampleListDataView上の時刻表示
                    string date = (index_data_list_ctrl.GetDateTime(index)).Year.ToString("D2") + "/"
                                + (index_data_list_ctrl.GetDateTime(index)).Month.ToString("D2") + "/"
                                + (index_data_list_ctrl.GetDateTime(index)).Day.ToString("D2") + " "
                                + (index_data_list_ctrl.GetDateTime(index)).Hour.ToString("D2").PadLeft(2) + ":"
                                + (index_data_list_ctrl.GetDateTime(index)).Minute.ToString("D2") + ":"
                                + (index_data_list_ctrl.GetDateTime(index)).Second.ToString("D2");

                    // The flag is raised only around the row insert. Each date part above is
                    // zero-padded to at least two digits, so month 3 becomes 03 and hour 9 becomes
                    // 09, while the year keeps all its digits.
                    main_form.Sample_List_Update_Flg = true;
                    AddSampleListData(index, TRowIndex, date, Sample_cnt);
                    main_form.Sample_List_Update_Flg = false;
                    Sample_cnt++;
                }

                // Advanced for used and unused indexes alike, so the walk always moves on.
                index++;
            }

            return NAND_ERR_TYPE.NONE;
        }

        /// <summary>
        /// SampleリストViewModeへのデータ記入。
        /// </summary>
        /// <param name="index">indexのインデックス</param>
        /// <param name="TRowIndex">対象indexの対象リストインデックス</param>
        /// <param name="date">対象サンプルの計測時刻</param>
        /// <param name="count">対象indexが持つ何番目のサンプルか</param>
        /// <returns>設定の成否</returns>
        protected virtual bool AddSampleListData(uint index, int TRowIndex, string date, int count)
        {
            // Adds one row of index, date and the four cached values at folder TRowIndex and
            // position count. It is virtual so the legacy class can append one more value.
            DataGridViewRowCollection d_row = main_form.Dgv_SampleList.Rows;
            d_row.Add(index,
                     date,
                     view_data_ctrl_bc10.GetSampleData(TRowIndex, count, MesDataBase.COLOR_TYPE_BC10.BCU),
                     view_data_ctrl_bc10.GetSampleData(TRowIndex, count, MesDataBase.COLOR_TYPE_BC10.Lab_L),
                     view_data_ctrl_bc10.GetSampleData(TRowIndex, count, MesDataBase.COLOR_TYPE_BC10.Lab_a),
                     view_data_ctrl_bc10.GetSampleData(TRowIndex, count, MesDataBase.COLOR_TYPE_BC10.Lab_b));
            return true;
        }
        /// <summary>
        /// 選択サンプル詳細表示関数
        /// </summary>
        /// <param name="TRowIndex">対象indexの対象リスト内インデックス</param>
        /// <param name="SRowIndex">対象サンプルの対象リスト内インデックス</param>
        /// <param name="index_data_list_ctrl">IndexDataインテースへの参照</param>
        /// <param name="index">indexのIndexData上のインデックス</param>
        /// <returns>DataListへの表示の成否</returns>
        public bool DispSampleDetail(int TRowIndex, int SRowIndex, IndexDataListControl index_data_list_ctrl, uint index)
        {
            FormWordCtrl form_word_ctrl = new FormWordCtrl(main_form);

            // The time label uses a four-digit year and two-digit month, day, hour, minute and
            // second.
            DateTime index_date_time = index_data_list_ctrl.GetDateTime(index);
            main_form.Lbl_DataList_BC10_SampleTime.Text = (index_date_time.Year).ToString("0000")
                                                    + @"/" + (index_date_time.Month).ToString("00")
                                                    + @"/" + (index_date_time.Day).ToString("00")
                                                    + @" " + (index_date_time.Hour).ToString("00")
                                                    + @":" + (index_date_time.Minute).ToString("00")
                                                    + @":" + (index_date_time.Second).ToString("00");

            // All four values are read from the cache, so GetSampleDetailData must already have
            // loaded this sample.
            main_form.Lbl_Sample_BCU.Text = view_data_ctrl_bc10.GetSampleData(TRowIndex, SRowIndex, MesDataBase.COLOR_TYPE_BC10.BCU);
            main_form.lbl_Sample_bc10_Lab_L.Text = view_data_ctrl_bc10.GetSampleData(TRowIndex, SRowIndex, MesDataBase.COLOR_TYPE_BC10.Lab_L);
            main_form.lbl_Sample_bc10_Lab_a.Text = view_data_ctrl_bc10.GetSampleData(TRowIndex, SRowIndex, MesDataBase.COLOR_TYPE_BC10.Lab_a);
            main_form.lbl_Sample_bc10_Lab_b.Text = view_data_ctrl_bc10.GetSampleData(TRowIndex, SRowIndex, MesDataBase.COLOR_TYPE_BC10.Lab_b);


            // TargetMaskID and ColorMode are used directly as indexes into their string tables.
            main_form.Lbl_DataList_BC10_MaskID.Text = ViewDataCtrl.MaskTypeStr[view_data_ctrl_bc10.FolderViewData[TRowIndex].SampleViewData[SRowIndex].TargetMaskID];

            // The averaging count, followed by a localized count suffix, is shown only when
            // AveOnOff is 1. Any other value blanks the label.
            if (view_data_ctrl_bc10.FolderViewData[TRowIndex].SampleViewData[SRowIndex].AveOnOff == 1)
            {
                main_form.Lbl_DataList_BC10_Ave.Text = view_data_ctrl_bc10.FolderViewData[TRowIndex].SampleViewData[SRowIndex].AveTimes.ToString() + form_word_ctrl.GetLangMsg(FormWordCtrl.CONTROL_TYPE._Cnt);
            }
            else
            {
                main_form.Lbl_DataList_BC10_Ave.Text = "";
            }

            // The four leading spaces are part of the displayed text.
            main_form.Lbl_DataList_BC10_ColorMode.Text = "    " + MesDataBase.ColorModeStr[view_data_ctrl_bc10.FolderViewData[TRowIndex].SampleViewData[SRowIndex].ColorMode];

            if (view_data_ctrl_bc10.FolderViewData[TRowIndex].SampleViewData[SRowIndex].LegacyMode == LegacyMode.MODE.ON)
            {
                main_form.Lbl_DataList_BC10_LegacyMode.Text = form_word_ctrl.GetLangMsg(FormWordCtrl.CONTROL_TYPE._DataLegacyMode);
            }
            else
            {
                main_form.Lbl_DataList_BC10_LegacyMode.Text = "";
            }


            // Warning images are set from this sample's status on every call, so switching samples
            // replaces the previous icon.
            DispWrngIcon(TRowIndex, SRowIndex);

            // Shows the one-based grid position over the total row count. For example, SRowIndex 2
            // in a 5-row grid gives 3/5.
            main_form.Lbl_DataList_BC10_SampleTimes.Text = (main_form.Dgv_SampleList.Rows[SRowIndex].Index + 1).ToString() + @"/" + main_form.Dgv_SampleList.Rows.Count.ToString();

            return true;
        }

        /// <summary>
        /// データ状態アイコン表示関数
        /// </summary>
        /// <param name="TRowIndex">対象indexの対象リスト内インデックス</param>
        /// <param name="SRowIndex">対象サンプルの対象リスト内インデックス</param>
        /// <returns>表示の成否</returns>
        private bool DispWrngIcon(int TRowIndex, int SRowIndex)
        {
            // A single NG status puts the error image on all four title labels; otherwise all four
            // are cleared. The icon therefore marks the whole sample rather than one value.
            if (view_data_ctrl_bc10.FolderViewData[TRowIndex].SampleViewData[SRowIndex].DataWrng == MesDataBase.DataWrngBC10.NG)
            {
                foreach (Label element in DataList_Wrng)
                {
                    element.Image = Resources._9C5X_Error02;
                }
            }
            else
            {
                foreach (Label element in DataList_Wrng)
                {
                    element.Image = null;
                }
            }

            return true;
        }

        /// <summary>
        /// ターゲット表示クリア関数
        /// </summary>
        /// <returns>表示クリアの成否</returns>
        public virtual bool TargetDetailClear()
        {
            // BC-10 has no target detail to clear. The method is virtual so subclasses can add
            // clearing.
            return true;
        }

        /// <summary>
        /// サンプル表示クリア関数
        /// </summary>
        /// <returns>表示クリアの成否</returns>
        public bool SampleDetailClear()
        {
            foreach (Label element in DataList_Sample)
            {
                element.Text = "";
            }

            // The time label gets a dashed placeholder instead of blank text; every other detail
            // label is emptied and warning images are removed.
            main_form.Lbl_DataList_BC10_SampleTime.Text = "----/--/--    --:--:--";

            main_form.Lbl_DataList_BC10_MaskID.Text = "";

            main_form.Lbl_DataList_BC10_Ave.Text = "";

            main_form.Lbl_DataList_BC10_ColorMode.Text = "";

            main_form.Lbl_DataList_BC10_SampleTimes.Text = "";

            main_form.Lbl_DataList_BC10_LegacyMode.Text = "";

            foreach (Label element in DataList_Wrng)
            {
                element.Image = null;
            }

            return true;
        }


        /// <summary>
        /// 選択Sample詳細データ取得関数
        /// </summary>
        /// <param name="index">IndexData上のサンプルインデックス</param>
        /// <param name="TRowIndex">対象indexの対象リスト内インデックス</param>
        /// <param name="SRowIndex">対象サンプルの対象リスト内インデックス</param>
        /// <param name="comm_inst">USB通信クラスのインスタンス</param>
        /// <returns>通信・受信結果</returns>
        public virtual NAND_ERR_TYPE GetSampleDetailData(uint index, int TRowIndex, int SRowIndex, Communication comm_inst)
        {
            // An entry that exists and is marked Update needs no device access.
            if (view_data_ctrl_bc10.FolderViewData[TRowIndex].SampleViewData.Count > SRowIndex &&
                view_data_ctrl_bc10.FolderViewData[TRowIndex].SampleViewData[SRowIndex].Update)
            {
                return NAND_ERR_TYPE.NONE;
            }

            // Requests this index's detail with FIRST access mode.
            SampleAbsoNewBC10DetailData sampleAbsoNew = new SampleAbsoNewBC10DetailData();
            sampleAbsoNew.GetSetInfo(false);
            sampleAbsoNew.SetOption(index, MesDataBase.FileAcsMode.FIRST);
            PacketDataControl receive_packet_data = new PacketDataControl();
            // On a failed exchange the cache is left unchanged, and the result comes from
            // main_form.CheckRecovery.
            if (!(comm_inst.SendReceiveProcess(sampleAbsoNew, receive_packet_data)))
            {
                // 受信に失敗した場合
                return main_form.CheckRecovery(receive_packet_data);
            }

            //隙間の無いように追加します。
            if (view_data_ctrl_bc10.FolderViewData[TRowIndex].SampleViewData.Count == SRowIndex)
            {
                // A new entry is appended only when SRowIndex equals the current count; for
                // example, a count of 3 accepts only SRowIndex 3. A larger SRowIndex returns
                // OTHER_ERR, and so does an existing entry that is not marked Update, because the
                // count then differs.
                ViewDataCtrlBC10.SampleViewDataBC10 sample_view_data = new ViewDataCtrlBC10.SampleViewDataBC10();
                sample_view_data.Index = index;
                sample_view_data.Update = false;
                view_data_ctrl_bc10.FolderViewData[TRowIndex].SampleViewData.Add(sample_view_data);
            }
            else
            {
                //通常ありえないが、リストに隙間があります。
                return NAND_ERR_TYPE.OTHER_ERR;
            }


            // If storing the received bytes fails, the new entry is removed so a later call can
            // append at the same position.
            if (!(view_data_ctrl_bc10.SetSampleData(TRowIndex, SRowIndex, receive_packet_data.ReceiveVariableData)))
            {
                view_data_ctrl_bc10.FolderViewData[TRowIndex].SampleViewData.RemoveAt(SRowIndex);
                return NAND_ERR_TYPE.OTHER_ERR;
            }


            // Marked only after a successful store, so the early return at the top skips this
            // sample next time.
            view_data_ctrl_bc10.FolderViewData[TRowIndex].SampleViewData[SRowIndex].Update = true;

            return NAND_ERR_TYPE.NONE;
        }

        /// <summary>
        /// ターゲットデータViewData削除関数
        /// </summary>
        /// <param name="TRowIndex">対象indexの対象リストインデックス</param>
        /// <returns>データ削除の成否</returns>
        public bool DeleteTargetViewData(int TRowIndex)
        {
            // Later folders shift down one position, so any TRowIndex held elsewhere for them now
            // points one folder further on.
            view_data_ctrl_bc10.FolderViewData.RemoveAt(TRowIndex);
            return true;
        }

        /// <summary>
        /// サンプルデータViewData削除関数
        /// </summary>
        /// <param name="TRowIndex">対象indexの対象リストインデックス</param>
        /// <param name="SRowIndex">対象サンプルの対象リストインデックス</param>
        /// <returns>データ削除の成否</returns>
        public bool DeleteSampleViewData(int TRowIndex, int SRowIndex)
        {
            // Later samples in this folder shift down one position.
            view_data_ctrl_bc10.FolderViewData[TRowIndex].SampleViewData.RemoveAt(SRowIndex);
            return true;
        }

        /// <summary>
        /// 全ViewData削除関数
        /// </summary>
        /// <returns>データ削除の成否</returns>
        public bool DeleteAllViewData()
        {
            // Drops every folder and its samples. The grid and the labels are left as they are.
            view_data_ctrl_bc10.FolderViewData.Clear();
            return true;
        }

        /// <summary>
        /// ViewDataからINDEXのIndexData上のインデックスを取得する関数
        /// </summary>
        /// <param name="TRowIndex">ViewData上のindexインデックス</param>
        /// <returns>ターゲットのIndexData上のインデックス</returns>
        public uint GetFolderViewDataIndex(int TRowIndex)
        {
            // Returns the index of the folder's first sample, as set by AddViewDataList or
            // ReSettingIndexNo.
            return view_data_ctrl_bc10.FolderViewData[TRowIndex].Index;
        }

        /// <summary>
        /// ViewDataからSampleのIndexData上のインデックスを取得する関数
        /// </summary>
        /// <param name="TRowIndex">ViewData上のindexインデックス</param>
        /// <param name="SRowIndex">ViewData上のsampleインデックス</param>
        /// <returns>ターゲットのIndexData上のインデックス</returns>
        public uint GetSampleViewDataIndex(int TRowIndex, int SRowIndex)
        {
            return view_data_ctrl_bc10.FolderViewData[TRowIndex].SampleViewData[SRowIndex].Index;
        }

        /// <summary>
        /// ViewDataをクリップボード関数
        /// </summary>
        /// <returns>コピーの成否</returns>
        public bool CopyClipBoadViewData()
        {
            // Builds tab-separated text: a header line of visible column headers, then one line
            // per grid row, each ending in CRLF. For example, two visible columns A and B start
            // the text with A, a tab, B and a line break.
            string allStr = "";

            //ヘッダをコピー
            for (int i = 0; i < main_form.Dgv_SampleList.ColumnCount; i++)
            {
                // Hidden columns are skipped. A tab follows every visible column except the grid's
                // last column.
                if (main_form.Dgv_SampleList.Columns[i].Visible == true)
                {
                    allStr += main_form.Dgv_SampleList.Columns[i].HeaderText;
                    if (i != main_form.Dgv_SampleList.ColumnCount - 1)
                    {
                        allStr += '\t';
                    }
                }
            }
            //改行の追加。
            allStr += "\r\n";

            //各行と各列を走査して連結した文字列を作成
            for (int i_row = 0; i_row < main_form.Dgv_SampleList.RowCount; ++i_row)
            {
                for (int i_col = 0; i_col < main_form.Dgv_SampleList.ColumnCount; ++i_col)
                {
                    if (main_form.Dgv_SampleList.Columns[i_col].Visible == true)
                    {
                        // Each cell's value is converted with ToString, so the copied text matches
                        // the grid contents.
                        allStr += main_form.Dgv_SampleList[i_col, i_row].Value.ToString();
                        if (i_col != main_form.Dgv_SampleList.ColumnCount - 1)
                        {
                            allStr += '\t';
                        }
                    }
                }
                //改行の追加。
                allStr += "\r\n";
            }

            //値をクリップボードにコピー
            Clipboard.SetText(allStr, TextDataFormat.Text);
            // The clipboard receives plain text, so pasting into a spreadsheet splits the data on
            // tabs and line breaks.
            return true;
        }

        /// <summary>
        /// Returns the BC-10 file-system view built in the constructor over the shared cache.
        /// </summary>
        public FileSystemView GetFileSystemInst()
        {
            return file_system_bc10;
        }
    }
}
