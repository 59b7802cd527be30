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
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // スプラッシュ画面表示 
            SplashForm.ShowSplash(null);

            // The splash screen is shown before the main window's message loop starts.
            Application.Run(new MainForm());
        }
    }

}
