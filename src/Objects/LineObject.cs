/*
 * Represents a drawn polyline or closed curve built from a list of points. Two paths are made from
 * those points. A flattened one is used for painting and for the bounding rectangle, and a copy
 * widened by the mouse-over pen is used for hit testing. Moving the object changes the rectangle
 * first. ResetPath then shifts every point by the distance between the old path bounds and the new
 * position and rebuilds both paths, so the rectangle, points and paths move together.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;

namespace KantanGenogramCore.Objects
{
    /// <summary>
    /// 線オブジェクトクラス。
    /// </summary>
    class LineObject : BaseObject
    {
        private LineType _lineType;
        /// <summary>
        /// This is the object's own copy of the points; it is shifted in place whenever the object
        /// moves.
        /// </summary>
        private List<Point> _linePoints = new List<Point>();
        private GraphicsPath _drawPath = new GraphicsPath();
        private GraphicsPath _checkPath = new GraphicsPath();

        /// <summary> 線の種類を取得する。 </summary>
        public LineType LineType
        {
            get { return _lineType; }
        }
        /// <summary> 描画線上にある座標リストを取得する。 </summary>
        public List<Point> LinePoints
        {
            get { return _linePoints; }
        }
        /// <summary> for this.Bounds.X </summary>
        public override int X
        {
            get { return _bounds.X; }
            // Setting a coordinate also moves the stored points and paths, unlike the base setter,
            // which moves only the rectangle.
            set { _bounds.X = value; ResetPath(); }
        }
        /// <summary> for this.Bounds.Y </summary>
        public override int Y
        {
            get { return _bounds.Y; }
            set { _bounds.Y = value; ResetPath(); }
        }
        /// <summary> コンストラクタ。(new) </summary>
        /// <param name="lineType">線の種類</param>
        /// <param name="linePoints">描画線上の座標リスト</param>
        public LineObject(LineType lineType, List<Point> linePoints)
        {
            _lineType = lineType;
            // AddRange copies the points, so later changes to the caller's list do not affect this
            // object.
            _linePoints.AddRange(linePoints);

            if (this.IsFence())
            {
                // Fence types draw a closed smooth curve through the points; line types draw
                // straight segments from point to point.
                _drawPath.AddClosedCurve(linePoints.ToArray());
            }
            else if (this.IsLine())
            {
                _drawPath.AddLines(linePoints.ToArray());
            }
            // Flatten turns the curve into straight segments. The rectangle is taken from this
            // path, so a curve that bulges past its points is still covered.
            _drawPath.Flatten();

            if (this.IsFence())
            {
                _checkPath.AddClosedCurve(linePoints.ToArray());
            }
            else if (this.IsLine())
            {
                _checkPath.AddLines(linePoints.ToArray());
            }
            _checkPath.Flatten();
            // Widening with the mouse-over pen turns the thin line into a band as wide as that
            // pen, so a click near the line counts as a hit.
            _checkPath.Widen(SysConst.LineMouseOverBorderPen);

            // 描画範囲の計算
            _bounds = Rectangle.Round(_drawPath.GetBounds());
        }
        /// <summary> この線オブジェクトが囲であるか判定する。 </summary>
        private bool IsFence()
        {
            return _lineType == LineType.FenceSolid || _lineType == LineType.FenceDash;
        }
        /// <summary> 指定値が囲であるか判定する。 </summary>
        public static bool IsFence(LineType lineType)
        {
            return lineType == LineType.FenceSolid || lineType == LineType.FenceDash;
        }
        /// <summary> この線オブジェクトが線であるか判定する。 </summary>
        private bool IsLine()
        {
            return _lineType == LineType.LineSolid || _lineType == LineType.LineDash;
        }
        /// <summary> 指定値が線であるか判定する。 </summary>
        public static bool IsLine(LineType lineType)
        {
            return lineType == LineType.LineSolid || lineType == LineType.LineDash;
        }
        /// <summary> 描画線の種類に対応した描画ペンを取得する。 </summary>
        private Pen GetPen()
        {
            return GetPen(_lineType);
        }
        /// <summary> 対応する描画ペンを取得する。 </summary>
        /// <param name="lineType">線の種類</param>
        /// <returns>描画ペン</returns>
        public static Pen GetPen(LineType lineType)
        {
            if (lineType == LineType.FenceDash || lineType == LineType.LineDash)
            {
                return SysConst.DashLinePen;
            }
            else
            {
                return SysConst.LinePen;
            }
        }
        /// <summary> 位置を移動する。 </summary>
        /// <param name="x">[オーバーライド] 移動量：水平方向</param>
        /// <param name="y">[オーバーライド] 移動量：垂直方向</param>
        public override void Offset(int x, int y)
        {
            _bounds.Offset(x, y);
            this.ResetPath();
        }
        /// <summary> 指定位置が含まれるか判定する。 </summary>
        /// <param name="xy">検査座標位置</param>
        /// <returns>True:points内に指定位置が含まれる。</returns>
        public override bool Contains(Point xy)
        {
            // Only the base class's Point overload is overridden. Contains(int, int) still tests
            // the rectangular Bounds, not the line.
            // Mono's libgdiplus cannot widen a path, so there the outline test with the same pen
            // finds the line.
            return _checkPath.IsVisible(xy) || _drawPath.IsOutlineVisible(xy, SysConst.LineMouseOverBorderPen);
        }
        /// <summary> 描画用GraphicsPathを作成しなおす。 </summary>
        private void ResetPath()
        {
            var rc = Rectangle.Round(_drawPath.GetBounds());
            // Returns early when the path already sits at X, Y, so setting the same position does
            // not rebuild the paths.
            if (rc.X == this.X && rc.Y == this.Y) { return; }

            // Example: path bounds at (10, 20) with X set to 15 give diffX 5 and diffY 0, so every
            // point moves 5 pixels right.
            int diffX = this.X - rc.X;
            int diffY = this.Y - rc.Y;

            for (int i = 0; i < _linePoints.Count; i++)
            {
                var p = _linePoints[i];
                p.Offset(diffX, diffY);
                _linePoints[i] = p;
            }

            // The old paths are disposed before being replaced, so their native resources are
            // released.
            _drawPath.Dispose();
            _drawPath = new GraphicsPath();
            if (this.IsFence())
            {
                _drawPath.AddClosedCurve(_linePoints.ToArray());
            }
            else if (this.IsLine())
            {
                _drawPath.AddLines(_linePoints.ToArray());
            }
            _drawPath.Flatten();

            _checkPath.Dispose();
            _checkPath = new GraphicsPath();
            if (this.IsFence())
            {
                _checkPath.AddClosedCurve(_linePoints.ToArray());
            }
            else if (this.IsLine())
            {
                _checkPath.AddLines(_linePoints.ToArray());
            }
            _checkPath.Flatten();
            _checkPath.Widen(SysConst.LineMouseOverBorderPen);
        }
        /// <summary> 指定したGraphicsオブジェクトに描画する。(オブジェクトの枠、状態による枠線なし。他のオブジェクトのコピー時の元情報取得に使用。) </summary>
        public override void Draw(Graphics g, int x, int y)
        {
            // A temporary path is built from the points instead of reusing the stored one, so the
            // translation below leaves the stored path untouched.
            GraphicsPath path = new GraphicsPath();
            if (this.IsFence())
            {
                path.AddClosedCurve(_linePoints.ToArray());
            }
            else if (this.IsLine())
            {
                path.AddLines(_linePoints.ToArray());
            }
            path.Flatten();

            // 新座標位置に描画するため、位置を移動する。
            Matrix m = new Matrix();
            // Moves the bounds' top-left corner to (x, y). With bounds at (30, 40) and x, y of 0,
            // the shape is shifted by (-30, -40).
            m.Translate(-_bounds.X + x, -_bounds.Y + y);
            path.Transform(m);
            m.Dispose();

            g.DrawPath(this.GetPen(), path);
            path.Dispose();
        }
        /// <summary> 指定したGraphicsオブジェクトに描画する。 </summary>
        public override void Paint(Graphics g)
        {
            switch (this.State)
            {
                case ObjectState.Over:
                    // The wide highlight is drawn before the line itself, so it appears as a halo
                    // beneath the line.
                    g.DrawPath(SysConst.LineMouseOverBorderPen, _drawPath);
                    break;
                case ObjectState.Selected:
                    g.DrawPath(SysConst.LineSelectBorderPen, _drawPath);
                    break;
            }
            g.DrawPath(this.GetPen(), _drawPath);
        }
        /// <summary> 破棄する。 </summary>
        public override void Dispose()
        {
            // Null checks make a second Dispose harmless. After disposal, the object can no longer
            // be painted or hit-tested.
            if (_drawPath != null)
            {
                _drawPath.Dispose();
                _drawPath = null;
            }
            if (_checkPath != null)
            {
                _checkPath.Dispose();
                _checkPath = null;
            }
        }
    }
}
