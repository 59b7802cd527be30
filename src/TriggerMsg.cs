using System.Drawing;
using System.Windows.Forms;

namespace ObsaNo
{
    /// <summary>
    /// トリガー計測メッセージ用ダイアログ
    /// It is never shown itself. It is the owner of the PC-side error box in trigger mode
    /// (MesStatusCtrl.TriggerMesMsg), so closing it (BGW_TRIGGER_REQUEST.MSG_CLOSE) takes the box
    /// down with it. A closed instance is disposed, and MainForm makes a new one for the next box.
    /// </summary>
    public class TriggerMsg : Form
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public TriggerMsg()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // TriggerMsg
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(284, 61);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TriggerMsg";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = TalvoVio.GetAppName();
            this.FormClosed += new FormClosedEventHandler(this.TriggerMsg_FormClosed);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Windows takes the owned message box down with this window. Mono's message box is a
        /// Form owned by this one and stays, so it is closed here.
        /// </summary>
        private void TriggerMsg_FormClosed(object sender, FormClosedEventArgs e)
        {
            foreach (Form owned_form in this.OwnedForms)
            {
                owned_form.Close();
            }
        }
    }
}
