/*
 * Shows a modal Yes/No/Cancel dialog about overwriting an existing file, and each button sets
 * DialogResult, which closes the form when it is shown with ShowDialog. The checkbox state is
 * copied into option so the caller can read it afterward. The constructor replaces the designer's
 * default texts with messages taken from the main form.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace ObsaNo
{
	public class OverWriteConfirm : Form
	{
		public MainForm main_form;

		private System.ComponentModel.IContainer components = null;
		private Label Lbl_Message;
		private Button Btn_Yes;
		private Button Btn_No;
		private Button Btn_Cancel;
		private CheckBox checkBox_Option;
		private Panel Pnl_Icon;

		public int select
		{
			get
			;set
			;
		}

		public bool option
		{
			get
			;set
			;
		}

		public OverWriteConfirm(MainForm main_form_)
		{
			InitializeComponent();

			this.main_form = main_form_;

			this.select = -1;

			this.option = false;

			Draw_WarningIcon();

			// This runs after InitializeComponent, so these texts overwrite the designer defaults.
			this.Lbl_Message.Text = main_form.popupMsgInst.GetMsg(PopupMsg.msgType.FILE_OVER_WRITE);

			FormWordCtrl form_word_ctrl = new FormWordCtrl(main_form);

			this.Btn_Yes.Text = form_word_ctrl.GetLangMsg(FormWordCtrl.CONTROL_TYPE._Yes);
			this.Btn_No.Text = form_word_ctrl.GetLangMsg(FormWordCtrl.CONTROL_TYPE._No);
			this.Btn_Cancel.Text = form_word_ctrl.GetLangMsg(FormWordCtrl.CONTROL_TYPE._Cancel);

			this.checkBox_Option.Text = main_form.popupMsgInst.GetMsg(PopupMsg.msgType.PROC_CNTINUE);
		}

		private void Draw_WarningIcon()
		{
			// The exclamation icon is drawn at the origin of a bitmap sized to the 32x32 panel,
			// and the panel stretches it as its background.
			Bitmap bmp = new Bitmap(this.Pnl_Icon.Width, this.Pnl_Icon.Height);
			Graphics gra = Graphics.FromImage(bmp);
			gra.DrawIcon(SystemIcons.Exclamation, 0, 0);
			gra.Dispose();

			this.Pnl_Icon.BackgroundImage = bmp;
		}

		private void Btn_Yes_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Yes;
		}

		private void Btn_No_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.No;
		}

		private void Btn_Cancel_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}

		private void checkBox_Option_CheckedChanged(object sender, EventArgs e)
		{
			// This only updates on change, so option stays false unless the user ticks the box.
			option = this.checkBox_Option.Checked;
		}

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OverWriteConfirm));
			this.Lbl_Message = new Label();
			this.Btn_Yes = new Button();
			this.Btn_No = new Button();
			this.Btn_Cancel = new Button();
			this.checkBox_Option = new CheckBox();
			this.Pnl_Icon = new Panel();
			this.SuspendLayout();
			// 
			// Lbl_Message
			// 
			this.Lbl_Message.AutoSize = true;
			this.Lbl_Message.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this.Lbl_Message.Location = new Point(50, 25);
			this.Lbl_Message.Name = "Lbl_Message";
			this.Lbl_Message.Size = new Size(266, 18);
			this.Lbl_Message.TabIndex = 0;
			this.Lbl_Message.Text = "同じファイル名が存在します。上書きしますか?";
			// 
			// Btn_Yes
			// 
			this.Btn_Yes.BackColor = Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
			this.Btn_Yes.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this.Btn_Yes.Location = new Point(50, 60);
			this.Btn_Yes.Name = "Btn_Yes";
			this.Btn_Yes.Size = new Size(80, 24);
			this.Btn_Yes.TabIndex = 1;
			this.Btn_Yes.Text = "Yes";
			this.Btn_Yes.UseVisualStyleBackColor = false;
			this.Btn_Yes.Click += new EventHandler(this.Btn_Yes_Click);
			// 
			// Btn_No
			// 
			this.Btn_No.BackColor = Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
			this.Btn_No.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this.Btn_No.Location = new Point(152, 60);
			this.Btn_No.Name = "Btn_No";
			this.Btn_No.Size = new Size(80, 24);
			this.Btn_No.TabIndex = 2;
			this.Btn_No.Text = "No";
			this.Btn_No.UseVisualStyleBackColor = false;
			this.Btn_No.Click += new EventHandler(this.Btn_No_Click);
			// 
			// Btn_Cancel
			// 
			this.Btn_Cancel.BackColor = Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
			this.Btn_Cancel.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this.Btn_Cancel.Location = new Point(254, 60);
			this.Btn_Cancel.Name = "Btn_Cancel";
			this.Btn_Cancel.Size = new Size(80, 24);
			this.Btn_Cancel.TabIndex = 3;
			this.Btn_Cancel.Text = "Cancel";
			this.Btn_Cancel.UseVisualStyleBackColor = false;
			this.Btn_Cancel.Click += new EventHandler(this.Btn_Cancel_Click);
			// 
			// checkBox_Option
			// 
			this.checkBox_Option.AutoSize = true;
			this.checkBox_Option.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this.checkBox_Option.Location = new Point(50, 95);
			this.checkBox_Option.Name = "checkBox_Option";
			this.checkBox_Option.Size = new Size(183, 22);
			this.checkBox_Option.TabIndex = 4;
			this.checkBox_Option.Text = "以後、同じ動作を選択する。";
			this.checkBox_Option.UseVisualStyleBackColor = true;
			this.checkBox_Option.CheckedChanged += new EventHandler(this.checkBox_Option_CheckedChanged);
			// 
			// Pnl_Icon
			// 
			this.Pnl_Icon.BackgroundImageLayout = ImageLayout.Stretch;
			this.Pnl_Icon.Location = new Point(12, 18);
			this.Pnl_Icon.Name = "Pnl_Icon";
			this.Pnl_Icon.Size = new Size(32, 32);
			this.Pnl_Icon.TabIndex = 8;
			// 
			// OverWriteConfirm
			// 
			this.AutoScaleDimensions = new SizeF(6F, 12F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(364, 127);
			this.Controls.Add(this.Pnl_Icon);
			this.Controls.Add(this.checkBox_Option);
			this.Controls.Add(this.Btn_Cancel);
			this.Controls.Add(this.Btn_No);
			this.Controls.Add(this.Btn_Yes);
			this.Controls.Add(this.Lbl_Message);
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "OverWriteConfirm";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "TORVARIA APP";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

	}

}
