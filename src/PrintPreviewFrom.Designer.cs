namespace KantanGenogramCore
{
    partial class PrintPreviewFrom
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
            this.printDocument = new System.Drawing.Printing.PrintDocument();
            this.printPreviewControl = new System.Windows.Forms.PrintPreviewControl();
            this.pnlSetting = new System.Windows.Forms.Panel();
            this.printSettingPanel = new KantanGenogramCore.Base.PrintSettingPanel();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.pnlSetting.SuspendLayout();
            this.SuspendLayout();
            // 
            // printDocument
            // 
            this.printDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument_PrintPage);
            this.printDocument.EndPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument_EndPrint);
            // 
            // printPreviewControl
            // 
            this.printPreviewControl.AutoZoom = true;
            this.printPreviewControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.printPreviewControl.Location = new System.Drawing.Point(0, 0);
            this.printPreviewControl.Name = "printPreviewControl";
            this.printPreviewControl.Size = new System.Drawing.Size(540, 640);
            this.printPreviewControl.TabIndex = 0;
            // 
            // pnlSetting
            // 
            this.pnlSetting.Controls.Add(this.printSettingPanel);
            this.pnlSetting.Controls.Add(this.btnPrint);
            this.pnlSetting.Controls.Add(this.btnClose);
            this.pnlSetting.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlSetting.Location = new System.Drawing.Point(540, 0);
            this.pnlSetting.Name = "pnlSetting";
            this.pnlSetting.Size = new System.Drawing.Size(310, 640);
            this.pnlSetting.TabIndex = 1;
            // 
            // printSettingPanel
            // 
            this.printSettingPanel.Location = new System.Drawing.Point(4, 8);
            this.printSettingPanel.Name = "printSettingPanel";
            this.printSettingPanel.Size = new System.Drawing.Size(300, 306);
            this.printSettingPanel.TabIndex = 0;
            this.printSettingPanel.SettingChanged += new System.EventHandler(this.printSettingPanel_SettingChanged);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(98, 326);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(100, 28);
            this.btnPrint.TabIndex = 1;
            this.btnPrint.Text = "印刷";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(204, 326);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 28);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "閉じる";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // PrintPreviewFrom
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(850, 640);
            this.Controls.Add(this.printPreviewControl);
            this.Controls.Add(this.pnlSetting);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.MinimizeBox = false;
            this.Name = "PrintPreviewFrom";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "印刷プレビュー";
            this.pnlSetting.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Drawing.Printing.PrintDocument printDocument;
        private System.Windows.Forms.PrintPreviewControl printPreviewControl;
        private System.Windows.Forms.Panel pnlSetting;
        private KantanGenogramCore.Base.PrintSettingPanel printSettingPanel;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnClose;
    }
}
