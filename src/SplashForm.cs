/*
 * Shows a splash window on its own STA background thread with its own message loop, so the
 * caller's thread stays free while the main form starts. ShowSplash records the optional main
 * form, hooks its Activated event, creates a reset event and starts the thread, which builds and
 * runs the form. The splash's first activation sets that event. CloseSplash can be reached from a
 * direct call, a click on the splash or the main form's activation. It waits for the event, closes
 * the splash on its own thread, reactivates the main form and clears the shared static fields.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;
using System.Threading;

namespace ObsaNo
{
    /// <summary>
    /// 起動時の画像フォーム
    /// </summary>
    public class SplashForm : Form
    {
        public SplashForm()
        {
            InitializeComponent();

            // 警告メッセージ部を日本語にセット
            PopupMsg cPopup = new PopupMsg();
            Lbl_Warning.Text = cPopup.GetMsgByLang(CommonDef.LANG_TYPE.LANG_JP, PopupMsg.msgType.SPLASH_WARNING);

            // 言語別文言
            // ローカライズの変換タイプを取得
            CultureInfo uiCulture = CultureInfo.CurrentUICulture;
            CommonDef.LANG_TYPE enLangType;
            // Only the first two letters of the culture name count, so ja-JP gives LANG_JP, zh-TW
            // gives LANG_CH, and fr-FR or any other name falls to LANG_EN.
            switch (uiCulture.Name.Substring(0, 2))
            {
                case "ja":
                    enLangType = CommonDef.LANG_TYPE.LANG_JP;
                    break;
                case "zh":
                    enLangType = CommonDef.LANG_TYPE.LANG_CH;
                    break;
                default:
                    enLangType = CommonDef.LANG_TYPE.LANG_EN;
                    break;
            }
            // version 設定
            Lbl_Version.Text = "Ver.1.10";
            // 警告メッセージ部の決定
            Lbl_Warning.Text = cPopup.GetMsgByLang(enLangType, PopupMsg.msgType.SPLASH_WARNING);
            // 警告メッセージ部の配置変更
            Lbl_Warning.Top = Height - Lbl_Warning.Height - 5;
            // CopyRight部の配置変更
            Lbl_CopyRight.Top = Lbl_Warning.Location.Y - Lbl_CopyRight.Height - 5;
        }

        // フォームインスタンス
        static SplashForm _form = null;
        /// <summary>
        /// The form whose activation closes the splash; null when ShowSplash was called without
        /// one.
        /// </summary>
        static Form _mainForm = null;
        /// <summary>
        /// Set from ShowSplash until CloseSplash finishes, and read by both as the sign that a
        /// splash is running.
        /// </summary>
        static Thread _thread = null;
        /// <summary>
        /// Serialises ShowSplash and CloseSplash across the caller's thread and the splash thread.
        /// </summary>
        static readonly object syncObject = new object();

        /// <summary>
        /// SplashForm インスタンス
        /// </summary>
        public static SplashForm Form
        {
            // Null before the splash thread has built the form and after CloseSplash.
            get { return _form; }
        }

        /// <summary>
        /// スプラッシュ画面の表示
        /// </summary>
        public static void ShowSplash(Form mainForm)
        {
            lock (syncObject)
            {
                // A second call while a splash is starting or running does nothing, so the main
                // form's handler is never hooked twice.
                if (_form != null || _thread != null)
                    return;
                _mainForm = mainForm;
                if (_mainForm != null)
                {
                    // メインフォームのアクティベートでスプラッシュを閉じる
                    _mainForm.Activated += _mainForm_Activated;
                }
                // スプラッシュが表示されたことを扱うイベント
                splashShownEvent = new ManualResetEvent(false);

                _thread = new Thread(new ThreadStart(StartThread));
                _thread.Name = "SplashForm";
                _thread.IsBackground = true;
                // Windows Forms needs an STA thread; as a background thread it does not keep the
                // process alive.
                _thread.SetApartmentState(ApartmentState.STA);
                _thread.Start();
            }
        }

        /// <summary>
        /// 特定のしていフォームに依存しない、スプラッシュの表示
        /// </summary>
        public static void ShowSplash()
        {
            // Without a main form, the splash closes only by a click or an explicit CloseSplash.
            ShowSplash(null);
        }

        /// <summary>
        /// スプラッシュ画面の消去
        /// </summary>
        public static void CloseSplash()
        {
            lock (syncObject)
            {
                // Returns when no splash is running, so repeated calls from the click and
                // activation handlers do nothing.
                if (_thread == null)
                    return;

                if (_mainForm != null)
                {
                    // Unhooked first so activating the main form later in this method does not
                    // re-enter CloseSplash.
                    _mainForm.Activated -= _mainForm_Activated;
                }

                // スプラッシュの表示後にしか消去できないように待機
                if (splashShownEvent != null)
                {
                    // スプラッシュが表示されているのを待つ
                    splashShownEvent.WaitOne();
                    // The wait above blocks until the splash's first activation, so the form
                    // exists and its loop runs before Invoke. Nulling the event makes a later call
                    // skip the wait.
                    splashShownEvent.Close();
                    splashShownEvent = null;
                }

                if (_form != null)
                {
                    // True when called from a thread other than the splash thread; the close must
                    // then run on the thread that owns the form.
                    if (_form.InvokeRequired)
                    {
                        try
                        {
                            // Blocks until the splash thread has run CloseSplashForm, which ends
                            // its Application.Run.
                            _form.Invoke(new MethodInvoker(CloseSplashForm));
                        }
                        catch
                        {
                            // 上記の待ち合わせに失敗したときは強引に閉じる
                            CloseSplashForm();
                        }
                    }
                    else
                    {
                        CloseSplashForm();
                    }
                }
                if (_mainForm != null)
                {
                    if (_mainForm.InvokeRequired)
                    {
                        Form mainForm = _mainForm;
                        // Posted without waiting; the local copy is used because _mainForm is
                        // cleared before the delegate runs.
                        _mainForm.BeginInvoke(new MethodInvoker(delegate
                        {
                            if (!mainForm.IsDisposed)
                            {
                                mainForm.Activate();
                            }
                        }));
                    }
                    else
                    {
                        ActivateMainForm();
                    }
                }
                // Clearing these lets a later ShowSplash start a fresh splash.
                _form = null;
                _thread = null;
                _mainForm = null;
            }
        }

        /// <summary>
        /// スプラッシュスレッドの開始
        /// </summary>
        static void StartThread()
        {
            _form = new SplashForm();
            _form.Click += _form_Click;
            // The first activation signals that the splash is on screen.
            _form.Activated += _form_Activated;
            // Keeps this thread in the splash's message loop until the form closes.
            Application.Run(_form);
        }

        /// <summary>
        /// スプラッシュスレッドの終了
        /// </summary>
        static void CloseSplashForm()
        {
            if (!_form.IsDisposed)
            {
                _form.Close();
            }
        }

        /// <summary>
        /// Called only when CloseSplash runs on the main form's own thread.
        /// </summary>
        static void ActivateMainForm()
        {
            // アクティベートしないとスプラッシュが前面に残る場合がある
            if (!_mainForm.IsDisposed)
            {
                _mainForm.Activate();
            }
        }

        /// <summary>
        /// クリックでスプラッシュを消去する
        /// </summary>
        static void _form_Click(object sender, EventArgs e)
        {
            // Runs on the splash thread, so CloseSplash closes the form directly rather than
            // through Invoke.
            CloseSplash();
        }

        /// <summary>
        /// メインフォームがアクティベートしたならスプラッシュを消去する
        /// </summary>
        static void _mainForm_Activated(object sender, EventArgs e)
        {
            CloseSplash();
        }

        /// <summary>
        /// スプラッシュ画面がアクティベートしたならスプラッシュが表示されたとする
        /// </summary>
        static void _form_Activated(object sender, EventArgs e)
        {
            // Unhooked so only the first activation counts.
            _form.Activated -= _form_Activated;
            // The event is null once CloseSplash has closed it, so a late activation does nothing.
            if (splashShownEvent != null)
            {
                splashShownEvent.Set();
            }
        }

        //! スプラッシュの表示を扱うイベント
        static ManualResetEvent splashShownEvent = null;

        /// <summary>
        /// リソースの片付け
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.Lbl_CopyRight = new System.Windows.Forms.Label();
            this.Lbl_Version = new System.Windows.Forms.Label();
            this.Lbl_Warning = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // Lbl_CopyRight
            // 
            this.Lbl_CopyRight.AutoSize = true;
            this.Lbl_CopyRight.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_CopyRight.Font = new System.Drawing.Font("メイリオ", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_CopyRight.ForeColor = System.Drawing.Color.Black;
            this.Lbl_CopyRight.Location = new System.Drawing.Point(195, 249);
            this.Lbl_CopyRight.Name = "Lbl_CopyRight";
            this.Lbl_CopyRight.Size = new System.Drawing.Size(253, 12);
            this.Lbl_CopyRight.TabIndex = 0;
            this.Lbl_CopyRight.Text = "Copyright© EXAMPLE VENDOR, INC. 2015  ALL rights reserved.";
            // 
            // Lbl_Version
            // 
            this.Lbl_Version.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_Version.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_Version.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(170)))));
            this.Lbl_Version.Location = new System.Drawing.Point(240, 184);
            this.Lbl_Version.Name = "Lbl_Version";
            this.Lbl_Version.Padding = new System.Windows.Forms.Padding(0, 0, 20, 0);
            this.Lbl_Version.Size = new System.Drawing.Size(250, 26);
            this.Lbl_Version.TabIndex = 1;
            this.Lbl_Version.Text = " Ver.1.00";
            this.Lbl_Version.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_Warning
            // 
            this.Lbl_Warning.AutoSize = true;
            this.Lbl_Warning.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_Warning.Font = new System.Drawing.Font("メイリオ", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lbl_Warning.ForeColor = System.Drawing.Color.Black;
            this.Lbl_Warning.Location = new System.Drawing.Point(195, 268);
            this.Lbl_Warning.Name = "Lbl_Warning";
            this.Lbl_Warning.Size = new System.Drawing.Size(280, 12);
            this.Lbl_Warning.TabIndex = 2;
            this.Lbl_Warning.Text = "警告:この製品は、日本国諸策権法および国際条約により保護されています。";
            // 
            // SplashForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::ObsaNo.Properties.Resources._9C5X_Splash;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(512, 316);
            this.Controls.Add(this.Lbl_Warning);
            this.Controls.Add(this.Lbl_Version);
            this.Controls.Add(this.Lbl_CopyRight);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SplashForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SplashForm";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components;

        #endregion

        private System.Windows.Forms.Label Lbl_CopyRight;
        private System.Windows.Forms.Label Lbl_Version;
        /// <summary>
        /// Its text is chosen per UI language in the constructor, which places it 5 pixels above
        /// the bottom edge.
        /// </summary>
        private System.Windows.Forms.Label Lbl_Warning;
    }
}
