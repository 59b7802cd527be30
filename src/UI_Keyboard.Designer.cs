namespace ObsaNo
{
  partial class UI_Keyboard
  {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UI_Keyboard));
      this.BtnKey1 = new System.Windows.Forms.Button();
      this.BtnKey2 = new System.Windows.Forms.Button();
      this.BtnKey3 = new System.Windows.Forms.Button();
      this.BtnKey4 = new System.Windows.Forms.Button();
      this.BtnKey5 = new System.Windows.Forms.Button();
      this.BtnKey6 = new System.Windows.Forms.Button();
      this.BtnKey7 = new System.Windows.Forms.Button();
      this.BtnKey8 = new System.Windows.Forms.Button();
      this.BtnKey9 = new System.Windows.Forms.Button();
      this.BtnKey0 = new System.Windows.Forms.Button();
      this.BtnKeyDot = new System.Windows.Forms.Button();
      this.BtnKeyClear = new System.Windows.Forms.Button();
      this.BtnKeyEnter = new System.Windows.Forms.Button();
      this.TxtBxTenKeyText = new System.Windows.Forms.TextBox();
      this.BtnKeyCancel = new System.Windows.Forms.Button();
      this.BtnKeyBksp = new System.Windows.Forms.Button();
      this.pnl_KeyboardBack = new System.Windows.Forms.Panel();
      this.BtnKeyDiv = new System.Windows.Forms.Button();
      this.BtnKeyMul = new System.Windows.Forms.Button();
      this.BtnKeyMinus = new System.Windows.Forms.Button();
      this.BtnKeyPlus = new System.Windows.Forms.Button();
      this.BtnKeyCursorLeft = new System.Windows.Forms.Button();
      this.BtnKeyCursorRight = new System.Windows.Forms.Button();
      this.BtnKeyPOW = new System.Windows.Forms.Button();
      this.BtnKeyPOW2 = new System.Windows.Forms.Button();
      this.BtnKeyLN = new System.Windows.Forms.Button();
      this.BtnKeyEXP = new System.Windows.Forms.Button();
      this.BtnKeyLOG = new System.Windows.Forms.Button();
      this.BtnKeyABS = new System.Windows.Forms.Button();
      this.BtnKeyASIN = new System.Windows.Forms.Button();
      this.BtnKeyACOS = new System.Windows.Forms.Button();
      this.BtnKeyATAN = new System.Windows.Forms.Button();
      this.BtnKeyBracketLeft = new System.Windows.Forms.Button();
      this.BtnKeySQRT = new System.Windows.Forms.Button();
      this.BtnKeySIN = new System.Windows.Forms.Button();
      this.BtnKeyCOS = new System.Windows.Forms.Button();
      this.BtnKeyTAN = new System.Windows.Forms.Button();
      this.BtnKeyBracketRight = new System.Windows.Forms.Button();
      this.BtnKeyX = new System.Windows.Forms.Button();
      this.BtnKeyY = new System.Windows.Forms.Button();
      this.BtnKeyZ = new System.Windows.Forms.Button();
      this.BtnKeyL = new System.Windows.Forms.Button();
      this.BtnKeyA = new System.Windows.Forms.Button();
      this.BtnKeyB = new System.Windows.Forms.Button();
      this.BtnKeyC = new System.Windows.Forms.Button();
      this.BtnKeyH = new System.Windows.Forms.Button();
      this.pnl_KeyboardBack.SuspendLayout();
      this.SuspendLayout();
      // 
      // BtnKey1
      // 
      this.BtnKey1.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
      this.BtnKey1.Font = new System.Drawing.Font("メイリオ", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
      this.BtnKey1.Location = new System.Drawing.Point(435, 265);
      this.BtnKey1.Name = "BtnKey1";
      this.BtnKey1.Size = new System.Drawing.Size(68, 50);
      this.BtnKey1.TabIndex = 0;
      this.BtnKey1.Text = "1";
      this.BtnKey1.UseVisualStyleBackColor = false;
      this.BtnKey1.Click += new System.EventHandler(this.BtnKey1_Click);
      // 
      // BtnKey2
      // 
      this.BtnKey2.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
      this.BtnKey2.Font = new System.Drawing.Font("メイリオ", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
      this.BtnKey2.Location = new System.Drawing.Point(509, 265);
      this.BtnKey2.Name = "BtnKey2";
      this.BtnKey2.Size = new System.Drawing.Size(68, 50);
      this.BtnKey2.TabIndex = 1;
      this.BtnKey2.Text = "2";
      this.BtnKey2.UseVisualStyleBackColor = false;
      this.BtnKey2.Click += new System.EventHandler(this.BtnKey2_Click);
      // 
      // BtnKey3
      // 
      this.BtnKey3.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
      this.BtnKey3.Font = new System.Drawing.Font("メイリオ", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
      this.BtnKey3.Location = new System.Drawing.Point(583, 265);
      this.BtnKey3.Name = "BtnKey3";
      this.BtnKey3.Size = new System.Drawing.Size(68, 50);
      this.BtnKey3.TabIndex = 2;
      this.BtnKey3.Text = "3";
      this.BtnKey3.UseVisualStyleBackColor = false;
      this.BtnKey3.Click += new System.EventHandler(this.BtnKey3_Click);
      // 
      // BtnKey4
      // 
      this.BtnKey4.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
      this.BtnKey4.Font = new System.Drawing.Font("メイリオ", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
      this.BtnKey4.Location = new System.Drawing.Point(435, 209);
      this.BtnKey4.Name = "BtnKey4";
      this.BtnKey4.Size = new System.Drawing.Size(68, 50);
      this.BtnKey4.TabIndex = 3;
      this.BtnKey4.Text = "4";
      this.BtnKey4.UseVisualStyleBackColor = false;
      this.BtnKey4.Click += new System.EventHandler(this.BtnKey4_Click);
      // 
      // BtnKey5
      // 
      this.BtnKey5.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
      this.BtnKey5.Font = new System.Drawing.Font("メイリオ", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
      this.BtnKey5.Location = new System.Drawing.Point(509, 209);
      this.BtnKey5.Name = "BtnKey5";
      this.BtnKey5.Size = new System.Drawing.Size(68, 50);
      this.BtnKey5.TabIndex = 4;
      this.BtnKey5.Text = "5";
      this.BtnKey5.UseVisualStyleBackColor = false;
      this.BtnKey5.Click += new System.EventHandler(this.BtnKey5_Click);
      // 
      // BtnKey6
      // 
      this.BtnKey6.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
      this.BtnKey6.Font = new System.Drawing.Font("メイリオ", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
      this.BtnKey6.Location = new System.Drawing.Point(583, 209);
      this.BtnKey6.Name = "BtnKey6";
      this.BtnKey6.Size = new System.Drawing.Size(68, 50);
      this.BtnKey6.TabIndex = 5;
      this.BtnKey6.Text = "6";
      this.BtnKey6.UseVisualStyleBackColor = false;
      this.BtnKey6.Click += new System.EventHandler(this.BtnKey6_Click);
      // 
      // BtnKey7
      // 
      this.BtnKey7.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
      this.BtnKey7.Font = new System.Drawing.Font("メイリオ", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
      this.BtnKey7.Location = new System.Drawing.Point(435, 153);
      this.BtnKey7.Name = "BtnKey7";
      this.BtnKey7.Size = new System.Drawing.Size(68, 50);
      this.BtnKey7.TabIndex = 6;
      this.BtnKey7.Text = "7";
      this.BtnKey7.UseVisualStyleBackColor = false;
      this.BtnKey7.Click += new System.EventHandler(this.BtnKey7_Click);
      // 
      // BtnKey8
      // 
      this.BtnKey8.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
      this.BtnKey8.Font = new System.Drawing.Font("メイリオ", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
      this.BtnKey8.Location = new System.Drawing.Point(509, 153);
      this.BtnKey8.Name = "BtnKey8";
      this.BtnKey8.Size = new System.Drawing.Size(68, 50);
      this.BtnKey8.TabIndex = 7;
      this.BtnKey8.Text = "8";
      this.BtnKey8.UseVisualStyleBackColor = false;
      this.BtnKey8.Click += new System.EventHandler(this.BtnKey8_Click);
      // 
      // BtnKey9
      // 
      this.BtnKey9.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
      this.BtnKey9.Font = new System.Drawing.Font("メイリオ", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
      this.BtnKey9.Location = new System.Drawing.Point(583, 153);
      this.BtnKey9.Name = "BtnKey9";
      this.BtnKey9.Size = new System.Drawing.Size(68, 50);
      this.BtnKey9.TabIndex = 8;
      this.BtnKey9.Text = "9";
      this.BtnKey9.UseVisualStyleBackColor = false;
      this.BtnKey9.Click += new System.EventHandler(this.BtnKey9_Click);
      // 
      // BtnKey0
      // 
      this.BtnKey0.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
      this.BtnKey0.Font = new System.Drawing.Font("メイリオ", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
      this.BtnKey0.Location = new System.Drawing.Point(435, 321);
      this.BtnKey0.Name = "BtnKey0";
      this.BtnKey0.Size = new System.Drawing.Size(68, 50);
      this.BtnKey0.TabIndex = 9;
      this.BtnKey0.Text = "0";
      this.BtnKey0.UseVisualStyleBackColor = false;
      this.BtnKey0.Click += new System.EventHandler(this.BtnKey0_Click);
      // 
      // BtnKeyDot
      // 
      this.BtnKeyDot.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
      this.BtnKeyDot.Font = new System.Drawing.Font("メイリオ", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
      this.BtnKeyDot.Location = new System.Drawing.Point(509, 321);
      this.BtnKeyDot.Name = "BtnKeyDot";
      this.BtnKeyDot.Size = new System.Drawing.Size(68, 50);
      this.BtnKeyDot.TabIndex = 10;
      this.BtnKeyDot.Text = ".";
      this.BtnKeyDot.UseVisualStyleBackColor = false;
      this.BtnKeyDot.Click += new System.EventHandler(this.BtnKeyDot_Click);
      // 
      // BtnKeyClear
      // 
      this.BtnKeyClear.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
      this.BtnKeyClear.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
      this.BtnKeyClear.Location = new System.Drawing.Point(731, 98);
      this.BtnKeyClear.Name = "BtnKeyClear";
      this.BtnKeyClear.Size = new System.Drawing.Size(100, 50);
      this.BtnKeyClear.TabIndex = 11;
      this.BtnKeyClear.Text = "Clear";
      this.BtnKeyClear.UseVisualStyleBackColor = false;
      this.BtnKeyClear.Click += new System.EventHandler(this.BtnKeyClear_Click);
      // 
      // BtnKeyEnter
      // 
      this.BtnKeyEnter.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
      this.BtnKeyEnter.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
      this.BtnKeyEnter.Location = new System.Drawing.Point(731, 209);
      this.BtnKeyEnter.Name = "BtnKeyEnter";
      this.BtnKeyEnter.Size = new System.Drawing.Size(100, 106);
      this.BtnKeyEnter.TabIndex = 12;
      this.BtnKeyEnter.Text = "Enter";
      this.BtnKeyEnter.UseVisualStyleBackColor = false;
      this.BtnKeyEnter.Click += new System.EventHandler(this.BtnKeyEnter_Click);
      // 
      // TxtBxTenKeyText
      // 
      this.TxtBxTenKeyText.BackColor = System.Drawing.Color.White;
      this.TxtBxTenKeyText.Cursor = System.Windows.Forms.Cursors.IBeam;
      this.TxtBxTenKeyText.Font = new System.Drawing.Font("MS UI Gothic", 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
      this.TxtBxTenKeyText.Location = new System.Drawing.Point(12, 15);
      this.TxtBxTenKeyText.MaxLength = 100;
      this.TxtBxTenKeyText.Name = "TxtBxTenKeyText";
      this.TxtBxTenKeyText.ReadOnly = true;
      this.TxtBxTenKeyText.Size = new System.Drawing.Size(831, 44);
      this.TxtBxTenKeyText.TabIndex = 14;
      this.TxtBxTenKeyText.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.TxtBxTenKeyText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtBxTenKeyText_KeyDown);
      this.TxtBxTenKeyText.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TxtBxTenKeyText_MouseDown);
      // 
      // BtnKeyCancel
      // 
      this.BtnKeyCancel.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
      this.BtnKeyCancel.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
      this.BtnKeyCancel.Location = new System.Drawing.Point(731, 321);
      this.BtnKeyCancel.Name = "BtnKeyCancel";
      this.BtnKeyCancel.Size = new System.Drawing.Size(100, 50);
      this.BtnKeyCancel.TabIndex = 16;
      this.BtnKeyCancel.Text = "Cancel";
      this.BtnKeyCancel.UseVisualStyleBackColor = false;
      this.BtnKeyCancel.Click += new System.EventHandler(this.BtnKeyCancel_Click);
      // 
      // BtnKeyBksp
      // 
      this.BtnKeyBksp.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
      this.BtnKeyBksp.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
      this.BtnKeyBksp.Image = global::ObsaNo.Properties.Resources._9C5X_Back_Space_Short;
      this.BtnKeyBksp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.BtnKeyBksp.Location = new System.Drawing.Point(625, 98);
      this.BtnKeyBksp.Name = "BtnKeyBksp";
      this.BtnKeyBksp.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
      this.BtnKeyBksp.Size = new System.Drawing.Size(100, 50);
      this.BtnKeyBksp.TabIndex = 15;
      this.BtnKeyBksp.Text = "      Back";
      this.BtnKeyBksp.UseVisualStyleBackColor = false;
      this.BtnKeyBksp.Click += new System.EventHandler(this.BtnKeyBksp_Click);
      // 
      // pnl_KeyboardBack
      // 
      this.pnl_KeyboardBack.BackColor = System.Drawing.SystemColors.Control;
      this.pnl_KeyboardBack.BackgroundImage = global::ObsaNo.Properties.Resources._9C5X_Back_base;
      this.pnl_KeyboardBack.Controls.Add(this.TxtBxTenKeyText);
      this.pnl_KeyboardBack.Location = new System.Drawing.Point(0, -1);
      this.pnl_KeyboardBack.Name = "pnl_KeyboardBack";
      this.pnl_KeyboardBack.Size = new System.Drawing.Size(850, 82);
      this.pnl_KeyboardBack.TabIndex = 20;
      // 
      // BtnKeyDiv
      // 
      this.BtnKeyDiv.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
      this.BtnKeyDiv.Font = new System.Drawing.Font("メイリオ", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
      this.BtnKeyDiv.Location = new System.Drawing.Point(657, 153);
      this.BtnKeyDiv.Name = "BtnKeyDiv";
      this.BtnKeyDiv.Size = new System.Drawing.Size(68, 50);
      this.BtnKeyDiv.TabIndex = 21;
      this.BtnKeyDiv.Text = "/";
      this.BtnKeyDiv.UseVisualStyleBackColor = false;
      this.BtnKeyDiv.Click += new System.EventHandler(this.BtnKeyDiv_Click);
      // 
      // BtnKeyMul
      // 
      this.BtnKeyMul.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
      this.BtnKeyMul.Font = new System.Drawing.Font("メイリオ", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
      this.BtnKeyMul.Location = new System.Drawing.Point(657, 209);
      this.BtnKeyMul.Name = "BtnKeyMul";
      this.BtnKeyMul.Size = new System.Drawing.Size(68, 50);
      this.BtnKeyMul.TabIndex = 22;
      this.BtnKeyMul.Text = "*";
      this.BtnKeyMul.UseVisualStyleBackColor = false;
      this.BtnKeyMul.Click += new System.EventHandler(this.BtnKeyMul_Click);
      // 
      // BtnKeyMinus
      // 
      this.BtnKeyMinus.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
      this.BtnKeyMinus.Font = new System.Drawing.Font("メイリオ", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
      this.BtnKeyMinus.Location = new System.Drawing.Point(657, 265);
      this.BtnKeyMinus.Name = "BtnKeyMinus";
      this.BtnKeyMinus.Size = new System.Drawing.Size(68, 50);
      this.BtnKeyMinus.TabIndex = 23;
      this.BtnKeyMinus.Text = "-";
      this.BtnKeyMinus.UseVisualStyleBackColor = false;
      this.BtnKeyMinus.Click += new System.EventHandler(this.BtnKeyMinus_Click);
      // 
      // BtnKeyPlus
      // 
      this.BtnKeyPlus.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
      this.BtnKeyPlus.Font = new System.Drawing.Font("メイリオ", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
      this.BtnKeyPlus.Location = new System.Drawing.Point(657, 321);
      this.BtnKeyPlus.Name = "BtnKeyPlus";
      this.BtnKeyPlus.Size = new System.Drawing.Size(68, 50);
      this.BtnKeyPlus.TabIndex = 24;
      this.BtnKeyPlus.Text = "+";
      this.BtnKeyPlus.UseVisualStyleBackColor = false;
      this.BtnKeyPlus.Click += new System.EventHandler(this.BtnKeyPlus_Click);
      // 
      // BtnKeyCursorLeft
      // 
      this.BtnKeyCursorLeft.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
      this.BtnKeyCursorLeft.Font = new System.Drawing.Font("メイリオ", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
      this.BtnKeyCursorLeft.Image = global::ObsaNo.Properties.Resources._9C5X_Cursor_Left;
      this.BtnKeyCursorLeft.Location = new System.Drawing.Point(435, 98);
      this.BtnKeyCursorLeft.Name = "BtnKeyCursorLeft";
      this.BtnKeyCursorLeft.Size = new System.Drawing.Size(80, 50);
      this.BtnKeyCursorLeft.TabIndex = 25;
      this.BtnKeyCursorLeft.UseVisualStyleBackColor = false;
      this.BtnKeyCursorLeft.Click += new System.EventHandler(this.BtnKeyCursorLeft_Click);
      // 
      // BtnKeyCursorRight
      // 
      this.BtnKeyCursorRight.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
      this.BtnKeyCursorRight.Font = new System.Drawing.Font("メイリオ", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
      this.BtnKeyCursorRight.Image = global::ObsaNo.Properties.Resources._9C5X_Cursor_Right;
      this.BtnKeyCursorRight.Location = new System.Drawing.Point(521, 98);
      this.BtnKeyCursorRight.Name = "BtnKeyCursorRight";
      this.BtnKeyCursorRight.Size = new System.Drawing.Size(80, 50);
      this.BtnKeyCursorRight.TabIndex = 26;
      this.BtnKeyCursorRight.UseVisualStyleBackColor = false;
      this.BtnKeyCursorRight.Click += new System.EventHandler(this.BtnKeyCursorRight_Click);
      // 
      // BtnKeyPOW
      // 
      this.BtnKeyPOW.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
      this.BtnKeyPOW.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
      this.BtnKeyPOW.Location = new System.Drawing.Point(177, 98);
      this.BtnKeyPOW.Name = "BtnKeyPOW";
      this.BtnKeyPOW.Size = new System.Drawing.Size(80, 50);
      this.BtnKeyPOW.TabIndex = 27;
      this.BtnKeyPOW.Text = "POW";
      this.BtnKeyPOW.UseVisualStyleBackColor = false;
      this.BtnKeyPOW.Click += new System.EventHandler(this.BtnKeyPOW_Click);
      // 
      // BtnKeyPOW2
      // 
      this.BtnKeyPOW2.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
      this.BtnKeyPOW2.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
      this.BtnKeyPOW2.Location = new System.Drawing.Point(177, 153);
      this.BtnKeyPOW2.Name = "BtnKeyPOW2";
      this.BtnKeyPOW2.Size = new System.Drawing.Size(80, 50);
      this.BtnKeyPOW2.TabIndex = 28;
      this.BtnKeyPOW2.Text = "POW2";
      this.BtnKeyPOW2.UseVisualStyleBackColor = false;
      this.BtnKeyPOW2.Click += new System.EventHandler(this.BtnKeyPOW2_Click);
      // 
      // BtnKeyLN
      // 
      this.BtnKeyLN.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
      this.BtnKeyLN.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
      this.BtnKeyLN.Location = new System.Drawing.Point(177, 209);
      this.BtnKeyLN.Name = "BtnKeyLN";
      this.BtnKeyLN.Size = new System.Drawing.Size(80, 50);
      this.BtnKeyLN.TabIndex = 29;
      this.BtnKeyLN.Text = "LN";
      this.BtnKeyLN.UseVisualStyleBackColor = false;
      this.BtnKeyLN.Click += new System.EventHandler(this.BtnKeyLN_Click);
      // 
      // BtnKeyEXP
      // 
      this.BtnKeyEXP.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
      this.BtnKeyEXP.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
      this.BtnKeyEXP.Location = new System.Drawing.Point(177, 265);
      this.BtnKeyEXP.Name = "BtnKeyEXP";
      this.BtnKeyEXP.Size = new System.Drawing.Size(80, 50);
      this.BtnKeyEXP.TabIndex = 30;
      this.BtnKeyEXP.Text = "EXP";
      this.BtnKeyEXP.UseVisualStyleBackColor = false;
      this.BtnKeyEXP.Click += new System.EventHandler(this.BtnKeyEXP_Click);
      // 
      // BtnKeyLOG
      // 
      this.BtnKeyLOG.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
      this.BtnKeyLOG.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
      this.BtnKeyLOG.Location = new System.Drawing.Point(177, 321);
      this.BtnKeyLOG.Name = "BtnKeyLOG";
      this.BtnKeyLOG.Size = new System.Drawing.Size(80, 50);
      this.BtnKeyLOG.TabIndex = 31;
      this.BtnKeyLOG.Text = "LOG";
      this.BtnKeyLOG.UseVisualStyleBackColor = false;
      this.BtnKeyLOG.Click += new System.EventHandler(this.BtnKeyLOG_Click);
      // 
      // BtnKeyABS
      // 
      this.BtnKeyABS.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
      this.BtnKeyABS.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
      this.BtnKeyABS.Location = new System.Drawing.Point(263, 98);
      this.BtnKeyABS.Name = "BtnKeyABS";
      this.BtnKeyABS.Size = new System.Drawing.Size(80, 50);
      this.BtnKeyABS.TabIndex = 32;
      this.BtnKeyABS.Text = "ABS";
      this.BtnKeyABS.UseVisualStyleBackColor = false;
      this.BtnKeyABS.Click += new System.EventHandler(this.BtnKeyABS_Click);
      // 
      // BtnKeyASIN
      // 
      this.BtnKeyASIN.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
      this.BtnKeyASIN.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
      this.BtnKeyASIN.Location = new System.Drawing.Point(263, 153);
      this.BtnKeyASIN.Name = "BtnKeyASIN";
      this.BtnKeyASIN.Size = new System.Drawing.Size(80, 50);
      this.BtnKeyASIN.TabIndex = 33;
      this.BtnKeyASIN.Text = "ASIN";
      this.BtnKeyASIN.UseVisualStyleBackColor = false;
      this.BtnKeyASIN.Click += new System.EventHandler(this.BtnKeyASIN_Click);
      // 
      // BtnKeyACOS
      // 
      this.BtnKeyACOS.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
      this.BtnKeyACOS.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
      this.BtnKeyACOS.Location = new System.Drawing.Point(263, 209);
      this.BtnKeyACOS.Name = "BtnKeyACOS";
      this.BtnKeyACOS.Size = new System.Drawing.Size(80, 50);
      this.BtnKeyACOS.TabIndex = 34;
      this.BtnKeyACOS.Text = "ACOS";
      this.BtnKeyACOS.UseVisualStyleBackColor = false;
      this.BtnKeyACOS.Click += new System.EventHandler(this.BtnKeyACOS_Click);
      // 
      // BtnKeyATAN
      // 
      this.BtnKeyATAN.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
      this.BtnKeyATAN.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
      this.BtnKeyATAN.Location = new System.Drawing.Point(263, 265);
      this.BtnKeyATAN.Name = "BtnKeyATAN";
      this.BtnKeyATAN.Size = new System.Drawing.Size(80, 50);
      this.BtnKeyATAN.TabIndex = 35;
      this.BtnKeyATAN.Text = "ATAN";
      this.BtnKeyATAN.UseVisualStyleBackColor = false;
      this.BtnKeyATAN.Click += new System.EventHandler(this.BtnKeyATAN_Click);
      // 
      // BtnKeyBracketLeft
      // 
      this.BtnKeyBracketLeft.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
      this.BtnKeyBracketLeft.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
      this.BtnKeyBracketLeft.Location = new System.Drawing.Point(263, 321);
      this.BtnKeyBracketLeft.Name = "BtnKeyBracketLeft";
      this.BtnKeyBracketLeft.Size = new System.Drawing.Size(80, 50);
      this.BtnKeyBracketLeft.TabIndex = 36;
      this.BtnKeyBracketLeft.Text = "(";
      this.BtnKeyBracketLeft.UseVisualStyleBackColor = false;
      this.BtnKeyBracketLeft.Click += new System.EventHandler(this.BtnKeyBracketLeft_Click);
      // 
      // BtnKeySQRT
      // 
      this.BtnKeySQRT.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
      this.BtnKeySQRT.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
      this.BtnKeySQRT.Location = new System.Drawing.Point(349, 98);
      this.BtnKeySQRT.Name = "BtnKeySQRT";
      this.BtnKeySQRT.Size = new System.Drawing.Size(80, 50);
      this.BtnKeySQRT.TabIndex = 37;
      this.BtnKeySQRT.Text = "SQRT";
      this.BtnKeySQRT.UseVisualStyleBackColor = false;
      this.BtnKeySQRT.Click += new System.EventHandler(this.BtnKeySQRT_Click);
      // 
      // BtnKeySIN
      // 
      this.BtnKeySIN.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
      this.BtnKeySIN.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
      this.BtnKeySIN.Location = new System.Drawing.Point(349, 153);
      this.BtnKeySIN.Name = "BtnKeySIN";
      this.BtnKeySIN.Size = new System.Drawing.Size(80, 50);
      this.BtnKeySIN.TabIndex = 38;
      this.BtnKeySIN.Text = "SIN";
      this.BtnKeySIN.UseVisualStyleBackColor = false;
      this.BtnKeySIN.Click += new System.EventHandler(this.BtnKeySIN_Click);
      // 
      // BtnKeyCOS
      // 
      this.BtnKeyCOS.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
      this.BtnKeyCOS.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
      this.BtnKeyCOS.Location = new System.Drawing.Point(349, 209);
      this.BtnKeyCOS.Name = "BtnKeyCOS";
      this.BtnKeyCOS.Size = new System.Drawing.Size(80, 50);
      this.BtnKeyCOS.TabIndex = 39;
      this.BtnKeyCOS.Text = "COS";
      this.BtnKeyCOS.UseVisualStyleBackColor = false;
      this.BtnKeyCOS.Click += new System.EventHandler(this.BtnKeyCOS_Click);
      // 
      // BtnKeyTAN
      // 
      this.BtnKeyTAN.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
      this.BtnKeyTAN.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
      this.BtnKeyTAN.Location = new System.Drawing.Point(349, 265);
      this.BtnKeyTAN.Name = "BtnKeyTAN";
      this.BtnKeyTAN.Size = new System.Drawing.Size(80, 50);
      this.BtnKeyTAN.TabIndex = 40;
      this.BtnKeyTAN.Text = "TAN";
      this.BtnKeyTAN.UseVisualStyleBackColor = false;
      this.BtnKeyTAN.Click += new System.EventHandler(this.BtnKeyTAN_Click);
      // 
      // BtnKeyBracketRight
      // 
      this.BtnKeyBracketRight.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
      this.BtnKeyBracketRight.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
      this.BtnKeyBracketRight.Location = new System.Drawing.Point(349, 321);
      this.BtnKeyBracketRight.Name = "BtnKeyBracketRight";
      this.BtnKeyBracketRight.Size = new System.Drawing.Size(80, 50);
      this.BtnKeyBracketRight.TabIndex = 41;
      this.BtnKeyBracketRight.Text = ")";
      this.BtnKeyBracketRight.UseVisualStyleBackColor = false;
      this.BtnKeyBracketRight.Click += new System.EventHandler(this.BtnKeyBracketRight_Click);
      // 
      // BtnKeyX
      // 
      this.BtnKeyX.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
      this.BtnKeyX.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
      this.BtnKeyX.Location = new System.Drawing.Point(50, 98);
      this.BtnKeyX.Name = "BtnKeyX";
      this.BtnKeyX.Size = new System.Drawing.Size(58, 50);
      this.BtnKeyX.TabIndex = 42;
      this.BtnKeyX.Text = "X";
      this.BtnKeyX.UseVisualStyleBackColor = false;
      this.BtnKeyX.Click += new System.EventHandler(this.BtnKeyX_Click);
      // 
      // BtnKeyY
      // 
      this.BtnKeyY.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
      this.BtnKeyY.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
      this.BtnKeyY.Location = new System.Drawing.Point(50, 153);
      this.BtnKeyY.Name = "BtnKeyY";
      this.BtnKeyY.Size = new System.Drawing.Size(58, 50);
      this.BtnKeyY.TabIndex = 43;
      this.BtnKeyY.Text = "Y";
      this.BtnKeyY.UseVisualStyleBackColor = false;
      this.BtnKeyY.Click += new System.EventHandler(this.BtnKeyY_Click);
      // 
      // BtnKeyZ
      // 
      this.BtnKeyZ.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
      this.BtnKeyZ.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
      this.BtnKeyZ.Location = new System.Drawing.Point(50, 209);
      this.BtnKeyZ.Name = "BtnKeyZ";
      this.BtnKeyZ.Size = new System.Drawing.Size(58, 50);
      this.BtnKeyZ.TabIndex = 44;
      this.BtnKeyZ.Text = "Z";
      this.BtnKeyZ.UseVisualStyleBackColor = false;
      this.BtnKeyZ.Click += new System.EventHandler(this.BtnKeyZ_Click);
      // 
      // BtnKeyL
      // 
      this.BtnKeyL.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
      this.BtnKeyL.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
      this.BtnKeyL.Location = new System.Drawing.Point(114, 98);
      this.BtnKeyL.Name = "BtnKeyL";
      this.BtnKeyL.Size = new System.Drawing.Size(58, 50);
      this.BtnKeyL.TabIndex = 45;
      this.BtnKeyL.Text = "L*";
      this.BtnKeyL.UseVisualStyleBackColor = false;
      this.BtnKeyL.Click += new System.EventHandler(this.BtnKeyL_Click);
      // 
      // BtnKeyA
      // 
      this.BtnKeyA.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
      this.BtnKeyA.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
      this.BtnKeyA.Location = new System.Drawing.Point(114, 153);
      this.BtnKeyA.Name = "BtnKeyA";
      this.BtnKeyA.Size = new System.Drawing.Size(58, 50);
      this.BtnKeyA.TabIndex = 46;
      this.BtnKeyA.Text = "a*";
      this.BtnKeyA.UseVisualStyleBackColor = false;
      this.BtnKeyA.Click += new System.EventHandler(this.BtnKeyA_Click);
      // 
      // BtnKeyB
      // 
      this.BtnKeyB.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
      this.BtnKeyB.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
      this.BtnKeyB.Location = new System.Drawing.Point(114, 209);
      this.BtnKeyB.Name = "BtnKeyB";
      this.BtnKeyB.Size = new System.Drawing.Size(58, 50);
      this.BtnKeyB.TabIndex = 47;
      this.BtnKeyB.Text = "b*";
      this.BtnKeyB.UseVisualStyleBackColor = false;
      this.BtnKeyB.Click += new System.EventHandler(this.BtnKeyB_Click);
      // 
      // BtnKeyC
      // 
      this.BtnKeyC.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
      this.BtnKeyC.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
      this.BtnKeyC.Location = new System.Drawing.Point(114, 265);
      this.BtnKeyC.Name = "BtnKeyC";
      this.BtnKeyC.Size = new System.Drawing.Size(58, 50);
      this.BtnKeyC.TabIndex = 48;
      this.BtnKeyC.Text = "C*";
      this.BtnKeyC.UseVisualStyleBackColor = false;
      this.BtnKeyC.Click += new System.EventHandler(this.BtnKeyC_Click);
      // 
      // BtnKeyH
      // 
      this.BtnKeyH.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
      this.BtnKeyH.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
      this.BtnKeyH.Location = new System.Drawing.Point(114, 321);
      this.BtnKeyH.Name = "BtnKeyH";
      this.BtnKeyH.Size = new System.Drawing.Size(58, 50);
      this.BtnKeyH.TabIndex = 49;
      this.BtnKeyH.Text = "h";
      this.BtnKeyH.UseVisualStyleBackColor = false;
      this.BtnKeyH.Click += new System.EventHandler(this.BtnKeyH_Click);
      // 
      // UI_Keyboard
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.White;
      this.ClientSize = new System.Drawing.Size(849, 386);
      this.Controls.Add(this.BtnKeyH);
      this.Controls.Add(this.BtnKeyC);
      this.Controls.Add(this.BtnKeyB);
      this.Controls.Add(this.BtnKeyA);
      this.Controls.Add(this.BtnKeyL);
      this.Controls.Add(this.BtnKeyZ);
      this.Controls.Add(this.BtnKeyY);
      this.Controls.Add(this.BtnKeyX);
      this.Controls.Add(this.BtnKeyBracketRight);
      this.Controls.Add(this.BtnKeyTAN);
      this.Controls.Add(this.BtnKeyCOS);
      this.Controls.Add(this.BtnKeySIN);
      this.Controls.Add(this.BtnKeySQRT);
      this.Controls.Add(this.BtnKeyBracketLeft);
      this.Controls.Add(this.BtnKeyATAN);
      this.Controls.Add(this.BtnKeyACOS);
      this.Controls.Add(this.BtnKeyASIN);
      this.Controls.Add(this.BtnKeyABS);
      this.Controls.Add(this.BtnKeyLOG);
      this.Controls.Add(this.BtnKeyEXP);
      this.Controls.Add(this.BtnKeyLN);
      this.Controls.Add(this.BtnKeyPOW2);
      this.Controls.Add(this.BtnKeyPOW);
      this.Controls.Add(this.BtnKeyCursorRight);
      this.Controls.Add(this.BtnKeyCursorLeft);
      this.Controls.Add(this.BtnKeyPlus);
      this.Controls.Add(this.BtnKeyMinus);
      this.Controls.Add(this.BtnKeyMul);
      this.Controls.Add(this.BtnKeyDiv);
      this.Controls.Add(this.pnl_KeyboardBack);
      this.Controls.Add(this.BtnKeyCancel);
      this.Controls.Add(this.BtnKeyBksp);
      this.Controls.Add(this.BtnKeyEnter);
      this.Controls.Add(this.BtnKeyClear);
      this.Controls.Add(this.BtnKeyDot);
      this.Controls.Add(this.BtnKey0);
      this.Controls.Add(this.BtnKey9);
      this.Controls.Add(this.BtnKey8);
      this.Controls.Add(this.BtnKey7);
      this.Controls.Add(this.BtnKey6);
      this.Controls.Add(this.BtnKey5);
      this.Controls.Add(this.BtnKey4);
      this.Controls.Add(this.BtnKey3);
      this.Controls.Add(this.BtnKey2);
      this.Controls.Add(this.BtnKey1);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "UI_Keyboard";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "UI_Keyboard";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Keyboard_FormClosing);
      this.pnl_KeyboardBack.ResumeLayout(false);
      this.pnl_KeyboardBack.PerformLayout();
      this.ResumeLayout(false);
    }

    private System.Windows.Forms.Button BtnKey1;
    private System.Windows.Forms.Button BtnKey2;
    private System.Windows.Forms.Button BtnKey3;
    private System.Windows.Forms.Button BtnKey4;
    private System.Windows.Forms.Button BtnKey5;
    private System.Windows.Forms.Button BtnKey6;
    private System.Windows.Forms.Button BtnKey7;
    private System.Windows.Forms.Button BtnKey8;
    private System.Windows.Forms.Button BtnKey9;
    private System.Windows.Forms.Button BtnKey0;
    private System.Windows.Forms.Button BtnKeyDot;
    private System.Windows.Forms.Button BtnKeyClear;
    private System.Windows.Forms.Button BtnKeyEnter;
    private System.Windows.Forms.TextBox TxtBxTenKeyText;
    private System.Windows.Forms.Button BtnKeyBksp;
    private System.Windows.Forms.Button BtnKeyCancel;
    private System.Windows.Forms.Panel pnl_KeyboardBack;
    private System.Windows.Forms.Button BtnKeyDiv;
    private System.Windows.Forms.Button BtnKeyMul;
    private System.Windows.Forms.Button BtnKeyMinus;
    private System.Windows.Forms.Button BtnKeyPlus;
    private System.Windows.Forms.Button BtnKeyCursorLeft;
    private System.Windows.Forms.Button BtnKeyCursorRight;
    private System.Windows.Forms.Button BtnKeyPOW;
    private System.Windows.Forms.Button BtnKeyPOW2;
    private System.Windows.Forms.Button BtnKeyLN;
    private System.Windows.Forms.Button BtnKeyEXP;
    private System.Windows.Forms.Button BtnKeyLOG;
    private System.Windows.Forms.Button BtnKeyABS;
    private System.Windows.Forms.Button BtnKeyASIN;
    private System.Windows.Forms.Button BtnKeyACOS;
    private System.Windows.Forms.Button BtnKeyATAN;
    private System.Windows.Forms.Button BtnKeyBracketLeft;
    private System.Windows.Forms.Button BtnKeySQRT;
    private System.Windows.Forms.Button BtnKeySIN;
    private System.Windows.Forms.Button BtnKeyCOS;
    private System.Windows.Forms.Button BtnKeyTAN;
    private System.Windows.Forms.Button BtnKeyBracketRight;
    private System.Windows.Forms.Button BtnKeyX;
    private System.Windows.Forms.Button BtnKeyY;
    private System.Windows.Forms.Button BtnKeyZ;
    private System.Windows.Forms.Button BtnKeyL;
    private System.Windows.Forms.Button BtnKeyA;
    private System.Windows.Forms.Button BtnKeyB;
    private System.Windows.Forms.Button BtnKeyC;
    private System.Windows.Forms.Button BtnKeyH;
  }
}
