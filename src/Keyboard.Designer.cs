namespace ObsaNo
{
  partial class Keyboard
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Keyboard));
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
      this.BtnKeyMinus = new System.Windows.Forms.Button();
      this.pnl_KeyboardBack.SuspendLayout();
      this.SuspendLayout();
      // 
      // BtnKey1
      // 
      this.BtnKey1.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
      this.BtnKey1.Font = new System.Drawing.Font("メイリオ", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
      this.BtnKey1.Location = new System.Drawing.Point(12, 265);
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
      this.BtnKey2.Location = new System.Drawing.Point(86, 265);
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
      this.BtnKey3.Location = new System.Drawing.Point(160, 265);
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
      this.BtnKey4.Location = new System.Drawing.Point(12, 209);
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
      this.BtnKey5.Location = new System.Drawing.Point(86, 209);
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
      this.BtnKey6.Location = new System.Drawing.Point(160, 209);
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
      this.BtnKey7.Location = new System.Drawing.Point(12, 153);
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
      this.BtnKey8.Location = new System.Drawing.Point(86, 153);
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
      this.BtnKey9.Location = new System.Drawing.Point(160, 153);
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
      this.BtnKey0.Location = new System.Drawing.Point(12, 321);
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
      this.BtnKeyDot.Location = new System.Drawing.Point(86, 321);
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
      this.BtnKeyClear.Location = new System.Drawing.Point(234, 98);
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
      this.BtnKeyEnter.Location = new System.Drawing.Point(234, 209);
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
      this.TxtBxTenKeyText.Name = "TxtBxTenKeyText";
      this.TxtBxTenKeyText.ReadOnly = true;
      this.TxtBxTenKeyText.Size = new System.Drawing.Size(322, 44);
      this.TxtBxTenKeyText.TabIndex = 14;
      this.TxtBxTenKeyText.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.TxtBxTenKeyText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtBxTenKeyText_KeyDown);
      // 
      // BtnKeyCancel
      // 
      this.BtnKeyCancel.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
      this.BtnKeyCancel.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
      this.BtnKeyCancel.Location = new System.Drawing.Point(234, 321);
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
      this.BtnKeyBksp.Location = new System.Drawing.Point(128, 98);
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
      this.pnl_KeyboardBack.Size = new System.Drawing.Size(347, 82);
      this.pnl_KeyboardBack.TabIndex = 20;
      // 
      // BtnKeyMinus
      // 
      this.BtnKeyMinus.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
      this.BtnKeyMinus.Font = new System.Drawing.Font("メイリオ", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
      this.BtnKeyMinus.Location = new System.Drawing.Point(160, 321);
      this.BtnKeyMinus.Name = "BtnKeyMinus";
      this.BtnKeyMinus.Size = new System.Drawing.Size(68, 50);
      this.BtnKeyMinus.TabIndex = 21;
      this.BtnKeyMinus.Text = "-";
      this.BtnKeyMinus.UseVisualStyleBackColor = false;
      this.BtnKeyMinus.Click += new System.EventHandler(this.BtnKeyMinus_Click);
      // 
      // Keyboard
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.White;
      this.ClientSize = new System.Drawing.Size(346, 386);
      this.Controls.Add(this.BtnKeyMinus);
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
      this.Name = "Keyboard";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Keyboard";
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
    private System.Windows.Forms.Button BtnKeyMinus;
  }
}
