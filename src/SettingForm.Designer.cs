namespace KantanGenogramCore
{
    partial class SettingForm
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

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblCanvasSize = new System.Windows.Forms.Label();
            this.cmbCanvasSize = new System.Windows.Forms.ComboBox();
            this.grpPrintSetting = new System.Windows.Forms.GroupBox();
            this.printSettingPanel = new KantanGenogramCore.Base.PrintSettingPanel();
            this.chkUpdateCheck = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpPrintSetting.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblCanvasSize
            // 
            this.lblCanvasSize.AutoSize = true;
            this.lblCanvasSize.Location = new System.Drawing.Point(12, 16);
            this.lblCanvasSize.Name = "lblCanvasSize";
            this.lblCanvasSize.Size = new System.Drawing.Size(100, 12);
            this.lblCanvasSize.TabIndex = 0;
            this.lblCanvasSize.Text = "キャンバスサイズ";
            // 
            // cmbCanvasSize
            // 
            this.cmbCanvasSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCanvasSize.FormattingEnabled = true;
            this.cmbCanvasSize.Location = new System.Drawing.Point(120, 12);
            this.cmbCanvasSize.Name = "cmbCanvasSize";
            this.cmbCanvasSize.Size = new System.Drawing.Size(180, 20);
            this.cmbCanvasSize.TabIndex = 1;
            // 
            // grpPrintSetting
            // 
            this.grpPrintSetting.Controls.Add(this.printSettingPanel);
            this.grpPrintSetting.Location = new System.Drawing.Point(12, 44);
            this.grpPrintSetting.Name = "grpPrintSetting";
            this.grpPrintSetting.Size = new System.Drawing.Size(312, 332);
            this.grpPrintSetting.TabIndex = 2;
            this.grpPrintSetting.TabStop = false;
            this.grpPrintSetting.Text = "印刷設定";
            // 
            // printSettingPanel
            // 
            this.printSettingPanel.Location = new System.Drawing.Point(6, 18);
            this.printSettingPanel.Name = "printSettingPanel";
            this.printSettingPanel.Size = new System.Drawing.Size(300, 306);
            this.printSettingPanel.TabIndex = 0;
            // 
            // chkUpdateCheck
            // 
            this.chkUpdateCheck.AutoSize = true;
            this.chkUpdateCheck.Location = new System.Drawing.Point(12, 388);
            this.chkUpdateCheck.Name = "chkUpdateCheck";
            this.chkUpdateCheck.Size = new System.Drawing.Size(260, 16);
            this.chkUpdateCheck.TabIndex = 3;
            this.chkUpdateCheck.Text = "起動時に最新バージョンを確認する";
            this.chkUpdateCheck.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(118, 418);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 28);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(224, 418);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 28);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // SettingForm
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(336, 458);
            this.Controls.Add(this.lblCanvasSize);
            this.Controls.Add(this.cmbCanvasSize);
            this.Controls.Add(this.grpPrintSetting);
            this.Controls.Add(this.chkUpdateCheck);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SettingForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "設定";
            this.grpPrintSetting.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblCanvasSize;
        private System.Windows.Forms.ComboBox cmbCanvasSize;
        private System.Windows.Forms.GroupBox grpPrintSetting;
        private KantanGenogramCore.Base.PrintSettingPanel printSettingPanel;
        private System.Windows.Forms.CheckBox chkUpdateCheck;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
