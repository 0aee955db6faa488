namespace CommonPanels
{
	partial class FOpisPozycji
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
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.nazwa = new DevExpress.XtraEditors.TextEdit();
            this.naglowekNazwa = new DevExpress.XtraEditors.LabelControl();
            this.opis = new DevExpress.XtraEditors.MemoEdit();
            this.naglowekOpis = new DevExpress.XtraEditors.LabelControl();
            this.bZapisz = new DevExpress.XtraEditors.SimpleButton();
            this.bAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.tortazoHeader1 = new CommonControls.TortazoHeader();
            ((System.ComponentModel.ISupportInitialize)(this.nazwa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.opis.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // nazwa
            // 
            this.nazwa.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.nazwa.Location = new System.Drawing.Point(120, 90);
            this.nazwa.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.nazwa.Name = "nazwa";
            this.nazwa.Properties.MaxLength = 1000;
            this.nazwa.Size = new System.Drawing.Size(492, 20);
            this.nazwa.TabIndex = 6;
            // 
            // naglowekNazwa
            // 
            this.naglowekNazwa.Location = new System.Drawing.Point(12, 115);
            this.naglowekNazwa.Name = "naglowekNazwa";
            this.naglowekNazwa.Size = new System.Drawing.Size(21, 13);
            this.naglowekNazwa.TabIndex = 5;
            this.naglowekNazwa.Text = "Opis";
            // 
            // opis
            // 
            this.opis.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.opis.Location = new System.Drawing.Point(120, 113);
            this.opis.Name = "opis";
            this.opis.Properties.MaxLength = 1000;
            this.opis.Size = new System.Drawing.Size(492, 64);
            this.opis.TabIndex = 0;
            // 
            // naglowekOpis
            // 
            this.naglowekOpis.Location = new System.Drawing.Point(12, 93);
            this.naglowekOpis.Name = "naglowekOpis";
            this.naglowekOpis.Size = new System.Drawing.Size(73, 13);
            this.naglowekOpis.TabIndex = 4;
            this.naglowekOpis.Text = "Nazwa";
            // 
            // bZapisz
            // 
            this.bZapisz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bZapisz.Location = new System.Drawing.Point(532, 184);
            this.bZapisz.Name = "bZapisz";
            this.bZapisz.Size = new System.Drawing.Size(80, 25);
            this.bZapisz.TabIndex = 2;
            this.bZapisz.Text = "Zapisz";
            this.bZapisz.Click += new System.EventHandler(this.bAnuluj_Click);
            // 
            // bAnuluj
            // 
            this.bAnuluj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bAnuluj.Location = new System.Drawing.Point(446, 184);
            this.bAnuluj.Name = "bAnuluj";
            this.bAnuluj.Size = new System.Drawing.Size(80, 25);
            this.bAnuluj.TabIndex = 1;
            this.bAnuluj.Text = "Anuluj";
            this.bAnuluj.Click += new System.EventHandler(this.bZapisz_Click);
            // 
            // tortazoHeader1
            // 
            this.tortazoHeader1.BackColor = System.Drawing.Color.Transparent;
            this.tortazoHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tortazoHeader1.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.tortazoHeader1.Location = new System.Drawing.Point(0, 0);
            this.tortazoHeader1.Name = "tortazoHeader1";
            this.tortazoHeader1.Size = new System.Drawing.Size(624, 84);
            this.tortazoHeader1.TabIndex = 3;
            this.tortazoHeader1.Text = "Opis pozycji";
            // 
            // FOpisPozycji
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 221);
            this.Controls.Add(this.tortazoHeader1);
            this.Controls.Add(this.bAnuluj);
            this.Controls.Add(this.bZapisz);
            this.Controls.Add(this.naglowekOpis);
            this.Controls.Add(this.opis);
            this.Controls.Add(this.naglowekNazwa);
            this.Controls.Add(this.nazwa);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FOpisPozycji";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Opis pozycji";
            ((System.ComponentModel.ISupportInitialize)(this.nazwa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.opis.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

		private DevExpress.XtraEditors.TextEdit nazwa;
		private DevExpress.XtraEditors.LabelControl naglowekNazwa;
		private DevExpress.XtraEditors.MemoEdit opis;
		private DevExpress.XtraEditors.LabelControl naglowekOpis;
		private DevExpress.XtraEditors.SimpleButton bZapisz;
		private DevExpress.XtraEditors.SimpleButton bAnuluj;
		private CommonControls.TortazoHeader tortazoHeader1;
	}
}
