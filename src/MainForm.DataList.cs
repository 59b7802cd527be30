/*
 * Keeps the target and sample grids in step with the device's stored data, and runs delete,
 * data-view and transfer work behind a modal ProgressDialog that is handed a BackgroundWorker.
 * Each button builds a ProgressDialog.RequestObj, shows the dialog, then branches on its
 * DialogResult to show a popup and, on failure, passes an error type to RecoveryProcess. Worker
 * code talks to the device through commInst.SendReceiveProcess and maps a failed exchange to an
 * error type with CheckRecovery. The data-view worker hands folder-list building to the UI thread
 * through ReportProgress and polls Add_Folder_Update_Flg until the handler answers.
 * Target_List_Update_Flg and Sample_List_Update_Flg make the selection handlers return early while
 * rows are being removed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using Microsoft.Win32;
using System.Management;

namespace ObsaNo
{
    public partial class MainForm : Form
    {
        /*************************************/
        /* 内部関数                          */
        /*************************************/
        /// <summary>
        /// データ追加・削除を共通化する
        /// </summary>
        public NAND_ERR_TYPE UpdateDataListProcess(UPDATE_TYPE update_type, int TRowIndex, int SRowIndex)
        {
            // NONE returns before UpdateIndexDataList runs, so neither the index data nor the
            // grids are touched.
            if (update_type == UPDATE_TYPE.NONE)
            {
                return NAND_ERR_TYPE.NONE;
            }

            /* データ数 / データ番号更新（LIST_UPDATE時は除外） */
            NAND_ERR_TYPE list_err = UpdateIndexDataList(update_type);
            // An error from updating the index count is passed back unchanged, before any grid row
            // is changed.
            if (list_err != NAND_ERR_TYPE.NONE)
            {
                return list_err;
            }
            /* データ数０の場合、リストを空にする */
            if (IndexDataListCtrl.DataNumber == 0)
            {
                // Once the count reaches zero, for example after the last sample is deleted, every
                // list is cleared and NONE is returned for any update type, so the switch and the
                // button refresh below are skipped.
                DataListClear(CLEAR_TYPE.ALL);
                return NAND_ERR_TYPE.NONE;
            }

            // Each case brings the grids in line with the index data for one kind of change;
            // ALL_DELETE and any other type fall through to the shared refresh after the switch.
            switch (update_type)
            {
                case UPDATE_TYPE.LIST:
                    /*------------------- 
                      Target Listの更新   
                      -------------------*/
                    /* データリストが一つも無い場合、List Updateは行わない */
                    if (Dgv_TargetList.RowCount == 0)
                    {
                        // Data exists but the target grid has no rows, so the lists are cleared
                        // and the update is reported as OTHER_ERR.
                        DataListClear(CLEAR_TYPE.ALL);
                        return NAND_ERR_TYPE.OTHER_ERR;
                    }

                    // Target_List_Selecting_Flg is held true only while the current cell moves to
                    // the last row and that row is reselected.
                    Target_List_Selecting_Flg = true; // 選択イベント発生中はTarget_List_Update_Flgをロック
                    // RowCount - 1 is the last row: with 5 targets the cell in the TargetList_Date
                    // column of row 4 becomes current.
                    Dgv_TargetList.CurrentCell = Dgv_TargetList["TargetList_Date", Dgv_TargetList.RowCount - 1];
                    /* 選択状態のフォーカスを移すため、最終行の選択を一度外してから再度選択する */
                    Dgv_TargetList.CurrentRow.Selected = false;
                    // Dgv_TargetList_SelectionChanged returns unless CurrentRow.Selected is true,
                    // so the row must end up selected for that handler to load the last target's
                    // details and samples.
                    Dgv_TargetList.CurrentRow.Selected = true;
                    Target_List_Selecting_Flg = false; // ロック解除

                    /* データアップロード完了またはデータ削除が行われた場合、リストの先頭行にするためのフラグ */
                    if (List_Clear_Request_Flg != CLEAR_TYPE.NONE)
                    {
                        /* リストの先頭行にするためのクリア */
                        DataListClear(List_Clear_Request_Flg);
                        /* フラグクリア */
                        List_Clear_Request_Flg = CLEAR_TYPE.NONE;
                    }

                    break;
                case UPDATE_TYPE.TARGET_DELETE:
                    /* インデックス作成後、ビューデータのインデックスをつけなおす */
                    if (!DataListCtrl.ReSettingIndexNo(IndexDataListCtrl))
                    {
                        // If renumbering the view data fails, OTHER_ERR is returned and the
                        // deleted target's row is still in the grid.
                        return NAND_ERR_TYPE.OTHER_ERR;
                    }
                    /* Target Listから次の行にいい感じに動く前に、選択したRowを消す(Sample情報に引っかかってエラーになるため) */
                    // Mono moves the current row before the row goes, while the view data is already gone,
                    // so the selection event is held back during the removal and raised after it.
                    Target_List_Update_Flg = true;
                    // TRowIndex is the grid row of the deleted target; while the flag is true the
                    // selection handler returns at its guard, so it never reads view data for the
                    // removed row.
                    Dgv_TargetList.Rows.RemoveAt(TRowIndex);
                    Target_List_Update_Flg = false;
                    // The handler is raised by hand once the row has gone; if no row is left or
                    // the new current row is not selected, it returns at its guard.
                    Dgv_TargetList_SelectionChanged(Dgv_TargetList, EventArgs.Empty);
                    break;
                case UPDATE_TYPE.SAMPLE_DELETE:
                    /* インデックス作成後、ビューデータのインデックスをつけなおす */
                    if (!DataListCtrl.ReSettingIndexNo(IndexDataListCtrl))
                    {
                        return NAND_ERR_TYPE.OTHER_ERR;
                    }
                    /* Target Listから次の行にいい感じに動く前に、選択したRowを消す(Sample情報に引っかかってエラーになるため) */
                    // As above: the selection event is raised after the row has gone (Mono raises it before).
                    Sample_List_Update_Flg = true;
                    // SRowIndex is the grid row of the deleted sample; the removal happens with
                    // the sample selection handler held back by its flag.
                    Dgv_SampleList.Rows.RemoveAt(SRowIndex);
                    Sample_List_Update_Flg = false;
                    // Update_SampleList is called directly instead of through the selection event,
                    // and loads the detail of whatever sample row is now current and selected.
                    Update_SampleList();

                    // Only CR20 and BC10 drop a target together with its last sample; CR10 and
                    // other models keep an empty target row.
                    switch (Model)
                    {/* CR20/BC10用 */
                        case Identification.MODEL.CR20:
                        case Identification.MODEL.BC10:
                            /* サンプルのデータがなくなった場合は、ターゲットに情報があっても意味が無いので、消す */
                            if (Dgv_SampleList.RowCount == 0)
                            {
                                // The target's view data is deleted first, then the index numbers
                                // are rebuilt, and only then is its grid row removed, the same
                                // order as a target delete.
                                DeleteViewData(DELETE_TYPE.TARGET, TRowIndex, SRowIndex);

                                /* インデックス作成後、ビューデータのインデックスをつけなおす */
                                if (!DataListCtrl.ReSettingIndexNo(IndexDataListCtrl))
                                {
                                    return NAND_ERR_TYPE.OTHER_ERR;
                                }
                                // The removal is shielded from the selection handler exactly as in
                                // the TARGET_DELETE case, and the handler is raised afterwards.
                                Target_List_Update_Flg = true;
                                Dgv_TargetList.Rows.RemoveAt(TRowIndex);
                                Target_List_Update_Flg = false;
                                Dgv_TargetList_SelectionChanged(Dgv_TargetList, EventArgs.Empty);
                            }
                            break;
                        case Identification.MODEL.CR10:
                        default:
                            break;
                    }
                    break;
                case UPDATE_TYPE.TARGET_SAVE:
                    // A saved entry is added to the view only when the target grid already has
                    // rows; with no rows the case does nothing and falls to the shared refresh.
                    if (0 < Dgv_TargetList.RowCount)
                    {
                        /* 今登録したデータのビューデータをセットする */
                        bool isSmallView = false; // フォルダリスト表示を簡易版にするかどうか
                        // The entry just saved is the last index, DataNumber - 1: with 8 entries
                        // it is index 7, and the same index is passed to AddFolderList below.
                        NAND_ERR_TYPE err_type = DataListCtrl.AddViewDataList(IndexDataListCtrl.DataNumber - 1,
                                                                              IndexDataListCtrl, commInst,
                                                                              ref isSmallView);
                        // A communication or device error from reading the new entry is returned
                        // as is, before the folder list changes.
                        if (err_type != NAND_ERR_TYPE.NONE)
                        {
                            return err_type;
                        }
                        // The save path expects AddViewDataList to report isSmallView true; false
                        // ends the update with OTHER_ERR and no folder row is added.
                        if (!isSmallView)
                        {
                            return NAND_ERR_TYPE.OTHER_ERR;
                        }
                        /* 上記でAddするビューデータをTargetリストに反映させる */
                        if (!DataListCtrl.AddFolderList(IndexDataListCtrl.DataNumber - 1,
                                                           IndexDataListCtrl,
                                                           false))
                        {
                            // The false argument makes AddFolderList run here on the UI thread,
                            // unlike the data-view worker path that passes true.
                            return NAND_ERR_TYPE.OTHER_ERR;
                        }
                        /* 追加作業後にデータビュー作成 */
                        if (!DataListCtrl.ReSettingIndexNo(IndexDataListCtrl))
                        {
                            // Renumbering comes after the folder row is added, so the view data
                            // indices match the grid including the new row.
                            return NAND_ERR_TYPE.OTHER_ERR;
                        }
                    }
                    break;
                case UPDATE_TYPE.ALL_DELETE:
                default:
                    break;
            }

            /* リスト更新 */
            DataListCtrl.DispTargetTimes();

            /* Sample選択状態が全くない場合、フォームを一回クリア */
            if (Dgv_SampleList.RowCount == 0)
            {
                // With no sample rows left, the sample detail fields are cleared so they do not
                // show a deleted sample.
                DataListClear(CLEAR_TYPE.SAMPLE_DETAIL);
            }

            /* ボタン状態変更 */
            if (Dgv_TargetList.CurrentCell != null)
            {
                // This step only ever enables buttons; when no target cell is current, every
                // button keeps the state it had before the update.
                btnTargetDelete.Enabled = true; /* Targetリストに表示するデータが無い場合はﾎﾞﾀﾝ押下禁止 */
                btnAllDelete.Enabled = true;    /* データ０の場合はdisableに */
                btnDataTransfer.Enabled = true; /* ４０デバイスに賭けられているデータがある場合はenableに */
                if (Dgv_SampleList.CurrentCell != null)
                {
                    btnSampleDelete.Enabled = true; /* Targetリストに表示するデータが無い場合はﾎﾞﾀﾝ押下禁止 */
                    btn_ListCopy.Enabled = true;
                }
            }
            return NAND_ERR_TYPE.NONE;
        }

        /*
         * TargetListが選択された時のイベント
         */
        private void Dgv_TargetList_SelectionChanged(object sender, EventArgs e)
        {
            /* 起動時に一回呼ばれるのを防止 / 自動スクロールで起動時に一回目呼ばれるのを防止 / 挿入動作中（createindex）は何もしない / なにも選択されていない場合も呼出なし */
            if (Dgv_TargetList.Rows.Count == 0 || Target_List_Update_Flg ||
                Dgv_TargetList.CurrentRow == null || !Dgv_TargetList.CurrentRow.Selected)
            {
                // The handler does nothing for an empty grid, while a row removal holds the flag,
                // with no current row, or when the current row is not selected.
                return;
            }

            // The grid row index is mapped to the folder's index in the view data; that index
            // drives both the detail display and the sample list.
            uint file_no = DataListCtrl.GetFolderViewDataIndex(Dgv_TargetList.CurrentRow.Index);

            /* 今まで保持していた詳細は全てクリア（選択したデータの詳細データはクリアしない） */
            if (!DataListCtrl.DispTargetDetailData(file_no, Dgv_TargetList.CurrentRow.Index, commInst))
            {
                // If the target detail cannot be shown, the handler stops before clearing the
                // sample list, so the samples and buttons of the previous selection stay.
                return;
            }

            /* 選択したデータによって不要になるデータのため、一度クリア */
            DataListClear(CLEAR_TYPE.SAMPLE_ALL);

            /* ボタンの押下状態を変更 */
            btnTargetDelete.Enabled = true;
            // Selecting a target enables the target, all-delete and transfer buttons; the sample
            // buttons are set further down according to the sample list.
            btnAllDelete.Enabled = true;
            btnDataTransfer.Enabled = true;

            /* Targetを呼び出したとき、Sample内パブリックの一時保存を更新 */
            NAND_ERR_TYPE err = DataListCtrl.AddSampleList(file_no, Dgv_TargetList.CurrentRow.Index, commInst, IndexDataListCtrl);
            /* 関数が成功した場合は、次の項目で最後の行の表示・データ表示を行う。 */
            if (err != NAND_ERR_TYPE.NONE)
            {
                /* NANDリカバリやNot ACSをチェック */
                if (!RecoveryProcess(err))
                {
                    // RecoveryProcess returns false only for error types it does not handle
                    // itself, so the generic error message and the clearing of sample detail
                    // happen only for those.
                    popupMsgInst.RequestErrMsg("");
                    /* クリアしたデータは消去 */
                    DataListClear(CLEAR_TYPE.SAMPLE_DETAIL);
                }
                /* Sample Dateにはフォーカスを合わせることが出来ないため処理を抜ける */
                return;
            }

            /* Targetのデータが無い場合、以下の状態にする */
            if (Dgv_SampleList.Rows.Count == 0)
            {
                // A target with no samples disables the sample delete and copy buttons and skips
                // selecting a sample row.
                btnSampleDelete.Enabled = false;
                btn_ListCopy.Enabled = false;
                return;
            }

            // As with the target grid, the flag is held only while the last sample row's
            // SampleList_Date cell becomes current and the row is reselected.
            Sample_List_Selecting_Flg = true; // 選択イベント発生中はSample_List_Update_Flgをロック
            Dgv_SampleList.CurrentCell = Dgv_SampleList.Rows[Dgv_SampleList.Rows.Count - 1].Cells["SampleList_Date"];
            /* 選択状態のフォーカスを移すため、最終行の選択を一度外してから再度選択する */
            Dgv_SampleList.CurrentRow.Selected = false;
            // Update_SampleList requires the current sample row to be selected, so reselecting it
            // lets the last sample's detail load.
            Dgv_SampleList.CurrentRow.Selected = true;
            Sample_List_Selecting_Flg = false; // ロック解除

            /* サンプルリストが切り替わってから選択状態 */
            if (List_Clear_Request_Flg != CLEAR_TYPE.NONE)
            {
                /* Sampleの先頭行にするためのクリア */
                DataListClear(List_Clear_Request_Flg);
                /* フラグクリア */
                List_Clear_Request_Flg = CLEAR_TYPE.NONE;
            }

            /* サンプルの情報がない場合、Target削除・Select削除を非活性にする */
            if (Dgv_SampleList.CurrentCell == null)
            {
                // A null current cell after the selection above leaves the sample delete and copy
                // buttons disabled.
                btnSampleDelete.Enabled = false;
                btn_ListCopy.Enabled = false;
            }

            return;
        }

        private void Dgv_TargetList_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
        }

        /*
         * SampleListが選択された時のイベント
         */
        private void Dgv_SampleList_SelectionChanged(object sender, EventArgs e)
        {
            // The selection event and the sample delete update share Update_SampleList, so both
            // pass through the same guard.
            Update_SampleList();
        }

        /// <summary>
        /// SampleListの更新作業を行うメソッド
        /// </summary>
        public void Update_SampleList()
        {
            // Holds the sample's view data index, computed from the current target row and the
            // current sample row.
            uint file_no = 0;

            /* 起動時に一回呼ばれるのを防止 / スクロールで一回目呼ばれるのを防止 / 挿入動作中（createindex）は何もしない / なにも選択されていない場合も呼出なし */
            if (Dgv_SampleList.Rows.Count == 0 || Sample_List_Update_Flg ||
                Dgv_SampleList.CurrentRow == null || !Dgv_SampleList.CurrentRow.Selected) //可視領域以外の行が選択された場合
            {
                // Same guard as the target handler: empty grid, removal in progress, no current
                // row or current row not selected.
                return;
            }

            // The sample index depends on both grids, so the current target row has to match the
            // sample list on screen.
            file_no = DataListCtrl.GetSampleViewDataIndex(Dgv_TargetList.CurrentRow.Index, Dgv_SampleList.CurrentRow.Index);

            /* サンプルを選択変更したときのサンプル詳細情報の更新（保存も行う） */
            NAND_ERR_TYPE err = DataListCtrl.GetSampleDetailData(file_no, Dgv_TargetList.CurrentRow.Index, Dgv_SampleList.CurrentRow.Index, commInst);
            if (err != NAND_ERR_TYPE.NONE)
            {
                /* NANDリカバリやNot ACSをチェック */
                if (!RecoveryProcess(err))
                {
                    // Errors that RecoveryProcess does not handle get a generic message and
                    // cleared sample detail; handled ones leave the detail as it was.
                    popupMsgInst.RequestErrMsg("");
                    /* クリアしたデータは消去 */
                    DataListClear(CLEAR_TYPE.SAMPLE_DETAIL);
                }
                return;
            }
            /* 保存したサンプル詳細情報を表示させる */
            DataListCtrl.DispSampleDetail(Dgv_TargetList.CurrentRow.Index, Dgv_SampleList.CurrentRow.Index, IndexDataListCtrl, file_no);

            /* ボタンの押下状態を変更 */
            btnSampleDelete.Enabled = true;
            // The sample buttons are enabled only after the detail has been fetched and displayed
            // without error.
            btn_ListCopy.Enabled = true;
        }

        private void Dgv_SampleList_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
        }

        /* Sampleを選択して、SAMPLE DELETEボタンを押下した場合の処理 */
        private void btnSampleDelete_Click(object sender, EventArgs e)
        {
            // Without a current sample cell there is no sample to delete, so no confirmation is
            // shown.
            if (Dgv_SampleList.CurrentCell == null)
            {
                return;
            }
            // Only a Yes answer starts the delete; any other answer returns with nothing sent to
            // the device.
            DialogResult res = popupMsgInst.poupMsg(PopupMsg.msgType.SAMPLE_DELETE, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, "");
            if (res == DialogResult.Yes)
            {
                ProgressDialog.RequestObj _reqObj = new ProgressDialog.RequestObj();
                _reqObj.progress_type = ProgressDialog.PROGRESS_TYPE.PROGRESS_TYPE_DELETE_SAMPLE;
                // The request carries the sample's view data index for the device command and both
                // row indices for the later grid update.
                _reqObj.file_no = DataListCtrl.GetSampleViewDataIndex(Dgv_TargetList.CurrentRow.Index, Dgv_SampleList.CurrentRow.Index);
                _reqObj.TRowIndex = Dgv_TargetList.CurrentRow.Index;
                _reqObj.SRowIndex = Dgv_SampleList.CurrentRow.Index;
                _reqObj.NandErrType = NAND_ERR_TYPE.NONE;

                // The dialog is given bgw_delete together with the request; bgw_delete_DoWork
                // reads that request from its argument.
                ProgressDialogInst = new ProgressDialog(bgw_delete, this, DataListCtrl, _reqObj);
                ProgressDialogInst.progressBar1.Style = ProgressBarStyle.Marquee;

                // ShowDialog blocks this handler until the dialog closes, and its DialogResult
                // tells success, cancel or abort.
                DialogResult result = ProgressDialogInst.ShowDialog(this);

                // The return value is not read here; delete_result_process returns true in every
                // case.
                delete_result_process(result, UPDATE_TYPE.SAMPLE_DELETE, _reqObj); // delete result process
            }
        }
        /* Targetを選択して、TARGET DELETEボタンを押下した場合の処理 */
        private void btnTargetDelete_Click(object sender, EventArgs e)
        {
            if (Dgv_TargetList.CurrentCell == null)
            {
                return;
            }

            // FOLDER_DELETE is the warning for CR20, BC10 and any other model; only CR10 gets
            // TARGET_DELETE.
            PopupMsg.msgType msg_type = PopupMsg.msgType.FOLDER_DELETE; // 機種毎にブッコミのフォルダ削除ワーニングを分岐
            switch (Model)
            {
                case Identification.MODEL.CR10:
                    msg_type = PopupMsg.msgType.TARGET_DELETE;
                    break;
                case Identification.MODEL.CR20:
                case Identification.MODEL.BC10:
                default:
                    break;
            }

            DialogResult res = popupMsgInst.poupMsg(msg_type, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, "");
            if (res == DialogResult.Yes)
            {

                /* プログレス表示 */
                ProgressDialog.RequestObj _reqObj = new ProgressDialog.RequestObj();
                _reqObj.progress_type = ProgressDialog.PROGRESS_TYPE.PROGRESS_TYPE_DELETE_TARGET;
                // The target's folder index in the view data is what the device delete command
                // receives; SRowIndex is left unset because no sample row is involved.
                _reqObj.file_no = DataListCtrl.GetFolderViewDataIndex(Dgv_TargetList.CurrentRow.Index);
                _reqObj.TRowIndex = Dgv_TargetList.CurrentRow.Index;
                _reqObj.NandErrType = NAND_ERR_TYPE.NONE;

                ProgressDialogInst = new ProgressDialog(bgw_delete, this, DataListCtrl, _reqObj);
                ProgressDialogInst.progressBar1.Style = ProgressBarStyle.Marquee;

                DialogResult result = ProgressDialogInst.ShowDialog(this);

                delete_result_process(result, UPDATE_TYPE.TARGET_DELETE, _reqObj);// delete result process
            }
        }
        /* ALL DELETE */
        private void btnAllDelete_Click(object sender, EventArgs e)
        {
            // With no stored entries there is nothing to delete, so the confirmation is not shown.
            if (IndexDataListCtrl.DataNumber == 0)
            {
                return;
            }
            DialogResult res = popupMsgInst.poupMsg(PopupMsg.msgType.ALL_DELETE, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, "");
            if (res == DialogResult.Yes)
            {
                ProgressDialog.RequestObj _reqObj = new ProgressDialog.RequestObj();
                _reqObj.progress_type = ProgressDialog.PROGRESS_TYPE.PROGRESS_TYPE_DELETE_ALL;
                // file_no is not used for an all-data delete: the worker builds DeleteAllData
                // without calling SetOption.
                _reqObj.file_no = 0;
                _reqObj.NandErrType = NAND_ERR_TYPE.NONE;

                ProgressDialogInst = new ProgressDialog(bgw_delete, this, DataListCtrl, _reqObj);
                ProgressDialogInst.progressBar1.Style = ProgressBarStyle.Marquee;
                DialogResult result = ProgressDialogInst.ShowDialog(this);

                delete_result_process(result, UPDATE_TYPE.ALL_DELETE, _reqObj);// delete result process
            }
        }

        /// <summary>
        /// Target / Sample / All 三つの削除後処理を共通化で記述する
        /// </summary>
        /// <param name="result">プログレスダイアログの結果</param>
        /// <param name="type">削除の種類</param>
        /// <param name="Requestobj">削除要求（エラー種別を保持）</param>
        /// <returns>常にtrue</returns>
        public bool delete_result_process(DialogResult result, UPDATE_TYPE type, ProgressDialog.RequestObj Requestobj)
        {

            // OK shows the success popup only; every other result, such as Cancel or Abort, shows
            // the delete error and then tries recovery.
            switch (result)
            {
                case DialogResult.OK:
                    /* データ削除完了 & リストの更新（end of これは番号がずれるので先に消しちゃだめ） */
                    popupMsgInst.poupMsg(PopupMsg.msgType.DELETE_SUCCESS, MessageBoxButtons.OK, MessageBoxIcon.Information, "");
                    break;

                // RecoveryProcess gets the request's NandErrType; if it is still NONE, as the
                // buttons set it, RecoveryProcess returns false and the backup warning DELETE_ERR2
                // is shown.
                default:
                    /* 失敗時（Cancel,Aborted） プログレスダイアログと同時に現れる削除エラーの警告 */
                    popupMsgInst.poupMsg(PopupMsg.msgType.DELETE_ERR, MessageBoxButtons.OK, MessageBoxIcon.Error, "");

                    /* 失敗時（Cancel,Aborted） NANDリカバリやNot ACSをチェック */
                    if (!RecoveryProcess(Requestobj.NandErrType))
                    {//SendReceiveProcess通信失敗時
                        /* 失敗時（Cancel,Aborted）プログレスダイアログ後に現れるバックアップ推奨のポップアップ（NANDリカバリは除外） */
                        popupMsgInst.poupMsg(PopupMsg.msgType.DELETE_ERR2, MessageBoxButtons.OK, MessageBoxIcon.Warning,"");
                    }              
                    break;
            }
            // The result is true for every dialog outcome, so callers cannot tell success from
            // failure by it.
            return true;
        }

        /* BGW --> 削除プログレス --> Result*/
        private void bgw_delete_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Every exit path stores this result object in e.Result, holding a DialogResult and an
            // error type.
            ProgressDialog.ResultObj result = new ProgressDialog.ResultObj();
            Setting delete_inst;

            // The argument is the RequestObj built by the delete button that opened the dialog.
            ProgressDialog.RequestObj request = (ProgressDialog.RequestObj)e.Argument;

            /* 前処理 */
            switch (request.progress_type)
            {
                // A sample delete sends DeleteOneData for a single view data index.
                case ProgressDialog.PROGRESS_TYPE.PROGRESS_TYPE_DELETE_SAMPLE:
                    DeleteOneData one_inst = new DeleteOneData();
                    one_inst.GetSetInfo(true);
                    one_inst.SetOption(request.file_no);
                    delete_inst = one_inst;
                    break;
                // A target delete sends DeleteTargetData with the folder index taken from the
                // target grid.
                case ProgressDialog.PROGRESS_TYPE.PROGRESS_TYPE_DELETE_TARGET:
                    DeleteTargetData target_inst = new DeleteTargetData();
                    target_inst.GetSetInfo(true);
                    target_inst.SetOption(request.file_no);
                    delete_inst = target_inst;
                    break;
                // All-data delete needs no index, so SetOption is not called.
                case ProgressDialog.PROGRESS_TYPE.PROGRESS_TYPE_DELETE_ALL:
                    DeleteAllData all_inst = new DeleteAllData();
                    all_inst.GetSetInfo(true);
                    delete_inst = all_inst;
                    break;
                // An unknown progress type aborts with OTHER_ERR before anything is sent to the
                // device.
                default:
                    result.err_type = NAND_ERR_TYPE.OTHER_ERR;
                    result.result = DialogResult.Abort;
                    e.Result = result;
                    return;
            }

            /* データ送信 */
            PacketDataControl pdc = new PacketDataControl(); // Send receive processメソッドに渡す
            // When the delete command exchange itself fails, CheckRecovery turns the packet's
            // return type into an error type; it never yields NONE, so a failure always carries an
            // error.
            if (!commInst.SendReceiveProcess(delete_inst, pdc))
            {
                result.err_type = CheckRecovery(pdc);
                result.result = DialogResult.Abort;
                e.Result = result;
                return;
            }

            /* 削除チェック */
            DeleteCheck delete_check_inst = new DeleteCheck();
            // After the delete command is accepted, DeleteCheck is sent to ask the device whether
            // the delete has finished.
            delete_check_inst.GetSetInfo(false);

            PacketDataControl pdc2 = new PacketDataControl();// Send receive processメソッドに渡す
            // errcode is only read after a successful exchange; the do-while sends the first
            // DeleteCheck whatever its start value.
            uint errcode = 3; // エラーコード用の変数を初期化
            do
            {
                // A failed exchange ends the worker as Abort; otherwise only a reply of 0, 1 or 2
                // ends the worker.
                if (commInst.SendReceiveProcess(delete_check_inst, pdc2))
                {
                    // The reply's first four bytes are read as an unsigned 32-bit code, which
                    // picks the case below.
                    errcode = BitConverter.ToUInt32(pdc2.ReceiveVariableData, 0); // 通信成功したらレスポンスデータを取得
                    switch (errcode)
                    {
                        // Code 0 means the delete finished: OK with error type NONE.
                        case 0:
                            result.err_type = NAND_ERR_TYPE.NONE;
                            result.result = DialogResult.OK;
                            e.Result = result; // 通信が成功したらエラーコードに対応する値を返す
                            return;
                        // Code 1 aborts with RECOVERY, which leads RecoveryProcess to offer a
                        // recovery.
                        case 1:
                            result.err_type = NAND_ERR_TYPE.RECOVERY;
                            result.result = DialogResult.Abort;
                            e.Result = result; // 通信が成功したらエラーコードに対応する値を返す
                            return;
                        // Code 2 aborts with NOT_ACS, which leads RecoveryProcess to block data
                        // access.
                        case 2:
                            result.err_type = NAND_ERR_TYPE.NOT_ACS;
                            result.result = DialogResult.Abort;
                            e.Result = result; // 通信が成功したらエラーコードに対応する値を返す
                            return;
                        case 3:
                        default:
                            break;
                    }
                    // A reply of 3 repeats the check after 200 ms, so a long delete is polled
                    // about five times a second.
                    System.Threading.Thread.Sleep(200);
                }
                else
                {
                    // A failed check exchange aborts with the error type CheckRecovery derives
                    // from the second packet.
                    result.err_type = CheckRecovery(pdc2);
                    result.result = DialogResult.Abort;
                    e.Result = result;
                    return;
                }
            } while (errcode == 3); //errcodeが3の場合
        }
        private void bgw_delete_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // The worker's result is handed to the open ProgressDialog, whose handling gives the
            // DialogResult the button handlers branch on.
            ProgressDialogInst.ProcessCompleted(sender, e);
        }

        /// <summary>
        /// 返りのビット列を判定して、エラー内容に応じたステータスを返す
        /// </summary>
        public NAND_ERR_TYPE CheckRecovery(PacketDataControl pdc_inst)
        {
            // Every branch below overwrites this value with a non-NONE type, so the method never
            // returns NONE.
            NAND_ERR_TYPE res_type = NAND_ERR_TYPE.NONE;

            switch (pdc_inst.retValType)
            {
                // File write and file read errors both map to RECOVERY.
                case PacketDataControl.RetValType.ERR_FILE_WRITE:
                case PacketDataControl.RetValType.ERR_FILE_READ:
                    res_type = NAND_ERR_TYPE.RECOVERY;
                    break;
                case PacketDataControl.RetValType.ERR_FILE_NOT_ACS:
                    res_type = NAND_ERR_TYPE.NOT_ACS;
                    break;
                case PacketDataControl.RetValType.ERR_CMD:
                    // The fixed-data status is tested as flags: any status with the memory-full
                    // bit set, even with other bits also set, gives MEMORY_FULL; a command error
                    // without that bit gives OTHER_ERR.
                    if (((MeasuringInfo.StatusType)pdc_inst.ReceiveFixData.Status & MeasuringInfo.StatusType.ERR_MEMORY_FULL) == MeasuringInfo.StatusType.ERR_MEMORY_FULL)
                    {/* R/B = Busy  & ERR = Error*/
                        //メモリ不足 -> 「削除しないとデータの送信できませんPOPUP」
                        res_type = NAND_ERR_TYPE.MEMORY_FULL;
                    }
                    else
                    {
                        res_type = NAND_ERR_TYPE.OTHER_ERR;
                    }
                    break;
                default:
                    // Any other return type, including one that is not an error, maps to
                    // OTHER_ERR.
                    res_type = NAND_ERR_TYPE.OTHER_ERR;
                    break;
            }
            return res_type;
        }

        /// <summary>
        /// エラーのタイプに合わせてリカバリ処理を行う
        /// </summary>
        public bool RecoveryProcess(NAND_ERR_TYPE type)
        {
            // Returns true when the type was handled here (RECOVERY, NOT_ACS, MEMORY_FULL) and
            // false for any other type without showing anything, so the caller shows its own
            // message.
            DialogResult res;
            switch (type)
            {
                case NAND_ERR_TYPE.RECOVERY:
                    // The user chooses whether to start recovery; Yes sends a recovery flag
                    // command to the device.
                    res = popupMsgInst.poupMsg(PopupMsg.msgType.RECOVERY_SELECT, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, "");
                    if (res == DialogResult.Yes)
                    {
                        /* Recovery FlagをON */
                        RecoveryFlagOn flag_inst = new RecoveryFlagOn();
                        flag_inst.GetSetInfo(true);

                        PacketDataControl pdc = new PacketDataControl();
                        // If the flag cannot be sent, the communication error is shown, data
                        // access is blocked, and true is still returned.
                        if (!commInst.SendReceiveProcess(flag_inst, pdc))
                        {
                            /* 通信が失敗した場合はここで終了 */
                            popupMsgInst.SettingErrMsg(commInst.CommunicationErrMsg);
                            //アプリケーション終了
                            InhibitNandAccess();
                            return true;
                        }
                        /* 通信が成功した場合はアプリケーションを終了する */
                        exitStr = popupMsgInst.GetMsg(PopupMsg.msgType.RECOVERY_START);
                        closePopUpFlg = false; // リカバリ開始ポップアップ後にリカバリ推奨しない旨のポップアップするため
                        //アプリケーション終了
                        Close();
                    }
                    else
                    {//リカバリしない場合
                        // Declining recovery blocks data access the same way as NOT_ACS.
                        popupMsgInst.poupMsg(PopupMsg.msgType.NO_DATA_ACCESS, MessageBoxButtons.OK, MessageBoxIcon.Information, "");
                        InhibitNandAccess();//データ出力抑制

                    }
                    break;
                case NAND_ERR_TYPE.NOT_ACS:
                    // The device reports the data cannot be accessed, so the message is shown and
                    // further data access is blocked.
                    popupMsgInst.poupMsg(PopupMsg.msgType.NO_DATA_ACCESS, MessageBoxButtons.OK, MessageBoxIcon.Information, "");
                    InhibitNandAccess();//データ出力抑制
                    break;
                case NAND_ERR_TYPE.MEMORY_FULL:
                    // Memory full only shows a message; data access stays allowed.
                    popupMsgInst.poupMsg(PopupMsg.msgType.MEMORY_FULL, MessageBoxButtons.OK, MessageBoxIcon.Error, "");//メモリ不足
                    break;
                default:
                    // NONE, OTHER_ERR and any other type are left to the caller.
                    return false;
            }
            return true;
        }

        /*
         * Data Viewボタンを押下
         */
        private void btnDataDisp_Click(object sender, EventArgs e)
        {
            /* BGW初期化 */
            ProgressDialog.RequestObj request = new ProgressDialog.RequestObj();
            // The list request goes to bgw_datalist, which rebuilds the whole view from index 0.
            request.progress_type = ProgressDialog.PROGRESS_TYPE.PROGRESS_TYPE_LIST;
            request.NandErrType = NAND_ERR_TYPE.NONE;

            /* プログレス表示 */
            ProgressDialogInst = new ProgressDialog(bgw_datalist, this, DataListCtrl, request);
            ProgressDialogInst.progressBar1.Minimum = 0;
            // The bar runs from 0 to the number of index entries, and the label starts at "0/N",
            // for example "0/12" with 12 entries.
            ProgressDialogInst.progressBar1.Maximum = (int)IndexDataListCtrl.DataNumber;
            ProgressDialogInst.progressBar1.Style = ProgressBarStyle.Continuous; // プログレスを初期化
            ProgressDialogInst.lab_progless.Text = "0/" + IndexDataListCtrl.DataNumber.ToString();

            // The result is decided by bgw_datalist_DoWork: OK after every entry, Cancel on a
            // cancel request, Abort on an error.
            DialogResult result = ProgressDialogInst.ShowDialog(this);

            switch (result)
            {
                case DialogResult.OK:
                    /* データビュー成功時 */
                    popupMsgInst.poupMsg(PopupMsg.msgType.TRANSFER_SUCCESS, MessageBoxButtons.OK, MessageBoxIcon.Information, "");
                    // After a complete load the data-view button is disabled, so the list is not
                    // loaded twice.
                    btnDataDisp.Enabled = false;    /* ボタンを押下不可にする */
                    break;
                case DialogResult.Cancel:
                    /* データビューのキャンセル時 */
                    popupMsgInst.poupMsg(PopupMsg.msgType.TRANSFER_INT, MessageBoxButtons.OK, MessageBoxIcon.Information, "");
                    // A cancelled load leaves partial lists, so the grids and the view data are
                    // both reset and the buttons re-enabled for another try.
                    DataListClear(CLEAR_TYPE.ALL);                 /* リストの中身を全部クリア */
                    DataListCtrl.InitViewDataList(); /* Viewデータリスト初期化 */
                    /* ボタンのenable状態 */
                    btnDataDisp.Enabled = true;
                    btnAllDelete.Enabled = true;
                    btnDataTransfer.Enabled = true;
                    break;
                // On error the transfer error popup is shown and the request's error type goes to
                // RecoveryProcess, which does nothing for NONE.
                case DialogResult.Abort:
                default:
                    /* データビューのエラー時 */
                    popupMsgInst.poupMsg(PopupMsg.msgType.TRANSFER_ERR, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                    /* リカバリ・Not ACS処理 */
                    RecoveryProcess(request.NandErrType);
                    break;
            }
        }

        /* データビュー処理BGW */
        private void bgw_datalist_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // The result object is stored in e.Result on every exit, including cancellation.
            ProgressDialog.ResultObj result = new ProgressDialog.ResultObj();

            // 表示情報をクリアする 
            DataListCtrl.InitViewDataList();

            // Every index slot up to DataNumber is visited, but only slots IsUseData marks as used
            // are read from the device.
            for (uint index = 0; index < IndexDataListCtrl.DataNumber; index++)
            {
                /* ProgressDialogのキャンセルボタン押下 */
                if (bgw_datalist.CancellationPending)
                {
                    // Cancellation is checked once per slot, so a cancel takes effect between
                    // entries and returns Cancel with no error.
                    e.Cancel = true;
                    result.err_type = NAND_ERR_TYPE.NONE;
                    result.result = DialogResult.Cancel;
                    e.Result = result;
                    return;
                }

                /* データあり＝booked true */
                if (IndexDataListCtrl.IsUseData(index))
                {

                    /* 通信してインデックス説明データを指定数分取得しながら、リストを作る */
                    bool isSmallView = false; // フォルダリスト表示を簡易版にするかどうか
                    // Each used entry is read from the device here; the first error aborts the
                    // whole load with that error type.
                    result.err_type = DataListCtrl.AddViewDataList(index, IndexDataListCtrl, commInst, ref isSmallView);
                    if (result.err_type != NAND_ERR_TYPE.NONE)
                    {
                        result.result = DialogResult.Abort;
                        e.Result = result;
                        return;
                    }

                    /* 新規リスト作成用フラグの設定 */
                    if (isSmallView == true /*新規フォルダがセットされた */)
                    {
                        /* メインスレッドで表示するリストに反映してもらうから待ち */
                        Add_Folder_Update_Flg = BGW_DISPLIST_RESULT_TYPE.BGW_START;
                        // The flag is set to BGW_START before reporting, so the UI thread's FINISH
                        // or ERR answer cannot be overwritten; the worker then waits for that
                        // answer.
                        bgw_datalist.ReportProgress((int)index, BGW_DISPLIST_REQ_TYPE.BGW_ADD_FOLDER_LIST); // report process

                        // The worker polls every 30 ms until bgw_datalist_ProgressChanged sets
                        // FINISH or ERR; if the handler never runs, this loop never ends.
                        while (Add_Folder_Update_Flg == BGW_DISPLIST_RESULT_TYPE.BGW_START)
                        {
                            System.Threading.Thread.Sleep(30);
                        }

                        // A failed folder-list build on the UI thread aborts the load with
                        // OTHER_ERR.
                        if (Add_Folder_Update_Flg == BGW_DISPLIST_RESULT_TYPE.BGW_ERR)
                        {
                            result.err_type = NAND_ERR_TYPE.OTHER_ERR;
                            result.result = DialogResult.Abort;
                            e.Result = result;
                            return;
                        }
                    }
                    /* プログレスバーなど進捗ステータスを色々進行させるので通し */
                    bgw_datalist.ReportProgress((int)index, BGW_DISPLIST_REQ_TYPE.BGW_UPDATE_PROGLESS); // report process
                }
            }
            // The loop ran to the end without cancel or error, so the result is OK; the 300 ms
            // pause follows before the worker returns.
            result.err_type = NAND_ERR_TYPE.NONE;
            result.result = DialogResult.OK;
            e.Result = result;
            System.Threading.Thread.Sleep(300);
        }

        private void bgw_datalist_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            // ProgressPercentage carries the index of the entry just read, not a percentage.
            uint finish_index = (uint)e.ProgressPercentage;
            // UserState carries which request the worker made, folder-list build or progress step.
            BGW_DISPLIST_REQ_TYPE req_type = (BGW_DISPLIST_REQ_TYPE)e.UserState;

            switch (req_type)
            {
                case BGW_DISPLIST_REQ_TYPE.BGW_ADD_FOLDER_LIST:
                    /* データビューの分割表示したものを更新し、リストを作る部分をメインスレッドで行う */
                    if (!DataListCtrl.AddFolderList(finish_index,
                                                       IndexDataListCtrl,
                                                       true))
                    {
                        // Reporting ERR lets the waiting worker leave its poll loop and abort.
                        Add_Folder_Update_Flg = BGW_DISPLIST_RESULT_TYPE.BGW_ERR;
                        return;
                    }
                    // FINISH releases the worker to continue with the next entry.
                    Add_Folder_Update_Flg = BGW_DISPLIST_RESULT_TYPE.BGW_FINISH;
                    break;
                case BGW_DISPLIST_REQ_TYPE.BGW_UPDATE_PROGLESS:
                    /* 進捗度をプログレスに代入 */
                    ProgressDialogInst.UpdateProgless((int)finish_index + 1);
                    break;
                default:
                    break;
            }

        }

        private void bgw_datalist_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // As for deletes, the worker's result is handed to the dialog that decides the
            // DialogResult.
            ProgressDialogInst.ProcessCompleted(sender, e);
        }

        /* Data転送ボタン押下イベント */
        private void btnDataTransfer_Click(object sender, EventArgs e)
        {
            /* フォルダ選択ダイアログ表示 */
            DialogResult res = DataSaveFolderSetting(ref TransferFolderPath);
            // The folder chooser writes the chosen path into TransferFolderPath; Cancel ends the
            // handler before any transfer.
            if (res == DialogResult.Cancel)
            {// Cansel押下。転送しない
                return;
            }
            // An OK answer with an empty path also starts nothing.
            if (TransferFolderPath == "")
            {// Okだが選択したフォルダが無い場合、何もしない
                return;
            }

            /* プログレス表示 */

            ProgressDialog.RequestObj request = new ProgressDialog.RequestObj();
            request.progress_type = ProgressDialog.PROGRESS_TYPE.PROGRESS_TYPE_TRNSFER;
            request.NandErrType = NAND_ERR_TYPE.NONE;

            // The transfer runs on bgw_transfer with the same dialog, a bar from 0 to the entry
            // count and a "0/N" label as the data view.
            ProgressDialogInst = new ProgressDialog(bgw_transfer, this, DataListCtrl, request);
            ProgressDialogInst.progressBar1.Minimum = 0;
            ProgressDialogInst.progressBar1.Maximum = (int)IndexDataListCtrl.DataNumber;
            ProgressDialogInst.progressBar1.Style = ProgressBarStyle.Continuous; // プログレスを初期化
            ProgressDialogInst.lab_progless.Text = "0/" + IndexDataListCtrl.DataNumber.ToString();

            DialogResult result = ProgressDialogInst.ShowDialog(this);

            switch (result)
            {
                // Only the outcome popup differs by result; unlike the data view, a cancelled
                // transfer leaves the lists and buttons as they are.
                case DialogResult.OK:
                    /* 転送成功のメッセージ */
                    popupMsgInst.poupMsg(PopupMsg.msgType.TRANSFER_SUCCESS, MessageBoxButtons.OK, MessageBoxIcon.Information, "");
                    break;
                case DialogResult.Cancel:
                    /* キャンセルの場合 */
                    popupMsgInst.poupMsg(PopupMsg.msgType.TRANSFER_INT, MessageBoxButtons.OK, MessageBoxIcon.Information, "");
                    break;
                // Abort and any other result show the error popup and pass the request's error
                // type to RecoveryProcess.
                case DialogResult.Abort:
                default:
                    /* 転送失敗のメッセージ */
                    popupMsgInst.poupMsg(PopupMsg.msgType.TRANSFER_ERR, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                    /* リカバリ状態チェック */
                    RecoveryProcess(request.NandErrType);
                    break;
            }
        }

        /// <summary>
        /// 上書き選択時ポップアップの表示場所
        /// </summary>
        private void ShowOverWriteDialog()
        {
            // The confirmation dialog is owned by the progress dialog, so it appears above it
            // instead of behind it.
            OverWriteConfirm OverWriteDlg = new OverWriteConfirm(this);
            OverWriteDlg.Owner = ProgressDialogInst; /* 表示位置をプログレスダイアログの上にして表示 */
            /* 「全ファイルに同じ処理する場合ボックス 
               「Yes」ボタンのとき、返値がきて、処理中のディレクトリの操作方法に影響 
               「No」ボタンのとき、返値はなくスキップするのみ（オプション選択は無効） */
            BgwOverwriteResult = OverWriteDlg.ShowDialog();
            // Hide runs before the option is read and Close runs after, so the dialog's option
            // value is still read from the open dialog.
            OverWriteDlg.Hide(); /* 表示待機中を回避するため */
            /* 「全ファイルに同じ処理する場合ボックス チェックの有無結果を取得 */
            bRepeatOption = OverWriteDlg.option;
            // The chosen result stays in BgwOverwriteResult and the apply-to-all checkbox in
            // bRepeatOption for code that reads those fields after this returns.
            OverWriteDlg.Close(); /* 表示待機中を回避するため */
            return;
        }


    }
}
