using System;
using System.Windows.Forms;
using System.Management;

namespace ObsaNo
{
    public static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Mono posts every BackgroundWorker report through a control made on the first thread that
            // creates this context; make it here, so that is the main window's thread and not the splash's.
            System.Threading.SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // スプラッシュ画面表示 
            SplashForm.ShowSplash(null);

            // The splash screen is shown before the main window's message loop starts.
            Application.Run(new MainForm());
        }
    }

}
