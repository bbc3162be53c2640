/*
 * Draws a button as just its background image, adding a rectangle border while the mouse is over
 * it. Mouse enter and leave set the hover flag and repaint at once.
 */
using System;
using System.Windows.Forms;

namespace KantanGenogramCore.Base
{
    class FlatButton : Button
    {
        private bool _over;

        /// <summary>
        /// Half the pen width insets the border's top-left corner so a thick pen is not clipped.
        /// For example, a width of 3 gives 1 through integer truncation.
        /// </summary>
        private static int _mouseOverBorderPadLT = (int)SysConst.MouseOverBorderPen.Width / 2;
        /// <summary>
        /// Subtracting the full pen width from width and height keeps the right and bottom strokes
        /// inside the control.
        /// </summary>
        private static int _mouseOverBorderPadRB = (int)SysConst.MouseOverBorderPen.Width;

        /// <summary>
        /// ボタンの初期化
        /// </summary>
        public FlatButton() : base() { }

        //---------------------------------------------
        // オーバーライド
        //---------------------------------------------

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.DrawImage(this.BackgroundImage, 0, 0);
            if (_over)
            {
                e.Graphics.DrawRectangle(
                    SysConst.MouseOverBorderPen,
                    _mouseOverBorderPadLT,
                    _mouseOverBorderPadLT,
                    this.Width - _mouseOverBorderPadRB,
                    this.Height - _mouseOverBorderPadRB);
            }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            _over = true;
            // Refresh repaints synchronously, so the border shows up immediately.
            this.Refresh();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            _over = false;
            this.Refresh();
        }
    }
}
