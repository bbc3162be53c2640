namespace KantanGenogramCore.Base
{
    partial class PrintSettingPanel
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
            this._lblMarginTop = new System.Windows.Forms.Label();
            this._nudMarginTop = new System.Windows.Forms.NumericUpDown();
            this._lblMarginBottom = new System.Windows.Forms.Label();
            this._nudMarginBottom = new System.Windows.Forms.NumericUpDown();
            this._lblMarginLeft = new System.Windows.Forms.Label();
            this._nudMarginLeft = new System.Windows.Forms.NumericUpDown();
            this._lblMarginRight = new System.Windows.Forms.Label();
            this._nudMarginRight = new System.Windows.Forms.NumericUpDown();
            this._lblMarginHeader = new System.Windows.Forms.Label();
            this._nudMarginHeader = new System.Windows.Forms.NumericUpDown();
            this._lblMarginFooter = new System.Windows.Forms.Label();
            this._nudMarginFooter = new System.Windows.Forms.NumericUpDown();
            this._lblMarginUnit = new System.Windows.Forms.Label();
            this._chkResizePrint = new System.Windows.Forms.CheckBox();
            this._lblHeaderLeft = new System.Windows.Forms.Label();
            this._txtHeaderLeft = new System.Windows.Forms.TextBox();
            this._lblHeaderCenter = new System.Windows.Forms.Label();
            this._txtHeaderCenter = new System.Windows.Forms.TextBox();
            this._lblHeaderRight = new System.Windows.Forms.Label();
            this._txtHeaderRight = new System.Windows.Forms.TextBox();
            this._lblFooterLeft = new System.Windows.Forms.Label();
            this._txtFooterLeft = new System.Windows.Forms.TextBox();
            this._lblFooterCenter = new System.Windows.Forms.Label();
            this._txtFooterCenter = new System.Windows.Forms.TextBox();
            this._lblFooterRight = new System.Windows.Forms.Label();
            this._txtFooterRight = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this._nudMarginTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._nudMarginBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._nudMarginLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._nudMarginRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._nudMarginHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._nudMarginFooter)).BeginInit();
            this.SuspendLayout();
            // 
            // _lblMarginTop
            // 
            this._lblMarginTop.AutoSize = true;
            this._lblMarginTop.Location = new System.Drawing.Point(8, 12);
            this._lblMarginTop.Name = "_lblMarginTop";
            this._lblMarginTop.Size = new System.Drawing.Size(70, 12);
            this._lblMarginTop.TabIndex = 0;
            this._lblMarginTop.Text = "上";
            // 
            // _nudMarginTop
            // 
            this._nudMarginTop.DecimalPlaces = 1;
            this._nudMarginTop.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this._nudMarginTop.Location = new System.Drawing.Point(78, 8);
            this._nudMarginTop.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this._nudMarginTop.Name = "_nudMarginTop";
            this._nudMarginTop.Size = new System.Drawing.Size(60, 19);
            this._nudMarginTop.TabIndex = 1;
            this._nudMarginTop.ValueChanged += new System.EventHandler(this._field_Changed);
            // 
            // _lblMarginBottom
            // 
            this._lblMarginBottom.AutoSize = true;
            this._lblMarginBottom.Location = new System.Drawing.Point(158, 12);
            this._lblMarginBottom.Name = "_lblMarginBottom";
            this._lblMarginBottom.Size = new System.Drawing.Size(70, 12);
            this._lblMarginBottom.TabIndex = 2;
            this._lblMarginBottom.Text = "下";
            // 
            // _nudMarginBottom
            // 
            this._nudMarginBottom.DecimalPlaces = 1;
            this._nudMarginBottom.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this._nudMarginBottom.Location = new System.Drawing.Point(228, 8);
            this._nudMarginBottom.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this._nudMarginBottom.Name = "_nudMarginBottom";
            this._nudMarginBottom.Size = new System.Drawing.Size(60, 19);
            this._nudMarginBottom.TabIndex = 3;
            this._nudMarginBottom.ValueChanged += new System.EventHandler(this._field_Changed);
            // 
            // _lblMarginLeft
            // 
            this._lblMarginLeft.AutoSize = true;
            this._lblMarginLeft.Location = new System.Drawing.Point(8, 42);
            this._lblMarginLeft.Name = "_lblMarginLeft";
            this._lblMarginLeft.Size = new System.Drawing.Size(70, 12);
            this._lblMarginLeft.TabIndex = 4;
            this._lblMarginLeft.Text = "左";
            // 
            // _nudMarginLeft
            // 
            this._nudMarginLeft.DecimalPlaces = 1;
            this._nudMarginLeft.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this._nudMarginLeft.Location = new System.Drawing.Point(78, 38);
            this._nudMarginLeft.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this._nudMarginLeft.Name = "_nudMarginLeft";
            this._nudMarginLeft.Size = new System.Drawing.Size(60, 19);
            this._nudMarginLeft.TabIndex = 5;
            this._nudMarginLeft.ValueChanged += new System.EventHandler(this._field_Changed);
            // 
            // _lblMarginRight
            // 
            this._lblMarginRight.AutoSize = true;
            this._lblMarginRight.Location = new System.Drawing.Point(158, 42);
            this._lblMarginRight.Name = "_lblMarginRight";
            this._lblMarginRight.Size = new System.Drawing.Size(70, 12);
            this._lblMarginRight.TabIndex = 6;
            this._lblMarginRight.Text = "右";
            // 
            // _nudMarginRight
            // 
            this._nudMarginRight.DecimalPlaces = 1;
            this._nudMarginRight.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this._nudMarginRight.Location = new System.Drawing.Point(228, 38);
            this._nudMarginRight.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this._nudMarginRight.Name = "_nudMarginRight";
            this._nudMarginRight.Size = new System.Drawing.Size(60, 19);
            this._nudMarginRight.TabIndex = 7;
            this._nudMarginRight.ValueChanged += new System.EventHandler(this._field_Changed);
            // 
            // _lblMarginHeader
            // 
            this._lblMarginHeader.AutoSize = true;
            this._lblMarginHeader.Location = new System.Drawing.Point(8, 72);
            this._lblMarginHeader.Name = "_lblMarginHeader";
            this._lblMarginHeader.Size = new System.Drawing.Size(70, 12);
            this._lblMarginHeader.TabIndex = 8;
            this._lblMarginHeader.Text = "ヘッダー";
            // 
            // _nudMarginHeader
            // 
            this._nudMarginHeader.DecimalPlaces = 1;
            this._nudMarginHeader.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this._nudMarginHeader.Location = new System.Drawing.Point(78, 68);
            this._nudMarginHeader.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this._nudMarginHeader.Name = "_nudMarginHeader";
            this._nudMarginHeader.Size = new System.Drawing.Size(60, 19);
            this._nudMarginHeader.TabIndex = 9;
            this._nudMarginHeader.ValueChanged += new System.EventHandler(this._field_Changed);
            // 
            // _lblMarginFooter
            // 
            this._lblMarginFooter.AutoSize = true;
            this._lblMarginFooter.Location = new System.Drawing.Point(158, 72);
            this._lblMarginFooter.Name = "_lblMarginFooter";
            this._lblMarginFooter.Size = new System.Drawing.Size(70, 12);
            this._lblMarginFooter.TabIndex = 10;
            this._lblMarginFooter.Text = "フッター";
            // 
            // _nudMarginFooter
            // 
            this._nudMarginFooter.DecimalPlaces = 1;
            this._nudMarginFooter.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this._nudMarginFooter.Location = new System.Drawing.Point(228, 68);
            this._nudMarginFooter.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this._nudMarginFooter.Name = "_nudMarginFooter";
            this._nudMarginFooter.Size = new System.Drawing.Size(60, 19);
            this._nudMarginFooter.TabIndex = 11;
            this._nudMarginFooter.ValueChanged += new System.EventHandler(this._field_Changed);
            // 
            // _lblMarginUnit
            // 
            this._lblMarginUnit.AutoSize = true;
            this._lblMarginUnit.Location = new System.Drawing.Point(8, 102);
            this._lblMarginUnit.Name = "_lblMarginUnit";
            this._lblMarginUnit.Size = new System.Drawing.Size(120, 12);
            this._lblMarginUnit.TabIndex = 12;
            this._lblMarginUnit.Text = "余白の単位：cm";
            // 
            // _chkResizePrint
            // 
            this._chkResizePrint.AutoSize = true;
            this._chkResizePrint.Location = new System.Drawing.Point(8, 124);
            this._chkResizePrint.Name = "_chkResizePrint";
            this._chkResizePrint.Size = new System.Drawing.Size(280, 16);
            this._chkResizePrint.TabIndex = 13;
            this._chkResizePrint.Text = "用紙より大きい場合は縮小して印刷する";
            this._chkResizePrint.UseVisualStyleBackColor = true;
            this._chkResizePrint.CheckedChanged += new System.EventHandler(this._field_Changed);
            // 
            // _lblHeaderLeft
            // 
            this._lblHeaderLeft.AutoSize = true;
            this._lblHeaderLeft.Location = new System.Drawing.Point(8, 156);
            this._lblHeaderLeft.Name = "_lblHeaderLeft";
            this._lblHeaderLeft.Size = new System.Drawing.Size(80, 12);
            this._lblHeaderLeft.TabIndex = 14;
            this._lblHeaderLeft.Text = "ヘッダー左";
            // 
            // _txtHeaderLeft
            // 
            this._txtHeaderLeft.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this._txtHeaderLeft.Location = new System.Drawing.Point(100, 152);
            this._txtHeaderLeft.Name = "_txtHeaderLeft";
            this._txtHeaderLeft.Size = new System.Drawing.Size(188, 19);
            this._txtHeaderLeft.TabIndex = 15;
            this._txtHeaderLeft.TextChanged += new System.EventHandler(this._field_Changed);
            // 
            // _lblHeaderCenter
            // 
            this._lblHeaderCenter.AutoSize = true;
            this._lblHeaderCenter.Location = new System.Drawing.Point(8, 182);
            this._lblHeaderCenter.Name = "_lblHeaderCenter";
            this._lblHeaderCenter.Size = new System.Drawing.Size(80, 12);
            this._lblHeaderCenter.TabIndex = 16;
            this._lblHeaderCenter.Text = "ヘッダー中央";
            // 
            // _txtHeaderCenter
            // 
            this._txtHeaderCenter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this._txtHeaderCenter.Location = new System.Drawing.Point(100, 178);
            this._txtHeaderCenter.Name = "_txtHeaderCenter";
            this._txtHeaderCenter.Size = new System.Drawing.Size(188, 19);
            this._txtHeaderCenter.TabIndex = 17;
            this._txtHeaderCenter.TextChanged += new System.EventHandler(this._field_Changed);
            // 
            // _lblHeaderRight
            // 
            this._lblHeaderRight.AutoSize = true;
            this._lblHeaderRight.Location = new System.Drawing.Point(8, 208);
            this._lblHeaderRight.Name = "_lblHeaderRight";
            this._lblHeaderRight.Size = new System.Drawing.Size(80, 12);
            this._lblHeaderRight.TabIndex = 18;
            this._lblHeaderRight.Text = "ヘッダー右";
            // 
            // _txtHeaderRight
            // 
            this._txtHeaderRight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this._txtHeaderRight.Location = new System.Drawing.Point(100, 204);
            this._txtHeaderRight.Name = "_txtHeaderRight";
            this._txtHeaderRight.Size = new System.Drawing.Size(188, 19);
            this._txtHeaderRight.TabIndex = 19;
            this._txtHeaderRight.TextChanged += new System.EventHandler(this._field_Changed);
            // 
            // _lblFooterLeft
            // 
            this._lblFooterLeft.AutoSize = true;
            this._lblFooterLeft.Location = new System.Drawing.Point(8, 234);
            this._lblFooterLeft.Name = "_lblFooterLeft";
            this._lblFooterLeft.Size = new System.Drawing.Size(80, 12);
            this._lblFooterLeft.TabIndex = 20;
            this._lblFooterLeft.Text = "フッター左";
            // 
            // _txtFooterLeft
            // 
            this._txtFooterLeft.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this._txtFooterLeft.Location = new System.Drawing.Point(100, 230);
            this._txtFooterLeft.Name = "_txtFooterLeft";
            this._txtFooterLeft.Size = new System.Drawing.Size(188, 19);
            this._txtFooterLeft.TabIndex = 21;
            this._txtFooterLeft.TextChanged += new System.EventHandler(this._field_Changed);
            // 
            // _lblFooterCenter
            // 
            this._lblFooterCenter.AutoSize = true;
            this._lblFooterCenter.Location = new System.Drawing.Point(8, 260);
            this._lblFooterCenter.Name = "_lblFooterCenter";
            this._lblFooterCenter.Size = new System.Drawing.Size(80, 12);
            this._lblFooterCenter.TabIndex = 22;
            this._lblFooterCenter.Text = "フッター中央";
            // 
            // _txtFooterCenter
            // 
            this._txtFooterCenter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this._txtFooterCenter.Location = new System.Drawing.Point(100, 256);
            this._txtFooterCenter.Name = "_txtFooterCenter";
            this._txtFooterCenter.Size = new System.Drawing.Size(188, 19);
            this._txtFooterCenter.TabIndex = 23;
            this._txtFooterCenter.TextChanged += new System.EventHandler(this._field_Changed);
            // 
            // _lblFooterRight
            // 
            this._lblFooterRight.AutoSize = true;
            this._lblFooterRight.Location = new System.Drawing.Point(8, 286);
            this._lblFooterRight.Name = "_lblFooterRight";
            this._lblFooterRight.Size = new System.Drawing.Size(80, 12);
            this._lblFooterRight.TabIndex = 24;
            this._lblFooterRight.Text = "フッター右";
            // 
            // _txtFooterRight
            // 
            this._txtFooterRight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this._txtFooterRight.Location = new System.Drawing.Point(100, 282);
            this._txtFooterRight.Name = "_txtFooterRight";
            this._txtFooterRight.Size = new System.Drawing.Size(188, 19);
            this._txtFooterRight.TabIndex = 25;
            this._txtFooterRight.TextChanged += new System.EventHandler(this._field_Changed);
            // 
            // PrintSettingPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this._lblMarginTop);
            this.Controls.Add(this._nudMarginTop);
            this.Controls.Add(this._lblMarginBottom);
            this.Controls.Add(this._nudMarginBottom);
            this.Controls.Add(this._lblMarginLeft);
            this.Controls.Add(this._nudMarginLeft);
            this.Controls.Add(this._lblMarginRight);
            this.Controls.Add(this._nudMarginRight);
            this.Controls.Add(this._lblMarginHeader);
            this.Controls.Add(this._nudMarginHeader);
            this.Controls.Add(this._lblMarginFooter);
            this.Controls.Add(this._nudMarginFooter);
            this.Controls.Add(this._lblMarginUnit);
            this.Controls.Add(this._chkResizePrint);
            this.Controls.Add(this._lblHeaderLeft);
            this.Controls.Add(this._txtHeaderLeft);
            this.Controls.Add(this._lblHeaderCenter);
            this.Controls.Add(this._txtHeaderCenter);
            this.Controls.Add(this._lblHeaderRight);
            this.Controls.Add(this._txtHeaderRight);
            this.Controls.Add(this._lblFooterLeft);
            this.Controls.Add(this._txtFooterLeft);
            this.Controls.Add(this._lblFooterCenter);
            this.Controls.Add(this._txtFooterCenter);
            this.Controls.Add(this._lblFooterRight);
            this.Controls.Add(this._txtFooterRight);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Name = "PrintSettingPanel";
            this.Size = new System.Drawing.Size(300, 306);
            ((System.ComponentModel.ISupportInitialize)(this._nudMarginTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._nudMarginBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._nudMarginLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._nudMarginRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._nudMarginHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._nudMarginFooter)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label _lblMarginTop;
        private System.Windows.Forms.NumericUpDown _nudMarginTop;
        private System.Windows.Forms.Label _lblMarginBottom;
        private System.Windows.Forms.NumericUpDown _nudMarginBottom;
        private System.Windows.Forms.Label _lblMarginLeft;
        private System.Windows.Forms.NumericUpDown _nudMarginLeft;
        private System.Windows.Forms.Label _lblMarginRight;
        private System.Windows.Forms.NumericUpDown _nudMarginRight;
        private System.Windows.Forms.Label _lblMarginHeader;
        private System.Windows.Forms.NumericUpDown _nudMarginHeader;
        private System.Windows.Forms.Label _lblMarginFooter;
        private System.Windows.Forms.NumericUpDown _nudMarginFooter;
        private System.Windows.Forms.Label _lblMarginUnit;
        private System.Windows.Forms.CheckBox _chkResizePrint;
        private System.Windows.Forms.Label _lblHeaderLeft;
        private System.Windows.Forms.TextBox _txtHeaderLeft;
        private System.Windows.Forms.Label _lblHeaderCenter;
        private System.Windows.Forms.TextBox _txtHeaderCenter;
        private System.Windows.Forms.Label _lblHeaderRight;
        private System.Windows.Forms.TextBox _txtHeaderRight;
        private System.Windows.Forms.Label _lblFooterLeft;
        private System.Windows.Forms.TextBox _txtFooterLeft;
        private System.Windows.Forms.Label _lblFooterCenter;
        private System.Windows.Forms.TextBox _txtFooterCenter;
        private System.Windows.Forms.Label _lblFooterRight;
        private System.Windows.Forms.TextBox _txtFooterRight;
    }
}
