/*
 * Lets the user pick one of four line types from a drop-down and raises MakeClick when the button
 * is pressed. The constructor binds the drop-down to a two-column DataTable and then calls Clear,
 * so FenceSolid starts selected. LineType reads the choice back from SelectedValue. ChangeMode
 * switches between choosing and cancelling by locking the drop-down and swapping the button text.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace KantanGenogramCore.Base
{
    internal partial class FencePalette : UserControl
    {
        public event EventHandler MakeClick;

        public LineType LineType
        {
            // The cast unboxes SelectedValue, so it needs a selected row; a null value would
            // throw.
            get { return (LineType)this._cmbLineType.SelectedValue; }
        }

        public FencePalette()
        {
            InitializeComponent();

            // 種類
            DataTable dt = new DataTable();
            dt.Columns.Add("text", typeof(string));
            dt.Columns.Add("value", typeof(LineType));
            dt.Rows.Add("囲み実線", LineType.FenceSolid);
            dt.Rows.Add("囲み破線", LineType.FenceDash);
            dt.Rows.Add("実線", LineType.LineSolid);
            dt.Rows.Add("破線", LineType.LineDash);
            // The member names must match the column names added above.
            this._cmbLineType.DisplayMember = "text";
            this._cmbLineType.ValueMember = "value";
            this._cmbLineType.DataSource = dt;

            this.Clear();
        }

        public void Clear()
        {
            // The value column keeps the enum as its int value, and Mono matches SelectedValue by
            // Equals, so the int is given.
            this._cmbLineType.SelectedValue = (int)LineType.FenceSolid;
        }

        /// <summary>
        /// 作成モードをモードを作成中or作成済にする
        /// </summary>
        /// <param name="cancelMode"></param>
        public void ChangeMode(bool cancelMode)
        {
            this._cmbLineType.Enabled = !cancelMode;
            this._btnMake.Text = cancelMode ? "キャンセル" : "線を作成";
        }

        private void _btnMake_Click(object sender, EventArgs e)
        {
            // 図形作成
            if (this.MakeClick != null)
            {
                // The clicked button, not this control, is passed on as sender.
                this.MakeClick(sender, e);
            }
        }
    }
}
