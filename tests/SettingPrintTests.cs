using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using KantanGenogramCore.Config;
using Xunit;

namespace KantanGenogramCore.Tests
{
    public class SettingPrintTests
    {
        [Fact]
        public void SettingsWindowResizesCanvasAndSavesUpdateCheck()
        {
            var form = TestHelper.NewMainForm();
            TestHelper.WhenShown<SettingForm>(f =>
            {
                TestHelper.Field<ComboBox>(f, "cmbCanvasSize").SelectedIndex = (int)CanvasSize.Big;
                TestHelper.Field<CheckBox>(f, "chkUpdateCheck").Checked = false;
                TestHelper.Field<Button>(f, "btnOK").PerformClick();
            });
            TestHelper.Call(form, "btnSetting_Click", null, null);
            try
            {
                Assert.Equal(SysConst.CanvasBigSize, TestHelper.Canvas(form).CanvasSize);
                Assert.Contains("<update_check>False</update_check>", File.ReadAllText(SysConst.UserConfigXmlFile));
            }
            finally
            {
                File.Delete(SysConst.UserConfigXmlFile);
                SysConfig.ReadConfig();
            }
        }

        /// <summary> Prints one page of img (96 dpi, as the canvas gives it) onto an A4 bitmap where 1 pixel is 1/100 inch. </summary>
        private static Bitmap PrintPage(Bitmap img, PrintSetting setting)
        {
            var form = new PrintPreviewFrom();
            form.SetData("test.gen", img, setting);
            var page = new Bitmap(827, 1169);
            page.SetResolution(100, 100);
            using (var g = Graphics.FromImage(page))
            {
                g.Clear(Color.White);
                var pageBounds = new Rectangle(0, 0, 827, 1169);
                var e = new PrintPageEventArgs(g, Rectangle.Inflate(pageBounds, -100, -100), pageBounds, new PageSettings());
                TestHelper.Call(form, "printDocument_PrintPage", form, e);
            }
            return page;
        }

        private static Bitmap Solid(int width, int height)
        {
            var img = new Bitmap(width, height);
            using (var g = Graphics.FromImage(img))
            {
                g.Clear(Color.Red);
            }
            return img;
        }

        private static bool IsRed(Color c)
        {
            return c.R > 200 && c.G < 60 && c.B < 60;
        }

        private static bool HasDark(Bitmap page, int x1, int x2, int y1, int y2)
        {
            for (int y = y1; y < y2; y++)
                for (int x = x1; x < x2; x++)
                {
                    var c = page.GetPixel(x, y);
                    if (c.R < 100 && c.G < 100 && c.B < 100) return true;
                }
            return false;
        }

        [Fact]
        public void PageHasImageInsideMarginsWithHeaderAndFooter()
        {
            var setting = new PrintSetting(1M, 1M, 1M, 1M, 0.2M, 0.2M, true, "左上", "", "右上", "", "中央下", "");
            var page = PrintPage(Solid(200, 100), setting);

            // 1 cm = 39.4 hundredths of an inch: the image starts there, on both axes.
            Assert.False(IsRed(page.GetPixel(38, 60)));
            Assert.True(IsRed(page.GetPixel(40, 60)));
            Assert.False(IsRed(page.GetPixel(60, 38)));
            Assert.True(IsRed(page.GetPixel(60, 40)));
            // 200 x 100 pixels at 96 dpi: 208 x 104 hundredths of an inch.
            Assert.True(IsRed(page.GetPixel(245, 141)));
            Assert.False(IsRed(page.GetPixel(250, 60)));
            Assert.False(IsRed(page.GetPixel(60, 146)));

            // Header at 2 mm from the top edge: left and right texts; footer at 2 mm from the bottom: centre text.
            Assert.True(HasDark(page, 0, 300, 0, 38));
            Assert.True(HasDark(page, 527, 827, 0, 38));
            Assert.False(HasDark(page, 300, 527, 0, 38));
            Assert.True(HasDark(page, 300, 527, 1131, 1169));
            Assert.False(HasDark(page, 0, 300, 1131, 1169));
        }

        [Theory]
        [InlineData(true, 403)]
        [InlineData(false, 560)]
        public void LargeImageIsShrunkOnlyWhenResizePrintIsOn(bool resizePrint, int stripeX)
        {
            // 1000 x 1500 pixels at 96 dpi are 1042 x 1563 hundredths of an inch; the printable area is 748 x 1090.
            // Shrunk, the scale is 1090/1563 = 0.70 keeping the aspect ratio: 727 wide.
            var img = Solid(1000, 1500);
            using (var g = Graphics.FromImage(img))
            {
                g.FillRectangle(Brushes.Blue, 500, 0, 20, 1500);
            }
            var page = PrintPage(img, new PrintSetting(1M, 1M, 1M, 1M, 0.2M, 0.2M, resizePrint, "", "", "", "", "", ""));

            // The stripe at pixel 500 lands at 39 + 500 * scale * 100 / 96.
            Assert.Equal(Color.Blue.ToArgb(), page.GetPixel(stripeX + 5, 600).ToArgb());
            Assert.Equal(!resizePrint, IsRed(page.GetPixel(775, 600)));
            // At actual size it is cut at the right and bottom margins.
            Assert.Equal(!resizePrint, IsRed(page.GetPixel(785, 1127)));
            Assert.False(IsRed(page.GetPixel(790, 600)));
            Assert.False(IsRed(page.GetPixel(600, 1131)));
        }
    }
}
