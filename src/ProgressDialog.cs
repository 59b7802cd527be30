/*
 * Shows a progress window that starts a caller-supplied BackgroundWorker once the window appears
 * and turns the worker's completion into a DialogResult. The constructor uses the RequestObj to
 * set the title, the visible controls and the argument passed to the worker. The Shown event
 * starts the worker, and UpdateProgless moves the bar and the counter text. ProcessCompleted has
 * the RunWorkerCompleted signature, but nothing in this file attaches it, so the caller must wire
 * it to the worker. For delete and list requests, a successful result also updates the main form's
 * view and data list, and any error from that is written back into the shared RequestObj.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ObsaNo
{
    public partial class ProgressDialog : Form
    {
        public enum PROGRESS_TYPE
        {
            PROGRESS_TYPE_TRNSFER, 
            PROGRESS_TYPE_LIST,
            PROGRESS_TYPE_DELETE_TARGET,
            PROGRESS_TYPE_DELETE_SAMPLE,
            PROGRESS_TYPE_DELETE_ALL,
            PROGRESS_TYPE_CCS_READ,
            PROGRESS_TYPE_CCS_SAVE,
        }
        /// <summary>
        /// Carries the request kind and the target and sample row indices into the dialog, and
        /// carries the final NAND error type back out, so the caller can read NandErrType after the
        /// dialog closes.
        /// </summary>
        public class RequestObj
        {
            public PROGRESS_TYPE progress_type;
            public UInt32 file_no;
            public int TRowIndex;
            public int SRowIndex;
            public NAND_ERR_TYPE NandErrType;

            public RequestObj()
            {
            }
        }
        /// <summary>
        /// Expected as the worker's e.Result. It defaults to OK with no error, so a worker only has
        /// to change fields on failure.
        /// </summary>
        public class ResultObj
        {
            public DialogResult result;
            public NAND_ERR_TYPE err_type;

            public ResultObj()
            {
                result = DialogResult.OK;
                err_type = NAND_ERR_TYPE.NONE;
            }
        }

        // バックグランドワーカー
        private System.ComponentModel.BackgroundWorker BGW_Inst;

        private MainForm main_form;

        private DataListIf DataListCtrl;

        private RequestObj RequestInfo;

        /// <summary>
        /// Argument passed to RunWorkerAsync. It is the data list control for transfer and list
        /// requests, and the RequestObj itself for every other type.
        /// </summary>
        public Object Progress_Obj;


        public ProgressDialog(BackgroundWorker bgw_inst, MainForm main_form_, 
                                DataListIf data_list_ctrl_, RequestObj request_info)
        {
            BGW_Inst = bgw_inst;
            main_form = main_form_;
            DataListCtrl = data_list_ctrl_;
            RequestInfo = request_info;

            InitializeComponent();

            // Transfer and list keep the cancel button and the counter label. Every other type,
            // including CCS read and save, hides both and is titled "Data Delete".
            switch (RequestInfo.progress_type) {
                case PROGRESS_TYPE.PROGRESS_TYPE_TRNSFER:
                    this.ControlBox = false;        //閉じるボタン非表示
                    this.Text = "Data Transfer";
                    this.Progress_Obj = DataListCtrl;
                    break;
                case PROGRESS_TYPE.PROGRESS_TYPE_LIST:
                    this.ControlBox = false;        //閉じるボタン非表示
                    this.Text = "Data Transfer";
                    this.Progress_Obj = DataListCtrl;
                    break;
                default:
                    this.ControlBox = false;        //閉じるボタン非表示
                    this.btn_ProgressCancel.Visible = false;
                    this.lab_progless.Visible = false;
                    this.Text = "Data Delete";
                    this.Progress_Obj = request_info;
                    break;
            }

            // ボタン文字変更
            FormWordCtrl fw_ctrl = new FormWordCtrl(main_form);
            // Runs after InitializeComponent so the localized text replaces the designer's
            // "Cancel".
            btn_ProgressCancel.Text = fw_ctrl.GetLangMsg(FormWordCtrl.CONTROL_TYPE._Cancel);
        }

        /// <summary>
        /// Starting the worker on Shown rather than in the constructor means the dialog is already
        /// on screen when work and progress reports begin.
        /// </summary>
        private void ProgressDialog_Shown(object sender, EventArgs e)
        {
            // 処理開始
            BGW_Inst.RunWorkerAsync(this.Progress_Obj);
        }

        //*********    ボタンイベント    **************************
        // キャンセルボタンが押された場合
        private void btn_ProgressCancel_Click(object sender, EventArgs e)
        {
            // A click is ignored once the bar has reached Maximum. Otherwise cancellation is
            // requested and DialogResult is set to Cancel, which closes a dialog shown with
            // ShowDialog without waiting for the worker to stop.
            if (this.progressBar1.Value != this.progressBar1.Maximum) {
                this.BGW_Inst.CancelAsync();
                this.DialogResult = DialogResult.Cancel;
            }
        }

        //*********    終了処理    **************************
        //  進捗状況画面を閉じる
        public void ProcessCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On cancellation the error type is cleared. On an exception Abort is returned, and
            // NandErrType keeps whatever value it held before.
            if (e.Cancelled == true) {
                RequestInfo.NandErrType = NAND_ERR_TYPE.NONE;
                this.DialogResult = DialogResult.Cancel;
                return;
            }
            if (e.Error != null) {
                this.DialogResult = DialogResult.Abort;
                return;
            }

            // 戻り値受け取り
            ResultObj ret_obj = (ResultObj)e.Result;
            RequestInfo.NandErrType = ret_obj.err_type;

            // OK
            this.DialogResult = ret_obj.result;
            // Only an OK result runs the follow-up work below; any other result from the worker is
            // returned unchanged. The transfer and CCS cases need nothing further.
            if (ret_obj.result == DialogResult.OK) {
                switch (RequestInfo.progress_type) {
                case PROGRESS_TYPE.PROGRESS_TYPE_TRNSFER:
                    break;
                case PROGRESS_TYPE.PROGRESS_TYPE_CCS_READ:
                    break;
                case PROGRESS_TYPE.PROGRESS_TYPE_CCS_SAVE:
                    break;

                case PROGRESS_TYPE.PROGRESS_TYPE_DELETE_TARGET:
                    // View rows are removed first, then the data list is updated. A non-NONE error
                    // from the update turns the OK result into Abort.
                    main_form.DeleteViewData(MainForm.DELETE_TYPE.TARGET, RequestInfo.TRowIndex, RequestInfo.SRowIndex);
                    RequestInfo.NandErrType = main_form.UpdateDataList(MainForm.UPDATE_TYPE.TARGET_DELETE, RequestInfo.TRowIndex, RequestInfo.SRowIndex);
                    if (RequestInfo.NandErrType != NAND_ERR_TYPE.NONE) {
                        this.DialogResult = DialogResult.Abort;
                    }
                    break;

                case PROGRESS_TYPE.PROGRESS_TYPE_DELETE_SAMPLE:
                    main_form.DeleteViewData(MainForm.DELETE_TYPE.SAMPLE, RequestInfo.TRowIndex, RequestInfo.SRowIndex);
                    RequestInfo.NandErrType = main_form.UpdateDataList(MainForm.UPDATE_TYPE.SAMPLE_DELETE, RequestInfo.TRowIndex, RequestInfo.SRowIndex);
                    if (RequestInfo.NandErrType != NAND_ERR_TYPE.NONE) {
                        this.DialogResult = DialogResult.Abort;
                    }
                    break;

                case PROGRESS_TYPE.PROGRESS_TYPE_DELETE_ALL:
                    main_form.DeleteViewData(MainForm.DELETE_TYPE.ALL, RequestInfo.TRowIndex, RequestInfo.SRowIndex);
                    RequestInfo.NandErrType = main_form.UpdateDataList(MainForm.UPDATE_TYPE.ALL_DELETE, RequestInfo.TRowIndex, RequestInfo.SRowIndex);
                    if (RequestInfo.NandErrType != NAND_ERR_TYPE.NONE) {
                        this.DialogResult = DialogResult.Abort;
                    }
                    break;
                // A list request only refreshes the data list; no view rows are deleted.
                case PROGRESS_TYPE.PROGRESS_TYPE_LIST:
                    RequestInfo.NandErrType = main_form.UpdateDataList(MainForm.UPDATE_TYPE.LIST, RequestInfo.TRowIndex, RequestInfo.SRowIndex);
                    if (RequestInfo.NandErrType != NAND_ERR_TYPE.NONE) {
                        this.DialogResult = DialogResult.Abort;
                    }
                    break;
                }
            }
        }

        public void UpdateProgless(int val)
        {
            // For example, val 30 with Maximum 100 shows "30/100". Setting Value outside the
            // Minimum to Maximum range throws ArgumentOutOfRangeException.
            this.progressBar1.Value = val;
            this.lab_progless.Text = val.ToString() + "/" + this.progressBar1.Maximum.ToString();
        }
        /// <summary> 
        /// 使用されているリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // components is null unless the designer added container-owned components, so it is
            // checked before disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProgressDialog));
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btn_ProgressCancel = new System.Windows.Forms.Button();
            this.lab_progless = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(12, 22);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(280, 34);
            this.progressBar1.TabIndex = 0;
            // 
            // btn_ProgressCancel
            // 
            this.btn_ProgressCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btn_ProgressCancel.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_ProgressCancel.Location = new System.Drawing.Point(191, 64);
            this.btn_ProgressCancel.Name = "btn_ProgressCancel";
            this.btn_ProgressCancel.Size = new System.Drawing.Size(100, 40);
            this.btn_ProgressCancel.TabIndex = 1;
            this.btn_ProgressCancel.Text = "Cancel";
            this.btn_ProgressCancel.UseVisualStyleBackColor = false;
            this.btn_ProgressCancel.Click += new System.EventHandler(this.btn_ProgressCancel_Click);
            // 
            // lab_progless
            // 
            this.lab_progless.BackColor = System.Drawing.Color.Transparent;
            this.lab_progless.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lab_progless.Font = new System.Drawing.Font("メイリオ", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lab_progless.Location = new System.Drawing.Point(17, 66);
            this.lab_progless.Name = "lab_progless";
            this.lab_progless.Size = new System.Drawing.Size(168, 34);
            this.lab_progless.TabIndex = 2;
            this.lab_progless.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ProgressDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(304, 112);
            this.Controls.Add(this.lab_progless);
            this.Controls.Add(this.btn_ProgressCancel);
            this.Controls.Add(this.progressBar1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "ProgressDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ProgressDialog";
            this.Shown += new System.EventHandler(this.ProgressDialog_Shown);
            this.ResumeLayout(false);

        }

                #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btn_ProgressCancel;
        /// <summary>
        /// The bar and the label are public, so code outside the dialog can set the bar's Maximum
        /// that UpdateProgless reports against.
        /// </summary>
        public System.Windows.Forms.ProgressBar progressBar1;
        public System.Windows.Forms.Label lab_progless;
    }
}
