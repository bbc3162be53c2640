using System.Drawing;
using System.Windows.Forms;

namespace KantanGenogramCore.Base
{
    /// <summary>
    /// ボーダー線の色が指定できるPanel。
    /// </summary>
    class BorderPanel : Panel
    {
        private Color _borderColor = Color.Empty;

        /// <summary> 枠線色を取得／設定する。 </summary>
        public Color BorderColor
        {
            get { return _borderColor; }
            set { _borderColor = value; }
        }
        /// <summary> コンストラクタ。(new) </summary>
        public BorderPanel()
        {
        }
        /// <summary> 描画処理 </summary>
        /// <param name="e">PaintEventArgs</param>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // The border is drawn in the background pass, so child controls paint over it.
            base.OnPaintBackground(e);
            if (_borderColor != Color.Empty)
            {
                // Width-1 and Height-1 keep the 1px outline inside the client area.
                using (var pen = new Pen(_borderColor))
                {
                    e.Graphics.DrawRectangle(pen, 0, 0, this.Width-1, this.Height-1);
                }
            }
        }
        /// <summary> 描画範囲変更時処理 </summary>
        /// <param name="e">EventArgs</param>
        protected override void OnResize(System.EventArgs e)
        {
            base.OnResize(e);
            // Refresh forces a full repaint. Without it, a resize could leave old border lines
            // inside the panel.
            this.Refresh();
        }
    }
}
