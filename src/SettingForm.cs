/*
 * Settings dialog for the canvas size, the print settings and the startup update check, which
 * hands the edited values back to its caller. The caller fills the controls through SetSetting,
 * shows the dialog, then reads IsOK. Only when IsOK is true are CanvasSize, PrintSetting and
 * UpdateCheck meaningful, because btnOK_Click is the only place that copies the control values
 * into the backing fields. Cancelling or closing the window any other way leaves them at their
 * defaults.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using KantanGenogramCore.Config;

namespace KantanGenogramCore
{
    /// <summary>
    /// 設定画面（キャンバスサイズ・印刷設定・最新バージョンの確認）
    /// </summary>
    internal partial class SettingForm : Form
    {
        /// <summary>
        /// Stays false unless btnOK_Click ran, so closing with Cancel or with the window's close
        /// box leaves it false.
        /// </summary>
        private bool _isOK;
        private Size _canvasSize;
        private PrintSetting _printSetting;
        private bool _updateCheck;

        /// <summary> true:OKボタンで閉じた。 </summary>
        public bool IsOK
        {
            get { return this._isOK; }
        }
        /// <summary> 選択したキャンバスサイズ </summary>
        public Size CanvasSize
        {
            get { return this._canvasSize; }
        }
        /// <summary> 入力した印刷設定 </summary>
        public PrintSetting PrintSetting
        {
            get { return this._printSetting; }
        }
        /// <summary> true:起動時に最新バージョンを確認する。 </summary>
        public bool UpdateCheck
        {
            get { return this._updateCheck; }
        }

        public SettingForm()
        {
            this.InitializeComponent();

            // キャンバスサイズ（CanvasSizeの値の順に並べるので、番号がそのまま選択位置になる）
            this.cmbCanvasSize.Items.Add(SizeText("小", SysConst.CanvasSmallSize));
            this.cmbCanvasSize.Items.Add(SizeText("中", SysConst.CanvasMiddleSize));
            this.cmbCanvasSize.Items.Add(SizeText("大", SysConst.CanvasBigSize));
        }

        /// <summary> 現在の設定を画面に表示する。 </summary>
        public void SetSetting(Size canvasSize, PrintSetting printSetting, bool updateCheck)
        {
            // A size that is none of the three stays Small, as MainForm's Init does.
            var size = KantanGenogramCore.CanvasSize.Small;
            // Each CanvasSize value is converted to pixels and compared with the given size. The
            // loop does not break, so if two values had equal pixel sizes the last match would
            // win.
            foreach (CanvasSize s in Enum.GetValues(typeof(CanvasSize)))
            {
                if (ToSize(s) == canvasSize)
                {
                    size = s;
                }
            }
            this.cmbCanvasSize.SelectedIndex = (int)size;
            this.printSettingPanel.SetPrintSetting(printSetting);
            this.chkUpdateCheck.Checked = updateCheck;
        }

        /// <summary> キャンバスサイズの大きさ(px)を返す。 </summary>
        private static Size ToSize(CanvasSize size)
        {
            // Every value other than Small and Middle maps to the big size. This includes an
            // out-of-range integer cast from the combo index.
            switch (size)
            {
                case KantanGenogramCore.CanvasSize.Small: return SysConst.CanvasSmallSize;
                case KantanGenogramCore.CanvasSize.Middle: return SysConst.CanvasMiddleSize;
                default: return SysConst.CanvasBigSize;
            }
        }

        private static string SizeText(string name, Size size)
        {
            // For example, a name of 中 with an 800 by 600 size gives 中（800×600）, using full-width
            // brackets and a multiplication sign.
            return string.Format("{0}（{1}×{2}）", name, size.Width, size.Height);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The selected index is cast back to the enum and turned into pixels. If nothing is
            // selected the index is -1, which ToSize maps to the big size.
            this._canvasSize = ToSize((CanvasSize)this.cmbCanvasSize.SelectedIndex);
            this._printSetting = this.printSettingPanel.GetPrintSetting();
            this._updateCheck = this.chkUpdateCheck.Checked;
            // Set last, after every value has been stored, so a caller that sees IsOK true finds
            // the other properties already filled.
            this._isOK = true;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
