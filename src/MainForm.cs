/*
 * Main window of a genogram editor that routes palette drags, canvas mouse events and keys to the
 * canvas, and runs the toolbar commands for new, save, open, image export, print, clipboard and
 * settings. On first show it resets the canvas, checks activation (closing on failure), starts an
 * optional update check and may load a startup file path or XML string. Drags go through
 * DragImg.DragStart with a callback that reads the cursor when the drag ends and decides between
 * dropping, moving or trashing. Fence drawing is a Line mode of the canvas that the fence palette,
 * clicks, double clicks and keys switch, with the palette and status label kept in step.
 * _saveFileName, _printSetting and _abort are shared across these handlers.
 */
using System;
using System.Drawing;
using System.Media;
using System.Windows.Forms;
using KantanGenogramCore.Base;
using KantanGenogramCore.Config;
using KantanGenogramCore.Objects;
using KantanGenogramCore.Save;
using System.IO;

namespace KantanGenogramCore
{
    internal partial class MainForm : Form
    {
        /// <summary>
        /// Each Enable property reads and writes the Visible flag of one toolbar button, so hiding
        /// the button removes that command from the window.
        /// </summary>
        public bool EnableNew
        {
            get { return this.btnNew.Visible; }
            set { this.btnNew.Visible = value; }
        }

        /// <summary>
        /// Hiding the save button also changes the close prompt: MainForm_FormClosing treats a
        /// hidden save button like an unedited canvas.
        /// </summary>
        public bool EnableSave
        {
            get { return this.btnSave.Visible; }
            set { this.btnSave.Visible = value; }
        }

        public bool EnableImageSave
        {
            get { return this.btnImageSave.Visible; }
            set { this.btnImageSave.Visible = value; }
        }

        public bool EnableOpen
        {
            get { return this.btnOpen.Visible; }
            set { this.btnOpen.Visible = value; }
        }

        public bool EnablePrint
        {
            get { return this.btnPrint.Visible; }
            set { this.btnPrint.Visible = value; }
        }

        public bool EnableClipboard
        {
            get { return this.btnClipboard.Visible; }
            set { this.btnClipboard.Visible = value; }
        }

        public bool EnableSetting
        {
            get { return this.btnSetting.Visible; }
            set { this.btnSetting.Visible = value; }
        }

        /// <summary>
        /// Read only in MainForm_Shown, so it must be set before the form is first shown.
        /// </summary>
        public bool ShowSplash
        {
            get { return this._showSplash; }
            set { this._showSplash = value; }
        }
        private bool _showSplash = true;
        
        /// <summary>
        /// The startup update check runs only when both this flag and SysConfig.UpdateCheck are
        /// true at show time.
        /// </summary>
        public bool CheckUpdate
        {
            get { return this._checkUpdate; }
            set { this._checkUpdate = value; }
        }
        private bool _checkUpdate = true;

        private CanvasSize _defaultCanvasSize;
        /// <summary>
        /// Picks the SysConst size that Init applies, both on first show and on every New.
        /// </summary>
        public CanvasSize DefaultCanvasSize
        {
            get { return this._defaultCanvasSize; }
            set { this._defaultCanvasSize = value; }
        }

        private string _startupSavePath;
        /// <summary>
        /// When non-empty at show time this path is opened and StartupSaveXml is ignored.
        /// </summary>
        public string StartupSavePath
        {
            get { return this._startupSavePath; }
            set { this._startupSavePath = value; }
        }

        private string _startupSaveXml;
        /// <summary>
        /// Used only when StartupSavePath is empty; the title keeps the default new-file name
        /// because no path exists.
        /// </summary>
        public string StartupSaveXml
        {
            get { return this._startupSaveXml; }
            set { this._startupSaveXml = value; }
        }

        /// <summary>
        /// Raised in MainForm_Shown when the first activation check fails; activation is checked
        /// again after it returns, so a handler can activate and let startup continue.
        /// </summary>
        public EventHandler NotActivation;
        /// <summary>
        /// Set on every path where the form closes itself, so MainForm_FormClosing skips the exit
        /// confirmation.
        /// </summary>
        private bool _abort;
        private PrintSetting _printSetting;
        /// <summary>
        /// Edited through the setting dialog and written back to SysConfig; separate from
        /// _checkUpdate, which only gates the startup check.
        /// </summary>
        private bool _updateCheck;

        public MainForm()
        {
            this.InitializeComponent();

            this.saveFileDialog.Filter = "ジェノグラムファイル(*.gen)|*.gen";
            this.saveFileDialog.Title = "保存先のファイルを選択してください";

            this.saveImgDialog.Filter = "JPEGファイル(*.jpg;*.jpeg)|*.jpg;*.jpeg|PNGファイル(*.png)|*.png|BMPファイル(*.bmp)|*.bmp";
            this.saveImgDialog.Title = "保存先のファイルを選択してください";

            this.openFileDialog.Filter = "ジェノグラムファイル(*.gen)|*.gen";
            this.openFileDialog.Title = "開くファイルを選択してください";

            // The icon palette is filled from configuration once, at construction.
            this.iconPalette.AddIcons(SysConfig.IconSettings);

            this._updateCheck = SysConfig.UpdateCheck;
        }


        private void SetTitle()
        {
            // Only the file name part is shown, so a full path from OpenFile or the save dialog
            // appears as its last segment.
            this.Text = "かんたんジェノグラム - " + Path.GetFileName(this._saveFileName);
        }

        /// <summary>
        /// Resets document state: default name and title, a cleared canvas resized to the default
        /// size, and a fresh PrintSetting.
        /// </summary>
        private void Init()
        {
            this._saveFileName = "新規ジェノグラム.gen";
            this.SetTitle();

            // Small is the fallback, so any CanvasSize value not listed in the switch keeps the
            // small size.
            var size = SysConst.CanvasSmallSize;
            switch (this._defaultCanvasSize)
            {
                case CanvasSize.Big: size = SysConst.CanvasBigSize; break;
                case CanvasSize.Middle: size = SysConst.CanvasMiddleSize; break;
                case CanvasSize.Small: size = SysConst.CanvasSmallSize; break;
            }
            
            this.canvas.Clear();
            this.canvas.ResizeCanvas(size);

            this._printSetting = new PrintSetting();
        }

        private void MainForm_Shown(object sender, EventArgs e)
        {
            // Init runs before the activation check, so the canvas is sized even if the form then
            // closes.
            this.Init();
            if (this._showSplash)
            {
                SplashScreen.ShowSplash();
            }

            var result = false;
            try
            {
                result = ActivationHelper.CheckActivation();
            }
            catch (Exception ex)
            {
                // An exception from the check shows an error and closes at once; NotActivation is
                // not raised on this path.
                Logger.Write(Logger.Lv.Error, "システムエラーが発生しました。 " + ex.Message);
                Msgs.ShowErrorCheckActivation();
                this._abort = true;
                this.Close();
                return;
            }
            if (!result)
            {
                try
                {
                    if (this.NotActivation != null)
                    {
                        this.NotActivation(this, EventArgs.Empty);
                    }
                    result = ActivationHelper.CheckActivation();
                }
                catch (Exception ex)
                {
                    Logger.Write(Logger.Lv.Error, "システムエラーが発生しました。 " + ex.Message);
                    Msgs.ShowErrorCheckActivation();
                    this._abort = true;
                    this.Close();
                    return;
                }
            }
            // Still not activated after NotActivation: the form closes without a message.
            if (!result)
            {
                this._abort = true;
                this.Close();
                return;
            }
            
            if (this._checkUpdate && SysConfig.UpdateCheck)
            {
                InfoForm.LoadInfo();
                // The timer ticks every 500 ms and polls until InfoForm reports loading is done.
                this._timer.Start();
            }

            // A startup file that fails to load is logged and reported, but the form stays open
            // with the empty canvas from Init.
            if (!string.IsNullOrEmpty(this._startupSavePath) || !string.IsNullOrEmpty(this._startupSaveXml))
            {
                try
                {
                    if (!string.IsNullOrEmpty(this._startupSavePath))
                    {
                        this.OpenFile(this._startupSavePath);
                    }
                    else
                    {
                        this.OpenFileXml(this._startupSaveXml);
                    }
                }
                catch (Exception ex)
                {
                    Logger.Write(Logger.Lv.Error, "ファイルを開けませんでした。 " + ex.Message);
                    Msgs.ShowErrorOpen();
                }
            }
        }

        /// <summary>
        /// The timer keeps running until loading is done; then it stops once and either closes on
        /// activation failure, does nothing for empty HTML, or shows the info window.
        /// </summary>
        private void _timer_Tick(object sender, EventArgs e)
        {
            if (!InfoForm.IsLoad)
            {
                return;
            }
            this._timer.Stop();
            if (InfoForm.ActivationFail)
            {
                Msgs.ShowErrorCheckActivation();
                this._abort = true;
                this.Close();
                return;
            }
            if (string.IsNullOrEmpty(InfoForm.Html))
            {
                return;
            }
            
            var info = new InfoForm();
            // Centers the info window on this form: Top 100, Height 700 and info Height 300 give
            // 100 + 350 - 150 = 300.
            info.Top = this.Top + this.Height / 2 - info.Height / 2;
            info.Left = this.Left + this.Width / 2 - info.Width / 2;
            info.Show();
        }

        #region 「主なイベントはこの辺」

        /// <summary>
        /// Holds the pressed palette icon from mouse down until the drag-end callback, which clears
        /// it after the drop.
        /// </summary>
        private IconObject _iconPaletteDragIcon;
        private void iconPalette_IconMouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this._iconPaletteDragIcon = (IconObject)sender;
                DragImg.DragStart(this._iconPaletteDragIcon.Img, e.Location, this.iconPalette_IconDragEnd);
            }
        }

        private void iconPalette_IconDragEnd(object sender, EventArgs e)
        {
            // The cursor is converted to canvas client coordinates; a drop the canvas rejects only
            // beeps.
            if (!this.canvas.AddIconObject(this._iconPaletteDragIcon, this.canvas.PointToClient(Cursor.Position)))
            {
                SystemSounds.Beep.Play();
            }
            this._iconPaletteDragIcon = null;
        }

        private void textPalette_MakeClick(object sender, EventArgs e)
        {
            if (!this.canvas.AddTextObject(this.textPalette.ObjectText, this.textPalette.FontSize, this.textPalette.VerticalWriting))
            {
                SystemSounds.Beep.Play();
            }
        }

        private void fencePalette_MakeClick(object sender, EventArgs e)
        {
            // The fence button toggles Line mode; the palette's mode is then taken from the canvas
            // Mode after the change rather than assumed.
            if (this.canvas.Mode == CanvasMode.Line)
            {
                this.canvas.CancelDrawLine();
                this.statusLabel.Text = "";
            }
            else
            {
                this.canvas.ChangeDrawLineMode(this.fencePalette.LineType);
                this.statusLabel.Text = "囲み線モード：キャンバスをクリックして外周を指定してください。ダブルクリックで確定します。";
            }
            this.fencePalette.ChangeMode(this.canvas.Mode == CanvasMode.Line);
        }

        /// <summary>
        /// Drag start in canvas coordinates, paired with the drop point in canvas_ObjectDragEnd to
        /// move the selection.
        /// </summary>
        private Point _canvasDragStart;
        private void canvas_ObjectDragStart(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this._canvasDragStart = this.canvas.PointToClient(Cursor.Position);
                DragImg.DragStart(this.canvas.GetDragImg(), e.Location, this.canvas_ObjectDragEnd);
            }
        }

        private void canvas_ObjectDragEnd(object sender, EventArgs e)
        {
            // trashBox.Bounds is in its parent's coordinates, so the cursor is converted to that
            // parent; a drop over the trash removes the selection, any other drop moves it from
            // the start point to the cursor.
            if (this.trashBox.Bounds.Contains(this.trashBox.Parent.PointToClient(Cursor.Position)))
            {
                if (!this.canvas.RemoveSelectObject())
                {
                    SystemSounds.Beep.Play();
                }
            }
            else
            {
                if (!this.canvas.MoveSelectObject(this._canvasDragStart, this.canvas.PointToClient(Cursor.Position)))
                {
                    SystemSounds.Beep.Play();
                }
            }
        }

        /// <summary>
        /// In Line mode a left click adds a point and a right click undoes the last one; outside
        /// Line mode clicks are ignored here.
        /// </summary>
        private void canvas_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (this.canvas.Mode == CanvasMode.Line)
                {
                    if (!this.canvas.AddLinePoint(e.Location))
                    {
                        SystemSounds.Beep.Play();
                    }
                }
            }
            else if (e.Button == MouseButtons.Right)
            {
                if (this.canvas.Mode == CanvasMode.Line)
                {
                    this.canvas.UndoLinePoint();
                }
            }

        }

        private void canvas_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (this.canvas.Mode == CanvasMode.Line)
                {
                    // If ending the line fails, Line mode, the fence palette and the status text
                    // stay as they are.
                    if (!this.canvas.EndLinePoint())
                    {
                        SystemSounds.Beep.Play();
                        return;
                    }
                    
                    this.fencePalette.ChangeMode(false);
                    this.statusLabel.Text = "";
                }
            }
        }

        #endregion

        #region 「キーを押された時」

        /// <summary>
        /// KeyPreview is on, so the form sees keys before child controls; canvas.Bounds is relative
        /// to pnlCanvasBase, hence the conversion, and keys are ignored unless the cursor is over
        /// the canvas.
        /// </summary>
        private void MainForm_KeyDown(object sender, KeyEventArgs e)
        {
            //catch key only on canvas
            if (!this.canvas.Bounds.Contains(this.pnlCanvasBase.PointToClient(Cursor.Position)))
            {
                return;
            }

            if (!e.Control && !e.Shift && e.KeyCode == Keys.Delete)
            {
                if (!this.canvas.RemoveSelectObject())
                {
                    SystemSounds.Beep.Play();
                    return;
                }
            }
            else if (!e.Control && !e.Shift && e.KeyCode == Keys.Escape)
            {
                if (this.canvas.Mode == CanvasMode.Line)
                {
                    this.canvas.CancelDrawLine();
                    this.fencePalette.ChangeMode(false);
                    this.statusLabel.Text = "";
                }
                else
                {
                    this.canvas.UnselectAllObject();
                }
            }
            else if (e.Control && !e.Shift && e.KeyCode == Keys.Z)
            {
                if (this.canvas.Mode == CanvasMode.Line)
                {
                    this.canvas.UndoLinePoint();
                }
            }
        }

        #endregion

        #region 「ファイル周り」

        /// <summary>
        /// Default new-file name after Init or OpenFileXml, a full path after save or open; dialogs
        /// are prefilled with it minus the extension.
        /// </summary>
        private string _saveFileName;
        
        private void btnNew_Click(object sender, EventArgs e)
        {
            // An edited canvas gets one confirmation and an unedited one another; declining either
            // leaves the document untouched.
            if (this.canvas.EditStatus ? !Msgs.ShowConfirmDiscardNew() : !Msgs.ShowConfirmDiscard())
            {
                return;
            }

            this.Init();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                this.saveFileDialog.FileName = Path.GetFileNameWithoutExtension(this._saveFileName);

                // EditStatus is cleared only after SaveFile returns, so a write that throws leaves
                // the canvas marked edited.
                if (this.saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    this._saveFileName = this.saveFileDialog.FileName;
                    this.SetTitle();
                    this.SaveFile(this._saveFileName);
                    this.canvas.EditStatus = false;
                }
            }
            catch(Exception ex)
            {
                Logger.Write(Logger.Lv.Error, "ファイルの保存に失敗しました。 " + ex.Message);
                Msgs.ShowErrorSave();
            }
        }

        /// <summary>
        /// Writes the same data GetSaveXml returns: canvas size with print setting, then icons,
        /// lines and texts; exceptions reach the caller.
        /// </summary>
        public void SaveFile(string fileName)
        {
            SaveData.Save(fileName, new CommonSave(this.canvas.CanvasSize, this._printSetting), this.canvas.GetIconSave(), this.canvas.GetLineSave(), this.canvas.GetTextSave());
        }

        public string GetSaveXml()
        {
            return SaveData.GetSave(new CommonSave(this.canvas.CanvasSize, this._printSetting), this.canvas.GetIconSave(), this.canvas.GetLineSave(), this.canvas.GetTextSave());
        }

        private void btnImageSave_Click(object sender, EventArgs e)
        {
            try
            {
                var img = this.canvas.GetImg();
                // The margin is added only when the canvas yields an image; null means nothing to
                // export, so a warning is shown.
                if (img != null) ImgHelper.AddMargin(ref img);
                if (img == null)
                {
                    Msgs.ShowWarnImgEmpty();
                    return;
                }

                this.saveImgDialog.FileName = Path.GetFileNameWithoutExtension(this._saveFileName);

                if (this.saveImgDialog.ShowDialog() == DialogResult.OK)
                {
                    var fileName = this.saveImgDialog.FileName;
                    var ext = Path.GetExtension(fileName);

                    // The extension is compared exactly, so anything but ".bmp" or ".png", for
                    // example ".jpeg" or ".PNG", is saved as JPEG.
                    var type = ImgType.JPEG;
                    if (ext == ".bmp")
                    {
                        type = ImgType.BMP;
                    }
                    else if (ext == ".png")
                    {
                        type = ImgType.PNG;
                    }

                    ImgHelper.SaveImg(img, fileName, type);
                }
                img.Dispose();
            }
            catch(Exception ex)
            {
                Logger.Write(Logger.Lv.Error, "画像ファイルの保存に失敗しました。 " + ex.Message);
                Msgs.ShowErrorImgSave();
            }
        }

        /// <summary>
        /// Returns false for an empty canvas instead of warning, so callers outside the toolbar can
        /// react themselves.
        /// </summary>
        public bool SaveImage(string fileName, ImgType type)
        {
            var img = this.canvas.GetImg();
            if (img == null)
            {
                return false;
            }

            ImgHelper.AddMargin(ref img);
            ImgHelper.SaveImg(img, fileName, type);
            ImgHelper.RunDispose(img, null);
            return true;
        }

        /// <summary>
        /// Returns null for an empty canvas; the caller owns the returned bitmap.
        /// </summary>
        public Bitmap GetImage()
        {
            var img = this.canvas.GetImg();
            if (img != null) ImgHelper.AddMargin(ref img);
            return img;
        }


        private void btnOpen_Click(object sender, EventArgs e)
        {
            try
            {
                this.openFileDialog.FileName = Path.GetFileNameWithoutExtension(this._saveFileName);

                if (this.openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    this.OpenFile(this.openFileDialog.FileName);
                }
            }
            catch (Exception ex)
            {
                Logger.Write(Logger.Lv.Error, "ファイルを開けませんでした。 " + ex.Message);
                Msgs.ShowErrorOpen();
            }
        }

        /// <summary>
        /// The canvas is resized to the loaded size before objects are loaded into it, and the
        /// print setting is replaced by the file's.
        /// </summary>
        private void OpenFile(string path)
        {
            this._saveFileName = path;
            this.SetTitle();

            SaveData.Load(this._saveFileName);

            this.canvas.ResizeCanvas(SaveData.CanvasSize);
            this.canvas.LoadSave(SaveData.IconSaves, SaveData.FenceSaves, SaveData.TextSaves);

            this._printSetting = SaveData.PrintSetting;
        }

        private void OpenFileXml(string xml)
        {
            this._saveFileName = "新規ジェノグラム.gen";
            this.SetTitle();

            SaveData.LoadXml(xml);
            
            this.canvas.ResizeCanvas(SaveData.CanvasSize);
            this.canvas.LoadSave(SaveData.IconSaves, SaveData.FenceSaves, SaveData.TextSaves);

            this._printSetting = SaveData.PrintSetting;
        }


        /// <summary>
        /// Printing goes through a preview form; its print setting is kept only when
        /// IsPrintSettingOK is set.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                var img = this.canvas.GetImg();
                if (img == null)
                {
                    Msgs.ShowWarnPrintEmpty();
                    return;
                }
                ImgHelper.AddMargin(ref img);

                var form = new PrintPreviewFrom();
                form.SetData(this._saveFileName, img, this._printSetting);
                form.ShowDialog();

                if (form.IsPrintSettingOK)
                {
                    this._printSetting = form.PrintSetting;

                    //印刷設定を変更した場合は編集済みにする
                    this.canvas.EditStatus = true;
                }

                form.Dispose();
                img.Dispose();
            }
            catch (Exception ex)
            {
                Logger.Write(Logger.Lv.Error, "印刷に失敗しました。 " + ex.Message);
                Msgs.ShowErrorPrint();
            }

        }
        
        /// <summary>
        /// Copies the image without the margin that image save and print add.
        /// </summary>
        private void btnClipboard_Click(object sender, EventArgs e)
        {
            var img = this.canvas.GetImg();
            if (img == null)
            {
                Msgs.ShowWarnCopyEmpty();
                return;
            }
            Clipboard.SetImage(img);
        }

        #endregion

        private void btnSetting_Click(object sender, EventArgs e)
        {
            using (var frm = new SettingForm())
            {
                frm.SetSetting(this.canvas.CanvasSize, this._printSetting, this._updateCheck);
                frm.ShowDialog();
                if (frm.IsOK)
                {
                    this._printSetting = frm.PrintSetting;
                    // Line drawing is cancelled before the resize; size and print setting are
                    // saved in the file, so the canvas is marked edited, while the update flag
                    // goes straight into the configuration.
                    this.canvas.CancelDrawLine();
                    this.canvas.ResizeCanvas(frm.CanvasSize);
                    this._updateCheck = frm.UpdateCheck;

                    this.canvas.EditStatus = true;

                    SysConfig.UpdateCheck = this._updateCheck;
                    SysConfig.SaveConfig();
                }
            }
        }

        /// <summary>
        /// After a self-close nothing is asked; with the save button hidden or nothing edited a
        /// plain exit prompt is shown, otherwise a discard-and-exit prompt, and declining either
        /// cancels the close.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this._abort)
            {
                return;
            }

            if (!this.btnSave.Visible || !this.canvas.EditStatus)
            {
                e.Cancel = !Msgs.ShowConfirmExit();
                return;
            }

            e.Cancel = !Msgs.ShowConfirmDiscardExit();
        }

        /// <summary>
        /// Clicking the logo shows the splash until it is clicked.
        /// </summary>
        private void picLogo_Click(object sender, EventArgs e)
        {
            SplashScreen.ShowSplashUntilClick();
        }

    }
}
