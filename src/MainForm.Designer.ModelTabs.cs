namespace ObsaNo
{
    public partial class MainForm
    {
        /// <summary>
        /// UI setting page (rest of Part6), CR20/BC10 setting pages.
        /// Starts with the tail of the lbl_SettingUI_Lbl_Editting_4 block that Part6 leaves open.
        /// </summary>
        private void InitializeComponentPart7()
        {
            this.lbl_SettingUI_Lbl_Editting_4.TabIndex = 166;
            this.lbl_SettingUI_Lbl_Editting_4.Text = "*";
            this.lbl_SettingUI_Lbl_Editting_4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_SettingUI_Tol_Editting_2
            // 
            this.lbl_SettingUI_Tol_Editting_2.AutoSize = true;
            this.lbl_SettingUI_Tol_Editting_2.BackColor = System.Drawing.Color.Transparent;
            this.lbl_SettingUI_Tol_Editting_2.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_SettingUI_Tol_Editting_2.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.lbl_SettingUI_Tol_Editting_2.Location = new System.Drawing.Point(4, 87);
            this.lbl_SettingUI_Tol_Editting_2.Name = "lbl_SettingUI_Tol_Editting_2";
            this.lbl_SettingUI_Tol_Editting_2.Size = new System.Drawing.Size(19, 23);
            this.lbl_SettingUI_Tol_Editting_2.TabIndex = 155;
            this.lbl_SettingUI_Tol_Editting_2.Text = "*";
            this.lbl_SettingUI_Tol_Editting_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_SettingUI_Lbl_Editting_3
            // 
            this.lbl_SettingUI_Lbl_Editting_3.AutoSize = true;
            this.lbl_SettingUI_Lbl_Editting_3.BackColor = System.Drawing.Color.Transparent;
            this.lbl_SettingUI_Lbl_Editting_3.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_SettingUI_Lbl_Editting_3.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.lbl_SettingUI_Lbl_Editting_3.Location = new System.Drawing.Point(163, 110);
            this.lbl_SettingUI_Lbl_Editting_3.Name = "lbl_SettingUI_Lbl_Editting_3";
            this.lbl_SettingUI_Lbl_Editting_3.Size = new System.Drawing.Size(19, 23);
            this.lbl_SettingUI_Lbl_Editting_3.TabIndex = 165;
            this.lbl_SettingUI_Lbl_Editting_3.Text = "*";
            this.lbl_SettingUI_Lbl_Editting_3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_SettingUI_Tol_Editting_1
            // 
            this.lbl_SettingUI_Tol_Editting_1.AutoSize = true;
            this.lbl_SettingUI_Tol_Editting_1.BackColor = System.Drawing.Color.Transparent;
            this.lbl_SettingUI_Tol_Editting_1.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_SettingUI_Tol_Editting_1.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.lbl_SettingUI_Tol_Editting_1.Location = new System.Drawing.Point(4, 46);
            this.lbl_SettingUI_Tol_Editting_1.Name = "lbl_SettingUI_Tol_Editting_1";
            this.lbl_SettingUI_Tol_Editting_1.Size = new System.Drawing.Size(19, 23);
            this.lbl_SettingUI_Tol_Editting_1.TabIndex = 154;
            this.lbl_SettingUI_Tol_Editting_1.Text = "*";
            this.lbl_SettingUI_Tol_Editting_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_SettingUI_Lbl_Editting_2
            // 
            this.lbl_SettingUI_Lbl_Editting_2.AutoSize = true;
            this.lbl_SettingUI_Lbl_Editting_2.BackColor = System.Drawing.Color.Transparent;
            this.lbl_SettingUI_Lbl_Editting_2.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_SettingUI_Lbl_Editting_2.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.lbl_SettingUI_Lbl_Editting_2.Location = new System.Drawing.Point(163, 69);
            this.lbl_SettingUI_Lbl_Editting_2.Name = "lbl_SettingUI_Lbl_Editting_2";
            this.lbl_SettingUI_Lbl_Editting_2.Size = new System.Drawing.Size(19, 23);
            this.lbl_SettingUI_Lbl_Editting_2.TabIndex = 164;
            this.lbl_SettingUI_Lbl_Editting_2.Text = "*";
            this.lbl_SettingUI_Lbl_Editting_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_SettingUI_Tolerance
            // 
            this.lbl_SettingUI_Tolerance.BackColor = System.Drawing.Color.Transparent;
            this.lbl_SettingUI_Tolerance.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_SettingUI_Tolerance.Location = new System.Drawing.Point(25, 0);
            this.lbl_SettingUI_Tolerance.Name = "lbl_SettingUI_Tolerance";
            this.lbl_SettingUI_Tolerance.Size = new System.Drawing.Size(100, 24);
            this.lbl_SettingUI_Tolerance.TabIndex = 186;
            this.lbl_SettingUI_Tolerance.Text = "閾値";
            this.lbl_SettingUI_Tolerance.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_SettingUI_Lbl_Editting_1
            // 
            this.lbl_SettingUI_Lbl_Editting_1.AutoSize = true;
            this.lbl_SettingUI_Lbl_Editting_1.BackColor = System.Drawing.Color.Transparent;
            this.lbl_SettingUI_Lbl_Editting_1.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_SettingUI_Lbl_Editting_1.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.lbl_SettingUI_Lbl_Editting_1.Location = new System.Drawing.Point(163, 28);
            this.lbl_SettingUI_Lbl_Editting_1.Name = "lbl_SettingUI_Lbl_Editting_1";
            this.lbl_SettingUI_Lbl_Editting_1.Size = new System.Drawing.Size(19, 23);
            this.lbl_SettingUI_Lbl_Editting_1.TabIndex = 163;
            this.lbl_SettingUI_Lbl_Editting_1.Text = "*";
            this.lbl_SettingUI_Lbl_Editting_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_SettingUI_Label
            // 
            this.lbl_SettingUI_Label.BackColor = System.Drawing.Color.Transparent;
            this.lbl_SettingUI_Label.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_SettingUI_Label.Location = new System.Drawing.Point(185, 0);
            this.lbl_SettingUI_Label.Name = "lbl_SettingUI_Label";
            this.lbl_SettingUI_Label.Size = new System.Drawing.Size(135, 24);
            this.lbl_SettingUI_Label.TabIndex = 187;
            this.lbl_SettingUI_Label.Text = "分類名";
            this.lbl_SettingUI_Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_SettingUI_IndexFormula_Editting
            // 
            this.lbl_SettingUI_IndexFormula_Editting.BackColor = System.Drawing.Color.Transparent;
            this.lbl_SettingUI_IndexFormula_Editting.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_SettingUI_IndexFormula_Editting.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.lbl_SettingUI_IndexFormula_Editting.Location = new System.Drawing.Point(15, 173);
            this.lbl_SettingUI_IndexFormula_Editting.Name = "lbl_SettingUI_IndexFormula_Editting";
            this.lbl_SettingUI_IndexFormula_Editting.Size = new System.Drawing.Size(12, 24);
            this.lbl_SettingUI_IndexFormula_Editting.TabIndex = 56;
            this.lbl_SettingUI_IndexFormula_Editting.Text = "";
            this.lbl_SettingUI_IndexFormula_Editting.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_SettingUI_IndexName_Editting
            // 
            this.lbl_SettingUI_IndexName_Editting.BackColor = System.Drawing.Color.Transparent;
            this.lbl_SettingUI_IndexName_Editting.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_SettingUI_IndexName_Editting.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.lbl_SettingUI_IndexName_Editting.Location = new System.Drawing.Point(15, 120);
            this.lbl_SettingUI_IndexName_Editting.Name = "lbl_SettingUI_IndexName_Editting";
            this.lbl_SettingUI_IndexName_Editting.Size = new System.Drawing.Size(12, 24);
            this.lbl_SettingUI_IndexName_Editting.TabIndex = 57;
            this.lbl_SettingUI_IndexName_Editting.Text = "";
            this.lbl_SettingUI_IndexName_Editting.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_SettingUI_Setting_Editting
            // 
            this.lbl_SettingUI_Setting_Editting.BackColor = System.Drawing.Color.Transparent;
            this.lbl_SettingUI_Setting_Editting.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_SettingUI_Setting_Editting.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.lbl_SettingUI_Setting_Editting.Location = new System.Drawing.Point(80, 43);
            this.lbl_SettingUI_Setting_Editting.Name = "lbl_SettingUI_Setting_Editting";
            this.lbl_SettingUI_Setting_Editting.Size = new System.Drawing.Size(12, 24);
            this.lbl_SettingUI_Setting_Editting.TabIndex = 58;
            this.lbl_SettingUI_Setting_Editting.Text = "";
            this.lbl_SettingUI_Setting_Editting.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_SettingUI_ClassNum
            // 
            this.lbl_SettingUI_ClassNum.BackColor = System.Drawing.Color.Transparent;
            this.lbl_SettingUI_ClassNum.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_SettingUI_ClassNum.Location = new System.Drawing.Point(250, 310);
            this.lbl_SettingUI_ClassNum.Name = "lbl_SettingUI_ClassNum";
            this.lbl_SettingUI_ClassNum.Size = new System.Drawing.Size(120, 30);
            this.lbl_SettingUI_ClassNum.TabIndex = 59;
            this.lbl_SettingUI_ClassNum.Text = "0 / 10";
            this.lbl_SettingUI_ClassNum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_SettingUI_ClassNumTitle
            // 
            this.lbl_SettingUI_ClassNumTitle.BackColor = System.Drawing.Color.Transparent;
            this.lbl_SettingUI_ClassNumTitle.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_SettingUI_ClassNumTitle.Location = new System.Drawing.Point(42, 310);
            this.lbl_SettingUI_ClassNumTitle.Name = "lbl_SettingUI_ClassNumTitle";
            this.lbl_SettingUI_ClassNumTitle.Size = new System.Drawing.Size(200, 30);
            this.lbl_SettingUI_ClassNumTitle.TabIndex = 60;
            this.lbl_SettingUI_ClassNumTitle.Text = "分類数";
            this.lbl_SettingUI_ClassNumTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label39
            // 
            this.label39.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(190)))), ((int)(((byte)(190)))));
            this.label39.Location = new System.Drawing.Point(10, 255);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(500, 1);
            this.label39.TabIndex = 61;
            // 
            // lbl_SettingUI_Class
            // 
            this.lbl_SettingUI_Class.BackColor = System.Drawing.Color.Transparent;
            this.lbl_SettingUI_Class.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_SettingUI_Class.Location = new System.Drawing.Point(42, 270);
            this.lbl_SettingUI_Class.Name = "lbl_SettingUI_Class";
            this.lbl_SettingUI_Class.Size = new System.Drawing.Size(300, 30);
            this.lbl_SettingUI_Class.TabIndex = 62;
            this.lbl_SettingUI_Class.Text = "分類式";
            this.lbl_SettingUI_Class.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label36
            // 
            this.label36.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(190)))), ((int)(((byte)(190)))));
            this.label36.Location = new System.Drawing.Point(10, 90);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(500, 1);
            this.label36.TabIndex = 63;
            // 
            // pnl_UI_Setting_OnOff
            // 
            this.pnl_UI_Setting_OnOff.BackColor = System.Drawing.Color.Transparent;
            this.pnl_UI_Setting_OnOff.Controls.Add(this.rdBtn_UISetting_Enable);
            this.pnl_UI_Setting_OnOff.Controls.Add(this.rdBtn_UISetting_Disable);
            this.pnl_UI_Setting_OnOff.Location = new System.Drawing.Point(140, 38);
            this.pnl_UI_Setting_OnOff.Name = "pnl_UI_Setting_OnOff";
            this.pnl_UI_Setting_OnOff.Size = new System.Drawing.Size(360, 36);
            this.pnl_UI_Setting_OnOff.TabIndex = 64;
            // 
            // rdBtn_UISetting_Enable
            // 
            this.rdBtn_UISetting_Enable.BackColor = System.Drawing.Color.Transparent;
            this.rdBtn_UISetting_Enable.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rdBtn_UISetting_Enable.Location = new System.Drawing.Point(0, 3);
            this.rdBtn_UISetting_Enable.Name = "rdBtn_UISetting_Enable";
            this.rdBtn_UISetting_Enable.Size = new System.Drawing.Size(160, 30);
            this.rdBtn_UISetting_Enable.TabIndex = 0;
            this.rdBtn_UISetting_Enable.TabStop = true;
            this.rdBtn_UISetting_Enable.Text = "有効";
            this.rdBtn_UISetting_Enable.UseVisualStyleBackColor = false;
            this.rdBtn_UISetting_Enable.Click += new System.EventHandler(this.rdBtn_UISetting_Enable_Click);
            // 
            // rdBtn_UISetting_Disable
            // 
            this.rdBtn_UISetting_Disable.BackColor = System.Drawing.Color.Transparent;
            this.rdBtn_UISetting_Disable.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rdBtn_UISetting_Disable.Location = new System.Drawing.Point(180, 3);
            this.rdBtn_UISetting_Disable.Name = "rdBtn_UISetting_Disable";
            this.rdBtn_UISetting_Disable.Size = new System.Drawing.Size(160, 30);
            this.rdBtn_UISetting_Disable.TabIndex = 1;
            this.rdBtn_UISetting_Disable.TabStop = true;
            this.rdBtn_UISetting_Disable.Text = "無効";
            this.rdBtn_UISetting_Disable.UseVisualStyleBackColor = false;
            this.rdBtn_UISetting_Disable.Click += new System.EventHandler(this.rdBtn_UISetting_Disable_Click);
            // 
            // TxtBx_UISetting_IndexCalc
            // 
            this.TxtBx_UISetting_IndexCalc.BackColor = System.Drawing.Color.White;
            this.TxtBx_UISetting_IndexCalc.ForeColor = System.Drawing.Color.Black;
            this.TxtBx_UISetting_IndexCalc.Location = new System.Drawing.Point(20, 205);
            this.TxtBx_UISetting_IndexCalc.Name = "TxtBx_UISetting_IndexCalc";
            this.TxtBx_UISetting_IndexCalc.ReadOnly = true;
            this.TxtBx_UISetting_IndexCalc.Size = new System.Drawing.Size(490, 31);
            this.TxtBx_UISetting_IndexCalc.TabIndex = 65;
            this.TxtBx_UISetting_IndexCalc.Click += new System.EventHandler(this.TxtBx_UISetting_IndexCalc_Click);
            // 
            // lbl_SettingUI_Setting
            // 
            this.lbl_SettingUI_Setting.BackColor = System.Drawing.Color.Transparent;
            this.lbl_SettingUI_Setting.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_SettingUI_Setting.Location = new System.Drawing.Point(0, 40);
            this.lbl_SettingUI_Setting.Name = "lbl_SettingUI_Setting";
            this.lbl_SettingUI_Setting.Size = new System.Drawing.Size(78, 30);
            this.lbl_SettingUI_Setting.TabIndex = 66;
            this.lbl_SettingUI_Setting.Text = "動作設定";
            this.lbl_SettingUI_Setting.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Lbl_Index_Formula
            // 
            this.Lbl_Index_Formula.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_Index_Formula.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_Index_Formula.Location = new System.Drawing.Point(42, 170);
            this.Lbl_Index_Formula.Name = "Lbl_Index_Formula";
            this.Lbl_Index_Formula.Size = new System.Drawing.Size(250, 30);
            this.Lbl_Index_Formula.TabIndex = 67;
            this.Lbl_Index_Formula.Text = "指標定義式";
            this.Lbl_Index_Formula.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Lbl_Index_Name
            // 
            this.Lbl_Index_Name.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_Index_Name.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_Index_Name.Location = new System.Drawing.Point(42, 117);
            this.Lbl_Index_Name.Name = "Lbl_Index_Name";
            this.Lbl_Index_Name.Size = new System.Drawing.Size(95, 31);
            this.Lbl_Index_Name.TabIndex = 68;
            this.Lbl_Index_Name.Text = "指標名";
            this.Lbl_Index_Name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Tab_UI_Setting_CR20
            // 
            this.Tab_UI_Setting_CR20.Controls.Add(this.panel31);
            this.Tab_UI_Setting_CR20.Controls.Add(this.TxtBx_UISetting_ClassCalc);
            this.Tab_UI_Setting_CR20.Controls.Add(this.btn_UISetting_OutPutTrigger);
            this.Tab_UI_Setting_CR20.Controls.Add(this.btn_UISetting_InputTrigger);
            this.Tab_UI_Setting_CR20.Controls.Add(this.btn_UISetting_AllClear);
            this.Tab_UI_Setting_CR20.Controls.Add(this.pnl_UISetting_Pattern);
            this.Tab_UI_Setting_CR20.Controls.Add(this.Lbl_UISetting_PatternSetting);
            // 
            // panel31
            // 
            this.panel31.BackColor = System.Drawing.Color.Transparent;
            this.panel31.Controls.Add(this.rdBtn_UISetting_Pattern5);
            this.panel31.Controls.Add(this.rdBtn_UISetting_Pattern4);
            this.panel31.Controls.Add(this.rdBtn_UISetting_Pattern3);
            this.panel31.Controls.Add(this.rdBtn_UISetting_Pattern2);
            this.panel31.Controls.Add(this.rdBtn_UISetting_Pattern1);
            this.panel31.Location = new System.Drawing.Point(30, 53);
            this.panel31.Name = "panel31";
            this.panel31.Size = new System.Drawing.Size(600, 30);
            this.panel31.TabIndex = 0;
            // 
            // rdBtn_UISetting_Pattern5
            // 
            this.rdBtn_UISetting_Pattern5.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdBtn_UISetting_Pattern5.AutoCheck = false;
            this.rdBtn_UISetting_Pattern5.BackColor = System.Drawing.Color.Transparent;
            this.rdBtn_UISetting_Pattern5.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.rdBtn_UISetting_Pattern5.FlatAppearance.BorderSize = 0;
            this.rdBtn_UISetting_Pattern5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdBtn_UISetting_Pattern5.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rdBtn_UISetting_Pattern5.Location = new System.Drawing.Point(480, 0);
            this.rdBtn_UISetting_Pattern5.Margin = new System.Windows.Forms.Padding(0);
            this.rdBtn_UISetting_Pattern5.Name = "rdBtn_UISetting_Pattern5";
            this.rdBtn_UISetting_Pattern5.Size = new System.Drawing.Size(120, 30);
            this.rdBtn_UISetting_Pattern5.TabIndex = 0;
            this.rdBtn_UISetting_Pattern5.TabStop = true;
            this.rdBtn_UISetting_Pattern5.Text = "Pattern-05";
            this.rdBtn_UISetting_Pattern5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdBtn_UISetting_Pattern5.UseVisualStyleBackColor = false;
            this.rdBtn_UISetting_Pattern5.Click += new System.EventHandler(this.rdBtn_UISetting_Pattern5_Click);
            // 
            // rdBtn_UISetting_Pattern4
            // 
            this.rdBtn_UISetting_Pattern4.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdBtn_UISetting_Pattern4.AutoCheck = false;
            this.rdBtn_UISetting_Pattern4.BackColor = System.Drawing.Color.Transparent;
            this.rdBtn_UISetting_Pattern4.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.rdBtn_UISetting_Pattern4.FlatAppearance.BorderSize = 0;
            this.rdBtn_UISetting_Pattern4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdBtn_UISetting_Pattern4.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rdBtn_UISetting_Pattern4.Location = new System.Drawing.Point(360, 0);
            this.rdBtn_UISetting_Pattern4.Margin = new System.Windows.Forms.Padding(0);
            this.rdBtn_UISetting_Pattern4.Name = "rdBtn_UISetting_Pattern4";
            this.rdBtn_UISetting_Pattern4.Size = new System.Drawing.Size(120, 30);
            this.rdBtn_UISetting_Pattern4.TabIndex = 1;
            this.rdBtn_UISetting_Pattern4.TabStop = true;
            this.rdBtn_UISetting_Pattern4.Text = "Pattern-04";
            this.rdBtn_UISetting_Pattern4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdBtn_UISetting_Pattern4.UseVisualStyleBackColor = false;
            this.rdBtn_UISetting_Pattern4.Click += new System.EventHandler(this.rdBtn_UISetting_Pattern4_Click);
            // 
            // rdBtn_UISetting_Pattern3
            // 
            this.rdBtn_UISetting_Pattern3.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdBtn_UISetting_Pattern3.AutoCheck = false;
            this.rdBtn_UISetting_Pattern3.BackColor = System.Drawing.Color.Transparent;
            this.rdBtn_UISetting_Pattern3.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.rdBtn_UISetting_Pattern3.FlatAppearance.BorderSize = 0;
            // 
            // rdBtn_UISetting_Pattern1
            // 
            this.rdBtn_UISetting_Pattern1.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdBtn_UISetting_Pattern1.AutoCheck = false;
            this.rdBtn_UISetting_Pattern1.BackColor = System.Drawing.Color.Transparent;
            this.rdBtn_UISetting_Pattern1.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.rdBtn_UISetting_Pattern1.FlatAppearance.BorderSize = 0;
            this.rdBtn_UISetting_Pattern1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdBtn_UISetting_Pattern1.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rdBtn_UISetting_Pattern1.Location = new System.Drawing.Point(0, 0);
            this.rdBtn_UISetting_Pattern1.Margin = new System.Windows.Forms.Padding(0);
            this.rdBtn_UISetting_Pattern1.Name = "rdBtn_UISetting_Pattern1";
            this.rdBtn_UISetting_Pattern1.Size = new System.Drawing.Size(120, 30);
            this.rdBtn_UISetting_Pattern1.TabIndex = 2;
            this.rdBtn_UISetting_Pattern1.TabStop = true;
            this.rdBtn_UISetting_Pattern1.Text = "Pattern-01";
            this.rdBtn_UISetting_Pattern1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdBtn_UISetting_Pattern1.UseVisualStyleBackColor = false;
            this.rdBtn_UISetting_Pattern1.Click += new System.EventHandler(this.Btn_UISetting_Pattern1_Click);
            // 
            // btn_UISetting_AllClear
            // 
            this.btn_UISetting_AllClear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btn_UISetting_AllClear.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_UISetting_AllClear.Image = global::ObsaNo.Properties.Resources._9C5X_Clear_Data;
            this.btn_UISetting_AllClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_UISetting_AllClear.Location = new System.Drawing.Point(434, 574);
            this.btn_UISetting_AllClear.Name = "btn_UISetting_AllClear";
            this.btn_UISetting_AllClear.Size = new System.Drawing.Size(141, 40);
            this.btn_UISetting_AllClear.TabIndex = 1;
            this.btn_UISetting_AllClear.Text = "全クリア";
            this.btn_UISetting_AllClear.UseVisualStyleBackColor = false;
            this.btn_UISetting_AllClear.Click += new System.EventHandler(this.btn_UISetting_AllClear_Click);
            // 
            // Lbl_UISetting_PatternSetting
            // 
            this.Lbl_UISetting_PatternSetting.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_UISetting_PatternSetting.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_UISetting_PatternSetting.Location = new System.Drawing.Point(30, 12);
            this.Lbl_UISetting_PatternSetting.Name = "Lbl_UISetting_PatternSetting";
            this.Lbl_UISetting_PatternSetting.Size = new System.Drawing.Size(500, 34);
            this.Lbl_UISetting_PatternSetting.TabIndex = 2;
            this.Lbl_UISetting_PatternSetting.Text = "ユーザー指標設定";
            this.Lbl_UISetting_PatternSetting.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Tab_Setting_CR20
            // 
            this.Tab_Setting_CR20.Controls.Add(this.pnl_Menu_CR20);
            this.Tab_Setting_CR20.Controls.Add(this.panel17);
            this.Tab_Setting_CR20.Controls.Add(this.panel12);
            this.Tab_Setting_CR20.Controls.Add(this.panel13);
            this.Tab_Setting_CR20.Controls.Add(this.panel14);
            this.Tab_Setting_CR20.Controls.Add(this.panel15);
            // 
            // pnl_Menu_CR20
            // 
            this.pnl_Menu_CR20.BackColor = System.Drawing.Color.Transparent;
            this.pnl_Menu_CR20.Location = new System.Drawing.Point(10, 490);
            this.pnl_Menu_CR20.Name = "pnl_Menu_CR20";
            this.pnl_Menu_CR20.Size = new System.Drawing.Size(640, 100);
            this.pnl_Menu_CR20.TabIndex = 3;
            // 
            // panel17
            // 
            this.panel17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(190)))), ((int)(((byte)(190)))));
            this.panel17.Location = new System.Drawing.Point(10, 42);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(980, 1);
            this.panel17.TabIndex = 4;
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(190)))), ((int)(((byte)(190)))));
            this.panel12.Location = new System.Drawing.Point(10, 98);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(980, 2);
            this.panel12.TabIndex = 5;
            // 
            // panel13
            // 
            this.panel13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(190)))), ((int)(((byte)(190)))));
            this.panel13.Location = new System.Drawing.Point(10, 231);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(980, 2);
            this.panel13.TabIndex = 6;
            // 
            // panel14
            // 
            this.panel14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(190)))), ((int)(((byte)(190)))));
            this.panel14.Location = new System.Drawing.Point(10, 478);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(980, 2);
            this.panel14.TabIndex = 7;
            // 
            // panel15
            // 
            this.panel15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(190)))), ((int)(((byte)(190)))));
            this.panel15.Location = new System.Drawing.Point(10, 600);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(980, 2);
            this.panel15.TabIndex = 8;
            // 
            // Tab_Setting_BC10
            // 
            this.Tab_Setting_BC10.Controls.Add(this.lbl_LegcyMode_Title);
            this.Tab_Setting_BC10.Controls.Add(this.pnl_LegacyMode);
            // 
            // lbl_LegcyMode_Title
            // 
            this.lbl_LegcyMode_Title.BackColor = System.Drawing.Color.Transparent;
            this.lbl_LegcyMode_Title.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_LegcyMode_Title.Location = new System.Drawing.Point(300, 10);
            this.lbl_LegcyMode_Title.Name = "lbl_LegcyMode_Title";
            this.lbl_LegcyMode_Title.Size = new System.Drawing.Size(400, 30);
            this.lbl_LegcyMode_Title.TabIndex = 9;
            this.lbl_LegcyMode_Title.Text = "レガシーモード";
            this.lbl_LegcyMode_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_LegacyMode
            // 
            this.pnl_LegacyMode.BackColor = System.Drawing.Color.Transparent;
            this.pnl_LegacyMode.Controls.Add(this.rdBn_LegacyMode_ON);
            this.pnl_LegacyMode.Controls.Add(this.rdBn_LegacyMode_OFF);
            this.pnl_LegacyMode.Location = new System.Drawing.Point(310, 45);
            this.pnl_LegacyMode.Name = "pnl_LegacyMode";
            this.pnl_LegacyMode.Size = new System.Drawing.Size(400, 40);
            this.pnl_LegacyMode.TabIndex = 10;
            // 
            // rdBn_LegacyMode_ON
            // 
            this.rdBn_LegacyMode_ON.BackColor = System.Drawing.Color.Transparent;
            this.rdBn_LegacyMode_ON.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rdBn_LegacyMode_ON.Location = new System.Drawing.Point(0, 5);
            this.rdBn_LegacyMode_ON.Name = "rdBn_LegacyMode_ON";
            this.rdBn_LegacyMode_ON.Size = new System.Drawing.Size(180, 30);
            this.rdBn_LegacyMode_ON.TabIndex = 0;
            this.rdBn_LegacyMode_ON.TabStop = true;
            this.rdBn_LegacyMode_ON.Text = "ON";
            this.rdBn_LegacyMode_ON.UseVisualStyleBackColor = false;
            this.rdBn_LegacyMode_ON.Click += new System.EventHandler(this.rdBn_LegacyMode_ON_Click);
            // 
            // rdBn_LegacyMode_OFF
            // 
            this.rdBn_LegacyMode_OFF.BackColor = System.Drawing.Color.Transparent;
            this.rdBn_LegacyMode_OFF.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rdBn_LegacyMode_OFF.Location = new System.Drawing.Point(190, 5);
            this.rdBn_LegacyMode_OFF.Name = "rdBn_LegacyMode_OFF";
            this.rdBn_LegacyMode_OFF.Size = new System.Drawing.Size(180, 30);
            this.rdBn_LegacyMode_OFF.TabIndex = 1;
            this.rdBn_LegacyMode_OFF.TabStop = true;
            this.rdBn_LegacyMode_OFF.Text = "OFF";
            this.rdBn_LegacyMode_OFF.UseVisualStyleBackColor = false;
            this.rdBn_LegacyMode_OFF.Click += new System.EventHandler(this.rdBn_LegacyMode_OFF_Click);
        }

        /// <summary>
        /// CR20 measurement page and the start of the CR20 data page.
        /// Ends with the head of the Lbl_Sample_UI_5_Wrng block that Part9 finishes.
        /// </summary>
        private void InitializeComponentPart8()
        {
            // 
            // Tab_Mes_CR20
            // 
            this.Tab_Mes_CR20.Controls.Add(this.Pnl_CR20Measure);
            this.Tab_Mes_CR20.Controls.Add(this.Pnl_SampleTab);
            this.Tab_Mes_CR20.Controls.Add(this.lbl_CR20Mes_CCS_DataBase_Title);
            this.Tab_Mes_CR20.Controls.Add(this.panel26);
            this.Tab_Mes_CR20.Controls.Add(this.Pnl_SampleData);
            this.Tab_Mes_CR20.Controls.Add(this.pnl_CR20Sample);
            this.Tab_Mes_CR20.Controls.Add(this.panel16);
            // 
            // Pnl_CR20Measure
            // 
            this.Pnl_CR20Measure.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(239)))), ((int)(((byte)(239)))));
            this.Pnl_CR20Measure.Controls.Add(this.Pnl_CR20MeasureButton);
            this.Pnl_CR20Measure.Controls.Add(this.Pnl_WhiteCalibration);
            this.Pnl_CR20Measure.Controls.Add(this.Pnl_CR20ColorSpectra);
            this.Pnl_CR20Measure.Controls.Add(this.label1);
            this.Pnl_CR20Measure.Controls.Add(this.label3);
            this.Pnl_CR20Measure.Controls.Add(this.label28);
            this.Pnl_CR20Measure.Controls.Add(this.btn_AveSave);
            this.Pnl_CR20Measure.Location = new System.Drawing.Point(0, 100);
            this.Pnl_CR20Measure.Name = "Pnl_CR20Measure";
            this.Pnl_CR20Measure.Size = new System.Drawing.Size(1002, 155);
            this.Pnl_CR20Measure.TabIndex = 0;
            // 
            // Pnl_CR20MeasureButton
            // 
            this.Pnl_CR20MeasureButton.BackColor = System.Drawing.Color.Transparent;
            this.Pnl_CR20MeasureButton.Location = new System.Drawing.Point(800, 58);
            this.Pnl_CR20MeasureButton.Name = "Pnl_CR20MeasureButton";
            this.Pnl_CR20MeasureButton.Size = new System.Drawing.Size(204, 95);
            this.Pnl_CR20MeasureButton.TabIndex = 0;
            // 
            // Pnl_WhiteCalibration
            // 
            this.Pnl_WhiteCalibration.BackColor = System.Drawing.Color.Transparent;
            this.Pnl_WhiteCalibration.Controls.Add(this.Lbl_WhiteCalibration);
            this.Pnl_WhiteCalibration.Controls.Add(this.Lbl_WhiteCalibrationCount);
            this.Pnl_WhiteCalibration.Location = new System.Drawing.Point(525, 5);
            this.Pnl_WhiteCalibration.Name = "Pnl_WhiteCalibration";
            this.Pnl_WhiteCalibration.Size = new System.Drawing.Size(305, 36);
            this.Pnl_WhiteCalibration.TabIndex = 1;
            this.Pnl_WhiteCalibration.Visible = false;
            // 
            // Lbl_WhiteCalibration
            // 
            this.Lbl_WhiteCalibration.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_WhiteCalibration.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_WhiteCalibration.Location = new System.Drawing.Point(0, 0);
            this.Lbl_WhiteCalibration.Name = "Lbl_WhiteCalibration";
            this.Lbl_WhiteCalibration.Size = new System.Drawing.Size(170, 36);
            this.Lbl_WhiteCalibration.TabIndex = 0;
            this.Lbl_WhiteCalibration.Text = "白色校正";
            this.Lbl_WhiteCalibration.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_WhiteCalibrationCount
            // 
            this.Lbl_WhiteCalibrationCount.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_WhiteCalibrationCount.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_WhiteCalibrationCount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(130)))), ((int)(((byte)(175)))));
            this.Lbl_WhiteCalibrationCount.Location = new System.Drawing.Point(175, 0);
            this.Lbl_WhiteCalibrationCount.Name = "Lbl_WhiteCalibrationCount";
            this.Lbl_WhiteCalibrationCount.Size = new System.Drawing.Size(100, 36);
            this.Lbl_WhiteCalibrationCount.TabIndex = 1;
            this.Lbl_WhiteCalibrationCount.Text = "0 / 3";
            this.Lbl_WhiteCalibrationCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Pnl_CR20ColorSpectra
            // 
            this.Pnl_CR20ColorSpectra.BackColor = System.Drawing.Color.Transparent;
            this.Pnl_CR20ColorSpectra.Controls.Add(this.comboBox_CR20ColorSpectra);
            this.Pnl_CR20ColorSpectra.Enabled = false;
            this.Pnl_CR20ColorSpectra.Location = new System.Drawing.Point(8, 62);
            this.Pnl_CR20ColorSpectra.Name = "Pnl_CR20ColorSpectra";
            this.Pnl_CR20ColorSpectra.Size = new System.Drawing.Size(500, 42);
            this.Pnl_CR20ColorSpectra.TabIndex = 2;
            this.Pnl_CR20ColorSpectra.Visible = false;
            // 
            // comboBox_CR20ColorSpectra
            // 
            this.comboBox_CR20ColorSpectra.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_CR20ColorSpectra.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBox_CR20ColorSpectra.Location = new System.Drawing.Point(230, 6);
            this.comboBox_CR20ColorSpectra.Name = "comboBox_CR20ColorSpectra";
            this.comboBox_CR20ColorSpectra.Size = new System.Drawing.Size(260, 32);
            this.comboBox_CR20ColorSpectra.TabIndex = 0;
            this.comboBox_CR20ColorSpectra.SelectedIndexChanged += new System.EventHandler(this.comboBox_CR20ColorSpectra_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(190)))), ((int)(((byte)(190)))));
            this.label1.Location = new System.Drawing.Point(8, 52);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(505, 2);
            this.label1.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(190)))), ((int)(((byte)(190)))));
            this.label3.Location = new System.Drawing.Point(515, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(2, 140);
            this.label3.TabIndex = 4;
            // 
            // label28
            // 
            this.label28.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(190)))), ((int)(((byte)(190)))));
            this.label28.Location = new System.Drawing.Point(515, 42);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(320, 2);
            this.label28.TabIndex = 5;
            // 
            // btn_AveSave
            // 
            this.btn_AveSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btn_AveSave.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_AveSave.Location = new System.Drawing.Point(363, 45);
            this.btn_AveSave.Name = "btn_AveSave";
            this.btn_AveSave.Size = new System.Drawing.Size(150, 55);
            this.btn_AveSave.TabIndex = 6;
            this.btn_AveSave.Text = "平均値保存";
            this.btn_AveSave.UseVisualStyleBackColor = false;
            this.btn_AveSave.Click += new System.EventHandler(this.btn_AveSave_Click);
            // 
            // Pnl_SampleTab
            // 
            this.Pnl_SampleTab.BackColor = System.Drawing.Color.Transparent;
            this.Pnl_SampleTab.Controls.Add(this.rdBtn_Average);
            this.Pnl_SampleTab.Controls.Add(this.rdBtn_LatestMeas);
            this.Pnl_SampleTab.Location = new System.Drawing.Point(0, 260);
            this.Pnl_SampleTab.Name = "Pnl_SampleTab";
            this.Pnl_SampleTab.Size = new System.Drawing.Size(330, 30);
            this.Pnl_SampleTab.TabIndex = 1;
            // 
            // rdBtn_Average
            // 
            this.rdBtn_Average.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdBtn_Average.AutoCheck = false;
            this.rdBtn_Average.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(172)))), ((int)(((byte)(172)))));
            this.rdBtn_Average.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.rdBtn_Average.FlatAppearance.BorderSize = 0;
            this.rdBtn_Average.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdBtn_Average.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rdBtn_Average.ForeColor = System.Drawing.Color.White;
            this.rdBtn_Average.Location = new System.Drawing.Point(0, 0);
            this.rdBtn_Average.Name = "rdBtn_Average";
            this.rdBtn_Average.Size = new System.Drawing.Size(165, 30);
            this.rdBtn_Average.TabIndex = 0;
            this.rdBtn_Average.TabStop = true;
            this.rdBtn_Average.Text = "平均";
            this.rdBtn_Average.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdBtn_Average.UseVisualStyleBackColor = false;
            this.rdBtn_Average.Click += new System.EventHandler(this.rdBtn_Average_Click);
            // 
            // rdBtn_LatestMeas
            // 
            this.rdBtn_LatestMeas.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdBtn_LatestMeas.AutoCheck = false;
            this.rdBtn_LatestMeas.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(172)))), ((int)(((byte)(172)))));
            this.rdBtn_LatestMeas.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.rdBtn_LatestMeas.FlatAppearance.BorderSize = 0;
            this.rdBtn_LatestMeas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdBtn_LatestMeas.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rdBtn_LatestMeas.ForeColor = System.Drawing.Color.White;
            this.rdBtn_LatestMeas.Location = new System.Drawing.Point(165, 0);
            this.rdBtn_LatestMeas.Name = "rdBtn_LatestMeas";
            this.rdBtn_LatestMeas.Size = new System.Drawing.Size(165, 30);
            this.rdBtn_LatestMeas.TabIndex = 1;
            this.rdBtn_LatestMeas.TabStop = true;
            this.rdBtn_LatestMeas.Text = "最新測定値";
            this.rdBtn_LatestMeas.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdBtn_LatestMeas.UseVisualStyleBackColor = false;
            this.rdBtn_LatestMeas.Click += new System.EventHandler(this.rdBtn_LatestMeas_Click);
            // 
            // lbl_CR20Mes_CCS_DataBase_Title
            // 
            this.lbl_CR20Mes_CCS_DataBase_Title.BackColor = System.Drawing.Color.Transparent;
            this.lbl_CR20Mes_CCS_DataBase_Title.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_CR20Mes_CCS_DataBase_Title.Location = new System.Drawing.Point(580, 263);
            this.lbl_CR20Mes_CCS_DataBase_Title.Name = "lbl_CR20Mes_CCS_DataBase_Title";
            this.lbl_CR20Mes_CCS_DataBase_Title.Size = new System.Drawing.Size(200, 24);
            this.lbl_CR20Mes_CCS_DataBase_Title.TabIndex = 2;
            this.lbl_CR20Mes_CCS_DataBase_Title.Text = "色票データベース名";
            this.lbl_CR20Mes_CCS_DataBase_Title.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel26
            // 
            this.panel26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(130)))), ((int)(((byte)(175)))));
            this.panel26.Controls.Add(this.lbl_CR20Mes_CCS_DataBase);
            this.panel26.Location = new System.Drawing.Point(785, 263);
            this.panel26.Name = "panel26";
            this.panel26.Size = new System.Drawing.Size(200, 24);
            this.panel26.TabIndex = 3;
            // 
            // lbl_CR20Mes_CCS_DataBase
            // 
            this.lbl_CR20Mes_CCS_DataBase.BackColor = System.Drawing.Color.Transparent;
            this.lbl_CR20Mes_CCS_DataBase.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_CR20Mes_CCS_DataBase.ForeColor = System.Drawing.Color.White;
            this.lbl_CR20Mes_CCS_DataBase.Location = new System.Drawing.Point(0, 0);
            this.lbl_CR20Mes_CCS_DataBase.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_CR20Mes_CCS_DataBase.Name = "lbl_CR20Mes_CCS_DataBase";
            this.lbl_CR20Mes_CCS_DataBase.Size = new System.Drawing.Size(200, 24);
            this.lbl_CR20Mes_CCS_DataBase.TabIndex = 0;
            this.lbl_CR20Mes_CCS_DataBase.Text = "";
            this.lbl_CR20Mes_CCS_DataBase.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Pnl_SampleData
            // 
            this.Pnl_SampleData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.Pnl_SampleData.Controls.Add(this.lbl_CR20Mes_Times);
            this.Pnl_SampleData.Controls.Add(this.Lbl_CR20SampleTimeStamp);
            this.Pnl_SampleData.Controls.Add(this.lbl_MesTargetMask_CR20);
            this.Pnl_SampleData.Controls.Add(this.lbl_CR20MesTargetMask);
            this.Pnl_SampleData.Location = new System.Drawing.Point(0, 292);
            this.Pnl_SampleData.Name = "Pnl_SampleData";
            this.Pnl_SampleData.Size = new System.Drawing.Size(1002, 60);
            this.Pnl_SampleData.TabIndex = 4;
            // 
            // lbl_CR20Mes_Times
            // 
            this.lbl_CR20Mes_Times.BackColor = System.Drawing.Color.Transparent;
            this.lbl_CR20Mes_Times.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_CR20Mes_Times.Location = new System.Drawing.Point(10, 4);
            this.lbl_CR20Mes_Times.Name = "lbl_CR20Mes_Times";
            this.lbl_CR20Mes_Times.Size = new System.Drawing.Size(130, 26);
            this.lbl_CR20Mes_Times.TabIndex = 0;
            this.lbl_CR20Mes_Times.Text = "000";
            this.lbl_CR20Mes_Times.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Lbl_CR20SampleTimeStamp
            // 
            this.Lbl_CR20SampleTimeStamp.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_CR20SampleTimeStamp.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_CR20SampleTimeStamp.Location = new System.Drawing.Point(150, 4);
            this.Lbl_CR20SampleTimeStamp.Name = "Lbl_CR20SampleTimeStamp";
            this.Lbl_CR20SampleTimeStamp.Size = new System.Drawing.Size(230, 26);
            this.Lbl_CR20SampleTimeStamp.TabIndex = 1;
            this.Lbl_CR20SampleTimeStamp.Text = "----/--/-- --:--:--";
            this.Lbl_CR20SampleTimeStamp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_MesTargetMask_CR20
            // 
            this.lbl_MesTargetMask_CR20.BackColor = System.Drawing.Color.Transparent;
            this.lbl_MesTargetMask_CR20.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_MesTargetMask_CR20.Location = new System.Drawing.Point(10, 32);
            this.lbl_MesTargetMask_CR20.Name = "lbl_MesTargetMask_CR20";
            this.lbl_MesTargetMask_CR20.Size = new System.Drawing.Size(110, 26);
            this.lbl_MesTargetMask_CR20.TabIndex = 2;
            this.lbl_MesTargetMask_CR20.Text = "マスク";
            this.lbl_MesTargetMask_CR20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_CR20MesTargetMask
            // 
            this.lbl_CR20MesTargetMask.BackColor = System.Drawing.Color.Transparent;
            this.lbl_CR20MesTargetMask.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_CR20MesTargetMask.Location = new System.Drawing.Point(125, 32);
            this.lbl_CR20MesTargetMask.Name = "lbl_CR20MesTargetMask";
            this.lbl_CR20MesTargetMask.Size = new System.Drawing.Size(80, 26);
            this.lbl_CR20MesTargetMask.TabIndex = 3;
            this.lbl_CR20MesTargetMask.Text = "";
            this.lbl_CR20MesTargetMask.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_CR20Sample
            // 
            this.pnl_CR20Sample.BackColor = System.Drawing.Color.Transparent;
            this.pnl_CR20Sample.Controls.Add(this.pnl_Sample_UI);
            this.pnl_CR20Sample.Controls.Add(this.pnl_Mes_CCS);
            this.pnl_CR20Sample.Controls.Add(this.lbl_Mes_Separator);
            this.pnl_CR20Sample.Controls.Add(this.Lbl_CR20Sample_Lab_L_Title);
            this.pnl_CR20Sample.Controls.Add(this.Lbl_CR20Sample_Lab_a_Title);
            this.pnl_CR20Sample.Controls.Add(this.Lbl_CR20Sample_Lab_b_Title);
            this.pnl_CR20Sample.Controls.Add(this.Lbl_CR20Sample_LCh_L_Title);
            this.pnl_CR20Sample.Controls.Add(this.Lbl_CR20Sample_LCh_C_Title);
            this.pnl_CR20Sample.Controls.Add(this.Lbl_CR20Sample_LCh_h_Title);
            this.pnl_CR20Sample.Controls.Add(this.Lbl_CR20Sample_Yxy_Y_Title);
            this.pnl_CR20Sample.Controls.Add(this.Lbl_CR20Sample_Yxy_x_Title);
            this.pnl_CR20Sample.Controls.Add(this.Lbl_CR20Sample_Yxy_y__Title);
            this.pnl_CR20Sample.Controls.Add(this.Lbl_CR20Sample_XYZ_X_Title);
            this.pnl_CR20Sample.Controls.Add(this.Lbl_CR20Sample_XYZ_Y_Title);
            this.pnl_CR20Sample.Controls.Add(this.Lbl_CR20Sample_XYZ_Z_Title);
            this.pnl_CR20Sample.Controls.Add(this.Lbl_CR20Sample_HVC_H_Title);
            this.pnl_CR20Sample.Controls.Add(this.Lbl_CR20Sample_HVC_V_Title);
            this.pnl_CR20Sample.Controls.Add(this.Lbl_CR20Sample_HVC_C_Title);
            this.pnl_CR20Sample.Controls.Add(this.Lbl_CR20Sample_WTY_W_Title);
            this.pnl_CR20Sample.Controls.Add(this.Lbl_CR20Sample_WTY_T_Title);
            this.pnl_CR20Sample.Controls.Add(this.Lbl_CR20Sample_WTY_Y_Title);
            this.pnl_CR20Sample.Controls.Add(this.Lbl_CR20Sample_Lab);
            this.pnl_CR20Sample.Controls.Add(this.Lbl_CR20Sample_LCh);
            this.pnl_CR20Sample.Controls.Add(this.Lbl_CR20Sample_Yxy);
            this.pnl_CR20Sample.Controls.Add(this.Lbl_CR20Sample_XYZ);
            this.pnl_CR20Sample.Controls.Add(this.Lbl_CR20Sample_HVC);
            this.pnl_CR20Sample.Controls.Add(this.Lbl_CR20Sample_WTY);
            this.pnl_CR20Sample.Controls.Add(this.Lbl_CR20Sample_Lab_L);
            this.pnl_CR20Sample.Controls.Add(this.Lbl_CR20Sample_Lab_a);
            this.pnl_CR20Sample.Controls.Add(this.Lbl_CR20Sample_Lab_b);
            this.pnl_CR20Sample.Controls.Add(this.Lbl_CR20Sample_LCh_L);
            this.pnl_CR20Sample.Controls.Add(this.Lbl_CR20Sample_LCh_C);
            this.pnl_CR20Sample.Controls.Add(this.Lbl_CR20Sample_LCh_h);
            this.pnl_CR20Sample.Controls.Add(this.Lbl_CR20Sample_Yxy_Y);
            this.pnl_CR20Sample.Controls.Add(this.Lbl_CR20Sample_Yxy_x);
            this.pnl_CR20Sample.Controls.Add(this.Lbl_CR20Sample_Yxy_y_);
            this.pnl_CR20Sample.Controls.Add(this.Lbl_CR20Sample_XYZ_X);
            this.pnl_CR20Sample.Controls.Add(this.Lbl_CR20Sample_XYZ_Y);
            this.pnl_CR20Sample.Controls.Add(this.Lbl_CR20Sample_XYZ_Z);
            this.pnl_CR20Sample.Controls.Add(this.Lbl_CR20Sample_HVC_H);
            this.pnl_CR20Sample.Controls.Add(this.Lbl_CR20Sample_HVC_V);
            this.pnl_CR20Sample.Controls.Add(this.Lbl_CR20Sample_HVC_C);
            this.pnl_CR20Sample.Controls.Add(this.Lbl_CR20Sample_WTY_W);
            this.pnl_CR20Sample.Controls.Add(this.Lbl_CR20Sample_WTY_T);
            this.pnl_CR20Sample.Controls.Add(this.Lbl_CR20Sample_WTY_Y);
            this.pnl_CR20Sample.Location = new System.Drawing.Point(0, 354);
            this.pnl_CR20Sample.Name = "pnl_CR20Sample";
            this.pnl_CR20Sample.Size = new System.Drawing.Size(1002, 262);
            this.pnl_CR20Sample.TabIndex = 5;
            // 
            // pnl_Sample_UI
            // 
            this.pnl_Sample_UI.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.pnl_Sample_UI.Controls.Add(this.Lbl_CR20Sample_UI);
            this.pnl_Sample_UI.Controls.Add(this.Lbl_CR20Sample_UI_1_Wrng);
            this.pnl_Sample_UI.Controls.Add(this.Lbl_CR20Sample_UI_2_Wrng);
            this.pnl_Sample_UI.Controls.Add(this.Lbl_CR20Sample_UI_3_Wrng);
            this.pnl_Sample_UI.Controls.Add(this.Lbl_CR20Sample_UI_4_Wrng);
            this.pnl_Sample_UI.Controls.Add(this.Lbl_CR20Sample_UI_5_Wrng);
            this.pnl_Sample_UI.Controls.Add(this.Lbl_CR20Sample_UI_1_Title);
            this.pnl_Sample_UI.Controls.Add(this.Lbl_CR20Sample_UI_2_Title);
            this.pnl_Sample_UI.Controls.Add(this.Lbl_CR20Sample_UI_3_Title);
            this.pnl_Sample_UI.Controls.Add(this.Lbl_CR20Sample_UI_4_Title);
            this.pnl_Sample_UI.Controls.Add(this.Lbl_CR20Sample_UI_5_Title);
            this.pnl_Sample_UI.Controls.Add(this.Lbl_CR20Sample_UI_1);
            this.pnl_Sample_UI.Controls.Add(this.Lbl_CR20Sample_UI_2);
            this.pnl_Sample_UI.Controls.Add(this.Lbl_CR20Sample_UI_3);
            this.pnl_Sample_UI.Controls.Add(this.Lbl_CR20Sample_UI_4);
            this.pnl_Sample_UI.Controls.Add(this.Lbl_CR20Sample_UI_5);
            this.pnl_Sample_UI.Location = new System.Drawing.Point(0, 0);
            this.pnl_Sample_UI.Name = "pnl_Sample_UI";
            this.pnl_Sample_UI.Size = new System.Drawing.Size(160, 258);
            this.pnl_Sample_UI.TabIndex = 0;
            this.pnl_Sample_UI.Visible = false;
            // 
            // Lbl_CR20Sample_UI
            // 
            this.Lbl_CR20Sample_UI.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.Lbl_CR20Sample_UI.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_CR20Sample_UI.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.Lbl_CR20Sample_UI.Location = new System.Drawing.Point(0, 0);
            this.Lbl_CR20Sample_UI.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_CR20Sample_UI.Name = "Lbl_CR20Sample_UI";
            this.Lbl_CR20Sample_UI.Size = new System.Drawing.Size(160, 36);
            this.Lbl_CR20Sample_UI.TabIndex = 0;
            this.Lbl_CR20Sample_UI.Text = "User Index";
            this.Lbl_CR20Sample_UI.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lbl_CR20Sample_UI_1_Wrng
            // 
            this.Lbl_CR20Sample_UI_1_Wrng.BackColor = System.Drawing.Color.White;
            this.Lbl_CR20Sample_UI_1_Wrng.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_CR20Sample_UI_1_Wrng.Location = new System.Drawing.Point(0, 37);
            this.Lbl_CR20Sample_UI_1_Wrng.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_CR20Sample_UI_1_Wrng.Name = "Lbl_CR20Sample_UI_1_Wrng";
            this.Lbl_CR20Sample_UI_1_Wrng.Size = new System.Drawing.Size(20, 20);
            this.Lbl_CR20Sample_UI_1_Wrng.TabIndex = 1;
            // 
            // Lbl_CR20Sample_UI_2_Wrng
            // 
            this.Lbl_CR20Sample_UI_2_Wrng.BackColor = System.Drawing.Color.White;
            this.Lbl_CR20Sample_UI_2_Wrng.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_CR20Sample_UI_2_Wrng.Location = new System.Drawing.Point(0, 111);
            this.Lbl_CR20Sample_UI_2_Wrng.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_CR20Sample_UI_2_Wrng.Name = "Lbl_CR20Sample_UI_2_Wrng";
            this.Lbl_CR20Sample_UI_2_Wrng.Size = new System.Drawing.Size(20, 20);
            this.Lbl_CR20Sample_UI_2_Wrng.TabIndex = 2;
            // 
            // Lbl_CR20Sample_UI_3_Wrng
            // 
            this.Lbl_CR20Sample_UI_3_Wrng.BackColor = System.Drawing.Color.White;
            this.Lbl_CR20Sample_UI_3_Wrng.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_CR20Sample_UI_3_Wrng.Location = new System.Drawing.Point(0, 185);
            this.Lbl_CR20Sample_UI_3_Wrng.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_CR20Sample_UI_3_Wrng.Name = "Lbl_CR20Sample_UI_3_Wrng";
            this.Lbl_CR20Sample_UI_3_Wrng.Size = new System.Drawing.Size(20, 20);
            this.Lbl_CR20Sample_UI_3_Wrng.TabIndex = 3;
            // 
            // Lbl_CR20Sample_UI_4_Wrng
            // 
            this.Lbl_CR20Sample_UI_4_Wrng.BackColor = System.Drawing.Color.White;
            this.Lbl_CR20Sample_UI_4_Wrng.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_CR20Sample_UI_4_Wrng.Location = new System.Drawing.Point(0, 185);
            this.Lbl_CR20Sample_UI_4_Wrng.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_CR20Sample_UI_4_Wrng.Name = "Lbl_CR20Sample_UI_4_Wrng";
            this.Lbl_CR20Sample_UI_4_Wrng.Size = new System.Drawing.Size(20, 20);
            this.Lbl_CR20Sample_UI_4_Wrng.TabIndex = 4;
            // 
            // Lbl_CR20Sample_UI_5_Wrng
            // 
            this.Lbl_CR20Sample_UI_5_Wrng.BackColor = System.Drawing.Color.White;
            this.Lbl_CR20Sample_UI_5_Wrng.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_CR20Sample_UI_5_Wrng.Location = new System.Drawing.Point(0, 185);
            this.Lbl_CR20Sample_UI_5_Wrng.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_CR20Sample_UI_5_Wrng.Name = "Lbl_CR20Sample_UI_5_Wrng";
            this.Lbl_CR20Sample_UI_5_Wrng.Size = new System.Drawing.Size(20, 20);
            this.Lbl_CR20Sample_UI_5_Wrng.TabIndex = 5;
            // 
            // Lbl_CR20Sample_UI_1_Title
            // 
            this.Lbl_CR20Sample_UI_1_Title.BackColor = System.Drawing.Color.White;
            this.Lbl_CR20Sample_UI_1_Title.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_CR20Sample_UI_1_Title.Location = new System.Drawing.Point(20, 37);
            this.Lbl_CR20Sample_UI_1_Title.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_CR20Sample_UI_1_Title.Name = "Lbl_CR20Sample_UI_1_Title";
            this.Lbl_CR20Sample_UI_1_Title.Size = new System.Drawing.Size(140, 26);
            this.Lbl_CR20Sample_UI_1_Title.TabIndex = 6;
            this.Lbl_CR20Sample_UI_1_Title.Text = "UI1";
            this.Lbl_CR20Sample_UI_1_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Lbl_CR20Sample_UI_2_Title
            // 
            this.Lbl_CR20Sample_UI_2_Title.BackColor = System.Drawing.Color.White;
            this.Lbl_CR20Sample_UI_2_Title.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_CR20Sample_UI_2_Title.Location = new System.Drawing.Point(20, 111);
            this.Lbl_CR20Sample_UI_2_Title.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_CR20Sample_UI_2_Title.Name = "Lbl_CR20Sample_UI_2_Title";
            this.Lbl_CR20Sample_UI_2_Title.Size = new System.Drawing.Size(140, 26);
            this.Lbl_CR20Sample_UI_2_Title.TabIndex = 7;
            this.Lbl_CR20Sample_UI_2_Title.Text = "UI2";
            this.Lbl_CR20Sample_UI_2_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Lbl_CR20Sample_UI_3_Title
            // 
            this.Lbl_CR20Sample_UI_3_Title.BackColor = System.Drawing.Color.White;
            this.Lbl_CR20Sample_UI_3_Title.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_CR20Sample_UI_3_Title.Location = new System.Drawing.Point(20, 185);
            this.Lbl_CR20Sample_UI_3_Title.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_CR20Sample_UI_3_Title.Name = "Lbl_CR20Sample_UI_3_Title";
            this.Lbl_CR20Sample_UI_3_Title.Size = new System.Drawing.Size(140, 26);
            this.Lbl_CR20Sample_UI_3_Title.TabIndex = 8;
            this.Lbl_CR20Sample_UI_3_Title.Text = "UI3";
            this.Lbl_CR20Sample_UI_3_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Lbl_CR20Sample_UI_4_Title
            // 
            this.Lbl_CR20Sample_UI_4_Title.BackColor = System.Drawing.Color.White;
            this.Lbl_CR20Sample_UI_4_Title.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_CR20Sample_UI_4_Title.Location = new System.Drawing.Point(20, 185);
            this.Lbl_CR20Sample_UI_4_Title.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_CR20Sample_UI_4_Title.Name = "Lbl_CR20Sample_UI_4_Title";
            this.Lbl_CR20Sample_UI_4_Title.Size = new System.Drawing.Size(140, 26);
            this.Lbl_CR20Sample_UI_4_Title.TabIndex = 9;
            this.Lbl_CR20Sample_UI_4_Title.Text = "UI4";
            this.Lbl_CR20Sample_UI_4_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Lbl_CR20Sample_UI_5_Title
            // 
            this.Lbl_CR20Sample_UI_5_Title.BackColor = System.Drawing.Color.White;
            this.Lbl_CR20Sample_UI_5_Title.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_CR20Sample_UI_5_Title.Location = new System.Drawing.Point(20, 185);
            this.Lbl_CR20Sample_UI_5_Title.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_CR20Sample_UI_5_Title.Name = "Lbl_CR20Sample_UI_5_Title";
            this.Lbl_CR20Sample_UI_5_Title.Size = new System.Drawing.Size(140, 26);
            this.Lbl_CR20Sample_UI_5_Title.TabIndex = 10;
            this.Lbl_CR20Sample_UI_5_Title.Text = "UI5";
            this.Lbl_CR20Sample_UI_5_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Lbl_CR20Sample_UI_1
            // 
            this.Lbl_CR20Sample_UI_1.BackColor = System.Drawing.Color.White;
            this.Lbl_CR20Sample_UI_1.Font = new System.Drawing.Font("メイリオ", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_CR20Sample_UI_1.ForeColor = System.Drawing.Color.Black;
            this.Lbl_CR20Sample_UI_1.Location = new System.Drawing.Point(0, 37);
            this.Lbl_CR20Sample_UI_1.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_CR20Sample_UI_1.Name = "Lbl_CR20Sample_UI_1";
            this.Lbl_CR20Sample_UI_1.Size = new System.Drawing.Size(160, 73);
            this.Lbl_CR20Sample_UI_1.TabIndex = 11;
            this.Lbl_CR20Sample_UI_1.Text = "";
            this.Lbl_CR20Sample_UI_1.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // Lbl_CR20Sample_UI_2
            // 
            this.Lbl_CR20Sample_UI_2.BackColor = System.Drawing.Color.White;
            this.Lbl_CR20Sample_UI_2.Font = new System.Drawing.Font("メイリオ", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_CR20Sample_UI_2.ForeColor = System.Drawing.Color.Black;
            this.Lbl_CR20Sample_UI_2.Location = new System.Drawing.Point(0, 111);
            this.Lbl_CR20Sample_UI_2.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_CR20Sample_UI_2.Name = "Lbl_CR20Sample_UI_2";
            this.Lbl_CR20Sample_UI_2.Size = new System.Drawing.Size(160, 73);
            this.Lbl_CR20Sample_UI_2.TabIndex = 12;
            this.Lbl_CR20Sample_UI_2.Text = "";
            this.Lbl_CR20Sample_UI_2.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // Lbl_CR20Sample_UI_3
            // 
            this.Lbl_CR20Sample_UI_3.BackColor = System.Drawing.Color.White;
            this.Lbl_CR20Sample_UI_3.Font = new System.Drawing.Font("メイリオ", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_CR20Sample_UI_3.ForeColor = System.Drawing.Color.Black;
            this.Lbl_CR20Sample_UI_3.Location = new System.Drawing.Point(0, 185);
            this.Lbl_CR20Sample_UI_3.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_CR20Sample_UI_3.Name = "Lbl_CR20Sample_UI_3";
            this.Lbl_CR20Sample_UI_3.Size = new System.Drawing.Size(160, 73);
            this.Lbl_CR20Sample_UI_3.TabIndex = 13;
            this.Lbl_CR20Sample_UI_3.Text = "";
            this.Lbl_CR20Sample_UI_3.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // Lbl_CR20Sample_UI_4
            // 
            this.Lbl_CR20Sample_UI_4.BackColor = System.Drawing.Color.White;
            this.Lbl_CR20Sample_UI_4.Font = new System.Drawing.Font("メイリオ", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_CR20Sample_UI_4.ForeColor = System.Drawing.Color.Black;
            this.Lbl_CR20Sample_UI_4.Location = new System.Drawing.Point(0, 185);
            this.Lbl_CR20Sample_UI_4.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_CR20Sample_UI_4.Name = "Lbl_CR20Sample_UI_4";
            this.Lbl_CR20Sample_UI_4.Size = new System.Drawing.Size(160, 73);
            this.Lbl_CR20Sample_UI_4.TabIndex = 14;
            this.Lbl_CR20Sample_UI_4.Text = "";
            this.Lbl_CR20Sample_UI_4.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // Lbl_CR20Sample_UI_5
            // 
            this.Lbl_CR20Sample_UI_5.BackColor = System.Drawing.Color.White;
            this.Lbl_CR20Sample_UI_5.Font = new System.Drawing.Font("メイリオ", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_CR20Sample_UI_5.ForeColor = System.Drawing.Color.Black;
            this.Lbl_CR20Sample_UI_5.Location = new System.Drawing.Point(0, 185);
            this.Lbl_CR20Sample_UI_5.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_CR20Sample_UI_5.Name = "Lbl_CR20Sample_UI_5";
            this.Lbl_CR20Sample_UI_5.Size = new System.Drawing.Size(160, 73);
            this.Lbl_CR20Sample_UI_5.TabIndex = 15;
            this.Lbl_CR20Sample_UI_5.Text = "";
            this.Lbl_CR20Sample_UI_5.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // pnl_Mes_CCS
            // 
            this.pnl_Mes_CCS.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.pnl_Mes_CCS.Controls.Add(this.Lbl_CR20Sample_CCS_BEST_Wrng);
            this.pnl_Mes_CCS.Controls.Add(this.Lbl_CR20Sample_CCS_BEST_NearInfo);
            this.pnl_Mes_CCS.Controls.Add(this.Lbl_CR20Sample_CCS_BEST_Title);
            this.pnl_Mes_CCS.Controls.Add(this.Lbl_CR20Sample_CCS_BEST);
            this.pnl_Mes_CCS.Controls.Add(this.Lbl_CR20Sample_CCS_SECOND_Wrng);
            this.pnl_Mes_CCS.Controls.Add(this.Lbl_CR20Sample_CCS_SECOND_NearInfo);
            this.pnl_Mes_CCS.Controls.Add(this.Lbl_CR20Sample_CCS_SECOND_Title);
            this.pnl_Mes_CCS.Controls.Add(this.Lbl_CR20Sample_CCS_SECOND);
            this.pnl_Mes_CCS.Location = new System.Drawing.Point(0, 0);
            this.pnl_Mes_CCS.Name = "pnl_Mes_CCS";
            this.pnl_Mes_CCS.Size = new System.Drawing.Size(270, 262);
            this.pnl_Mes_CCS.TabIndex = 1;
            this.pnl_Mes_CCS.Visible = false;
            // 
            // Lbl_CR20Sample_CCS_BEST_Wrng
            // 
            this.Lbl_CR20Sample_CCS_BEST_Wrng.BackColor = System.Drawing.Color.White;
            this.Lbl_CR20Sample_CCS_BEST_Wrng.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_CR20Sample_CCS_BEST_Wrng.Location = new System.Drawing.Point(0, 70);
            this.Lbl_CR20Sample_CCS_BEST_Wrng.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_CR20Sample_CCS_BEST_Wrng.Name = "Lbl_CR20Sample_CCS_BEST_Wrng";
            this.Lbl_CR20Sample_CCS_BEST_Wrng.Size = new System.Drawing.Size(20, 20);
            this.Lbl_CR20Sample_CCS_BEST_Wrng.TabIndex = 0;
            // 
            // Lbl_CR20Sample_CCS_BEST_NearInfo
            // 
            this.Lbl_CR20Sample_CCS_BEST_NearInfo.BackColor = System.Drawing.Color.White;
            this.Lbl_CR20Sample_CCS_BEST_NearInfo.Font = new System.Drawing.Font("メイリオ", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_CR20Sample_CCS_BEST_NearInfo.Location = new System.Drawing.Point(224, 60);
            this.Lbl_CR20Sample_CCS_BEST_NearInfo.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_CR20Sample_CCS_BEST_NearInfo.Name = "Lbl_CR20Sample_CCS_BEST_NearInfo";
            this.Lbl_CR20Sample_CCS_BEST_NearInfo.Size = new System.Drawing.Size(46, 46);
            this.Lbl_CR20Sample_CCS_BEST_NearInfo.TabIndex = 1;
            this.Lbl_CR20Sample_CCS_BEST_NearInfo.Text = "";
            this.Lbl_CR20Sample_CCS_BEST_NearInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lbl_CR20Sample_CCS_BEST_Title
            // 
            this.Lbl_CR20Sample_CCS_BEST_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.Lbl_CR20Sample_CCS_BEST_Title.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_CR20Sample_CCS_BEST_Title.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.Lbl_CR20Sample_CCS_BEST_Title.Location = new System.Drawing.Point(0, 0);
            this.Lbl_CR20Sample_CCS_BEST_Title.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_CR20Sample_CCS_BEST_Title.Name = "Lbl_CR20Sample_CCS_BEST_Title";
            this.Lbl_CR20Sample_CCS_BEST_Title.Size = new System.Drawing.Size(270, 36);
            this.Lbl_CR20Sample_CCS_BEST_Title.TabIndex = 2;
            this.Lbl_CR20Sample_CCS_BEST_Title.Text = "Best Match";
            this.Lbl_CR20Sample_CCS_BEST_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lbl_CR20Sample_CCS_BEST
            // 
            this.Lbl_CR20Sample_CCS_BEST.BackColor = System.Drawing.Color.White;
            this.Lbl_CR20Sample_CCS_BEST.Font = new System.Drawing.Font("メイリオ", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_CR20Sample_CCS_BEST.ForeColor = System.Drawing.Color.Black;
            this.Lbl_CR20Sample_CCS_BEST.Location = new System.Drawing.Point(0, 40);
            this.Lbl_CR20Sample_CCS_BEST.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_CR20Sample_CCS_BEST.Name = "Lbl_CR20Sample_CCS_BEST";
            this.Lbl_CR20Sample_CCS_BEST.Size = new System.Drawing.Size(270, 87);
            this.Lbl_CR20Sample_CCS_BEST.TabIndex = 3;
            this.Lbl_CR20Sample_CCS_BEST.Text = "";
            this.Lbl_CR20Sample_CCS_BEST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_CR20Sample_CCS_SECOND_Wrng
            // 
            this.Lbl_CR20Sample_CCS_SECOND_Wrng.BackColor = System.Drawing.Color.White;
            this.Lbl_CR20Sample_CCS_SECOND_Wrng.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_CR20Sample_CCS_SECOND_Wrng.Location = new System.Drawing.Point(0, 201);
            this.Lbl_CR20Sample_CCS_SECOND_Wrng.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_CR20Sample_CCS_SECOND_Wrng.Name = "Lbl_CR20Sample_CCS_SECOND_Wrng";
            this.Lbl_CR20Sample_CCS_SECOND_Wrng.Size = new System.Drawing.Size(20, 20);
            this.Lbl_CR20Sample_CCS_SECOND_Wrng.TabIndex = 4;
            // 
            // Lbl_CR20Sample_CCS_SECOND_NearInfo
            // 
            this.Lbl_CR20Sample_CCS_SECOND_NearInfo.BackColor = System.Drawing.Color.White;
            this.Lbl_CR20Sample_CCS_SECOND_NearInfo.Font = new System.Drawing.Font("メイリオ", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_CR20Sample_CCS_SECOND_NearInfo.Location = new System.Drawing.Point(224, 191);
            this.Lbl_CR20Sample_CCS_SECOND_NearInfo.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_CR20Sample_CCS_SECOND_NearInfo.Name = "Lbl_CR20Sample_CCS_SECOND_NearInfo";
            this.Lbl_CR20Sample_CCS_SECOND_NearInfo.Size = new System.Drawing.Size(46, 46);
            this.Lbl_CR20Sample_CCS_SECOND_NearInfo.TabIndex = 5;
            this.Lbl_CR20Sample_CCS_SECOND_NearInfo.Text = "";
            this.Lbl_CR20Sample_CCS_SECOND_NearInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lbl_CR20Sample_CCS_SECOND_Title
            // 
            this.Lbl_CR20Sample_CCS_SECOND_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.Lbl_CR20Sample_CCS_SECOND_Title.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_CR20Sample_CCS_SECOND_Title.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.Lbl_CR20Sample_CCS_SECOND_Title.Location = new System.Drawing.Point(0, 131);
            this.Lbl_CR20Sample_CCS_SECOND_Title.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_CR20Sample_CCS_SECOND_Title.Name = "Lbl_CR20Sample_CCS_SECOND_Title";
            this.Lbl_CR20Sample_CCS_SECOND_Title.Size = new System.Drawing.Size(270, 36);
            this.Lbl_CR20Sample_CCS_SECOND_Title.TabIndex = 6;
            this.Lbl_CR20Sample_CCS_SECOND_Title.Text = "2nd Match";
            this.Lbl_CR20Sample_CCS_SECOND_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lbl_CR20Sample_CCS_SECOND
            // 
            this.Lbl_CR20Sample_CCS_SECOND.BackColor = System.Drawing.Color.White;
            this.Lbl_CR20Sample_CCS_SECOND.Font = new System.Drawing.Font("メイリオ", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_CR20Sample_CCS_SECOND.ForeColor = System.Drawing.Color.Black;
            this.Lbl_CR20Sample_CCS_SECOND.Location = new System.Drawing.Point(0, 171);
            this.Lbl_CR20Sample_CCS_SECOND.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_CR20Sample_CCS_SECOND.Name = "Lbl_CR20Sample_CCS_SECOND";
            this.Lbl_CR20Sample_CCS_SECOND.Size = new System.Drawing.Size(270, 87);
            this.Lbl_CR20Sample_CCS_SECOND.TabIndex = 7;
            this.Lbl_CR20Sample_CCS_SECOND.Text = "";
            this.Lbl_CR20Sample_CCS_SECOND.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_Mes_Separator
            // 
            this.lbl_Mes_Separator.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(190)))), ((int)(((byte)(190)))));
            this.lbl_Mes_Separator.Location = new System.Drawing.Point(0, 0);
            this.lbl_Mes_Separator.Name = "lbl_Mes_Separator";
            this.lbl_Mes_Separator.Size = new System.Drawing.Size(2, 258);
            this.lbl_Mes_Separator.TabIndex = 2;
            this.lbl_Mes_Separator.Visible = false;
            // 
            // Lbl_CR20Sample_Lab_L_Title
            // 
            this.Lbl_CR20Sample_Lab_L_Title.BackColor = System.Drawing.Color.White;
            this.Lbl_CR20Sample_Lab_L_Title.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_CR20Sample_Lab_L_Title.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_CR20Sample_Lab_L_Title.Location = new System.Drawing.Point(0, 41);
            this.Lbl_CR20Sample_Lab_L_Title.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_CR20Sample_Lab_L_Title.Name = "Lbl_CR20Sample_Lab_L_Title";
            this.Lbl_CR20Sample_Lab_L_Title.Size = new System.Drawing.Size(60, 26);
            this.Lbl_CR20Sample_Lab_L_Title.TabIndex = 3;
            this.Lbl_CR20Sample_Lab_L_Title.Text = "L*";
            this.Lbl_CR20Sample_Lab_L_Title.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_CR20Sample_Lab_a_Title
            // 
            this.Lbl_CR20Sample_Lab_a_Title.BackColor = System.Drawing.Color.White;
            this.Lbl_CR20Sample_Lab_a_Title.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_CR20Sample_Lab_a_Title.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_CR20Sample_Lab_a_Title.Location = new System.Drawing.Point(0, 115);
            this.Lbl_CR20Sample_Lab_a_Title.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_CR20Sample_Lab_a_Title.Name = "Lbl_CR20Sample_Lab_a_Title";
            this.Lbl_CR20Sample_Lab_a_Title.Size = new System.Drawing.Size(60, 26);
            this.Lbl_CR20Sample_Lab_a_Title.TabIndex = 4;
            this.Lbl_CR20Sample_Lab_a_Title.Text = "a*";
            this.Lbl_CR20Sample_Lab_a_Title.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_CR20Sample_Lab_b_Title
            // 
            this.Lbl_CR20Sample_Lab_b_Title.BackColor = System.Drawing.Color.White;
            this.Lbl_CR20Sample_Lab_b_Title.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_CR20Sample_Lab_b_Title.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_CR20Sample_Lab_b_Title.Location = new System.Drawing.Point(0, 189);
            this.Lbl_CR20Sample_Lab_b_Title.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_CR20Sample_Lab_b_Title.Name = "Lbl_CR20Sample_Lab_b_Title";
            this.Lbl_CR20Sample_Lab_b_Title.Size = new System.Drawing.Size(60, 26);
            this.Lbl_CR20Sample_Lab_b_Title.TabIndex = 5;
            this.Lbl_CR20Sample_Lab_b_Title.Text = "b*";
            this.Lbl_CR20Sample_Lab_b_Title.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_CR20Sample_LCh_L_Title
            // 
            this.Lbl_CR20Sample_LCh_L_Title.BackColor = System.Drawing.Color.White;
            this.Lbl_CR20Sample_LCh_L_Title.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_CR20Sample_LCh_L_Title.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_CR20Sample_LCh_L_Title.Location = new System.Drawing.Point(164, 41);
            this.Lbl_CR20Sample_LCh_L_Title.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_CR20Sample_LCh_L_Title.Name = "Lbl_CR20Sample_LCh_L_Title";
            this.Lbl_CR20Sample_LCh_L_Title.Size = new System.Drawing.Size(60, 26);
            this.Lbl_CR20Sample_LCh_L_Title.TabIndex = 6;
            this.Lbl_CR20Sample_LCh_L_Title.Text = "L*";
            this.Lbl_CR20Sample_LCh_L_Title.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_CR20Sample_LCh_C_Title
            // 
            this.Lbl_CR20Sample_LCh_C_Title.BackColor = System.Drawing.Color.White;
            this.Lbl_CR20Sample_LCh_C_Title.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_CR20Sample_LCh_C_Title.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_CR20Sample_LCh_C_Title.Location = new System.Drawing.Point(164, 115);
            this.Lbl_CR20Sample_LCh_C_Title.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_CR20Sample_LCh_C_Title.Name = "Lbl_CR20Sample_LCh_C_Title";
            this.Lbl_CR20Sample_LCh_C_Title.Size = new System.Drawing.Size(60, 26);
            this.Lbl_CR20Sample_LCh_C_Title.TabIndex = 7;
            this.Lbl_CR20Sample_LCh_C_Title.Text = "C*";
            this.Lbl_CR20Sample_LCh_C_Title.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_CR20Sample_LCh_h_Title
            // 
            this.Lbl_CR20Sample_LCh_h_Title.BackColor = System.Drawing.Color.White;
            this.Lbl_CR20Sample_LCh_h_Title.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_CR20Sample_LCh_h_Title.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_CR20Sample_LCh_h_Title.Location = new System.Drawing.Point(164, 189);
            this.Lbl_CR20Sample_LCh_h_Title.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_CR20Sample_LCh_h_Title.Name = "Lbl_CR20Sample_LCh_h_Title";
            this.Lbl_CR20Sample_LCh_h_Title.Size = new System.Drawing.Size(60, 26);
            this.Lbl_CR20Sample_LCh_h_Title.TabIndex = 8;
            this.Lbl_CR20Sample_LCh_h_Title.Text = "h";
            this.Lbl_CR20Sample_LCh_h_Title.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_CR20Sample_Yxy_Y_Title
            // 
            this.Lbl_CR20Sample_Yxy_Y_Title.BackColor = System.Drawing.Color.White;
            this.Lbl_CR20Sample_Yxy_Y_Title.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_CR20Sample_Yxy_Y_Title.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_CR20Sample_Yxy_Y_Title.Location = new System.Drawing.Point(328, 41);
            this.Lbl_CR20Sample_Yxy_Y_Title.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_CR20Sample_Yxy_Y_Title.Name = "Lbl_CR20Sample_Yxy_Y_Title";
            this.Lbl_CR20Sample_Yxy_Y_Title.Size = new System.Drawing.Size(60, 26);
            this.Lbl_CR20Sample_Yxy_Y_Title.TabIndex = 9;
            this.Lbl_CR20Sample_Yxy_Y_Title.Text = "Y";
            this.Lbl_CR20Sample_Yxy_Y_Title.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_CR20Sample_Yxy_x_Title
            // 
            this.Lbl_CR20Sample_Yxy_x_Title.BackColor = System.Drawing.Color.White;
            this.Lbl_CR20Sample_Yxy_x_Title.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_CR20Sample_Yxy_x_Title.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_CR20Sample_Yxy_x_Title.Location = new System.Drawing.Point(328, 115);
            this.Lbl_CR20Sample_Yxy_x_Title.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_CR20Sample_Yxy_x_Title.Name = "Lbl_CR20Sample_Yxy_x_Title";
            this.Lbl_CR20Sample_Yxy_x_Title.Size = new System.Drawing.Size(60, 26);
            this.Lbl_CR20Sample_Yxy_x_Title.TabIndex = 10;
            this.Lbl_CR20Sample_Yxy_x_Title.Text = "x";
            this.Lbl_CR20Sample_Yxy_x_Title.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_CR20Sample_Yxy_y__Title
            // 
            this.Lbl_CR20Sample_Yxy_y__Title.BackColor = System.Drawing.Color.White;
            this.Lbl_CR20Sample_Yxy_y__Title.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_CR20Sample_Yxy_y__Title.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_CR20Sample_Yxy_y__Title.Location = new System.Drawing.Point(328, 189);
            this.Lbl_CR20Sample_Yxy_y__Title.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_CR20Sample_Yxy_y__Title.Name = "Lbl_CR20Sample_Yxy_y__Title";
            this.Lbl_CR20Sample_Yxy_y__Title.Size = new System.Drawing.Size(60, 26);
            this.Lbl_CR20Sample_Yxy_y__Title.TabIndex = 11;
            this.Lbl_CR20Sample_Yxy_y__Title.Text = "y";
            this.Lbl_CR20Sample_Yxy_y__Title.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_CR20Sample_XYZ_X_Title
            // 
            this.Lbl_CR20Sample_XYZ_X_Title.BackColor = System.Drawing.Color.White;
            this.Lbl_CR20Sample_XYZ_X_Title.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_CR20Sample_XYZ_X_Title.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_CR20Sample_XYZ_X_Title.Location = new System.Drawing.Point(492, 41);
            this.Lbl_CR20Sample_XYZ_X_Title.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_CR20Sample_XYZ_X_Title.Name = "Lbl_CR20Sample_XYZ_X_Title";
            this.Lbl_CR20Sample_XYZ_X_Title.Size = new System.Drawing.Size(60, 26);
            this.Lbl_CR20Sample_XYZ_X_Title.TabIndex = 12;
            this.Lbl_CR20Sample_XYZ_X_Title.Text = "X";
            this.Lbl_CR20Sample_XYZ_X_Title.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_CR20Sample_XYZ_Y_Title
            // 
            this.Lbl_CR20Sample_XYZ_Y_Title.BackColor = System.Drawing.Color.White;
            this.Lbl_CR20Sample_XYZ_Y_Title.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_CR20Sample_XYZ_Y_Title.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_CR20Sample_XYZ_Y_Title.Location = new System.Drawing.Point(492, 115);
            this.Lbl_CR20Sample_XYZ_Y_Title.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_CR20Sample_XYZ_Y_Title.Name = "Lbl_CR20Sample_XYZ_Y_Title";
            this.Lbl_CR20Sample_XYZ_Y_Title.Size = new System.Drawing.Size(60, 26);
            this.Lbl_CR20Sample_XYZ_Y_Title.TabIndex = 13;
            this.Lbl_CR20Sample_XYZ_Y_Title.Text = "Y";
            this.Lbl_CR20Sample_XYZ_Y_Title.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_CR20Sample_XYZ_Z_Title
            // 
            this.Lbl_CR20Sample_XYZ_Z_Title.BackColor = System.Drawing.Color.White;
            this.Lbl_CR20Sample_XYZ_Z_Title.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_CR20Sample_XYZ_Z_Title.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_CR20Sample_XYZ_Z_Title.Location = new System.Drawing.Point(492, 189);
            this.Lbl_CR20Sample_XYZ_Z_Title.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_CR20Sample_XYZ_Z_Title.Name = "Lbl_CR20Sample_XYZ_Z_Title";
            this.Lbl_CR20Sample_XYZ_Z_Title.Size = new System.Drawing.Size(60, 26);
            this.Lbl_CR20Sample_XYZ_Z_Title.TabIndex = 14;
            this.Lbl_CR20Sample_XYZ_Z_Title.Text = "Z";
            this.Lbl_CR20Sample_XYZ_Z_Title.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_CR20Sample_HVC_H_Title
            // 
            this.Lbl_CR20Sample_HVC_H_Title.BackColor = System.Drawing.Color.White;
            this.Lbl_CR20Sample_HVC_H_Title.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_CR20Sample_HVC_H_Title.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_CR20Sample_HVC_H_Title.Location = new System.Drawing.Point(656, 41);
            this.Lbl_CR20Sample_HVC_H_Title.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_CR20Sample_HVC_H_Title.Name = "Lbl_CR20Sample_HVC_H_Title";
            this.Lbl_CR20Sample_HVC_H_Title.Size = new System.Drawing.Size(60, 26);
            this.Lbl_CR20Sample_HVC_H_Title.TabIndex = 15;
            this.Lbl_CR20Sample_HVC_H_Title.Text = "H";
            this.Lbl_CR20Sample_HVC_H_Title.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_CR20Sample_HVC_V_Title
            // 
            this.Lbl_CR20Sample_HVC_V_Title.BackColor = System.Drawing.Color.White;
            this.Lbl_CR20Sample_HVC_V_Title.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_CR20Sample_HVC_V_Title.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_CR20Sample_HVC_V_Title.Location = new System.Drawing.Point(656, 115);
            this.Lbl_CR20Sample_HVC_V_Title.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_CR20Sample_HVC_V_Title.Name = "Lbl_CR20Sample_HVC_V_Title";
            this.Lbl_CR20Sample_HVC_V_Title.Size = new System.Drawing.Size(60, 26);
            this.Lbl_CR20Sample_HVC_V_Title.TabIndex = 16;
            this.Lbl_CR20Sample_HVC_V_Title.Text = "V";
            this.Lbl_CR20Sample_HVC_V_Title.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_CR20Sample_HVC_C_Title
            // 
            this.Lbl_CR20Sample_HVC_C_Title.BackColor = System.Drawing.Color.White;
            this.Lbl_CR20Sample_HVC_C_Title.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_CR20Sample_HVC_C_Title.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_CR20Sample_HVC_C_Title.Location = new System.Drawing.Point(656, 189);
            this.Lbl_CR20Sample_HVC_C_Title.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_CR20Sample_HVC_C_Title.Name = "Lbl_CR20Sample_HVC_C_Title";
            this.Lbl_CR20Sample_HVC_C_Title.Size = new System.Drawing.Size(60, 26);
            this.Lbl_CR20Sample_HVC_C_Title.TabIndex = 17;
            this.Lbl_CR20Sample_HVC_C_Title.Text = "C";
            this.Lbl_CR20Sample_HVC_C_Title.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_CR20Sample_WTY_W_Title
            // 
            this.Lbl_CR20Sample_WTY_W_Title.BackColor = System.Drawing.Color.White;
            this.Lbl_CR20Sample_WTY_W_Title.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_CR20Sample_WTY_W_Title.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_CR20Sample_WTY_W_Title.Location = new System.Drawing.Point(820, 41);
            this.Lbl_CR20Sample_WTY_W_Title.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_CR20Sample_WTY_W_Title.Name = "Lbl_CR20Sample_WTY_W_Title";
            this.Lbl_CR20Sample_WTY_W_Title.Size = new System.Drawing.Size(60, 26);
            this.Lbl_CR20Sample_WTY_W_Title.TabIndex = 18;
            this.Lbl_CR20Sample_WTY_W_Title.Text = "WI";
            this.Lbl_CR20Sample_WTY_W_Title.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_CR20Sample_WTY_T_Title
            // 
            this.Lbl_CR20Sample_WTY_T_Title.BackColor = System.Drawing.Color.White;
            this.Lbl_CR20Sample_WTY_T_Title.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_CR20Sample_WTY_T_Title.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_CR20Sample_WTY_T_Title.Location = new System.Drawing.Point(820, 115);
            this.Lbl_CR20Sample_WTY_T_Title.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_CR20Sample_WTY_T_Title.Name = "Lbl_CR20Sample_WTY_T_Title";
            this.Lbl_CR20Sample_WTY_T_Title.Size = new System.Drawing.Size(60, 26);
            this.Lbl_CR20Sample_WTY_T_Title.TabIndex = 19;
            this.Lbl_CR20Sample_WTY_T_Title.Text = "Tint";
            this.Lbl_CR20Sample_WTY_T_Title.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_CR20Sample_WTY_Y_Title
            // 
            this.Lbl_CR20Sample_WTY_Y_Title.BackColor = System.Drawing.Color.White;
            this.Lbl_CR20Sample_WTY_Y_Title.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_CR20Sample_WTY_Y_Title.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_CR20Sample_WTY_Y_Title.Location = new System.Drawing.Point(820, 189);
            this.Lbl_CR20Sample_WTY_Y_Title.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_CR20Sample_WTY_Y_Title.Name = "Lbl_CR20Sample_WTY_Y_Title";
            this.Lbl_CR20Sample_WTY_Y_Title.Size = new System.Drawing.Size(60, 26);
            this.Lbl_CR20Sample_WTY_Y_Title.TabIndex = 20;
            this.Lbl_CR20Sample_WTY_Y_Title.Text = "YI";
            this.Lbl_CR20Sample_WTY_Y_Title.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_CR20Sample_Lab
            // 
            this.Lbl_CR20Sample_Lab.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.Lbl_CR20Sample_Lab.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_CR20Sample_Lab.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.Lbl_CR20Sample_Lab.Location = new System.Drawing.Point(0, 0);
            this.Lbl_CR20Sample_Lab.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_CR20Sample_Lab.Name = "Lbl_CR20Sample_Lab";
            this.Lbl_CR20Sample_Lab.Size = new System.Drawing.Size(160, 36);
            this.Lbl_CR20Sample_Lab.TabIndex = 21;
            this.Lbl_CR20Sample_Lab.Text = "L*a*b*";
            this.Lbl_CR20Sample_Lab.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lbl_CR20Sample_LCh
            // 
            this.Lbl_CR20Sample_LCh.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.Lbl_CR20Sample_LCh.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_CR20Sample_LCh.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.Lbl_CR20Sample_LCh.Location = new System.Drawing.Point(164, 0);
            this.Lbl_CR20Sample_LCh.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_CR20Sample_LCh.Name = "Lbl_CR20Sample_LCh";
            this.Lbl_CR20Sample_LCh.Size = new System.Drawing.Size(160, 36);
            this.Lbl_CR20Sample_LCh.TabIndex = 22;
            this.Lbl_CR20Sample_LCh.Text = "L*C*h";
            this.Lbl_CR20Sample_LCh.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lbl_CR20Sample_Yxy
            // 
            this.Lbl_CR20Sample_Yxy.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.Lbl_CR20Sample_Yxy.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_CR20Sample_Yxy.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.Lbl_CR20Sample_Yxy.Location = new System.Drawing.Point(328, 0);
            this.Lbl_CR20Sample_Yxy.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_CR20Sample_Yxy.Name = "Lbl_CR20Sample_Yxy";
            this.Lbl_CR20Sample_Yxy.Size = new System.Drawing.Size(160, 36);
            this.Lbl_CR20Sample_Yxy.TabIndex = 23;
            this.Lbl_CR20Sample_Yxy.Text = "Yxy";
            this.Lbl_CR20Sample_Yxy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lbl_CR20Sample_XYZ
            // 
            this.Lbl_CR20Sample_XYZ.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.Lbl_CR20Sample_XYZ.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_CR20Sample_XYZ.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.Lbl_CR20Sample_XYZ.Location = new System.Drawing.Point(492, 0);
            this.Lbl_CR20Sample_XYZ.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_CR20Sample_XYZ.Name = "Lbl_CR20Sample_XYZ";
            this.Lbl_CR20Sample_XYZ.Size = new System.Drawing.Size(160, 36);
            this.Lbl_CR20Sample_XYZ.TabIndex = 24;
            this.Lbl_CR20Sample_XYZ.Text = "XYZ";
            this.Lbl_CR20Sample_XYZ.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lbl_CR20Sample_HVC
            // 
            this.Lbl_CR20Sample_HVC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.Lbl_CR20Sample_HVC.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_CR20Sample_HVC.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.Lbl_CR20Sample_HVC.Location = new System.Drawing.Point(656, 0);
            this.Lbl_CR20Sample_HVC.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_CR20Sample_HVC.Name = "Lbl_CR20Sample_HVC";
            this.Lbl_CR20Sample_HVC.Size = new System.Drawing.Size(160, 36);
            this.Lbl_CR20Sample_HVC.TabIndex = 25;
            this.Lbl_CR20Sample_HVC.Text = "Munsell";
            this.Lbl_CR20Sample_HVC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lbl_CR20Sample_WTY
            // 
            this.Lbl_CR20Sample_WTY.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.Lbl_CR20Sample_WTY.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_CR20Sample_WTY.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.Lbl_CR20Sample_WTY.Location = new System.Drawing.Point(820, 0);
            this.Lbl_CR20Sample_WTY.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_CR20Sample_WTY.Name = "Lbl_CR20Sample_WTY";
            this.Lbl_CR20Sample_WTY.Size = new System.Drawing.Size(160, 36);
            this.Lbl_CR20Sample_WTY.TabIndex = 26;
            this.Lbl_CR20Sample_WTY.Text = "WI/Tint/YI";
            this.Lbl_CR20Sample_WTY.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lbl_CR20Sample_Lab_L
            // 
            this.Lbl_CR20Sample_Lab_L.BackColor = System.Drawing.Color.White;
            this.Lbl_CR20Sample_Lab_L.Font = new System.Drawing.Font("メイリオ", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_CR20Sample_Lab_L.ForeColor = System.Drawing.Color.Black;
            this.Lbl_CR20Sample_Lab_L.Location = new System.Drawing.Point(0, 37);
            this.Lbl_CR20Sample_Lab_L.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_CR20Sample_Lab_L.Name = "Lbl_CR20Sample_Lab_L";
            this.Lbl_CR20Sample_Lab_L.Size = new System.Drawing.Size(160, 73);
            this.Lbl_CR20Sample_Lab_L.TabIndex = 27;
            this.Lbl_CR20Sample_Lab_L.Text = "";
            this.Lbl_CR20Sample_Lab_L.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_CR20Sample_Lab_a
            // 
            this.Lbl_CR20Sample_Lab_a.BackColor = System.Drawing.Color.White;
            this.Lbl_CR20Sample_Lab_a.Font = new System.Drawing.Font("メイリオ", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_CR20Sample_Lab_a.ForeColor = System.Drawing.Color.Black;
            this.Lbl_CR20Sample_Lab_a.Location = new System.Drawing.Point(0, 111);
            this.Lbl_CR20Sample_Lab_a.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_CR20Sample_Lab_a.Name = "Lbl_CR20Sample_Lab_a";
            this.Lbl_CR20Sample_Lab_a.Size = new System.Drawing.Size(160, 73);
            this.Lbl_CR20Sample_Lab_a.TabIndex = 28;
            this.Lbl_CR20Sample_Lab_a.Text = "";
            this.Lbl_CR20Sample_Lab_a.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_CR20Sample_Lab_b
            // 
            this.Lbl_CR20Sample_Lab_b.BackColor = System.Drawing.Color.White;
            this.Lbl_CR20Sample_Lab_b.Font = new System.Drawing.Font("メイリオ", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_CR20Sample_Lab_b.ForeColor = System.Drawing.Color.Black;
            this.Lbl_CR20Sample_Lab_b.Location = new System.Drawing.Point(0, 185);
            this.Lbl_CR20Sample_Lab_b.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_CR20Sample_Lab_b.Name = "Lbl_CR20Sample_Lab_b";
            this.Lbl_CR20Sample_Lab_b.Size = new System.Drawing.Size(160, 73);
            this.Lbl_CR20Sample_Lab_b.TabIndex = 29;
            this.Lbl_CR20Sample_Lab_b.Text = "";
            this.Lbl_CR20Sample_Lab_b.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_CR20Sample_LCh_L
            // 
            this.Lbl_CR20Sample_LCh_L.BackColor = System.Drawing.Color.White;
            this.Lbl_CR20Sample_LCh_L.Font = new System.Drawing.Font("メイリオ", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_CR20Sample_LCh_L.ForeColor = System.Drawing.Color.Black;
            this.Lbl_CR20Sample_LCh_L.Location = new System.Drawing.Point(164, 37);
            this.Lbl_CR20Sample_LCh_L.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_CR20Sample_LCh_L.Name = "Lbl_CR20Sample_LCh_L";
            this.Lbl_CR20Sample_LCh_L.Size = new System.Drawing.Size(160, 73);
            this.Lbl_CR20Sample_LCh_L.TabIndex = 30;
            this.Lbl_CR20Sample_LCh_L.Text = "";
            this.Lbl_CR20Sample_LCh_L.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_CR20Sample_LCh_C
            // 
            this.Lbl_CR20Sample_LCh_C.BackColor = System.Drawing.Color.White;
            this.Lbl_CR20Sample_LCh_C.Font = new System.Drawing.Font("メイリオ", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_CR20Sample_LCh_C.ForeColor = System.Drawing.Color.Black;
            this.Lbl_CR20Sample_LCh_C.Location = new System.Drawing.Point(164, 111);
            this.Lbl_CR20Sample_LCh_C.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_CR20Sample_LCh_C.Name = "Lbl_CR20Sample_LCh_C";
            this.Lbl_CR20Sample_LCh_C.Size = new System.Drawing.Size(160, 73);
            this.Lbl_CR20Sample_LCh_C.TabIndex = 31;
            this.Lbl_CR20Sample_LCh_C.Text = "";
            this.Lbl_CR20Sample_LCh_C.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_CR20Sample_LCh_h
            // 
            this.Lbl_CR20Sample_LCh_h.BackColor = System.Drawing.Color.White;
            this.Lbl_CR20Sample_LCh_h.Font = new System.Drawing.Font("メイリオ", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_CR20Sample_LCh_h.ForeColor = System.Drawing.Color.Black;
            this.Lbl_CR20Sample_LCh_h.Location = new System.Drawing.Point(164, 185);
            this.Lbl_CR20Sample_LCh_h.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_CR20Sample_LCh_h.Name = "Lbl_CR20Sample_LCh_h";
            this.Lbl_CR20Sample_LCh_h.Size = new System.Drawing.Size(160, 73);
            this.Lbl_CR20Sample_LCh_h.TabIndex = 32;
            this.Lbl_CR20Sample_LCh_h.Text = "";
            this.Lbl_CR20Sample_LCh_h.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_CR20Sample_Yxy_Y
            // 
            this.Lbl_CR20Sample_Yxy_Y.BackColor = System.Drawing.Color.White;
            this.Lbl_CR20Sample_Yxy_Y.Font = new System.Drawing.Font("メイリオ", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_CR20Sample_Yxy_Y.ForeColor = System.Drawing.Color.Black;
            this.Lbl_CR20Sample_Yxy_Y.Location = new System.Drawing.Point(328, 37);
            this.Lbl_CR20Sample_Yxy_Y.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_CR20Sample_Yxy_Y.Name = "Lbl_CR20Sample_Yxy_Y";
            this.Lbl_CR20Sample_Yxy_Y.Size = new System.Drawing.Size(160, 73);
            this.Lbl_CR20Sample_Yxy_Y.TabIndex = 33;
            this.Lbl_CR20Sample_Yxy_Y.Text = "";
            this.Lbl_CR20Sample_Yxy_Y.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_CR20Sample_Yxy_x
            // 
            this.Lbl_CR20Sample_Yxy_x.BackColor = System.Drawing.Color.White;
            this.Lbl_CR20Sample_Yxy_x.Font = new System.Drawing.Font("メイリオ", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_CR20Sample_Yxy_x.ForeColor = System.Drawing.Color.Black;
            this.Lbl_CR20Sample_Yxy_x.Location = new System.Drawing.Point(328, 111);
            this.Lbl_CR20Sample_Yxy_x.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_CR20Sample_Yxy_x.Name = "Lbl_CR20Sample_Yxy_x";
            this.Lbl_CR20Sample_Yxy_x.Size = new System.Drawing.Size(160, 73);
            this.Lbl_CR20Sample_Yxy_x.TabIndex = 34;
            this.Lbl_CR20Sample_Yxy_x.Text = "";
            this.Lbl_CR20Sample_Yxy_x.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_CR20Sample_Yxy_y_
            // 
            this.Lbl_CR20Sample_Yxy_y_.BackColor = System.Drawing.Color.White;
            this.Lbl_CR20Sample_Yxy_y_.Font = new System.Drawing.Font("メイリオ", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_CR20Sample_Yxy_y_.ForeColor = System.Drawing.Color.Black;
            this.Lbl_CR20Sample_Yxy_y_.Location = new System.Drawing.Point(328, 185);
            this.Lbl_CR20Sample_Yxy_y_.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_CR20Sample_Yxy_y_.Name = "Lbl_CR20Sample_Yxy_y_";
            this.Lbl_CR20Sample_Yxy_y_.Size = new System.Drawing.Size(160, 73);
            this.Lbl_CR20Sample_Yxy_y_.TabIndex = 35;
            this.Lbl_CR20Sample_Yxy_y_.Text = "";
            this.Lbl_CR20Sample_Yxy_y_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_CR20Sample_XYZ_X
            // 
            this.Lbl_CR20Sample_XYZ_X.BackColor = System.Drawing.Color.White;
            this.Lbl_CR20Sample_XYZ_X.Font = new System.Drawing.Font("メイリオ", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_CR20Sample_XYZ_X.ForeColor = System.Drawing.Color.Black;
            this.Lbl_CR20Sample_XYZ_X.Location = new System.Drawing.Point(492, 37);
            this.Lbl_CR20Sample_XYZ_X.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_CR20Sample_XYZ_X.Name = "Lbl_CR20Sample_XYZ_X";
            this.Lbl_CR20Sample_XYZ_X.Size = new System.Drawing.Size(160, 73);
            this.Lbl_CR20Sample_XYZ_X.TabIndex = 36;
            this.Lbl_CR20Sample_XYZ_X.Text = "";
            this.Lbl_CR20Sample_XYZ_X.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_CR20Sample_XYZ_Y
            // 
            this.Lbl_CR20Sample_XYZ_Y.BackColor = System.Drawing.Color.White;
            this.Lbl_CR20Sample_XYZ_Y.Font = new System.Drawing.Font("メイリオ", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_CR20Sample_XYZ_Y.ForeColor = System.Drawing.Color.Black;
            this.Lbl_CR20Sample_XYZ_Y.Location = new System.Drawing.Point(492, 111);
            this.Lbl_CR20Sample_XYZ_Y.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_CR20Sample_XYZ_Y.Name = "Lbl_CR20Sample_XYZ_Y";
            this.Lbl_CR20Sample_XYZ_Y.Size = new System.Drawing.Size(160, 73);
            this.Lbl_CR20Sample_XYZ_Y.TabIndex = 37;
            this.Lbl_CR20Sample_XYZ_Y.Text = "";
            this.Lbl_CR20Sample_XYZ_Y.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_CR20Sample_XYZ_Z
            // 
            this.Lbl_CR20Sample_XYZ_Z.BackColor = System.Drawing.Color.White;
            this.Lbl_CR20Sample_XYZ_Z.Font = new System.Drawing.Font("メイリオ", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_CR20Sample_XYZ_Z.ForeColor = System.Drawing.Color.Black;
            this.Lbl_CR20Sample_XYZ_Z.Location = new System.Drawing.Point(492, 185);
            this.Lbl_CR20Sample_XYZ_Z.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_CR20Sample_XYZ_Z.Name = "Lbl_CR20Sample_XYZ_Z";
            this.Lbl_CR20Sample_XYZ_Z.Size = new System.Drawing.Size(160, 73);
            this.Lbl_CR20Sample_XYZ_Z.TabIndex = 38;
            this.Lbl_CR20Sample_XYZ_Z.Text = "";
            this.Lbl_CR20Sample_XYZ_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_CR20Sample_HVC_H
            // 
            this.Lbl_CR20Sample_HVC_H.BackColor = System.Drawing.Color.White;
            this.Lbl_CR20Sample_HVC_H.Font = new System.Drawing.Font("メイリオ", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_CR20Sample_HVC_H.ForeColor = System.Drawing.Color.Black;
            this.Lbl_CR20Sample_HVC_H.Location = new System.Drawing.Point(656, 37);
            this.Lbl_CR20Sample_HVC_H.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_CR20Sample_HVC_H.Name = "Lbl_CR20Sample_HVC_H";
            this.Lbl_CR20Sample_HVC_H.Size = new System.Drawing.Size(160, 73);
            this.Lbl_CR20Sample_HVC_H.TabIndex = 39;
            this.Lbl_CR20Sample_HVC_H.Text = "";
            this.Lbl_CR20Sample_HVC_H.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_CR20Sample_HVC_V
            // 
            this.Lbl_CR20Sample_HVC_V.BackColor = System.Drawing.Color.White;
            this.Lbl_CR20Sample_HVC_V.Font = new System.Drawing.Font("メイリオ", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_CR20Sample_HVC_V.ForeColor = System.Drawing.Color.Black;
            this.Lbl_CR20Sample_HVC_V.Location = new System.Drawing.Point(656, 111);
            this.Lbl_CR20Sample_HVC_V.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_CR20Sample_HVC_V.Name = "Lbl_CR20Sample_HVC_V";
            this.Lbl_CR20Sample_HVC_V.Size = new System.Drawing.Size(160, 73);
            this.Lbl_CR20Sample_HVC_V.TabIndex = 40;
            this.Lbl_CR20Sample_HVC_V.Text = "";
            this.Lbl_CR20Sample_HVC_V.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_CR20Sample_HVC_C
            // 
            this.Lbl_CR20Sample_HVC_C.BackColor = System.Drawing.Color.White;
            this.Lbl_CR20Sample_HVC_C.Font = new System.Drawing.Font("メイリオ", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_CR20Sample_HVC_C.ForeColor = System.Drawing.Color.Black;
            this.Lbl_CR20Sample_HVC_C.Location = new System.Drawing.Point(656, 185);
            this.Lbl_CR20Sample_HVC_C.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_CR20Sample_HVC_C.Name = "Lbl_CR20Sample_HVC_C";
            this.Lbl_CR20Sample_HVC_C.Size = new System.Drawing.Size(160, 73);
            this.Lbl_CR20Sample_HVC_C.TabIndex = 41;
            this.Lbl_CR20Sample_HVC_C.Text = "";
            this.Lbl_CR20Sample_HVC_C.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_CR20Sample_WTY_W
            // 
            this.Lbl_CR20Sample_WTY_W.BackColor = System.Drawing.Color.White;
            this.Lbl_CR20Sample_WTY_W.Font = new System.Drawing.Font("メイリオ", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_CR20Sample_WTY_W.ForeColor = System.Drawing.Color.Black;
            this.Lbl_CR20Sample_WTY_W.Location = new System.Drawing.Point(820, 37);
            this.Lbl_CR20Sample_WTY_W.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_CR20Sample_WTY_W.Name = "Lbl_CR20Sample_WTY_W";
            this.Lbl_CR20Sample_WTY_W.Size = new System.Drawing.Size(160, 73);
            this.Lbl_CR20Sample_WTY_W.TabIndex = 42;
            this.Lbl_CR20Sample_WTY_W.Text = "";
            this.Lbl_CR20Sample_WTY_W.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_CR20Sample_WTY_T
            // 
            this.Lbl_CR20Sample_WTY_T.BackColor = System.Drawing.Color.White;
            this.Lbl_CR20Sample_WTY_T.Font = new System.Drawing.Font("メイリオ", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_CR20Sample_WTY_T.ForeColor = System.Drawing.Color.Black;
            this.Lbl_CR20Sample_WTY_T.Location = new System.Drawing.Point(820, 111);
            this.Lbl_CR20Sample_WTY_T.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_CR20Sample_WTY_T.Name = "Lbl_CR20Sample_WTY_T";
            this.Lbl_CR20Sample_WTY_T.Size = new System.Drawing.Size(160, 73);
            this.Lbl_CR20Sample_WTY_T.TabIndex = 43;
            this.Lbl_CR20Sample_WTY_T.Text = "";
            this.Lbl_CR20Sample_WTY_T.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_CR20Sample_WTY_Y
            // 
            this.Lbl_CR20Sample_WTY_Y.BackColor = System.Drawing.Color.White;
            this.Lbl_CR20Sample_WTY_Y.Font = new System.Drawing.Font("メイリオ", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_CR20Sample_WTY_Y.ForeColor = System.Drawing.Color.Black;
            this.Lbl_CR20Sample_WTY_Y.Location = new System.Drawing.Point(820, 185);
            this.Lbl_CR20Sample_WTY_Y.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_CR20Sample_WTY_Y.Name = "Lbl_CR20Sample_WTY_Y";
            this.Lbl_CR20Sample_WTY_Y.Size = new System.Drawing.Size(160, 73);
            this.Lbl_CR20Sample_WTY_Y.TabIndex = 44;
            this.Lbl_CR20Sample_WTY_Y.Text = "";
            this.Lbl_CR20Sample_WTY_Y.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel16
            // 
            this.panel16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(190)))), ((int)(((byte)(190)))));
            this.panel16.Location = new System.Drawing.Point(0, 257);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(1002, 2);
            this.panel16.TabIndex = 6;
            // 
            // btnMeasure
            // 
            this.btnMeasure.Click += new System.EventHandler(this.btnMeasure_Click);
            this.btnMeasure.EnabledChanged += new System.EventHandler(this.btnMeasure_EnabledChanged);
            // 
            // btnMesCal
            // 
            this.btnMesCal.Click += new System.EventHandler(this.btnMesCal_Click);
            this.btnMesCal.EnabledChanged += new System.EventHandler(this.btnMesCal_EnabledChanged);
            // 
            // Tab_Data_CR20
            // 
            this.Tab_Data_CR20.Controls.Add(this.pnl_Data_CCS);
            this.Tab_Data_CR20.Controls.Add(this.pnl_DataCR20_SampleDetail_UI);
            this.Tab_Data_CR20.Controls.Add(this.Pnl_CR20TargetDelete);
            this.Tab_Data_CR20.Controls.Add(this.pnl_DataCR20_SampleInfo);
            this.Tab_Data_CR20.Controls.Add(this.Lbl_Data_Lab_Title);
            // 
            // pnl_Data_CCS
            // 
            this.pnl_Data_CCS.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.pnl_Data_CCS.Controls.Add(this.Lbl_sample_CCS_BEST_Wrng);
            this.pnl_Data_CCS.Controls.Add(this.Lbl_sample_CCS_BEST_Near);
            this.pnl_Data_CCS.Controls.Add(this.Lbl_sample_CCS_BEST_Title);
            this.pnl_Data_CCS.Controls.Add(this.Lbl_sample_CCS_BEST);
            this.pnl_Data_CCS.Controls.Add(this.Lbl_sample_CCS_SECOND_Wrng);
            this.pnl_Data_CCS.Controls.Add(this.Lbl_sample_CCS_SECOND_Near);
            this.pnl_Data_CCS.Controls.Add(this.Lbl_sample_CCS_SECOND_Title);
            this.pnl_Data_CCS.Controls.Add(this.Lbl_sample_CCS_SECOND);
            this.pnl_Data_CCS.Location = new System.Drawing.Point(231, 450);
            this.pnl_Data_CCS.Name = "pnl_Data_CCS";
            this.pnl_Data_CCS.Size = new System.Drawing.Size(214, 128);
            this.pnl_Data_CCS.TabIndex = 7;
            this.pnl_Data_CCS.Visible = false;
            // 
            // Lbl_sample_CCS_BEST_Wrng
            // 
            this.Lbl_sample_CCS_BEST_Wrng.BackColor = System.Drawing.Color.White;
            this.Lbl_sample_CCS_BEST_Wrng.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_sample_CCS_BEST_Wrng.Location = new System.Drawing.Point(0, 25);
            this.Lbl_sample_CCS_BEST_Wrng.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_sample_CCS_BEST_Wrng.Name = "Lbl_sample_CCS_BEST_Wrng";
            this.Lbl_sample_CCS_BEST_Wrng.Size = new System.Drawing.Size(20, 20);
            this.Lbl_sample_CCS_BEST_Wrng.TabIndex = 0;
            // 
            // Lbl_sample_CCS_BEST_Near
            // 
            this.Lbl_sample_CCS_BEST_Near.BackColor = System.Drawing.Color.White;
            this.Lbl_sample_CCS_BEST_Near.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_sample_CCS_BEST_Near.Location = new System.Drawing.Point(184, 22);
            this.Lbl_sample_CCS_BEST_Near.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_sample_CCS_BEST_Near.Name = "Lbl_sample_CCS_BEST_Near";
            this.Lbl_sample_CCS_BEST_Near.Size = new System.Drawing.Size(30, 30);
            this.Lbl_sample_CCS_BEST_Near.TabIndex = 1;
            this.Lbl_sample_CCS_BEST_Near.Text = "";
            this.Lbl_sample_CCS_BEST_Near.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lbl_sample_CCS_BEST_Title
            // 
            this.Lbl_sample_CCS_BEST_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.Lbl_sample_CCS_BEST_Title.Font = new System.Drawing.Font("メイリオ", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_sample_CCS_BEST_Title.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.Lbl_sample_CCS_BEST_Title.Location = new System.Drawing.Point(0, 0);
            this.Lbl_sample_CCS_BEST_Title.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_sample_CCS_BEST_Title.Name = "Lbl_sample_CCS_BEST_Title";
            this.Lbl_sample_CCS_BEST_Title.Size = new System.Drawing.Size(214, 17);
            this.Lbl_sample_CCS_BEST_Title.TabIndex = 2;
            this.Lbl_sample_CCS_BEST_Title.Text = "Best Match";
            this.Lbl_sample_CCS_BEST_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lbl_sample_CCS_BEST
            // 
            this.Lbl_sample_CCS_BEST.BackColor = System.Drawing.Color.White;
            this.Lbl_sample_CCS_BEST.Font = new System.Drawing.Font("メイリオ", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_sample_CCS_BEST.ForeColor = System.Drawing.Color.Black;
            this.Lbl_sample_CCS_BEST.Location = new System.Drawing.Point(0, 19);
            this.Lbl_sample_CCS_BEST.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_sample_CCS_BEST.Name = "Lbl_sample_CCS_BEST";
            this.Lbl_sample_CCS_BEST.Size = new System.Drawing.Size(214, 43);
            this.Lbl_sample_CCS_BEST.TabIndex = 3;
            this.Lbl_sample_CCS_BEST.Text = "";
            this.Lbl_sample_CCS_BEST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_sample_CCS_SECOND_Wrng
            // 
            this.Lbl_sample_CCS_SECOND_Wrng.BackColor = System.Drawing.Color.White;
            this.Lbl_sample_CCS_SECOND_Wrng.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_sample_CCS_SECOND_Wrng.Location = new System.Drawing.Point(0, 89);
            this.Lbl_sample_CCS_SECOND_Wrng.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_sample_CCS_SECOND_Wrng.Name = "Lbl_sample_CCS_SECOND_Wrng";
            this.Lbl_sample_CCS_SECOND_Wrng.Size = new System.Drawing.Size(20, 20);
            this.Lbl_sample_CCS_SECOND_Wrng.TabIndex = 4;
            // 
            // Lbl_sample_CCS_SECOND_Near
            // 
            this.Lbl_sample_CCS_SECOND_Near.BackColor = System.Drawing.Color.White;
            this.Lbl_sample_CCS_SECOND_Near.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_sample_CCS_SECOND_Near.Location = new System.Drawing.Point(184, 86);
            this.Lbl_sample_CCS_SECOND_Near.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_sample_CCS_SECOND_Near.Name = "Lbl_sample_CCS_SECOND_Near";
            this.Lbl_sample_CCS_SECOND_Near.Size = new System.Drawing.Size(30, 30);
            this.Lbl_sample_CCS_SECOND_Near.TabIndex = 5;
            this.Lbl_sample_CCS_SECOND_Near.Text = "";
            this.Lbl_sample_CCS_SECOND_Near.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lbl_sample_CCS_SECOND_Title
            // 
            this.Lbl_sample_CCS_SECOND_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.Lbl_sample_CCS_SECOND_Title.Font = new System.Drawing.Font("メイリオ", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_sample_CCS_SECOND_Title.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.Lbl_sample_CCS_SECOND_Title.Location = new System.Drawing.Point(0, 64);
            this.Lbl_sample_CCS_SECOND_Title.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_sample_CCS_SECOND_Title.Name = "Lbl_sample_CCS_SECOND_Title";
            this.Lbl_sample_CCS_SECOND_Title.Size = new System.Drawing.Size(214, 17);
            this.Lbl_sample_CCS_SECOND_Title.TabIndex = 6;
            this.Lbl_sample_CCS_SECOND_Title.Text = "2nd Match";
            this.Lbl_sample_CCS_SECOND_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lbl_sample_CCS_SECOND
            // 
            this.Lbl_sample_CCS_SECOND.BackColor = System.Drawing.Color.White;
            this.Lbl_sample_CCS_SECOND.Font = new System.Drawing.Font("メイリオ", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_sample_CCS_SECOND.ForeColor = System.Drawing.Color.Black;
            this.Lbl_sample_CCS_SECOND.Location = new System.Drawing.Point(0, 83);
            this.Lbl_sample_CCS_SECOND.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_sample_CCS_SECOND.Name = "Lbl_sample_CCS_SECOND";
            this.Lbl_sample_CCS_SECOND.Size = new System.Drawing.Size(214, 43);
            this.Lbl_sample_CCS_SECOND.TabIndex = 7;
            this.Lbl_sample_CCS_SECOND.Text = "";
            this.Lbl_sample_CCS_SECOND.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_Data_Lab_Title
            // 
            this.Lbl_Data_Lab_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.Lbl_Data_Lab_Title.Font = new System.Drawing.Font("メイリオ", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_Data_Lab_Title.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.Lbl_Data_Lab_Title.Location = new System.Drawing.Point(233, 450);
            this.Lbl_Data_Lab_Title.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_Data_Lab_Title.Name = "Lbl_Data_Lab_Title";
            this.Lbl_Data_Lab_Title.Size = new System.Drawing.Size(160, 17);
            this.Lbl_Data_Lab_Title.TabIndex = 8;
            this.Lbl_Data_Lab_Title.Text = "L*a*b*";
            this.Lbl_Data_Lab_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Lbl_Data_Lab_Title.Visible = false;
            // 
            // pnl_DataCR20_SampleDetail_UI
            // 
            this.pnl_DataCR20_SampleDetail_UI.BackColor = System.Drawing.Color.Transparent;
            this.pnl_DataCR20_SampleDetail_UI.Controls.Add(this.Lbl_Sample_UI_5_Wrng);
            this.pnl_DataCR20_SampleDetail_UI.Controls.Add(this.Lbl_Sample_UI_4_Wrng);
            this.pnl_DataCR20_SampleDetail_UI.Controls.Add(this.Lbl_Sample_UI_5_Name);
            this.pnl_DataCR20_SampleDetail_UI.Controls.Add(this.Lbl_Sample_UI_5);
            this.pnl_DataCR20_SampleDetail_UI.Controls.Add(this.Lbl_Sample_UI_4_Name);
            this.pnl_DataCR20_SampleDetail_UI.Controls.Add(this.Lbl_Sample_UI_4);
            this.pnl_DataCR20_SampleDetail_UI.Controls.Add(this.Lbl_Sample_UI_3_Wrng);
            this.pnl_DataCR20_SampleDetail_UI.Controls.Add(this.Lbl_Sample_UI_2_Wrng);
            this.pnl_DataCR20_SampleDetail_UI.Controls.Add(this.Lbl_Sample_UI_1_Wrng);
            this.pnl_DataCR20_SampleDetail_UI.Controls.Add(this.Lbl_Sample_UI_1_Name);
            this.pnl_DataCR20_SampleDetail_UI.Controls.Add(this.Lbl_Sample_UI_2_Name);
            this.pnl_DataCR20_SampleDetail_UI.Controls.Add(this.Lbl_Sample_UI_3_Name);
            this.pnl_DataCR20_SampleDetail_UI.Controls.Add(this.label9);
            this.pnl_DataCR20_SampleDetail_UI.Controls.Add(this.Lbl_Sample_UI_1);
            this.pnl_DataCR20_SampleDetail_UI.Controls.Add(this.Lbl_Sample_UI_2);
            this.pnl_DataCR20_SampleDetail_UI.Controls.Add(this.Lbl_Sample_UI_3);
            this.pnl_DataCR20_SampleDetail_UI.Location = new System.Drawing.Point(231, 450);
            this.pnl_DataCR20_SampleDetail_UI.Name = "pnl_DataCR20_SampleDetail_UI";
            this.pnl_DataCR20_SampleDetail_UI.Size = new System.Drawing.Size(119, 128);
            this.pnl_DataCR20_SampleDetail_UI.TabIndex = 1;
            this.pnl_DataCR20_SampleDetail_UI.Visible = false;
            // 
            // Lbl_Sample_UI_5_Wrng
            // 
            this.Lbl_Sample_UI_5_Wrng.BackColor = System.Drawing.Color.White;
            this.Lbl_Sample_UI_5_Wrng.Image = global::ObsaNo.Properties.Resources._9C5X_Error02;
            this.Lbl_Sample_UI_5_Wrng.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_Sample_UI_5_Wrng.Location = new System.Drawing.Point(0, 166);
            this.Lbl_Sample_UI_5_Wrng.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_Sample_UI_5_Wrng.Name = "Lbl_Sample_UI_5_Wrng";
            this.Lbl_Sample_UI_5_Wrng.Size = new System.Drawing.Size(20, 20);
        }

        /// <summary>
        /// Rest of the CR20 data page (after Part9) and the BC10 measurement/data pages.
        /// Starts with the tail of the Lbl_DataList_CR20_SampleTime block that Part9 leaves open.
        /// </summary>
        private void InitializeComponentPart10()
        {
            Lbl_DataList_CR20_SampleTime.Location = new System.Drawing.Point(10, 40);
            Lbl_DataList_CR20_SampleTime.Name = "Lbl_DataList_CR20_SampleTime";
            Lbl_DataList_CR20_SampleTime.Size = new System.Drawing.Size(250, 26);
            Lbl_DataList_CR20_SampleTime.TabIndex = 39;
            Lbl_DataList_CR20_SampleTime.Text = "----/--/-- --:--:--";
            Lbl_DataList_CR20_SampleTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Lbl_DataList_CR20_SampleTimes
            // 
            this.Lbl_DataList_CR20_SampleTimes.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_DataList_CR20_SampleTimes.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_DataList_CR20_SampleTimes.Location = new System.Drawing.Point(10, 12);
            this.Lbl_DataList_CR20_SampleTimes.Name = "Lbl_DataList_CR20_SampleTimes";
            this.Lbl_DataList_CR20_SampleTimes.Size = new System.Drawing.Size(150, 26);
            this.Lbl_DataList_CR20_SampleTimes.TabIndex = 40;
            this.Lbl_DataList_CR20_SampleTimes.Text = "0000";
            this.Lbl_DataList_CR20_SampleTimes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel18
            // 
            this.panel18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(130)))), ((int)(((byte)(175)))));
            this.panel18.Controls.Add(this.Lbl_DataList_CR20_MaskID);
            this.panel18.Location = new System.Drawing.Point(420, 14);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(64, 20);
            this.panel18.TabIndex = 41;
            // 
            // Lbl_DataList_CR20_MaskID
            // 
            this.Lbl_DataList_CR20_MaskID.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_DataList_CR20_MaskID.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_DataList_CR20_MaskID.ForeColor = System.Drawing.Color.White;
            this.Lbl_DataList_CR20_MaskID.Location = new System.Drawing.Point(0, 0);
            this.Lbl_DataList_CR20_MaskID.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_DataList_CR20_MaskID.Name = "Lbl_DataList_CR20_MaskID";
            this.Lbl_DataList_CR20_MaskID.Size = new System.Drawing.Size(64, 20);
            this.Lbl_DataList_CR20_MaskID.TabIndex = 0;
            this.Lbl_DataList_CR20_MaskID.Text = "";
            this.Lbl_DataList_CR20_MaskID.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(130)))), ((int)(((byte)(175)))));
            this.panel5.Controls.Add(this.Lbl_DataList_CR20_ColorMode);
            this.panel5.Location = new System.Drawing.Point(420, 69);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(100, 20);
            this.panel5.TabIndex = 42;
            // 
            // Lbl_DataList_CR20_ColorMode
            // 
            this.Lbl_DataList_CR20_ColorMode.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_DataList_CR20_ColorMode.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_DataList_CR20_ColorMode.ForeColor = System.Drawing.Color.White;
            this.Lbl_DataList_CR20_ColorMode.Location = new System.Drawing.Point(0, 0);
            this.Lbl_DataList_CR20_ColorMode.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_DataList_CR20_ColorMode.Name = "Lbl_DataList_CR20_ColorMode";
            this.Lbl_DataList_CR20_ColorMode.Size = new System.Drawing.Size(100, 20);
            this.Lbl_DataList_CR20_ColorMode.TabIndex = 0;
            this.Lbl_DataList_CR20_ColorMode.Text = "";
            this.Lbl_DataList_CR20_ColorMode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(190)))), ((int)(((byte)(190)))));
            this.label15.Location = new System.Drawing.Point(2, 90);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(768, 1);
            this.label15.TabIndex = 43;
            // 
            // btnDataDisp
            // 
            this.btnDataDisp.Click += new System.EventHandler(this.btnDataDisp_Click);
            // 
            // btnDataTransfer
            // 
            this.btnDataTransfer.Click += new System.EventHandler(this.btnDataTransfer_Click);
            // 
            // btnAllDelete
            // 
            this.btnAllDelete.Click += new System.EventHandler(this.btnAllDelete_Click);
            // 
            // btn_ListCopy
            // 
            this.btn_ListCopy.Click += new System.EventHandler(this.btn_ListCopy_Click);
            // 
            // btnTargetDelete
            // 
            this.btnTargetDelete.Click += new System.EventHandler(this.btnTargetDelete_Click);
            // 
            // btnSampleDelete
            // 
            this.btnSampleDelete.Click += new System.EventHandler(this.btnSampleDelete_Click);
            // 
            // Tab_Mes_BC10
            // 
            this.Tab_Mes_BC10.Controls.Add(this.Pnl_BC10ColorSpectra);
            this.Tab_Mes_BC10.Controls.Add(this.Pnl_BC10SampleTop);
            this.Tab_Mes_BC10.Controls.Add(this.panel22);
            this.Tab_Mes_BC10.Controls.Add(this.panel25);
            this.Tab_Mes_BC10.Controls.Add(this.panel24);
            // 
            // Pnl_BC10ColorSpectra
            // 
            this.Pnl_BC10ColorSpectra.BackColor = System.Drawing.Color.Transparent;
            this.Pnl_BC10ColorSpectra.Controls.Add(this.rdBtn_BC10Lab);
            this.Pnl_BC10ColorSpectra.Controls.Add(this.rdBtn_BC10BCU);
            this.Pnl_BC10ColorSpectra.Controls.Add(this.rdBtn_BC10BCULab);
            this.Pnl_BC10ColorSpectra.Enabled = false;
            this.Pnl_BC10ColorSpectra.Location = new System.Drawing.Point(8, 155);
            this.Pnl_BC10ColorSpectra.Name = "Pnl_BC10ColorSpectra";
            this.Pnl_BC10ColorSpectra.Size = new System.Drawing.Size(340, 45);
            this.Pnl_BC10ColorSpectra.TabIndex = 0;
            // 
            // rdBtn_BC10Lab
            // 
            this.rdBtn_BC10Lab.BackColor = System.Drawing.Color.Transparent;
            this.rdBtn_BC10Lab.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rdBtn_BC10Lab.Location = new System.Drawing.Point(5, 7);
            this.rdBtn_BC10Lab.Name = "rdBtn_BC10Lab";
            this.rdBtn_BC10Lab.Size = new System.Drawing.Size(105, 30);
            this.rdBtn_BC10Lab.TabIndex = 0;
            this.rdBtn_BC10Lab.TabStop = true;
            this.rdBtn_BC10Lab.Text = "L*a*b*";
            this.rdBtn_BC10Lab.UseVisualStyleBackColor = false;
            this.rdBtn_BC10Lab.Click += new System.EventHandler(this.rdBtn_BC10Lab_Click);
            // 
            // rdBtn_BC10BCU
            // 
            this.rdBtn_BC10BCU.BackColor = System.Drawing.Color.Transparent;
            this.rdBtn_BC10BCU.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rdBtn_BC10BCU.Location = new System.Drawing.Point(115, 7);
            this.rdBtn_BC10BCU.Name = "rdBtn_BC10BCU";
            this.rdBtn_BC10BCU.Size = new System.Drawing.Size(100, 30);
            this.rdBtn_BC10BCU.TabIndex = 1;
            this.rdBtn_BC10BCU.TabStop = true;
            this.rdBtn_BC10BCU.Text = "BCU";
            this.rdBtn_BC10BCU.UseVisualStyleBackColor = false;
            this.rdBtn_BC10BCU.Click += new System.EventHandler(this.rdBtn_BC10BCU_Click);
            // 
            // rdBtn_BC10BCULab
            // 
            this.rdBtn_BC10BCULab.BackColor = System.Drawing.Color.Transparent;
            this.rdBtn_BC10BCULab.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rdBtn_BC10BCULab.Location = new System.Drawing.Point(220, 7);
            this.rdBtn_BC10BCULab.Name = "rdBtn_BC10BCULab";
            this.rdBtn_BC10BCULab.Size = new System.Drawing.Size(115, 30);
            this.rdBtn_BC10BCULab.TabIndex = 2;
            this.rdBtn_BC10BCULab.TabStop = true;
            this.rdBtn_BC10BCULab.Text = "BCU+L*a*b*";
            this.rdBtn_BC10BCULab.UseVisualStyleBackColor = false;
            this.rdBtn_BC10BCULab.Click += new System.EventHandler(this.rdBtn_BC10BCULab_Click);
            // 
            // Pnl_BC10SampleTop
            // 
            this.Pnl_BC10SampleTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.Pnl_BC10SampleTop.Controls.Add(this.lbl_BC10Mes_Title);
            this.Pnl_BC10SampleTop.Controls.Add(this.lbl_BC10Mes_Times);
            this.Pnl_BC10SampleTop.Controls.Add(this.Lbl_BC10TimeStamp);
            this.Pnl_BC10SampleTop.Controls.Add(this.lbl_MesTargetMask_BC10);
            this.Pnl_BC10SampleTop.Controls.Add(this.lbl_BC10MesMask);
            this.Pnl_BC10SampleTop.Controls.Add(this.Lbl_BC10Sample_BCU_Title);
            this.Pnl_BC10SampleTop.Controls.Add(this.Lbl_BC10Sample_Lab_L_Title);
            this.Pnl_BC10SampleTop.Controls.Add(this.Lbl_BC10Sample_Lab_a_Title);
            this.Pnl_BC10SampleTop.Controls.Add(this.Lbl_BC10Sample_Lab_b_Title);
            this.Pnl_BC10SampleTop.Controls.Add(this.Lbl_BC10Sample_BCU);
            this.Pnl_BC10SampleTop.Controls.Add(this.Lbl_BC10Sample_Lab_L);
            this.Pnl_BC10SampleTop.Controls.Add(this.Lbl_BC10Sample_Lab_a);
            this.Pnl_BC10SampleTop.Controls.Add(this.Lbl_BC10Sample_Lab_b);
            this.Pnl_BC10SampleTop.Location = new System.Drawing.Point(0, 262);
            this.Pnl_BC10SampleTop.Name = "Pnl_BC10SampleTop";
            this.Pnl_BC10SampleTop.Size = new System.Drawing.Size(245, 300);
            this.Pnl_BC10SampleTop.TabIndex = 1;
            // 
            // lbl_BC10Mes_Title
            // 
            this.lbl_BC10Mes_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(172)))), ((int)(((byte)(172)))));
            this.lbl_BC10Mes_Title.Controls.Add(this.lbl_BC10MesLegacyMode_Title);
            this.lbl_BC10Mes_Title.Location = new System.Drawing.Point(0, 0);
            this.lbl_BC10Mes_Title.Name = "lbl_BC10Mes_Title";
            this.lbl_BC10Mes_Title.Size = new System.Drawing.Size(245, 30);
            this.lbl_BC10Mes_Title.TabIndex = 0;
            // 
            // lbl_BC10MesLegacyMode_Title
            // 
            this.lbl_BC10MesLegacyMode_Title.BackColor = System.Drawing.Color.Transparent;
            this.lbl_BC10MesLegacyMode_Title.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_BC10MesLegacyMode_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_BC10MesLegacyMode_Title.Location = new System.Drawing.Point(5, 3);
            this.lbl_BC10MesLegacyMode_Title.Name = "lbl_BC10MesLegacyMode_Title";
            this.lbl_BC10MesLegacyMode_Title.Size = new System.Drawing.Size(235, 24);
            this.lbl_BC10MesLegacyMode_Title.TabIndex = 0;
            this.lbl_BC10MesLegacyMode_Title.Text = "レガシーモード";
            this.lbl_BC10MesLegacyMode_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_BC10MesLegacyMode_Title.Visible = false;
            // 
            // lbl_BC10Mes_Times
            // 
            this.lbl_BC10Mes_Times.BackColor = System.Drawing.Color.Transparent;
            this.lbl_BC10Mes_Times.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_BC10Mes_Times.Location = new System.Drawing.Point(5, 36);
            this.lbl_BC10Mes_Times.Name = "lbl_BC10Mes_Times";
            this.lbl_BC10Mes_Times.Size = new System.Drawing.Size(60, 24);
            this.lbl_BC10Mes_Times.TabIndex = 1;
            this.lbl_BC10Mes_Times.Text = "00";
            this.lbl_BC10Mes_Times.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Lbl_BC10TimeStamp
            // 
            this.Lbl_BC10TimeStamp.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_BC10TimeStamp.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_BC10TimeStamp.Location = new System.Drawing.Point(70, 36);
            this.Lbl_BC10TimeStamp.Name = "Lbl_BC10TimeStamp";
            this.Lbl_BC10TimeStamp.Size = new System.Drawing.Size(170, 24);
            this.Lbl_BC10TimeStamp.TabIndex = 2;
            this.Lbl_BC10TimeStamp.Text = "----/--/-- --:--:--";
            this.Lbl_BC10TimeStamp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_MesTargetMask_BC10
            // 
            this.lbl_MesTargetMask_BC10.BackColor = System.Drawing.Color.Transparent;
            this.lbl_MesTargetMask_BC10.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_MesTargetMask_BC10.Location = new System.Drawing.Point(5, 62);
            this.lbl_MesTargetMask_BC10.Name = "lbl_MesTargetMask_BC10";
            this.lbl_MesTargetMask_BC10.Size = new System.Drawing.Size(110, 24);
            this.lbl_MesTargetMask_BC10.TabIndex = 3;
            this.lbl_MesTargetMask_BC10.Text = "マスク";
            this.lbl_MesTargetMask_BC10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_BC10MesMask
            // 
            this.lbl_BC10MesMask.BackColor = System.Drawing.Color.Transparent;
            this.lbl_BC10MesMask.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_BC10MesMask.Location = new System.Drawing.Point(120, 62);
            this.lbl_BC10MesMask.Name = "lbl_BC10MesMask";
            this.lbl_BC10MesMask.Size = new System.Drawing.Size(60, 24);
            this.lbl_BC10MesMask.TabIndex = 4;
            this.lbl_BC10MesMask.Text = "";
            this.lbl_BC10MesMask.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Lbl_BC10Sample_BCU_Title
            // 
            this.Lbl_BC10Sample_BCU_Title.BackColor = System.Drawing.Color.White;
            this.Lbl_BC10Sample_BCU_Title.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_BC10Sample_BCU_Title.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_BC10Sample_BCU_Title.Location = new System.Drawing.Point(6, 107);
            this.Lbl_BC10Sample_BCU_Title.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_BC10Sample_BCU_Title.Name = "Lbl_BC10Sample_BCU_Title";
            this.Lbl_BC10Sample_BCU_Title.Size = new System.Drawing.Size(60, 30);
            this.Lbl_BC10Sample_BCU_Title.TabIndex = 5;
            this.Lbl_BC10Sample_BCU_Title.Text = "BCU";
            this.Lbl_BC10Sample_BCU_Title.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_BC10Sample_Lab_L_Title
            // 
            this.Lbl_BC10Sample_Lab_L_Title.BackColor = System.Drawing.Color.White;
            this.Lbl_BC10Sample_Lab_L_Title.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_BC10Sample_Lab_L_Title.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_BC10Sample_Lab_L_Title.Location = new System.Drawing.Point(6, 157);
            this.Lbl_BC10Sample_Lab_L_Title.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_BC10Sample_Lab_L_Title.Name = "Lbl_BC10Sample_Lab_L_Title";
            this.Lbl_BC10Sample_Lab_L_Title.Size = new System.Drawing.Size(60, 30);
            this.Lbl_BC10Sample_Lab_L_Title.TabIndex = 6;
            this.Lbl_BC10Sample_Lab_L_Title.Text = "L*";
            this.Lbl_BC10Sample_Lab_L_Title.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_BC10Sample_Lab_a_Title
            // 
            this.Lbl_BC10Sample_Lab_a_Title.BackColor = System.Drawing.Color.White;
            this.Lbl_BC10Sample_Lab_a_Title.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_BC10Sample_Lab_a_Title.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_BC10Sample_Lab_a_Title.Location = new System.Drawing.Point(6, 207);
            this.Lbl_BC10Sample_Lab_a_Title.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_BC10Sample_Lab_a_Title.Name = "Lbl_BC10Sample_Lab_a_Title";
            this.Lbl_BC10Sample_Lab_a_Title.Size = new System.Drawing.Size(60, 30);
            this.Lbl_BC10Sample_Lab_a_Title.TabIndex = 7;
            this.Lbl_BC10Sample_Lab_a_Title.Text = "a*";
            this.Lbl_BC10Sample_Lab_a_Title.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_BC10Sample_Lab_b_Title
            // 
            this.Lbl_BC10Sample_Lab_b_Title.BackColor = System.Drawing.Color.White;
            this.Lbl_BC10Sample_Lab_b_Title.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_BC10Sample_Lab_b_Title.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_BC10Sample_Lab_b_Title.Location = new System.Drawing.Point(6, 257);
            this.Lbl_BC10Sample_Lab_b_Title.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_BC10Sample_Lab_b_Title.Name = "Lbl_BC10Sample_Lab_b_Title";
            this.Lbl_BC10Sample_Lab_b_Title.Size = new System.Drawing.Size(60, 30);
            this.Lbl_BC10Sample_Lab_b_Title.TabIndex = 8;
            this.Lbl_BC10Sample_Lab_b_Title.Text = "b*";
            this.Lbl_BC10Sample_Lab_b_Title.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_BC10Sample_BCU
            // 
            this.Lbl_BC10Sample_BCU.BackColor = System.Drawing.Color.White;
            this.Lbl_BC10Sample_BCU.Font = new System.Drawing.Font("メイリオ", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_BC10Sample_BCU.ForeColor = System.Drawing.Color.Black;
            this.Lbl_BC10Sample_BCU.Location = new System.Drawing.Point(0, 98);
            this.Lbl_BC10Sample_BCU.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_BC10Sample_BCU.Name = "Lbl_BC10Sample_BCU";
            this.Lbl_BC10Sample_BCU.Size = new System.Drawing.Size(245, 48);
            this.Lbl_BC10Sample_BCU.TabIndex = 9;
            this.Lbl_BC10Sample_BCU.Text = "";
            this.Lbl_BC10Sample_BCU.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_BC10Sample_Lab_L
            // 
            this.Lbl_BC10Sample_Lab_L.BackColor = System.Drawing.Color.White;
            this.Lbl_BC10Sample_Lab_L.Font = new System.Drawing.Font("メイリオ", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_BC10Sample_Lab_L.ForeColor = System.Drawing.Color.Black;
            this.Lbl_BC10Sample_Lab_L.Location = new System.Drawing.Point(0, 148);
            this.Lbl_BC10Sample_Lab_L.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_BC10Sample_Lab_L.Name = "Lbl_BC10Sample_Lab_L";
            this.Lbl_BC10Sample_Lab_L.Size = new System.Drawing.Size(245, 48);
            this.Lbl_BC10Sample_Lab_L.TabIndex = 10;
            this.Lbl_BC10Sample_Lab_L.Text = "";
            this.Lbl_BC10Sample_Lab_L.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_BC10Sample_Lab_a
            // 
            this.Lbl_BC10Sample_Lab_a.BackColor = System.Drawing.Color.White;
            this.Lbl_BC10Sample_Lab_a.Font = new System.Drawing.Font("メイリオ", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_BC10Sample_Lab_a.ForeColor = System.Drawing.Color.Black;
            this.Lbl_BC10Sample_Lab_a.Location = new System.Drawing.Point(0, 198);
            this.Lbl_BC10Sample_Lab_a.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_BC10Sample_Lab_a.Name = "Lbl_BC10Sample_Lab_a";
            this.Lbl_BC10Sample_Lab_a.Size = new System.Drawing.Size(245, 48);
            this.Lbl_BC10Sample_Lab_a.TabIndex = 11;
            this.Lbl_BC10Sample_Lab_a.Text = "";
            this.Lbl_BC10Sample_Lab_a.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_BC10Sample_Lab_b
            // 
            this.Lbl_BC10Sample_Lab_b.BackColor = System.Drawing.Color.White;
            this.Lbl_BC10Sample_Lab_b.Font = new System.Drawing.Font("メイリオ", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_BC10Sample_Lab_b.ForeColor = System.Drawing.Color.Black;
            this.Lbl_BC10Sample_Lab_b.Location = new System.Drawing.Point(0, 248);
            this.Lbl_BC10Sample_Lab_b.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_BC10Sample_Lab_b.Name = "Lbl_BC10Sample_Lab_b";
            this.Lbl_BC10Sample_Lab_b.Size = new System.Drawing.Size(245, 48);
            this.Lbl_BC10Sample_Lab_b.TabIndex = 12;
            this.Lbl_BC10Sample_Lab_b.Text = "";
            this.Lbl_BC10Sample_Lab_b.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel22
            // 
            this.panel22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.panel22.Controls.Add(this.lbl_BC10MesAve_Title);
            this.panel22.Controls.Add(this.Lbl_BC10SampleAve_BCU_Title);
            this.panel22.Controls.Add(this.Lbl_BC10SampleAve_Lab_L_Title);
            this.panel22.Controls.Add(this.Lbl_BC10SampleAve_Lab_a_Title);
            this.panel22.Controls.Add(this.Lbl_BC10SampleAve_Lab_b_Title);
            this.panel22.Controls.Add(this.Lbl_BC10SampleAve_BCU);
            this.panel22.Controls.Add(this.Lbl_BC10SampleAve_Lab_L);
            this.panel22.Controls.Add(this.Lbl_BC10SampleAve_Lab_a);
            this.panel22.Controls.Add(this.Lbl_BC10SampleAve_Lab_b);
            this.panel22.Location = new System.Drawing.Point(252, 262);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(245, 300);
            this.panel22.TabIndex = 2;
            // 
            // lbl_BC10MesAve_Title
            // 
            this.lbl_BC10MesAve_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(172)))), ((int)(((byte)(172)))));
            this.lbl_BC10MesAve_Title.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_BC10MesAve_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_BC10MesAve_Title.Location = new System.Drawing.Point(0, 0);
            this.lbl_BC10MesAve_Title.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_BC10MesAve_Title.Name = "lbl_BC10MesAve_Title";
            this.lbl_BC10MesAve_Title.Size = new System.Drawing.Size(245, 30);
            this.lbl_BC10MesAve_Title.TabIndex = 0;
            this.lbl_BC10MesAve_Title.Text = "平均";
            this.lbl_BC10MesAve_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lbl_BC10SampleAve_BCU_Title
            // 
            this.Lbl_BC10SampleAve_BCU_Title.BackColor = System.Drawing.Color.White;
            this.Lbl_BC10SampleAve_BCU_Title.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_BC10SampleAve_BCU_Title.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_BC10SampleAve_BCU_Title.Location = new System.Drawing.Point(6, 107);
            this.Lbl_BC10SampleAve_BCU_Title.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_BC10SampleAve_BCU_Title.Name = "Lbl_BC10SampleAve_BCU_Title";
            this.Lbl_BC10SampleAve_BCU_Title.Size = new System.Drawing.Size(60, 30);
            this.Lbl_BC10SampleAve_BCU_Title.TabIndex = 1;
            this.Lbl_BC10SampleAve_BCU_Title.Text = "BCU";
            this.Lbl_BC10SampleAve_BCU_Title.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_BC10SampleAve_Lab_L_Title
            // 
            this.Lbl_BC10SampleAve_Lab_L_Title.BackColor = System.Drawing.Color.White;
            this.Lbl_BC10SampleAve_Lab_L_Title.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_BC10SampleAve_Lab_L_Title.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_BC10SampleAve_Lab_L_Title.Location = new System.Drawing.Point(6, 157);
            this.Lbl_BC10SampleAve_Lab_L_Title.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_BC10SampleAve_Lab_L_Title.Name = "Lbl_BC10SampleAve_Lab_L_Title";
            this.Lbl_BC10SampleAve_Lab_L_Title.Size = new System.Drawing.Size(60, 30);
            this.Lbl_BC10SampleAve_Lab_L_Title.TabIndex = 2;
            this.Lbl_BC10SampleAve_Lab_L_Title.Text = "L*";
            this.Lbl_BC10SampleAve_Lab_L_Title.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_BC10SampleAve_Lab_a_Title
            // 
            this.Lbl_BC10SampleAve_Lab_a_Title.BackColor = System.Drawing.Color.White;
            this.Lbl_BC10SampleAve_Lab_a_Title.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_BC10SampleAve_Lab_a_Title.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_BC10SampleAve_Lab_a_Title.Location = new System.Drawing.Point(6, 207);
            this.Lbl_BC10SampleAve_Lab_a_Title.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_BC10SampleAve_Lab_a_Title.Name = "Lbl_BC10SampleAve_Lab_a_Title";
            this.Lbl_BC10SampleAve_Lab_a_Title.Size = new System.Drawing.Size(60, 30);
            this.Lbl_BC10SampleAve_Lab_a_Title.TabIndex = 3;
            this.Lbl_BC10SampleAve_Lab_a_Title.Text = "a*";
            this.Lbl_BC10SampleAve_Lab_a_Title.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_BC10SampleAve_Lab_b_Title
            // 
            this.Lbl_BC10SampleAve_Lab_b_Title.BackColor = System.Drawing.Color.White;
            this.Lbl_BC10SampleAve_Lab_b_Title.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_BC10SampleAve_Lab_b_Title.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_BC10SampleAve_Lab_b_Title.Location = new System.Drawing.Point(6, 257);
            this.Lbl_BC10SampleAve_Lab_b_Title.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_BC10SampleAve_Lab_b_Title.Name = "Lbl_BC10SampleAve_Lab_b_Title";
            this.Lbl_BC10SampleAve_Lab_b_Title.Size = new System.Drawing.Size(60, 30);
            this.Lbl_BC10SampleAve_Lab_b_Title.TabIndex = 4;
            this.Lbl_BC10SampleAve_Lab_b_Title.Text = "b*";
            this.Lbl_BC10SampleAve_Lab_b_Title.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_BC10SampleAve_BCU
            // 
            this.Lbl_BC10SampleAve_BCU.BackColor = System.Drawing.Color.White;
            this.Lbl_BC10SampleAve_BCU.Font = new System.Drawing.Font("メイリオ", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_BC10SampleAve_BCU.ForeColor = System.Drawing.Color.Black;
            this.Lbl_BC10SampleAve_BCU.Location = new System.Drawing.Point(0, 98);
            this.Lbl_BC10SampleAve_BCU.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_BC10SampleAve_BCU.Name = "Lbl_BC10SampleAve_BCU";
            this.Lbl_BC10SampleAve_BCU.Size = new System.Drawing.Size(245, 48);
            this.Lbl_BC10SampleAve_BCU.TabIndex = 5;
            this.Lbl_BC10SampleAve_BCU.Text = "";
            this.Lbl_BC10SampleAve_BCU.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_BC10SampleAve_Lab_L
            // 
            this.Lbl_BC10SampleAve_Lab_L.BackColor = System.Drawing.Color.White;
            this.Lbl_BC10SampleAve_Lab_L.Font = new System.Drawing.Font("メイリオ", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_BC10SampleAve_Lab_L.ForeColor = System.Drawing.Color.Black;
            this.Lbl_BC10SampleAve_Lab_L.Location = new System.Drawing.Point(0, 148);
            this.Lbl_BC10SampleAve_Lab_L.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_BC10SampleAve_Lab_L.Name = "Lbl_BC10SampleAve_Lab_L";
            this.Lbl_BC10SampleAve_Lab_L.Size = new System.Drawing.Size(245, 48);
            this.Lbl_BC10SampleAve_Lab_L.TabIndex = 6;
            this.Lbl_BC10SampleAve_Lab_L.Text = "";
            this.Lbl_BC10SampleAve_Lab_L.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_BC10SampleAve_Lab_a
            // 
            this.Lbl_BC10SampleAve_Lab_a.BackColor = System.Drawing.Color.White;
            this.Lbl_BC10SampleAve_Lab_a.Font = new System.Drawing.Font("メイリオ", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_BC10SampleAve_Lab_a.ForeColor = System.Drawing.Color.Black;
            this.Lbl_BC10SampleAve_Lab_a.Location = new System.Drawing.Point(0, 198);
            this.Lbl_BC10SampleAve_Lab_a.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_BC10SampleAve_Lab_a.Name = "Lbl_BC10SampleAve_Lab_a";
            this.Lbl_BC10SampleAve_Lab_a.Size = new System.Drawing.Size(245, 48);
            this.Lbl_BC10SampleAve_Lab_a.TabIndex = 7;
            this.Lbl_BC10SampleAve_Lab_a.Text = "";
            this.Lbl_BC10SampleAve_Lab_a.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_BC10SampleAve_Lab_b
            // 
            this.Lbl_BC10SampleAve_Lab_b.BackColor = System.Drawing.Color.White;
            this.Lbl_BC10SampleAve_Lab_b.Font = new System.Drawing.Font("メイリオ", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_BC10SampleAve_Lab_b.ForeColor = System.Drawing.Color.Black;
            this.Lbl_BC10SampleAve_Lab_b.Location = new System.Drawing.Point(0, 248);
            this.Lbl_BC10SampleAve_Lab_b.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_BC10SampleAve_Lab_b.Name = "Lbl_BC10SampleAve_Lab_b";
            this.Lbl_BC10SampleAve_Lab_b.Size = new System.Drawing.Size(245, 48);
            this.Lbl_BC10SampleAve_Lab_b.TabIndex = 8;
            this.Lbl_BC10SampleAve_Lab_b.Text = "";
            this.Lbl_BC10SampleAve_Lab_b.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel25
            // 
            this.panel25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.panel25.Controls.Add(this.lbl_BC10MesMin_Title);
            this.panel25.Controls.Add(this.lbl_BC10Mes_MinTimes);
            this.panel25.Controls.Add(this.Lbl_BC10TimeStampMin);
            this.panel25.Controls.Add(this.lbl_MesTargetMaskMin_BC10);
            this.panel25.Controls.Add(this.lbl_BC10MesMaskMin);
            this.panel25.Controls.Add(this.Lbl_BC10SampleMin_BCU_Title);
            this.panel25.Controls.Add(this.Lbl_BC10SampleMin_Lab_L_Title);
            this.panel25.Controls.Add(this.Lbl_BC10SampleMin_Lab_a_Title);
            this.panel25.Controls.Add(this.Lbl_BC10SampleMin_Lab_b_Title);
            this.panel25.Controls.Add(this.Lbl_BC10SampleMin_BCU);
            this.panel25.Controls.Add(this.Lbl_BC10SampleMin_Lab_L);
            this.panel25.Controls.Add(this.Lbl_BC10SampleMin_Lab_a);
            this.panel25.Controls.Add(this.Lbl_BC10SampleMin_Lab_b);
            this.panel25.Location = new System.Drawing.Point(504, 262);
            this.panel25.Name = "panel25";
            this.panel25.Size = new System.Drawing.Size(245, 300);
            this.panel25.TabIndex = 3;
            // 
            // lbl_BC10MesMin_Title
            // 
            this.lbl_BC10MesMin_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(172)))), ((int)(((byte)(172)))));
            this.lbl_BC10MesMin_Title.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_BC10MesMin_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_BC10MesMin_Title.Location = new System.Drawing.Point(0, 0);
            this.lbl_BC10MesMin_Title.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_BC10MesMin_Title.Name = "lbl_BC10MesMin_Title";
            this.lbl_BC10MesMin_Title.Size = new System.Drawing.Size(245, 30);
            this.lbl_BC10MesMin_Title.TabIndex = 0;
            this.lbl_BC10MesMin_Title.Text = "最小";
            this.lbl_BC10MesMin_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_BC10Mes_MinTimes
            // 
            this.lbl_BC10Mes_MinTimes.BackColor = System.Drawing.Color.Transparent;
            this.lbl_BC10Mes_MinTimes.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_BC10Mes_MinTimes.Location = new System.Drawing.Point(5, 36);
            this.lbl_BC10Mes_MinTimes.Name = "lbl_BC10Mes_MinTimes";
            this.lbl_BC10Mes_MinTimes.Size = new System.Drawing.Size(60, 24);
            this.lbl_BC10Mes_MinTimes.TabIndex = 1;
            this.lbl_BC10Mes_MinTimes.Text = "00";
            this.lbl_BC10Mes_MinTimes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Lbl_BC10TimeStampMin
            // 
            this.Lbl_BC10TimeStampMin.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_BC10TimeStampMin.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_BC10TimeStampMin.Location = new System.Drawing.Point(70, 36);
            this.Lbl_BC10TimeStampMin.Name = "Lbl_BC10TimeStampMin";
            this.Lbl_BC10TimeStampMin.Size = new System.Drawing.Size(170, 24);
            this.Lbl_BC10TimeStampMin.TabIndex = 2;
            this.Lbl_BC10TimeStampMin.Text = "----/--/-- --:--:--";
            this.Lbl_BC10TimeStampMin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_MesTargetMaskMin_BC10
            // 
            this.lbl_MesTargetMaskMin_BC10.BackColor = System.Drawing.Color.Transparent;
            this.lbl_MesTargetMaskMin_BC10.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_MesTargetMaskMin_BC10.Location = new System.Drawing.Point(5, 62);
            this.lbl_MesTargetMaskMin_BC10.Name = "lbl_MesTargetMaskMin_BC10";
            this.lbl_MesTargetMaskMin_BC10.Size = new System.Drawing.Size(110, 24);
            this.lbl_MesTargetMaskMin_BC10.TabIndex = 3;
            this.lbl_MesTargetMaskMin_BC10.Text = "マスク";
            this.lbl_MesTargetMaskMin_BC10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_BC10MesMaskMin
            // 
            this.lbl_BC10MesMaskMin.BackColor = System.Drawing.Color.Transparent;
            this.lbl_BC10MesMaskMin.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_BC10MesMaskMin.Location = new System.Drawing.Point(120, 62);
            this.lbl_BC10MesMaskMin.Name = "lbl_BC10MesMaskMin";
            this.lbl_BC10MesMaskMin.Size = new System.Drawing.Size(60, 24);
            this.lbl_BC10MesMaskMin.TabIndex = 4;
            this.lbl_BC10MesMaskMin.Text = "";
            this.lbl_BC10MesMaskMin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Lbl_BC10SampleMin_BCU_Title
            // 
            this.Lbl_BC10SampleMin_BCU_Title.BackColor = System.Drawing.Color.White;
            this.Lbl_BC10SampleMin_BCU_Title.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_BC10SampleMin_BCU_Title.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_BC10SampleMin_BCU_Title.Location = new System.Drawing.Point(6, 107);
            this.Lbl_BC10SampleMin_BCU_Title.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_BC10SampleMin_BCU_Title.Name = "Lbl_BC10SampleMin_BCU_Title";
            this.Lbl_BC10SampleMin_BCU_Title.Size = new System.Drawing.Size(60, 30);
            this.Lbl_BC10SampleMin_BCU_Title.TabIndex = 5;
            this.Lbl_BC10SampleMin_BCU_Title.Text = "BCU";
            this.Lbl_BC10SampleMin_BCU_Title.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_BC10SampleMin_Lab_L_Title
            // 
            this.Lbl_BC10SampleMin_Lab_L_Title.BackColor = System.Drawing.Color.White;
            this.Lbl_BC10SampleMin_Lab_L_Title.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_BC10SampleMin_Lab_L_Title.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_BC10SampleMin_Lab_L_Title.Location = new System.Drawing.Point(6, 157);
            this.Lbl_BC10SampleMin_Lab_L_Title.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_BC10SampleMin_Lab_L_Title.Name = "Lbl_BC10SampleMin_Lab_L_Title";
            this.Lbl_BC10SampleMin_Lab_L_Title.Size = new System.Drawing.Size(60, 30);
            this.Lbl_BC10SampleMin_Lab_L_Title.TabIndex = 6;
            this.Lbl_BC10SampleMin_Lab_L_Title.Text = "L*";
            this.Lbl_BC10SampleMin_Lab_L_Title.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_BC10SampleMin_Lab_a_Title
            // 
            this.Lbl_BC10SampleMin_Lab_a_Title.BackColor = System.Drawing.Color.White;
            this.Lbl_BC10SampleMin_Lab_a_Title.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_BC10SampleMin_Lab_a_Title.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_BC10SampleMin_Lab_a_Title.Location = new System.Drawing.Point(6, 207);
            this.Lbl_BC10SampleMin_Lab_a_Title.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_BC10SampleMin_Lab_a_Title.Name = "Lbl_BC10SampleMin_Lab_a_Title";
            this.Lbl_BC10SampleMin_Lab_a_Title.Size = new System.Drawing.Size(60, 30);
            this.Lbl_BC10SampleMin_Lab_a_Title.TabIndex = 7;
            this.Lbl_BC10SampleMin_Lab_a_Title.Text = "a*";
            this.Lbl_BC10SampleMin_Lab_a_Title.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_BC10SampleMin_Lab_b_Title
            // 
            this.Lbl_BC10SampleMin_Lab_b_Title.BackColor = System.Drawing.Color.White;
            this.Lbl_BC10SampleMin_Lab_b_Title.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_BC10SampleMin_Lab_b_Title.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_BC10SampleMin_Lab_b_Title.Location = new System.Drawing.Point(6, 257);
            this.Lbl_BC10SampleMin_Lab_b_Title.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_BC10SampleMin_Lab_b_Title.Name = "Lbl_BC10SampleMin_Lab_b_Title";
            this.Lbl_BC10SampleMin_Lab_b_Title.Size = new System.Drawing.Size(60, 30);
            this.Lbl_BC10SampleMin_Lab_b_Title.TabIndex = 8;
            this.Lbl_BC10SampleMin_Lab_b_Title.Text = "b*";
            this.Lbl_BC10SampleMin_Lab_b_Title.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_BC10SampleMin_BCU
            // 
            this.Lbl_BC10SampleMin_BCU.BackColor = System.Drawing.Color.White;
            this.Lbl_BC10SampleMin_BCU.Font = new System.Drawing.Font("メイリオ", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_BC10SampleMin_BCU.ForeColor = System.Drawing.Color.Black;
            this.Lbl_BC10SampleMin_BCU.Location = new System.Drawing.Point(0, 98);
            this.Lbl_BC10SampleMin_BCU.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_BC10SampleMin_BCU.Name = "Lbl_BC10SampleMin_BCU";
            this.Lbl_BC10SampleMin_BCU.Size = new System.Drawing.Size(245, 48);
            this.Lbl_BC10SampleMin_BCU.TabIndex = 9;
            this.Lbl_BC10SampleMin_BCU.Text = "";
            this.Lbl_BC10SampleMin_BCU.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_BC10SampleMin_Lab_L
            // 
            this.Lbl_BC10SampleMin_Lab_L.BackColor = System.Drawing.Color.White;
            this.Lbl_BC10SampleMin_Lab_L.Font = new System.Drawing.Font("メイリオ", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_BC10SampleMin_Lab_L.ForeColor = System.Drawing.Color.Black;
            this.Lbl_BC10SampleMin_Lab_L.Location = new System.Drawing.Point(0, 148);
            this.Lbl_BC10SampleMin_Lab_L.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_BC10SampleMin_Lab_L.Name = "Lbl_BC10SampleMin_Lab_L";
            this.Lbl_BC10SampleMin_Lab_L.Size = new System.Drawing.Size(245, 48);
            this.Lbl_BC10SampleMin_Lab_L.TabIndex = 10;
            this.Lbl_BC10SampleMin_Lab_L.Text = "";
            this.Lbl_BC10SampleMin_Lab_L.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_BC10SampleMin_Lab_a
            // 
            this.Lbl_BC10SampleMin_Lab_a.BackColor = System.Drawing.Color.White;
            this.Lbl_BC10SampleMin_Lab_a.Font = new System.Drawing.Font("メイリオ", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_BC10SampleMin_Lab_a.ForeColor = System.Drawing.Color.Black;
            this.Lbl_BC10SampleMin_Lab_a.Location = new System.Drawing.Point(0, 198);
            this.Lbl_BC10SampleMin_Lab_a.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_BC10SampleMin_Lab_a.Name = "Lbl_BC10SampleMin_Lab_a";
            this.Lbl_BC10SampleMin_Lab_a.Size = new System.Drawing.Size(245, 48);
            this.Lbl_BC10SampleMin_Lab_a.TabIndex = 11;
            this.Lbl_BC10SampleMin_Lab_a.Text = "";
            this.Lbl_BC10SampleMin_Lab_a.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_BC10SampleMin_Lab_b
            // 
            this.Lbl_BC10SampleMin_Lab_b.BackColor = System.Drawing.Color.White;
            this.Lbl_BC10SampleMin_Lab_b.Font = new System.Drawing.Font("メイリオ", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_BC10SampleMin_Lab_b.ForeColor = System.Drawing.Color.Black;
            this.Lbl_BC10SampleMin_Lab_b.Location = new System.Drawing.Point(0, 248);
            this.Lbl_BC10SampleMin_Lab_b.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_BC10SampleMin_Lab_b.Name = "Lbl_BC10SampleMin_Lab_b";
            this.Lbl_BC10SampleMin_Lab_b.Size = new System.Drawing.Size(245, 48);
            this.Lbl_BC10SampleMin_Lab_b.TabIndex = 12;
            this.Lbl_BC10SampleMin_Lab_b.Text = "";
            this.Lbl_BC10SampleMin_Lab_b.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel24
            // 
            this.panel24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.panel24.Controls.Add(this.lbl_BC10MesMax_Title);
            this.panel24.Controls.Add(this.lbl_BC10Mes_MaxTimes);
            this.panel24.Controls.Add(this.Lbl_BC10TimeStampMax);
            this.panel24.Controls.Add(this.lbl_MesTargetMaskMax_BC10);
            this.panel24.Controls.Add(this.lbl_BC10MesMaskMax);
            this.panel24.Controls.Add(this.Lbl_BC10SampleMax_BCU_Title);
            this.panel24.Controls.Add(this.Lbl_BC10SampleMax_Lab_L_Title);
            this.panel24.Controls.Add(this.Lbl_BC10SampleMax_Lab_a_Title);
            this.panel24.Controls.Add(this.Lbl_BC10SampleMax_Lab_b_Title);
            this.panel24.Controls.Add(this.Lbl_BC10SampleMax_BCU);
            this.panel24.Controls.Add(this.Lbl_BC10SampleMax_Lab_L);
            this.panel24.Controls.Add(this.Lbl_BC10SampleMax_Lab_a);
            this.panel24.Controls.Add(this.Lbl_BC10SampleMax_Lab_b);
            this.panel24.Location = new System.Drawing.Point(756, 262);
            this.panel24.Name = "panel24";
            this.panel24.Size = new System.Drawing.Size(245, 300);
            this.panel24.TabIndex = 4;
            // 
            // lbl_BC10MesMax_Title
            // 
            this.lbl_BC10MesMax_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(172)))), ((int)(((byte)(172)))));
            this.lbl_BC10MesMax_Title.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_BC10MesMax_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_BC10MesMax_Title.Location = new System.Drawing.Point(0, 0);
            this.lbl_BC10MesMax_Title.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_BC10MesMax_Title.Name = "lbl_BC10MesMax_Title";
            this.lbl_BC10MesMax_Title.Size = new System.Drawing.Size(245, 30);
            this.lbl_BC10MesMax_Title.TabIndex = 0;
            this.lbl_BC10MesMax_Title.Text = "最大";
            this.lbl_BC10MesMax_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_BC10Mes_MaxTimes
            // 
            this.lbl_BC10Mes_MaxTimes.BackColor = System.Drawing.Color.Transparent;
            this.lbl_BC10Mes_MaxTimes.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_BC10Mes_MaxTimes.Location = new System.Drawing.Point(5, 36);
            this.lbl_BC10Mes_MaxTimes.Name = "lbl_BC10Mes_MaxTimes";
            this.lbl_BC10Mes_MaxTimes.Size = new System.Drawing.Size(60, 24);
            this.lbl_BC10Mes_MaxTimes.TabIndex = 1;
            this.lbl_BC10Mes_MaxTimes.Text = "00";
            this.lbl_BC10Mes_MaxTimes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Lbl_BC10TimeStampMax
            // 
            this.Lbl_BC10TimeStampMax.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_BC10TimeStampMax.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_BC10TimeStampMax.Location = new System.Drawing.Point(70, 36);
            this.Lbl_BC10TimeStampMax.Name = "Lbl_BC10TimeStampMax";
            this.Lbl_BC10TimeStampMax.Size = new System.Drawing.Size(170, 24);
            this.Lbl_BC10TimeStampMax.TabIndex = 2;
            this.Lbl_BC10TimeStampMax.Text = "----/--/-- --:--:--";
            this.Lbl_BC10TimeStampMax.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_MesTargetMaskMax_BC10
            // 
            this.lbl_MesTargetMaskMax_BC10.BackColor = System.Drawing.Color.Transparent;
            this.lbl_MesTargetMaskMax_BC10.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_MesTargetMaskMax_BC10.Location = new System.Drawing.Point(5, 62);
            this.lbl_MesTargetMaskMax_BC10.Name = "lbl_MesTargetMaskMax_BC10";
            this.lbl_MesTargetMaskMax_BC10.Size = new System.Drawing.Size(110, 24);
            this.lbl_MesTargetMaskMax_BC10.TabIndex = 3;
            this.lbl_MesTargetMaskMax_BC10.Text = "マスク";
            this.lbl_MesTargetMaskMax_BC10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_BC10MesMaskMax
            // 
            this.lbl_BC10MesMaskMax.BackColor = System.Drawing.Color.Transparent;
            this.lbl_BC10MesMaskMax.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_BC10MesMaskMax.Location = new System.Drawing.Point(120, 62);
            this.lbl_BC10MesMaskMax.Name = "lbl_BC10MesMaskMax";
            this.lbl_BC10MesMaskMax.Size = new System.Drawing.Size(60, 24);
            this.lbl_BC10MesMaskMax.TabIndex = 4;
            this.lbl_BC10MesMaskMax.Text = "";
            this.lbl_BC10MesMaskMax.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Lbl_BC10SampleMax_BCU_Title
            // 
            this.Lbl_BC10SampleMax_BCU_Title.BackColor = System.Drawing.Color.White;
            this.Lbl_BC10SampleMax_BCU_Title.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_BC10SampleMax_BCU_Title.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_BC10SampleMax_BCU_Title.Location = new System.Drawing.Point(6, 107);
            this.Lbl_BC10SampleMax_BCU_Title.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_BC10SampleMax_BCU_Title.Name = "Lbl_BC10SampleMax_BCU_Title";
            this.Lbl_BC10SampleMax_BCU_Title.Size = new System.Drawing.Size(60, 30);
            this.Lbl_BC10SampleMax_BCU_Title.TabIndex = 5;
            this.Lbl_BC10SampleMax_BCU_Title.Text = "BCU";
            this.Lbl_BC10SampleMax_BCU_Title.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_BC10SampleMax_Lab_L_Title
            // 
            this.Lbl_BC10SampleMax_Lab_L_Title.BackColor = System.Drawing.Color.White;
            this.Lbl_BC10SampleMax_Lab_L_Title.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_BC10SampleMax_Lab_L_Title.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_BC10SampleMax_Lab_L_Title.Location = new System.Drawing.Point(6, 157);
            this.Lbl_BC10SampleMax_Lab_L_Title.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_BC10SampleMax_Lab_L_Title.Name = "Lbl_BC10SampleMax_Lab_L_Title";
            this.Lbl_BC10SampleMax_Lab_L_Title.Size = new System.Drawing.Size(60, 30);
            this.Lbl_BC10SampleMax_Lab_L_Title.TabIndex = 6;
            this.Lbl_BC10SampleMax_Lab_L_Title.Text = "L*";
            this.Lbl_BC10SampleMax_Lab_L_Title.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_BC10SampleMax_Lab_a_Title
            // 
            this.Lbl_BC10SampleMax_Lab_a_Title.BackColor = System.Drawing.Color.White;
            this.Lbl_BC10SampleMax_Lab_a_Title.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_BC10SampleMax_Lab_a_Title.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_BC10SampleMax_Lab_a_Title.Location = new System.Drawing.Point(6, 207);
            this.Lbl_BC10SampleMax_Lab_a_Title.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_BC10SampleMax_Lab_a_Title.Name = "Lbl_BC10SampleMax_Lab_a_Title";
            this.Lbl_BC10SampleMax_Lab_a_Title.Size = new System.Drawing.Size(60, 30);
            this.Lbl_BC10SampleMax_Lab_a_Title.TabIndex = 7;
            this.Lbl_BC10SampleMax_Lab_a_Title.Text = "a*";
            this.Lbl_BC10SampleMax_Lab_a_Title.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_BC10SampleMax_Lab_b_Title
            // 
            this.Lbl_BC10SampleMax_Lab_b_Title.BackColor = System.Drawing.Color.White;
            this.Lbl_BC10SampleMax_Lab_b_Title.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_BC10SampleMax_Lab_b_Title.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_BC10SampleMax_Lab_b_Title.Location = new System.Drawing.Point(6, 257);
            this.Lbl_BC10SampleMax_Lab_b_Title.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_BC10SampleMax_Lab_b_Title.Name = "Lbl_BC10SampleMax_Lab_b_Title";
            this.Lbl_BC10SampleMax_Lab_b_Title.Size = new System.Drawing.Size(60, 30);
            this.Lbl_BC10SampleMax_Lab_b_Title.TabIndex = 8;
            this.Lbl_BC10SampleMax_Lab_b_Title.Text = "b*";
            this.Lbl_BC10SampleMax_Lab_b_Title.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_BC10SampleMax_BCU
            // 
            this.Lbl_BC10SampleMax_BCU.BackColor = System.Drawing.Color.White;
            this.Lbl_BC10SampleMax_BCU.Font = new System.Drawing.Font("メイリオ", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_BC10SampleMax_BCU.ForeColor = System.Drawing.Color.Black;
            this.Lbl_BC10SampleMax_BCU.Location = new System.Drawing.Point(0, 98);
            this.Lbl_BC10SampleMax_BCU.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_BC10SampleMax_BCU.Name = "Lbl_BC10SampleMax_BCU";
            this.Lbl_BC10SampleMax_BCU.Size = new System.Drawing.Size(245, 48);
            this.Lbl_BC10SampleMax_BCU.TabIndex = 9;
            this.Lbl_BC10SampleMax_BCU.Text = "";
            this.Lbl_BC10SampleMax_BCU.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_BC10SampleMax_Lab_L
            // 
            this.Lbl_BC10SampleMax_Lab_L.BackColor = System.Drawing.Color.White;
            this.Lbl_BC10SampleMax_Lab_L.Font = new System.Drawing.Font("メイリオ", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_BC10SampleMax_Lab_L.ForeColor = System.Drawing.Color.Black;
            this.Lbl_BC10SampleMax_Lab_L.Location = new System.Drawing.Point(0, 148);
            this.Lbl_BC10SampleMax_Lab_L.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_BC10SampleMax_Lab_L.Name = "Lbl_BC10SampleMax_Lab_L";
            this.Lbl_BC10SampleMax_Lab_L.Size = new System.Drawing.Size(245, 48);
            this.Lbl_BC10SampleMax_Lab_L.TabIndex = 10;
            this.Lbl_BC10SampleMax_Lab_L.Text = "";
            this.Lbl_BC10SampleMax_Lab_L.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_BC10SampleMax_Lab_a
            // 
            this.Lbl_BC10SampleMax_Lab_a.BackColor = System.Drawing.Color.White;
            this.Lbl_BC10SampleMax_Lab_a.Font = new System.Drawing.Font("メイリオ", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_BC10SampleMax_Lab_a.ForeColor = System.Drawing.Color.Black;
            this.Lbl_BC10SampleMax_Lab_a.Location = new System.Drawing.Point(0, 198);
            this.Lbl_BC10SampleMax_Lab_a.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_BC10SampleMax_Lab_a.Name = "Lbl_BC10SampleMax_Lab_a";
            this.Lbl_BC10SampleMax_Lab_a.Size = new System.Drawing.Size(245, 48);
            this.Lbl_BC10SampleMax_Lab_a.TabIndex = 11;
            this.Lbl_BC10SampleMax_Lab_a.Text = "";
            this.Lbl_BC10SampleMax_Lab_a.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_BC10SampleMax_Lab_b
            // 
            this.Lbl_BC10SampleMax_Lab_b.BackColor = System.Drawing.Color.White;
            this.Lbl_BC10SampleMax_Lab_b.Font = new System.Drawing.Font("メイリオ", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_BC10SampleMax_Lab_b.ForeColor = System.Drawing.Color.Black;
            this.Lbl_BC10SampleMax_Lab_b.Location = new System.Drawing.Point(0, 248);
            this.Lbl_BC10SampleMax_Lab_b.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_BC10SampleMax_Lab_b.Name = "Lbl_BC10SampleMax_Lab_b";
            this.Lbl_BC10SampleMax_Lab_b.Size = new System.Drawing.Size(245, 48);
            this.Lbl_BC10SampleMax_Lab_b.TabIndex = 12;
            this.Lbl_BC10SampleMax_Lab_b.Text = "";
            this.Lbl_BC10SampleMax_Lab_b.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Tab_Data_BC10
            // 
            this.Tab_Data_BC10.Controls.Add(this.panel19);
            this.Tab_Data_BC10.Controls.Add(this.panel20);
            this.Tab_Data_BC10.Controls.Add(this.pnl_DataList_BC10_LegacyMode);
            this.Tab_Data_BC10.Controls.Add(this.pnl_DataBC10_SampleDetail);
            // 
            // panel19
            // 
            this.panel19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(190)))), ((int)(((byte)(190)))));
            this.panel19.Location = new System.Drawing.Point(10, 38);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(990, 2);
            this.panel19.TabIndex = 5;
            // 
            // panel20
            // 
            this.panel20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(190)))), ((int)(((byte)(190)))));
            this.panel20.Location = new System.Drawing.Point(218, 90);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(2, 326);
            this.panel20.TabIndex = 6;
            // 
            // pnl_DataList_BC10_LegacyMode
            // 
            this.pnl_DataList_BC10_LegacyMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.pnl_DataList_BC10_LegacyMode.Controls.Add(this.Lbl_DataList_LegacyMode_Title);
            this.pnl_DataList_BC10_LegacyMode.Controls.Add(this.Lbl_DataList_BC10_LegacyMode);
            this.pnl_DataList_BC10_LegacyMode.Location = new System.Drawing.Point(10, 430);
            this.pnl_DataList_BC10_LegacyMode.Name = "pnl_DataList_BC10_LegacyMode";
            this.pnl_DataList_BC10_LegacyMode.Size = new System.Drawing.Size(200, 60);
            this.pnl_DataList_BC10_LegacyMode.TabIndex = 7;
            this.pnl_DataList_BC10_LegacyMode.Visible = false;
            // 
            // Lbl_DataList_LegacyMode_Title
            // 
            this.Lbl_DataList_LegacyMode_Title.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_DataList_LegacyMode_Title.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_DataList_LegacyMode_Title.Location = new System.Drawing.Point(0, 0);
            this.Lbl_DataList_LegacyMode_Title.Name = "Lbl_DataList_LegacyMode_Title";
            this.Lbl_DataList_LegacyMode_Title.Size = new System.Drawing.Size(200, 26);
            this.Lbl_DataList_LegacyMode_Title.TabIndex = 0;
            this.Lbl_DataList_LegacyMode_Title.Text = "レガシーモード";
            this.Lbl_DataList_LegacyMode_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Lbl_DataList_BC10_LegacyMode
            // 
            this.Lbl_DataList_BC10_LegacyMode.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_DataList_BC10_LegacyMode.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_DataList_BC10_LegacyMode.Location = new System.Drawing.Point(0, 28);
            this.Lbl_DataList_BC10_LegacyMode.Name = "Lbl_DataList_BC10_LegacyMode";
            this.Lbl_DataList_BC10_LegacyMode.Size = new System.Drawing.Size(200, 30);
            this.Lbl_DataList_BC10_LegacyMode.TabIndex = 1;
            this.Lbl_DataList_BC10_LegacyMode.Text = "";
            this.Lbl_DataList_BC10_LegacyMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_DataBC10_SampleDetail
            // 
            this.pnl_DataBC10_SampleDetail.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.pnl_DataBC10_SampleDetail.Controls.Add(this.panel2);
            this.pnl_DataBC10_SampleDetail.Controls.Add(this.panel4);
            this.pnl_DataBC10_SampleDetail.Controls.Add(this.panel21);
            this.pnl_DataBC10_SampleDetail.Controls.Add(this.panel28);
            this.pnl_DataBC10_SampleDetail.Controls.Add(this.panel3);
            this.pnl_DataBC10_SampleDetail.Location = new System.Drawing.Point(227, 356);
            this.pnl_DataBC10_SampleDetail.Name = "pnl_DataBC10_SampleDetail";
            this.pnl_DataBC10_SampleDetail.Size = new System.Drawing.Size(772, 270);
            this.pnl_DataBC10_SampleDetail.TabIndex = 8;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.Lbl_DataList_BC10_SampleTimes);
            this.panel2.Controls.Add(this.Lbl_DataList_BC10_SampleTime);
            this.panel2.Location = new System.Drawing.Point(10, 8);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(340, 26);
            this.panel2.TabIndex = 0;
            // 
            // Lbl_DataList_BC10_SampleTimes
            // 
            this.Lbl_DataList_BC10_SampleTimes.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_DataList_BC10_SampleTimes.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_DataList_BC10_SampleTimes.Location = new System.Drawing.Point(0, 0);
            this.Lbl_DataList_BC10_SampleTimes.Name = "Lbl_DataList_BC10_SampleTimes";
            this.Lbl_DataList_BC10_SampleTimes.Size = new System.Drawing.Size(90, 26);
            this.Lbl_DataList_BC10_SampleTimes.TabIndex = 0;
            this.Lbl_DataList_BC10_SampleTimes.Text = "0000";
            this.Lbl_DataList_BC10_SampleTimes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Lbl_DataList_BC10_SampleTime
            // 
            this.Lbl_DataList_BC10_SampleTime.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_DataList_BC10_SampleTime.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_DataList_BC10_SampleTime.Location = new System.Drawing.Point(95, 0);
            this.Lbl_DataList_BC10_SampleTime.Name = "Lbl_DataList_BC10_SampleTime";
            this.Lbl_DataList_BC10_SampleTime.Size = new System.Drawing.Size(240, 26);
            this.Lbl_DataList_BC10_SampleTime.TabIndex = 1;
            this.Lbl_DataList_BC10_SampleTime.Text = "----/--/-- --:--:--";
            this.Lbl_DataList_BC10_SampleTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Transparent;
            this.panel4.Controls.Add(this.lbl_DataBC10_SampleDetail_BCU_Title);
            this.panel4.Controls.Add(this.lbl_DataBC10_SampleDetail_Lab_L_Title);
            this.panel4.Controls.Add(this.lbl_DataBC10_SampleDetail_Lab_a_Title);
            this.panel4.Controls.Add(this.lbl_DataBC10_SampleDetail_Lab_b_Title);
            this.panel4.Controls.Add(this.Lbl_Sample_BCU);
            this.panel4.Controls.Add(this.lbl_Sample_bc10_Lab_L);
            this.panel4.Controls.Add(this.lbl_Sample_bc10_Lab_a);
            this.panel4.Controls.Add(this.lbl_Sample_bc10_Lab_b);
            this.panel4.Location = new System.Drawing.Point(6, 38);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(146, 198);
            this.panel4.TabIndex = 1;
            // 
            // lbl_DataBC10_SampleDetail_BCU_Title
            // 
            this.lbl_DataBC10_SampleDetail_BCU_Title.BackColor = System.Drawing.Color.White;
            this.lbl_DataBC10_SampleDetail_BCU_Title.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_DataBC10_SampleDetail_BCU_Title.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_DataBC10_SampleDetail_BCU_Title.Location = new System.Drawing.Point(6, 6);
            this.lbl_DataBC10_SampleDetail_BCU_Title.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_DataBC10_SampleDetail_BCU_Title.Name = "lbl_DataBC10_SampleDetail_BCU_Title";
            this.lbl_DataBC10_SampleDetail_BCU_Title.Size = new System.Drawing.Size(42, 30);
            this.lbl_DataBC10_SampleDetail_BCU_Title.TabIndex = 0;
            this.lbl_DataBC10_SampleDetail_BCU_Title.Text = "BCU";
            this.lbl_DataBC10_SampleDetail_BCU_Title.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_DataBC10_SampleDetail_Lab_L_Title
            // 
            this.lbl_DataBC10_SampleDetail_Lab_L_Title.BackColor = System.Drawing.Color.White;
            this.lbl_DataBC10_SampleDetail_Lab_L_Title.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_DataBC10_SampleDetail_Lab_L_Title.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_DataBC10_SampleDetail_Lab_L_Title.Location = new System.Drawing.Point(6, 56);
            this.lbl_DataBC10_SampleDetail_Lab_L_Title.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_DataBC10_SampleDetail_Lab_L_Title.Name = "lbl_DataBC10_SampleDetail_Lab_L_Title";
            this.lbl_DataBC10_SampleDetail_Lab_L_Title.Size = new System.Drawing.Size(42, 30);
            this.lbl_DataBC10_SampleDetail_Lab_L_Title.TabIndex = 1;
            this.lbl_DataBC10_SampleDetail_Lab_L_Title.Text = "L*";
            this.lbl_DataBC10_SampleDetail_Lab_L_Title.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_DataBC10_SampleDetail_Lab_a_Title
            // 
            this.lbl_DataBC10_SampleDetail_Lab_a_Title.BackColor = System.Drawing.Color.White;
            this.lbl_DataBC10_SampleDetail_Lab_a_Title.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_DataBC10_SampleDetail_Lab_a_Title.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_DataBC10_SampleDetail_Lab_a_Title.Location = new System.Drawing.Point(6, 106);
            this.lbl_DataBC10_SampleDetail_Lab_a_Title.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_DataBC10_SampleDetail_Lab_a_Title.Name = "lbl_DataBC10_SampleDetail_Lab_a_Title";
            this.lbl_DataBC10_SampleDetail_Lab_a_Title.Size = new System.Drawing.Size(42, 30);
            this.lbl_DataBC10_SampleDetail_Lab_a_Title.TabIndex = 2;
            this.lbl_DataBC10_SampleDetail_Lab_a_Title.Text = "a*";
            this.lbl_DataBC10_SampleDetail_Lab_a_Title.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_DataBC10_SampleDetail_Lab_b_Title
            // 
            this.lbl_DataBC10_SampleDetail_Lab_b_Title.BackColor = System.Drawing.Color.White;
            this.lbl_DataBC10_SampleDetail_Lab_b_Title.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_DataBC10_SampleDetail_Lab_b_Title.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_DataBC10_SampleDetail_Lab_b_Title.Location = new System.Drawing.Point(6, 156);
            this.lbl_DataBC10_SampleDetail_Lab_b_Title.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_DataBC10_SampleDetail_Lab_b_Title.Name = "lbl_DataBC10_SampleDetail_Lab_b_Title";
            this.lbl_DataBC10_SampleDetail_Lab_b_Title.Size = new System.Drawing.Size(42, 30);
            this.lbl_DataBC10_SampleDetail_Lab_b_Title.TabIndex = 3;
            this.lbl_DataBC10_SampleDetail_Lab_b_Title.Text = "b*";
            this.lbl_DataBC10_SampleDetail_Lab_b_Title.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_Sample_BCU
            // 
            this.Lbl_Sample_BCU.BackColor = System.Drawing.Color.White;
            this.Lbl_Sample_BCU.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_Sample_BCU.ForeColor = System.Drawing.Color.Black;
            this.Lbl_Sample_BCU.Location = new System.Drawing.Point(0, 0);
            this.Lbl_Sample_BCU.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_Sample_BCU.Name = "Lbl_Sample_BCU";
            this.Lbl_Sample_BCU.Size = new System.Drawing.Size(146, 48);
            this.Lbl_Sample_BCU.TabIndex = 4;
            this.Lbl_Sample_BCU.Text = "";
            this.Lbl_Sample_BCU.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_Sample_bc10_Lab_L
            // 
            this.lbl_Sample_bc10_Lab_L.BackColor = System.Drawing.Color.White;
            this.lbl_Sample_bc10_Lab_L.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_Sample_bc10_Lab_L.ForeColor = System.Drawing.Color.Black;
            this.lbl_Sample_bc10_Lab_L.Location = new System.Drawing.Point(0, 50);
            this.lbl_Sample_bc10_Lab_L.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_Sample_bc10_Lab_L.Name = "lbl_Sample_bc10_Lab_L";
            this.lbl_Sample_bc10_Lab_L.Size = new System.Drawing.Size(146, 48);
            this.lbl_Sample_bc10_Lab_L.TabIndex = 5;
            this.lbl_Sample_bc10_Lab_L.Text = "";
            this.lbl_Sample_bc10_Lab_L.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_Sample_bc10_Lab_a
            // 
            this.lbl_Sample_bc10_Lab_a.BackColor = System.Drawing.Color.White;
            this.lbl_Sample_bc10_Lab_a.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_Sample_bc10_Lab_a.ForeColor = System.Drawing.Color.Black;
            this.lbl_Sample_bc10_Lab_a.Location = new System.Drawing.Point(0, 100);
            this.lbl_Sample_bc10_Lab_a.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_Sample_bc10_Lab_a.Name = "lbl_Sample_bc10_Lab_a";
            this.lbl_Sample_bc10_Lab_a.Size = new System.Drawing.Size(146, 48);
            this.lbl_Sample_bc10_Lab_a.TabIndex = 6;
            this.lbl_Sample_bc10_Lab_a.Text = "";
            this.lbl_Sample_bc10_Lab_a.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_Sample_bc10_Lab_b
            // 
            this.lbl_Sample_bc10_Lab_b.BackColor = System.Drawing.Color.White;
            this.lbl_Sample_bc10_Lab_b.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_Sample_bc10_Lab_b.ForeColor = System.Drawing.Color.Black;
            this.lbl_Sample_bc10_Lab_b.Location = new System.Drawing.Point(0, 150);
            this.lbl_Sample_bc10_Lab_b.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_Sample_bc10_Lab_b.Name = "lbl_Sample_bc10_Lab_b";
            this.lbl_Sample_bc10_Lab_b.Size = new System.Drawing.Size(146, 48);
            this.lbl_Sample_bc10_Lab_b.TabIndex = 7;
            this.lbl_Sample_bc10_Lab_b.Text = "";
            this.lbl_Sample_bc10_Lab_b.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel21
            // 
            this.panel21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(130)))), ((int)(((byte)(175)))));
            this.panel21.Controls.Add(this.Lbl_DataList_BC10_MaskID);
            this.panel21.Location = new System.Drawing.Point(300, 38);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(80, 20);
            this.panel21.TabIndex = 2;
            // 
            // Lbl_DataList_BC10_MaskID
            // 
            this.Lbl_DataList_BC10_MaskID.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_DataList_BC10_MaskID.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_DataList_BC10_MaskID.ForeColor = System.Drawing.Color.White;
            this.Lbl_DataList_BC10_MaskID.Location = new System.Drawing.Point(0, 0);
            this.Lbl_DataList_BC10_MaskID.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_DataList_BC10_MaskID.Name = "Lbl_DataList_BC10_MaskID";
            this.Lbl_DataList_BC10_MaskID.Size = new System.Drawing.Size(80, 20);
            this.Lbl_DataList_BC10_MaskID.TabIndex = 0;
            this.Lbl_DataList_BC10_MaskID.Text = "";
            this.Lbl_DataList_BC10_MaskID.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel28
            // 
            this.panel28.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(130)))), ((int)(((byte)(175)))));
            this.panel28.Controls.Add(this.Lbl_DataList_BC10_Ave);
            this.panel28.Location = new System.Drawing.Point(300, 65);
            this.panel28.Name = "panel28";
            this.panel28.Size = new System.Drawing.Size(64, 20);
            this.panel28.TabIndex = 3;
            // 
            // Lbl_DataList_BC10_Ave
            // 
            this.Lbl_DataList_BC10_Ave.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_DataList_BC10_Ave.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_DataList_BC10_Ave.ForeColor = System.Drawing.Color.White;
            this.Lbl_DataList_BC10_Ave.Location = new System.Drawing.Point(0, 0);
            this.Lbl_DataList_BC10_Ave.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_DataList_BC10_Ave.Name = "Lbl_DataList_BC10_Ave";
            this.Lbl_DataList_BC10_Ave.Size = new System.Drawing.Size(64, 20);
            this.Lbl_DataList_BC10_Ave.TabIndex = 0;
            this.Lbl_DataList_BC10_Ave.Text = "";
            this.Lbl_DataList_BC10_Ave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(130)))), ((int)(((byte)(175)))));
            this.panel3.Controls.Add(this.Lbl_DataList_BC10_ColorMode);
            this.panel3.Location = new System.Drawing.Point(300, 90);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(150, 20);
            this.panel3.TabIndex = 4;
            // 
            // Lbl_DataList_BC10_ColorMode
            // 
            this.Lbl_DataList_BC10_ColorMode.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_DataList_BC10_ColorMode.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_DataList_BC10_ColorMode.ForeColor = System.Drawing.Color.White;
            this.Lbl_DataList_BC10_ColorMode.Location = new System.Drawing.Point(0, 0);
            this.Lbl_DataList_BC10_ColorMode.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_DataList_BC10_ColorMode.Name = "Lbl_DataList_BC10_ColorMode";
            this.Lbl_DataList_BC10_ColorMode.Size = new System.Drawing.Size(150, 20);
            this.Lbl_DataList_BC10_ColorMode.TabIndex = 0;
            this.Lbl_DataList_BC10_ColorMode.Text = "";
            this.Lbl_DataList_BC10_ColorMode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        }

        /// <summary>
        /// CR20 CCS setting page (Dgv_ColorCartDBList is added by InitializeCCSDBList).
        /// </summary>
        private void InitializeComponentPart11()
        {
            // 
            // Tab_CCS_Setting_CR20
            // 
            this.Tab_CCS_Setting_CR20.Controls.Add(this.lbl_DataBase_Mgr);
            this.Tab_CCS_Setting_CR20.Controls.Add(this.label33);
            this.Tab_CCS_Setting_CR20.Controls.Add(this.lbl_ColorCartDB);
            this.Tab_CCS_Setting_CR20.Controls.Add(this.txbx_DataBase_Name);
            this.Tab_CCS_Setting_CR20.Controls.Add(this.lbl_DataBase_Name_Editing);
            this.Tab_CCS_Setting_CR20.Controls.Add(this.Lbl_CCS_DataIO);
            this.Tab_CCS_Setting_CR20.Controls.Add(this.Lbl_CCS_Setting_Inst);
            this.Tab_CCS_Setting_CR20.Controls.Add(this.btnCCS_DataInput_Trigger);
            this.Tab_CCS_Setting_CR20.Controls.Add(this.btnCCS_DataOutput_Trigger);
            this.Tab_CCS_Setting_CR20.Controls.Add(this.label34);
            this.Tab_CCS_Setting_CR20.Controls.Add(this.Lbl_ExternalReferenceData);
            this.Tab_CCS_Setting_CR20.Controls.Add(this.Lbl_CCS_Setting_PC);
            this.Tab_CCS_Setting_CR20.Controls.Add(this.btnReadExternalDBFile_Trigger);
            this.Tab_CCS_Setting_CR20.Controls.Add(this.btnSaveColorChartDB_Trigger);
            this.Tab_CCS_Setting_CR20.Controls.Add(this.Lbl_CCS_Setting_PCApp_1);
            this.Tab_CCS_Setting_CR20.Controls.Add(this.Lbl_CCS_Setting_PCApp_2);
            this.Tab_CCS_Setting_CR20.Controls.Add(this.Lbl_DataList);
            this.Tab_CCS_Setting_CR20.Controls.Add(this.Lbl_DataNum);
            this.Tab_CCS_Setting_CR20.Controls.Add(this.pnl_DataNum);
            this.Tab_CCS_Setting_CR20.Controls.Add(this.btnInsertRow);
            this.Tab_CCS_Setting_CR20.Controls.Add(this.btnRemoveRow);
            this.Tab_CCS_Setting_CR20.Controls.Add(this.btnDBListClear);
            // 
            // lbl_DataBase_Mgr
            // 
            this.lbl_DataBase_Mgr.BackColor = System.Drawing.Color.Transparent;
            this.lbl_DataBase_Mgr.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_DataBase_Mgr.Location = new System.Drawing.Point(10, 10);
            this.lbl_DataBase_Mgr.Name = "lbl_DataBase_Mgr";
            this.lbl_DataBase_Mgr.Size = new System.Drawing.Size(350, 30);
            this.lbl_DataBase_Mgr.TabIndex = 0;
            this.lbl_DataBase_Mgr.Text = "データベース管理";
            this.lbl_DataBase_Mgr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label33
            // 
            this.label33.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(190)))), ((int)(((byte)(190)))));
            this.label33.Location = new System.Drawing.Point(10, 42);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(350, 1);
            this.label33.TabIndex = 1;
            // 
            // lbl_ColorCartDB
            // 
            this.lbl_ColorCartDB.BackColor = System.Drawing.Color.Transparent;
            this.lbl_ColorCartDB.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_ColorCartDB.Location = new System.Drawing.Point(10, 50);
            this.lbl_ColorCartDB.Name = "lbl_ColorCartDB";
            this.lbl_ColorCartDB.Size = new System.Drawing.Size(350, 24);
            this.lbl_ColorCartDB.TabIndex = 2;
            this.lbl_ColorCartDB.Text = "色票データベース名";
            this.lbl_ColorCartDB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txbx_DataBase_Name
            // 
            this.txbx_DataBase_Name.BackColor = System.Drawing.Color.White;
            this.txbx_DataBase_Name.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txbx_DataBase_Name.ForeColor = System.Drawing.Color.Black;
            this.txbx_DataBase_Name.Location = new System.Drawing.Point(25, 78);
            this.txbx_DataBase_Name.Name = "txbx_DataBase_Name";
            this.txbx_DataBase_Name.ReadOnly = true;
            this.txbx_DataBase_Name.Size = new System.Drawing.Size(300, 31);
            this.txbx_DataBase_Name.TabIndex = 3;
            this.txbx_DataBase_Name.Click += new System.EventHandler(this.txbx_DataBase_Name_Click);
            this.txbx_DataBase_Name.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbx_DataBase_Name_KeyPress);
            // 
            // lbl_DataBase_Name_Editing
            // 
            this.lbl_DataBase_Name_Editing.BackColor = System.Drawing.Color.Transparent;
            this.lbl_DataBase_Name_Editing.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_DataBase_Name_Editing.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.lbl_DataBase_Name_Editing.Location = new System.Drawing.Point(330, 80);
            this.lbl_DataBase_Name_Editing.Name = "lbl_DataBase_Name_Editing";
            this.lbl_DataBase_Name_Editing.Size = new System.Drawing.Size(19, 24);
            this.lbl_DataBase_Name_Editing.TabIndex = 4;
            this.lbl_DataBase_Name_Editing.Text = "";
            this.lbl_DataBase_Name_Editing.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Lbl_CCS_DataIO
            // 
            this.Lbl_CCS_DataIO.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_CCS_DataIO.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_CCS_DataIO.Location = new System.Drawing.Point(10, 125);
            this.Lbl_CCS_DataIO.Name = "Lbl_CCS_DataIO";
            this.Lbl_CCS_DataIO.Size = new System.Drawing.Size(350, 24);
            this.Lbl_CCS_DataIO.TabIndex = 5;
            this.Lbl_CCS_DataIO.Text = "測色計";
            this.Lbl_CCS_DataIO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Lbl_CCS_Setting_Inst
            // 
            this.Lbl_CCS_Setting_Inst.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_CCS_Setting_Inst.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_CCS_Setting_Inst.Image = global::ObsaNo.Properties.Resources._9C5X_CCS_Inst;
            this.Lbl_CCS_Setting_Inst.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.Lbl_CCS_Setting_Inst.Location = new System.Drawing.Point(25, 155);
            this.Lbl_CCS_Setting_Inst.Name = "Lbl_CCS_Setting_Inst";
            this.Lbl_CCS_Setting_Inst.Size = new System.Drawing.Size(105, 100);
            this.Lbl_CCS_Setting_Inst.TabIndex = 6;
            this.Lbl_CCS_Setting_Inst.Text = "測色計";
            this.Lbl_CCS_Setting_Inst.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // btnCCS_DataInput_Trigger
            // 
            this.btnCCS_DataInput_Trigger.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnCCS_DataInput_Trigger.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnCCS_DataInput_Trigger.Image = global::ObsaNo.Properties.Resources._9C5X_Get_Data;
            this.btnCCS_DataInput_Trigger.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCCS_DataInput_Trigger.Location = new System.Drawing.Point(140, 155);
            this.btnCCS_DataInput_Trigger.Name = "btnCCS_DataInput_Trigger";
            this.btnCCS_DataInput_Trigger.Size = new System.Drawing.Size(210, 45);
            this.btnCCS_DataInput_Trigger.TabIndex = 7;
            this.btnCCS_DataInput_Trigger.Text = "データ取得";
            this.btnCCS_DataInput_Trigger.UseVisualStyleBackColor = false;
            this.btnCCS_DataInput_Trigger.Click += new System.EventHandler(this.btnCCS_DataInput_Trigger_Click);
            // 
            // btnCCS_DataOutput_Trigger
            // 
            this.btnCCS_DataOutput_Trigger.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnCCS_DataOutput_Trigger.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnCCS_DataOutput_Trigger.Image = global::ObsaNo.Properties.Resources._9C5X_Set_Data;
            this.btnCCS_DataOutput_Trigger.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCCS_DataOutput_Trigger.Location = new System.Drawing.Point(140, 210);
            this.btnCCS_DataOutput_Trigger.Name = "btnCCS_DataOutput_Trigger";
            this.btnCCS_DataOutput_Trigger.Size = new System.Drawing.Size(210, 45);
            this.btnCCS_DataOutput_Trigger.TabIndex = 8;
            this.btnCCS_DataOutput_Trigger.Text = "データ書込";
            this.btnCCS_DataOutput_Trigger.UseVisualStyleBackColor = false;
            this.btnCCS_DataOutput_Trigger.Click += new System.EventHandler(this.btnCCS_DataOutput_Trigger_Click);
            // 
            // label34
            // 
            this.label34.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(190)))), ((int)(((byte)(190)))));
            this.label34.Location = new System.Drawing.Point(10, 270);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(350, 1);
            this.label34.TabIndex = 9;
            // 
            // Lbl_ExternalReferenceData
            // 
            this.Lbl_ExternalReferenceData.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_ExternalReferenceData.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_ExternalReferenceData.Location = new System.Drawing.Point(10, 278);
            this.Lbl_ExternalReferenceData.Name = "Lbl_ExternalReferenceData";
            this.Lbl_ExternalReferenceData.Size = new System.Drawing.Size(350, 24);
            this.Lbl_ExternalReferenceData.TabIndex = 10;
            this.Lbl_ExternalReferenceData.Text = "外部参照データ";
            this.Lbl_ExternalReferenceData.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Lbl_CCS_Setting_PC
            // 
            this.Lbl_CCS_Setting_PC.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_CCS_Setting_PC.Image = global::ObsaNo.Properties.Resources._9C5X_CCS_PC_icon;
            this.Lbl_CCS_Setting_PC.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Lbl_CCS_Setting_PC.Location = new System.Drawing.Point(25, 308);
            this.Lbl_CCS_Setting_PC.Name = "Lbl_CCS_Setting_PC";
            this.Lbl_CCS_Setting_PC.Size = new System.Drawing.Size(105, 100);
            this.Lbl_CCS_Setting_PC.TabIndex = 11;
            // 
            // btnReadExternalDBFile_Trigger
            // 
            this.btnReadExternalDBFile_Trigger.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnReadExternalDBFile_Trigger.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnReadExternalDBFile_Trigger.Image = global::ObsaNo.Properties.Resources._9C5X_CCS_Read;
            this.btnReadExternalDBFile_Trigger.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnReadExternalDBFile_Trigger.Location = new System.Drawing.Point(140, 308);
            this.btnReadExternalDBFile_Trigger.Name = "btnReadExternalDBFile_Trigger";
            this.btnReadExternalDBFile_Trigger.Size = new System.Drawing.Size(210, 45);
            this.btnReadExternalDBFile_Trigger.TabIndex = 12;
            this.btnReadExternalDBFile_Trigger.Text = "ファイル読込";
            this.btnReadExternalDBFile_Trigger.UseVisualStyleBackColor = false;
            this.btnReadExternalDBFile_Trigger.Click += new System.EventHandler(this.btnReadExternalDBFile_Trigger_Click);
            // 
            // btnSaveColorChartDB_Trigger
            // 
            this.btnSaveColorChartDB_Trigger.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnSaveColorChartDB_Trigger.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSaveColorChartDB_Trigger.Image = global::ObsaNo.Properties.Resources._9C5X_CCS_Save;
            this.btnSaveColorChartDB_Trigger.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveColorChartDB_Trigger.Location = new System.Drawing.Point(140, 363);
            this.btnSaveColorChartDB_Trigger.Name = "btnSaveColorChartDB_Trigger";
            this.btnSaveColorChartDB_Trigger.Size = new System.Drawing.Size(210, 45);
            this.btnSaveColorChartDB_Trigger.TabIndex = 13;
            this.btnSaveColorChartDB_Trigger.Text = "ファイル保存";
            this.btnSaveColorChartDB_Trigger.UseVisualStyleBackColor = false;
            this.btnSaveColorChartDB_Trigger.Click += new System.EventHandler(this.btnSaveColorChartDB_Trigger_Click);
            // 
            // Lbl_CCS_Setting_PCApp_1
            // 
            this.Lbl_CCS_Setting_PCApp_1.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_CCS_Setting_PCApp_1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_CCS_Setting_PCApp_1.Image = global::ObsaNo.Properties.Resources._9C5X_PCApp_icon;
            this.Lbl_CCS_Setting_PCApp_1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_CCS_Setting_PCApp_1.Location = new System.Drawing.Point(25, 420);
            this.Lbl_CCS_Setting_PCApp_1.Name = "Lbl_CCS_Setting_PCApp_1";
            this.Lbl_CCS_Setting_PCApp_1.Size = new System.Drawing.Size(335, 40);
            this.Lbl_CCS_Setting_PCApp_1.TabIndex = 14;
            this.Lbl_CCS_Setting_PCApp_1.Text = "";
            this.Lbl_CCS_Setting_PCApp_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_CCS_Setting_PCApp_2
            // 
            this.Lbl_CCS_Setting_PCApp_2.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_CCS_Setting_PCApp_2.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_CCS_Setting_PCApp_2.Location = new System.Drawing.Point(25, 462);
            this.Lbl_CCS_Setting_PCApp_2.Name = "Lbl_CCS_Setting_PCApp_2";
            this.Lbl_CCS_Setting_PCApp_2.Size = new System.Drawing.Size(335, 40);
            this.Lbl_CCS_Setting_PCApp_2.TabIndex = 15;
            this.Lbl_CCS_Setting_PCApp_2.Text = "";
            this.Lbl_CCS_Setting_PCApp_2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_DataList
            // 
            this.Lbl_DataList.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_DataList.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_DataList.Location = new System.Drawing.Point(375, 50);
            this.Lbl_DataList.Name = "Lbl_DataList";
            this.Lbl_DataList.Size = new System.Drawing.Size(300, 26);
            this.Lbl_DataList.TabIndex = 16;
            this.Lbl_DataList.Text = "データリスト";
            this.Lbl_DataList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Lbl_DataNum
            // 
            this.Lbl_DataNum.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_DataNum.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_DataNum.Location = new System.Drawing.Point(375, 84);
            this.Lbl_DataNum.Name = "Lbl_DataNum";
            this.Lbl_DataNum.Size = new System.Drawing.Size(100, 28);
            this.Lbl_DataNum.TabIndex = 17;
            this.Lbl_DataNum.Text = "データ数";
            this.Lbl_DataNum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_DataNum
            // 
            this.pnl_DataNum.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(130)))), ((int)(((byte)(175)))));
            this.pnl_DataNum.Controls.Add(this.Lbl_CCS_DataNum);
            this.pnl_DataNum.Location = new System.Drawing.Point(480, 84);
            this.pnl_DataNum.Name = "pnl_DataNum";
            this.pnl_DataNum.Size = new System.Drawing.Size(110, 28);
            this.pnl_DataNum.TabIndex = 18;
            // 
            // Lbl_CCS_DataNum
            // 
            this.Lbl_CCS_DataNum.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_CCS_DataNum.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_CCS_DataNum.ForeColor = System.Drawing.Color.White;
            this.Lbl_CCS_DataNum.Location = new System.Drawing.Point(0, 0);
            this.Lbl_CCS_DataNum.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_CCS_DataNum.Name = "Lbl_CCS_DataNum";
            this.Lbl_CCS_DataNum.Size = new System.Drawing.Size(110, 28);
            this.Lbl_CCS_DataNum.TabIndex = 0;
            this.Lbl_CCS_DataNum.Text = "0/5000";
            this.Lbl_CCS_DataNum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnInsertRow
            // 
            this.btnInsertRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnInsertRow.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnInsertRow.Image = global::ObsaNo.Properties.Resources._9C5X_CCS_Add;
            this.btnInsertRow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnInsertRow.Location = new System.Drawing.Point(600, 78);
            this.btnInsertRow.Name = "btnInsertRow";
            this.btnInsertRow.Size = new System.Drawing.Size(120, 36);
            this.btnInsertRow.TabIndex = 19;
            this.btnInsertRow.Text = "追加";
            this.btnInsertRow.UseVisualStyleBackColor = false;
            this.btnInsertRow.Click += new System.EventHandler(this.btnInsertRow_Click);
            // 
            // btnRemoveRow
            // 
            this.btnRemoveRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnRemoveRow.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnRemoveRow.Location = new System.Drawing.Point(725, 78);
            this.btnRemoveRow.Name = "btnRemoveRow";
            this.btnRemoveRow.Size = new System.Drawing.Size(120, 36);
            this.btnRemoveRow.TabIndex = 20;
            this.btnRemoveRow.Text = "削除";
            this.btnRemoveRow.UseVisualStyleBackColor = false;
            this.btnRemoveRow.Click += new System.EventHandler(this.btnRemoveRow_Click);
            // 
            // btnDBListClear
            // 
            this.btnDBListClear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnDBListClear.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnDBListClear.Image = global::ObsaNo.Properties.Resources._9C5X_Clear_Data;
            this.btnDBListClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDBListClear.Location = new System.Drawing.Point(850, 78);
            this.btnDBListClear.Name = "btnDBListClear";
            this.btnDBListClear.Size = new System.Drawing.Size(145, 36);
            this.btnDBListClear.TabIndex = 21;
            this.btnDBListClear.Text = "全削除";
            this.btnDBListClear.UseVisualStyleBackColor = false;
            this.btnDBListClear.Click += new System.EventHandler(this.btnDBListClear_Click);
        }
    }
}
