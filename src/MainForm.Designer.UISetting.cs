/*
 * Lays out the pattern buttons, the data trigger buttons and the read-only grid of tolerance and
 * label text boxes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports; // シリアルポートの情報を取るため
using System.Management;

namespace ObsaNo
{
    public partial class MainForm : Form
    {
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.rdBtn_UISetting_Pattern3.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
            this.rdBtn_UISetting_Pattern3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.rdBtn_UISetting_Pattern3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.rdBtn_UISetting_Pattern3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdBtn_UISetting_Pattern3.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rdBtn_UISetting_Pattern3.Location = new System.Drawing.Point(240, 0);
            this.rdBtn_UISetting_Pattern3.Margin = new System.Windows.Forms.Padding(0);
            this.rdBtn_UISetting_Pattern3.Name = "rdBtn_UISetting_Pattern3";
            this.rdBtn_UISetting_Pattern3.Size = new System.Drawing.Size(120, 30);
            this.rdBtn_UISetting_Pattern3.TabIndex = 33;
            this.rdBtn_UISetting_Pattern3.TabStop = true;
            this.rdBtn_UISetting_Pattern3.Text = "Pattern-03";
            this.rdBtn_UISetting_Pattern3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdBtn_UISetting_Pattern3.UseVisualStyleBackColor = false;
            this.rdBtn_UISetting_Pattern3.Click += new System.EventHandler(this.rdBtn_UISetting_Pattern3_Click);
            // 
            // rdBtn_UISetting_Pattern2
            // 
            this.rdBtn_UISetting_Pattern2.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdBtn_UISetting_Pattern2.AutoCheck = false;
            this.rdBtn_UISetting_Pattern2.BackColor = System.Drawing.Color.Transparent;
            this.rdBtn_UISetting_Pattern2.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.rdBtn_UISetting_Pattern2.FlatAppearance.BorderSize = 0;
            this.rdBtn_UISetting_Pattern2.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
            this.rdBtn_UISetting_Pattern2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.rdBtn_UISetting_Pattern2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.rdBtn_UISetting_Pattern2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdBtn_UISetting_Pattern2.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rdBtn_UISetting_Pattern2.Location = new System.Drawing.Point(120, 0);
            this.rdBtn_UISetting_Pattern2.Margin = new System.Windows.Forms.Padding(0);
            this.rdBtn_UISetting_Pattern2.Name = "rdBtn_UISetting_Pattern2";
            this.rdBtn_UISetting_Pattern2.Size = new System.Drawing.Size(120, 30);
            this.rdBtn_UISetting_Pattern2.TabIndex = 32;
            this.rdBtn_UISetting_Pattern2.TabStop = true;
            this.rdBtn_UISetting_Pattern2.Text = "Pattern-02";
            this.rdBtn_UISetting_Pattern2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdBtn_UISetting_Pattern2.UseVisualStyleBackColor = false;
            this.rdBtn_UISetting_Pattern2.Click += new System.EventHandler(this.Btn_UISetting_Pattern2_Click);
            // 
            // TxtBx_UISetting_ClassCalc
            // 
            this.TxtBx_UISetting_ClassCalc.Location = new System.Drawing.Point(479, 2);
            this.TxtBx_UISetting_ClassCalc.Name = "TxtBx_UISetting_ClassCalc";
            this.TxtBx_UISetting_ClassCalc.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedHorizontal;
            this.TxtBx_UISetting_ClassCalc.Size = new System.Drawing.Size(500, 45);
            this.TxtBx_UISetting_ClassCalc.TabIndex = 48;
            this.TxtBx_UISetting_ClassCalc.TabStop = false;
            this.TxtBx_UISetting_ClassCalc.Text = "";
            this.TxtBx_UISetting_ClassCalc.Visible = false;
            this.TxtBx_UISetting_ClassCalc.WordWrap = false;
            // 
            // btn_UISetting_OutPutTrigger
            // 
            this.btn_UISetting_OutPutTrigger.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btn_UISetting_OutPutTrigger.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_UISetting_OutPutTrigger.Image = ((System.Drawing.Image)(resources.GetObject("btn_UISetting_OutPutTrigger.Image")));
            this.btn_UISetting_OutPutTrigger.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_UISetting_OutPutTrigger.Location = new System.Drawing.Point(778, 574);
            this.btn_UISetting_OutPutTrigger.Name = "btn_UISetting_OutPutTrigger";
            this.btn_UISetting_OutPutTrigger.Size = new System.Drawing.Size(141, 40);
            this.btn_UISetting_OutPutTrigger.TabIndex = 103;
            this.btn_UISetting_OutPutTrigger.Text = "データ書込";
            this.btn_UISetting_OutPutTrigger.UseVisualStyleBackColor = false;
            this.btn_UISetting_OutPutTrigger.Click += new System.EventHandler(this.btnUI_OutPut_Trigger_Click);
            // 
            // btn_UISetting_InputTrigger
            // 
            this.btn_UISetting_InputTrigger.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btn_UISetting_InputTrigger.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_UISetting_InputTrigger.Image = global::ObsaNo.Properties.Resources._9C5X_Get_Data;
            this.btn_UISetting_InputTrigger.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_UISetting_InputTrigger.Location = new System.Drawing.Point(606, 574);
            this.btn_UISetting_InputTrigger.Name = "btn_UISetting_InputTrigger";
            this.btn_UISetting_InputTrigger.Size = new System.Drawing.Size(141, 40);
            this.btn_UISetting_InputTrigger.TabIndex = 102;
            this.btn_UISetting_InputTrigger.Text = "データ取得";
            this.btn_UISetting_InputTrigger.UseVisualStyleBackColor = false;
            this.btn_UISetting_InputTrigger.Click += new System.EventHandler(this.btnUI_Input_Trigger_Click);
            // 
            // pnl_UISetting_Pattern
            // 
            this.pnl_UISetting_Pattern.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.pnl_UISetting_Pattern.Controls.Add(this.TxBx_UISetting_IndexName);
            this.pnl_UISetting_Pattern.Controls.Add(this.pnl_SettingUI_Element);
            this.pnl_UISetting_Pattern.Controls.Add(this.lbl_SettingUI_IndexFormula_Editting);
            this.pnl_UISetting_Pattern.Controls.Add(this.lbl_SettingUI_IndexName_Editting);
            this.pnl_UISetting_Pattern.Controls.Add(this.lbl_SettingUI_Setting_Editting);
            this.pnl_UISetting_Pattern.Controls.Add(this.lbl_SettingUI_ClassNum);
            this.pnl_UISetting_Pattern.Controls.Add(this.lbl_SettingUI_ClassNumTitle);
            this.pnl_UISetting_Pattern.Controls.Add(this.label39);
            this.pnl_UISetting_Pattern.Controls.Add(this.lbl_SettingUI_Class);
            this.pnl_UISetting_Pattern.Controls.Add(this.label36);
            this.pnl_UISetting_Pattern.Controls.Add(this.pnl_UI_Setting_OnOff);
            this.pnl_UISetting_Pattern.Controls.Add(this.TxtBx_UISetting_IndexCalc);
            this.pnl_UISetting_Pattern.Controls.Add(this.lbl_SettingUI_Setting);
            this.pnl_UISetting_Pattern.Controls.Add(this.Lbl_Index_Formula);
            this.pnl_UISetting_Pattern.Controls.Add(this.Lbl_Index_Name);
            this.pnl_UISetting_Pattern.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.pnl_UISetting_Pattern.Location = new System.Drawing.Point(30, 83);
            this.pnl_UISetting_Pattern.Name = "pnl_UISetting_Pattern";
            this.pnl_UISetting_Pattern.Size = new System.Drawing.Size(900, 540);
            this.pnl_UISetting_Pattern.TabIndex = 50;
            // 
            // TxBx_UISetting_IndexName
            // 
            this.TxBx_UISetting_IndexName.BackColor = System.Drawing.Color.White;
            this.TxBx_UISetting_IndexName.ForeColor = System.Drawing.Color.Black;
            this.TxBx_UISetting_IndexName.Location = new System.Drawing.Point(140, 117);
            this.TxBx_UISetting_IndexName.Name = "TxBx_UISetting_IndexName";
            this.TxBx_UISetting_IndexName.ReadOnly = true;
            this.TxBx_UISetting_IndexName.Size = new System.Drawing.Size(160, 31);
            this.TxBx_UISetting_IndexName.TabIndex = 55;
            this.TxBx_UISetting_IndexName.Click += new System.EventHandler(this.TxBx_UISetting_IndexName_Click);
            this.TxBx_UISetting_IndexName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxBx_UISetting_IndexName_KeyPress);
            // 
            // pnl_SettingUI_Element
            // 
            this.pnl_SettingUI_Element.BackColor = System.Drawing.Color.Transparent;
            this.pnl_SettingUI_Element.Controls.Add(this.lbl_SettingUI_Line9_2);
            this.pnl_SettingUI_Element.Controls.Add(this.txbx_SettingUI_Lbl_10);
            this.pnl_SettingUI_Element.Controls.Add(this.txbx_SettingUI_Tol_9);
            this.pnl_SettingUI_Element.Controls.Add(this.lbl_SettingUI_Line9_1);
            this.pnl_SettingUI_Element.Controls.Add(this.txbx_SettingUI_Lbl_9);
            this.pnl_SettingUI_Element.Controls.Add(this.txbx_SettingUI_Tol_8);
            this.pnl_SettingUI_Element.Controls.Add(this.lbl_SettingUI_Line8_2);
            this.pnl_SettingUI_Element.Controls.Add(this.txbx_SettingUI_Lbl_8);
            this.pnl_SettingUI_Element.Controls.Add(this.txbx_SettingUI_Tol_7);
            this.pnl_SettingUI_Element.Controls.Add(this.lbl_SettingUI_Line8_1);
            this.pnl_SettingUI_Element.Controls.Add(this.txbx_SettingUI_Lbl_7);
            this.pnl_SettingUI_Element.Controls.Add(this.txbx_SettingUI_Tol_6);
            this.pnl_SettingUI_Element.Controls.Add(this.lbl_SettingUI_Line7_2);
            this.pnl_SettingUI_Element.Controls.Add(this.txbx_SettingUI_Lbl_6);
            this.pnl_SettingUI_Element.Controls.Add(this.txbx_SettingUI_Tol_5);
            this.pnl_SettingUI_Element.Controls.Add(this.lbl_SettingUI_Line7_1);
            this.pnl_SettingUI_Element.Controls.Add(this.txbx_SettingUI_Lbl_5);
            this.pnl_SettingUI_Element.Controls.Add(this.txbx_SettingUI_Tol_4);
            this.pnl_SettingUI_Element.Controls.Add(this.lbl_SettingUI_Line6_2);
            this.pnl_SettingUI_Element.Controls.Add(this.txbx_SettingUI_Lbl_4);
            this.pnl_SettingUI_Element.Controls.Add(this.txbx_SettingUI_Tol_3);
            this.pnl_SettingUI_Element.Controls.Add(this.lbl_SettingUI_Line6_1);
            this.pnl_SettingUI_Element.Controls.Add(this.txbx_SettingUI_Lbl_3);
            this.pnl_SettingUI_Element.Controls.Add(this.lbl_SettingUI_Line1_2);
            this.pnl_SettingUI_Element.Controls.Add(this.lbl_SettingUI_Line5_2);
            this.pnl_SettingUI_Element.Controls.Add(this.txbx_SettingUI_Tol_2);
            this.pnl_SettingUI_Element.Controls.Add(this.lbl_SettingUI_Line1_1);
            this.pnl_SettingUI_Element.Controls.Add(this.txbx_SettingUI_Lbl_2);
            this.pnl_SettingUI_Element.Controls.Add(this.lbl_SettingUI_Line5_1);
            this.pnl_SettingUI_Element.Controls.Add(this.txbx_SettingUI_Tol_1);
            this.pnl_SettingUI_Element.Controls.Add(this.lbl_SettingUI_Line2_1);
            this.pnl_SettingUI_Element.Controls.Add(this.txbx_SettingUI_Lbl_1);
            this.pnl_SettingUI_Element.Controls.Add(this.lbl_SettingUI_Line4_2);
            this.pnl_SettingUI_Element.Controls.Add(this.lbl_SettingUI_Tol_Editting_9);
            this.pnl_SettingUI_Element.Controls.Add(this.lbl_SettingUI_Line2_2);
            this.pnl_SettingUI_Element.Controls.Add(this.lbl_SettingUI_Lbl_Editting_10);
            this.pnl_SettingUI_Element.Controls.Add(this.lbl_SettingUI_Line4_1);
            this.pnl_SettingUI_Element.Controls.Add(this.lbl_SettingUI_Tol_Editting_8);
            this.pnl_SettingUI_Element.Controls.Add(this.lbl_SettingUI_Line3_1);
            this.pnl_SettingUI_Element.Controls.Add(this.lbl_SettingUI_Lbl_Editting_9);
            this.pnl_SettingUI_Element.Controls.Add(this.lbl_SettingUI_Line3_2);
            this.pnl_SettingUI_Element.Controls.Add(this.lbl_SettingUI_Tol_Editting_7);
            this.pnl_SettingUI_Element.Controls.Add(this.lbl_SettingUI_Lbl_Editting_8);
            this.pnl_SettingUI_Element.Controls.Add(this.lbl_SettingUI_Tol_Editting_6);
            this.pnl_SettingUI_Element.Controls.Add(this.lbl_SettingUI_Lbl_Editting_7);
            this.pnl_SettingUI_Element.Controls.Add(this.lbl_SettingUI_Tol_Editting_5);
            this.pnl_SettingUI_Element.Controls.Add(this.lbl_SettingUI_Lbl_Editting_6);
            this.pnl_SettingUI_Element.Controls.Add(this.lbl_SettingUI_Tol_Editting_4);
            this.pnl_SettingUI_Element.Controls.Add(this.lbl_SettingUI_Lbl_Editting_5);
            this.pnl_SettingUI_Element.Controls.Add(this.lbl_SettingUI_Tol_Editting_3);
            this.pnl_SettingUI_Element.Controls.Add(this.lbl_SettingUI_Lbl_Editting_4);
            this.pnl_SettingUI_Element.Controls.Add(this.lbl_SettingUI_Tol_Editting_2);
            this.pnl_SettingUI_Element.Controls.Add(this.lbl_SettingUI_Lbl_Editting_3);
            this.pnl_SettingUI_Element.Controls.Add(this.lbl_SettingUI_Tol_Editting_1);
            this.pnl_SettingUI_Element.Controls.Add(this.lbl_SettingUI_Lbl_Editting_2);
            this.pnl_SettingUI_Element.Controls.Add(this.lbl_SettingUI_Tolerance);
            this.pnl_SettingUI_Element.Controls.Add(this.lbl_SettingUI_Lbl_Editting_1);
            this.pnl_SettingUI_Element.Controls.Add(this.lbl_SettingUI_Label);
            this.pnl_SettingUI_Element.Location = new System.Drawing.Point(534, 40);
            this.pnl_SettingUI_Element.Name = "pnl_SettingUI_Element";
            this.pnl_SettingUI_Element.Size = new System.Drawing.Size(331, 433);
            this.pnl_SettingUI_Element.TabIndex = 176;
            // 
            // lbl_SettingUI_Line9_2
            // 
            this.lbl_SettingUI_Line9_2.BackColor = System.Drawing.Color.White;
            this.lbl_SettingUI_Line9_2.Font = new System.Drawing.Font("メイリオ", 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_SettingUI_Line9_2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(190)))), ((int)(((byte)(190)))));
            this.lbl_SettingUI_Line9_2.Location = new System.Drawing.Point(125, 392);
            this.lbl_SettingUI_Line9_2.Name = "lbl_SettingUI_Line9_2";
            this.lbl_SettingUI_Line9_2.Size = new System.Drawing.Size(194, 1);
            this.lbl_SettingUI_Line9_2.TabIndex = 185;
            this.lbl_SettingUI_Line9_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txbx_SettingUI_Lbl_10
            // 
            this.txbx_SettingUI_Lbl_10.BackColor = System.Drawing.Color.White;
            this.txbx_SettingUI_Lbl_10.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txbx_SettingUI_Lbl_10.ForeColor = System.Drawing.Color.Black;
            this.txbx_SettingUI_Lbl_10.Location = new System.Drawing.Point(185, 397);
            this.txbx_SettingUI_Lbl_10.Name = "txbx_SettingUI_Lbl_10";
            this.txbx_SettingUI_Lbl_10.ReadOnly = true;
            this.txbx_SettingUI_Lbl_10.Size = new System.Drawing.Size(135, 30);
            this.txbx_SettingUI_Lbl_10.TabIndex = 90;
            this.txbx_SettingUI_Lbl_10.Text = "%%%%%%%%";
            this.txbx_SettingUI_Lbl_10.Click += new System.EventHandler(this.txbx_SettingUI_Lbl_10_Click);
            this.txbx_SettingUI_Lbl_10.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbx_SettingUI_Lbl_10_KeyPress);
            // 
            // txbx_SettingUI_Tol_9
            // 
            this.txbx_SettingUI_Tol_9.BackColor = System.Drawing.Color.White;
            this.txbx_SettingUI_Tol_9.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txbx_SettingUI_Tol_9.ForeColor = System.Drawing.Color.Black;
            this.txbx_SettingUI_Tol_9.Location = new System.Drawing.Point(25, 374);
            this.txbx_SettingUI_Tol_9.Name = "txbx_SettingUI_Tol_9";
            this.txbx_SettingUI_Tol_9.ReadOnly = true;
            this.txbx_SettingUI_Tol_9.Size = new System.Drawing.Size(100, 30);
            this.txbx_SettingUI_Tol_9.TabIndex = 89;
            this.txbx_SettingUI_Tol_9.Text = "-9.8765";
            this.txbx_SettingUI_Tol_9.Click += new System.EventHandler(this.txbx_SettingUI_Tol_9_Click);
            this.txbx_SettingUI_Tol_9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbx_SettingUI_Tol_9_KeyPress);
            // 
            // lbl_SettingUI_Line9_1
            // 
            this.lbl_SettingUI_Line9_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(190)))), ((int)(((byte)(190)))));
            this.lbl_SettingUI_Line9_1.Font = new System.Drawing.Font("メイリオ", 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_SettingUI_Line9_1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(190)))), ((int)(((byte)(190)))));
            this.lbl_SettingUI_Line9_1.Location = new System.Drawing.Point(125, 391);
            this.lbl_SettingUI_Line9_1.Name = "lbl_SettingUI_Line9_1";
            this.lbl_SettingUI_Line9_1.Size = new System.Drawing.Size(194, 1);
            this.lbl_SettingUI_Line9_1.TabIndex = 153;
            this.lbl_SettingUI_Line9_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txbx_SettingUI_Lbl_9
            // 
            this.txbx_SettingUI_Lbl_9.BackColor = System.Drawing.Color.White;
            this.txbx_SettingUI_Lbl_9.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txbx_SettingUI_Lbl_9.ForeColor = System.Drawing.Color.Black;
            this.txbx_SettingUI_Lbl_9.Location = new System.Drawing.Point(185, 356);
            this.txbx_SettingUI_Lbl_9.Name = "txbx_SettingUI_Lbl_9";
            this.txbx_SettingUI_Lbl_9.ReadOnly = true;
            this.txbx_SettingUI_Lbl_9.Size = new System.Drawing.Size(135, 30);
            this.txbx_SettingUI_Lbl_9.TabIndex = 88;
            this.txbx_SettingUI_Lbl_9.Text = "WWWWWWWW";
            this.txbx_SettingUI_Lbl_9.Click += new System.EventHandler(this.txbx_SettingUI_Lbl_9_Click);
            this.txbx_SettingUI_Lbl_9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbx_SettingUI_Lbl_9_KeyPress);
            // 
            // txbx_SettingUI_Tol_8
            // 
            this.txbx_SettingUI_Tol_8.BackColor = System.Drawing.Color.White;
            this.txbx_SettingUI_Tol_8.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txbx_SettingUI_Tol_8.ForeColor = System.Drawing.Color.Black;
            this.txbx_SettingUI_Tol_8.Location = new System.Drawing.Point(25, 333);
            this.txbx_SettingUI_Tol_8.Name = "txbx_SettingUI_Tol_8";
            this.txbx_SettingUI_Tol_8.ReadOnly = true;
            this.txbx_SettingUI_Tol_8.Size = new System.Drawing.Size(100, 30);
            this.txbx_SettingUI_Tol_8.TabIndex = 87;
            this.txbx_SettingUI_Tol_8.Click += new System.EventHandler(this.txbx_SettingUI_Tol_8_Click);
            this.txbx_SettingUI_Tol_8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbx_SettingUI_Tol_8_KeyPress);
            // 
            // lbl_SettingUI_Line8_2
            // 
            this.lbl_SettingUI_Line8_2.BackColor = System.Drawing.Color.White;
            this.lbl_SettingUI_Line8_2.Font = new System.Drawing.Font("メイリオ", 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_SettingUI_Line8_2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(190)))), ((int)(((byte)(190)))));
            this.lbl_SettingUI_Line8_2.Location = new System.Drawing.Point(125, 351);
            this.lbl_SettingUI_Line8_2.Name = "lbl_SettingUI_Line8_2";
            this.lbl_SettingUI_Line8_2.Size = new System.Drawing.Size(194, 1);
            this.lbl_SettingUI_Line8_2.TabIndex = 184;
            this.lbl_SettingUI_Line8_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txbx_SettingUI_Lbl_8
            // 
            this.txbx_SettingUI_Lbl_8.BackColor = System.Drawing.Color.White;
            this.txbx_SettingUI_Lbl_8.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txbx_SettingUI_Lbl_8.ForeColor = System.Drawing.Color.Black;
            this.txbx_SettingUI_Lbl_8.Location = new System.Drawing.Point(185, 315);
            this.txbx_SettingUI_Lbl_8.Name = "txbx_SettingUI_Lbl_8";
            this.txbx_SettingUI_Lbl_8.ReadOnly = true;
            this.txbx_SettingUI_Lbl_8.Size = new System.Drawing.Size(135, 30);
            this.txbx_SettingUI_Lbl_8.TabIndex = 86;
            this.txbx_SettingUI_Lbl_8.Click += new System.EventHandler(this.txbx_SettingUI_Lbl_8_Click);
            this.txbx_SettingUI_Lbl_8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbx_SettingUI_Lbl_8_KeyPress);
            // 
            // txbx_SettingUI_Tol_7
            // 
            this.txbx_SettingUI_Tol_7.BackColor = System.Drawing.Color.White;
            this.txbx_SettingUI_Tol_7.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txbx_SettingUI_Tol_7.ForeColor = System.Drawing.Color.Black;
            this.txbx_SettingUI_Tol_7.Location = new System.Drawing.Point(25, 292);
            this.txbx_SettingUI_Tol_7.Name = "txbx_SettingUI_Tol_7";
            this.txbx_SettingUI_Tol_7.ReadOnly = true;
            this.txbx_SettingUI_Tol_7.Size = new System.Drawing.Size(100, 30);
            this.txbx_SettingUI_Tol_7.TabIndex = 85;
            this.txbx_SettingUI_Tol_7.Click += new System.EventHandler(this.txbx_SettingUI_Tol_7_Click);
            this.txbx_SettingUI_Tol_7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbx_SettingUI_Tol_7_KeyPress);
            // 
            // lbl_SettingUI_Line8_1
            // 
            this.lbl_SettingUI_Line8_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(190)))), ((int)(((byte)(190)))));
            this.lbl_SettingUI_Line8_1.Font = new System.Drawing.Font("メイリオ", 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_SettingUI_Line8_1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(190)))), ((int)(((byte)(190)))));
            this.lbl_SettingUI_Line8_1.Location = new System.Drawing.Point(125, 350);
            this.lbl_SettingUI_Line8_1.Name = "lbl_SettingUI_Line8_1";
            this.lbl_SettingUI_Line8_1.Size = new System.Drawing.Size(194, 1);
            this.lbl_SettingUI_Line8_1.TabIndex = 152;
            this.lbl_SettingUI_Line8_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txbx_SettingUI_Lbl_7
            // 
            this.txbx_SettingUI_Lbl_7.BackColor = System.Drawing.Color.White;
            this.txbx_SettingUI_Lbl_7.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txbx_SettingUI_Lbl_7.ForeColor = System.Drawing.Color.Black;
            this.txbx_SettingUI_Lbl_7.Location = new System.Drawing.Point(185, 274);
            this.txbx_SettingUI_Lbl_7.Name = "txbx_SettingUI_Lbl_7";
            this.txbx_SettingUI_Lbl_7.ReadOnly = true;
            this.txbx_SettingUI_Lbl_7.Size = new System.Drawing.Size(135, 30);
            this.txbx_SettingUI_Lbl_7.TabIndex = 83;
            this.txbx_SettingUI_Lbl_7.Click += new System.EventHandler(this.txbx_SettingUI_Lbl_7_Click);
            this.txbx_SettingUI_Lbl_7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbx_SettingUI_Lbl_7_KeyPress);
            // 
            // txbx_SettingUI_Tol_6
            // 
            this.txbx_SettingUI_Tol_6.BackColor = System.Drawing.Color.White;
            this.txbx_SettingUI_Tol_6.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txbx_SettingUI_Tol_6.ForeColor = System.Drawing.Color.Black;
            this.txbx_SettingUI_Tol_6.Location = new System.Drawing.Point(25, 251);
            this.txbx_SettingUI_Tol_6.Name = "txbx_SettingUI_Tol_6";
            this.txbx_SettingUI_Tol_6.ReadOnly = true;
            this.txbx_SettingUI_Tol_6.Size = new System.Drawing.Size(100, 30);
            this.txbx_SettingUI_Tol_6.TabIndex = 82;
            this.txbx_SettingUI_Tol_6.Click += new System.EventHandler(this.txbx_SettingUI_Tol_6_Click);
            this.txbx_SettingUI_Tol_6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbx_SettingUI_Tol_6_KeyPress);
            // 
            // lbl_SettingUI_Line7_2
            // 
            this.lbl_SettingUI_Line7_2.BackColor = System.Drawing.Color.White;
            this.lbl_SettingUI_Line7_2.Font = new System.Drawing.Font("メイリオ", 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_SettingUI_Line7_2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(190)))), ((int)(((byte)(190)))));
            this.lbl_SettingUI_Line7_2.Location = new System.Drawing.Point(125, 310);
            this.lbl_SettingUI_Line7_2.Name = "lbl_SettingUI_Line7_2";
            this.lbl_SettingUI_Line7_2.Size = new System.Drawing.Size(194, 1);
            this.lbl_SettingUI_Line7_2.TabIndex = 183;
            this.lbl_SettingUI_Line7_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txbx_SettingUI_Lbl_6
            // 
            this.txbx_SettingUI_Lbl_6.BackColor = System.Drawing.Color.White;
            this.txbx_SettingUI_Lbl_6.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txbx_SettingUI_Lbl_6.ForeColor = System.Drawing.Color.Black;
            this.txbx_SettingUI_Lbl_6.Location = new System.Drawing.Point(185, 233);
            this.txbx_SettingUI_Lbl_6.Name = "txbx_SettingUI_Lbl_6";
            this.txbx_SettingUI_Lbl_6.ReadOnly = true;
            this.txbx_SettingUI_Lbl_6.Size = new System.Drawing.Size(135, 30);
            this.txbx_SettingUI_Lbl_6.TabIndex = 81;
            this.txbx_SettingUI_Lbl_6.Click += new System.EventHandler(this.txbx_SettingUI_Lbl_6_Click);
            this.txbx_SettingUI_Lbl_6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbx_SettingUI_Lbl_6_KeyPress);
            // 
            // txbx_SettingUI_Tol_5
            // 
            this.txbx_SettingUI_Tol_5.BackColor = System.Drawing.Color.White;
            this.txbx_SettingUI_Tol_5.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txbx_SettingUI_Tol_5.ForeColor = System.Drawing.Color.Black;
            this.txbx_SettingUI_Tol_5.Location = new System.Drawing.Point(25, 210);
            this.txbx_SettingUI_Tol_5.Name = "txbx_SettingUI_Tol_5";
            this.txbx_SettingUI_Tol_5.ReadOnly = true;
            this.txbx_SettingUI_Tol_5.Size = new System.Drawing.Size(100, 30);
            this.txbx_SettingUI_Tol_5.TabIndex = 80;
            this.txbx_SettingUI_Tol_5.Click += new System.EventHandler(this.txbx_SettingUI_Tol_5_Click);
            this.txbx_SettingUI_Tol_5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbx_SettingUI_Tol_5_KeyPress);
            // 
            // lbl_SettingUI_Line7_1
            // 
            this.lbl_SettingUI_Line7_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(190)))), ((int)(((byte)(190)))));
            this.lbl_SettingUI_Line7_1.Font = new System.Drawing.Font("メイリオ", 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_SettingUI_Line7_1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(190)))), ((int)(((byte)(190)))));
            this.lbl_SettingUI_Line7_1.Location = new System.Drawing.Point(125, 309);
            this.lbl_SettingUI_Line7_1.Name = "lbl_SettingUI_Line7_1";
            this.lbl_SettingUI_Line7_1.Size = new System.Drawing.Size(194, 1);
            this.lbl_SettingUI_Line7_1.TabIndex = 151;
            this.lbl_SettingUI_Line7_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txbx_SettingUI_Lbl_5
            // 
            this.txbx_SettingUI_Lbl_5.BackColor = System.Drawing.Color.White;
            this.txbx_SettingUI_Lbl_5.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txbx_SettingUI_Lbl_5.ForeColor = System.Drawing.Color.Black;
            this.txbx_SettingUI_Lbl_5.Location = new System.Drawing.Point(185, 192);
            this.txbx_SettingUI_Lbl_5.Name = "txbx_SettingUI_Lbl_5";
            this.txbx_SettingUI_Lbl_5.ReadOnly = true;
            this.txbx_SettingUI_Lbl_5.Size = new System.Drawing.Size(135, 30);
            this.txbx_SettingUI_Lbl_5.TabIndex = 79;
            this.txbx_SettingUI_Lbl_5.Click += new System.EventHandler(this.txbx_SettingUI_Lbl_5_Click);
            this.txbx_SettingUI_Lbl_5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbx_SettingUI_Lbl_5_KeyPress);
            // 
            // txbx_SettingUI_Tol_4
            // 
            this.txbx_SettingUI_Tol_4.BackColor = System.Drawing.Color.White;
            this.txbx_SettingUI_Tol_4.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txbx_SettingUI_Tol_4.ForeColor = System.Drawing.Color.Black;
            this.txbx_SettingUI_Tol_4.Location = new System.Drawing.Point(25, 169);
            this.txbx_SettingUI_Tol_4.Name = "txbx_SettingUI_Tol_4";
            this.txbx_SettingUI_Tol_4.ReadOnly = true;
            this.txbx_SettingUI_Tol_4.Size = new System.Drawing.Size(100, 30);
            this.txbx_SettingUI_Tol_4.TabIndex = 78;
            this.txbx_SettingUI_Tol_4.Click += new System.EventHandler(this.txbx_SettingUI_Tol_4_Click);
            this.txbx_SettingUI_Tol_4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbx_SettingUI_Tol_4_KeyPress);
            // 
            // lbl_SettingUI_Line6_2
            // 
            this.lbl_SettingUI_Line6_2.BackColor = System.Drawing.Color.White;
            this.lbl_SettingUI_Line6_2.Font = new System.Drawing.Font("メイリオ", 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_SettingUI_Line6_2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(190)))), ((int)(((byte)(190)))));
            this.lbl_SettingUI_Line6_2.Location = new System.Drawing.Point(125, 269);
            this.lbl_SettingUI_Line6_2.Name = "lbl_SettingUI_Line6_2";
            this.lbl_SettingUI_Line6_2.Size = new System.Drawing.Size(194, 1);
            this.lbl_SettingUI_Line6_2.TabIndex = 151;
            this.lbl_SettingUI_Line6_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txbx_SettingUI_Lbl_4
            // 
            this.txbx_SettingUI_Lbl_4.BackColor = System.Drawing.Color.White;
            this.txbx_SettingUI_Lbl_4.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txbx_SettingUI_Lbl_4.ForeColor = System.Drawing.Color.Black;
            this.txbx_SettingUI_Lbl_4.Location = new System.Drawing.Point(185, 151);
            this.txbx_SettingUI_Lbl_4.Name = "txbx_SettingUI_Lbl_4";
            this.txbx_SettingUI_Lbl_4.ReadOnly = true;
            this.txbx_SettingUI_Lbl_4.Size = new System.Drawing.Size(135, 30);
            this.txbx_SettingUI_Lbl_4.TabIndex = 77;
            this.txbx_SettingUI_Lbl_4.Click += new System.EventHandler(this.txbx_SettingUI_Lbl_4_Click);
            this.txbx_SettingUI_Lbl_4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbx_SettingUI_Lbl_4_KeyPress);
            // 
            // txbx_SettingUI_Tol_3
            // 
            this.txbx_SettingUI_Tol_3.BackColor = System.Drawing.Color.White;
            this.txbx_SettingUI_Tol_3.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txbx_SettingUI_Tol_3.ForeColor = System.Drawing.Color.Black;
            this.txbx_SettingUI_Tol_3.Location = new System.Drawing.Point(25, 128);
            this.txbx_SettingUI_Tol_3.Name = "txbx_SettingUI_Tol_3";
            this.txbx_SettingUI_Tol_3.ReadOnly = true;
            this.txbx_SettingUI_Tol_3.Size = new System.Drawing.Size(100, 30);
            this.txbx_SettingUI_Tol_3.TabIndex = 76;
            this.txbx_SettingUI_Tol_3.Click += new System.EventHandler(this.txbx_SettingUI_Tol_3_Click);
            this.txbx_SettingUI_Tol_3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbx_SettingUI_Tol_3_KeyPress);
            // 
            // lbl_SettingUI_Line6_1
            // 
            this.lbl_SettingUI_Line6_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(190)))), ((int)(((byte)(190)))));
            this.lbl_SettingUI_Line6_1.Font = new System.Drawing.Font("メイリオ", 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_SettingUI_Line6_1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(190)))), ((int)(((byte)(190)))));
            this.lbl_SettingUI_Line6_1.Location = new System.Drawing.Point(125, 268);
            this.lbl_SettingUI_Line6_1.Name = "lbl_SettingUI_Line6_1";
            this.lbl_SettingUI_Line6_1.Size = new System.Drawing.Size(194, 1);
            this.lbl_SettingUI_Line6_1.TabIndex = 150;
            this.lbl_SettingUI_Line6_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txbx_SettingUI_Lbl_3
            // 
            this.txbx_SettingUI_Lbl_3.BackColor = System.Drawing.Color.White;
            this.txbx_SettingUI_Lbl_3.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txbx_SettingUI_Lbl_3.ForeColor = System.Drawing.Color.Black;
            this.txbx_SettingUI_Lbl_3.Location = new System.Drawing.Point(185, 110);
            this.txbx_SettingUI_Lbl_3.Name = "txbx_SettingUI_Lbl_3";
            this.txbx_SettingUI_Lbl_3.ReadOnly = true;
            this.txbx_SettingUI_Lbl_3.Size = new System.Drawing.Size(135, 30);
            this.txbx_SettingUI_Lbl_3.TabIndex = 75;
            this.txbx_SettingUI_Lbl_3.Click += new System.EventHandler(this.txbx_SettingUI_Lbl_3_Click);
            this.txbx_SettingUI_Lbl_3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbx_SettingUI_Lbl_3_KeyPress);
            // 
            // lbl_SettingUI_Line1_2
            // 
            this.lbl_SettingUI_Line1_2.BackColor = System.Drawing.Color.White;
            this.lbl_SettingUI_Line1_2.Font = new System.Drawing.Font("メイリオ", 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_SettingUI_Line1_2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(190)))), ((int)(((byte)(190)))));
            this.lbl_SettingUI_Line1_2.Location = new System.Drawing.Point(125, 64);
            this.lbl_SettingUI_Line1_2.Name = "lbl_SettingUI_Line1_2";
            this.lbl_SettingUI_Line1_2.Size = new System.Drawing.Size(194, 1);
            this.lbl_SettingUI_Line1_2.TabIndex = 178;
            this.lbl_SettingUI_Line1_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_SettingUI_Line5_2
            // 
            this.lbl_SettingUI_Line5_2.BackColor = System.Drawing.Color.White;
            this.lbl_SettingUI_Line5_2.Font = new System.Drawing.Font("メイリオ", 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_SettingUI_Line5_2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(190)))), ((int)(((byte)(190)))));
            this.lbl_SettingUI_Line5_2.Location = new System.Drawing.Point(125, 228);
            this.lbl_SettingUI_Line5_2.Name = "lbl_SettingUI_Line5_2";
            this.lbl_SettingUI_Line5_2.Size = new System.Drawing.Size(194, 1);
            this.lbl_SettingUI_Line5_2.TabIndex = 182;
            this.lbl_SettingUI_Line5_2.Text = "<";
            this.lbl_SettingUI_Line5_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txbx_SettingUI_Tol_2
            // 
            this.txbx_SettingUI_Tol_2.BackColor = System.Drawing.Color.White;
            this.txbx_SettingUI_Tol_2.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txbx_SettingUI_Tol_2.ForeColor = System.Drawing.Color.Black;
            this.txbx_SettingUI_Tol_2.Location = new System.Drawing.Point(25, 87);
            this.txbx_SettingUI_Tol_2.Name = "txbx_SettingUI_Tol_2";
            this.txbx_SettingUI_Tol_2.ReadOnly = true;
            this.txbx_SettingUI_Tol_2.Size = new System.Drawing.Size(100, 30);
            this.txbx_SettingUI_Tol_2.TabIndex = 74;
            this.txbx_SettingUI_Tol_2.Click += new System.EventHandler(this.txbx_SettingUI_Tol_2_Click);
            this.txbx_SettingUI_Tol_2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbx_SettingUI_Tol_2_KeyPress);
            // 
            // lbl_SettingUI_Line1_1
            // 
            this.lbl_SettingUI_Line1_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(190)))), ((int)(((byte)(190)))));
            this.lbl_SettingUI_Line1_1.Font = new System.Drawing.Font("メイリオ", 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_SettingUI_Line1_1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(190)))), ((int)(((byte)(190)))));
            this.lbl_SettingUI_Line1_1.Location = new System.Drawing.Point(125, 63);
            this.lbl_SettingUI_Line1_1.Name = "lbl_SettingUI_Line1_1";
            this.lbl_SettingUI_Line1_1.Size = new System.Drawing.Size(194, 1);
            this.lbl_SettingUI_Line1_1.TabIndex = 145;
            this.lbl_SettingUI_Line1_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txbx_SettingUI_Lbl_2
            // 
            this.txbx_SettingUI_Lbl_2.BackColor = System.Drawing.Color.White;
            this.txbx_SettingUI_Lbl_2.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txbx_SettingUI_Lbl_2.ForeColor = System.Drawing.Color.Black;
            this.txbx_SettingUI_Lbl_2.Location = new System.Drawing.Point(185, 69);
            this.txbx_SettingUI_Lbl_2.Name = "txbx_SettingUI_Lbl_2";
            this.txbx_SettingUI_Lbl_2.ReadOnly = true;
            this.txbx_SettingUI_Lbl_2.Size = new System.Drawing.Size(135, 30);
            this.txbx_SettingUI_Lbl_2.TabIndex = 73;
            this.txbx_SettingUI_Lbl_2.Click += new System.EventHandler(this.txbx_SettingUI_Lbl_2_Click);
            this.txbx_SettingUI_Lbl_2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbx_SettingUI_Lbl_2_KeyPress);
            // 
            // lbl_SettingUI_Line5_1
            // 
            this.lbl_SettingUI_Line5_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(190)))), ((int)(((byte)(190)))));
            this.lbl_SettingUI_Line5_1.Font = new System.Drawing.Font("メイリオ", 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_SettingUI_Line5_1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(190)))), ((int)(((byte)(190)))));
            this.lbl_SettingUI_Line5_1.Location = new System.Drawing.Point(125, 227);
            this.lbl_SettingUI_Line5_1.Name = "lbl_SettingUI_Line5_1";
            this.lbl_SettingUI_Line5_1.Size = new System.Drawing.Size(194, 1);
            this.lbl_SettingUI_Line5_1.TabIndex = 149;
            this.lbl_SettingUI_Line5_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txbx_SettingUI_Tol_1
            // 
            this.txbx_SettingUI_Tol_1.BackColor = System.Drawing.Color.White;
            this.txbx_SettingUI_Tol_1.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txbx_SettingUI_Tol_1.ForeColor = System.Drawing.Color.Black;
            this.txbx_SettingUI_Tol_1.Location = new System.Drawing.Point(25, 46);
            this.txbx_SettingUI_Tol_1.Name = "txbx_SettingUI_Tol_1";
            this.txbx_SettingUI_Tol_1.ReadOnly = true;
            this.txbx_SettingUI_Tol_1.Size = new System.Drawing.Size(100, 30);
            this.txbx_SettingUI_Tol_1.TabIndex = 72;
            this.txbx_SettingUI_Tol_1.Click += new System.EventHandler(this.txbx_SettingUI_Tol_1_Click);
            this.txbx_SettingUI_Tol_1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbx_SettingUI_Tol_1_KeyPress);
            // 
            // lbl_SettingUI_Line2_1
            // 
            this.lbl_SettingUI_Line2_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(190)))), ((int)(((byte)(190)))));
            this.lbl_SettingUI_Line2_1.Font = new System.Drawing.Font("メイリオ", 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_SettingUI_Line2_1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(190)))), ((int)(((byte)(190)))));
            this.lbl_SettingUI_Line2_1.Location = new System.Drawing.Point(125, 104);
            this.lbl_SettingUI_Line2_1.Name = "lbl_SettingUI_Line2_1";
            this.lbl_SettingUI_Line2_1.Size = new System.Drawing.Size(194, 1);
            this.lbl_SettingUI_Line2_1.TabIndex = 146;
            this.lbl_SettingUI_Line2_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txbx_SettingUI_Lbl_1
            // 
            this.txbx_SettingUI_Lbl_1.BackColor = System.Drawing.Color.White;
            this.txbx_SettingUI_Lbl_1.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txbx_SettingUI_Lbl_1.ForeColor = System.Drawing.Color.Black;
            this.txbx_SettingUI_Lbl_1.Location = new System.Drawing.Point(185, 28);
            this.txbx_SettingUI_Lbl_1.Name = "txbx_SettingUI_Lbl_1";
            this.txbx_SettingUI_Lbl_1.ReadOnly = true;
            this.txbx_SettingUI_Lbl_1.Size = new System.Drawing.Size(135, 30);
            this.txbx_SettingUI_Lbl_1.TabIndex = 71;
            this.txbx_SettingUI_Lbl_1.Click += new System.EventHandler(this.txbx_SettingUI_Lbl_1_Click);
            this.txbx_SettingUI_Lbl_1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbx_SettingUI_Lbl_1_KeyPress);
            // 
            // lbl_SettingUI_Line4_2
            // 
            this.lbl_SettingUI_Line4_2.BackColor = System.Drawing.Color.White;
            this.lbl_SettingUI_Line4_2.Font = new System.Drawing.Font("メイリオ", 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_SettingUI_Line4_2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(190)))), ((int)(((byte)(190)))));
            this.lbl_SettingUI_Line4_2.Location = new System.Drawing.Point(125, 187);
            this.lbl_SettingUI_Line4_2.Name = "lbl_SettingUI_Line4_2";
            this.lbl_SettingUI_Line4_2.Size = new System.Drawing.Size(194, 1);
            this.lbl_SettingUI_Line4_2.TabIndex = 181;
            this.lbl_SettingUI_Line4_2.Text = "<";
            this.lbl_SettingUI_Line4_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_SettingUI_Tol_Editting_9
            // 
            this.lbl_SettingUI_Tol_Editting_9.AutoSize = true;
            this.lbl_SettingUI_Tol_Editting_9.BackColor = System.Drawing.Color.Transparent;
            this.lbl_SettingUI_Tol_Editting_9.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_SettingUI_Tol_Editting_9.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.lbl_SettingUI_Tol_Editting_9.Location = new System.Drawing.Point(4, 374);
            this.lbl_SettingUI_Tol_Editting_9.Name = "lbl_SettingUI_Tol_Editting_9";
            this.lbl_SettingUI_Tol_Editting_9.Size = new System.Drawing.Size(19, 23);
            this.lbl_SettingUI_Tol_Editting_9.TabIndex = 162;
            this.lbl_SettingUI_Tol_Editting_9.Text = "*";
            this.lbl_SettingUI_Tol_Editting_9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_SettingUI_Line2_2
            // 
            this.lbl_SettingUI_Line2_2.BackColor = System.Drawing.Color.White;
            this.lbl_SettingUI_Line2_2.Font = new System.Drawing.Font("メイリオ", 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_SettingUI_Line2_2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(190)))), ((int)(((byte)(190)))));
            this.lbl_SettingUI_Line2_2.Location = new System.Drawing.Point(125, 105);
            this.lbl_SettingUI_Line2_2.Name = "lbl_SettingUI_Line2_2";
            this.lbl_SettingUI_Line2_2.Size = new System.Drawing.Size(194, 1);
            this.lbl_SettingUI_Line2_2.TabIndex = 179;
            this.lbl_SettingUI_Line2_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_SettingUI_Lbl_Editting_10
            // 
            this.lbl_SettingUI_Lbl_Editting_10.AutoSize = true;
            this.lbl_SettingUI_Lbl_Editting_10.BackColor = System.Drawing.Color.Transparent;
            this.lbl_SettingUI_Lbl_Editting_10.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_SettingUI_Lbl_Editting_10.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.lbl_SettingUI_Lbl_Editting_10.Location = new System.Drawing.Point(163, 397);
            this.lbl_SettingUI_Lbl_Editting_10.Name = "lbl_SettingUI_Lbl_Editting_10";
            this.lbl_SettingUI_Lbl_Editting_10.Size = new System.Drawing.Size(19, 23);
            this.lbl_SettingUI_Lbl_Editting_10.TabIndex = 172;
            this.lbl_SettingUI_Lbl_Editting_10.Text = "*";
            this.lbl_SettingUI_Lbl_Editting_10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_SettingUI_Line4_1
            // 
            this.lbl_SettingUI_Line4_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(190)))), ((int)(((byte)(190)))));
            this.lbl_SettingUI_Line4_1.Font = new System.Drawing.Font("メイリオ", 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_SettingUI_Line4_1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(190)))), ((int)(((byte)(190)))));
            this.lbl_SettingUI_Line4_1.Location = new System.Drawing.Point(125, 186);
            this.lbl_SettingUI_Line4_1.Name = "lbl_SettingUI_Line4_1";
            this.lbl_SettingUI_Line4_1.Size = new System.Drawing.Size(194, 1);
            this.lbl_SettingUI_Line4_1.TabIndex = 148;
            this.lbl_SettingUI_Line4_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_SettingUI_Tol_Editting_8
            // 
            this.lbl_SettingUI_Tol_Editting_8.AutoSize = true;
            this.lbl_SettingUI_Tol_Editting_8.BackColor = System.Drawing.Color.Transparent;
            this.lbl_SettingUI_Tol_Editting_8.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_SettingUI_Tol_Editting_8.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.lbl_SettingUI_Tol_Editting_8.Location = new System.Drawing.Point(4, 333);
            this.lbl_SettingUI_Tol_Editting_8.Name = "lbl_SettingUI_Tol_Editting_8";
            this.lbl_SettingUI_Tol_Editting_8.Size = new System.Drawing.Size(19, 23);
            this.lbl_SettingUI_Tol_Editting_8.TabIndex = 161;
            this.lbl_SettingUI_Tol_Editting_8.Text = "*";
            this.lbl_SettingUI_Tol_Editting_8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_SettingUI_Line3_1
            // 
            this.lbl_SettingUI_Line3_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(190)))), ((int)(((byte)(190)))));
            this.lbl_SettingUI_Line3_1.Font = new System.Drawing.Font("メイリオ", 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_SettingUI_Line3_1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(190)))), ((int)(((byte)(190)))));
            this.lbl_SettingUI_Line3_1.Location = new System.Drawing.Point(125, 145);
            this.lbl_SettingUI_Line3_1.Name = "lbl_SettingUI_Line3_1";
            this.lbl_SettingUI_Line3_1.Size = new System.Drawing.Size(194, 1);
            this.lbl_SettingUI_Line3_1.TabIndex = 147;
            this.lbl_SettingUI_Line3_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_SettingUI_Lbl_Editting_9
            // 
            this.lbl_SettingUI_Lbl_Editting_9.AutoSize = true;
            this.lbl_SettingUI_Lbl_Editting_9.BackColor = System.Drawing.Color.Transparent;
            this.lbl_SettingUI_Lbl_Editting_9.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_SettingUI_Lbl_Editting_9.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.lbl_SettingUI_Lbl_Editting_9.Location = new System.Drawing.Point(163, 356);
            this.lbl_SettingUI_Lbl_Editting_9.Name = "lbl_SettingUI_Lbl_Editting_9";
            this.lbl_SettingUI_Lbl_Editting_9.Size = new System.Drawing.Size(19, 23);
            this.lbl_SettingUI_Lbl_Editting_9.TabIndex = 171;
            this.lbl_SettingUI_Lbl_Editting_9.Text = "*";
            this.lbl_SettingUI_Lbl_Editting_9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_SettingUI_Line3_2
            // 
            this.lbl_SettingUI_Line3_2.BackColor = System.Drawing.Color.White;
            this.lbl_SettingUI_Line3_2.Font = new System.Drawing.Font("メイリオ", 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_SettingUI_Line3_2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(190)))), ((int)(((byte)(190)))));
            this.lbl_SettingUI_Line3_2.Location = new System.Drawing.Point(125, 146);
            this.lbl_SettingUI_Line3_2.Name = "lbl_SettingUI_Line3_2";
            this.lbl_SettingUI_Line3_2.Size = new System.Drawing.Size(194, 1);
            this.lbl_SettingUI_Line3_2.TabIndex = 180;
            this.lbl_SettingUI_Line3_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_SettingUI_Tol_Editting_7
            // 
            this.lbl_SettingUI_Tol_Editting_7.AutoSize = true;
            this.lbl_SettingUI_Tol_Editting_7.BackColor = System.Drawing.Color.Transparent;
            this.lbl_SettingUI_Tol_Editting_7.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_SettingUI_Tol_Editting_7.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.lbl_SettingUI_Tol_Editting_7.Location = new System.Drawing.Point(4, 292);
            this.lbl_SettingUI_Tol_Editting_7.Name = "lbl_SettingUI_Tol_Editting_7";
            this.lbl_SettingUI_Tol_Editting_7.Size = new System.Drawing.Size(19, 23);
            this.lbl_SettingUI_Tol_Editting_7.TabIndex = 160;
            this.lbl_SettingUI_Tol_Editting_7.Text = "*";
            this.lbl_SettingUI_Tol_Editting_7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_SettingUI_Lbl_Editting_8
            // 
            this.lbl_SettingUI_Lbl_Editting_8.AutoSize = true;
            this.lbl_SettingUI_Lbl_Editting_8.BackColor = System.Drawing.Color.Transparent;
            this.lbl_SettingUI_Lbl_Editting_8.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_SettingUI_Lbl_Editting_8.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.lbl_SettingUI_Lbl_Editting_8.Location = new System.Drawing.Point(163, 315);
            this.lbl_SettingUI_Lbl_Editting_8.Name = "lbl_SettingUI_Lbl_Editting_8";
            this.lbl_SettingUI_Lbl_Editting_8.Size = new System.Drawing.Size(19, 23);
            this.lbl_SettingUI_Lbl_Editting_8.TabIndex = 170;
            this.lbl_SettingUI_Lbl_Editting_8.Text = "*";
            this.lbl_SettingUI_Lbl_Editting_8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_SettingUI_Tol_Editting_6
            // 
            this.lbl_SettingUI_Tol_Editting_6.AutoSize = true;
            this.lbl_SettingUI_Tol_Editting_6.BackColor = System.Drawing.Color.Transparent;
            this.lbl_SettingUI_Tol_Editting_6.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_SettingUI_Tol_Editting_6.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.lbl_SettingUI_Tol_Editting_6.Location = new System.Drawing.Point(4, 251);
            this.lbl_SettingUI_Tol_Editting_6.Name = "lbl_SettingUI_Tol_Editting_6";
            this.lbl_SettingUI_Tol_Editting_6.Size = new System.Drawing.Size(19, 23);
            this.lbl_SettingUI_Tol_Editting_6.TabIndex = 159;
            this.lbl_SettingUI_Tol_Editting_6.Text = "*";
            this.lbl_SettingUI_Tol_Editting_6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_SettingUI_Lbl_Editting_7
            // 
            this.lbl_SettingUI_Lbl_Editting_7.AutoSize = true;
            this.lbl_SettingUI_Lbl_Editting_7.BackColor = System.Drawing.Color.Transparent;
            this.lbl_SettingUI_Lbl_Editting_7.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_SettingUI_Lbl_Editting_7.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.lbl_SettingUI_Lbl_Editting_7.Location = new System.Drawing.Point(163, 274);
            this.lbl_SettingUI_Lbl_Editting_7.Name = "lbl_SettingUI_Lbl_Editting_7";
            this.lbl_SettingUI_Lbl_Editting_7.Size = new System.Drawing.Size(19, 23);
            this.lbl_SettingUI_Lbl_Editting_7.TabIndex = 169;
            this.lbl_SettingUI_Lbl_Editting_7.Text = "*";
            this.lbl_SettingUI_Lbl_Editting_7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_SettingUI_Tol_Editting_5
            // 
            this.lbl_SettingUI_Tol_Editting_5.AutoSize = true;
            this.lbl_SettingUI_Tol_Editting_5.BackColor = System.Drawing.Color.Transparent;
            this.lbl_SettingUI_Tol_Editting_5.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_SettingUI_Tol_Editting_5.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.lbl_SettingUI_Tol_Editting_5.Location = new System.Drawing.Point(4, 210);
            this.lbl_SettingUI_Tol_Editting_5.Name = "lbl_SettingUI_Tol_Editting_5";
            this.lbl_SettingUI_Tol_Editting_5.Size = new System.Drawing.Size(19, 23);
            this.lbl_SettingUI_Tol_Editting_5.TabIndex = 158;
            this.lbl_SettingUI_Tol_Editting_5.Text = "*";
            this.lbl_SettingUI_Tol_Editting_5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_SettingUI_Lbl_Editting_6
            // 
            this.lbl_SettingUI_Lbl_Editting_6.AutoSize = true;
            this.lbl_SettingUI_Lbl_Editting_6.BackColor = System.Drawing.Color.Transparent;
            this.lbl_SettingUI_Lbl_Editting_6.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_SettingUI_Lbl_Editting_6.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.lbl_SettingUI_Lbl_Editting_6.Location = new System.Drawing.Point(163, 233);
            this.lbl_SettingUI_Lbl_Editting_6.Name = "lbl_SettingUI_Lbl_Editting_6";
            this.lbl_SettingUI_Lbl_Editting_6.Size = new System.Drawing.Size(19, 23);
            this.lbl_SettingUI_Lbl_Editting_6.TabIndex = 168;
            this.lbl_SettingUI_Lbl_Editting_6.Text = "*";
            this.lbl_SettingUI_Lbl_Editting_6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_SettingUI_Tol_Editting_4
            // 
            this.lbl_SettingUI_Tol_Editting_4.AutoSize = true;
            this.lbl_SettingUI_Tol_Editting_4.BackColor = System.Drawing.Color.Transparent;
            this.lbl_SettingUI_Tol_Editting_4.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_SettingUI_Tol_Editting_4.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.lbl_SettingUI_Tol_Editting_4.Location = new System.Drawing.Point(4, 169);
            this.lbl_SettingUI_Tol_Editting_4.Name = "lbl_SettingUI_Tol_Editting_4";
            this.lbl_SettingUI_Tol_Editting_4.Size = new System.Drawing.Size(19, 23);
            this.lbl_SettingUI_Tol_Editting_4.TabIndex = 157;
            this.lbl_SettingUI_Tol_Editting_4.Text = "*";
            this.lbl_SettingUI_Tol_Editting_4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_SettingUI_Lbl_Editting_5
            // 
            this.lbl_SettingUI_Lbl_Editting_5.AutoSize = true;
            this.lbl_SettingUI_Lbl_Editting_5.BackColor = System.Drawing.Color.Transparent;
            this.lbl_SettingUI_Lbl_Editting_5.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_SettingUI_Lbl_Editting_5.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.lbl_SettingUI_Lbl_Editting_5.Location = new System.Drawing.Point(163, 192);
            this.lbl_SettingUI_Lbl_Editting_5.Name = "lbl_SettingUI_Lbl_Editting_5";
            this.lbl_SettingUI_Lbl_Editting_5.Size = new System.Drawing.Size(19, 23);
            this.lbl_SettingUI_Lbl_Editting_5.TabIndex = 167;
            this.lbl_SettingUI_Lbl_Editting_5.Text = "*";
            this.lbl_SettingUI_Lbl_Editting_5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_SettingUI_Tol_Editting_3
            // 
            this.lbl_SettingUI_Tol_Editting_3.AutoSize = true;
            this.lbl_SettingUI_Tol_Editting_3.BackColor = System.Drawing.Color.Transparent;
            this.lbl_SettingUI_Tol_Editting_3.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_SettingUI_Tol_Editting_3.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.lbl_SettingUI_Tol_Editting_3.Location = new System.Drawing.Point(4, 128);
            this.lbl_SettingUI_Tol_Editting_3.Name = "lbl_SettingUI_Tol_Editting_3";
            this.lbl_SettingUI_Tol_Editting_3.Size = new System.Drawing.Size(19, 23);
            this.lbl_SettingUI_Tol_Editting_3.TabIndex = 156;
            this.lbl_SettingUI_Tol_Editting_3.Text = "*";
            this.lbl_SettingUI_Tol_Editting_3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_SettingUI_Lbl_Editting_4
            // 
            this.lbl_SettingUI_Lbl_Editting_4.AutoSize = true;
            this.lbl_SettingUI_Lbl_Editting_4.BackColor = System.Drawing.Color.Transparent;
            this.lbl_SettingUI_Lbl_Editting_4.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_SettingUI_Lbl_Editting_4.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.lbl_SettingUI_Lbl_Editting_4.Location = new System.Drawing.Point(163, 151);
            this.lbl_SettingUI_Lbl_Editting_4.Name = "lbl_SettingUI_Lbl_Editting_4";
            this.lbl_SettingUI_Lbl_Editting_4.Size = new System.Drawing.Size(19, 23);
        }
    }
}
