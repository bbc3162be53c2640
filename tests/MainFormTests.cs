/*
 * Tests of MainForm's saving and opening. They save a drawn diagram to a file and reopen it, open
 * an older layout and a broken file, pass the save XML between forms, write images of each type,
 * put an image on the clipboard, and check the questions asked by New and by exit. Each test uses
 * a new form and a random temporary folder, which Dispose deletes with its contents. Describe
 * flattens the canvas size, part of the print setting and every save string into one string, so a
 * round trip is checked by comparing two such strings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using KantanGenogramCore.Config;
using KantanGenogramCore.Objects;
using Xunit;

namespace KantanGenogramCore.Tests
{
    /// <summary> The diagram as a file, an image, the clipboard and XML, through MainForm. </summary>
    public class MainFormTests : IDisposable
    {
        private readonly MainForm _form = TestHelper.NewMainForm();
        private readonly string _dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public MainFormTests()
        {
            Directory.CreateDirectory(this._dir);
        }

        public void Dispose()
        {
            this._form.Dispose();
            Directory.Delete(this._dir, true);
        }

        /// <summary> An icon, a text and an enclosure, placed as the palettes place them. </summary>
        private void Draw()
        {
            var canvas = TestHelper.Canvas(this._form);
            // Places icon setting 1, a text at the visible top-left and a three-point dashed
            // fence, one object of each kind the save format holds.
            canvas.AddIconObject(new IconObject(SysConfig.IconSettings[1]), new Point(100, 100));
            canvas.AddTextObject("太郎", 14f, true);
            canvas.ChangeDrawLineMode(LineType.FenceDash);
            canvas.AddLinePoint(new Point(200, 200));
            canvas.AddLinePoint(new Point(300, 200));
            canvas.AddLinePoint(new Point(250, 300));
            canvas.EndLinePoint();
        }

        private static string Describe(MainForm form)
        {
            var canvas = TestHelper.Canvas(form);
            var print = TestHelper.Field<PrintSetting>(form, "_printSetting");
            // Of the print setting, only the top margin, the resize flag and the right footer
            // enter the string.
            return canvas.CanvasSize + " " + print.MarginTop + " " + print.ResizePrint + " " + print.FooterRight + " "
                + string.Join(";", canvas.GetIconSave()) + " " + string.Join(";", canvas.GetLineSave()) + " " + string.Join(";", canvas.GetTextSave());
        }

        [Fact]
        public void SavedFileOpensAgainWithTheSameDiagram()
        {
            this.Draw();
            TestHelper.Canvas(this._form).ResizeCanvas(SysConst.CanvasMiddleSize);
            // The private field is set by reflection to a 1.5 top margin, resize off and a right
            // footer text, the three values that Describe compares.
            typeof(MainForm).GetField("_printSetting", BindingFlags.Instance | BindingFlags.NonPublic)
                .SetValue(this._form, new PrintSetting(1.5M, 1, 1, 1, 0.2M, 0.2M, false, "", "", "", "", "", "p.1"));
            var before = Describe(this._form);
            var file = Path.Combine(this._dir, "a.gen");
            this._form.SaveFile(file);

            // The saved file records the program's version in a version element.
            Assert.Contains("<version>1.3.2</version>", File.ReadAllText(file));
            // Init is called before OpenFile so that the compared state has to come back from the
            // file.
            TestHelper.Call(this._form, "Init");
            TestHelper.Call(this._form, "OpenFile", file);
            Assert.Equal(before, Describe(this._form));
            // A freshly opened file counts as unedited, and the window title ends with the file
            // name.
            Assert.False(TestHelper.Canvas(this._form).EditStatus);
            Assert.EndsWith(" - a.gen", this._form.Text);
        }

        [Fact]
        public void OldFileWithFencesOpensAndBrokenFileFails()
        {
            var old = Path.Combine(this._dir, "old.gen");
            // An older layout: lines sit under fences/fence with a numeric line-type, and the icon
            // id is one the config does not have.
            File.WriteAllText(old, "<save><version>1.0.0</version><canvas_x>1440</canvas_x><canvas_y>1440</canvas_y>"
                + "<print_margin_t>1</print_margin_t><print_margin_l>1</print_margin_l><print_margin_r>1</print_margin_r><print_margin_b>1</print_margin_b>"
                + "<print_margin_h>0.2</print_margin_h><print_margin_f>0.2</print_margin_f><resize_print>True</resize_print>"
                + "<print_header_left /><print_header_center /><print_header_right /><print_footer_left /><print_footer_center /><print_footer_right />"
                + "<icons><icon><id>gone</id><x>5</x><y>6</y></icon></icons>"
                + "<fences><fence><line-type>100</line-type><p><x>1</x><y>2</y></p><p><x>30</x><y>40</y></p></fence></fences><texts /></save>");
            TestHelper.Call(this._form, "OpenFile", old);
            var canvas = TestHelper.Canvas(this._form);
            Assert.Equal(new Size(1440, 1440), canvas.CanvasSize);
            // The canvas size 1440×1440 comes from the file. The fence with line-type 100 is read
            // as a solid line with its two points.
            Assert.Equal("LT:LineSolid,[X:1,Y:2],[X:30,Y:40]", canvas.GetLineSave()[0].ToString());
            // An id that the config lacks is kept, so it is saved again.
            Assert.Equal("ID:gone,[IconX:5,IconY:6]", canvas.GetIconSave()[0].ToString());

            var broken = Path.Combine(this._dir, "broken.gen");
            File.WriteAllText(broken, "<save><version>1.3.2</version><canvas_x>abc</canvas_x></save>");
            // OpenFile is called through reflection, so the FormatException from the non-numeric
            // canvas width arrives wrapped in a TargetInvocationException.
            var ex = Assert.Throws<TargetInvocationException>(() => TestHelper.Call(this._form, "OpenFile", broken));
            Assert.IsType<FormatException>(ex.InnerException);
        }

        [Fact]
        public void SaveXmlOpensThroughStartupSaveXml()
        {
            this.Draw();
            using (var other = TestHelper.NewMainForm())
            {
                // The second form receives the XML through StartupSaveXml and opens it, and it
                // must then describe the same diagram as the first.
                other.StartupSaveXml = this._form.GetSaveXml();
                TestHelper.Call(other, "OpenFileXml", other.StartupSaveXml);
                Assert.Equal(Describe(this._form), Describe(other));
            }
        }

        [Fact]
        public void ImageIsSavedByTypeWithItsMargin()
        {
            var file = Path.Combine(this._dir, "a.img");
            // With an empty canvas there is no image, so saving fails and no file is written.
            Assert.False(this._form.SaveImage(file, ImgType.PNG));
            Assert.Null(this._form.GetImage());
            Assert.False(File.Exists(file));

            this.Draw();
            var size = TestHelper.Canvas(this._form).GetImg().Size;
            // The exported image adds ImgMargin on every side, so each dimension grows by twice
            // the margin. The pixel just inside the top-left margin corner must be white.
            var framed = new Size(size.Width + SysConst.ImgMargin * 2, size.Height + SysConst.ImgMargin * 2);
            using (var img = this._form.GetImage())
            {
                Assert.Equal(framed, img.Size);
                Assert.Equal(Color.White.ToArgb(), img.GetPixel(SysConst.ImgMargin - 1, SysConst.ImgMargin - 1).ToArgb());
            }
            // Expected first two bytes of each saved file. The array is indexed by the ImgType's
            // integer value, so it follows the enum's order.
            var heads = new[] { new byte[] { 0xFF, 0xD8 }, new byte[] { 0x42, 0x4D }, new byte[] { 0x89, 0x50 } };
            foreach (ImgType type in Enum.GetValues(typeof(ImgType)))
            {
                // The same path is overwritten for every type, and each file must reopen with the
                // framed size.
                Assert.True(this._form.SaveImage(file, type));
                Assert.Equal(heads[(int)type], File.ReadAllBytes(file).Take(2).ToArray());
                using (var saved = Image.FromFile(file))
                {
                    Assert.Equal(framed, saved.Size);
                }
            }
        }

        [Fact]
        public void ClipboardGetsTheDiagramImage()
        {
            // Mono keeps the image for other programs only, so the test sees that there is one.
            Clipboard.Clear();
            this.Draw();
            TestHelper.Call(this._form, "btnClipboard_Click", null, EventArgs.Empty);
            Assert.True(Clipboard.ContainsImage());
        }

        [Fact]
        public void NewAsksMoreStronglyWhenEditedThenEmptiesTheCanvas()
        {
            // Set to Big so the test can see that New applies DefaultCanvasSize.
            this._form.DefaultCanvasSize = CanvasSize.Big;
            this.Draw();
            string asked = null;
            // The callback receives the shown box, records its text and answers Yes, so the canvas
            // gets cleared.
            TestHelper.WhenShown<Form>(box => { asked = TestHelper.MessageText(box); box.DialogResult = DialogResult.Yes; });
            TestHelper.Call(this._form, "btnNew_Click", null, EventArgs.Empty);

            // Because the diagram has unsaved edits, the question mentions that it is not saved.
            Assert.Contains("保存されていません", asked);
            var canvas = TestHelper.Canvas(this._form);
            Assert.Empty(canvas.GetIconSave());
            Assert.Equal(SysConst.CanvasBigSize, canvas.CanvasSize);
            Assert.False(canvas.EditStatus);
        }

        [Fact]
        public void ExitWarnsOfDiscardOnlyWhenSavingIsPossible()
        {
            TestHelper.ShowBehindCheck(this._form);
            this.Draw();
            var asked = new List<string>();
            foreach (var enableSave in new[] { true, false })
            {
                // Each pass answers No, and the closing must be cancelled both times.
                this._form.EnableSave = enableSave;
                TestHelper.WhenShown<Form>(box => { asked.Add(TestHelper.MessageText(box)); box.DialogResult = DialogResult.No; });
                var e = new FormClosingEventArgs(CloseReason.UserClosing, false);
                TestHelper.Call(this._form, "MainForm_FormClosing", null, e);
                Assert.True(e.Cancel);
            }
            // With saving enabled the message warns that edits will be discarded. With saving
            // disabled only the plain exit question is asked.
            Assert.Contains("破棄して終了", asked[0]);
            Assert.Equal("終了しますか？", asked[1]);
        }
    }
}
