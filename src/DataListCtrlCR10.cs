/*
 * Fills and clears the main form's data-list screen for CR10 records. Target details go into fixed
 * labels, a target's samples become rows of a grid, and one sample's colour differences are shown
 * with their tolerance results. Records are identified by index in an IndexDataListControl, where
 * a used target entry is followed by its samples until the next used target. AddViewDataList and
 * ReSettingIndexNo walk that layout to build or renumber the TargetViewData tree cached in a
 * ViewDataCtrlCR10 instance, which the FileSystemCR10View created alongside also receives. Detail
 * is requested through the Communication instance only while an entry's Update flag is false, so
 * each record is fetched once until the cache is cleared. Display methods index entries that a Get
 * or Add call must already have stored, and the grid needs AddSampleListCol's columns before
 * AddSampleList adds rows.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ObsaNo
{
    /// <summary>
    /// Holds label arrays that map the main form's fixed controls to channel positions, so display
    /// code can style a channel by number. Slots 0 to 4 of the target arrays are L, a, b, C, h, and
    /// slots 0 to 5 of the sample arrays are ΔE, ΔL, Δa, Δb, ΔC, ΔH.
    /// </summary>
    public class DataListCtrlCR10 : DataListControl, DataListIf
    {
        /// <summary>
        /// Sets how many delta columns and delta labels there are. It sizes the three sample-side
        /// label arrays and bounds the column loop in AddSampleListCol, so changing it also needs
        /// matching rows in SampleListInfo and matching controls wired in the constructor.
        /// </summary>
        private const byte SAMPLE_LIST_ADD_COL_NUMBER = 6;

        /// <summary>
        /// Each row pairs a grid header text with a column Name. The rows run in the same ΔE, ΔL,
        /// Δa, Δb, ΔC, ΔH order that AddSampleList uses for its row values.
        /// </summary>
        private static string[,] SampleListInfo = {
                                                      {"ΔE*"     , "SampleList_dE"},
                                                      {"ΔL*"     , "SampleList_dL"},
                                                      {"Δa*"     , "SampleList_da"},
                                                      {"Δb*"     , "SampleList_db"},
                                                      {"ΔC*"     , "SampleList_dC"},
                                                      {"ΔH*"     , "SampleList_dH"}
                                                  };

        /// <summary>
        /// Cache of target entries, each holding its own list of sample entries. Every method here
        /// addresses it by TRowIndex and SRowIndex.
        /// </summary>
        private ViewDataCtrlCR10 view_data_ctrl_cr10;

        /// <summary>
        /// Built over the same view-data instance as this class, so it works on the entries cached
        /// here. GetFileSystemInst hands it out.
        /// </summary>
        private FileSystemCR10View file_system_cr10;

        // ターゲットラベル
        private Label[] DataList_Target = new Label[5];
        // ターゲットラベル指示
        private Label[] DataList_Target_Label = new Label[5];
        // サンプルラベル
        private Label[] DataList_Sample = new Label[SAMPLE_LIST_ADD_COL_NUMBER];
        // サンプルラベル指示
        private Label[] DataList_Sample_Label = new Label[SAMPLE_LIST_ADD_COL_NUMBER];
        // 許容値
        private Label[] DataList_Tolerance = new Label[SAMPLE_LIST_ADD_COL_NUMBER];


        /// <summary>
        /// Wires the label arrays to the form's controls. Every display and clear method indexes
        /// these arrays, so each slot must be filled before any of them runs.
        /// </summary>
        public DataListCtrlCR10(MainForm main_form_)
            :base(main_form_)
        {
            //ViewDataクラス生成
            view_data_ctrl_cr10 = new ViewDataCtrlCR10();

            // Created after view_data_ctrl_cr10 because it receives that instance.
            file_system_cr10 = new FileSystemCR10View(main_form, view_data_ctrl_cr10);

            // ターゲットラベル
            DataList_Target[0] = main_form.Lbl_DL_Target_L;
            DataList_Target[1] = main_form.Lbl_DL_Target_a;
            DataList_Target[2] = main_form.Lbl_DL_Target_b;
            DataList_Target[3] = main_form.Lbl_DL_Target_C;
            DataList_Target[4] = main_form.Lbl_DL_Target_h;
            // ターゲットラベル指示
            DataList_Target_Label[0] = main_form.lbl_Dt_L;
            DataList_Target_Label[1] = main_form.lbl_Dt_a;
            DataList_Target_Label[2] = main_form.lbl_Dt_b;
            DataList_Target_Label[3] = main_form.lbl_Dt_C;
            DataList_Target_Label[4] = main_form.lbl_Dt_h;
            // サンプルラベル
            DataList_Sample[0] = main_form.Lbl_Sample_DE;
            DataList_Sample[1] = main_form.Lbl_Sample_DL;
            DataList_Sample[2] = main_form.Lbl_Sample_Da;
            DataList_Sample[3] = main_form.Lbl_Sample_Db;
            DataList_Sample[4] = main_form.Lbl_Sample_DC;
            DataList_Sample[5] = main_form.Lbl_Sample_DH;
            // サンプルラベル指示
            DataList_Sample_Label[0] = main_form.lbl_Ds_DE;
            DataList_Sample_Label[1] = main_form.lbl_Ds_DL;
            DataList_Sample_Label[2] = main_form.lbl_Ds_Da;
            DataList_Sample_Label[3] = main_form.lbl_Ds_Db;
            DataList_Sample_Label[4] = main_form.lbl_Ds_DC;
            DataList_Sample_Label[5] = main_form.lbl_Ds_DH;
            // 許容値
            DataList_Tolerance[0] = main_form.Lbl_Tolerance_DE;
            DataList_Tolerance[1] = main_form.Lbl_Tolerance_DL;
            DataList_Tolerance[2] = main_form.Lbl_Tolerance_Da;
            DataList_Tolerance[3] = main_form.Lbl_Tolerance_Db;
            DataList_Tolerance[4] = main_form.Lbl_Tolerance_DC;
            DataList_Tolerance[5] = main_form.Lbl_Tolerance_DH;
        }

        /// <summary>
        /// Appends only the six delta columns to the sample grid. AddSampleList writes record index
        /// and time into cells 0 and 1 and the deltas from cell 2 on. Always returns true.
        /// </summary>
        public bool AddSampleListCol()
        {

            // One column object per entry of SampleListInfo, filled in the loop and then added
            // together.
            DataGridViewTextBoxColumn[] columns = new DataGridViewTextBoxColumn[SAMPLE_LIST_ADD_COL_NUMBER];

            //サンプルリストの項目追加処理
            for(int i =0; i < SAMPLE_LIST_ADD_COL_NUMBER; i++)
            {
                columns[i] = new DataGridViewTextBoxColumn();
                columns[i].HeaderText = SampleListInfo[i, 0];
                columns[i].Name = SampleListInfo[i, 1];
                columns[i].ReadOnly = true;
                // Sorting is turned off so rows stay in the order samples were added.
                // AddSampleList and DispSampleDetail rely on that order when they address
                // Rows[SRowIndex].
                columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                // Width and right padding go through CalcScaleWidth, so the base values 86 and 20
                // follow the form's scaling.
                columns[i].Width = main_form.CalcScaleWidth(86);
                columns[i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                columns[i].HeaderCell.Style.Padding = new Padding(0, 0, main_form.CalcScaleWidth(20), 0);
                // Cells created for these columns inherit this right alignment and padding from
                // the template.
                columns[i].CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                columns[i].CellTemplate.Style.Padding = new Padding(0, 0, main_form.CalcScaleWidth(20), 0);
            }

            // AddRange adds all six columns in a single call once the array is complete.
            main_form.Dgv_SampleList.Columns.AddRange(columns);


            return true;

        }

        #region DataListIf メソッド

        /// <summary>
        /// Resets the sample counter and drops all cached view data, so the next AddViewDataList
        /// pass rebuilds from an empty tree.
        /// </summary>
        public bool InitViewDataList()
        {

            //サンプル数初期化
            Sample_cnt = 0;

            //データ一覧データクリア
            DeleteAllViewData();

            // Always reports success.
            return true;
        }

        /// <summary>
        /// Processes one record index while the list is built. A target index starts a new cached
        /// target and sets add_folder. Any other index is treated as a sample of the most recently
        /// added target and fetched through GetSampleDetailData at position Sample_cnt. Example:
        /// indices 0 (target), 1 and 2 (samples) give one target whose samples sit at SRowIndex 0
        /// and 1.
        /// </summary>
        public NAND_ERR_TYPE AddViewDataList(uint index, IndexDataListControl index_data_list_ctrl, Communication comm_inst, ref bool add_folder)
        {
            if (index_data_list_ctrl.IsTargetData(index))
            {

                //ターゲットのView用データに格納情報あり
                ViewDataCtrlCR10.TargetViewDataCR10 target_data = new ViewDataCtrlCR10.TargetViewDataCR10();
                target_data.Index = index;
                // Update false marks the target detail as not yet fetched; GetTargetDetailData
                // requests it on first display.
                target_data.Update = false;

                // The sample counter reset that follows makes the new target's samples start at
                // position 0.
                view_data_ctrl_cr10.TargetViewData.Add(target_data);

                //サンプル番号初期化
                Sample_cnt = 0;

                //フォルダ追加フラグセット
                add_folder = true;
            }
            else
            {
                // A sample that comes before any target has no parent entry, so it is ignored and
                // NONE is returned.
                if (view_data_ctrl_cr10.TargetViewData.Count >= 1)
                {
                    //有効なビューデータに格納

                    //データ一覧の最終データ（直前に格納したターゲット）取得
                    int TRowIndex = view_data_ctrl_cr10.TargetViewData.Count - 1;

                    //サンプル詳細データ取得処理
                    NAND_ERR_TYPE ret = GetSampleDetailData(index, TRowIndex, Sample_cnt, comm_inst);
                    // On failure Sample_cnt is not advanced, so the next sample is placed at the
                    // same position; the error goes back to the caller.
                    if (ret != NAND_ERR_TYPE.NONE)
                    {
                        return ret;
                    }

                    // Advanced only after the entry was stored, which keeps Sample_cnt equal to
                    // the current target's sample count.
                    Sample_cnt++;
                }
            }

            return NAND_ERR_TYPE.NONE;
        }

        /// <summary>
        /// Rewrites the Index of each cached entry so the tree matches the current order of used
        /// indices. Returns false when the list holds more targets, or more samples under one
        /// target, than are cached.
        /// </summary>
        public bool ReSettingIndexNo(IndexDataListControl index_data_list_ctrl)
        {
            // Starts at -1 so the first target found becomes entry 0.
            int TRowIndex = -1;
            int SRowIndex = 0;

            // With nothing cached there is nothing to renumber, and this counts as success.
            if (view_data_ctrl_cr10.TargetViewData.Count <= 0) return true;

            for (uint i = 0; i < index_data_list_ctrl.DataNumber; i++)
            {
                // Unused indices are skipped and take no cached position.
                if (index_data_list_ctrl.IsUseData(i))
                {
                    if (index_data_list_ctrl.IsTargetData(i))
                    {
                        TRowIndex++;

                        // Example: used indices 0 (target), 2 and 3 (samples), then 4 (target).
                        // Target 0 gets Index 0 with samples 2 and 3, then target 1 gets Index 4.
                        if (view_data_ctrl_cr10.TargetViewData.Count > TRowIndex)
                        {
                            view_data_ctrl_cr10.TargetViewData[TRowIndex].Index = i;
                            //サンプル番の再設定のためクリア
                            SRowIndex = 0;
                        }
                        else
                        {
                            // More used targets than cached target entries.
                            return false;
                        }
                    }
                    else
                    {
                        // Samples before the first target are passed over without error, and so
                        // are samples of a target with no cached samples.
                        if (TRowIndex >= 0 && view_data_ctrl_cr10.TargetViewData[TRowIndex].SampleViewData.Count != 0)
                        {
                            if (view_data_ctrl_cr10.TargetViewData[TRowIndex].SampleViewData.Count > SRowIndex)
                            {
                                view_data_ctrl_cr10.TargetViewData[TRowIndex].SampleViewData[SRowIndex].Index = i;
                                SRowIndex++;
                            }
                            else
                            {
                                // More used samples than cached entries under this target.
                                return false;
                            }
                        }
                    }
                }
            }

            return true;

        }

        #endregion

        #region DataListControl メソッド

        #region データ一覧ターゲット表示関係
        //-----------------   データ一覧ターゲット表示関係    -------------------
        public override bool DispTargetTimes()
        {

            // With no current row the position shows as 0, e.g. "0/5". With row index 2 selected
            // among five rows it shows "3/5".
            if (main_form.Dgv_TargetList.CurrentRow == null)
            {
                main_form.Lbl_DataList_TargetTimes.Text = "0" + "/" + main_form.Dgv_TargetList.Rows.Count.ToString();
            }
            else
            {
                main_form.Lbl_DataList_TargetTimes.Text = (main_form.Dgv_TargetList.CurrentRow.Index + 1).ToString() + "/" + main_form.Dgv_TargetList.Rows.Count.ToString();
            }

            // Always returns true.
            return true;
        }

        /// <summary>
        /// Ensures target TRowIndex holds detail data, sending a request through comm_inst only
        /// while its Update flag is false. Returns false on a communication or data failure, and in
        /// some of those cases also clears the target and sample detail areas.
        /// </summary>
        public override bool GetTargetDetailData(uint index, int TRowIndex, Communication comm_inst)
        {
            if (view_data_ctrl_cr10.TargetViewData[TRowIndex].Update == false)
            {
                //CR10 SampleDiffDetail
                SampleDiffDetailData puc_target = new SampleDiffDetailData();
                puc_target.GetSetInfo(false);
                // The request carries the record index as its option.
                puc_target.SetOption(index);

                PacketDataControl puc_receive_data = new PacketDataControl();
                if (!comm_inst.SendReceiveProcess(puc_target, puc_receive_data))
                {
                    // CheckRecovery turns the failed response into an error type. The popup and
                    // clearing happen only when RecoveryProcess returns false, and the method
                    // returns false either way.
                    NAND_ERR_TYPE ret_value = main_form.CheckRecovery(puc_receive_data);
                    if (!main_form.RecoveryProcess(ret_value))
                    {
                        main_form.popupMsgInst.RequestErrMsg(comm_inst.CommunicationErrMsg);
                        //ターゲットデータのみクリア
                        main_form.DataListClear(MainForm.CLEAR_TYPE.TARGET_DETAIL);
                        //サンプル詳細もクリア
                        main_form.DataListClear(MainForm.CLEAR_TYPE.SAMPLE_ALL);
                    }
                    return false;
                }

                //受信データセット
                if (!(view_data_ctrl_cr10.SetTargetData(TRowIndex, puc_receive_data.ReceiveVariableData)))
                {
                    // SetTargetData rejected the received data. The error popup is shown with an
                    // empty text and both detail areas are cleared.
                    main_form.popupMsgInst.RequestErrMsg("");
                    //ターゲットデータのみクリア
                    main_form.DataListClear(MainForm.CLEAR_TYPE.TARGET_DETAIL);
                    //サンプル詳細もクリア
                    main_form.DataListClear(MainForm.CLEAR_TYPE.SAMPLE_ALL);

                    return false;
                }

                // Set last, so a failed request leaves the entry to be fetched again on the next
                // call.
                view_data_ctrl_cr10.TargetViewData[TRowIndex].Update = true;
            }

            return true;
        }

        /// <summary>
        /// Fetches target detail if needed, then fills the screen. It writes L, a, b, C, h, greys
        /// the channels the target's colour mode does not use, and sets warning images, mask,
        /// colour mode, time and position. Returns false without touching the labels when fetching
        /// fails.
        /// </summary>
        public override bool DispTargetDetailData(uint index, int TRowIndex, Communication comm_inst)
        {

            if (!GetTargetDetailData(index, TRowIndex, comm_inst))
            {
                return false;
            }

            // Each call formats one channel of cached target TRowIndex; array slots 0 to 4 are L,
            // a, b, C, h.
            DataList_Target[0].Text = view_data_ctrl_cr10.GetTargetData(TRowIndex, MesDataBase.COLOR_TYPE_CR10.LabCh_L);
            DataList_Target[1].Text = view_data_ctrl_cr10.GetTargetData(TRowIndex, MesDataBase.COLOR_TYPE_CR10.LabCh_a);
            DataList_Target[2].Text = view_data_ctrl_cr10.GetTargetData(TRowIndex, MesDataBase.COLOR_TYPE_CR10.LabCh_b);
            DataList_Target[3].Text = view_data_ctrl_cr10.GetTargetData(TRowIndex, MesDataBase.COLOR_TYPE_CR10.LabCh_C);
            DataList_Target[4].Text = view_data_ctrl_cr10.GetTargetData(TRowIndex, MesDataBase.COLOR_TYPE_CR10.LabCh_h);

            // Colours are reset to black first so greying left over from a previously shown target
            // does not remain.
            foreach (Label lbl in DataList_Target)
            {
                lbl.ForeColor = Color.Black;
            }

            // 色空間に応じて表示を切り替える
            if (view_data_ctrl_cr10.TargetViewData[TRowIndex].TargetColorMode == ViewDataCtrlCR10.ColorMode.LCHaB)
            {
                // LCHab
                DataList_Target[3].ForeColor = Color.FromArgb(255, 168, 168, 168);
                // Slots 3 and 4 are C and h, greyed in LCHaB mode. In any other mode the else
                // branch greys slots 1 and 2, which are a and b.
                DataList_Target[4].ForeColor = Color.FromArgb(255, 168, 168, 168);
            }
            else
            {
                // LCH
                DataList_Target[1].ForeColor = Color.FromArgb(255, 168, 168, 168);
                DataList_Target[2].ForeColor = Color.FromArgb(255, 168, 168, 168);
            }


            // The indicator labels beside the values get the same reset and the same greying as
            // the values.
            foreach (Label lbl in DataList_Target_Label)
            {
                lbl.ForeColor = Color.Black;
            }

            // 色空間に応じて表示を切り替える
            if (view_data_ctrl_cr10.TargetViewData[TRowIndex].TargetColorMode == ViewDataCtrlCR10.ColorMode.LCHaB)
            {
                // LCHab
                DataList_Target_Label[3].ForeColor = Color.FromArgb(255, 168, 168, 168);
                DataList_Target_Label[4].ForeColor = Color.FromArgb(255, 168, 168, 168);
            }
            else
            {
                // LCH
                DataList_Target_Label[1].ForeColor = Color.FromArgb(255, 168, 168, 168);
                DataList_Target_Label[2].ForeColor = Color.FromArgb(255, 168, 168, 168);
            }

            // For an NG target every indicator first gets the first warning image, then the greyed
            // channels are switched to the second one. Otherwise all images are removed.
            if (view_data_ctrl_cr10.TargetViewData[TRowIndex].TargetWrng == MesDataBase.DataWrngCR10.NG)
            {
                foreach (Label lbl in DataList_Target_Label)
                {
                    lbl.Image = global::ObsaNo.Properties.Resources._9C5X_Error02;
                }
                // 色空間に応じて表示を切り替える
                if (view_data_ctrl_cr10.TargetViewData[TRowIndex].TargetColorMode == ViewDataCtrlCR10.ColorMode.LCHaB)
                {
                    // LCHab
                    DataList_Target_Label[3].Image = global::ObsaNo.Properties.Resources._9C5X_Error03;
                    DataList_Target_Label[4].Image = global::ObsaNo.Properties.Resources._9C5X_Error03;
                }
                else
                {
                    // LCH
                    DataList_Target_Label[1].Image = global::ObsaNo.Properties.Resources._9C5X_Error03;
                    DataList_Target_Label[2].Image = global::ObsaNo.Properties.Resources._9C5X_Error03;
                }
            }
            else
            {
                foreach (Label lbl in DataList_Target_Label)
                {
                    // Clearing the image matters because a previously shown NG target may have
                    // left one.
                    lbl.Image = null;
                }
            }


            // The stored mask ID is used directly as the lookup key of MaskTypeStr, so it must be
            // present in that table.
            main_form.Lbl_DataList_MaskID.Text = ViewDataCtrl.MaskTypeStr[view_data_ctrl_cr10.TargetViewData[TRowIndex].TargetMaskID];


            DateTime dt = view_data_ctrl_cr10.TargetViewData[TRowIndex].TargetDateTime;
            // Zero-padded fields written as year/month/day hour:minute:second, with a four-digit
            // year.
            main_form.Lbl_DataList_TargetTime.Text = dt.Year.ToString("0000") + "/" + dt.Month.ToString("00") + "/" + dt.Day.ToString("00") + " " + dt.Hour.ToString("00") + ":" + dt.Minute.ToString("00") + ":" + dt.Second.ToString("00");

            // Colour mode name looked up from the target's stored mode.
            main_form.Lbl_DataList_Target_ColorMode.Text = MesDataBase.ColorModeStr[view_data_ctrl_cr10.TargetViewData[TRowIndex].TargetColorMode];

            // Uses TRowIndex + 1 rather than the grid's current row, so the position follows the
            // target being shown; TRowIndex 0 with 4 rows gives "1/4".
            main_form.Lbl_DataList_TargetTimes.Text = (TRowIndex + 1).ToString() + "/" + main_form.Dgv_TargetList.Rows.Count.ToString();

            return true;
        }

        /// <summary>
        /// Blanks the target values and resets colours, warning images, mask, colour mode, time and
        /// position to their empty placeholders. Always returns true.
        /// </summary>
        public bool TargetDetailClear()
        {


            foreach (Label lbl in DataList_Target)
            {
                lbl.Text = "";
                lbl.ForeColor = Color.Black;
            }

            foreach (Label lbl in DataList_Target_Label)
            {
                lbl.ForeColor = Color.Black;
                lbl.Image = null;
            }

            main_form.Lbl_DataList_MaskID.Text = "";

            main_form.Lbl_DataList_Target_ColorMode.Text = "";

            // Placeholder laid out like a real time: year/month/day, spaces, hour:minute:second.
            main_form.Lbl_DataList_TargetTime.Text = "----/--/--" + "    " + "--:--" + ":" + "--"; //システム時刻

            // Position reads "0/0" while no target is shown.
            main_form.Lbl_DataList_TargetTimes.Text = "0" + "/" + "0";

            return true;
        }
        //------------------------------------------------------------------------------
        #endregion

        #region データ一覧サンプル表示関係
        //-----------------   データ一覧サンプル表示関係    --------------------
        public bool SampleDetailClear()
        {


            // Clears the sample detail area. Values and indicators go back to black on white with
            // no image, tolerance labels are emptied and hidden, average, condition and colour
            // mode are blanked, and time and position are reset.
            foreach (Label lbl in DataList_Sample)
            {
                lbl.Text = "";
                lbl.ForeColor = Color.Black;
                lbl.BackColor = Color.White;
            }

            foreach (Label lbl in DataList_Sample_Label)
            {
                lbl.ForeColor = Color.Black;
                lbl.BackColor = Color.White;
                lbl.Image = null;
            }

            foreach (Label lbl in DataList_Tolerance)
            {
                lbl.Text = "";
                // Hidden again because DispSampleDetail shows a tolerance only for an enabled
                // check.
                lbl.Visible = false;
            }

            main_form.Lbl_DataList_Ave.Text = "";
            main_form.Lbl_DataList_Condition.Text = "";
            main_form.Lbl_DataList_ColorMode.Text = "";


            main_form.Lbl_DataList_SampleTime.Text = "----/--/--" + "    " + "--:--" + ":" + "--"; //システム時刻
            main_form.Lbl_DataList_SampleTimes.Text = "0" + "/" + "0";

            return true;
        }
        /// <summary>
        /// Ensures sample SRowIndex of target TRowIndex is cached. An existing entry with Update
        /// true returns at once; otherwise detail is requested with the record index. New entries
        /// are only appended, so after a successful request SRowIndex must equal the current sample
        /// count, or the result is OTHER_ERR. A communication failure returns CheckRecovery's
        /// result and leaves the list unchanged.
        /// </summary>
        public NAND_ERR_TYPE GetSampleDetailData(uint index, int TRowIndex, int SRowIndex, Communication comm_inst)
        {
            //Diff詳細データを取得
            if ((view_data_ctrl_cr10.TargetViewData[TRowIndex].SampleViewData.Count > SRowIndex) && (view_data_ctrl_cr10.TargetViewData[TRowIndex].SampleViewData[SRowIndex].Update == true))
            {
                return NAND_ERR_TYPE.NONE;
            }

            SampleDiffDetailData puc_target = new SampleDiffDetailData();
            puc_target.GetSetInfo(false);
            puc_target.SetOption(index);

            PacketDataControl puc_receive_data = new PacketDataControl();
            // The request is sent before the position check below, so a wrong SRowIndex is caught
            // only after communication.
            if (!comm_inst.SendReceiveProcess(puc_target, puc_receive_data))
            {
                return main_form.CheckRecovery(puc_receive_data);
            }

            //受信データセットまでの事前処理
            if (view_data_ctrl_cr10.TargetViewData[TRowIndex].SampleViewData.Count == SRowIndex)
            {
                //有効なビューデータに格納

                ViewDataCtrlCR10.SampleViewDataCR10 sample_data = new ViewDataCtrlCR10.SampleViewDataCR10();
                // The new entry starts with Update false until both parse steps below succeed.
                sample_data.Index = index;
                sample_data.Update = false;
                view_data_ctrl_cr10.TargetViewData[TRowIndex].SampleViewData.Add(sample_data);
            }
            else
            {
                return NAND_ERR_TYPE.OTHER_ERR;
            }


            //TargetViewData[TRowIndex].SampleViewData[SRowIndex].ToleranceSetの値を初期化
            for (int set_cnt = 0; set_cnt < view_data_ctrl_cr10.TargetViewData[TRowIndex].SampleViewData[SRowIndex].ToleranceSet.Length; set_cnt++)
            {
                // Every tolerance slot gets a fresh ToleranceData before parsing, so a slot the
                // received data leaves unset holds a new object's values rather than stale ones.
                view_data_ctrl_cr10.TargetViewData[TRowIndex].SampleViewData[SRowIndex].ToleranceSet[set_cnt] = new ViewDataCtrlCR10.ToleranceData();
            }



            //受信データセット
            if (!(view_data_ctrl_cr10.SetSampleData(TRowIndex, SRowIndex, puc_receive_data.ReceiveVariableData)))
            {
                // A failed parse removes the half-filled entry. This restores the count to
                // SRowIndex, so the same position can be appended again.
                view_data_ctrl_cr10.TargetViewData[TRowIndex].SampleViewData.RemoveAt(SRowIndex);
                return NAND_ERR_TYPE.OTHER_ERR;
            }

            //受信データから許容値情報と平均回数セット
            if (!(view_data_ctrl_cr10.SetToleranceAveData(TRowIndex, SRowIndex, puc_receive_data.ReceiveVariableData)))
            {
                // Same rollback when the tolerance and average-count data cannot be set.
                view_data_ctrl_cr10.TargetViewData[TRowIndex].SampleViewData.RemoveAt(SRowIndex);
                return NAND_ERR_TYPE.OTHER_ERR;
            }


            // Marked as fetched only after both parse steps succeed, so later calls for this
            // sample skip communication.
            view_data_ctrl_cr10.TargetViewData[TRowIndex].SampleViewData[SRowIndex].Update = true;
            return NAND_ERR_TYPE.NONE;

        }

        /// <summary>
        /// Fills the sample grid for the target at record index. It scans forward from index + 1
        /// until the next used target or the end of the list, fetching each sample and adding one
        /// row. Returns the first non-NONE error and leaves rows already added in place.
        /// </summary>
        public NAND_ERR_TYPE AddSampleList(uint index, int TRowIndex, Communication comm_inst, IndexDataListControl index_data_list_ctrl)
        {
            // Counts only this target's samples; unused indices do not advance it.
            int SRowIndex = 0;

            // Starts past the target's own index.
            index++; //次のデータに進める

            while (index < index_data_list_ctrl.DataNumber)
            {
                if (index_data_list_ctrl.IsUseData(index))
                {
                    // Reaching the next used target ends this target's samples.
                    if (index_data_list_ctrl.IsTargetData(index))
                    {
                        //全てのサンプルを表示したため、処理終了
                        break;
                    }
                    else
                    {
                        //サンプル情報格納処理
                        NAND_ERR_TYPE ret = GetSampleDetailData(index, TRowIndex, SRowIndex, comm_inst);

                        if (ret != NAND_ERR_TYPE.NONE)
                        {
                            return ret;
                        }

                        DateTime dt = index_data_list_ctrl.GetDateTime(index);
                        // Each field is padded to at least two digits, so a year keeps all its
                        // digits.
                        string sample_date = dt.Year.ToString("D2") + "/" + dt.Month.ToString("D2") + "/" + dt.Day.ToString("D2") + " " + dt.Hour.ToString("D2").PadLeft(2) + ":" + dt.Minute.ToString("D2") + ":" + dt.Second.ToString("D2");

                        // The flag is true only while Rows.Add runs and is cleared right after it.
                        main_form.Sample_List_Update_Flg = true;

                        // Values follow the grid's column order: record index, time, then ΔE, ΔL,
                        // Δa, Δb, ΔC, ΔH from the cached sample.
                        main_form.Dgv_SampleList.Rows.Add
                            (
                                index,
                                sample_date,
                                view_data_ctrl_cr10.GetSampleData(TRowIndex, SRowIndex, MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dE),
                                view_data_ctrl_cr10.GetSampleData(TRowIndex, SRowIndex, MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dL),
                                view_data_ctrl_cr10.GetSampleData(TRowIndex, SRowIndex, MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_da),
                                view_data_ctrl_cr10.GetSampleData(TRowIndex, SRowIndex, MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_db),
                                view_data_ctrl_cr10.GetSampleData(TRowIndex, SRowIndex, MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dC),
                                view_data_ctrl_cr10.GetSampleData(TRowIndex, SRowIndex, MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dH)
                            );


                        main_form.Sample_List_Update_Flg = false;

                        //背景色設定
                        DataGridViewCellStyle dgv_cell_style_data = new DataGridViewCellStyle();
                        // One style object is built per row and shared by every NG cell of that
                        // row: white text on the highlight colour.
                        dgv_cell_style_data.ForeColor = Color.White;
                        dgv_cell_style_data.BackColor = Color.FromArgb(255, 220, 57, 0);
                        dgv_cell_style_data.SelectionForeColor = Color.FromArgb(255, 220, 57, 0);
                        dgv_cell_style_data.Alignment = DataGridViewContentAlignment.MiddleRight;
                        dgv_cell_style_data.Padding = new Padding(0, 0, main_form.CalcScaleWidth(20), 0);

                        // ΔE* ～ ΔH*のデータ色変更
                        for (MesDataBase.COLOR_TYPE_DELTA_CR10 i = MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dE; i < MesDataBase.COLOR_TYPE_DELTA_CR10.LAST; i++)
                        {
                            // Cell 2 + delta holds that delta, e.g. Δa lands in cell 4. This
                            // relies on the enum counting from 0 in column order, which
                            // DispSampleDetail also relies on when it indexes its label arrays
                            // with (int)delta.
                            if (view_data_ctrl_cr10.GetToleranceSet(TRowIndex, SRowIndex, i).result == ViewDataCtrlCR10.TOLERANCE_STATE.TOLERANCE_ENABLE_NG)
                            {
                                // Rows[SRowIndex] is the row just added when the grid held no rows
                                // before this call.
                                main_form.Dgv_SampleList.Rows[SRowIndex].Cells[2 + (int)i].Style = dgv_cell_style_data;
                            }
                        }

                        // Advanced only for rows actually added.
                        SRowIndex++;

                    }
                }

                // Moves past samples and unused entries alike.
                index++; //次のデータ
            }

            return NAND_ERR_TYPE.NONE;
        }

        /// <summary>
        /// Shows the detail of one cached sample. TRowIndex and SRowIndex must point at an entry
        /// already fetched; index is used only to read the time. Always returns true.
        /// </summary>
        public bool DispSampleDetail(int TRowIndex, int SRowIndex, IndexDataListControl index_data_list_ctrl, uint index)
        {
            // Supplies the localized texts for the average-count unit and the condition names.
            FormWordCtrl form_word_ctrl = new FormWordCtrl(main_form);

            #region サンプルデータ一覧の表示処理（サンプル日時）

            // The time comes from the index list, not from the cached sample.
            DateTime dt = index_data_list_ctrl.GetDateTime(index);
            main_form.Lbl_DataList_SampleTime.Text = dt.Year.ToString("0000") + "/" + dt.Month.ToString("00") + "/" + dt.Day.ToString("00") + " " + dt.Hour.ToString("00") + ":" + dt.Minute.ToString("00") + ":" + dt.Second.ToString("00");

            #endregion

            // Target greying is redone here from the target's colour mode, using the same rule as
            // DispTargetDetailData.
            foreach (Label lbl in DataList_Target)
            {
                lbl.ForeColor = Color.Black;
            }

            // 色空間に応じて表示を切り替える
            if (view_data_ctrl_cr10.TargetViewData[TRowIndex].TargetColorMode == ViewDataCtrlCR10.ColorMode.LCHaB)
            {
                // LCHab
                DataList_Target[3].ForeColor = Color.FromArgb(255, 168, 168, 168);
                DataList_Target[4].ForeColor = Color.FromArgb(255, 168, 168, 168);
            }
            else
            {
                // LCH
                DataList_Target[1].ForeColor = Color.FromArgb(255, 168, 168, 168);
                DataList_Target[2].ForeColor = Color.FromArgb(255, 168, 168, 168);
            }


            foreach (Label lbl in DataList_Target_Label)
            {
                lbl.ForeColor = Color.Black;
            }

            // 色空間に応じて表示を切り替える
            if (view_data_ctrl_cr10.TargetViewData[TRowIndex].TargetColorMode == ViewDataCtrlCR10.ColorMode.LCHaB)
            {
                // LCHab
                DataList_Target_Label[3].ForeColor = Color.FromArgb(255, 168, 168, 168);
                DataList_Target_Label[4].ForeColor = Color.FromArgb(255, 168, 168, 168);
            }
            else
            {
                // LCH
                DataList_Target_Label[1].ForeColor = Color.FromArgb(255, 168, 168, 168);
                DataList_Target_Label[2].ForeColor = Color.FromArgb(255, 168, 168, 168);
            }

            #region サンプルデータ一覧の表示処理

            // Values are written to the form's sample labels directly; DataList_Sample holds the
            // same controls in the same order.
            main_form.Lbl_Sample_DE.Text = view_data_ctrl_cr10.GetSampleData(TRowIndex, SRowIndex, MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dE);
            main_form.Lbl_Sample_DL.Text = view_data_ctrl_cr10.GetSampleData(TRowIndex, SRowIndex, MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dL);
            main_form.Lbl_Sample_Da.Text = view_data_ctrl_cr10.GetSampleData(TRowIndex, SRowIndex, MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_da);
            main_form.Lbl_Sample_Db.Text = view_data_ctrl_cr10.GetSampleData(TRowIndex, SRowIndex, MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_db);
            main_form.Lbl_Sample_DC.Text = view_data_ctrl_cr10.GetSampleData(TRowIndex, SRowIndex, MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dC);
            main_form.Lbl_Sample_DH.Text = view_data_ctrl_cr10.GetSampleData(TRowIndex, SRowIndex, MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dH);

            // For each delta, channels not used by the sample's own colour mode are greyed and
            // their tolerance hidden, and the rest are styled by tolerance state. In LCHaB mode ΔC
            // and ΔH are greyed, in any other mode Δa and Δb. ΔE and ΔL are always styled by
            // tolerance.
            for (MesDataBase.COLOR_TYPE_DELTA_CR10 color_type_delta = MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dE; color_type_delta < MesDataBase.COLOR_TYPE_DELTA_CR10.LAST; color_type_delta++)
            {
                // 色空間に応じて表示を切り替える
                if ((view_data_ctrl_cr10.TargetViewData[TRowIndex].SampleViewData[SRowIndex].ColorMode == ViewDataCtrlCR10.ColorMode.LCHaB) &&
                    ((color_type_delta == MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dC) || (color_type_delta == MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_dH)))
                {
                    DataList_Tolerance[(int)color_type_delta].Visible = false;
                    DataList_Sample[(int)color_type_delta].ForeColor = Color.FromArgb(255, 168, 168, 168);
                    DataList_Sample[(int)color_type_delta].BackColor = Color.White;
                    DataList_Sample_Label[(int)color_type_delta].ForeColor = Color.FromArgb(255, 168, 168, 168);
                    DataList_Sample_Label[(int)color_type_delta].BackColor = Color.White;
                    // A greyed channel of an NG sample gets the second warning image, the same one
                    // greyed target channels use.
                    if (view_data_ctrl_cr10.TargetViewData[TRowIndex].SampleViewData[SRowIndex].DiffWrng == MesDataBase.DataWrngCR10.NG)
                    {
                        DataList_Sample_Label[(int)color_type_delta].Image = global::ObsaNo.Properties.Resources._9C5X_Error03;
                    }
                    else
                    {
                        DataList_Sample_Label[(int)color_type_delta].Image = null;
                    }
                }
                else if ((view_data_ctrl_cr10.TargetViewData[TRowIndex].SampleViewData[SRowIndex].ColorMode != ViewDataCtrlCR10.ColorMode.LCHaB) &&
                    ((color_type_delta == MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_da) || (color_type_delta == MesDataBase.COLOR_TYPE_DELTA_CR10.dELabCH_db)))
                {
                    DataList_Tolerance[(int)color_type_delta].Visible = false;
                    DataList_Sample[(int)color_type_delta].ForeColor = Color.FromArgb(255, 168, 168, 168);
                    DataList_Sample[(int)color_type_delta].BackColor = Color.White;
                    DataList_Sample_Label[(int)color_type_delta].ForeColor = Color.FromArgb(255, 168, 168, 168);
                    DataList_Sample_Label[(int)color_type_delta].BackColor = Color.White;
                    if (view_data_ctrl_cr10.TargetViewData[TRowIndex].SampleViewData[SRowIndex].DiffWrng == MesDataBase.DataWrngCR10.NG)
                    {
                        DataList_Sample_Label[(int)color_type_delta].Image = global::ObsaNo.Properties.Resources._9C5X_Error03;
                    }
                    else
                    {
                        DataList_Sample_Label[(int)color_type_delta].Image = null;
                    }
                }
                else
                {
                    // 公差のチェック
                    switch (view_data_ctrl_cr10.GetToleranceSet(TRowIndex, SRowIndex, color_type_delta).result)
                    {
                        // Any state not listed is shown like a disabled check.
                        default:
                        case ViewDataCtrlCR10.TOLERANCE_STATE.TOLERANCE_DISABLE:
                            DataList_Tolerance[(int)color_type_delta].Visible = false;
                            DataList_Sample[(int)color_type_delta].ForeColor = Color.Black;
                            DataList_Sample[(int)color_type_delta].BackColor = Color.White;
                            DataList_Sample_Label[(int)color_type_delta].ForeColor = Color.Black;
                            DataList_Sample_Label[(int)color_type_delta].BackColor = Color.White;
                            // For a disabled or passed check, an NG sample gets the first warning
                            // image.
                            if (view_data_ctrl_cr10.TargetViewData[TRowIndex].SampleViewData[SRowIndex].DiffWrng == MesDataBase.DataWrngCR10.NG)
                            {
                                DataList_Sample_Label[(int)color_type_delta].Image = global::ObsaNo.Properties.Resources._9C5X_Error02;
                            }
                            else
                            {
                                DataList_Sample_Label[(int)color_type_delta].Image = null;
                            }
                            break;
                        case ViewDataCtrlCR10.TOLERANCE_STATE.TOLERANCE_ENABLE_OK:
                            // A passed check shows its threshold but keeps black on white.
                            DataList_Tolerance[(int)color_type_delta].Visible = true;
                            // The threshold is divided by 10 and shown with one decimal; a stored
                            // 15 reads "1.5".
                            DataList_Tolerance[(int)color_type_delta].Text = (view_data_ctrl_cr10.GetToleranceSet(TRowIndex, SRowIndex, color_type_delta).threshold / 10m).ToString("F1");
                            DataList_Sample[(int)color_type_delta].ForeColor = Color.Black;
                            DataList_Sample[(int)color_type_delta].BackColor = Color.White;
                            DataList_Sample_Label[(int)color_type_delta].ForeColor = Color.Black;
                            DataList_Sample_Label[(int)color_type_delta].BackColor = Color.White;
                            if (view_data_ctrl_cr10.TargetViewData[TRowIndex].SampleViewData[SRowIndex].DiffWrng == MesDataBase.DataWrngCR10.NG)
                            {
                                DataList_Sample_Label[(int)color_type_delta].Image = global::ObsaNo.Properties.Resources._9C5X_Error02;
                            }
                            else
                            {
                                DataList_Sample_Label[(int)color_type_delta].Image = null;
                            }
                            break;
                        case ViewDataCtrlCR10.TOLERANCE_STATE.TOLERANCE_ENABLE_NG:
                            DataList_Tolerance[(int)color_type_delta].Visible = true;
                            DataList_Tolerance[(int)color_type_delta].Text = (view_data_ctrl_cr10.GetToleranceSet(TRowIndex, SRowIndex, color_type_delta).threshold / 10m).ToString("F1");
                            // Out of tolerance: value and indicator get white text on the same
                            // highlight colour used in the grid, and an NG sample gets the third
                            // warning image here.
                            DataList_Sample[(int)color_type_delta].ForeColor = Color.White;
                            DataList_Sample[(int)color_type_delta].BackColor = Color.FromArgb(255, 220, 57, 0);
                            DataList_Sample_Label[(int)color_type_delta].ForeColor = Color.White;
                            DataList_Sample_Label[(int)color_type_delta].BackColor = Color.FromArgb(255, 220, 57, 0);
                            if (view_data_ctrl_cr10.TargetViewData[TRowIndex].SampleViewData[SRowIndex].DiffWrng == MesDataBase.DataWrngCR10.NG)
                            {
                                DataList_Sample_Label[(int)color_type_delta].Image = global::ObsaNo.Properties.Resources._9C5X_Error01;
                            }
                            else
                            {
                                DataList_Sample_Label[(int)color_type_delta].Image = null;
                            }
                            break;
                    }

                }
            }


            // The average count is shown only when AveOnOff is exactly 1, followed by the
            // localized count word.
            if (view_data_ctrl_cr10.TargetViewData[TRowIndex].SampleViewData[SRowIndex].AveOnOff == 1)
            {
                main_form.Lbl_DataList_Ave.Text = view_data_ctrl_cr10.TargetViewData[TRowIndex].SampleViewData[SRowIndex].AveOfTimes.ToString() + form_word_ctrl.GetLangMsg(FormWordCtrl.CONTROL_TYPE._Cnt);
            }
            else
            {
                main_form.Lbl_DataList_Ave.Text = "";
            }


            // Condition codes 1 to 3 map to localized texts; any other code blanks the label.
            switch (view_data_ctrl_cr10.TargetViewData[TRowIndex].SampleViewData[SRowIndex].InfoData)
            {
                case 1:
                    main_form.Lbl_DataList_Condition.Text = form_word_ctrl.GetLangMsg(FormWordCtrl.CONTROL_TYPE._SetA);
                    break;
                case 2:
                    main_form.Lbl_DataList_Condition.Text = form_word_ctrl.GetLangMsg(FormWordCtrl.CONTROL_TYPE._SetB);
                    break;
                case 3:
                    main_form.Lbl_DataList_Condition.Text = form_word_ctrl.GetLangMsg(FormWordCtrl.CONTROL_TYPE._SetC);
                    break;
                default:
                    main_form.Lbl_DataList_Condition.Text = null;
                    break;
            }

            // Colour mode name looked up from the sample's stored mode, which can differ from the
            // target's.
            main_form.Lbl_DataList_ColorMode.Text = MesDataBase.ColorModeStr[view_data_ctrl_cr10.TargetViewData[TRowIndex].SampleViewData[SRowIndex].ColorMode];

            // Position is Rows[SRowIndex].Index + 1 over the row count; SRowIndex 2 among 6 rows
            // gives "3/6".
            main_form.Lbl_DataList_SampleTimes.Text = (main_form.Dgv_SampleList.Rows[SRowIndex].Index + 1).ToString() + "/" + main_form.Dgv_SampleList.Rows.Count.ToString();

            #endregion

            return true;
        }

        #endregion

        #region データ移動に関する処理
        //-----------------   データ移動に関する処理    --------------------------
        public bool DeleteTargetViewData(int TRowIndex)
        {
            // Removes target TRowIndex together with all its cached samples. Later targets shift
            // down by one, so the caller must keep TRowIndex in step with the target grid.
            view_data_ctrl_cr10.TargetViewData.RemoveAt(TRowIndex);
            return true;
        }
        public bool DeleteSampleViewData(int TRowIndex, int SRowIndex)
        {
            // Removes one cached sample; later samples under the target shift down by one.
            view_data_ctrl_cr10.TargetViewData[TRowIndex].SampleViewData.RemoveAt(SRowIndex);
            return true;
        }
        public bool DeleteAllViewData()
        {
            // Clearing the targets drops all of their samples with them.
            view_data_ctrl_cr10.TargetViewData.Clear();
            return true;
        }
        public uint GetFolderViewDataIndex(int TRowIndex)
        {
            // Record index stored for the target, as set when it was added or by ReSettingIndexNo.
            return view_data_ctrl_cr10.TargetViewData[TRowIndex].Index;
        }
        public uint GetSampleViewDataIndex(int TRowIndex, int SRowIndex)
        {
            // Record index stored for the sample, set the same way.
            return view_data_ctrl_cr10.TargetViewData[TRowIndex].SampleViewData[SRowIndex].Index;
        }
        //--------------------------------------------------------------------------------------------
        #endregion

        #region コピー機能関係
        //-----------------   データ一覧コピー機能    --------------------
        public bool CopyClipBoadViewData()
        {
            //文字列作成変数
            string strDataListDatas = "";

            //ヘッダーデータ追加
            for (int i = 0; i < main_form.Dgv_SampleList.ColumnCount; i++)
            {
                // Builds tab-separated text from visible columns only: a header line, then one
                // line per grid row, each line ending in CRLF.
                if (main_form.Dgv_SampleList.Columns[i].Visible == true)
                {
                    //ヘッダーにデータの追加
                    strDataListDatas += main_form.Dgv_SampleList.Columns[i].HeaderText;

                    //最終カラムでない場合に"Tab"区切りを入れる
                    if (i != main_form.Dgv_SampleList.ColumnCount - 1)
                    {
                        // A tab follows each copied field except in the grid's last column.
                        strDataListDatas += '\t';
                    }
                }
            }
            strDataListDatas += "\r\n";

            //データ一覧データをクリップボードに追加する
            for (int i = 0; i < main_form.Dgv_SampleList.RowCount; i++)
            {
                for (int j = 0; j < main_form.Dgv_SampleList.ColumnCount; j++)
                {
                    if (main_form.Dgv_SampleList.Columns[j].Visible == true)
                    {
                        // Each visible cell is copied as its value's string form.
                        strDataListDatas += main_form.Dgv_SampleList[j, i].Value.ToString();

                        //最終カラムでない場合に"Tab"区切りを入れる
                        if (j != main_form.Dgv_SampleList.ColumnCount - 1)
                        {
                            strDataListDatas += '\t';
                        }
                    }
                }

                strDataListDatas += "\r\n";
            }

            // Replaces the clipboard contents with the text. Windows Forms clipboard calls need an
            // STA thread, which the UI thread is.
            Clipboard.SetText(strDataListDatas, TextDataFormat.Text);

            return true;
        }
        //------------------------------------------------------------------------------
        #endregion
        #endregion

        #region FileSystemViewパブリック関数
        public FileSystemView GetFileSystemInst()
        {
            // Exposes the view built in the constructor through its FileSystemView base type.
            return file_system_cr10;
        }
        #endregion
    }
}
