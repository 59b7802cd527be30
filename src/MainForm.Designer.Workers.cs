namespace ObsaNo
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart12()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.ImageList_Tab.Images.SetKeyName(5, "9C5X_Tab_OFF_Setting_E.png");
            this.ImageList_Tab.Images.SetKeyName(6, "9C5X_Tab_ON_Measure_C.png");
            this.ImageList_Tab.Images.SetKeyName(7, "9C5X_Tab_ON_Measure_J.png");
            this.ImageList_Tab.Images.SetKeyName(8, "9C5X_Tab_ON_Measure_E.png");
            this.ImageList_Tab.Images.SetKeyName(9, "9C5X_Tab_OFF_Measure_C.png");
            this.ImageList_Tab.Images.SetKeyName(10, "9C5X_Tab_OFF_Measure_J.png");
            this.ImageList_Tab.Images.SetKeyName(11, "9C5X_Tab_OFF_Measure_E.png");
            this.ImageList_Tab.Images.SetKeyName(12, "9C5X_Tab_ON_Data_C.png");
            this.ImageList_Tab.Images.SetKeyName(13, "9C5X_Tab_ON_Data_J.png");
            this.ImageList_Tab.Images.SetKeyName(14, "9C5X_Tab_ON_Data_E.png");
            this.ImageList_Tab.Images.SetKeyName(15, "9C5X_Tab_OFF_Data_C.png");
            this.ImageList_Tab.Images.SetKeyName(16, "9C5X_Tab_OFF_Data_J.png");
            this.ImageList_Tab.Images.SetKeyName(17, "9C5X_Tab_OFF_Data_E.png");
            this.ImageList_Tab.Images.SetKeyName(18, "9C5X_Tab_ON_UI_Setting_J.png");
            this.ImageList_Tab.Images.SetKeyName(19, "9C5X_Tab_ON_UI_Setting_J.png");
            this.ImageList_Tab.Images.SetKeyName(20, "9C5X_Tab_ON_UI_Setting_E.png");
            this.ImageList_Tab.Images.SetKeyName(21, "9C5X_Tab_OFF_UI_Setting_J.png");
            this.ImageList_Tab.Images.SetKeyName(22, "9C5X_Tab_OFF_UI_Setting_J.png");
            this.ImageList_Tab.Images.SetKeyName(23, "9C5X_Tab_OFF_UI_Setting_E.png");
            this.ImageList_Tab.Images.SetKeyName(24, "9C5X_Tab_ON_CCS_Setting_J.png");
            this.ImageList_Tab.Images.SetKeyName(25, "9C5X_Tab_ON_CCS_Setting_J.png");
            this.ImageList_Tab.Images.SetKeyName(26, "9C5X_Tab_ON_CCS_Setting_E.png");
            this.ImageList_Tab.Images.SetKeyName(27, "9C5X_Tab_OFF_CCS_Setting_J.png");
            this.ImageList_Tab.Images.SetKeyName(28, "9C5X_Tab_OFF_CCS_Setting_J.png");
            this.ImageList_Tab.Images.SetKeyName(29, "9C5X_Tab_OFF_CCS_Setting_E.png");
            //
            // bgw_transfer
            //
            this.bgw_transfer.WorkerReportsProgress = true;
            this.bgw_transfer.WorkerSupportsCancellation = true;
            this.bgw_transfer.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgw_transfer_DoWork);
            this.bgw_transfer.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgw_transfer_ProgressChanged);
            this.bgw_transfer.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgw_transfer_RunWorkerCompleted);
            //
            // bgw_delete
            //
            this.bgw_delete.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgw_delete_DoWork);
            this.bgw_delete.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgw_delete_RunWorkerCompleted);
            //
            // TimWhiteCal
            //
            this.TimWhiteCal.Interval = 3000;
            this.TimWhiteCal.Tick += new System.EventHandler(this.TimWhiteCal_Tick);
            //
            // bgw_Trigger
            //
            this.bgw_Trigger.WorkerReportsProgress = true;
            this.bgw_Trigger.WorkerSupportsCancellation = true;
            this.bgw_Trigger.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgw_Trigger_DoWork);
            this.bgw_Trigger.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgw_Trigger_RunWorkerCompleted);
            //
            // bgw_MachineCheck
            //
            this.bgw_MachineCheck.WorkerReportsProgress = true;
            this.bgw_MachineCheck.WorkerSupportsCancellation = true;
            this.bgw_MachineCheck.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgw_MachineCheck_DoWork);
            this.bgw_MachineCheck.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgw_MachineCheck_ProgressChanged);
            //
            // pnl_MesInfo
            //
            this.pnl_MesInfo.BackColor = System.Drawing.Color.Transparent;
            this.pnl_MesInfo.BackgroundImage = global::ObsaNo.Properties.Resources._9C5X_Back_base;
            this.pnl_MesInfo.Controls.Add(this.Lbl_SerialAndFWVer);
            this.pnl_MesInfo.Controls.Add(this.label7);
            this.pnl_MesInfo.Controls.Add(this.BtnExit);
            this.pnl_MesInfo.Controls.Add(this.label13);
            this.pnl_MesInfo.Location = new System.Drawing.Point(345, 2);
            this.pnl_MesInfo.Name = "pnl_MesInfo";
            this.pnl_MesInfo.Size = new System.Drawing.Size(662, 35);
            this.pnl_MesInfo.TabIndex = 1;
            //
            // Lbl_SerialAndFWVer
            //
            this.Lbl_SerialAndFWVer.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_SerialAndFWVer.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_SerialAndFWVer.Location = new System.Drawing.Point(100, 12);
            this.Lbl_SerialAndFWVer.Name = "Lbl_SerialAndFWVer";
            this.Lbl_SerialAndFWVer.Size = new System.Drawing.Size(450, 19);
            this.Lbl_SerialAndFWVer.TabIndex = 7;
            this.Lbl_SerialAndFWVer.Text = "シリアル番号：0000000  ファームウェアバージョン：0.00.0000";
            this.Lbl_SerialAndFWVer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // label7
            //
            this.label7.BackColor = System.Drawing.Color.White;
            this.label7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(195)))), ((int)(((byte)(195)))));
            this.label7.Location = new System.Drawing.Point(564, 6);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(1, 30);
            this.label7.TabIndex = 6;
            //
            // BtnExit
            //
            this.BtnExit.BackColor = System.Drawing.Color.Transparent;
            this.BtnExit.FlatAppearance.BorderSize = 0;
            this.BtnExit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.BtnExit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.BtnExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnExit.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BtnExit.Image = global::ObsaNo.Properties.Resources._9C5X_Exit;
            this.BtnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnExit.Location = new System.Drawing.Point(575, 7);
            this.BtnExit.Name = "BtnExit";
            this.BtnExit.Size = new System.Drawing.Size(78, 28);
            this.BtnExit.TabIndex = 5;
            this.BtnExit.Text = "終了";
            this.BtnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnExit.UseVisualStyleBackColor = false;
            this.BtnExit.Click += new System.EventHandler(this.BtnExit_Click);
            //
            // label13
            //
            this.label13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(130)))), ((int)(((byte)(130)))));
            this.label13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(195)))), ((int)(((byte)(195)))));
            this.label13.Location = new System.Drawing.Point(563, 6);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(1, 30);
            this.label13.TabIndex = 4;
            //
            // bgw_datalist
            //
            this.bgw_datalist.WorkerReportsProgress = true;
            this.bgw_datalist.WorkerSupportsCancellation = true;
            this.bgw_datalist.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgw_datalist_DoWork);
            this.bgw_datalist.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgw_datalist_ProgressChanged);
            this.bgw_datalist.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgw_datalist_RunWorkerCompleted);
            //
            // TimSplashEnd
            //
            this.TimSplashEnd.Interval = 10;
            this.TimSplashEnd.Tick += new System.EventHandler(this.TimSplashEnd_Tick);
            //
            // bgw_ccs
            //
            this.bgw_ccs.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgw_ccs_DoWork);
            this.bgw_ccs.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgw_ccs_RunWorkerCompleted);
            //
            // MainForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1012, 686);
            this.Controls.Add(this.pnl_MesInfo);
            this.Controls.Add(this.Tab_Control);
            this.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ForeColor = System.Drawing.Color.Black;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(1028, 724);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ObsaNo";
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            this.SizeChanged += new System.EventHandler(this.MainForm_SizeChanged);
            this.pnl_MesSetting.ResumeLayout(false);
            this.pnl_Mask.ResumeLayout(false);
            this.pnl_preset.ResumeLayout(false);
            this.pnl_ColorMode.ResumeLayout(false);
            this.pnl_Ave.ResumeLayout(false);
            this.pnl_Ave.PerformLayout();
            this.pnl_ToleranceDE.ResumeLayout(false);
            this.pnl_ToleranceDE.PerformLayout();
            this.pnl_ToleranceDLaCH.ResumeLayout(false);
            this.pnl_ToleranceDLaCH.PerformLayout();
            this.pnl_BodyEnvironment.ResumeLayout(false);
            this.pnl_Menu.ResumeLayout(false);
            this.pnl_AutoOff.ResumeLayout(false);
            this.pnl_Led.ResumeLayout(false);
            this.pnl_Buzzer.ResumeLayout(false);
            this.pnl_Date.ResumeLayout(false);
            this.pnl_Date.PerformLayout();
            this.pnl_Lang.ResumeLayout(false);
            this.pnl_save.ResumeLayout(false);
            this.Tab_Control.ResumeLayout(false);
            this.Tab_Setting.ResumeLayout(false);
            this.Tab_Mes.ResumeLayout(false);
            this.pnl_Remote.ResumeLayout(false);
            this.pnl_Remote.PerformLayout();
            this.pnl_Mes.ResumeLayout(false);
            this.Pnl_MeasureButton.ResumeLayout(false);
            this.Pnl_Average.ResumeLayout(false);
            this.Pnl_CR10ColorSpectra.ResumeLayout(false);
            this.pnl_TargetCall.ResumeLayout(false);
            this.PnlSampleTop.ResumeLayout(false);
            this.PnlSampleTop.PerformLayout();
            this.PnlTargetTop.ResumeLayout(false);
            this.PnlTargetTop.PerformLayout();
            this.Pnl_TargetMask.ResumeLayout(false);
            this.pnl_DataSave.ResumeLayout(false);
            this.Tab_Data.ResumeLayout(false);
            this.pnl_DataList_SampleInfo.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.pnl_DataList_Sample.ResumeLayout(false);
            this.pnl_DataList_TargetInfo.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.pnl_DataList_Target.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.Tab_Setting_CR20.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.Tab_UI_Setting_CR20.ResumeLayout(false);
            this.panel31.ResumeLayout(false);
            this.pnl_UISetting_Pattern.ResumeLayout(false);
            this.pnl_UISetting_Pattern.PerformLayout();
            this.pnl_SettingUI_Element.ResumeLayout(false);
            this.pnl_SettingUI_Element.PerformLayout();
            this.pnl_UI_Setting_OnOff.ResumeLayout(false);
            this.Tab_Mes_CR20.ResumeLayout(false);
            this.pnl_Sample_UI.ResumeLayout(false);
            this.Pnl_SampleTab.ResumeLayout(false);
            this.Pnl_SampleData.ResumeLayout(false);
            this.panel26.ResumeLayout(false);
            this.pnl_CR20Sample.ResumeLayout(false);
            this.panel16.ResumeLayout(false);
            this.Pnl_CR20Measure.ResumeLayout(false);
            this.Pnl_CR20MeasureButton.ResumeLayout(false);
            this.Pnl_WhiteCalibration.ResumeLayout(false);
            this.Pnl_CR20ColorSpectra.ResumeLayout(false);
            this.pnl_Mes_CCS.ResumeLayout(false);
            this.Tab_Data_CR20.ResumeLayout(false);
            this.pnl_Data_CCS.ResumeLayout(false);
            this.pnl_DataCR20_SampleDetail_UI.ResumeLayout(false);
            this.pnl_DataCR20_SampleInfo.ResumeLayout(false);
            this.pnl_DataCR20_SampleInfo.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel27.ResumeLayout(false);
            this.pnl_DataCR20_SampleDetail_WTY.ResumeLayout(false);
            this.pnl_DataCR20_SampleDetail_HVC.ResumeLayout(false);
            this.pnl_DataCR20_SampleDetail_XYZ.ResumeLayout(false);
            this.pnl_DataCR20_SampleDetail_Yxy.ResumeLayout(false);
            this.pnl_DataCR20_SampleDetail_LCh.ResumeLayout(false);
            this.pnl_DataCR20_SampleDetail_Lab.ResumeLayout(false);
            this.panel18.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.Tab_Setting_BC10.ResumeLayout(false);
            this.pnl_LegacyMode.ResumeLayout(false);
            this.Tab_Mes_BC10.ResumeLayout(false);
            this.Pnl_BC10ColorSpectra.ResumeLayout(false);
            this.Pnl_BC10SampleTop.ResumeLayout(false);
            this.panel22.ResumeLayout(false);
            this.panel25.ResumeLayout(false);
            this.panel24.ResumeLayout(false);
            this.lbl_BC10Mes_Title.ResumeLayout(false);
            this.Tab_Data_BC10.ResumeLayout(false);
            this.pnl_DataBC10_SampleDetail.ResumeLayout(false);
            this.pnl_DataBC10_SampleDetail.PerformLayout();
            this.pnl_DataList_BC10_LegacyMode.ResumeLayout(false);
            this.panel21.ResumeLayout(false);
            this.panel28.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.Tab_CCS_Setting_CR20.ResumeLayout(false);
            this.Tab_CCS_Setting_CR20.PerformLayout();
            this.pnl_DataNum.ResumeLayout(false);
            this.pnl_MesInfo.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
