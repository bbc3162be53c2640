/*
 * Shows an icon picture from a shared IconSetting at a fixed 48 by 48 pixels. Copies point at the
 * same setting, so they share its image. Paint adds a white background, a thin frame and the state
 * frame; Draw renders only the picture at a given spot.
 */
using System.Drawing;
using KantanGenogramCore.Config;

namespace KantanGenogramCore.Objects
{
    /// <summary>
    /// アイコンオブジェクトクラス。
    /// </summary>
    class IconObject : BaseObject
    {
        private IconSetting _iconSetting;
        /// <summary>
        /// Kept apart from the bounds; none of the drawing code here reads it.
        /// </summary>
        private Point _iconXY;

        /// <summary> アイコンのIDを取得する。 </summary>
        public string Id
        {
            get { return _iconSetting.Id; }
        }
        /// <summary> アイコンのイメージを取得する。 </summary>
        public Bitmap Img
        {
            get { return _iconSetting.Img; }
        }
        /// <summary> アイコンのX座標を取得または設定する。 </summary>
        public int IconX
        {
            get { return _iconXY.X; }
            set { _iconXY.X = value; }
        }
        /// <summary> アイコンのY座標を取得または設定する。 </summary>
        public int IconY
        {
            get { return _iconXY.Y; }
            set { _iconXY.Y = value; }
        }
        /// <summary> コンストラクタ。(new) </summary>
        public IconObject(IconSetting iconSetting)
        {
            _iconSetting = iconSetting;
            _bounds.Width = 48;
            _bounds.Height = 48;
        }
        /// <summary> オブジェクトをコピーする。 </summary>
        /// <returns>アイコンオブジェクト</returns>
        public IconObject CopyObject()
        {
            // The copy starts at the origin in state None. Neither the position nor IconX and
            // IconY are carried over.
            return new IconObject(_iconSetting);
        }
        /// <summary> 指定したGraphicsオブジェクトに描画する。(オブジェクトの枠、状態による枠線なし。他のオブジェクトのコピー時の元情報取得に使用。) </summary>
        public override void Draw(Graphics g, int x, int y)
        {
            g.DrawImage(_iconSetting.Img, x, y, this.H, this.W);
        }
        /// <summary> 指定したGraphicsオブジェクトに描画する。 </summary>
        public override void Paint(Graphics g)
        {
            // The white fill comes first, so transparent parts of the image show white instead of
            // what lies beneath.
            g.FillRectangle(Brushes.White, this.X, this.Y, this.W, this.H);
            g.DrawImage(_iconSetting.Img, this.X, this.Y, this.W, this.H);
            // W-1 and H-1 keep the frame's right and bottom edges inside the bounds; the hover or
            // selection frame is drawn on top.
            g.DrawRectangle(SysConst.IconBorderPen, this.X, this.Y, this.W - 1, this.H - 1);
            this.PaintBorder(g);
        }
    }
}
