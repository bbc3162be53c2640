/*
 * Tests of program start. They cover the main window disposing itself when the licence check is
 * refused, loading of update news with the check time recorded in the user config, the user config
 * taking precedence over the bundled config, and the logo click showing a splash that stays until
 * clicked. Dispose deletes the user config file and reads the config again, so each test starts
 * from the bundled settings.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using KantanGenogramCore.Config;
using Xunit;

namespace KantanGenogramCore.Tests
{
    /// <summary> The start, the licence check, the splash and the news (the stand-in server running). </summary>
    public class StartTests : IDisposable
    {
        public void Dispose()
        {
            File.Delete(SysConst.UserConfigXmlFile);
            SysConfig.ReadConfig();
        }

        private static void WaitFor(Func<bool> done, int milliseconds = 10000)
        {
            // Pumps window messages until the condition holds or the time limit runs out (ten
            // seconds by default). The caller asserts afterwards, so a timeout shows up as a
            // failed assertion.
            var watch = Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
            }
        }

        [Fact]
        public void ShownWindowClosesWhenTheLicenceServerRefuses()
        {
            var form = new MainForm();
            form.Show();
            // After Show, the refused licence check must leave the form disposed.
            WaitFor(() => form.IsDisposed);
            Assert.True(form.IsDisposed);
            // Also waits for the startup splash to close, so no splash remains open for later
            // tests.
            WaitFor(() => !Application.OpenForms.OfType<SplashScreen>().Any());
        }

        [Fact]
        public void NewsOfANewerVersionIsLoadedAndTheCheckRecorded()
        {
            InfoForm.LoadInfo();
            WaitFor(() => InfoForm.IsLoad);
            Assert.Contains("1.4.0", InfoForm.Html);
            Assert.False(InfoForm.ActivationFail);
            // The check time held in SysConfig must also be written to the user config file under
            // check_at.
            Assert.Equal(SysConfig.CheckAt, System.Xml.Linq.XDocument.Load(SysConst.UserConfigXmlFile).Root.Element("check_at").Value);
        }

        [Fact]
        public void UserConfigWinsOverConfigXml()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(SysConst.UserConfigXmlFile));
            // A minimal user config with a single icon, log level 0 and update checking turned
            // off.
            File.WriteAllText(SysConst.UserConfigXmlFile, "<config><version>1.0.0</version><log_lv>0</log_lv><update_check>False</update_check>"
                + "<icons><icon><id>only</id><file>only.png</file></icon></icons></config>");
            Assert.True(SysConfig.ReadConfig());
            Assert.Equal("only", SysConfig.IconSettings.Single().Id);
            Assert.Equal(Logger.Lv.Debug, Logger.DefaultLv);
            Assert.False(SysConfig.UpdateCheck);

            File.Delete(SysConst.UserConfigXmlFile);
            Assert.True(SysConfig.ReadConfig());
            // Without the user file the bundled config applies again: four icons and the Warn log
            // level.
            Assert.Equal(4, SysConfig.IconSettings.Count);
            Assert.Equal(Logger.Lv.Warn, Logger.DefaultLv);
        }

        [Fact]
        public void LogoShowsTheSplashUntilClicked()
        {
            using (var form = TestHelper.NewMainForm())
            {
                TestHelper.Call(form, "picLogo_Click", null, EventArgs.Empty);
                var splash = Application.OpenForms.OfType<SplashScreen>().Single();
                // Waits three seconds, longer than the two-second splash timer. The splash must
                // still be visible afterwards, showing it does not close by itself.
                WaitFor(() => splash.IsDisposed, 3000);
                Assert.True(splash.Visible);
                TestHelper.Call(splash, "SplashScreen_Click", null, EventArgs.Empty);
                Assert.True(splash.IsDisposed);
            }
        }
    }
}
