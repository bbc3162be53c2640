/*
 * Shows a PrintSetting in the margin, resize-print and header/footer fields, and builds a new
 * PrintSetting from those fields again; both the settings screen and the print preview screen
 * embed it. SetPrintSetting turns on _loading so that field changes made while filling in are not
 * reported, then raises SettingChanged once. User edits raise it through _field_Changed and
 * OnSettingChanged.
 */
using System;
using System.Windows.Forms;
using KantanGenogramCore.Config;

namespace KantanGenogramCore.Base
{
    /// <summary>
    /// 印刷設定（余白・縮小印刷・ヘッダー・フッター）の入力欄。設定画面と印刷画面で使う。
    /// </summary>
    internal partial class PrintSettingPanel : UserControl
    {
        /// <summary>
        /// True only inside SetPrintSetting; OnSettingChanged checks it to drop events while the
        /// fields are being filled.
        /// </summary>
        private bool _loading;

        /// <summary> 入力欄の値が変わった。 </summary>
        public event EventHandler SettingChanged;

        public PrintSettingPanel()
        {
            this.InitializeComponent();
        }

        /// <summary> 印刷設定を入力欄に表示する。 </summary>
        public void SetPrintSetting(PrintSetting setting)
        {
            // One change event for the whole setting, not one per field.
            this._loading = true;
            // Margins go through SetValue because NumericUpDown rejects a Value outside its
            // Minimum and Maximum.
            SetValue(this._nudMarginTop, setting.MarginTop);
            SetValue(this._nudMarginBottom, setting.MarginBottom);
            SetValue(this._nudMarginLeft, setting.MarginLeft);
            SetValue(this._nudMarginRight, setting.MarginRight);
            SetValue(this._nudMarginHeader, setting.MarginHeader);
            SetValue(this._nudMarginFooter, setting.MarginFooter);
            this._chkResizePrint.Checked = setting.ResizePrint;
            this._txtHeaderLeft.Text = setting.HeaderLeft;
            this._txtHeaderCenter.Text = setting.HeaderCenter;
            this._txtHeaderRight.Text = setting.HeaderRight;
            this._txtFooterLeft.Text = setting.FooterLeft;
            this._txtFooterCenter.Text = setting.FooterCenter;
            this._txtFooterRight.Text = setting.FooterRight;
            this._loading = false;
            // Raised only after _loading is cleared, otherwise OnSettingChanged would drop this
            // event too.
            this.OnSettingChanged();
        }

        /// <summary> 入力欄の値から新しい印刷設定を作る。 </summary>
        public PrintSetting GetPrintSetting()
        {
            return new PrintSetting(this._nudMarginTop.Value, this._nudMarginLeft.Value,
                this._nudMarginRight.Value, this._nudMarginBottom.Value,
                this._nudMarginHeader.Value, this._nudMarginFooter.Value, this._chkResizePrint.Checked,
                this._txtHeaderLeft.Text, this._txtHeaderCenter.Text, this._txtHeaderRight.Text,
                this._txtFooterLeft.Text, this._txtFooterCenter.Text, this._txtFooterRight.Text);
        }

        /// <summary> 範囲外の値は入力欄の範囲に収めて表示する。 </summary>
        private static void SetValue(NumericUpDown nud, decimal value)
        {
            // Example: with Minimum 0 and Maximum 50, a value of 80 shows as 50 and a value of -3
            // shows as 0.
            nud.Value = Math.Min(Math.Max(value, nud.Minimum), nud.Maximum);
        }

        private void OnSettingChanged()
        {
            // SettingChanged is null when nothing has subscribed, so the check avoids calling an
            // empty event.
            if (!this._loading && this.SettingChanged != null)
            {
                this.SettingChanged(this, EventArgs.Empty);
            }
        }

        private void _field_Changed(object sender, EventArgs e)
        {
            this.OnSettingChanged();
        }
    }
}
