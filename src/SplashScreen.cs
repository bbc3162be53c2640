/*
 * Splash window that shows the logo and the version. ShowSplash starts the designer's two-second
 * timer, and the first tick closes the window. ShowSplashUntilClick leaves the timer off, so only
 * a click on the form, logo or label closes it.
 */
using System;
using System.Windows.Forms;

namespace KantanGenogramCore
{
    /// <summary>
    /// スプラッシュ画面（ロゴとバージョン）
    /// </summary>
    internal partial class SplashScreen : Form
    {
        /// <summary> 起動時のスプラッシュを表示する。（しばらくすると自動で閉じる） </summary>
        public static void ShowSplash()
        {
            var splash = new SplashScreen();
            splash._timer.Start();
            splash.Show();
            // Refresh paints the window at once, so it appears while startup keeps the UI thread
            // busy.
            splash.Refresh();
        }

        /// <summary> スプラッシュを表示する。（クリックされるまで閉じない） </summary>
        public static void ShowSplashUntilClick()
        {
            new SplashScreen().Show();
        }

        public SplashScreen()
        {
            this.InitializeComponent();
            this.lblVersion.Text = "Version " + SysConst.Version;
        }

        private void SplashScreen_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void _timer_Tick(object sender, EventArgs e)
        {
            // Stopped before closing so the tick does not fire again.
            this._timer.Stop();
            this.Close();
        }
    }
}
