/*
 * Gathers a text, a font size from a fixed list and a vertical-writing flag, and raises MakeClick
 * when the button is pressed. The constructor fills the size drop-down from a DataTable and then
 * calls Clear to reset every input. The button stays disabled until the text box holds text, and
 * the TextChanged handler keeps that rule.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace KantanGenogramCore.Base
{
    internal partial class TextPalette : UserControl
    {
        public event EventHandler MakeClick;

        public string ObjectText
        {
            get { return this._txtText.Text; }
        }
        public float FontSize
        {
            // This unboxes the float held in the value column, so the 12px row gives 12f.
            get { return (float)this._cmbSize.SelectedValue; }
        }

        public bool VerticalWriting
        {
            get { return this._chkVerticalWriting.Checked; }
        }

        public TextPalette()
        {
            InitializeComponent();

            // サイズ
            float[] objSizes = new float[] { 8f, 9f, 10f, 11f, 12f, 14f, 16f, 18f, 20f, 22f, 24f };
            DataTable dt = new DataTable();
            dt.Columns.Add("text", typeof(string));
            dt.Columns.Add("value", typeof(float));
            foreach (float size in objSizes)
            {
                // The shown text is the number followed by px, so 8f appears as 8px.
                dt.Rows.Add(size + "px", size);
            }
            this._cmbSize.DisplayMember = "text";
            this._cmbSize.ValueMember = "value";
            this._cmbSize.DataSource = dt;

            this.Clear();
        }

        public void Clear()
        {
            this._txtText.Text = "";
            // 12f matches the 12px row, so that row becomes the default.
            this._cmbSize.SelectedValue = 12f;
            this._chkVerticalWriting.Checked = false;
            // This keeps the button disabled even when the text was already empty and TextChanged
            // does not fire.
            this._btnMake.Enabled = false;
        }

        private void _txtText_TextChanged(object sender, EventArgs e)
        {
            // The button is enabled only while at least one character is present.
            this._btnMake.Enabled = !string.IsNullOrEmpty(this._txtText.Text);
        }

        private void _btnMake_Click(object sender, EventArgs e)
        {
            // 図形作成
            if (this.MakeClick != null)
            {
                this.MakeClick(sender, e);
            }
        }
    }
}
