using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace FormEditCommon.PEF
{
	partial class FNowyDokumentPEF
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			if ( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			var buttonImageOptions1 = new EditorButtonImageOptions();
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(FNowyDokumentPEF));
			var serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
			var serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
			var serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
			var serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
			this.tortazoHeader = new CommonControls.TortazoHeader();
			this.label1 = new DevExpress.XtraEditors.LabelControl();
			this.tbImieNazwiskoKupujacego = new DevExpress.XtraEditors.TextEdit();
			this.label2 = new DevExpress.XtraEditors.LabelControl();
			this.tbNumerPotwierdzeniaOdbioru = new DevExpress.XtraEditors.TextEdit();
			this.label3 = new DevExpress.XtraEditors.LabelControl();
			this.tbNumerAwizoWysylki = new DevExpress.XtraEditors.TextEdit();
			this.label4 = new DevExpress.XtraEditors.LabelControl();
			this.tbNumerUmowy = new DevExpress.XtraEditors.TextEdit();
			this.label5 = new DevExpress.XtraEditors.LabelControl();
			this.tbNumerZamowienia = new DevExpress.XtraEditors.TextEdit();
			this.obroRelOK = new CommonControls.TortazoButton();
			this.obroRelAnuluj = new CommonControls.TortazoButton();
			this.panelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.cbUstawieniaWyswietlajSie = new DevExpress.XtraEditors.CheckEdit();
			this.tbSciezkaPliku = new DevExpress.XtraEditors.ButtonEdit();
			((System.ComponentModel.ISupportInitialize)(this.tbImieNazwiskoKupujacego.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbNumerPotwierdzeniaOdbioru.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbNumerAwizoWysylki.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbNumerUmowy.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbNumerZamowienia.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbUstawieniaWyswietlajSie.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbSciezkaPliku.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// tortazoHeader
			// 
			this.tortazoHeader.BackColor = System.Drawing.Color.Transparent;
			this.tortazoHeader.Dock = DockStyle.Top;
			this.tortazoHeader.LineColor = System.Drawing.Color.FromArgb( 235, 236, 239 );
			this.tortazoHeader.Location = new System.Drawing.Point( 0, 0 );
			this.tortazoHeader.Name = "tortazoHeader";
			this.tortazoHeader.Size = new System.Drawing.Size( 624, 84 );
			this.tortazoHeader.TabIndex = 14;
			this.tortazoHeader.Text = "Nowy dokument PEF";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point( 12, 131 );
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size( 68, 13 );
			this.label1.TabIndex = 0;
			this.label1.Text = "Identyfi&kator NIP";
			// 
			// tbImieNazwiskoKupujacego
			// 
			this.tbImieNazwiskoKupujacego.Anchor = (AnchorStyles.Top | AnchorStyles.Left) 
				| AnchorStyles.Right;
			this.tbImieNazwiskoKupujacego.Location = new System.Drawing.Point( 159, 220 );
			this.tbImieNazwiskoKupujacego.Margin = new Padding(3, 3, 3, 0);
			this.tbImieNazwiskoKupujacego.Name = "tbImieNazwiskoKupujacego";
			this.tbImieNazwiskoKupujacego.Properties.Appearance.Options.UseTextOptions = true;
			this.tbImieNazwiskoKupujacego.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.tbImieNazwiskoKupujacego.Size = new System.Drawing.Size( 453, 20 );
			this.tbImieNazwiskoKupujacego.TabIndex = 9;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point( 12, 223 );
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size( 111, 13 );
			this.label2.TabIndex = 8;
			this.label2.Text = "Numer &potw. otrzym. dok.";
			// 
			// tbNumerPotwierdzeniaOdbioru
			// 
			this.tbNumerPotwierdzeniaOdbioru.Anchor = (AnchorStyles.Top | AnchorStyles.Left) 
				| AnchorStyles.Right;
			this.tbNumerPotwierdzeniaOdbioru.Location = new System.Drawing.Point( 159, 197 );
			this.tbNumerPotwierdzeniaOdbioru.Margin = new Padding(3, 3, 3, 0);
			this.tbNumerPotwierdzeniaOdbioru.Name = "tbNumerPotwierdzeniaOdbioru";
			this.tbNumerPotwierdzeniaOdbioru.Properties.Appearance.Options.UseTextOptions = true;
			this.tbNumerPotwierdzeniaOdbioru.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.tbNumerPotwierdzeniaOdbioru.Size = new System.Drawing.Size( 453, 20 );
			this.tbNumerPotwierdzeniaOdbioru.TabIndex = 7;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point( 12, 200 );
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size( 140, 13 );
			this.label3.TabIndex = 6;
			this.label3.Text = "Numer &awiza wysylki towaru";
			// 
			// tbNumerAwizoWysylki
			// 
			this.tbNumerAwizoWysylki.Anchor = (AnchorStyles.Top | AnchorStyles.Left) 
				| AnchorStyles.Right;
			this.tbNumerAwizoWysylki.Location = new System.Drawing.Point( 159, 174 );
			this.tbNumerAwizoWysylki.Margin = new Padding(3, 3, 3, 0);
			this.tbNumerAwizoWysylki.Name = "tbNumerAwizoWysylki";
			this.tbNumerAwizoWysylki.Properties.Appearance.Options.UseTextOptions = true;
			this.tbNumerAwizoWysylki.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.tbNumerAwizoWysylki.Size = new System.Drawing.Size( 453, 20 );
			this.tbNumerAwizoWysylki.TabIndex = 5;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point( 12, 177 );
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size( 105, 13 );
			this.label4.TabIndex = 4;
			this.label4.Text = "&Numer umowy, jeśli jest";
			// 
			// tbNumerUmowy
			// 
			this.tbNumerUmowy.Anchor = (AnchorStyles.Top | AnchorStyles.Left) 
				| AnchorStyles.Right;
			this.tbNumerUmowy.Location = new System.Drawing.Point( 159, 128 );
			this.tbNumerUmowy.Margin = new Padding(3, 3, 3, 0);
			this.tbNumerUmowy.Name = "tbNumerUmowy";
			this.tbNumerUmowy.Properties.Appearance.Options.UseTextOptions = true;
			this.tbNumerUmowy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.tbNumerUmowy.Size = new System.Drawing.Size( 453, 20 );
			this.tbNumerUmowy.TabIndex = 1;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point( 12, 154 );
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size( 89, 13 );
			this.label5.TabIndex = 2;
			this.label5.Text = "Numer &zamówienia";
			// 
			// tbNumerZamowienia
			// 
			this.tbNumerZamowienia.Anchor = (AnchorStyles.Top | AnchorStyles.Left) 
				| AnchorStyles.Right;
			this.tbNumerZamowienia.Location = new System.Drawing.Point( 159, 151 );
			this.tbNumerZamowienia.Margin = new Padding(3, 3, 3, 0);
			this.tbNumerZamowienia.Name = "tbNumerZamowienia";
			this.tbNumerZamowienia.Properties.Appearance.Options.UseTextOptions = true;
			this.tbNumerZamowienia.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.tbNumerZamowienia.Size = new System.Drawing.Size( 453, 20 );
			this.tbNumerZamowienia.TabIndex = 3;
			// 
			// obroRelOK
			// 
			this.obroRelOK.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.obroRelOK.Location = new System.Drawing.Point( 456, 324 );
			this.obroRelOK.Name = "obroRelOK";
			this.obroRelOK.Size = new System.Drawing.Size( 75, 25 );
			this.obroRelOK.TabIndex = 12;
			this.obroRelOK.Text = "OK";
			this.obroRelOK.Click += new System.EventHandler( this.obroRelOK_Click );
			// 
			// obroRelAnuluj
			// 
			this.obroRelAnuluj.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.obroRelAnuluj.Location = new System.Drawing.Point( 537, 324 );
			this.obroRelAnuluj.Name = "obroRelAnuluj";
			this.obroRelAnuluj.Size = new System.Drawing.Size( 75, 25 );
			this.obroRelAnuluj.TabIndex = 13;
			this.obroRelAnuluj.Text = "Anuluj";
			this.obroRelAnuluj.Click += new System.EventHandler( this.obroRelAnuluj_Click );
			// 
			// panelControl1
			// 
			this.panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(204)))), ((int)(((byte)(229)))));
			this.panelControl1.Appearance.Options.UseBackColor = true;
			this.panelControl1.AutoSizeMode = LabelAutoSizeMode.None;
			this.panelControl1.Dock = DockStyle.Top;
			this.panelControl1.Location = new System.Drawing.Point( 0, 84 );
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Padding = new Padding(5, 0, 5, 0);
			this.panelControl1.Size = new System.Drawing.Size( 624, 23 );
			this.panelControl1.TabIndex = 15;
			this.panelControl1.Text = "Dane dodatkowe sprzedawcy i nabywcy";
			// 
			// cbUstawieniaWyswietlajSie
			// 
			this.cbUstawieniaWyswietlajSie.EditValue = true;
			this.cbUstawieniaWyswietlajSie.Location = new System.Drawing.Point( 12, 257 );
			this.cbUstawieniaWyswietlajSie.Name = "cbUstawieniaWyswietlajSie";
			this.cbUstawieniaWyswietlajSie.Properties.Caption = "&Wyświetl &się &po &zapisaniu pliku";
			this.cbUstawieniaWyswietlajSie.Size = new System.Drawing.Size( 140, 19 );
			this.cbUstawieniaWyswietlajSie.TabIndex = 10;
			this.cbUstawieniaWyswietlajSie.CheckedChanged += new System.EventHandler( this.cbUstawieniaWyswietlajSie_CheckedChanged );
			// 
			// tbSciezkaPliku
			// 
			this.tbSciezkaPliku.Anchor = (AnchorStyles.Top | AnchorStyles.Left) 
				| AnchorStyles.Right;
			this.tbSciezkaPliku.Location = new System.Drawing.Point( 12, 282 );
			this.tbSciezkaPliku.Margin = new Padding(3, 3, 3, 0);
			this.tbSciezkaPliku.Name = "tbSciezkaPliku";
			buttonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions1.Image")));
			this.tbSciezkaPliku.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Glyph, string.Empty, -1, true, true, false, buttonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, string.Empty, null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.tbSciezkaPliku.Size = new System.Drawing.Size( 600, 22 );
			this.tbSciezkaPliku.TabIndex = 11;
			this.tbSciezkaPliku.ButtonClick += new ButtonPressedEventHandler( this.TbSciezkaPliku_OnButtonClick );
			// 
			// FNowyDokumentPEF
			// 
			this.Appearance.BackColor = System.Drawing.Color.White;
			this.Appearance.Options.UseBackColor = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size( 624, 361 );
			this.Controls.Add( this.tbSciezkaPliku );
			this.Controls.Add( this.cbUstawieniaWyswietlajSie );
			this.Controls.Add( this.panelControl1 );
			this.Controls.Add( this.obroRelOK );
			this.Controls.Add( this.obroRelAnuluj );
			this.Controls.Add( this.label2 );
			this.Controls.Add( this.tortazoHeader );
			this.Controls.Add( this.tbImieNazwiskoKupujacego );
			this.Controls.Add( this.label3 );
			this.Controls.Add( this.tbNumerPotwierdzeniaOdbioru );
			this.Controls.Add( this.tbNumerUmowy );
			this.Controls.Add( this.label4 );
			this.Controls.Add( this.label1 );
			this.Controls.Add( this.tbNumerAwizoWysylki );
			this.Controls.Add( this.tbNumerZamowienia );
			this.Controls.Add( this.label5 );
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(500, 400);
			this.Name = "FNowyDokumentPEF";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Nowy dokument PEF";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler( this.FNowyDokumentPEF_FormClosed );
			this.Shown += new System.EventHandler( this.FNowyDokumentPEF_Shown );
			((System.ComponentModel.ISupportInitialize)(this.tbImieNazwiskoKupujacego.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbNumerPotwierdzeniaOdbioru.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbNumerAwizoWysylki.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbNumerUmowy.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbNumerZamowienia.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbUstawieniaWyswietlajSie.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbSciezkaPliku.Properties)).EndInit();
			this.ResumeLayout( false );
			this.PerformLayout();
		}

		#endregion

		private CommonControls.TortazoHeader tortazoHeader;
		private DevExpress.XtraEditors.LabelControl label1;
		private TextEdit tbImieNazwiskoKupujacego;
		private DevExpress.XtraEditors.LabelControl label2;
		private TextEdit tbNumerPotwierdzeniaOdbioru;
		private DevExpress.XtraEditors.LabelControl label3;
		private TextEdit tbNumerAwizoWysylki;
		private DevExpress.XtraEditors.LabelControl label4;
		private TextEdit tbNumerUmowy;
		private DevExpress.XtraEditors.LabelControl label5;
		private TextEdit tbNumerZamowienia;
		private CommonControls.TortazoButton obroRelOK;
		private CommonControls.TortazoButton obroRelAnuluj;
		private DevExpress.XtraEditors.LabelControl panelControl1;
		private CheckEdit cbUstawieniaWyswietlajSie;
		private ButtonEdit tbSciezkaPliku;
	}
}
