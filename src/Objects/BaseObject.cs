/*
 * Base for drawable canvas items. It keeps a bounding rectangle, starting at the origin with size
 * 100 by 100, and a state that SelectObject and Hover switch between None, Over and Selected.
 * Subclasses set their size through the protected rectangle and override Draw, Paint and Dispose,
 * which do nothing here. PaintBorder lets a subclass add the hover or selection frame after
 * drawing itself.
 */
using System.Drawing;
using System;

namespace KantanGenogramCore.Objects
{
    /// <summary>
    /// オブジェクト基底クラス。
    /// </summary>
    class BaseObject : IDisposable
    {
        private ObjectState _state;
        /// <summary>
        /// The field is protected so subclasses can resize or replace it. Bounds returns a copy of
        /// the struct, so changing the returned value does not move the object.
        /// </summary>
        protected Rectangle _bounds = new Rectangle(0, 0, 100, 100);

        /// <summary> 状態を取得する。 </summary>
        public ObjectState State
        {
            get { return _state; }
        }
        /// <summary> 描画領域を取得する。 </summary>
        public Rectangle Bounds
        {
            get { return _bounds; }
        }
        /// <summary> for this.Bounds.X </summary>
        public virtual int X
        {
            get { return _bounds.X; }
            set { _bounds.X = value; }
        }
        /// <summary> for this.Bounds.Y </summary>
        public virtual int Y
        {
            get { return _bounds.Y; }
            set { _bounds.Y = value; }
        }
        /// <summary> for this.Bounds.Width </summary>
        public virtual int W
        {
            get { return _bounds.Width; }
        }
        /// <summary> for this.Bounds.Height </summary>
        public virtual int H
        {
            get { return _bounds.Height; }
        }
        /// <summary> コンストラクタ。(new) </summary>
        public BaseObject()
        {
        }
        /// <summary> 位置を移動する。 </summary>
        public virtual void Offset(int x, int y)
        {
            _bounds.Offset(x, y);
        }
        /// <summary> 指定位置が含まれるか判定する。(X,Y版) </summary>
        public virtual bool Contains(int x, int y)
        {
            return _bounds.Contains(x,y);
        }
        /// <summary> 指定位置が含まれるか判定する。(Point版) </summary>
        public virtual bool Contains(Point xy)
        {
            return _bounds.Contains(xy);
        }
        /// <summary> 選択状態を設定する。(false:選択解除 / true:選択状態) </summary>
        public void SelectObject(bool select)
        {
            // Deselecting returns the state to None even if the pointer is still over the object.
            _state = select ? ObjectState.Selected : ObjectState.None;
        }
        /// <summary> マウスポインタ状態を設定する。(false:MouseOut / true:MouseOver) </summary>
        public void Hover(bool enter)
        {
            // 選択状態は「MouseOver」にしない。
            if (_state == ObjectState.Selected) { return; }
            _state = enter ? ObjectState.Over : ObjectState.None;
        }
        /// <summary> 選択状態による枠線を取得する。 </summary>
        private static int _selectBorderPenPadLT = (int)SysConst.SelectBorderPen.Width / 2;
        /// <summary>
        /// Pen widths are read once, when the class is first used. The frame is inset by half the
        /// width on the left and top and shrunk by the full width so the stroke stays inside the
        /// bounds. With a 3-pixel pen, the rectangle starts at X+1, Y+1 and measures W-3 by H-3.
        /// </summary>
        private static int _selectBorderPenPadRB = (int)SysConst.SelectBorderPen.Width;
        private static int _mouseOverBorderPadLT = (int)SysConst.MouseOverBorderPen.Width / 2;
        private static int _mouseOverBorderPadRB = (int)SysConst.MouseOverBorderPen.Width;
        protected void PaintBorder(Graphics g)
        {
            // An object in state None gets no frame.
            switch (this.State)
            {
                case ObjectState.Over:
                    g.DrawRectangle(SysConst.MouseOverBorderPen, this.X + _mouseOverBorderPadLT, this.Y + _mouseOverBorderPadLT, this.W - _mouseOverBorderPadRB, this.H - _mouseOverBorderPadRB);
                    break;
                case ObjectState.Selected:
                    g.DrawRectangle(SysConst.SelectBorderPen, this.X + _selectBorderPenPadLT, this.Y + _selectBorderPenPadLT, this.W - _selectBorderPenPadRB, this.H - _selectBorderPenPadRB);
                    break;
            }
        }
        /// <summary> 指定したGraphicsオブジェクトに描画する。(オブジェクトの枠、状態による枠線なし。他のオブジェクトのコピー時の元情報取得に使用。) </summary>
        public virtual void Draw(Graphics g, int x, int y) { }
        /// <summary> 指定したGraphicsオブジェクトに描画する。 </summary>
        public virtual void Paint(Graphics g) { }
        /// <summary> 破棄する。 </summary>
        public virtual void Dispose() { }
    }
}
