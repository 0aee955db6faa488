namespace FormMain.Tabs.Fakturowanie
{
    partial class FFakturowanie
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FFakturowanie));
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(10, 10);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPageIndex = 0;
            this.xtraTabControl1.Size = new System.Drawing.Size(620, 460);
            this.xtraTabControl1.TabIndex = 1;
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Colorful-Steel-Invoice.ico");
            this.imageList1.Images.SetKeyName(1, "Aha-Soft-System-Shopping.ico");
            // 
            // FFakturowanie
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.Controls.Add(this.xtraTabControl1);
            this.Guid = new System.Guid("f9919877-c3d4-446c-b99f-5e7c9e60c45c");
            this.ImageIndex = 7;
            this.Name = "FFakturowanie";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.Text = "Fakturowanie";
            this.ResumeLayout(false);

        }
        #endregion

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private System.Windows.Forms.ImageList imageList1;
    }
}
