/*
 * Draws a string in a chosen font, horizontally or vertically. The size is measured once at
 * construction with the same StringFormat later used to draw, so the bounds match the rendered
 * text. The text and font cannot be changed afterwards.
 */
using System.Drawing;
using System;

namespace KantanGenogramCore.Objects
{
    /// <summary>
    /// テキストオブジェクトクラス。
    /// </summary>
    class TextObject : BaseObject
    {
        private string _text;
        private Font _font;
        private bool _verticalWriting;
        private StringFormat _format;
        /// <summary> テキストを取得する。 </summary>
        public string Text
        {
            get { return _text; }
        }
        /// <summary> 描画文字のフォント名を取得する。 </summary>
        public string FontFamily
        {
            get { return _font.FontFamily.Name; }
        }
        /// <summary> 描画文字のフォントサイズ(pt)を取得する。 </summary>
        public float FontSize
        {
            get { return _font.Size; }
        }
        /// <summary> true:垂直描画。false:水平描画。 </summary>
        public bool VerticalWriting
        {
            get { return _verticalWriting; }
        }
        /// <summary> コンストラクタ。(new) </summary>
        /// <param name="text">テキスト</param>
        /// <param name="fontFamily">描画文字のフォント名</param>
        /// <param name="fontSize">描画文字のフォントサイズ(ポイント)</param>
        /// <param name="verticalWriting">true:垂直描画。false:水平描画。</param>
        public TextObject(string text, string fontFamily, float fontSize, bool verticalWriting)
        {
            if (string.IsNullOrEmpty(text))
            {
                // Null or empty text throws ApplicationException before any format or font is
                // created.
                throw new ApplicationException("テキストを空にできません。");
            }
            _verticalWriting = verticalWriting;
            _format = new StringFormat();
            // Vertical text uses DirectionVertical. Horizontal text uses NoWrap, so it is measured
            // and drawn without wrapping.
            _format.FormatFlags = _verticalWriting ? StringFormatFlags.DirectionVertical : StringFormatFlags.NoWrap;

            _text = text;
            _font = new Font(fontFamily, fontSize);
            _bounds.Size = this.GetSize();
        }
        /// <summary> 描画サイズを取得する。 </summary>
        /// <returns>描画サイズ</returns>
        private Size GetSize()
        {
            // The 1 by 1 bitmap only supplies a Graphics for measuring, and both are disposed
            // before returning.
            using (var bmp = new Bitmap(1, 1))
            using (var g = Graphics.FromImage(bmp))
            {
                var rc = g.MeasureString(_text, _font, Point.Empty, _format);
                // Adding 0.9 before truncating rounds up fractions above 0.1: a width of 40.3
                // becomes 41, while 40.05 stays 40.
                return new Size((int)(rc.Width + 0.9F), (int)(rc.Height + 0.9F));
            }
        }
        /// <summary> 指定したGraphicsオブジェクトに描画する。(オブジェクトの枠、状態による枠線なし。他のオブジェクトのコピー時の元情報取得に使用。) </summary>
        public override void Draw(Graphics g, int x, int y)
        {
            g.DrawString(_text, _font, Brushes.Black, x, y, _format);
        }
        /// <summary> 指定したGraphicsオブジェクトに描画する。 </summary>
        public override void Paint(Graphics g)
        {
            g.DrawString(_text, _font, Brushes.Black, this.X, this.Y, _format);
            // No background is filled, so the text lies over whatever is beneath it before the
            // state frame is added.
            this.PaintBorder(g);
        }
        /// <summary> 破棄する。 </summary>
        public override void Dispose()
        {
            // Null checks let Dispose run twice. After it runs, FontFamily, FontSize and drawing
            // can no longer be used.
            if (_format != null)
            {
                _format.Dispose();
                _format = null;
            }
            if (_font != null)
            {
                _font.Dispose();
                _font = null;
            }
        }
    }
}
