using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using KantanGenogramCore.Config;

namespace KantanGenogramCore
{
    /// <summary>
    /// 印刷プレビュー画面。印刷設定を変えるとプレビューを描き直す。
    /// </summary>
    internal partial class PrintPreviewFrom : Form
    {
        private Bitmap _img;
        private PrintSetting _printSetting;
        private bool _isPrintSettingOK;

        /// <summary> true:印刷した（印刷設定を確定した）。 </summary>
        public bool IsPrintSettingOK
        {
            get { return this._isPrintSettingOK; }
        }
        /// <summary> 印刷に使った印刷設定 </summary>
        public PrintSetting PrintSetting
        {
            get { return this._printSetting; }
        }

        public PrintPreviewFrom()
        {
            this.InitializeComponent();
        }

        /// <summary> 印刷する画像と印刷設定を設定する。 </summary>
        public void SetData(string fileName, Bitmap img, PrintSetting printSetting)
        {
            // The image stays owned by the caller, which disposes it after the window is closed.
            this._img = img;
            this.printDocument.DocumentName = Path.GetFileName(fileName);
            this.printSettingPanel.SetPrintSetting(printSetting);
            this._printSetting = printSetting;
            this.printPreviewControl.Document = this.printDocument;
        }

        /// <summary> cmを1/100インチに換算する。 </summary>
        private static float ToHundredthsInch(decimal cm)
        {
            return (float)(cm * 100M / 2.54M);
        }

        /// <summary> 画像の解像度(dpi)。未設定(0)の場合は96dpiとする。 </summary>
        private static float Dpi(float resolution)
        {
            return resolution > 0 ? resolution : 96F;
        }

        private void printDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            var s = this._printSetting;
            var g = e.Graphics;
            var page = e.PageBounds;
            float left = ToHundredthsInch(s.MarginLeft);
            float top = ToHundredthsInch(s.MarginTop);
            var area = new RectangleF(left, top,
                page.Width - left - ToHundredthsInch(s.MarginRight),
                page.Height - top - ToHundredthsInch(s.MarginBottom));

            // 画像：実際の大きさ(1/100インチ)。縮小する設定なら印刷範囲に収まるよう縦横比を保って縮小する。
            // Mono gives a new Bitmap a resolution of 0, so an unset resolution counts as the
            // screen's 96 dpi, which is what Windows gives it.
            float width = this._img.Width * 100F / Dpi(this._img.HorizontalResolution);
            float height = this._img.Height * 100F / Dpi(this._img.VerticalResolution);
            if (s.ResizePrint && (width > area.Width || height > area.Height))
            {
                float scale = Math.Min(area.Width / width, area.Height / height);
                width *= scale;
                height *= scale;
            }
            // 印刷範囲からはみ出す部分は切り取る。Mono's printing ignores clipping, and draws a part of
            // an image (a source rectangle or a Clone) whole, so the part that fits is copied first.
            int cropWidth = Math.Max(1, Math.Min(this._img.Width, (int)(area.Width / width * this._img.Width)));
            int cropHeight = Math.Max(1, Math.Min(this._img.Height, (int)(area.Height / height * this._img.Height)));
            using (var crop = new Bitmap(cropWidth, cropHeight))
            {
                var rect = new Rectangle(0, 0, cropWidth, cropHeight);
                using (var cropGraphics = Graphics.FromImage(crop))
                {
                    cropGraphics.DrawImage(this._img, rect, rect, GraphicsUnit.Pixel);
                }
                g.DrawImage(crop, left, top, width * cropWidth / this._img.Width, height * cropHeight / this._img.Height);
            }

            // ヘッダー・フッター：ヘッダーは用紙の上端から、フッターは用紙の下端からの余白の位置に書く。
            // The texts are filled as outlines: Mono's printing draws DrawString text too large and
            // too far right and down (by 100/72), while shapes print where they are drawn.
            using (var font = new Font(SysConst.TextFontFamily, 10F))
            using (var path = new GraphicsPath())
            {
                float emSize = font.SizeInPoints * 100F / 72F;
                float lineHeight = font.FontFamily.GetLineSpacing(font.Style) * emSize / font.FontFamily.GetEmHeight(font.Style);
                var header = new RectangleF(left, ToHundredthsInch(s.MarginHeader), area.Width, lineHeight);
                var footer = new RectangleF(left, page.Height - ToHundredthsInch(s.MarginFooter) - lineHeight, area.Width, lineHeight);
                AddLine(path, font, emSize, header, s.HeaderLeft, s.HeaderCenter, s.HeaderRight);
                AddLine(path, font, emSize, footer, s.FooterLeft, s.FooterCenter, s.FooterRight);
                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.FillPath(Brushes.Black, path);
            }
            e.HasMorePages = false;
        }

        /// <summary> 左寄せ・中央・右寄せの文字列を1行分、図形として追加する。 </summary>
        private static void AddLine(GraphicsPath path, Font font, float emSize, RectangleF rect, string left, string center, string right)
        {
            var texts = new[] { left, center, right };
            var aligns = new[] { StringAlignment.Near, StringAlignment.Center, StringAlignment.Far };
            for (int i = 0; i < texts.Length; i++)
            {
                if (string.IsNullOrEmpty(texts[i]))
                {
                    continue;
                }
                using (var format = new StringFormat { Alignment = aligns[i], FormatFlags = StringFormatFlags.NoWrap })
                {
                    path.AddString(texts[i], font.FontFamily, (int)font.Style, emSize, rect, format);
                }
            }
        }

        private void printDocument_EndPrint(object sender, PrintEventArgs e)
        {
            // Mono shows a status window while it draws the preview. Without a window manager the
            // keys do not come back after it closes, so the field being typed in takes them again.
            Control active = this;
            while (active is ContainerControl && ((ContainerControl)active).ActiveControl != null)
            {
                active = ((ContainerControl)active).ActiveControl;
            }
            if (this.IsHandleCreated)
            {
                this.BeginInvoke((Action)(() => active.Focus()));
            }
        }

        private void printSettingPanel_SettingChanged(object sender, EventArgs e)
        {
            this._printSetting = this.printSettingPanel.GetPrintSetting();
            this.printPreviewControl.InvalidatePreview();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            using (var dialog = new PrintDialog())
            {
                dialog.Document = this.printDocument;
                dialog.UseEXDialog = true;
                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
            }
            // Mono's PrintPreviewControl leaves its preview controller on the document, which
            // would print into the preview again, so the printer's controller is set here.
            this.printDocument.PrintController = new PrintControllerWithStatusDialog(new StandardPrintController());
            this.printDocument.Print();
            this._isPrintSettingOK = true;
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
