namespace FormMain.Dialogi
{
    partial class FImportTowarowProgress
    {
        private CommonControls.TortazoHeader m_header;
        private DevExpress.XtraEditors.LabelControl m_labelInfo;
        private DevExpress.XtraEditors.ProgressBarControl m_progressBar;
        private DevExpress.XtraEditors.LabelControl m_labelErrors;
        private DevExpress.XtraEditors.SimpleButton m_btnCancelImport;
        private DevExpress.XtraEditors.SimpleButton m_btnOKAfterCompleted;
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FImportTowarowProgress));
            this.m_header = new CommonControls.TortazoHeader();
            this.m_labelInfo = new DevExpress.XtraEditors.LabelControl();
            this.m_progressBar = new DevExpress.XtraEditors.ProgressBarControl();
            this.m_labelErrors = new DevExpress.XtraEditors.LabelControl();
            this.m_btnCancelImport = new DevExpress.XtraEditors.SimpleButton();
            this.m_btnOKAfterCompleted = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.m_progressBar.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // m_header
            // 
            this.m_header.BackColor = System.Drawing.Color.Transparent;
            this.m_header.Dock = System.Windows.Forms.DockStyle.Top;
            this.m_header.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.m_header.Location = new System.Drawing.Point(0, 0);
            this.m_header.Name = "m_header";
            this.m_header.Size = new System.Drawing.Size(624, 84);
            this.m_header.TabIndex = 4;
            this.m_header.Text = "Informacje";
            // 
            // m_labelInfo
            // 
            this.m_labelInfo.Location = new System.Drawing.Point(12, 116);
            this.m_labelInfo.Name = "m_labelInfo";
            this.m_labelInfo.Size = new System.Drawing.Size(66, 13);
            this.m_labelInfo.TabIndex = 13;
            this.m_labelInfo.Text = "labelControl1";
            // 
            // m_progressBar
            // 
            this.m_progressBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.m_progressBar.Location = new System.Drawing.Point(12, 135);
            this.m_progressBar.Name = "m_progressBar";
            this.m_progressBar.Size = new System.Drawing.Size(600, 25);
            this.m_progressBar.TabIndex = 14;
            // 
            // m_labelErrors
            // 
            this.m_labelErrors.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.m_labelErrors.Location = new System.Drawing.Point(12, 195);
            this.m_labelErrors.Name = "m_labelErrors";
            this.m_labelErrors.Size = new System.Drawing.Size(74, 13);
            this.m_labelErrors.TabIndex = 15;
            this.m_labelErrors.Text = "labelControl2";
            this.m_labelErrors.Visible = false;
            // 
            // m_btnCancelImport
            // 
            this.m_btnCancelImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnCancelImport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("m_btnCancelImport.ImageOptions.Image")));
            this.m_btnCancelImport.Location = new System.Drawing.Point(472, 173);
            this.m_btnCancelImport.Name = "m_btnCancelImport";
            this.m_btnCancelImport.Size = new System.Drawing.Size(140, 40);
            this.m_btnCancelImport.TabIndex = 16;
            this.m_btnCancelImport.Text = "Anuluj";
            this.m_btnCancelImport.Click += new System.EventHandler(this.m_btnCancelImport_Click);
            // 
            // m_btnOKAfterCompleted
            // 
            this.m_btnOKAfterCompleted.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnOKAfterCompleted.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("m_btnOKAfterCompleted.ImageOptions.Image")));
            this.m_btnOKAfterCompleted.Location = new System.Drawing.Point(346, 173);
            this.m_btnOKAfterCompleted.Name = "m_btnOKAfterCompleted";
            this.m_btnOKAfterCompleted.Size = new System.Drawing.Size(120, 40);
            this.m_btnOKAfterCompleted.TabIndex = 17;
            this.m_btnOKAfterCompleted.Text = "Zamknij";
            this.m_btnOKAfterCompleted.Visible = false;
            this.m_btnOKAfterCompleted.Click += new System.EventHandler(this.m_btnOKAfterCompleted_Click);
            // 
            // FImportTowarowProgress
            // 
            this.ClientSize = new System.Drawing.Size(624, 225);
            this.ControlBox = false;
            this.Controls.Add(this.m_btnOKAfterCompleted);
            this.Controls.Add(this.m_btnCancelImport);
            this.Controls.Add(this.m_labelErrors);
            this.Controls.Add(this.m_labelInfo);
            this.Controls.Add(this.m_progressBar);
            this.Controls.Add(this.m_header);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FImportTowarowProgress";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Informacje";
            this.Load += new System.EventHandler(this.FAsyncServices_Load);
            ((System.ComponentModel.ISupportInitialize)(this.m_progressBar.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
