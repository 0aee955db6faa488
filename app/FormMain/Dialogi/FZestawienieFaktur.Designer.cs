namespace FormMain.Dialogi
{
    partial class FZestawienieFaktur
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FZestawienieFaktur));
            this.btn_Drukuj = new CommonControls.TortazoButton();
            this.btn_Anuluj = new CommonControls.TortazoButton();
            this.header = new CommonControls.TortazoHeader();
            this.lbl_wydruk = new DevExpress.XtraEditors.LabelControl();
            this.radio_wydruk = new DevExpress.XtraEditors.RadioGroup();
            ((System.ComponentModel.ISupportInitialize)(this.radio_wydruk.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Drukuj
            // 
            this.btn_Drukuj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Drukuj.Location = new System.Drawing.Point(317, 294);
            this.btn_Drukuj.Name = "btn_Drukuj";
            this.btn_Drukuj.Size = new System.Drawing.Size(75, 25);
            this.btn_Drukuj.TabIndex = 7;
            this.btn_Drukuj.Text = "Drukuj";
            this.btn_Drukuj.Click += new System.EventHandler(this.btn_Drukuj_Click);
            // 
            // btn_Anuluj
            // 
            this.btn_Anuluj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Anuluj.Location = new System.Drawing.Point(398, 294);
            this.btn_Anuluj.Name = "btn_Anuluj";
            this.btn_Anuluj.Size = new System.Drawing.Size(75, 25);
            this.btn_Anuluj.TabIndex = 8;
            this.btn_Anuluj.Text = "Anuluj";
            this.btn_Anuluj.Click += new System.EventHandler(this.btn_Anuluj_Click);
            // 
            // header
            // 
            this.header.Dock = System.Windows.Forms.DockStyle.Top;
            this.header.Location = new System.Drawing.Point(0, 0);
            this.header.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.header.Name = "header";
            this.header.Size = new System.Drawing.Size(485, 84);
            this.header.TabIndex = 23;
            this.header.Text = "Zestawienie faktur";
            // 
            // lbl_wydruk
            // 
            this.lbl_wydruk.Location = new System.Drawing.Point(12, 97);
            this.lbl_wydruk.Name = "lbl_wydruk";
            this.lbl_wydruk.Size = new System.Drawing.Size(204, 13);
            this.lbl_wydruk.TabIndex = 24;
            this.lbl_wydruk.Text = "Wybierz rodzaj wydruku:";
            // 
            // radio_wydruk
            // 
            this.radio_wydruk.EditValue = 1;
            this.radio_wydruk.Location = new System.Drawing.Point(12, 116);
            this.radio_wydruk.Name = "radio_wydruk";
            this.radio_wydruk.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radio_wydruk.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
                new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Wydruk niegrupowany"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Wydruk grupowany")});
            this.radio_wydruk.Size = new System.Drawing.Size(461, 60);
            this.radio_wydruk.TabIndex = 25;
            // 
            // FZestawienieFaktur
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(485, 331);
            this.Controls.Add(this.radio_wydruk);
            this.Controls.Add(this.lbl_wydruk);
            this.Controls.Add(this.header);
            this.Controls.Add(this.btn_Drukuj);
            this.Controls.Add(this.btn_Anuluj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FZestawienieFaktur";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Zestawienie faktur";
            ((System.ComponentModel.ISupportInitialize)(this.radio_wydruk.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private CommonControls.TortazoButton btn_Drukuj;
        private CommonControls.TortazoButton btn_Anuluj;
        private CommonControls.TortazoHeader header;
        private DevExpress.XtraEditors.LabelControl lbl_wydruk;
        private DevExpress.XtraEditors.RadioGroup radio_wydruk;
    }
}
