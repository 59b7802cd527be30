/*
 * Moves measurement files from the device to PC folders in a background worker, and drives the
 * target, measurement, white-calibration, save-folder and trigger controls of the main form.
 * Neither background worker shows dialogs itself. The transfer worker calls ReportProgress or
 * Invoke and then reads a shared Bgw*Result field that the UI thread fills. The trigger worker
 * routes each screen action through TriggerRequest. IsDataSaveFolderSetting is raised while a
 * folder dialog is open and makes the trigger worker wait. sendTriggerDisp sends display data only
 * while the trigger checkbox is checked, except for the end notice, so Checked must be set before
 * a start is sent.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Management;
using System.Threading;
using System.IO;
using System.IO.Ports;
using System.Text;
using CRX_ = ObsaNo;


namespace ObsaNo
{
   /// <summary>
   /// CRXアプリ メイン画面
   /// </summary>
	public partial class MainForm : Form
	{
       /**************************** バックグラウンド転送関連 ***********************************/
        /// <summary>
        /// バックグラウンド転送.
        /// </summary>
        private void bgw_transfer_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread; e.Argument must be a DataListIf, whose file-system object
            // builds the folder and file names. Every exit sets e.Result to a ResultObj: Cancel
            // with NONE when the user stops, Abort with an error type when communication or the
            // size check fails, and OK after the last entry.
            DataListIf data_list_if = (DataListIf)e.Argument;
            ProgressDialog.ResultObj result_obj = new ProgressDialog.ResultObj();

            bool update_flg = true;

            uint data_count;
            string file_data;

            // Both overwrite fields are reset at the start of each run, so a Yes/No answer or
            // repeat option from an earlier run does not carry over.
            BgwOverwriteResult = DialogResult.None;
            bRepeatOption = false;

            // Entries not in use are skipped without a progress report, so the value can jump. For
            // used entries the value reported is the index plus one, e.g. entry 4 reports 5.
            for (uint no = 0; no < IndexDataListCtrl.DataNumber; ++no)
            {
                //キャンセルがリクエストされた場合は、処理を中断する
                if (bgw_transfer.CancellationPending)
                {
                    e.Cancel = true;
                    result_obj.err_type = NAND_ERR_TYPE.NONE;
                    result_obj.result = DialogResult.Cancel;
                    e.Result = result_obj;
                    return;
                }

                if (IndexDataListCtrl.IsUseData(no))
                {
                    /**** データ取得要求 *************/
                    TransferCSV get_data = new TransferCSV();
                    get_data.GetSetInfo(false);
                    get_data.SetOption(no);

                    PacketDataControl rec_get_data = new PacketDataControl();
                    // One request per entry fetches its file text; on a failed exchange
                    // CheckRecovery turns the reply into the error type returned with Abort.
                    if (!commInst.SendReceiveProcess(get_data, rec_get_data))
                    {
                        result_obj.err_type = CheckRecovery(rec_get_data);
                        result_obj.result = DialogResult.Abort;
                        e.Result = result_obj;
                        return;
                    }

                    //ファイルデータ文字数取得
                    data_count = BitConverter.ToUInt32(rec_get_data.ReceiveVariableData, 0);
                    //データ文字数と、インデックスファイルから取得したファイルデータのサイズを比較する。
                    if (data_count != IndexDataListCtrl.GetFileSize(no))
                    {
                        // The first four bytes of the reply hold the character count. A count that
                        // differs from the size recorded in the index list aborts the transfer
                        // with OTHER_ERR before anything is written.
                        result_obj.err_type = NAND_ERR_TYPE.OTHER_ERR;
                        result_obj.result = DialogResult.Abort;
                        e.Result = result_obj;
                        return;
                    }

                    // The text follows the 4-byte count, so with a count of 100 the characters are
                    // bytes 4 to 103 of ReceiveVariableData, decoded as ASCII.
                    file_data = Encoding.ASCII.GetString(rec_get_data.ReceiveVariableData, 4, (int)data_count);

                    /**** 計測日時の年_月日を取得 **********/
                    DateTime date_time = IndexDataListCtrl.GetDateTime(no);

                    /**** サブフォルダ番号取得 ********/
                    uint subfolder_no = IndexDataListCtrl.GetSubFolder(no);

                    /**** 平均化有 or 無（平均化は装着サンプルの場合にビット情報が入っている */
                    bool ave_on_off = IndexDataListCtrl.IsAveData(no);

                    /**** プレビューデータ *****/
                    FileSystemView file_system = data_list_if.GetFileSystemInst();

                    //フォルダ名の作成
                    string folder_name = "";
                    // The folder is created inside a retry loop. BgwFolderWriteResult is reset to
                    // None on each pass, so a successful write leaves it None and ends the loop. A
                    // failure asks the user and repeats only on Retry.
                    do
                    {
                        folder_name = "";
                        BgwFolderWriteResult = DialogResult.None;
                        
                        file_system.FolderWriteNameCreate(ref folder_name, TransferFolderPath, date_time, subfolder_no);
                        byte result = file_system.io_file.FolderWrite(folder_name);

                        // Only the return value 2 is treated as a failed folder write; any other
                        // value goes on to the file name.
                        if (result == 2)                        // フォルダ書き込み失敗
                        {
                            // bgw_transfer_ProgressChanged shows the popup on the UI thread and
                            // stores the button pressed in BgwFolderWriteResult. This thread polls
                            // every 100 ms until the field leaves None, which is why it was reset
                            // to None before the write.
                            bgw_transfer.ReportProgress((int)no, BGW_POPUP_TYPE.BGW_FOLDER_WRITE_POPUP);
                            while (BgwFolderWriteResult == DialogResult.None)
                            {
                                Thread.Sleep(100);
                            }

                            // Retry and Ignore both just leave the switch; the do-while condition
                            // then decides whether the folder write is tried again.
                            switch (BgwFolderWriteResult)
                            {
                                case DialogResult.Retry:
                                    break;

                                case DialogResult.Ignore:
                                    break;

                                // Abort stops the whole transfer as a user cancel, with no error
                                // type.
                                case DialogResult.Abort:
                                    e.Cancel = true;
                                    result_obj.err_type = NAND_ERR_TYPE.NONE;
                                    result_obj.result = DialogResult.Cancel;
                                    e.Result = result_obj;
                                    return;

                                default:
                                    break;
                            }
                        }
                    } while (BgwFolderWriteResult == DialogResult.Retry);

                    // Ignore skips this entry entirely, but progress is still advanced so the
                    // count stays in step with the entries handled.
                    if (BgwFolderWriteResult == DialogResult.Ignore)
                    {
                        bgw_transfer.ReportProgress((int)no + 1, BGW_POPUP_TYPE.BGW_UPDATE_PROGLESS);
                        continue;
                    }

                    //ファイル名の作成
                    file_name = "";
                    // The file name depends on the connected model. CR10 separates target data
                    // from measurement data, CR20 and BC10 separate averaged from single data, and
                    // any other model leaves file_name empty.
                    switch (Model)
                    {
                        case Identification.MODEL.CR10:
                            if (IndexDataListCtrl.IsTargetData(no))
                            {   //ターゲットデータはフォルダ番号0と決まっているため、ここで対応する。
                                file_system.FileWriteViewNameCreate(ref file_name, folder_name, FileSystem.FileWriteType.FILE_WRITE_TARGET, date_time);
                            }
                            else
                            {
                                file_system.FileWriteViewNameCreate(ref file_name, folder_name, FileSystem.FileWriteType.FILE_WRITE_MES, date_time);
                            }
                            break;

                        case Identification.MODEL.CR20:
                        case Identification.MODEL.BC10:
                            if (ave_on_off)
                            {
                                file_system.FileWriteViewNameCreate(ref file_name, folder_name, FileSystem.FileWriteType.FILE_WRITE_ABSO_AVE, date_time);
                            }
                            else
                            {
                                file_system.FileWriteViewNameCreate(ref file_name, folder_name, FileSystem.FileWriteType.FILE_WRITE_ABSO, date_time);
                            }
                            break;

                        default:
                            break;
                    }

                    /**** 自動転送の上書き確認処理 ****/
                    if (System.IO.File.Exists(file_name) == true)
                    {
                        // When the file already exists, the overwrite dialog runs on the UI thread
                        // through Invoke, and its answer is read from BgwOverwriteResult after
                        // Invoke returns. Once bRepeatOption is true, the dialog is skipped and
                        // the previous answer is reused for every later conflict in this run.
                        if (!bRepeatOption)
                        {
                            this.Invoke(new Delegate_ShowOverWriteDialog(ShowOverWriteDialog));
                        }

                        // Yes overwrites, No keeps the old file and skips writing, and any other
                        // answer cancels the transfer.
                        if (BgwOverwriteResult == DialogResult.Yes)
                        {
                            update_flg = true;
                        }
                        else if (BgwOverwriteResult == DialogResult.No)
                        {
                            update_flg = false;
                        }
                        else
                        {
                            e.Cancel = true;
                            result_obj.err_type = NAND_ERR_TYPE.NONE;
                            result_obj.result = DialogResult.Cancel;
                            e.Result = result_obj;
                            return;
                        }
                    }
                    else
                    {
                        update_flg = true;
                    }

                    if (update_flg == true)
                    {
                        // Writing repeats only on Retry. Ignore leaves the file unwritten and
                        // Abort cancels the run. The answer comes through BgwFileWriteResult,
                        // using the same ProgressChanged handshake as for folders.
                        do
                        {
                            /**** 書き込みを行う *****/
                            BgwFileWriteResult = DialogResult.None;
                            bool result = file_system.io_file.FileWrite(file_name, file_data);
                            if (!result)
                            {
                                bgw_transfer.ReportProgress((int)no , BGW_POPUP_TYPE.BGW_FILE_WRITE_POPUP);
                                while (BgwFileWriteResult == DialogResult.None)
                                {
                                    Thread.Sleep(100);
                                }

                                switch (BgwFileWriteResult)
                                {
                                    case DialogResult.Retry:
                                        break;

                                    case DialogResult.Ignore:
                                        break;

                                    case DialogResult.Abort:
                                        e.Cancel = true;
                                        result_obj.err_type = NAND_ERR_TYPE.NONE;
                                        result_obj.result = DialogResult.Cancel;
                                        e.Result = result_obj;
                                        return;

                                    default:
                                        break;
                                }
                            }
                        } while (BgwFileWriteResult == DialogResult.Retry);
                    }
                    // Reached after writing, after choosing not to overwrite, or after ignoring a
                    // write failure, so each used entry advances the bar exactly once.
                    bgw_transfer.ReportProgress((int)no + 1, BGW_POPUP_TYPE.BGW_UPDATE_PROGLESS);
                }
            }

            // Reached only when every entry was handled without an abort or cancel.
            result_obj.err_type = NAND_ERR_TYPE.NONE;
            result_obj.result = DialogResult.OK;
            e.Result = result_obj;
            // The worker waits 300 ms after setting the OK result, which delays RunWorkerCompleted
            // by that long.
            Thread.Sleep(300);

        }

        /// <summary>
        /// 進捗変更時.
        /// </summary>
        private void bgw_transfer_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Runs on the UI thread for each ReportProgress call. UserState carries a
            // BGW_POPUP_TYPE that selects either a progress update or one of the error popups.
            BGW_POPUP_TYPE state = (BGW_POPUP_TYPE)e.UserState;
            switch (state)
            {
                case BGW_POPUP_TYPE.BGW_UPDATE_PROGLESS:
                    ProgressDialogInst.UpdateProgless(e.ProgressPercentage);
                    break;

                case BGW_POPUP_TYPE.BGW_FILE_WRITE_POPUP:
                    // The answer is stored in the field the worker is polling, which releases its
                    // wait loop.
                    BgwFileWriteResult = popupMsgInst.poupMsg(PopupMsg.msgType.FILE_SAVE_ERR, MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Error, "");
                    break;

                case BGW_POPUP_TYPE.BGW_FOLDER_WRITE_POPUP:
                    BgwFolderWriteResult = popupMsgInst.poupMsg(PopupMsg.msgType.FILE_SAVE_ERR, MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Error, "");
                    break;

                // BGW_OVERWRITE_POPUP is accepted but does nothing; overwrite questions go through
                // Invoke instead.
                case BGW_POPUP_TYPE.BGW_OVERWRITE_POPUP:
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// バックグラウンド転送が完了したとき
        /// </summary>
        private void bgw_transfer_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Passes the completion event on to the progress dialog, including the ResultObj the
            // worker placed in e.Result.
            ProgressDialogInst.ProcessCompleted(sender, e);
        }
/********** トークン画面 **********/
        /// <summary>
        /// 一覧データ クリップボードへのコピー
        /// </summary>
        private void btn_ListCopy_Click(object sender, EventArgs e)
        {
            DataListCtrl.CopyClipBoadViewData();   //データをクリップボードにコピー
        }

        /// <summary>
        /// フォルダパス再設定要否
        /// </summary>
        public bool resettingFolderPath { get; set; }

        /// <summary>
        /// MES mainの状態移行
        /// </summary>
        private bool MesUpdate()
        {
            // Always clears the folder-reset flag and reports success. The flag is raised again
            // whenever a folder dialog returns OK.
            resettingFolderPath = false;
            return true;
        }

        /// <summary>
        /// 反射率ターゲット再取得
        /// </summary>
        private void btnRefleshTarget_Click(object sender, EventArgs e) // 失敗するとポップアップを出して、ステップが進まない。
        {
            // The state change comes before sendTriggerDisp, which passes the same event on to the
            // device display; the send result is not checked here.
            MesCtrl.MainState(MesState.MesEvent.TARGET_FORMAT);
            sendTriggerDisp(TriggerResultDisplay.TRIGGER_INFO.TRIGGER_DISP, MesState.MesEvent.TARGET_FORMAT);

        }

        /// <summary>
        /// 装着なしの最終取得値で取得
        /// </summary>
        private void btnReloadLatestTarget_Click(object sender, EventArgs e)
        {
            // Nothing is requested while target data is already held.
            if (MesCtrl.IsTargetData) { return; }

            /**** ターゲットデータ読込 ******/
            Target mes_target = new Target();                                 // コマンド：装着なし時の取得要求ターゲット
            mes_target.GetSetInfo(false);                                     // データの送受信の要求
            PacketDataControl rec_target = new PacketDataControl();

            if (!commInst.SendReceiveProcess(mes_target, rec_target))                // データの通信要求。およびデータの受信
            {
                popupMsgInst.RequestErrMsg("");
                return;
            }

            // A zero single-precision value at byte offset 24 of the reply is taken to mean there
            // is no stored target. The target labels are then cleared and the held-target flag is
            // reset before the user is told.
            if (BitConverter.ToSingle(rec_target.ReceiveVariableData, 24) == 0)
            {   // ターゲットが存在しない

                Lbl_TargetL.Text = "";
                Lbl_Targeta.Text = "";
                Lbl_Targetb.Text = "";
                Lbl_TargetC.Text = "";
                Lbl_Targeth.Text = "";

                MesCtrl.IsTargetData = false;
                popupMsgInst.poupMsg(PopupMsg.msgType.NO_TARGET, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                return;
            }
            else
            {
                // Only when SetTargetData accepts the reply does the state move to TARGET_CALL and
                // the device display get updated.
                if (!MesCtrl.SetTargetData(rec_target.ReceiveVariableData))
                {
                    popupMsgInst.RequestErrMsg("");
                    return;
                }

                MesCtrl.MainState(MesState.MesEvent.TARGET_CALL);
                sendTriggerDisp(TriggerResultDisplay.TRIGGER_INFO.TRIGGER_DISP, MesState.MesEvent.TARGET_CALL);
            }
        }

        /// <summary>
        /// ターゲットを保存する
        /// </summary>
        private void btn_TargetSave_Click(object sender, EventArgs e) // 異常終了したときはポップアップを出して、ステップが進まない。
        {
            // Nothing is saved unless the user answers Yes.
            DialogResult result_save = popupMsgInst.poupMsg(PopupMsg.msgType.SAVE_TARGET, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, "");

            if (result_save == DialogResult.Yes)
            {
                Cursor.Current = Cursors.WaitCursor;        // マウスカーソル：お待ちください表示

                // The list update runs only after a successful save with data saving checked. Its
                // error replaces err, so a list failure is reported like a save failure.
                NAND_ERR_TYPE err = MesCtrl.SaveTarget(commInst);

                /***** データ一覧テーブルに追加する *******/
                if (err == NAND_ERR_TYPE.NONE)
                {
                    if (chkBx_data_save.Checked == true)
                    {
                        NAND_ERR_TYPE err_tlist_update = UpdateDataList(UPDATE_TYPE.TARGET_SAVE);
                        err = err_tlist_update;
                    }
                }

                // The cursor is restored before any popup, so the message boxes appear with the
                // normal cursor.
                Cursor.Current = Cursors.Default;           // マウスカーソル：おまちください表示をやめる。

                //***** ターゲット保存完了ポップアップ *****
                switch (err)
                {
                    // RECOVERY, NOT_ACS and OTHER_ERR show a save error and then run recovery.
                    // MEMORY_FULL runs recovery without this popup, and any other value shows
                    // nothing.
                    case NAND_ERR_TYPE.RECOVERY:
                    case NAND_ERR_TYPE.NOT_ACS:
                    case NAND_ERR_TYPE.OTHER_ERR:
                        popupMsgInst.poupMsg(PopupMsg.msgType.TARGET_SAVE_ERR, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                        RecoveryProcess(err); // リカバリー処理
                        break;

                    case NAND_ERR_TYPE.MEMORY_FULL:
                        RecoveryProcess(err); // リカバリー処理
                        break;

                    case NAND_ERR_TYPE.NONE:
                        popupMsgInst.poupMsg(PopupMsg.msgType.TARGET_SAVE_SUCCESS, MessageBoxButtons.OK, MessageBoxIcon.Information, "");
                        break;
                }
            }
        }

/********** 測定画面 **********/
        /// <summary>
        /// 測定クリック
        /// </summary>
        private void btnMeasure_Click(object sender, EventArgs e)
        {
            // The measurement button gets focus back after each run, whatever the outcome.
            MeasurementExe();
            btnMeasure.Select();
        }

        /// <summary>
        /// 測定処理
        /// </summary>
        private bool MeasurementExe()
        {
            // Each step runs only after the one before succeeds: mask ID read, pre-measurement
            // status check, save-folder check, measurement, three data requests, post-measurement
            // check, then flash count. The first failure sets err_flg, which leads to the
            // BUZZER_SHORT_3 buzzer and an error popup showing strErr.
            MesCtrl.SettingInhibitReleas(false, true);              // コンボボックスの入力禁止を切り替える。
            bool err_flg = false;
            string strErr = "";

            /**** ＭＥＳを行うことができるマスクIDか確認する *****/
            if (!MesCtrl.GetMaskID(commInst))       // マスクIDを取得して、かつECCエラーの場合はリカバリー処理
            {
                err_flg = true;
            }
            else if ( MesCtrl.CheckPreMesMaskID(ref strErr) != 0 )         // ＭＥＳを実行する前の異常状態を確認する。
            {
                err_flg = true;
            }
            else
            {
                // When saving is enabled and the folder is gone, a folder dialog is opened and no
                // measurement runs. This is the only path that returns false, and it restores the
                // combo-box lock the same way as the normal exit.
                if (rdBtnFileSaveEnable.Checked == true)
                {
                    if (!CheckSaveFolderSetting())
                    {
                        MesSaveFolderSetting();
                        StatusCheckTimer = 0;
                        MesCtrl.SettingInhibitReleas(true, false);
                        return false;
                    }
                }

                /***** 測定実行 *****/
                if (!MesCtrl.MesExe(commInst, ref strErr))
                {
                    err_flg = true;
                }
                else
                {
                    /***** データ取得要求 *****/
                    if (!MesCtrl.GetMesData(commInst))
                    {
                        err_flg = true;
                    }
                    else
                    {
                        /***** データ取得要求 *****/
                        if (!ccsCtrl.mesCcsCtrl.GetMesData(commInst))
                        {
                            err_flg = true;
                        }
                        else
                        {
                            /***** データ取得要求 *****/
                            if ( !uiCtrl.mesUiCtrl.GetMesData(commInst) )
                            {
                                err_flg = true;
                            }
                            else if ( MesCtrl.CheckAfterMesMaskID(ref strErr) == false ) // ＭＥＳを実行が完了した状態を確認する。
                            {
                                err_flg = true;
                            }
                            else
                            {
                                if (!MesCtrl.GetFlashCount(commInst))
                                    err_flg = true;
                                else
                                    MesCtrl.SetMesColorMode();
                            }
                        }
                    }
                }
            }
                
            if ( err_flg == true )
            {
                MesCtrl.RemoteMesBuzzer( commInst, CRX_.BuzzerExe.SOUND_TYPE.BUZZER_SHORT_3 );
                popupMsgInst.MesErrMsg(strErr);
            }
            else
            {
                // Only a complete measurement moves the state machine; errors leave the state as
                // it was.
                MesCtrl.MainState(MesState.MesEvent.MEASURE);
            }

            MesCtrl.SettingInhibitReleas(true, false);          // トリガー有効の場合は、コンボボックスの入力禁止を解除する。
            // StatusCheckTimer is zeroed on both exits. The return value is true whether or not a
            // measurement error occurred; errors are reported only through the popup.
            StatusCheckTimer = 0;

            return true;
        }

        /// <summary>
        /// 装着サンプルのホワイトキャリブレーションクリック
        /// </summary>
        private void btnMesCal_Click(object sender, EventArgs e)
        {
            // The button stays disabled during calibration; MesWhiteCalExe re-enables it when a
            // step fails.
            btnMesCal.Enabled = false;
            MesCtrl.WhiteCalCount = 1;                      // 順番が逆の場合、異常終了した時に１回目からやり直さない。

            if (!MesWhiteCalExe())
            {
                btnMesCal.Select();
            }
        }

        /// <summary>
        /// 測定処理
        /// </summary>
        private bool MesWhiteCalExe()
        {
            // Sends one white-calibration request, numbered by MesCtrl.WhiteCalCount, after the
            // same mask ID and pre-measurement checks as a measurement. On success, the mask ID in
            // the reply is saved and checked and the state machine receives MES_CAL. On failure,
            // the buzzer and popup follow, the count label shows 0 / 3 and the panel is shown
            // again.
            bool err_flg = false;
            string strErr = "";

            // The timer is stopped first, so a tick cannot start another request while this one
            // runs, and each tick performs at most one step.
            TimWhiteCal.Enabled = false;

            /**** ＭＥＳを行うことができるマスクIDか確認する *****/
            if ( !MesCtrl.GetMaskID(commInst) )                               // マスクIDを取得して、かつECCエラーの場合はリカバリー処理
            {
                err_flg = true;
            }
            else if ( MesCtrl.CheckPreMesMaskID(ref strErr) != 0 )     // ＭＥＳを実行する前の異常状態を確認する。
            {
                err_flg = true;
            }
            else
            {
                WhiteCal white_cal = new WhiteCal();                              // 装着
                white_cal.GetSetInfo(true);
                white_cal.SetOption(MesCtrl.WhiteCalCount);

                PacketDataControl result = new PacketDataControl();
                if (!commInst.SendReceiveProcess(white_cal, result))
                {
                    // On a failed exchange the error text is taken from the reply itself.
                    strErr = mesMsgCtrlInst.GetMesErrMsg(result);
                    err_flg = true;
                }
                else if (!MesCtrl.SaveWhiteCalExeMaskID(result.ReceiveVariableData))      // 測定完了マスクIDの取得
                {
                    err_flg = true;
                }
                else if (!MesCtrl.CheckAfterMesMaskID(ref strErr))                        // ＭＥＳを実行が完了した状態を確認する。
                {
                    err_flg = true;
                }
            }

            if ( err_flg )
            {
                MesCtrl.RemoteMesBuzzer(commInst, CRX_.BuzzerExe.SOUND_TYPE.BUZZER_SHORT_3);
                popupMsgInst.MesErrMsg(strErr);

                btnMesCal.Enabled = true;

                Lbl_WhiteCalibrationCount.Text = "0 / 3";
                Pnl_WhiteCalibration.Visible = true;

                return false;
            }
            else
            {
                MesCtrl.MainState(MesState.MesEvent.MES_CAL);
            }
            return true;
        }

        /// <summary>
        /// 装着サンプルのホワイトキャリブレーションタイマー
        /// </summary>
        private void TimWhiteCal_Tick(object sender, EventArgs e)
        {
            // Runs the next calibration step from the timer. Focus goes to the calibration button
            // on failure, then to the measurement button whenever it is visible, so a visible
            // measurement button ends up with focus.
            if (!MesWhiteCalExe())
                btnMesCal.Select();

            if (btnMeasure.Visible)
                btnMeasure.Select();
        }

        /// <summary>
        /// 平均化モードラジオボタン
        /// [Average]
        /// </summary>
        private void rdBtn_Average_Click(object sender, EventArgs e)
        {
            // Acts only when this mode was not already selected; the handler does not set Checked
            // itself. AveSave runs after the state change.
            if (rdBtn_Average.Checked == false)
            {
                MesCtrl.MainState(MesState.MesEvent.AVE_MODE_CHANGE);
                AveSave();
            }
        }

        /// <summary>
        /// 最新測定データラジオボタン
        /// [LatestMeas]
        /// </summary>
        private void rdBtn_LatestMeas_Click(object sender, EventArgs e)
        {
            // Sends the same mode-change event as the averaging button, but without saving.
            if (rdBtn_LatestMeas.Checked == false)
            {
                MesCtrl.MainState(MesState.MesEvent.AVE_MODE_CHANGE);
            }
        }

        /// <summary>
        /// 再測定
        /// </summary>
        private void btnAverageRetry_Click(object sender, EventArgs e)
        {
            // The redo state change is followed by a device display update with the same event;
            // the send result is not checked.
            MesCtrl.MainState(MesState.MesEvent.REDO);
            sendTriggerDisp(TriggerResultDisplay.TRIGGER_INFO.TRIGGER_DISP, MesState.MesEvent.REDO);
        }

        /// <summary>
        /// トリガー無効にする。
        /// </summary>
        private void btnAverageReset_Click(object sender, EventArgs e)
        {
            // The reset event reaches the device display in the same way after the state change.
            MesCtrl.MainState(MesState.MesEvent.RESET);

            sendTriggerDisp(TriggerResultDisplay.TRIGGER_INFO.TRIGGER_DISP, MesState.MesEvent.RESET);
        }

        /// <summary>
        /// データ保存しないラジオボタン
        /// </summary>
        private void rdBtnFileSaveDisable_Click(object sender, EventArgs e)
        {
            Proc_rdBtnFileSaveDisable();
        }

        /// <summary>
        /// 自動保存無し状態に移行する処理
        /// </summary>
        private void Proc_rdBtnFileSaveDisable()
        {
            // Returns at once when saving is already off. Otherwise both radio buttons are set by
            // hand, with image index 0 for the selected button and 1 for the other. The folder
            // button and path label are then disabled before the averaging-save button is
            // refreshed.
            if( rdBtnFileSaveDisable.Checked ==  true )
            {
                return;
            }
            else
            {// ラジオボタンの画像を表示させざるを得れないため、Checke用の処理
                rdBtnFileSaveDisable.Checked = true;
                rdBtnFileSaveDisable.ImageIndex = 0;
                rdBtnFileSaveEnable.Checked = false;
                rdBtnFileSaveEnable.ImageIndex = 1;
            }

            btnFileSaveFolder.Enabled = false;
            lblFileSaveFolderPath.Enabled = false;
            
            EnableAveSaveBtn();
        }

        /// <summary>
        /// 制御: データ保存する
        /// </summary>
        private void rdBtnFileSaveEnable_Click(object sender, EventArgs e)
        {
            // Returns at once when saving is already on.
            if (rdBtnFileSaveEnable.Checked == true)
            {
                return;
            }

            // IsDataSaveFolderSetting keeps the trigger worker waiting while the folder dialog is
            // open. It is cleared on both exits so the worker can resume.
            IsDataSaveFolderSetting = true;

            // When the dialog is cancelled and the shown path does not exist, saving stays off and
            // the buttons are left unchanged.
            if ( !SetDataSaveFolderSetting() )
            {
                IsDataSaveFolderSetting = false;
                return;
            }

            rdBtnFileSaveDisable.Checked = false;
            rdBtnFileSaveDisable.ImageIndex = 1;
            rdBtnFileSaveEnable.Checked = true;
            rdBtnFileSaveEnable.ImageIndex = 0;
            btnFileSaveFolder.Enabled = true;
            lblFileSaveFolderPath.Enabled = true;

            EnableAveSaveBtn();

            IsDataSaveFolderSetting = false;
        }

        /// <summary>
        /// 制御: データ保存先パスボタンを押下
        /// </summary>
        private void btnFileSaveFolder_Click(object sender, EventArgs e)
        {
            // The folder can only be changed while saving is on; if the new choice fails, saving
            // is switched off.
            if (rdBtnFileSaveEnable.Checked == false)
                return;

            IsDataSaveFolderSetting = true;

            if (!SetDataSaveFolderSetting())
            {
                Proc_rdBtnFileSaveDisable();
            }

            IsDataSaveFolderSetting = false;
        }

        /// <summary>
        /// フォルダ選択ダイアログ設定
        /// </summary>
        private bool SaveFolderSetting(ref FolderBrowserDialog fbd, string text )
        {
            // The dialog description comes from Lbl_FolderDialogBuffer. When the given path equals
            // that label's text, SelectedPath is left at the dialog default. The method always
            // returns true.
            fbd.Description =  Lbl_FolderDialogBuffer.Text;

            if (Lbl_FolderDialogBuffer.Text != text)
                fbd.SelectedPath = text;          
            
            fbd.ShowNewFolderButton = true;                                     // フォルダ作成ボタンを表示する。

            return true;
        }

        /// <summary>
        /// 保存フォルダ設定
        /// </summary>
        private bool SetDataSaveFolderSetting()
        {
            // Returns true when a folder was chosen, or when the dialog was cancelled but the
            // current path still exists. It returns false only when cancelled with a missing path.
            // Choosing a folder raises resettingFolderPath.
            bool folder_reset = true;

            FolderBrowserDialog fbd = new FolderBrowserDialog();

            SaveFolderSetting(ref fbd, lblFileSaveFolderPath.Text );

            DialogResult result = fbd.ShowDialog(this);             // フォルダの設定を行うためのダイアログを表示する。

            if (result == DialogResult.OK)
            {
                lblFileSaveFolderPath.Text = fbd.SelectedPath;      // 設定されたフォルダを表示する。
                resettingFolderPath = true;
            }
            else if( !System.IO.Directory.Exists(lblFileSaveFolderPath.Text) )
            {
                folder_reset = false;
            }

            return folder_reset;
        }

        /// <summary>
        /// 保存フォルダ確認
        /// </summary>
        private bool CheckSaveFolderSetting()
        {
            // Shows the save-folder error popup and returns false when the path in the label does
            // not exist.
            if (!System.IO.Directory.Exists(lblFileSaveFolderPath.Text))       // 指定されたフォルダが無い時
            {
                popupMsgInst.poupMsg(PopupMsg.msgType.SAVE_FOLDER_ERR, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                 return false;
            }

            return true;
        }

        /// <summary>
        /// 測定時のフォルダを決定
        /// </summary>
        private bool MesSaveFolderSetting()
        {
            // Follows the same selection rules as SetDataSaveFolderSetting, but a cancel with a
            // missing path also switches data saving off.
            bool folder_reset = true;

            FolderBrowserDialog fbd = new FolderBrowserDialog();

            SaveFolderSetting(ref fbd, lblFileSaveFolderPath.Text );

            DialogResult result = fbd.ShowDialog(this);                   // フォルダ選択ダイアログを開く。

            if (result == DialogResult.OK)
            {
                lblFileSaveFolderPath.Text = fbd.SelectedPath;              // 設定されたフォルダを表示する。
                resettingFolderPath = true;
            }
            else if( !System.IO.Directory.Exists(lblFileSaveFolderPath.Text) )       // 指定されたフォルダが無い時
            {// 「参照」でキャンセルボタンが押された場合
                Proc_rdBtnFileSaveDisable();          // ボタン表示の変更、測定データの自動保存を無効状態にする。
                folder_reset = false;
            }

            return folder_reset;
        }

        /// <summary>
        /// データ保存先フォルダの選択
        /// </summary>
        private DialogResult DataSaveFolderSetting(ref string default_path)
        {
            // default_path is both the start folder and, only when OK is pressed, the result; on
            // any other answer it is left as passed in. The dialog result is returned for the
            // caller to test.
            FolderBrowserDialog fbd = new FolderBrowserDialog();

            SaveFolderSetting(ref fbd, default_path);

            DialogResult result = fbd.ShowDialog(this); 

            if (result == DialogResult.OK)
                default_path = fbd.SelectedPath;

            return result;
        }

/********** 測定システム設定画面 **********/
        /// <summary>
        /// トリガー有効有無
        /// </summary>
        private void ckb_Trigger_Click(object sender, EventArgs e)
        {
            // The wanted state is the opposite of the current Checked value, since Checked is
            // changed only inside ckb_Trigger_Click_Process.
            bool trigger_on_off = false;

            if (ckb_Trigger.Checked == false)
            {
                trigger_on_off = true;
            }
            else
            {
                trigger_on_off = false;
            }
            ckb_Trigger_Click_Process(trigger_on_off);
        }

        /// <summary>
        /// ckb_Trigger_Click処理
        /// </summary>
        public void ckb_Trigger_Click_Process(bool trigger_on_off)
        {
            // Checked must be set before sendTriggerDisp, because sendTriggerDisp skips
            // TRIGGER_START and returns true while the box is unchecked. If the start fails, the
            // box and the three color panels are put back to off and no worker is started.
            if (trigger_on_off)
            {
                // トリガーを有効にする
                ckb_Trigger.Checked = true;
                ckb_Trigger.ImageIndex = 0;

                Pnl_CR10ColorSpectra.Enabled = true;
                Pnl_CR20ColorSpectra.Enabled = true;
                Pnl_BC10ColorSpectra.Enabled = true;

                if (!sendTriggerDisp(TriggerResultDisplay.TRIGGER_INFO.TRIGGER_START, MesState.MesEvent.TRIGGER))
                {
                    ckb_Trigger.Checked = false;
                    ckb_Trigger.ImageIndex = 1;

                    Pnl_CR10ColorSpectra.Enabled = false;
                    Pnl_CR20ColorSpectra.Enabled = false;
                    Pnl_BC10ColorSpectra.Enabled = false;

                    return;
                }

                MesCtrl.SettingInhibitReleas(false, true);              // コンボボックスの入力禁止を切り替える。
                // The worker runs until it is cancelled or a request fails. Either way,
                // bgw_Trigger_RunWorkerCompleted sends TRIGGER_END and clears the box.
                bgw_Trigger.RunWorkerAsync();
            }
            else
            {
                // トリガーを無効にする
                bgw_Trigger.CancelAsync();
            }
        }

        /// <summary>
        /// トリガー処理
        /// 本処理スレッド内でPC画面の操作を行う
        /// </summary>
        private void bgw_Trigger_DoWork(object sender, DoWorkEventArgs e)
        {
            // Each pass checks for cancellation, runs a pending averaging save on the UI thread,
            // waits while a folder dialog is open, asks the device whether a trigger result
            // changed, then sleeps 300 ms. Any failed device request or failed screen request ends
            // the loop with a plain return, which ends trigger mode through RunWorkerCompleted.
            while (true)
            {
                if (bgw_Trigger.CancellationPending)
                {
                    return;
                }

                if (IstriggerAveSaving)
                {
                    // Invoke blocks until TriggerRequest returns, so the flag is cleared only
                    // after the save finishes; the save's result is not used here.
                    this.Invoke(new Delegate_TriggerRequest(TriggerRequest), BGW_TRIGGER_REQUEST.AVE_SAVE);
                    IstriggerAveSaving = false;
                }

                // The wait checks cancellation every 300 ms, so unchecking the trigger is not held
                // up by an open folder dialog.
                while (IsDataSaveFolderSetting)
                {
                    Thread.Sleep(300);

                    if (bgw_Trigger.CancellationPending)
                    {
                        return;
                    }
                }

                TriggerUpdate TriggerCheckResult = TriggerUpdate.NONE;

                // A failure of the update check itself ends the worker.
                if (!MesCtrl.CheckTriggerUpdate(commInst, ref TriggerCheckResult))                // トリガーフラグの更新を確認する
                {
                    return;
                }

                switch (TriggerCheckResult)
                {
                    case TriggerUpdate.UPDATE_ERR:

                        // Any open trigger message is closed first. The error display is then sent
                        // to the device synchronously, and only if that succeeds is the PC message
                        // queued with BeginInvoke, so the worker does not wait for it.
                        this.Invoke(new Delegate_TriggerRequest(TriggerRequest), BGW_TRIGGER_REQUEST.MSG_CLOSE);
                        if (!(bool)this.Invoke(new Delegate_TriggerRequest(TriggerRequest), BGW_TRIGGER_REQUEST.MES_ERR_DISP))
                        {
                            return;
                        }
                        this.BeginInvoke(new Delegate_TriggerRequest(TriggerRequest), BGW_TRIGGER_REQUEST.MES_ERR_DISP_PC);
                        break;

                    case TriggerUpdate.UPDATE_MES:

                        this.Invoke(new Delegate_TriggerRequest(TriggerRequest), BGW_TRIGGER_REQUEST.MSG_CLOSE);
                        string strErr = "";
                        // A pre-measurement error's status bits are ORed into the stored status;
                        // for example, stored 0x01 with error 0x04 gives 0x05. MES_ERR_DISP_PC
                        // later reads this value, clears it to zero and shows it.
                        MesStatusCtrl.StatusType err = MesCtrl.CheckPreMesMaskID(ref strErr);                   // ＭＥＳを実行する前の異常状態を確認する。
                        if ( err != 0 )         
                        {
                            MesCtrl.SetStatusVal(MesCtrl.GetStatusVal() | (uint)err);
                            if (!(bool)this.Invoke(new Delegate_TriggerRequest(TriggerRequest), BGW_TRIGGER_REQUEST.MES_ERR_DISP))
                            {
                                return;
                            }
                            this.BeginInvoke(new Delegate_TriggerRequest(TriggerRequest), BGW_TRIGGER_REQUEST.MES_ERR_DISP_PC);
                        }
                        else
                        {
                            // Before data is fetched, the save folder is checked on the UI thread
                            // while the worker waits.
                            this.Invoke(new Delegate_TriggerRequest(TriggerRequest), BGW_TRIGGER_REQUEST.MES_SAVE_DISABLE);

                            /**** データ取得要求 *****/
                            if (!MesCtrl.GetMesData(commInst))
                            {
                                return;
                            }

                            /***** データ取得要求 *****/
                            if (!ccsCtrl.mesCcsCtrl.GetMesData(commInst))
                            {
                                return;
                            }

                            /***** データ取得要求 *****/
                            if ( !uiCtrl.mesUiCtrl.GetMesData(commInst) )
                            {
                                return;
                            }

                            if (!MesCtrl.GetFlashCount(commInst))
                                return;

                            MesCtrl.SetMesColorMode();

                            // Only after all data requests succeed is the state moved to MEASURE
                            // and the result sent to the device display.
                            if ( !(bool)this.Invoke(new Delegate_TriggerRequest(TriggerRequest), BGW_TRIGGER_REQUEST.MES_DATA_DISP) )
                            {
                                return;
                            }
                        }
                        break;
                }
                Thread.Sleep(300);
            }
        }

        /// <summary>
        /// トリガー処理内のリクエスト
        /// </summary>
        private bool TriggerRequest(BGW_TRIGGER_REQUEST request)
        {
            // Runs on the UI thread through Invoke or BeginInvoke. For MES_DATA_DISP and
            // MES_ERR_DISP a false return makes the worker stop; the other results are not read by
            // the worker.
            switch (request)
            {
                case BGW_TRIGGER_REQUEST.MES_DATA_DISP:

                    // MainState(MEASURE) runs before the display is sent with event NONE.
                    MesCtrl.MainState(MesState.MesEvent.MEASURE);            // データ表示

                    if (!sendTriggerDisp(TriggerResultDisplay.TRIGGER_INFO.TRIGGER_DISP, MesState.MesEvent.NONE))
                    {
                        return false;
                    }
                    break;

                case BGW_TRIGGER_REQUEST.MES_SAVE_DISABLE:

                    // If the folder is missing and the dialog is cancelled, MesSaveFolderSetting
                    // turns saving off; the trigger loop continues either way.
                    if (rdBtnFileSaveEnable.Checked == true)
                    {
                        if (!CheckSaveFolderSetting())
                        {
                            MesSaveFolderSetting();
                        }
                    }
                    break;

                case BGW_TRIGGER_REQUEST.MSG_CLOSE:
                    // The window is closed only when it still exists.
                    if (trigger_msg.IsDisposed == false)                               // トリガー計測メッセージが存在する場合
                    {
                        trigger_msg.Close();
                    }
                    break;

                case BGW_TRIGGER_REQUEST.MES_ERR_DISP:
                    if (!sendTriggerDisp(TriggerResultDisplay.TRIGGER_INFO.TRIGGER_DISP, MesState.MesEvent.NONE))
                    {
                        return false;
                    }
                    break;

                case BGW_TRIGGER_REQUEST.MES_ERR_DISP_PC:
                    {
                        // A new message window is created only when the previous one has been
                        // disposed. While one is still open, the stored status is neither shown
                        // nor cleared. The value is read and reset to zero before being passed on,
                        // so the next error starts from zero.
                        if (trigger_msg.IsDisposed)
                        {
                            trigger_msg = new TriggerMsg();
                            uint save_val = MesCtrl.GetStatusVal();
                            MesCtrl.SetStatusVal(0);
                            mesMsgCtrlInst.TriggerMesMsg(trigger_msg, save_val);
                        }
                        else
                        {
                            return false;
                        }
                    }
                    break;

                case BGW_TRIGGER_REQUEST.AVE_SAVE:
                    if (!AveSaveProcess())
                    {
                        return false;
                    }
                    break;
            }
            return true;
        }

        /// <summary>
        /// トリガー処理が完了したとき
        /// </summary>
        private void bgw_Trigger_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // sendTriggerDisp sends TRIGGER_END whatever the box state, and the box is still
            // checked at this point. If the device cannot be reached, the exit message is set and
            // the form closes. Otherwise the averaging-save flag, the box and the color panels are
            // reset, and the combo-box lock is released.
            if (!sendTriggerDisp(TriggerResultDisplay.TRIGGER_INFO.TRIGGER_END, MesState.MesEvent.NONE))
            {
                exitStr = popupMsgInst.GetMsg(PopupMsg.msgType.START_COMM_ERR);
                closePopUpFlg = false;
                Close();
                return;
            }

            IstriggerAveSaving = false;
            ckb_Trigger.Checked = false;                            // トリガーを無効にする。
            ckb_Trigger.ImageIndex = 1;                             // トリガーを無効にする。

            Pnl_CR10ColorSpectra.Enabled = false;
            Pnl_CR20ColorSpectra.Enabled = false;
            Pnl_BC10ColorSpectra.Enabled = false;

            MesCtrl.SettingInhibitReleas(true, true);              // コンボボックスの入力禁止を切り替える。
        }

        /// <summary>
        /// トリガー時、測定データをPCから送信する機能
        /// </summary>
        private bool sendTriggerDisp(TriggerResultDisplay.TRIGGER_INFO trigger_info, MesState.MesEvent mes_event )
        {
            // With the trigger off, TRIGGER_START and TRIGGER_DISP are skipped and count as
            // success, so callers can send display updates without checking the box; TRIGGER_END
            // is always sent.
            if (ckb_Trigger.Checked == false )
            {
                switch (trigger_info)
                {
                    case TriggerResultDisplay.TRIGGER_INFO.TRIGGER_START:
                    case TriggerResultDisplay.TRIGGER_INFO.TRIGGER_DISP:
                        return true;
                }
            }

            // TRIGGER_START clears the stored status before the display data is filled.
            // TRIGGER_END leaves send_data at its default values apart from trigger_info.
            TriggerResultDisplay mes_trigger_disp = new TriggerResultDisplay();
            mes_trigger_disp.GetSetInfo(true);

            TriggerResultDisplay.TriggerDispData send_data = new TriggerResultDisplay.TriggerDispData();
            switch (trigger_info)
            {
                case TriggerResultDisplay.TRIGGER_INFO.TRIGGER_START:
                    MesCtrl.SetStatusVal(0);
                    MesCtrl.GetTriggerDispData(ref send_data, mes_event);
                    break;

                case TriggerResultDisplay.TRIGGER_INFO.TRIGGER_DISP:
                    MesCtrl.GetTriggerDispData(ref send_data, mes_event);
                    break;

                case TriggerResultDisplay.TRIGGER_INFO.TRIGGER_END:
                    break;
            }
            send_data.trigger_info = trigger_info;
            mes_trigger_disp.SetOption(send_data);

            PacketDataControl rec_data = new PacketDataControl();
            // A failed exchange shows the communication error text and returns false; callers
            // decide whether to roll back.
            if (!commInst.SendReceiveProcess(mes_trigger_disp, rec_data))
            {
                popupMsgInst.RequestErrMsg(commInst.CommunicationErrMsg);
                return false;
            }
            return true;
        }

        /// <summary>
        /// カラースペクトラム都市指定コンボボックス
        /// [CR20ColorSpectra]
        /// </summary>
        private void comboBox_CR20ColorSpectra_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The color-space choice is sent only while the trigger is on; a failed send is not
            // rolled back here.
            if (ckb_Trigger.Checked == true)
            {
                sendTriggerDisp(TriggerResultDisplay.TRIGGER_INFO.TRIGGER_DISP, MesState.MesEvent.TRIGGER_COLOR_MODE_CHANGE);
            }
        }

        /// <summary>
        /// CR-20測色値の色空間Lab/LCh色空間
        /// [CR10Lab]
        /// </summary>
        private void rdBtn_CR10Lab_Click(object sender, EventArgs e)
        {
            // CR10Labモードの時かつトリガーが有効のとき、ボタンの切り替え処理とともにトリガーデータ表示の送信要求を行う。
            if ( ckb_Trigger.Checked == true && rdBtn_CR10Lab.Checked == false )
            {
                // Checked is switched before sending and put back if sending fails; the button
                // images change only after a successful send. With the trigger off, this handler
                // changes nothing.
                rdBtn_CR10Lab.Checked = true;
                rdBtn_CR10LCh.Checked = false;
                if (!sendTriggerDisp(TriggerResultDisplay.TRIGGER_INFO.TRIGGER_DISP, MesState.MesEvent.TRIGGER_COLOR_MODE_CHANGE))
                {
                    rdBtn_CR10Lab.Checked = false;
                    rdBtn_CR10LCh.Checked = true;
                    return;
                }
                rdBtn_CR10Lab.ImageIndex = 0;
                rdBtn_CR10LCh.ImageIndex = 1;
            }
        }
	}
}
