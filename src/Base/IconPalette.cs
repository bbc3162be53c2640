/*
 * Lays icons out in a grid on an off-screen bitmap and shows that bitmap in a scrolling control.
 * AddIcons sizes the grid from the control width, rebuilds the bitmap and paints each icon into
 * it. Mouse moves and leaves redraw the bitmap with the icon under the pointer marked as hovered.
 * A mouse down raises IconMouseDown with the hit icon as sender and the pointer position relative
 * to that icon. Pointer positions are adjusted by the scroll offset so hit tests use bitmap
 * coordinates.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using KantanGenogramCore.Config;
using KantanGenogramCore.Objects;

namespace KantanGenogramCore.Base
{
    class IconPalette : ScrollableControl
    {
        /// <summary>アイコンの大きさ</summary>
        private const int IconSize = 53;
        /// <summary>アイコンの余白</summary>
        private const int IconPadL = 5;
        /// <summary>
        /// IconPadR is added once to the bitmap's width and height as a right and bottom margin,
        /// while IconPadL offsets every icon.
        /// </summary>
        private const int IconPadR = 5;

        /// <summary>アイコン</summary>
        private List<IconObject> _icons = new List<IconObject>();

        /// <summary>パレット</summary>
        private Bitmap _img;
        /// <summary>
        /// Draws into _img, and the two are created and disposed together.
        /// </summary>
        private Graphics _g;

        /// <summary>
        /// The sender is the IconObject, and the X and Y are relative to that icon's top-left
        /// corner.
        /// </summary>
        public event MouseEventHandler IconMouseDown;

        /// <summary>
        /// パレットの初期化.
        /// </summary>
        public IconPalette()
        {
            this.DoubleBuffered = true;
            this.BackColor = Color.White;
            this.VerticalScroll.Visible = true;
        }

        /// <summary>
        /// パレットを初期化.
        /// </summary>
        /// <param name="rows">行</param>
        /// <param name="cols">列</param>
        private void Clear(int rows, int cols)
        {
            if (_img != null)
            {
                _g.Dispose(); _g = null;
                _img.Dispose(); _img = null;
            }
            _icons.Clear();

            // For example, 3 columns and 2 rows give a 164 x 111 bitmap.
            _img = new Bitmap(cols * IconSize + IconPadR, rows * IconSize + IconPadR);
            _g = Graphics.FromImage(_img);
            // The width excludes the scrollbar, so only vertical scrolling is needed to reach the
            // whole bitmap.
            this.AutoScrollMinSize = new Size(
                this.Width - SystemInformation.VerticalScrollBarWidth, _img.Height);
        }


        /// <summary>
        /// アイコンを追加.
        /// </summary>
        /// <param name="iconSettings">アイコン</param>
        public void AddIcons(List<IconSetting> iconSettings)
        {
            int cols = GetCols();
            // For example, a width of 200 with a 17-pixel scrollbar gives 3 columns, and 7 icons
            // then give ceil(7/3) = 3 rows.
            int rows = GetRows(cols, iconSettings.Count);
            this.Clear(rows, cols);

            int c = 0;
            foreach (IconSetting iconSetting in iconSettings)
            {
                int row = c / cols, col = c % cols;
                int x = col * IconSize + IconPadL;
                int y = row * IconSize + IconPadL;

                IconObject icon = new IconObject(iconSetting);
                icon.X = x; icon.Y = y;

                _icons.Insert(0, icon);
                icon.Paint(_g);
                c++;
            }
        }

        /// <summary>
        /// マウスがアイコンに重なっているか
        /// </summary>
        /// <param name="xy">マウスの位置</param>
        private void IconHover(Point xy)
        {
            //マウスがアイコンか
            IconObject mouseOverIcon = _icons.Find(i => { return i.Contains(xy); });
            IconObject hoverIcon = _icons.Find(i => { return i.State == ObjectState.Over; });
            // If the hovered icon has not changed, including the case where neither exists, the
            // redraw is skipped.
            if (mouseOverIcon == hoverIcon) { return; }

            //描画を更新
            _g.Clear(Color.Transparent);
            foreach (IconObject icon in _icons)
            {
                // Every icon is repainted because both the old and the new hover icon change
                // appearance.
                icon.Hover(mouseOverIcon == icon);
                icon.Paint(_g);
            }
            this.Refresh();
        }

        // 列数1以上.
        private int GetCols()
        {
            int cols = (this.Width - SystemInformation.VerticalScrollBarWidth) / IconSize;
            if (cols < 1) { cols = 1; }
            return cols;
        }

        // 行数1以上.
        private int GetRows(int cols, int count)
        {
            // Decimal division lets Ceiling count a partial row, and zero icons still produce one
            // row.
            int row = (int)Math.Ceiling((decimal)count / cols);
            if (row < 1) { row = 1; }
            return row;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            // The location is adjusted by the scroll offset so it matches the bitmap's
            // coordinates.
            IconHover(PointHelper.Minus(e.Location, this.AutoScrollPosition));
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            IconHover(PointHelper.Minus1);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            Point adjustPoint = PointHelper.Minus(e.Location, this.AutoScrollPosition);
            foreach (IconObject icon in _icons)
            {
                if (icon.Contains(adjustPoint))
                {
                    int adjustX = adjustPoint.X - icon.X;
                    int adjustY = adjustPoint.Y - icon.Y;
                    IconMouseDown?.Invoke(icon, new MouseEventArgs(
                        e.Button, e.Clicks,
                        adjustX, adjustY, e.Delta));
                    // Only the first icon containing the point is reported.
                    break;
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            if (_img != null)
            {
                // Drawing at AutoScrollPosition shifts the bitmap as the control scrolls.
                e.Graphics.DrawImage(
                    _img, this.AutoScrollPosition.X, this.AutoScrollPosition.Y,
                    _img.Width, _img.Height);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // _g draws into _img, so both are released together.
            if (disposing && _img != null)
            {
                _g.Dispose(); _g = null;
                _img.Dispose(); _img = null;
            }
            base.Dispose(disposing);
        }
    }
}
