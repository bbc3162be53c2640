namespace KantanGenogramCore.Base
{
    partial class FencePalette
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
            this._cmbLineType = new System.Windows.Forms.ComboBox();
            this._btnMake = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // _cmbLineType
            // 
            this._cmbLineType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._cmbLineType.FormattingEnabled = true;
            this._cmbLineType.Location = new System.Drawing.Point(12, 12);
            this._cmbLineType.Name = "_cmbLineType";
            this._cmbLineType.Size = new System.Drawing.Size(155, 24);
            this._cmbLineType.TabIndex = 4;
            // 
            // _btnMake
            // 
            this._btnMake.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this._btnMake.Location = new System.Drawing.Point(25, 42);
            this._btnMake.Name = "_btnMake";
            this._btnMake.Size = new System.Drawing.Size(130, 31);
            this._btnMake.TabIndex = 5;
            this._btnMake.Text = "線を作成";
            this._btnMake.UseVisualStyleBackColor = true;
            this._btnMake.Click += new System.EventHandler(this._btnMake_Click);
            // 
            // FencePalette
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this._cmbLineType);
            this.Controls.Add(this._btnMake);
            this.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Name = "FencePalette";
            this.Size = new System.Drawing.Size(180, 84);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ComboBox _cmbLineType;
        private System.Windows.Forms.Button _btnMake;
    }
}
