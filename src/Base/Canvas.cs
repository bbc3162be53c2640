/*
 * Edits and draws a genogram made of lines or fences, icons and texts, kept in three lists that
 * fix both paint order and click priority. Mouse positions arrive in client coordinates and are
 * shifted by the scroll offset into canvas coordinates, which are the coordinates the objects
 * store. In normal mode a left press selects the topmost object under the pointer. Moving past
 * half the system drag size then raises ObjectDragStart, and the handler is expected to call
 * GetDragImg and later MoveSelectObject. ChangeDrawLineMode switches to line mode, where the
 * caller feeds points through AddLinePoint until EndLinePoint or CancelDrawLine returns to normal
 * mode. Every add, move, remove or finished line sets EditStatus, while Clear and LoadSave reset
 * it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using KantanGenogramCore.Config;
using KantanGenogramCore.Objects;
using KantanGenogramCore.Save;

namespace KantanGenogramCore.Base
{
    /// <summary>
    /// ジェノグラムを描くキャンバス。オブジェクトの座標はキャンバス座標、マウスの座標はクライアント座標。
    /// </summary>
    class Canvas : ScrollableControl
    {
        /// <summary>線・囲み</summary>
        private List<LineObject> _lines = new List<LineObject>();
        /// <summary>アイコン</summary>
        private List<IconObject> _icons = new List<IconObject>();
        /// <summary>文字</summary>
        private List<TextObject> _texts = new List<TextObject>();

        /// <summary>
        /// Drawable area in canvas coordinates. IsInCanvas rejects drops and line points outside
        /// it, even when the control is wider than the canvas.
        /// </summary>
        private Size _canvasSize;
        /// <summary>
        /// Set to true by every add, move, remove and finished line. Clear and LoadSave reset it,
        /// and callers can reset it through the setter.
        /// </summary>
        private bool _editStatus;
        /// <summary>
        /// In Line mode the mouse handlers skip selection, hover and drag detection, so clicks can
        /// be turned into line points by the caller.
        /// </summary>
        private CanvasMode _mode = CanvasMode.Normal;
        /// <summary>作成中の線の種類と座標（キャンバス座標）</summary>
        private LineType _lineType;
        /// <summary>
        /// Stored in canvas coordinates, so scrolling while a line is being built does not shift
        /// the points already placed. The list is emptied on entering and on leaving line mode.
        /// </summary>
        private List<Point> _linePoints = new List<Point>();
        /// <summary>オブジェクトを押した位置（キャンバス座標）。ドラッグ開始まで保持する。</summary>
        private Point? _pressPoint;

        /// <summary> 選択中のオブジェクトのドラッグが始まった時（e.Locationはドラッグ画像内の押した位置） </summary>
        public event MouseEventHandler ObjectDragStart;

        /// <summary> キャンバスの大きさを取得する。 </summary>
        public Size CanvasSize
        {
            get { return this._canvasSize; }
        }

        /// <summary> true:編集済み。 </summary>
        public bool EditStatus
        {
            get { return this._editStatus; }
            set { this._editStatus = value; }
        }

        /// <summary> キャンバスのモードを取得する。 </summary>
        public CanvasMode Mode
        {
            get { return this._mode; }
        }

        public Canvas()
        {
            this.DoubleBuffered = true;
            this.ResizeRedraw = true;
        }

        /// <summary> 描画順（線・囲み、アイコン、文字）に全オブジェクトを列挙する。後ろほど上になる。 </summary>
        private IEnumerable<BaseObject> AllObjects()
        {
            // Lines, then icons, then texts: texts always paint above icons, and icons above
            // lines. Hit tests use LastOrDefault on this sequence, so the object painted on top
            // wins a click.
            return this._lines.Cast<BaseObject>().Concat(this._icons).Concat(this._texts);
        }

        private BaseObject SelectedObject
        {
            // Selection is found by scanning states on every call. The shown mouse code selects an
            // object only right after UnselectAllObject, so at most one object is selected through
            // it.
            get { return this.AllObjects().FirstOrDefault(o => o.State == ObjectState.Selected); }
        }

        /// <summary> クライアント座標をキャンバス座標に変換する。 </summary>
        private Point ToCanvas(Point client)
        {
            // This undoes the TranslateTransform in OnPaint. AutoScrollPosition is negative when
            // scrolled: after scrolling 100 px right it is (-100,0), so client (10,10) becomes
            // canvas (110,10).
            return PointHelper.Minus(client, this.AutoScrollPosition);
        }

        /// <summary> クライアント座標がキャンバスの描画範囲内か判定する。 </summary>
        private bool IsInCanvas(Point client)
        {
            // The first test rejects points outside the visible client area. The second rejects
            // client points that lie beyond the canvas size when the control is larger than the
            // canvas.
            return this.ClientRectangle.Contains(client)
                && new Rectangle(Point.Empty, this._canvasSize).Contains(this.ToCanvas(client));
        }

        /// <summary> キャンバスの大きさを変更する。 </summary>
        public void ResizeCanvas(Size size)
        {
            this._canvasSize = size;
            // Makes scrollbars appear whenever the control is smaller than the canvas.
            this.AutoScrollMinSize = size;
            this.Invalidate();
        }

        /// <summary> 全オブジェクトを破棄して、線の作成を止める。 </summary>
        public void Clear()
        {
            // Objects are disposed before the lists are emptied, so none is left undisposed once
            // its reference is dropped.
            foreach (var obj in this.AllObjects())
            {
                obj.Dispose();
            }
            this._lines.Clear();
            this._icons.Clear();
            this._texts.Clear();
            // Also returns the mode to Normal and repaints, so the cleared canvas shows at once.
            this.CancelDrawLine();
            this._editStatus = false;
        }

        #region 描画・マウス

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            // With this shift, objects paint at their canvas coordinates and still follow the
            // scroll position.
            g.TranslateTransform(this.AutoScrollPosition.X, this.AutoScrollPosition.Y);
            foreach (var obj in this.AllObjects())
            {
                obj.Paint(g);
            }
            // The line being built is painted after all objects, so its preview stays on top.
            if (this._mode == CanvasMode.Line && this._linePoints.Count > 0)
            {
                var pen = LineObject.GetPen(this._lineType);
                if (this._linePoints.Count > 1)
                {
                    g.DrawLines(pen, this._linePoints.ToArray());
                }
                else
                {
                    // DrawLines needs at least two points, so a lone first point is shown as a 2x2
                    // square around it.
                    g.DrawRectangle(pen, this._linePoints[0].X - 1, this._linePoints[0].Y - 1, 2, 2);
                }
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // In line mode, and for buttons other than left, the current selection is left
            // unchanged.
            if (this._mode == CanvasMode.Line || e.Button != MouseButtons.Left)
            {
                return;
            }
            var p = this.ToCanvas(e.Location);
            var hit = this.AllObjects().LastOrDefault(o => o.Contains(p));
            // A click on empty space deselects everything. _pressPoint is set only on a hit, so a
            // drag can start only from an object.
            this.UnselectAllObject();
            if (hit != null)
            {
                hit.SelectObject(true);
                this._pressPoint = p;
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (this._mode == CanvasMode.Line)
            {
                return;
            }
            var p = this.ToCanvas(e.Location);
            // Hover is recomputed on every move, and only the topmost object under the pointer is
            // highlighted.
            this.HoverObjects(this.AllObjects().LastOrDefault(o => o.Contains(p)));

            // ボタンを押したままドラッグの大きさを超えて動いたら、ドラッグを始める。
            if (this._pressPoint.HasValue && e.Button == MouseButtons.Left)
            {
                var press = this._pressPoint.Value;
                var drag = SystemInformation.DragSize;
                // The threshold is half the system drag size on either axis. With a 4x4 DragSize
                // the pointer must move more than 2 px horizontally or vertically from the press
                // point.
                if (Math.Abs(p.X - press.X) > drag.Width / 2 || Math.Abs(p.Y - press.Y) > drag.Height / 2)
                {
                    // Cleared first, so ObjectDragStart fires once per press.
                    this._pressPoint = null;
                    var selected = this.SelectedObject;
                    if (selected != null && this.ObjectDragStart != null)
                    {
                        // The location passed on is the press point relative to the object's
                        // top-left. A press at (120,80) on an object at (100,50) sends (20,30),
                        // which is the same point within the image from GetDragImg.
                        this.ObjectDragStart(this, new MouseEventArgs(e.Button, e.Clicks, press.X - selected.X, press.Y - selected.Y, e.Delta));
                    }
                }
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // Releasing the button before the threshold is crossed cancels the pending drag.
            this._pressPoint = null;
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            this.HoverObjects(null);
        }

        /// <summary> 指定オブジェクトだけをマウスオーバー状態にする。変化があれば再描画する。 </summary>
        private void HoverObjects(BaseObject over)
        {
            // State changes are tracked so that a mouse move that changes nothing does not
            // repaint.
            var changed = false;
            foreach (var obj in this.AllObjects())
            {
                var before = obj.State;
                obj.Hover(obj == over);
                changed |= before != obj.State;
            }
            if (changed)
            {
                this.Invalidate();
            }
        }

        #endregion

        #region オブジェクト操作

        /// <summary> 選択中のオブジェクトの画像を取得する。 </summary>
        public Bitmap GetDragImg()
        {
            var selected = this.SelectedObject;
            if (selected == null)
            {
                return null;
            }
            // Bitmap rejects a zero width or height, so each side is at least 1. Drawing at (0,0)
            // puts the object's top-left at the image origin.
            var img = new Bitmap(Math.Max(selected.W, 1), Math.Max(selected.H, 1));
            using (var g = Graphics.FromImage(img))
            {
                selected.Draw(g, 0, 0);
            }
            return img;
        }

        /// <summary> 選択中のオブジェクトを移動する。(from,toはクライアント座標) </summary>
        /// <returns>False:選択なし、または移動先がキャンバス外</returns>
        public bool MoveSelectObject(Point from, Point to)
        {
            var selected = this.SelectedObject;
            // Only the destination is checked, and a drop outside the canvas leaves the object
            // where it was.
            if (selected == null || !this.IsInCanvas(to))
            {
                return false;
            }
            // Both points share the same scroll offset, so their client difference equals the move
            // in canvas coordinates.
            selected.Offset(to.X - from.X, to.Y - from.Y);
            var icon = selected as IconObject;
            if (icon != null)
            {
                // LoadSave rebuilds an icon's position from IconX and IconY, so these must follow
                // every move.
                icon.IconX = icon.X;
                icon.IconY = icon.Y;
            }
            this._editStatus = true;
            this.Invalidate();
            return true;
        }

        /// <summary> 選択中のオブジェクトを削除する。 </summary>
        /// <returns>False:選択なし</returns>
        public bool RemoveSelectObject()
        {
            var selected = this.SelectedObject;
            if (selected == null)
            {
                return false;
            }
            // Only one list holds the object. For the other two the cast yields null, which
            // List.Remove does not find, so those lists are left unchanged.
            this._lines.Remove(selected as LineObject);
            this._icons.Remove(selected as IconObject);
            this._texts.Remove(selected as TextObject);
            selected.Dispose();
            this._editStatus = true;
            this.Invalidate();
            return true;
        }

        /// <summary> 全オブジェクトの選択を解除する。 </summary>
        public void UnselectAllObject()
        {
            foreach (var obj in this.AllObjects())
            {
                obj.SelectObject(false);
            }
            this.Invalidate();
        }

        /// <summary> アイコンのコピーを指定位置(クライアント座標)を中心に追加する。 </summary>
        /// <returns>False:キャンバス外</returns>
        public bool AddIconObject(IconObject icon, Point point)
        {
            if (!this.IsInCanvas(point))
            {
                return false;
            }
            var p = this.ToCanvas(point);
            // The template icon is copied and left unchanged. The copy is centred on the point: a
            // drop at canvas (200,150) with a 40x30 icon puts it at (180,135).
            var newIcon = icon.CopyObject();
            newIcon.X = p.X - newIcon.W / 2;
            newIcon.Y = p.Y - newIcon.H / 2;
            newIcon.IconX = newIcon.X;
            newIcon.IconY = newIcon.Y;
            this._icons.Add(newIcon);
            this._editStatus = true;
            this.Invalidate();
            return true;
        }

        /// <summary> 文字を表示範囲の左上に追加する。 </summary>
        /// <returns>False:文字が作成できない</returns>
        public bool AddTextObject(string text, float fontSize, bool verticalWriting)
        {
            TextObject textObject;
            try
            {
                // Only an ApplicationException turns into false; any other exception reaches the
                // caller.
                textObject = new TextObject(text, SysConst.TextFontFamily, fontSize, verticalWriting);
            }
            catch (ApplicationException)
            {
                return false;
            }
            // Client (0,0) converted to canvas coordinates is the top-left of the visible area,
            // wherever the view is scrolled.
            var topLeft = this.ToCanvas(Point.Empty);
            textObject.X = topLeft.X;
            textObject.Y = topLeft.Y;
            this._texts.Add(textObject);
            this._editStatus = true;
            this.Invalidate();
            return true;
        }

        #endregion

        #region 線の作成

        /// <summary> 線の作成モードにする。 </summary>
        public void ChangeDrawLineMode(LineType lineType)
        {
            // Entering line mode clears selection, hover and any pending drag, because the mouse
            // handlers stop updating them in this mode.
            this.UnselectAllObject();
            this.HoverObjects(null);
            this._pressPoint = null;
            this._lineType = lineType;
            this._linePoints.Clear();
            this._mode = CanvasMode.Line;
        }

        /// <summary> 作成中の線に座標(クライアント座標)を追加する。 </summary>
        /// <returns>False:キャンバス外</returns>
        public bool AddLinePoint(Point point)
        {
            if (!this.IsInCanvas(point))
            {
                return false;
            }
            this._linePoints.Add(this.ToCanvas(point));
            this.Invalidate();
            return true;
        }

        /// <summary> 作成中の線の最後の座標を取り消す。 </summary>
        public void UndoLinePoint()
        {
            if (this._linePoints.Count > 0)
            {
                this._linePoints.RemoveAt(this._linePoints.Count - 1);
                this.Invalidate();
            }
        }

        /// <summary> 作成中の線を確定する。 </summary>
        /// <returns>False:座標が足りない（囲みは3点、線は2点以上）</returns>
        public bool EndLinePoint()
        {
            // A fence needs at least 3 points and a line at least 2. Too few points leaves line
            // mode active so more can be added.
            if (this._linePoints.Count < (LineObject.IsFence(this._lineType) ? 3 : 2))
            {
                return false;
            }
            this._lines.Add(new LineObject(this._lineType, this._linePoints));
            this._editStatus = true;
            // Runs only after the line is added. It empties the point list, returns to Normal and
            // repaints.
            this.CancelDrawLine();
            return true;
        }

        /// <summary> 線の作成を止める。 </summary>
        public void CancelDrawLine()
        {
            this._linePoints.Clear();
            this._mode = CanvasMode.Normal;
            this.Invalidate();
        }

        #endregion

        #region 画像・保存

        /// <summary> オブジェクトのある範囲の画像を取得する。 </summary>
        /// <returns>オブジェクトがない場合はnull</returns>
        public Bitmap GetImg()
        {
            // Materialised once, so the count, the bounds and the drawing all use the same
            // snapshot.
            var objects = this.AllObjects().ToList();
            if (objects.Count == 0)
            {
                return null;
            }
            // The image is cropped to the union of all object bounds, not the whole canvas.
            var bounds = objects.Select(o => o.Bounds).Aggregate(Rectangle.Union);
            var img = new Bitmap(Math.Max(bounds.Width, 1), Math.Max(bounds.Height, 1));
            using (var g = Graphics.FromImage(img))
            {
                g.Clear(Color.White);
                foreach (var obj in objects)
                {
                    // Each object is shifted so the bounds' top-left maps to (0,0). With bounds at
                    // (50,40), an object at (70,60) is drawn at (20,20).
                    obj.Draw(g, obj.X - bounds.X, obj.Y - bounds.Y);
                }
            }
            return img;
        }

        public List<IconSave> GetIconSave()
        {
            // Each save list is a new list built from the current objects in paint order.
            return this._icons.Select(i => new IconSave(i)).ToList();
        }

        public List<LineSave> GetLineSave()
        {
            return this._lines.Select(l => new LineSave(l)).ToList();
        }

        public List<TextSave> GetTextSave()
        {
            return this._texts.Select(t => new TextSave(t)).ToList();
        }

        /// <summary> 保存データからオブジェクトを作りなおす。 </summary>
        public void LoadSave(List<IconSave> icons, List<LineSave> lines, List<TextSave> texts)
        {
            // Clear disposes the current objects and leaves line mode before the saved objects are
            // rebuilt.
            this.Clear();
            foreach (var save in icons)
            {
                // 設定にないIDは「画像なし」で表示し、IDはそのまま保存する。
                var icon = new IconObject(SysConfig.FindIconSetting(save.Id) ?? new IconSetting(save.Id, ""));
                // Both the drawn position and IconX/IconY come from the saved IconX and IconY.
                icon.X = icon.IconX = save.IconX;
                icon.Y = icon.IconY = save.IconY;
                this._icons.Add(icon);
            }
            foreach (var save in lines)
            {
                this._lines.Add(new LineObject(save.LineType, save.LinePoints));
            }
            foreach (var save in texts)
            {
                var text = new TextObject(save.Text, SysConst.TextFontFamily, save.FontSize, save.VerticalWriting);
                text.X = save.X;
                text.Y = save.Y;
                this._texts.Add(text);
            }
            // Reset after the objects are rebuilt, so a freshly loaded drawing counts as unedited.
            this._editStatus = false;
            this.Invalidate();
        }

        #endregion
    }
}
