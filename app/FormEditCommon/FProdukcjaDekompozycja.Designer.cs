namespace FormEditCommon
{
	partial class FProdukcjaDekompozycja
	{
		private System.ComponentModel.IContainer components = null;

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FProdukcjaDekompozycja));
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
			this.lTowar = new DevExpress.XtraEditors.LabelControl();
			this.seMagazynZrodlowy = new DevExpress.XtraEditors.ImageComboBoxEdit();
			this.lMagazynZrodlowy = new DevExpress.XtraEditors.LabelControl();
			this.lIlosc = new DevExpress.XtraEditors.LabelControl();
			this.pPrzyciski = new System.Windows.Forms.Panel();
			this.bAnuluj = new CommonControls.TortazoButton();
			this.bDodaj = new CommonControls.TortazoButton();
			this.eBarCode = new DevExpress.XtraEditors.ButtonEdit();
			this.lBlad = new DevExpress.XtraEditors.LabelControl();
			this.tIlosc = new System.Windows.Forms.Timer(this.components);
			this.ehNaglowek = new CommonControls.TortazoHeader();
			this.lStan = new DevExpress.XtraEditors.LabelControl();
			this.teStan = new DevExpress.XtraEditors.TextEdit();
			this.seIlosc = new DevExpress.XtraEditors.SpinEdit();
			this.lMagazynDocelowy = new DevExpress.XtraEditors.LabelControl();
			this.seMagazynDocelowy = new DevExpress.XtraEditors.ImageComboBoxEdit();
			((System.ComponentModel.ISupportInitialize)(this.seMagazynZrodlowy.Properties)).BeginInit();
			this.pPrzyciski.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.eBarCode.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.teStan.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.seIlosc.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.seMagazynDocelowy.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// lTowar
			// 
			this.lTowar.Location = new System.Drawing.Point(12, 170);
			this.lTowar.Name = "lTowar";
			this.lTowar.Size = new System.Drawing.Size(30, 13);
			this.lTowar.TabIndex = 25;
			this.lTowar.Text = "Towar";
			// 
			// seMagazynZrodlowy
			// 
			this.seMagazynZrodlowy.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.seMagazynZrodlowy.EditValue = 1;
			this.seMagazynZrodlowy.Location = new System.Drawing.Point(119, 120);
			this.seMagazynZrodlowy.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.seMagazynZrodlowy.Name = "seMagazynZrodlowy";
			this.seMagazynZrodlowy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.seMagazynZrodlowy.Properties.DropDownItemHeight = 20;
			this.seMagazynZrodlowy.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
			new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Magazyn", 1, -1)});
			this.seMagazynZrodlowy.Size = new System.Drawing.Size(403, 20);
			this.seMagazynZrodlowy.TabIndex = 27;
			this.seMagazynZrodlowy.EditValueChanged += new System.EventHandler(this.seMagazynZrodlowy_EditValueChanged);
			// 
			// lMagazynZrodlowy
			// 
			this.lMagazynZrodlowy.Location = new System.Drawing.Point(12, 123);
			this.lMagazynZrodlowy.Name = "lMagazynZrodlowy";
			this.lMagazynZrodlowy.Size = new System.Drawing.Size(90, 13);
			this.lMagazynZrodlowy.TabIndex = 28;
			this.lMagazynZrodlowy.Text = "Magazyn źródłowy";
			// 
			// lIlosc
			// 
			this.lIlosc.Location = new System.Drawing.Point(12, 194);
			this.lIlosc.Name = "lIlosc";
			this.lIlosc.Size = new System.Drawing.Size(89, 13);
			this.lIlosc.TabIndex = 30;
			this.lIlosc.Text = "Ilość do rozłożenia";
			// 
			// pPrzyciski
			// 
			this.pPrzyciski.Controls.Add(this.bAnuluj);
			this.pPrzyciski.Controls.Add(this.bDodaj);
			this.pPrzyciski.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pPrzyciski.Location = new System.Drawing.Point(0, 321);
			this.pPrzyciski.Name = "pPrzyciski";
			this.pPrzyciski.Size = new System.Drawing.Size(534, 40);
			this.pPrzyciski.TabIndex = 31;
			// 
			// bAnuluj
			// 
			this.bAnuluj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.bAnuluj.Location = new System.Drawing.Point(447, 3);
			this.bAnuluj.Name = "bAnuluj";
			this.bAnuluj.Size = new System.Drawing.Size(75, 25);
			this.bAnuluj.TabIndex = 2;
			this.bAnuluj.Text = "Anuluj";
			this.bAnuluj.Click += new System.EventHandler(this.bAnuluj_Click);
			// 
			// bDodaj
			// 
			this.bDodaj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.bDodaj.Location = new System.Drawing.Point(366, 3);
			this.bDodaj.Name = "bDodaj";
			this.bDodaj.Size = new System.Drawing.Size(75, 25);
			this.bDodaj.TabIndex = 1;
			this.bDodaj.Text = "Rozłóż";
			this.bDodaj.Click += new System.EventHandler(this.bDodaj_Click);
			// 
			// eBarCode
			// 
			this.eBarCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.eBarCode.Location = new System.Drawing.Point(119, 166);
			this.eBarCode.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.eBarCode.Name = "eBarCode";
			this.eBarCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, ((System.Drawing.Image)(resources.GetObject("eBarCode.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
			this.eBarCode.Size = new System.Drawing.Size(403, 22);
			this.eBarCode.TabIndex = 26;
			this.eBarCode.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bWybierzMaterial_Click);
			// 
			// lBlad
			// 
			this.lBlad.Appearance.BackColor = System.Drawing.Color.FromArgb(229, 204, 229);
			this.lBlad.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lBlad.Dock = System.Windows.Forms.DockStyle.Top;
			this.lBlad.Location = new System.Drawing.Point(0, 84);
			this.lBlad.Name = "lBlad";
			this.lBlad.Padding = new System.Windows.Forms.Padding(12, 0, 8, 0);
			this.lBlad.Size = new System.Drawing.Size(534, 25);
			this.lBlad.TabIndex = 32;
			this.lBlad.Visible = false;
			// 
			// tIlosc
			// 
			this.tIlosc.Interval = 500;
			this.tIlosc.Tick += new System.EventHandler(this.tIlosc_Tick);
			// 
			// ehNaglowek
			// 
			this.ehNaglowek.Dock = System.Windows.Forms.DockStyle.Top;
			this.ehNaglowek.Location = new System.Drawing.Point(0, 0);
			this.ehNaglowek.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
			this.ehNaglowek.Name = "ehNaglowek";
			this.ehNaglowek.Size = new System.Drawing.Size(534, 84);
			this.ehNaglowek.TabIndex = 24;
			this.ehNaglowek.Text = "Dekompozycja produktu";
			// 
			// lStan
			// 
			this.lStan.Location = new System.Drawing.Point(344, 194);
			this.lStan.Name = "lStan";
			this.lStan.Size = new System.Drawing.Size(60, 13);
			this.lStan.TabIndex = 34;
			this.lStan.Text = "Stan";
			// 
			// teStan
			// 
			this.teStan.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.teStan.EditValue = "0";
			this.teStan.Location = new System.Drawing.Point(410, 191);
			this.teStan.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.teStan.Name = "teStan";
			this.teStan.Properties.Appearance.Options.UseTextOptions = true;
			this.teStan.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.teStan.Properties.Mask.EditMask = "n2";
			this.teStan.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.teStan.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.teStan.Properties.ReadOnly = true;
			this.teStan.Size = new System.Drawing.Size(112, 20);
			this.teStan.TabIndex = 33;
			// 
			// seIlosc
			// 
			this.seIlosc.EditValue = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.seIlosc.Location = new System.Drawing.Point(119, 191);
			this.seIlosc.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.seIlosc.Name = "seIlosc";
			this.seIlosc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.seIlosc.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
			this.seIlosc.Properties.Mask.EditMask = "n2";
			this.seIlosc.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.seIlosc.Size = new System.Drawing.Size(112, 20);
			this.seIlosc.TabIndex = 29;
			this.seIlosc.EditValueChanged += new System.EventHandler(this.seIlosc_EditValueChanged);
			// 
			// lMagazynDocelowy
			// 
			this.lMagazynDocelowy.Location = new System.Drawing.Point(12, 146);
			this.lMagazynDocelowy.Name = "lMagazynDocelowy";
			this.lMagazynDocelowy.Size = new System.Drawing.Size(91, 13);
			this.lMagazynDocelowy.TabIndex = 36;
			this.lMagazynDocelowy.Text = "Magazyn docelowy";
			// 
			// seMagazynDocelowy
			// 
			this.seMagazynDocelowy.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.seMagazynDocelowy.EditValue = 1;
			this.seMagazynDocelowy.Location = new System.Drawing.Point(119, 143);
			this.seMagazynDocelowy.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.seMagazynDocelowy.Name = "seMagazynDocelowy";
			this.seMagazynDocelowy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.seMagazynDocelowy.Properties.DropDownItemHeight = 20;
			this.seMagazynDocelowy.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
			new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Magazyn", 1, -1)});
			this.seMagazynDocelowy.Size = new System.Drawing.Size(403, 20);
			this.seMagazynDocelowy.TabIndex = 35;
			// 
			// FProdukcjaDekompozycja
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(534, 361);
			this.Controls.Add(this.lMagazynDocelowy);
			this.Controls.Add(this.seMagazynDocelowy);
			this.Controls.Add(this.lStan);
			this.Controls.Add(this.teStan);
			this.Controls.Add(this.lBlad);
			this.Controls.Add(this.pPrzyciski);
			this.Controls.Add(this.lIlosc);
			this.Controls.Add(this.lMagazynZrodlowy);
			this.Controls.Add(this.seMagazynZrodlowy);
			this.Controls.Add(this.lTowar);
			this.Controls.Add(this.ehNaglowek);
			this.Controls.Add(this.eBarCode);
			this.Controls.Add(this.seIlosc);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MinimumSize = new System.Drawing.Size(550, 400);
			this.Name = "FProdukcjaDekompozycja";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Dekompozycja produktu";
			((System.ComponentModel.ISupportInitialize)(this.seMagazynZrodlowy.Properties)).EndInit();
			this.pPrzyciski.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.eBarCode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.teStan.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.seIlosc.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.seMagazynDocelowy.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private CommonControls.TortazoHeader ehNaglowek;
		private DevExpress.XtraEditors.LabelControl lTowar;
		private DevExpress.XtraEditors.ImageComboBoxEdit seMagazynZrodlowy;
		private DevExpress.XtraEditors.LabelControl lMagazynZrodlowy;
		private DevExpress.XtraEditors.LabelControl lIlosc;
		private System.Windows.Forms.Panel pPrzyciski;
		private CommonControls.TortazoButton bAnuluj;
		private CommonControls.TortazoButton bDodaj;
		private DevExpress.XtraEditors.ButtonEdit eBarCode;
		private DevExpress.XtraEditors.LabelControl lBlad;
		private System.Windows.Forms.Timer tIlosc;
		private DevExpress.XtraEditors.LabelControl lStan;
		private DevExpress.XtraEditors.TextEdit teStan;
		private DevExpress.XtraEditors.SpinEdit seIlosc;
		private DevExpress.XtraEditors.LabelControl lMagazynDocelowy;
		private DevExpress.XtraEditors.ImageComboBoxEdit seMagazynDocelowy;
	}
}
