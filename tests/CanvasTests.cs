/*
 * xUnit tests that drive the canvas through a fresh MainForm: dragging icons in, adding text,
 * drawing lines and enclosures, refusing points outside the area, selecting, moving and deleting
 * objects, and rendering the image. Each test gets its own form and canvas from the constructor,
 * and Dispose releases the form. Non-public Canvas handlers are invoked through reflection.
 * Results are checked through the save strings of icons, lines and texts. Drag tests set the real
 * cursor position first, because the drag ends where the cursor is.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using KantanGenogramCore.Base;
using KantanGenogramCore.Config;
using KantanGenogramCore.Objects;
using Xunit;

namespace KantanGenogramCore.Tests
{
    /// <summary> The canvas as MainForm uses it. </summary>
    public class CanvasTests : IDisposable
    {
        private readonly MainForm _form = TestHelper.NewMainForm();
        private readonly Canvas _canvas;

        public CanvasTests()
        {
            this._canvas = TestHelper.Canvas(this._form);
            TestHelper.ShowBehindCheck(this._form);
        }

        public void Dispose()
        {
            this._form.Dispose();
        }

        private void Mouse(string handler, int x, int y)
        {
            // Calls a non-public handler such as OnMouseDown directly with a single left-button
            // press at (x, y), so no real mouse input is needed.
            typeof(Canvas).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(this._canvas, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
        }

        private bool DrawLine(LineType type, params int[] xy)
        {
            this._canvas.ChangeDrawLineMode(type);
            // The coordinates come as x, y pairs, and each point must be accepted. The test gets
            // back the result of EndLinePoint so it can check cases with too few points.
            for (int i = 0; i < xy.Length; i += 2)
            {
                Assert.True(this._canvas.AddLinePoint(new Point(xy[i], xy[i + 1])));
            }
            return this._canvas.EndLinePoint();
        }

        /// <summary> DragImg ends the drag at the cursor, since no button is held. </summary>
        private void WaitForDragEnd()
        {
            // Polls for about one second at most (100 waits of 10 ms) while any form besides the
            // main one is open. It pumps messages so that form can finish and close.
            for (int i = 0; i < 100 && Application.OpenForms.Count > 1; i++)
            {
                System.Threading.Thread.Sleep(10);
                Application.DoEvents();
            }
        }

        [Fact]
        public void IconDraggedFromThePaletteIsPlacedCentredOnTheDropPoint()
        {
            // The cursor sits at canvas point (100,100), and the expected save puts the icon at
            // (76,76). That is 24 less on each axis, which centres a 48-pixel icon on the drop
            // point.
            Cursor.Position = this._canvas.PointToScreen(new Point(100, 100));
            TestHelper.Call(this._form, "iconPalette_IconMouseDown", new IconObject(SysConfig.FindIconSetting("female")), new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            this.WaitForDragEnd();
            Assert.Equal("ID:female,[IconX:76,IconY:76]", this._canvas.GetIconSave().Single().ToString());
            // Dropping an icon marks the diagram as edited.
            Assert.True(this._canvas.EditStatus);
        }

        [Fact]
        public void TextIsAddedAtTheTopLeftOfTheVisiblePart()
        {
            // After scrolling to (50,70), the new text lands at X:50, Y:70, the top-left of the
            // visible part.
            this._canvas.AutoScrollPosition = new Point(50, 70);
            Assert.True(this._canvas.AddTextObject("花子", 16f, true));
            Assert.Equal("TEXT:花子,FS:16,VW:True,[X:50,Y:70]", this._canvas.GetTextSave()[0].ToString());
            // Empty text is refused and adds nothing, so exactly one text remains.
            Assert.False(this._canvas.AddTextObject("", 12f, false));
            Assert.Single(this._canvas.GetTextSave());
        }

        [Fact]
        public void LineAndEnclosureAreDrawnFromTheirPoints()
        {
            // Two points are enough for a dashed line. Ending succeeds and returns the canvas to
            // Normal mode.
            Assert.True(this.DrawLine(LineType.LineDash, 10, 10, 60, 10));
            Assert.Equal(CanvasMode.Normal, this._canvas.Mode);

            // The fence palette's default type, clicks on the canvas and a double click, as MainForm joins them.
            TestHelper.Call(this._form, "fencePalette_MakeClick", null, EventArgs.Empty);
            Assert.Equal(CanvasMode.Line, this._canvas.Mode);
            foreach (var p in new[] { new Point(100, 100), new Point(200, 100), new Point(150, 200) })
            {
                // Each click adds its point to the enclosure. The double click at the last point
                // ends it without adding that point again, since the saved line has three points.
                TestHelper.Call(this._form, "canvas_MouseClick", null, new MouseEventArgs(MouseButtons.Left, 1, p.X, p.Y, 0));
            }
            TestHelper.Call(this._form, "canvas_MouseDoubleClick", null, new MouseEventArgs(MouseButtons.Left, 2, 150, 200, 0));
            Assert.Equal(CanvasMode.Normal, this._canvas.Mode);
            Assert.Equal("LT:LineDash,[X:10,Y:10],[X:60,Y:10]", this._canvas.GetLineSave()[0].ToString());
            Assert.Equal("LT:FenceSolid,[X:100,Y:100],[X:200,Y:100],[X:150,Y:200]", this._canvas.GetLineSave()[1].ToString());
        }

        [Fact]
        public void TooFewPointsUndoAndCancelKeepTheDiagram()
        {
            // A single point is not enough: ending fails, and the canvas stays in Line mode until
            // drawing is cancelled.
            Assert.False(this.DrawLine(LineType.LineSolid, 10, 10));
            Assert.Equal(CanvasMode.Line, this._canvas.Mode);
            this._canvas.CancelDrawLine();
            Assert.Equal(CanvasMode.Normal, this._canvas.Mode);

            this._canvas.ChangeDrawLineMode(LineType.FenceDash);
            this._canvas.AddLinePoint(new Point(10, 10));
            this._canvas.AddLinePoint(new Point(50, 10));
            this._canvas.AddLinePoint(new Point(30, 40));
            // Undo drops (30,40) and leaves two points. Two points sufficed for a line above but
            // are too few for this fence type, so ending fails. Adding (30,50) makes three, and
            // ending then succeeds.
            this._canvas.UndoLinePoint();
            Assert.False(this._canvas.EndLinePoint());
            Assert.Equal(CanvasMode.Line, this._canvas.Mode);
            this._canvas.AddLinePoint(new Point(30, 50));
            Assert.True(this._canvas.EndLinePoint());
            Assert.Equal("LT:FenceDash,[X:10,Y:10],[X:50,Y:10],[X:30,Y:50]", this._canvas.GetLineSave()[0].ToString());
        }

        [Fact]
        public void PointsOutsideTheCanvasAreaAreRefused()
        {
            var icon = new IconObject(SysConfig.IconSettings[0]);
            // In a 300×300 area, x 350, x -1 and y 301 all lie outside, so none is accepted. The
            // icon placed afterwards at (100,100) is saved at (76,76).
            this._canvas.ResizeCanvas(new Size(300, 300));
            Assert.False(this._canvas.AddIconObject(icon, new Point(350, 100)));
            Assert.False(this._canvas.AddIconObject(icon, new Point(-1, 100)));
            this._canvas.ChangeDrawLineMode(LineType.LineSolid);
            Assert.False(this._canvas.AddLinePoint(new Point(100, 301)));
            this._canvas.CancelDrawLine();

            Assert.True(this._canvas.AddIconObject(icon, new Point(100, 100)));
            this.Mouse("OnMouseDown", 100, 100);
            // Moving the selected icon 210 pixels to the right would carry it past the 300-pixel
            // width. The move is refused and the saved position stays (76,76).
            Assert.False(this._canvas.MoveSelectObject(new Point(100, 100), new Point(310, 100)));
            Assert.Equal("ID:male,[IconX:76,IconY:76]", this._canvas.GetIconSave()[0].ToString());
        }

        [Fact]
        public void ObjectIsSelectedDraggedMovedAndDeleted()
        {
            this._canvas.AddIconObject(new IconObject(SysConfig.IconSettings[0]), new Point(100, 100));
            Point? grabbed = null;
            this._canvas.ObjectDragStart += (s, e) => grabbed = e.Location;
            // A press followed by a one-pixel move stays under the drag size, so no drag starts
            // yet. The drag image already has the icon's 48×48 size.
            this.Mouse("OnMouseDown", 90, 95);
            this.Mouse("OnMouseMove", 91, 95);
            Assert.Null(grabbed);
            Assert.Equal(new Size(48, 48), this._canvas.GetDragImg().Size);

            // Dragged past the drag size and dropped on the trash box, the selected object goes.
            Cursor.Position = TestHelper.Field<Control>(this._form, "trashBox").PointToScreen(new Point(24, 24));
            this.Mouse("OnMouseMove", 110, 120);
            // The grab point is relative to the icon's top-left corner: the press at (90,95) minus
            // the icon's (76,76) gives (14,19).
            Assert.Equal(new Point(14, 19), grabbed);
            this.WaitForDragEnd();
            Assert.Empty(this._canvas.GetIconSave());

            this._canvas.AddIconObject(new IconObject(SysConfig.IconSettings[0]), new Point(100, 100));
            // Cleared so the later assertion shows that the move itself sets the flag again.
            this._canvas.EditStatus = false;
            this.Mouse("OnMouseDown", 100, 100);
            Assert.True(this._canvas.MoveSelectObject(new Point(90, 95), new Point(190, 145)));
            // A move by (100,50) shifts the icon from (76,76) to (176,126).
            Assert.Equal("ID:male,[IconX:176,IconY:126]", this._canvas.GetIconSave()[0].ToString());
            Assert.True(this._canvas.EditStatus);
            Assert.True(this._canvas.RemoveSelectObject());
            // The second removal finds nothing selected and returns false.
            Assert.False(this._canvas.RemoveSelectObject());

            // A press on empty canvas unselects all, so there is nothing to move.
            this._canvas.AddTextObject("A", 12f, false);
            this.Mouse("OnMouseDown", 5, 5);
            // The press at (5,5) lands on the text just added at the visible top-left. The press
            // at (500,500) then clears the selection.
            this.Mouse("OnMouseDown", 500, 500);
            Assert.False(this._canvas.MoveSelectObject(Point.Empty, new Point(10, 10)));
        }

        [Fact]
        public void MovedLineIsSavedWithShiftedPoints()
        {
            this.DrawLine(LineType.LineSolid, 100, 100, 200, 100);
            // A press 3 pixels below the line still selects it. The move by (10,30) shifts both
            // endpoints, from (100,100) and (200,100) to (110,130) and (210,130).
            this.Mouse("OnMouseDown", 150, 103);
            Assert.True(this._canvas.MoveSelectObject(new Point(150, 100), new Point(160, 130)));
            Assert.Equal("LT:LineSolid,[X:110,Y:130],[X:210,Y:130]", this._canvas.GetLineSave()[0].ToString());
        }

        [Fact]
        public void ImageCoversTheObjectsOnWhite()
        {
            // With no objects on the canvas there is no image.
            Assert.Null(this._canvas.GetImg());
            this._canvas.AddIconObject(new IconObject(SysConfig.IconSettings[0]), new Point(100, 100));
            this._canvas.AddIconObject(new IconObject(SysConfig.IconSettings[0]), new Point(300, 200));
            using (var img = this._canvas.GetImg())
            {
                // The image spans only the objects. The icons at (76,76) and (276,176), each 48
                // wide, give a width of 324 - 76 = 248 and a height of 224 - 76 = 148. Image point
                // (100,100) falls between the two icons, so it is white.
                Assert.Equal(new Size(248, 148), img.Size);
                Assert.Equal(SysConfig.IconSettings[0].Img.GetPixel(10, 10), img.GetPixel(10, 10));
                Assert.Equal(Color.White.ToArgb(), img.GetPixel(100, 100).ToArgb());
            }
        }
    }
}
