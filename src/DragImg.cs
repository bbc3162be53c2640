/*
 * Shows an image in a small borderless, topmost window that follows the mouse pointer during a
 * drag, and calls a callback when the left button is released. DragStart keeps the grab offset,
 * the callback and the form under the cursor in static fields, shows the window and starts a
 * timer. Timer_Tick moves the window while the button is down and tears everything down on
 * release. Because the state is static, only one drag runs at a time.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace KantanGenogramCore
{
    /// <summary>
    /// ドラッグ中の画像を小さな最前面ウィンドウでマウスポインタに追従させる。
    /// マウスのボタンを離すとウィンドウを閉じて、終了時の処理を呼ぶ。
    /// </summary>
    static class DragImg
    {
        private static Form _form;
        private static Timer _timer;
        private static Point _offset;
        private static EventHandler _onEnd;
        private static Form _startForm;

        /// <summary> ドラッグを開始する。 </summary>
        /// <param name="img">ドラッグ中に表示する画像</param>
        /// <param name="offset">画像内のつかんだ位置</param>
        /// <param name="onEnd">ボタンを離した時の処理</param>
        public static void DragStart(Image img, Point offset, EventHandler onEnd)
        {
            _offset = offset;
            _onEnd = onEnd;
            // Searched before the drag window is shown, so it cannot pick that window;
            // LastOrDefault takes the last visible open form containing the cursor, or null.
            _startForm = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Bounds.Contains(Cursor.Position));

            _form = new DragForm();
            _form.FormBorderStyle = FormBorderStyle.None;
            _form.ShowInTaskbar = false;
            _form.TopMost = true;
            _form.StartPosition = FormStartPosition.Manual;
            _form.BackgroundImage = img;
            _form.ClientSize = img.Size;
            _form.Location = PointHelper.Minus(Cursor.Position, _offset);
            _form.Show();

            // ボタンを離したイベントは押し始めたウィンドウに届くため、ボタンの状態を定期的に見る。
            _timer = new Timer();
            // A WinForms timer ticks on the UI thread, so Timer_Tick may touch the forms directly;
            // 15 ms gives about 66 checks a second.
            _timer.Interval = 15;
            _timer.Tick += Timer_Tick;
            _timer.Start();
        }

        /// <summary> 表示してもアクティブにならないウィンドウ（キー操作は元のウィンドウに届いたままにする） </summary>
        private class DragForm : Form
        {
            protected override bool ShowWithoutActivation
            {
                get { return true; }
            }
        }

        private static void Timer_Tick(object sender, EventArgs e)
        {
            if ((Control.MouseButtons & MouseButtons.Left) == MouseButtons.Left)
            {
                _form.Location = PointHelper.Minus(Cursor.Position, _offset);
                return;
            }
            _timer.Stop();
            _timer.Dispose();
            _form.Close();
            _form.Dispose();
            // ウィンドウマネージャーがない環境でも、キー操作がドラッグを始めたウィンドウに戻るようにする。
            if (_startForm != null)
            {
                _startForm.Focus();
                _startForm = null;
            }

            // The field is cleared before the call so that a DragStart made inside the callback
            // keeps its own callback; onEnd must not be null, and it receives a null sender.
            var onEnd = _onEnd;
            _onEnd = null;
            onEnd(null, EventArgs.Empty);
        }
    }
}
