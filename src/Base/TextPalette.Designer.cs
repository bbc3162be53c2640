namespace KantanGenogramCore.Base
{
    partial class TextPalette
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を、破棄しない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this._chkVerticalWriting = new System.Windows.Forms.CheckBox();
            this._cmbSize = new System.Windows.Forms.ComboBox();
            this._btnMake = new System.Windows.Forms.Button();
            this._txtText = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // _chkVerticalWriting
            // 
            this._chkVerticalWriting.AutoSize = true;
            this._chkVerticalWriting.Location = new System.Drawing.Point(96, 43);
            this._chkVerticalWriting.Name = "_chkVerticalWriting";
            this._chkVerticalWriting.Size = new System.Drawing.Size(71, 20);
            this._chkVerticalWriting.TabIndex = 2;
            this._chkVerticalWriting.Text = "縦書き";
            this._chkVerticalWriting.UseVisualStyleBackColor = true;
            // 
            // _cmbSize
            // 
            this._cmbSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._cmbSize.FormattingEnabled = true;
            this._cmbSize.Location = new System.Drawing.Point(12, 41);
            this._cmbSize.Name = "_cmbSize";
            this._cmbSize.Size = new System.Drawing.Size(78, 24);
            this._cmbSize.TabIndex = 1;
            // 
            // _btnMake
            // 
            this._btnMake.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this._btnMake.Location = new System.Drawing.Point(38, 71);
            this._btnMake.Name = "_btnMake";
            this._btnMake.Size = new System.Drawing.Size(104, 31);
            this._btnMake.TabIndex = 3;
            this._btnMake.Text = "文字を作成";
            this._btnMake.UseVisualStyleBackColor = true;
            this._btnMake.Click += new System.EventHandler(this._btnMake_Click);
            // 
            // _txtText
            // 
            this._txtText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this._txtText.ImeMode = System.Windows.Forms.ImeMode.On;
            this._txtText.Location = new System.Drawing.Point(12, 12);
            this._txtText.MaxLength = 20;
            this._txtText.Name = "_txtText";
            this._txtText.Size = new System.Drawing.Size(155, 23);
            this._txtText.TabIndex = 0;
            this._txtText.TextChanged += new System.EventHandler(this._txtText_TextChanged);
            // 
            // TextPalette
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this._chkVerticalWriting);
            this.Controls.Add(this._cmbSize);
            this.Controls.Add(this._btnMake);
            this.Controls.Add(this._txtText);
            this.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.MinimumSize = new System.Drawing.Size(180, 112);
            this.Name = "TextPalette";
            this.Size = new System.Drawing.Size(180, 112);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox _chkVerticalWriting;
        private System.Windows.Forms.ComboBox _cmbSize;
        private System.Windows.Forms.Button _btnMake;
        private System.Windows.Forms.TextBox _txtText;
    }
}
