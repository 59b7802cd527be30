namespace ObsaNo {
    public partial class MainForm : System.Windows.Forms.Form {
        private void InitializeComponentPart9() {
            Lbl_Sample_UI_5_Wrng.TabIndex = 44;
            Lbl_Sample_UI_4_Wrng.BackColor = System.Drawing.Color.White;
            Lbl_Sample_UI_4_Wrng.Image = (System.Drawing.Image)ObsaNo.Properties.Resources._9C5X_Error02;
            Lbl_Sample_UI_4_Wrng.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            Lbl_Sample_UI_4_Wrng.Location = new System.Drawing.Point(0, 167);
            Lbl_Sample_UI_4_Wrng.Margin = new System.Windows.Forms.Padding(0);
            Lbl_Sample_UI_4_Wrng.Name = "Lbl_Sample_UI_4_Wrng";
            Lbl_Sample_UI_4_Wrng.Size = new System.Drawing.Size(20, 20);
            Lbl_Sample_UI_4_Wrng.TabIndex = 43;
            Lbl_Sample_UI_5_Name.BackColor = System.Drawing.Color.White;
            Lbl_Sample_UI_5_Name.Font = new System.Drawing.Font("メイリオ", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            Lbl_Sample_UI_5_Name.Location = new System.Drawing.Point(20, 166);
            Lbl_Sample_UI_5_Name.Margin = new System.Windows.Forms.Padding(0);
            Lbl_Sample_UI_5_Name.Name = "Lbl_Sample_UI_5_Name";
            Lbl_Sample_UI_5_Name.Size = new System.Drawing.Size(99, 21);
            Lbl_Sample_UI_5_Name.TabIndex = 48;
            Lbl_Sample_UI_5_Name.Text = "UI5";
            Lbl_Sample_UI_5_Name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            Lbl_Sample_UI_5.BackColor = System.Drawing.Color.White;
            Lbl_Sample_UI_5.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            Lbl_Sample_UI_5.ForeColor = System.Drawing.Color.Black;
            Lbl_Sample_UI_5.Location = new System.Drawing.Point(0, 166);
            Lbl_Sample_UI_5.Margin = new System.Windows.Forms.Padding(0);
            Lbl_Sample_UI_5.Name = "Lbl_Sample_UI_5";
            Lbl_Sample_UI_5.Size = new System.Drawing.Size(119, 42);
            Lbl_Sample_UI_5.TabIndex = 47;
            Lbl_Sample_UI_5.Text = "wwwwwwww";
            Lbl_Sample_UI_5.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            Lbl_Sample_UI_4_Name.BackColor = System.Drawing.Color.White;
            Lbl_Sample_UI_4_Name.Font = new System.Drawing.Font("メイリオ", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            Lbl_Sample_UI_4_Name.Location = new System.Drawing.Point(20, 128);
            Lbl_Sample_UI_4_Name.Margin = new System.Windows.Forms.Padding(0);
            Lbl_Sample_UI_4_Name.Name = "Lbl_Sample_UI_4_Name";
            Lbl_Sample_UI_4_Name.Size = new System.Drawing.Size(99, 21);
            Lbl_Sample_UI_4_Name.TabIndex = 46;
            Lbl_Sample_UI_4_Name.Text = "UI4";
            Lbl_Sample_UI_4_Name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            Lbl_Sample_UI_4.BackColor = System.Drawing.Color.White;
            Lbl_Sample_UI_4.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            Lbl_Sample_UI_4.ForeColor = System.Drawing.Color.Black;
            Lbl_Sample_UI_4.Location = new System.Drawing.Point(0, 128);
            Lbl_Sample_UI_4.Margin = new System.Windows.Forms.Padding(0);
            Lbl_Sample_UI_4.Name = "Lbl_Sample_UI_4";
            Lbl_Sample_UI_4.Size = new System.Drawing.Size(119, 42);
            Lbl_Sample_UI_4.TabIndex = 45;
            Lbl_Sample_UI_4.Text = "wwwwwwww";
            Lbl_Sample_UI_4.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            Lbl_Sample_UI_3_Wrng.BackColor = System.Drawing.Color.White;
            Lbl_Sample_UI_3_Wrng.Image = (System.Drawing.Image)ObsaNo.Properties.Resources._9C5X_Error02;
            Lbl_Sample_UI_3_Wrng.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            Lbl_Sample_UI_3_Wrng.Location = new System.Drawing.Point(0, 86);
            Lbl_Sample_UI_3_Wrng.Margin = new System.Windows.Forms.Padding(0);
            Lbl_Sample_UI_3_Wrng.Name = "Lbl_Sample_UI_3_Wrng";
            Lbl_Sample_UI_3_Wrng.Size = new System.Drawing.Size(20, 20);
            Lbl_Sample_UI_3_Wrng.TabIndex = 42;
            Lbl_Sample_UI_2_Wrng.BackColor = System.Drawing.Color.White;
            Lbl_Sample_UI_2_Wrng.Image = (System.Drawing.Image)ObsaNo.Properties.Resources._9C5X_Error02;
            Lbl_Sample_UI_2_Wrng.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            Lbl_Sample_UI_2_Wrng.Location = new System.Drawing.Point(0, 43);
            Lbl_Sample_UI_2_Wrng.Margin = new System.Windows.Forms.Padding(0);
            Lbl_Sample_UI_2_Wrng.Name = "Lbl_Sample_UI_2_Wrng";
            Lbl_Sample_UI_2_Wrng.Size = new System.Drawing.Size(20, 20);
            Lbl_Sample_UI_2_Wrng.TabIndex = 41;
            Lbl_Sample_UI_1_Wrng.BackColor = System.Drawing.Color.White;
            Lbl_Sample_UI_1_Wrng.Image = (System.Drawing.Image)ObsaNo.Properties.Resources._9C5X_Error02;
            Lbl_Sample_UI_1_Wrng.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            Lbl_Sample_UI_1_Wrng.Location = new System.Drawing.Point(0, 0);
            Lbl_Sample_UI_1_Wrng.Margin = new System.Windows.Forms.Padding(0);
            Lbl_Sample_UI_1_Wrng.Name = "Lbl_Sample_UI_1_Wrng";
            Lbl_Sample_UI_1_Wrng.Size = new System.Drawing.Size(20, 20);
            Lbl_Sample_UI_1_Wrng.TabIndex = 40;
            Lbl_Sample_UI_1_Name.BackColor = System.Drawing.Color.White;
            Lbl_Sample_UI_1_Name.Font = new System.Drawing.Font("メイリオ", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            Lbl_Sample_UI_1_Name.Location = new System.Drawing.Point(20, 0);
            Lbl_Sample_UI_1_Name.Margin = new System.Windows.Forms.Padding(0);
            Lbl_Sample_UI_1_Name.Name = "Lbl_Sample_UI_1_Name";
            Lbl_Sample_UI_1_Name.Size = new System.Drawing.Size(99, 21);
            Lbl_Sample_UI_1_Name.TabIndex = 39;
            Lbl_Sample_UI_1_Name.Text = "UI123456";
            Lbl_Sample_UI_1_Name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            Lbl_Sample_UI_2_Name.BackColor = System.Drawing.Color.White;
            Lbl_Sample_UI_2_Name.Font = new System.Drawing.Font("メイリオ", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            Lbl_Sample_UI_2_Name.Location = new System.Drawing.Point(20, 43);
            Lbl_Sample_UI_2_Name.Margin = new System.Windows.Forms.Padding(0);
            Lbl_Sample_UI_2_Name.Name = "Lbl_Sample_UI_2_Name";
            Lbl_Sample_UI_2_Name.Size = new System.Drawing.Size(99, 21);
            Lbl_Sample_UI_2_Name.TabIndex = 38;
            Lbl_Sample_UI_2_Name.Text = "%%%%%%%%";
            Lbl_Sample_UI_2_Name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            Lbl_Sample_UI_3_Name.BackColor = System.Drawing.Color.White;
            Lbl_Sample_UI_3_Name.Font = new System.Drawing.Font("メイリオ", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            Lbl_Sample_UI_3_Name.Location = new System.Drawing.Point(20, 86);
            Lbl_Sample_UI_3_Name.Margin = new System.Windows.Forms.Padding(0);
            Lbl_Sample_UI_3_Name.Name = "Lbl_Sample_UI_3_Name";
            Lbl_Sample_UI_3_Name.Size = new System.Drawing.Size(99, 21);
            Lbl_Sample_UI_3_Name.TabIndex = 37;
            Lbl_Sample_UI_3_Name.Text = "UI3";
            Lbl_Sample_UI_3_Name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label9.Font = new System.Drawing.Font("メイリオ", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            label9.ForeColor = System.Drawing.Color.Black;
            label9.Location = new System.Drawing.Point(41, 163);
            label9.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(76, 24);
            label9.TabIndex = 30;
            label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            Lbl_Sample_UI_1.BackColor = System.Drawing.Color.White;
            Lbl_Sample_UI_1.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            Lbl_Sample_UI_1.ForeColor = System.Drawing.Color.Black;
            Lbl_Sample_UI_1.Location = new System.Drawing.Point(0, 0);
            Lbl_Sample_UI_1.Margin = new System.Windows.Forms.Padding(0);
            Lbl_Sample_UI_1.Name = "Lbl_Sample_UI_1";
            Lbl_Sample_UI_1.Size = new System.Drawing.Size(119, 42);
            Lbl_Sample_UI_1.TabIndex = 20;
            Lbl_Sample_UI_1.Text = "%%%%%%%%";
            Lbl_Sample_UI_1.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            Lbl_Sample_UI_2.BackColor = System.Drawing.Color.White;
            Lbl_Sample_UI_2.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            Lbl_Sample_UI_2.ForeColor = System.Drawing.Color.Black;
            Lbl_Sample_UI_2.Location = new System.Drawing.Point(0, 43);
            Lbl_Sample_UI_2.Margin = new System.Windows.Forms.Padding(0);
            Lbl_Sample_UI_2.Name = "Lbl_Sample_UI_2";
            Lbl_Sample_UI_2.Size = new System.Drawing.Size(119, 42);
            Lbl_Sample_UI_2.TabIndex = 21;
            Lbl_Sample_UI_2.Text = "WWWWWWWW";
            Lbl_Sample_UI_2.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            Lbl_Sample_UI_3.BackColor = System.Drawing.Color.White;
            Lbl_Sample_UI_3.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            Lbl_Sample_UI_3.ForeColor = System.Drawing.Color.Black;
            Lbl_Sample_UI_3.Location = new System.Drawing.Point(0, 86);
            Lbl_Sample_UI_3.Margin = new System.Windows.Forms.Padding(0);
            Lbl_Sample_UI_3.Name = "Lbl_Sample_UI_3";
            Lbl_Sample_UI_3.Size = new System.Drawing.Size(119, 42);
            Lbl_Sample_UI_3.TabIndex = 22;
            Lbl_Sample_UI_3.Text = "wwwwwwww";
            Lbl_Sample_UI_3.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            Pnl_CR20TargetDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            Pnl_CR20TargetDelete.Location = new System.Drawing.Point(CLASS_LABEL_MAX_NUM, 356);
            Pnl_CR20TargetDelete.Name = "Pnl_CR20TargetDelete";
            Pnl_CR20TargetDelete.Size = new System.Drawing.Size(200, 60);
            Pnl_CR20TargetDelete.TabIndex = 42;
            // 
            // pnl_DataCR20_SampleInfo
            // 
            pnl_DataCR20_SampleInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            pnl_DataCR20_SampleInfo.BackgroundImage = (System.Drawing.Image)ObsaNo.Properties.Resources._9C5X_datasample_CR20;
            pnl_DataCR20_SampleInfo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            pnl_DataCR20_SampleInfo.Controls.Add(this.panel1);
            pnl_DataCR20_SampleInfo.Controls.Add(this.panel27);
            pnl_DataCR20_SampleInfo.Controls.Add(Lbl_DataList_CCS_DataBase_Title);
            pnl_DataCR20_SampleInfo.Controls.Add(pnl_DataCR20_SampleDetail_WTY);
            pnl_DataCR20_SampleInfo.Controls.Add(pnl_DataCR20_SampleDetail_HVC);
            pnl_DataCR20_SampleInfo.Controls.Add(pnl_DataCR20_SampleDetail_XYZ);
            pnl_DataCR20_SampleInfo.Controls.Add(pnl_DataCR20_SampleDetail_Yxy);
            pnl_DataCR20_SampleInfo.Controls.Add(pnl_DataCR20_SampleDetail_LCh);
            pnl_DataCR20_SampleInfo.Controls.Add(pnl_DataCR20_SampleDetail_Lab);
            pnl_DataCR20_SampleInfo.Controls.Add(Lbl_DataList_CR20_SampleTime);
            pnl_DataCR20_SampleInfo.Controls.Add(Lbl_DataList_CR20_SampleTimes);
            pnl_DataCR20_SampleInfo.Controls.Add(panel18);
            pnl_DataCR20_SampleInfo.Controls.Add(this.panel5);
            pnl_DataCR20_SampleInfo.Controls.Add(label15);
            pnl_DataCR20_SampleInfo.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            pnl_DataCR20_SampleInfo.Location = new System.Drawing.Point(227, 356);
            pnl_DataCR20_SampleInfo.Name = "pnl_DataCR20_SampleInfo";
            pnl_DataCR20_SampleInfo.Size = new System.Drawing.Size(772, 270);
            pnl_DataCR20_SampleInfo.TabIndex = 38;
            // 
            // panel1
            // 
            panel1.BackgroundImage = (System.Drawing.Image)ObsaNo.Properties.Resources._9C5X_Title_gaide;
            panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            panel1.Controls.Add(this.Lbl_DataList_CR20_Ave);
            panel1.Location = new System.Drawing.Point(414, 42);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(64, 20);
            panel1.TabIndex = 111;
            // 
            // Lbl_DataList_CR20_Ave
            // 
            this.Lbl_DataList_CR20_Ave.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_DataList_CR20_Ave.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_DataList_CR20_Ave.ForeColor = System.Drawing.Color.White;
            this.Lbl_DataList_CR20_Ave.Location = new System.Drawing.Point(0, 0);
            this.Lbl_DataList_CR20_Ave.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_DataList_CR20_Ave.Name = "Lbl_DataList_CR20_Ave";
            this.Lbl_DataList_CR20_Ave.Size = new System.Drawing.Size(64, 20);
            this.Lbl_DataList_CR20_Ave.TabIndex = 48;
            this.Lbl_DataList_CR20_Ave.Text = "999Cnt";
            this.Lbl_DataList_CR20_Ave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel27
            // 
            panel27.BackgroundImage = (System.Drawing.Image)ObsaNo.Properties.Resources._9C5X_Title_gaid_L;
            panel27.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            panel27.Controls.Add(this.Lbl_DataList_CCS_DataBase);
            panel27.Location = new System.Drawing.Point(523, 42);
            panel27.Name = "panel27";
            panel27.Size = new System.Drawing.Size(180, 20);
            panel27.TabIndex = 110;
            // 
            // Lbl_DataList_CCS_DataBase
            // 
            this.Lbl_DataList_CCS_DataBase.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_DataList_CCS_DataBase.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_DataList_CCS_DataBase.ForeColor = System.Drawing.Color.Transparent;
            this.Lbl_DataList_CCS_DataBase.Location = new System.Drawing.Point(0, 0);
            this.Lbl_DataList_CCS_DataBase.Name = "Lbl_DataList_CCS_DataBase";
            this.Lbl_DataList_CCS_DataBase.Size = new System.Drawing.Size(180, 20);
            this.Lbl_DataList_CCS_DataBase.TabIndex = 18;
            this.Lbl_DataList_CCS_DataBase.Text = "WWWWWWWWWW";
            this.Lbl_DataList_CCS_DataBase.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lbl_DataList_CCS_DataBase_Title
            // 
            Lbl_DataList_CCS_DataBase_Title.BackColor = System.Drawing.Color.Transparent;
            Lbl_DataList_CCS_DataBase_Title.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            Lbl_DataList_CCS_DataBase_Title.Location = new System.Drawing.Point(519, 14);
            Lbl_DataList_CCS_DataBase_Title.Name = "Lbl_DataList_CCS_DataBase_Title";
            Lbl_DataList_CCS_DataBase_Title.Size = new System.Drawing.Size(146, 20);
            Lbl_DataList_CCS_DataBase_Title.TabIndex = 109;
            Lbl_DataList_CCS_DataBase_Title.Text = "色票データベース名";
            Lbl_DataList_CCS_DataBase_Title.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnl_DataCR20_SampleDetail_WTY
            // 
            pnl_DataCR20_SampleDetail_WTY.BackColor = System.Drawing.Color.Transparent;
            pnl_DataCR20_SampleDetail_WTY.Controls.Add(lbl_DataCR20_SampleDetail_WI);
            pnl_DataCR20_SampleDetail_WTY.Controls.Add(lbl_DataCR20_SampleDetail_YI);
            pnl_DataCR20_SampleDetail_WTY.Controls.Add(lbl_DataCR20_SampleDetail_Tint);
            pnl_DataCR20_SampleDetail_WTY.Controls.Add(Lbl_Sample_WTY_W);
            pnl_DataCR20_SampleDetail_WTY.Controls.Add(Lbl_Sample_WTY_T);
            pnl_DataCR20_SampleDetail_WTY.Controls.Add(Lbl_Sample_WTY_Y);
            pnl_DataCR20_SampleDetail_WTY.Location = new System.Drawing.Point(642, 94);
            pnl_DataCR20_SampleDetail_WTY.Name = "pnl_DataCR20_SampleDetail_WTY";
            pnl_DataCR20_SampleDetail_WTY.Size = new System.Drawing.Size(130, 128);
            pnl_DataCR20_SampleDetail_WTY.TabIndex = 43;
            // 
            // lbl_DataCR20_SampleDetail_WI
            // 
            lbl_DataCR20_SampleDetail_WI.BackColor = System.Drawing.Color.White;
            lbl_DataCR20_SampleDetail_WI.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lbl_DataCR20_SampleDetail_WI.Image = (System.Drawing.Image)ObsaNo.Properties.Resources._9C5X_Error02;
            lbl_DataCR20_SampleDetail_WI.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbl_DataCR20_SampleDetail_WI.Location = new System.Drawing.Point(5, 6);
            lbl_DataCR20_SampleDetail_WI.Margin = new System.Windows.Forms.Padding(0);
            lbl_DataCR20_SampleDetail_WI.Name = "lbl_DataCR20_SampleDetail_WI";
            lbl_DataCR20_SampleDetail_WI.Size = new System.Drawing.Size(42, 30);
            lbl_DataCR20_SampleDetail_WI.TabIndex = 36;
            lbl_DataCR20_SampleDetail_WI.Text = "WI";
            lbl_DataCR20_SampleDetail_WI.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_DataCR20_SampleDetail_YI
            // 
            lbl_DataCR20_SampleDetail_YI.BackColor = System.Drawing.Color.White;
            lbl_DataCR20_SampleDetail_YI.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lbl_DataCR20_SampleDetail_YI.Image = (System.Drawing.Image)ObsaNo.Properties.Resources._9C5X_Error02;
            lbl_DataCR20_SampleDetail_YI.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbl_DataCR20_SampleDetail_YI.Location = new System.Drawing.Point(5, 92);
            lbl_DataCR20_SampleDetail_YI.Margin = new System.Windows.Forms.Padding(0);
            lbl_DataCR20_SampleDetail_YI.Name = "lbl_DataCR20_SampleDetail_YI";
            lbl_DataCR20_SampleDetail_YI.Size = new System.Drawing.Size(42, 30);
            lbl_DataCR20_SampleDetail_YI.TabIndex = 34;
            lbl_DataCR20_SampleDetail_YI.Text = "YI";
            lbl_DataCR20_SampleDetail_YI.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_DataCR20_SampleDetail_Tint
            // 
            lbl_DataCR20_SampleDetail_Tint.BackColor = System.Drawing.Color.White;
            lbl_DataCR20_SampleDetail_Tint.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lbl_DataCR20_SampleDetail_Tint.Image = (System.Drawing.Image)ObsaNo.Properties.Resources._9C5X_Error02;
            lbl_DataCR20_SampleDetail_Tint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbl_DataCR20_SampleDetail_Tint.Location = new System.Drawing.Point(1, 49);
            lbl_DataCR20_SampleDetail_Tint.Margin = new System.Windows.Forms.Padding(0);
            lbl_DataCR20_SampleDetail_Tint.Name = "lbl_DataCR20_SampleDetail_Tint";
            lbl_DataCR20_SampleDetail_Tint.Size = new System.Drawing.Size(47, 30);
            lbl_DataCR20_SampleDetail_Tint.TabIndex = 35;
            lbl_DataCR20_SampleDetail_Tint.Text = "Tint";
            lbl_DataCR20_SampleDetail_Tint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_Sample_WTY_W
            // 
            Lbl_Sample_WTY_W.BackColor = System.Drawing.Color.White;
            Lbl_Sample_WTY_W.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            Lbl_Sample_WTY_W.ForeColor = System.Drawing.Color.Black;
            Lbl_Sample_WTY_W.Location = new System.Drawing.Point(0, 0);
            Lbl_Sample_WTY_W.Margin = new System.Windows.Forms.Padding(0);
            Lbl_Sample_WTY_W.Name = "Lbl_Sample_WTY_W";
            Lbl_Sample_WTY_W.Size = new System.Drawing.Size(123, 42);
            Lbl_Sample_WTY_W.TabIndex = 23;
            Lbl_Sample_WTY_W.Text = "-9999.9";
            Lbl_Sample_WTY_W.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_Sample_WTY_T
            // 
            Lbl_Sample_WTY_T.BackColor = System.Drawing.Color.White;
            Lbl_Sample_WTY_T.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            Lbl_Sample_WTY_T.ForeColor = System.Drawing.Color.Black;
            Lbl_Sample_WTY_T.Location = new System.Drawing.Point(0, 43);
            Lbl_Sample_WTY_T.Margin = new System.Windows.Forms.Padding(0);
            Lbl_Sample_WTY_T.Name = "Lbl_Sample_WTY_T";
            Lbl_Sample_WTY_T.Size = new System.Drawing.Size(123, 42);
            Lbl_Sample_WTY_T.TabIndex = 29;
            Lbl_Sample_WTY_T.Text = "-9999.9";
            Lbl_Sample_WTY_T.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_Sample_WTY_Y
            // 
            Lbl_Sample_WTY_Y.BackColor = System.Drawing.Color.White;
            Lbl_Sample_WTY_Y.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            Lbl_Sample_WTY_Y.ForeColor = System.Drawing.Color.Black;
            Lbl_Sample_WTY_Y.Location = new System.Drawing.Point(0, 86);
            Lbl_Sample_WTY_Y.Margin = new System.Windows.Forms.Padding(0);
            Lbl_Sample_WTY_Y.Name = "Lbl_Sample_WTY_Y";
            Lbl_Sample_WTY_Y.Size = new System.Drawing.Size(123, 42);
            Lbl_Sample_WTY_Y.TabIndex = 30;
            Lbl_Sample_WTY_Y.Text = "-9999.9";
            Lbl_Sample_WTY_Y.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnl_DataCR20_SampleDetail_HVC
            // 
            pnl_DataCR20_SampleDetail_HVC.BackColor = System.Drawing.Color.Transparent;
            pnl_DataCR20_SampleDetail_HVC.Controls.Add(lbl_DataCR20_SampleDetail_HVC_H);
            pnl_DataCR20_SampleDetail_HVC.Controls.Add(lbl_DataCR20_SampleDetail_HVC_V);
            pnl_DataCR20_SampleDetail_HVC.Controls.Add(lbl_DataCR20_SampleDetail_HVC_C);
            pnl_DataCR20_SampleDetail_HVC.Controls.Add(Lbl_Sample_HVC_H);
            pnl_DataCR20_SampleDetail_HVC.Controls.Add(Lbl_Sample_HVC_V);
            pnl_DataCR20_SampleDetail_HVC.Controls.Add(Lbl_Sample_HVC_C);
            pnl_DataCR20_SampleDetail_HVC.Location = new System.Drawing.Point(514, 94);
            pnl_DataCR20_SampleDetail_HVC.Name = "pnl_DataCR20_SampleDetail_HVC";
            pnl_DataCR20_SampleDetail_HVC.Size = new System.Drawing.Size(130, 128);
            pnl_DataCR20_SampleDetail_HVC.TabIndex = 40;
            // 
            // lbl_DataCR20_SampleDetail_HVC_H
            // 
            lbl_DataCR20_SampleDetail_HVC_H.BackColor = System.Drawing.Color.White;
            lbl_DataCR20_SampleDetail_HVC_H.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lbl_DataCR20_SampleDetail_HVC_H.Image = (System.Drawing.Image)ObsaNo.Properties.Resources._9C5X_Error02;
            lbl_DataCR20_SampleDetail_HVC_H.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbl_DataCR20_SampleDetail_HVC_H.Location = new System.Drawing.Point(6, 6);
            lbl_DataCR20_SampleDetail_HVC_H.Margin = new System.Windows.Forms.Padding(0);
            lbl_DataCR20_SampleDetail_HVC_H.Name = "lbl_DataCR20_SampleDetail_HVC_H";
            lbl_DataCR20_SampleDetail_HVC_H.Size = new System.Drawing.Size(35, 30);
            lbl_DataCR20_SampleDetail_HVC_H.TabIndex = 39;
            lbl_DataCR20_SampleDetail_HVC_H.Text = "H";
            lbl_DataCR20_SampleDetail_HVC_H.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_DataCR20_SampleDetail_HVC_V
            // 
            lbl_DataCR20_SampleDetail_HVC_V.BackColor = System.Drawing.Color.White;
            lbl_DataCR20_SampleDetail_HVC_V.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lbl_DataCR20_SampleDetail_HVC_V.Image = (System.Drawing.Image)ObsaNo.Properties.Resources._9C5X_Error02;
            lbl_DataCR20_SampleDetail_HVC_V.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbl_DataCR20_SampleDetail_HVC_V.Location = new System.Drawing.Point(6, 49);
            lbl_DataCR20_SampleDetail_HVC_V.Margin = new System.Windows.Forms.Padding(0);
            lbl_DataCR20_SampleDetail_HVC_V.Name = "lbl_DataCR20_SampleDetail_HVC_V";
            lbl_DataCR20_SampleDetail_HVC_V.Size = new System.Drawing.Size(35, 30);
            lbl_DataCR20_SampleDetail_HVC_V.TabIndex = 38;
            lbl_DataCR20_SampleDetail_HVC_V.Text = "V";
            lbl_DataCR20_SampleDetail_HVC_V.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_DataCR20_SampleDetail_HVC_C
            // 
            lbl_DataCR20_SampleDetail_HVC_C.BackColor = System.Drawing.Color.White;
            lbl_DataCR20_SampleDetail_HVC_C.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lbl_DataCR20_SampleDetail_HVC_C.Image = (System.Drawing.Image)ObsaNo.Properties.Resources._9C5X_Error02;
            lbl_DataCR20_SampleDetail_HVC_C.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbl_DataCR20_SampleDetail_HVC_C.Location = new System.Drawing.Point(6, 92);
            lbl_DataCR20_SampleDetail_HVC_C.Margin = new System.Windows.Forms.Padding(0);
            lbl_DataCR20_SampleDetail_HVC_C.Name = "lbl_DataCR20_SampleDetail_HVC_C";
            lbl_DataCR20_SampleDetail_HVC_C.Size = new System.Drawing.Size(35, 30);
            lbl_DataCR20_SampleDetail_HVC_C.TabIndex = 37;
            lbl_DataCR20_SampleDetail_HVC_C.Text = "C";
            lbl_DataCR20_SampleDetail_HVC_C.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_Sample_HVC_H
            // 
            Lbl_Sample_HVC_H.BackColor = System.Drawing.Color.White;
            Lbl_Sample_HVC_H.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            Lbl_Sample_HVC_H.ForeColor = System.Drawing.Color.Black;
            Lbl_Sample_HVC_H.Location = new System.Drawing.Point(0, 0);
            Lbl_Sample_HVC_H.Margin = new System.Windows.Forms.Padding(0);
            Lbl_Sample_HVC_H.Name = "Lbl_Sample_HVC_H";
            Lbl_Sample_HVC_H.Size = new System.Drawing.Size(123, 42);
            Lbl_Sample_HVC_H.TabIndex = 20;
            Lbl_Sample_HVC_H.Text = "10.0GY";
            Lbl_Sample_HVC_H.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_Sample_HVC_V
            // 
            Lbl_Sample_HVC_V.BackColor = System.Drawing.Color.White;
            Lbl_Sample_HVC_V.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            Lbl_Sample_HVC_V.ForeColor = System.Drawing.Color.Black;
            Lbl_Sample_HVC_V.Location = new System.Drawing.Point(0, 43);
            Lbl_Sample_HVC_V.Margin = new System.Windows.Forms.Padding(0);
            Lbl_Sample_HVC_V.Name = "Lbl_Sample_HVC_V";
            Lbl_Sample_HVC_V.Size = new System.Drawing.Size(123, 42);
            Lbl_Sample_HVC_V.TabIndex = 21;
            Lbl_Sample_HVC_V.Text = "9999.9";
            Lbl_Sample_HVC_V.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_Sample_HVC_C
            // 
            Lbl_Sample_HVC_C.BackColor = System.Drawing.Color.White;
            Lbl_Sample_HVC_C.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            Lbl_Sample_HVC_C.ForeColor = System.Drawing.Color.Black;
            Lbl_Sample_HVC_C.Location = new System.Drawing.Point(0, 86);
            Lbl_Sample_HVC_C.Margin = new System.Windows.Forms.Padding(0);
            Lbl_Sample_HVC_C.Name = "Lbl_Sample_HVC_C";
            Lbl_Sample_HVC_C.Size = new System.Drawing.Size(123, 42);
            Lbl_Sample_HVC_C.TabIndex = 22;
            Lbl_Sample_HVC_C.Text = "9999.9";
            Lbl_Sample_HVC_C.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnl_DataCR20_SampleDetail_XYZ
            // 
            pnl_DataCR20_SampleDetail_XYZ.BackColor = System.Drawing.Color.Transparent;
            pnl_DataCR20_SampleDetail_XYZ.Controls.Add(lbl_DataCR20_SampleDetail_XYZ_X);
            pnl_DataCR20_SampleDetail_XYZ.Controls.Add(lbl_DataCR20_SampleDetail_XYZ_Y);
            pnl_DataCR20_SampleDetail_XYZ.Controls.Add(lbl_DataCR20_SampleDetail_XYZ_Z);
            pnl_DataCR20_SampleDetail_XYZ.Controls.Add(Lbl_Sample_XYZ_X);
            pnl_DataCR20_SampleDetail_XYZ.Controls.Add(Lbl_Sample_XYZ_Y);
            pnl_DataCR20_SampleDetail_XYZ.Controls.Add(Lbl_Sample_XYZ_Z);
            pnl_DataCR20_SampleDetail_XYZ.Location = new System.Drawing.Point(386, 94);
            pnl_DataCR20_SampleDetail_XYZ.Name = "pnl_DataCR20_SampleDetail_XYZ";
            pnl_DataCR20_SampleDetail_XYZ.Size = new System.Drawing.Size(130, 128);
            pnl_DataCR20_SampleDetail_XYZ.TabIndex = 39;
            // 
            // lbl_DataCR20_SampleDetail_XYZ_X
            // 
            lbl_DataCR20_SampleDetail_XYZ_X.BackColor = System.Drawing.Color.White;
            lbl_DataCR20_SampleDetail_XYZ_X.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lbl_DataCR20_SampleDetail_XYZ_X.Image = (System.Drawing.Image)ObsaNo.Properties.Resources._9C5X_Error02;
            lbl_DataCR20_SampleDetail_XYZ_X.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbl_DataCR20_SampleDetail_XYZ_X.Location = new System.Drawing.Point(6, 6);
            lbl_DataCR20_SampleDetail_XYZ_X.Margin = new System.Windows.Forms.Padding(0);
            lbl_DataCR20_SampleDetail_XYZ_X.Name = "lbl_DataCR20_SampleDetail_XYZ_X";
            lbl_DataCR20_SampleDetail_XYZ_X.Size = new System.Drawing.Size(35, 30);
            lbl_DataCR20_SampleDetail_XYZ_X.TabIndex = 39;
            lbl_DataCR20_SampleDetail_XYZ_X.Text = "X";
            lbl_DataCR20_SampleDetail_XYZ_X.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_DataCR20_SampleDetail_XYZ_Y
            // 
            lbl_DataCR20_SampleDetail_XYZ_Y.BackColor = System.Drawing.Color.White;
            lbl_DataCR20_SampleDetail_XYZ_Y.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lbl_DataCR20_SampleDetail_XYZ_Y.Image = (System.Drawing.Image)ObsaNo.Properties.Resources._9C5X_Error02;
            lbl_DataCR20_SampleDetail_XYZ_Y.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbl_DataCR20_SampleDetail_XYZ_Y.Location = new System.Drawing.Point(6, 49);
            lbl_DataCR20_SampleDetail_XYZ_Y.Margin = new System.Windows.Forms.Padding(0);
            lbl_DataCR20_SampleDetail_XYZ_Y.Name = "lbl_DataCR20_SampleDetail_XYZ_Y";
            lbl_DataCR20_SampleDetail_XYZ_Y.Size = new System.Drawing.Size(35, 30);
            lbl_DataCR20_SampleDetail_XYZ_Y.TabIndex = 38;
            lbl_DataCR20_SampleDetail_XYZ_Y.Text = "Y";
            lbl_DataCR20_SampleDetail_XYZ_Y.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_DataCR20_SampleDetail_XYZ_Z
            // 
            lbl_DataCR20_SampleDetail_XYZ_Z.BackColor = System.Drawing.Color.White;
            lbl_DataCR20_SampleDetail_XYZ_Z.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lbl_DataCR20_SampleDetail_XYZ_Z.Image = (System.Drawing.Image)ObsaNo.Properties.Resources._9C5X_Error02;
            lbl_DataCR20_SampleDetail_XYZ_Z.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbl_DataCR20_SampleDetail_XYZ_Z.Location = new System.Drawing.Point(6, 92);
            lbl_DataCR20_SampleDetail_XYZ_Z.Margin = new System.Windows.Forms.Padding(0);
            lbl_DataCR20_SampleDetail_XYZ_Z.Name = "lbl_DataCR20_SampleDetail_XYZ_Z";
            lbl_DataCR20_SampleDetail_XYZ_Z.Size = new System.Drawing.Size(35, 30);
            lbl_DataCR20_SampleDetail_XYZ_Z.TabIndex = 37;
            lbl_DataCR20_SampleDetail_XYZ_Z.Text = "Z";
            lbl_DataCR20_SampleDetail_XYZ_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_Sample_XYZ_X
            // 
            Lbl_Sample_XYZ_X.BackColor = System.Drawing.Color.White;
            Lbl_Sample_XYZ_X.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            Lbl_Sample_XYZ_X.ForeColor = System.Drawing.Color.Black;
            Lbl_Sample_XYZ_X.Location = new System.Drawing.Point(0, 0);
            Lbl_Sample_XYZ_X.Margin = new System.Windows.Forms.Padding(0);
            Lbl_Sample_XYZ_X.Name = "Lbl_Sample_XYZ_X";
            Lbl_Sample_XYZ_X.Size = new System.Drawing.Size(123, 42);
            Lbl_Sample_XYZ_X.TabIndex = 20;
            Lbl_Sample_XYZ_X.Text = "9999.9";
            Lbl_Sample_XYZ_X.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_Sample_XYZ_Y
            // 
            Lbl_Sample_XYZ_Y.BackColor = System.Drawing.Color.White;
            Lbl_Sample_XYZ_Y.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            Lbl_Sample_XYZ_Y.ForeColor = System.Drawing.Color.Black;
            Lbl_Sample_XYZ_Y.Location = new System.Drawing.Point(0, 43);
            Lbl_Sample_XYZ_Y.Margin = new System.Windows.Forms.Padding(0);
            Lbl_Sample_XYZ_Y.Name = "Lbl_Sample_XYZ_Y";
            Lbl_Sample_XYZ_Y.Size = new System.Drawing.Size(123, 42);
            Lbl_Sample_XYZ_Y.TabIndex = 21;
            Lbl_Sample_XYZ_Y.Text = "9999.9";
            Lbl_Sample_XYZ_Y.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_Sample_XYZ_Z
            // 
            Lbl_Sample_XYZ_Z.BackColor = System.Drawing.Color.White;
            Lbl_Sample_XYZ_Z.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            Lbl_Sample_XYZ_Z.ForeColor = System.Drawing.Color.Black;
            Lbl_Sample_XYZ_Z.Location = new System.Drawing.Point(0, 86);
            Lbl_Sample_XYZ_Z.Margin = new System.Windows.Forms.Padding(0);
            Lbl_Sample_XYZ_Z.Name = "Lbl_Sample_XYZ_Z";
            Lbl_Sample_XYZ_Z.Size = new System.Drawing.Size(123, 42);
            Lbl_Sample_XYZ_Z.TabIndex = 22;
            Lbl_Sample_XYZ_Z.Text = "9999.9";
            Lbl_Sample_XYZ_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnl_DataCR20_SampleDetail_Yxy
            // 
            pnl_DataCR20_SampleDetail_Yxy.BackColor = System.Drawing.Color.Transparent;
            pnl_DataCR20_SampleDetail_Yxy.Controls.Add(lbl_DataCR20_SampleDetail_Yxy_Y1);
            pnl_DataCR20_SampleDetail_Yxy.Controls.Add(lbl_DataCR20_SampleDetail_Yxy_y2);
            pnl_DataCR20_SampleDetail_Yxy.Controls.Add(lbl_DataCR20_SampleDetail_Yxy_x);
            pnl_DataCR20_SampleDetail_Yxy.Controls.Add(Lbl_Sample_Yxy_Y);
            pnl_DataCR20_SampleDetail_Yxy.Controls.Add(Lbl_Sample_Yxy_x);
            pnl_DataCR20_SampleDetail_Yxy.Controls.Add(Lbl_Sample_Yxy_y_);
            pnl_DataCR20_SampleDetail_Yxy.Location = new System.Drawing.Point(258, 94);
            pnl_DataCR20_SampleDetail_Yxy.Name = "pnl_DataCR20_SampleDetail_Yxy";
            pnl_DataCR20_SampleDetail_Yxy.Size = new System.Drawing.Size(130, 128);
            pnl_DataCR20_SampleDetail_Yxy.TabIndex = 42;
            // 
            // lbl_DataCR20_SampleDetail_Yxy_Y1
            // 
            lbl_DataCR20_SampleDetail_Yxy_Y1.BackColor = System.Drawing.Color.White;
            lbl_DataCR20_SampleDetail_Yxy_Y1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lbl_DataCR20_SampleDetail_Yxy_Y1.Image = (System.Drawing.Image)ObsaNo.Properties.Resources._9C5X_Error02;
            lbl_DataCR20_SampleDetail_Yxy_Y1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbl_DataCR20_SampleDetail_Yxy_Y1.Location = new System.Drawing.Point(6, 6);
            lbl_DataCR20_SampleDetail_Yxy_Y1.Margin = new System.Windows.Forms.Padding(0);
            lbl_DataCR20_SampleDetail_Yxy_Y1.Name = "lbl_DataCR20_SampleDetail_Yxy_Y1";
            lbl_DataCR20_SampleDetail_Yxy_Y1.Size = new System.Drawing.Size(35, 30);
            lbl_DataCR20_SampleDetail_Yxy_Y1.TabIndex = 41;
            lbl_DataCR20_SampleDetail_Yxy_Y1.Text = "Y";
            lbl_DataCR20_SampleDetail_Yxy_Y1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_DataCR20_SampleDetail_Yxy_y2
            // 
            lbl_DataCR20_SampleDetail_Yxy_y2.BackColor = System.Drawing.Color.White;
            lbl_DataCR20_SampleDetail_Yxy_y2.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lbl_DataCR20_SampleDetail_Yxy_y2.Image = (System.Drawing.Image)ObsaNo.Properties.Resources._9C5X_Error02;
            lbl_DataCR20_SampleDetail_Yxy_y2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbl_DataCR20_SampleDetail_Yxy_y2.Location = new System.Drawing.Point(6, 92);
            lbl_DataCR20_SampleDetail_Yxy_y2.Margin = new System.Windows.Forms.Padding(0);
            lbl_DataCR20_SampleDetail_Yxy_y2.Name = "lbl_DataCR20_SampleDetail_Yxy_y2";
            lbl_DataCR20_SampleDetail_Yxy_y2.Size = new System.Drawing.Size(35, 30);
            lbl_DataCR20_SampleDetail_Yxy_y2.TabIndex = 35;
            lbl_DataCR20_SampleDetail_Yxy_y2.Text = "y";
            lbl_DataCR20_SampleDetail_Yxy_y2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_DataCR20_SampleDetail_Yxy_x
            // 
            lbl_DataCR20_SampleDetail_Yxy_x.BackColor = System.Drawing.Color.White;
            lbl_DataCR20_SampleDetail_Yxy_x.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lbl_DataCR20_SampleDetail_Yxy_x.Image = (System.Drawing.Image)ObsaNo.Properties.Resources._9C5X_Error02;
            lbl_DataCR20_SampleDetail_Yxy_x.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbl_DataCR20_SampleDetail_Yxy_x.Location = new System.Drawing.Point(6, 49);
            lbl_DataCR20_SampleDetail_Yxy_x.Margin = new System.Windows.Forms.Padding(0);
            lbl_DataCR20_SampleDetail_Yxy_x.Name = "lbl_DataCR20_SampleDetail_Yxy_x";
            lbl_DataCR20_SampleDetail_Yxy_x.Size = new System.Drawing.Size(35, 30);
            lbl_DataCR20_SampleDetail_Yxy_x.TabIndex = 36;
            lbl_DataCR20_SampleDetail_Yxy_x.Text = "x";
            lbl_DataCR20_SampleDetail_Yxy_x.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_Sample_Yxy_Y
            // 
            Lbl_Sample_Yxy_Y.BackColor = System.Drawing.Color.White;
            Lbl_Sample_Yxy_Y.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            Lbl_Sample_Yxy_Y.ForeColor = System.Drawing.Color.Black;
            Lbl_Sample_Yxy_Y.Location = new System.Drawing.Point(0, 0);
            Lbl_Sample_Yxy_Y.Margin = new System.Windows.Forms.Padding(0);
            Lbl_Sample_Yxy_Y.Name = "Lbl_Sample_Yxy_Y";
            Lbl_Sample_Yxy_Y.Size = new System.Drawing.Size(123, 42);
            Lbl_Sample_Yxy_Y.TabIndex = 40;
            Lbl_Sample_Yxy_Y.Text = "9999.9";
            Lbl_Sample_Yxy_Y.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_Sample_Yxy_x
            // 
            Lbl_Sample_Yxy_x.BackColor = System.Drawing.Color.White;
            Lbl_Sample_Yxy_x.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            Lbl_Sample_Yxy_x.ForeColor = System.Drawing.Color.Black;
            Lbl_Sample_Yxy_x.Location = new System.Drawing.Point(0, 43);
            Lbl_Sample_Yxy_x.Margin = new System.Windows.Forms.Padding(0);
            Lbl_Sample_Yxy_x.Name = "Lbl_Sample_Yxy_x";
            Lbl_Sample_Yxy_x.Size = new System.Drawing.Size(123, 42);
            Lbl_Sample_Yxy_x.TabIndex = 23;
            Lbl_Sample_Yxy_x.Text = "1.0000";
            Lbl_Sample_Yxy_x.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_Sample_Yxy_y_
            // 
            Lbl_Sample_Yxy_y_.BackColor = System.Drawing.Color.White;
            Lbl_Sample_Yxy_y_.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            Lbl_Sample_Yxy_y_.ForeColor = System.Drawing.Color.Black;
            Lbl_Sample_Yxy_y_.Location = new System.Drawing.Point(0, 86);
            Lbl_Sample_Yxy_y_.Margin = new System.Windows.Forms.Padding(0);
            Lbl_Sample_Yxy_y_.Name = "Lbl_Sample_Yxy_y_";
            Lbl_Sample_Yxy_y_.Size = new System.Drawing.Size(123, 42);
            Lbl_Sample_Yxy_y_.TabIndex = 29;
            Lbl_Sample_Yxy_y_.Text = "1.0000";
            Lbl_Sample_Yxy_y_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnl_DataCR20_SampleDetail_LCh
            // 
            pnl_DataCR20_SampleDetail_LCh.BackColor = System.Drawing.Color.Transparent;
            pnl_DataCR20_SampleDetail_LCh.Controls.Add(lbl_DataCR20_SampleDetail_LCh_h);
            pnl_DataCR20_SampleDetail_LCh.Controls.Add(lbl_DataCR20_SampleDetail_LCh_C);
            pnl_DataCR20_SampleDetail_LCh.Controls.Add(lbl_DataCR20_SampleDetail_LCh_L);
            pnl_DataCR20_SampleDetail_LCh.Controls.Add(Lbl_Sample_LCh_L);
            pnl_DataCR20_SampleDetail_LCh.Controls.Add(Lbl_Sample_LCh_h);
            pnl_DataCR20_SampleDetail_LCh.Controls.Add(Lbl_Sample_LCh_C);
            pnl_DataCR20_SampleDetail_LCh.Location = new System.Drawing.Point(130, 94);
            pnl_DataCR20_SampleDetail_LCh.Name = "pnl_DataCR20_SampleDetail_LCh";
            pnl_DataCR20_SampleDetail_LCh.Size = new System.Drawing.Size(130, 128);
            pnl_DataCR20_SampleDetail_LCh.TabIndex = 41;
            // 
            // lbl_DataCR20_SampleDetail_LCh_h
            // 
            lbl_DataCR20_SampleDetail_LCh_h.BackColor = System.Drawing.Color.White;
            lbl_DataCR20_SampleDetail_LCh_h.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lbl_DataCR20_SampleDetail_LCh_h.Image = (System.Drawing.Image)ObsaNo.Properties.Resources._9C5X_Error02;
            lbl_DataCR20_SampleDetail_LCh_h.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbl_DataCR20_SampleDetail_LCh_h.Location = new System.Drawing.Point(6, 92);
            lbl_DataCR20_SampleDetail_LCh_h.Margin = new System.Windows.Forms.Padding(0);
            lbl_DataCR20_SampleDetail_LCh_h.Name = "lbl_DataCR20_SampleDetail_LCh_h";
            lbl_DataCR20_SampleDetail_LCh_h.Size = new System.Drawing.Size(45, 30);
            lbl_DataCR20_SampleDetail_LCh_h.TabIndex = 41;
            lbl_DataCR20_SampleDetail_LCh_h.Text = "h  ";
            lbl_DataCR20_SampleDetail_LCh_h.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_DataCR20_SampleDetail_LCh_C
            // 
            lbl_DataCR20_SampleDetail_LCh_C.BackColor = System.Drawing.Color.White;
            lbl_DataCR20_SampleDetail_LCh_C.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lbl_DataCR20_SampleDetail_LCh_C.Image = (System.Drawing.Image)ObsaNo.Properties.Resources._9C5X_Error02;
            lbl_DataCR20_SampleDetail_LCh_C.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbl_DataCR20_SampleDetail_LCh_C.Location = new System.Drawing.Point(6, 49);
            lbl_DataCR20_SampleDetail_LCh_C.Margin = new System.Windows.Forms.Padding(0);
            lbl_DataCR20_SampleDetail_LCh_C.Name = "lbl_DataCR20_SampleDetail_LCh_C";
            lbl_DataCR20_SampleDetail_LCh_C.Size = new System.Drawing.Size(42, 30);
            lbl_DataCR20_SampleDetail_LCh_C.TabIndex = 35;
            lbl_DataCR20_SampleDetail_LCh_C.Text = "C*";
            lbl_DataCR20_SampleDetail_LCh_C.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_DataCR20_SampleDetail_LCh_L
            // 
            lbl_DataCR20_SampleDetail_LCh_L.BackColor = System.Drawing.Color.White;
            lbl_DataCR20_SampleDetail_LCh_L.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lbl_DataCR20_SampleDetail_LCh_L.Image = (System.Drawing.Image)ObsaNo.Properties.Resources._9C5X_Error02;
            lbl_DataCR20_SampleDetail_LCh_L.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbl_DataCR20_SampleDetail_LCh_L.Location = new System.Drawing.Point(6, 6);
            lbl_DataCR20_SampleDetail_LCh_L.Margin = new System.Windows.Forms.Padding(0);
            lbl_DataCR20_SampleDetail_LCh_L.Name = "lbl_DataCR20_SampleDetail_LCh_L";
            lbl_DataCR20_SampleDetail_LCh_L.Size = new System.Drawing.Size(42, 30);
            lbl_DataCR20_SampleDetail_LCh_L.TabIndex = 36;
            lbl_DataCR20_SampleDetail_LCh_L.Text = "L*";
            lbl_DataCR20_SampleDetail_LCh_L.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_Sample_LCh_L
            // 
            Lbl_Sample_LCh_L.BackColor = System.Drawing.Color.White;
            Lbl_Sample_LCh_L.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            Lbl_Sample_LCh_L.ForeColor = System.Drawing.Color.Black;
            Lbl_Sample_LCh_L.Location = new System.Drawing.Point(0, 0);
            Lbl_Sample_LCh_L.Margin = new System.Windows.Forms.Padding(0);
            Lbl_Sample_LCh_L.Name = "Lbl_Sample_LCh_L";
            Lbl_Sample_LCh_L.Size = new System.Drawing.Size(123, 42);
            Lbl_Sample_LCh_L.TabIndex = 23;
            Lbl_Sample_LCh_L.Text = "9999.9";
            Lbl_Sample_LCh_L.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_Sample_LCh_h
            // 
            Lbl_Sample_LCh_h.BackColor = System.Drawing.Color.White;
            Lbl_Sample_LCh_h.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            Lbl_Sample_LCh_h.ForeColor = System.Drawing.Color.Black;
            Lbl_Sample_LCh_h.Location = new System.Drawing.Point(0, 86);
            Lbl_Sample_LCh_h.Margin = new System.Windows.Forms.Padding(0);
            Lbl_Sample_LCh_h.Name = "Lbl_Sample_LCh_h";
            Lbl_Sample_LCh_h.Size = new System.Drawing.Size(123, 42);
            Lbl_Sample_LCh_h.TabIndex = 40;
            Lbl_Sample_LCh_h.Text = "359.9";
            Lbl_Sample_LCh_h.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_Sample_LCh_C
            // 
            Lbl_Sample_LCh_C.BackColor = System.Drawing.Color.White;
            Lbl_Sample_LCh_C.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            Lbl_Sample_LCh_C.ForeColor = System.Drawing.Color.Black;
            Lbl_Sample_LCh_C.Location = new System.Drawing.Point(0, 43);
            Lbl_Sample_LCh_C.Margin = new System.Windows.Forms.Padding(0);
            Lbl_Sample_LCh_C.Name = "Lbl_Sample_LCh_C";
            Lbl_Sample_LCh_C.Size = new System.Drawing.Size(123, 42);
            Lbl_Sample_LCh_C.TabIndex = 29;
            Lbl_Sample_LCh_C.Text = "9999.9";
            Lbl_Sample_LCh_C.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnl_DataCR20_SampleDetail_Lab
            // 
            pnl_DataCR20_SampleDetail_Lab.BackColor = System.Drawing.Color.Transparent;
            pnl_DataCR20_SampleDetail_Lab.Controls.Add(lbl_DataCR20_SampleDetail_Lab_L);
            pnl_DataCR20_SampleDetail_Lab.Controls.Add(lbl_DataCR20_SampleDetail_Lab_a);
            pnl_DataCR20_SampleDetail_Lab.Controls.Add(lbl_DataCR20_SampleDetail_Lab_b);
            pnl_DataCR20_SampleDetail_Lab.Controls.Add(label18);
            pnl_DataCR20_SampleDetail_Lab.Controls.Add(Lbl_Sample_Lab_L);
            pnl_DataCR20_SampleDetail_Lab.Controls.Add(Lbl_Sample_Lab_a);
            pnl_DataCR20_SampleDetail_Lab.Controls.Add(Lbl_Sample_Lab_b);
            pnl_DataCR20_SampleDetail_Lab.Location = new System.Drawing.Point(2, 94);
            pnl_DataCR20_SampleDetail_Lab.Name = "pnl_DataCR20_SampleDetail_Lab";
            pnl_DataCR20_SampleDetail_Lab.Size = new System.Drawing.Size(130, 128);
            pnl_DataCR20_SampleDetail_Lab.TabIndex = 30;
            // 
            // lbl_DataCR20_SampleDetail_Lab_L
            // 
            lbl_DataCR20_SampleDetail_Lab_L.BackColor = System.Drawing.Color.White;
            lbl_DataCR20_SampleDetail_Lab_L.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lbl_DataCR20_SampleDetail_Lab_L.Image = (System.Drawing.Image)ObsaNo.Properties.Resources._9C5X_Error02;
            lbl_DataCR20_SampleDetail_Lab_L.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbl_DataCR20_SampleDetail_Lab_L.Location = new System.Drawing.Point(6, 6);
            lbl_DataCR20_SampleDetail_Lab_L.Margin = new System.Windows.Forms.Padding(0);
            lbl_DataCR20_SampleDetail_Lab_L.Name = "lbl_DataCR20_SampleDetail_Lab_L";
            lbl_DataCR20_SampleDetail_Lab_L.Size = new System.Drawing.Size(42, 30);
            lbl_DataCR20_SampleDetail_Lab_L.TabIndex = 39;
            lbl_DataCR20_SampleDetail_Lab_L.Text = "L*";
            lbl_DataCR20_SampleDetail_Lab_L.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_DataCR20_SampleDetail_Lab_a
            // 
            lbl_DataCR20_SampleDetail_Lab_a.BackColor = System.Drawing.Color.White;
            lbl_DataCR20_SampleDetail_Lab_a.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lbl_DataCR20_SampleDetail_Lab_a.Image = (System.Drawing.Image)ObsaNo.Properties.Resources._9C5X_Error02;
            lbl_DataCR20_SampleDetail_Lab_a.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbl_DataCR20_SampleDetail_Lab_a.Location = new System.Drawing.Point(6, 49);
            lbl_DataCR20_SampleDetail_Lab_a.Margin = new System.Windows.Forms.Padding(0);
            lbl_DataCR20_SampleDetail_Lab_a.Name = "lbl_DataCR20_SampleDetail_Lab_a";
            lbl_DataCR20_SampleDetail_Lab_a.Size = new System.Drawing.Size(42, 30);
            lbl_DataCR20_SampleDetail_Lab_a.TabIndex = 38;
            lbl_DataCR20_SampleDetail_Lab_a.Text = "a*";
            lbl_DataCR20_SampleDetail_Lab_a.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_DataCR20_SampleDetail_Lab_b
            // 
            lbl_DataCR20_SampleDetail_Lab_b.BackColor = System.Drawing.Color.White;
            lbl_DataCR20_SampleDetail_Lab_b.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lbl_DataCR20_SampleDetail_Lab_b.Image = (System.Drawing.Image)ObsaNo.Properties.Resources._9C5X_Error02;
            lbl_DataCR20_SampleDetail_Lab_b.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbl_DataCR20_SampleDetail_Lab_b.Location = new System.Drawing.Point(6, 92);
            lbl_DataCR20_SampleDetail_Lab_b.Margin = new System.Windows.Forms.Padding(0);
            lbl_DataCR20_SampleDetail_Lab_b.Name = "lbl_DataCR20_SampleDetail_Lab_b";
            lbl_DataCR20_SampleDetail_Lab_b.Size = new System.Drawing.Size(42, 30);
            lbl_DataCR20_SampleDetail_Lab_b.TabIndex = 37;
            lbl_DataCR20_SampleDetail_Lab_b.Text = "b*";
            lbl_DataCR20_SampleDetail_Lab_b.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label18
            // 
            label18.Font = new System.Drawing.Font("メイリオ", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            label18.ForeColor = System.Drawing.Color.Black;
            label18.Location = new System.Drawing.Point(51, 204);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(95, 30);
            label18.TabIndex = 30;
            label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_Sample_Lab_L
            // 
            Lbl_Sample_Lab_L.BackColor = System.Drawing.Color.White;
            Lbl_Sample_Lab_L.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            Lbl_Sample_Lab_L.ForeColor = System.Drawing.Color.Black;
            Lbl_Sample_Lab_L.Location = new System.Drawing.Point(0, 0);
            Lbl_Sample_Lab_L.Margin = new System.Windows.Forms.Padding(0);
            Lbl_Sample_Lab_L.Name = "Lbl_Sample_Lab_L";
            Lbl_Sample_Lab_L.Size = new System.Drawing.Size(123, 42);
            Lbl_Sample_Lab_L.TabIndex = 20;
            Lbl_Sample_Lab_L.Text = "9999.9";
            Lbl_Sample_Lab_L.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_Sample_Lab_a
            // 
            Lbl_Sample_Lab_a.BackColor = System.Drawing.Color.White;
            Lbl_Sample_Lab_a.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            Lbl_Sample_Lab_a.ForeColor = System.Drawing.Color.Black;
            Lbl_Sample_Lab_a.Location = new System.Drawing.Point(0, 43);
            Lbl_Sample_Lab_a.Margin = new System.Windows.Forms.Padding(0);
            Lbl_Sample_Lab_a.Name = "Lbl_Sample_Lab_a";
            Lbl_Sample_Lab_a.Size = new System.Drawing.Size(123, 42);
            Lbl_Sample_Lab_a.TabIndex = 21;
            Lbl_Sample_Lab_a.Text = "-9999.9";
            Lbl_Sample_Lab_a.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_Sample_Lab_b
            // 
            Lbl_Sample_Lab_b.BackColor = System.Drawing.Color.White;
            Lbl_Sample_Lab_b.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            Lbl_Sample_Lab_b.ForeColor = System.Drawing.Color.Black;
            Lbl_Sample_Lab_b.Location = new System.Drawing.Point(0, 86);
            Lbl_Sample_Lab_b.Margin = new System.Windows.Forms.Padding(0);
            Lbl_Sample_Lab_b.Name = "Lbl_Sample_Lab_b";
            Lbl_Sample_Lab_b.Size = new System.Drawing.Size(123, 42);
            Lbl_Sample_Lab_b.TabIndex = 22;
            Lbl_Sample_Lab_b.Text = "-9999.9";
            Lbl_Sample_Lab_b.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_DataList_CR20_SampleTime
            // 
            Lbl_DataList_CR20_SampleTime.BackColor = System.Drawing.Color.Transparent;
            Lbl_DataList_CR20_SampleTime.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
        }
    }
}
