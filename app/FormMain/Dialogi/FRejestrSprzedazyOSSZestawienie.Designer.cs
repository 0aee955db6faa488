namespace FormMain.Dialogi
{
    partial class FRejestrSprzedazyOSSZestawienie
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRejestrSprzedazyOSSZestawienie));
            this.tortazoHeader = new CommonControls.TortazoHeader();
            this.obroRelAnuluj = new CommonControls.TortazoButton();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bandedGridView1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBandLp = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBandColumnDataSprzedazy = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBandColumnDataWystawienia = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBandColumnNumerDokumentu = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBandColumnFormatNumeru = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBandColumnTerminPlatnosci = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBandColumnFormaPlatnosci = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBandColumnIdDokumentu = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBandColumnRodzaj = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBandColumnNumerDokumentuKorygowanego = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBandColumnStawkaVAT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBandColumnJPKKodyGTU = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBandColumnJPKKodyProcedur = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBandColumnWalutaSymbol = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBandColumnWalutaKurs = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBandColumnKontrahentNIP = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBandColumnKontrahentNazwa = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBandColumnKontrahentAdres = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBandColumnKontrahentPanstwo = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBandColumnFormaPlatnosciLp = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBandColumnKwotaNetto = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBandColumnKwotaVAT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBandColumnKwotaBrutto = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand7 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBandColumnKwotaNettoPLN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBandColumnKwotaVATPLN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBandColumnKwotaBruttoPLN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.imageComboBoxEditLayout = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.buttonDrukujKsiegeRezerwyRozrachunkow = new CommonControls.TortazoButton();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEditLayout.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tortazoHeader
            // 
            this.tortazoHeader.BackColor = System.Drawing.Color.Transparent;
            this.tortazoHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.tortazoHeader.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.tortazoHeader.Location = new System.Drawing.Point(0, 0);
            this.tortazoHeader.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.tortazoHeader.Name = "tortazoHeader";
            this.tortazoHeader.Size = new System.Drawing.Size(1284, 84);
            this.tortazoHeader.TabIndex = 23;
            this.tortazoHeader.Text = "Rejestr sprzedaży OSS";
            // 
            // obroRelAnuluj
            // 
            this.obroRelAnuluj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.obroRelAnuluj.Location = new System.Drawing.Point(1197, 624);
            this.obroRelAnuluj.Name = "obroRelAnuluj";
            this.obroRelAnuluj.Size = new System.Drawing.Size(75, 25);
            this.obroRelAnuluj.TabIndex = 7;
            this.obroRelAnuluj.Text = "Zamknij";
            this.obroRelAnuluj.Click += new System.EventHandler(this.obroRelAnuluj_Click);
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(FormMain.Dialogi.PozycjaVATOSS_Flat);
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.DataSource = this.bindingSource;
            this.gridControl1.Location = new System.Drawing.Point(12, 122);
            this.gridControl1.MainView = this.bandedGridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1260, 481);
            this.gridControl1.TabIndex = 24;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bandedGridView1});
            // 
            // bandedGridView1
            // 
            this.bandedGridView1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2,
            this.gridBand3,
            this.gridBand4,
            this.gridBand5});
            this.bandedGridView1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.gridBandLp,
            this.gridBandColumnDataSprzedazy,
            this.gridBandColumnDataWystawienia,
            this.gridBandColumnNumerDokumentu,
            this.gridBandColumnFormatNumeru,
            this.gridBandColumnTerminPlatnosci,
            this.gridBandColumnFormaPlatnosci,
            this.gridBandColumnIdDokumentu,
            this.gridBandColumnKontrahentNIP,
            this.gridBandColumnKontrahentNazwa,
            this.gridBandColumnKontrahentAdres,
            this.gridBandColumnKontrahentPanstwo,
            this.gridBandColumnRodzaj,
            this.gridBandColumnNumerDokumentuKorygowanego,
            this.gridBandColumnJPKKodyGTU,
            this.gridBandColumnJPKKodyProcedur,
            this.gridBandColumnWalutaSymbol,
            this.gridBandColumnWalutaKurs,
            this.gridBandColumnFormaPlatnosciLp,
            this.gridBandColumnKwotaNetto,
            this.gridBandColumnKwotaBrutto,
            this.gridBandColumnKwotaVAT,
            this.gridBandColumnKwotaNettoPLN,
            this.gridBandColumnKwotaBruttoPLN,
            this.gridBandColumnKwotaVATPLN,
            this.gridBandColumnStawkaVAT});
            this.bandedGridView1.GridControl = this.gridControl1;
            this.bandedGridView1.Name = "bandedGridView1";
            this.bandedGridView1.OptionsBehavior.AllowPixelScrolling = DevExpress.Utils.DefaultBoolean.True;
            this.bandedGridView1.OptionsBehavior.Editable = false;
            this.bandedGridView1.OptionsDetail.EnableMasterViewMode = false;
            this.bandedGridView1.OptionsView.ColumnAutoWidth = false;
            this.bandedGridView1.OptionsView.ShowGroupPanelColumnsAsSingleRow = true;
            this.bandedGridView1.RowHeight = 25;
            // 
            // gridBand1
            // 
            this.gridBand1.Columns.Add(this.gridBandLp);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 0;
            this.gridBand1.Width = 40;
            // 
            // gridBandLp
            // 
            this.gridBandLp.AppearanceCell.Options.UseTextOptions = true;
            this.gridBandLp.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBandLp.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandLp.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBandLp.Caption = "Lp.";
            this.gridBandLp.FieldName = "NrPozycji";
            this.gridBandLp.Name = "gridBandLp";
            this.gridBandLp.Visible = true;
            this.gridBandLp.Width = 40;
            // 
            // gridBand2
            // 
            this.gridBand2.Caption = "Dane identyfikacyjne dokumentu sprzedaży";
            this.gridBand2.Columns.Add(this.gridBandColumnDataSprzedazy);
            this.gridBand2.Columns.Add(this.gridBandColumnDataWystawienia);
            this.gridBand2.Columns.Add(this.gridBandColumnNumerDokumentu);
            this.gridBand2.Columns.Add(this.gridBandColumnFormatNumeru);
            this.gridBand2.Columns.Add(this.gridBandColumnTerminPlatnosci);
            this.gridBand2.Columns.Add(this.gridBandColumnFormaPlatnosci);
            this.gridBand2.Columns.Add(this.gridBandColumnIdDokumentu);
            this.gridBand2.Columns.Add(this.gridBandColumnRodzaj);
            this.gridBand2.Columns.Add(this.gridBandColumnNumerDokumentuKorygowanego);
            this.gridBand2.Columns.Add(this.gridBandColumnJPKKodyGTU);
            this.gridBand2.Columns.Add(this.gridBandColumnJPKKodyProcedur);
            this.gridBand2.Columns.Add(this.gridBandColumnWalutaSymbol);
            this.gridBand2.Columns.Add(this.gridBandColumnWalutaKurs);
            this.gridBand2.Columns.Add(this.gridBandColumnStawkaVAT);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.VisibleIndex = 1;
            this.gridBand2.Width = 550;
            // 
            // gridBandColumnDataSprzedazy
            // 
            this.gridBandColumnDataSprzedazy.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandColumnDataSprzedazy.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBandColumnDataSprzedazy.Caption = "Data sprzedaży";
            this.gridBandColumnDataSprzedazy.FieldName = "DataSprzedazy";
            this.gridBandColumnDataSprzedazy.Name = "gridBandColumnDataSprzedazy";
            // 
            // gridBandColumnDataWystawienia
            // 
            this.gridBandColumnDataWystawienia.Caption = "Data wystawienia";
            this.gridBandColumnDataWystawienia.FieldName = "DataWystawienia";
            this.gridBandColumnDataWystawienia.Name = "gridBandColumnDataWystawienia";
            this.gridBandColumnDataWystawienia.Visible = true;
            // 
            // gridBandColumnNumerDokumentu
            // 
            this.gridBandColumnNumerDokumentu.FieldName = "NumerDokumentu";
            this.gridBandColumnNumerDokumentu.Name = "gridBandColumnNumerDokumentu";
            // 
            // gridBandColumnFormatNumeru
            // 
            this.gridBandColumnFormatNumeru.Caption = "Format";
            this.gridBandColumnFormatNumeru.FieldName = "FormatNumeru";
            this.gridBandColumnFormatNumeru.Name = "gridBandColumnFormatNumeru";
            this.gridBandColumnFormatNumeru.Visible = true;
            // 
            // gridBandColumnTerminPlatnosci
            // 
            this.gridBandColumnTerminPlatnosci.Caption = "Termin Płatności";
            this.gridBandColumnTerminPlatnosci.FieldName = "TerminPlatnosci";
            this.gridBandColumnTerminPlatnosci.Name = "gridBandColumnTerminPlatnosci";
            this.gridBandColumnTerminPlatnosci.Visible = true;
            // 
            // gridBandColumnFormaPlatnosci
            // 
            this.gridBandColumnFormaPlatnosci.Caption = "Forma Płatności";
            this.gridBandColumnFormaPlatnosci.FieldName = "FormaPlatnosci";
            this.gridBandColumnFormaPlatnosci.Name = "gridBandColumnFormaPlatnosci";
            this.gridBandColumnFormaPlatnosci.Visible = true;
            // 
            // gridBandColumnIdDokumentu
            // 
            this.gridBandColumnIdDokumentu.Caption = "Id dokumentu";
            this.gridBandColumnIdDokumentu.FieldName = "IdDokumentu";
            this.gridBandColumnIdDokumentu.Name = "gridBandColumnIdDokumentu";
            // 
            // gridBandColumnRodzaj
            // 
            this.gridBandColumnRodzaj.AppearanceCell.Options.UseTextOptions = true;
            this.gridBandColumnRodzaj.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBandColumnRodzaj.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandColumnRodzaj.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBandColumnRodzaj.Caption = "Rodzaj";
            this.gridBandColumnRodzaj.FieldName = "Rodzaj";
            this.gridBandColumnRodzaj.Name = "gridBandColumnRodzaj";
            this.gridBandColumnRodzaj.Visible = true;
            this.gridBandColumnRodzaj.Width = 50;
            // 
            // gridBandColumnNumerDokumentuKorygowanego
            // 
            this.gridBandColumnNumerDokumentuKorygowanego.Caption = "Nr korygowanego";
            this.gridBandColumnNumerDokumentuKorygowanego.FieldName = "NumerDokumentuKorygowanego";
            this.gridBandColumnNumerDokumentuKorygowanego.Name = "gridBandColumnNumerDokumentuKorygowanego";
            this.gridBandColumnNumerDokumentuKorygowanego.Visible = true;
            // 
            // gridBandColumnStawkaVAT
            // 
            this.gridBandColumnStawkaVAT.FieldName = "StawkaVAT";
            this.gridBandColumnStawkaVAT.Name = "gridBandColumnStawkaVAT";
            // 
            // gridBandColumnJPKKodyGTU
            // 
            this.gridBandColumnJPKKodyGTU.FieldName = "JPKKodyGTU";
            this.gridBandColumnJPKKodyGTU.Name = "gridBandColumnJPKKodyGTU";
            // 
            // gridBandColumnJPKKodyProcedur
            // 
            this.gridBandColumnJPKKodyProcedur.FieldName = "JPKKodyProcedur";
            this.gridBandColumnJPKKodyProcedur.Name = "gridBandColumnJPKKodyProcedur";
            // 
            // gridBandColumnWalutaSymbol
            // 
            this.gridBandColumnWalutaSymbol.AppearanceCell.Options.UseTextOptions = true;
            this.gridBandColumnWalutaSymbol.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBandColumnWalutaSymbol.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandColumnWalutaSymbol.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBandColumnWalutaSymbol.Caption = "Waluta";
            this.gridBandColumnWalutaSymbol.FieldName = "WalutaSymbol";
            this.gridBandColumnWalutaSymbol.Name = "gridBandColumnWalutaSymbol";
            this.gridBandColumnWalutaSymbol.Visible = true;
            this.gridBandColumnWalutaSymbol.Width = 50;
            // 
            // gridBandColumnWalutaKurs
            // 
            this.gridBandColumnWalutaKurs.Caption = "Kurs";
            this.gridBandColumnWalutaKurs.DisplayFormat.FormatString = "n4";
            this.gridBandColumnWalutaKurs.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridBandColumnWalutaKurs.FieldName = "WalutaKurs";
            this.gridBandColumnWalutaKurs.Name = "gridBandColumnWalutaKurs";
            this.gridBandColumnWalutaKurs.Visible = true;
            // 
            // gridBand3
            // 
            this.gridBand3.Caption = "Dane dotyczące sprzedawcy";
            this.gridBand3.Columns.Add(this.gridBandColumnKontrahentNIP);
            this.gridBand3.Columns.Add(this.gridBandColumnKontrahentNazwa);
            this.gridBand3.Columns.Add(this.gridBandColumnKontrahentAdres);
            this.gridBand3.Columns.Add(this.gridBandColumnKontrahentPanstwo);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.VisibleIndex = 2;
            this.gridBand3.Width = 300;
            // 
            // gridBandColumnKontrahentNIP
            // 
            this.gridBandColumnKontrahentNIP.Caption = "NIP";
            this.gridBandColumnKontrahentNIP.FieldName = "KontrahentNIP";
            this.gridBandColumnKontrahentNIP.Name = "gridBandColumnKontrahentNIP";
            this.gridBandColumnKontrahentNIP.Visible = true;
            // 
            // gridBandColumnKontrahentNazwa
            // 
            this.gridBandColumnKontrahentNazwa.Caption = "Nazwa";
            this.gridBandColumnKontrahentNazwa.FieldName = "KontrahentNazwa";
            this.gridBandColumnKontrahentNazwa.Name = "gridBandColumnKontrahentNazwa";
            this.gridBandColumnKontrahentNazwa.Visible = true;
            // 
            // gridBandColumnKontrahentAdres
            // 
            this.gridBandColumnKontrahentAdres.Caption = "Adres";
            this.gridBandColumnKontrahentAdres.FieldName = "KontrahentAdres";
            this.gridBandColumnKontrahentAdres.Name = "gridBandColumnKontrahentAdres";
            this.gridBandColumnKontrahentAdres.Visible = true;
            // 
            // gridBandColumnKontrahentPanstwo
            // 
            this.gridBandColumnKontrahentPanstwo.Caption = "Kraj";
            this.gridBandColumnKontrahentPanstwo.FieldName = "KontrahentPanstwo";
            this.gridBandColumnKontrahentPanstwo.Name = "gridBandColumnKontrahentPanstwo";
            this.gridBandColumnKontrahentPanstwo.Visible = true;
            // 
            // gridBand4
            // 
            this.gridBand4.Columns.Add(this.gridBandColumnFormaPlatnosciLp);
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.VisibleIndex = 3;
            this.gridBand4.Width = 75;
            // 
            // gridBandColumnFormaPlatnosciLp
            // 
            this.gridBandColumnFormaPlatnosciLp.AppearanceCell.Options.UseTextOptions = true;
            this.gridBandColumnFormaPlatnosciLp.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBandColumnFormaPlatnosciLp.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandColumnFormaPlatnosciLp.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBandColumnFormaPlatnosciLp.Caption = "Forma płatności";
            this.gridBandColumnFormaPlatnosciLp.FieldName = "FormaPlatnosciLp";
            this.gridBandColumnFormaPlatnosciLp.Name = "gridBandColumnFormaPlatnosciLp";
            this.gridBandColumnFormaPlatnosciLp.Visible = true;
            // 
            // gridBand5
            // 
            this.gridBand5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand5.Caption = "Dane dotyczące kwot";
            this.gridBand5.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand6,
            this.gridBand7});
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.VisibleIndex = 4;
            this.gridBand5.Width = 450;
            // 
            // gridBand6
            // 
            this.gridBand6.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand6.Caption = "Kwoty w walucie dokumentu";
            this.gridBand6.Columns.Add(this.gridBandColumnKwotaNetto);
            this.gridBand6.Columns.Add(this.gridBandColumnKwotaVAT);
            this.gridBand6.Columns.Add(this.gridBandColumnKwotaBrutto);
            this.gridBand6.Name = "gridBand6";
            this.gridBand6.VisibleIndex = 0;
            this.gridBand6.Width = 225;
            // 
            // gridBandColumnKwotaNetto
            // 
            this.gridBandColumnKwotaNetto.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandColumnKwotaNetto.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBandColumnKwotaNetto.Caption = "Kwota netto";
            this.gridBandColumnKwotaNetto.DisplayFormat.FormatString = "n2";
            this.gridBandColumnKwotaNetto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridBandColumnKwotaNetto.FieldName = "KwotaNetto";
            this.gridBandColumnKwotaNetto.MinWidth = 75;
            this.gridBandColumnKwotaNetto.Name = "gridBandColumnKwotaNetto";
            this.gridBandColumnKwotaNetto.OptionsFilter.AllowFilter = false;
            this.gridBandColumnKwotaNetto.Visible = true;
            // 
            // gridBandColumnKwotaVAT
            // 
            this.gridBandColumnKwotaVAT.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandColumnKwotaVAT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBandColumnKwotaVAT.Caption = "Kwota VAT";
            this.gridBandColumnKwotaVAT.DisplayFormat.FormatString = "n2";
            this.gridBandColumnKwotaVAT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridBandColumnKwotaVAT.FieldName = "KwotaVAT";
            this.gridBandColumnKwotaVAT.MinWidth = 75;
            this.gridBandColumnKwotaVAT.Name = "gridBandColumnKwotaVAT";
            this.gridBandColumnKwotaVAT.OptionsFilter.AllowFilter = false;
            this.gridBandColumnKwotaVAT.Visible = true;
            // 
            // gridBandColumnKwotaBrutto
            // 
            this.gridBandColumnKwotaBrutto.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandColumnKwotaBrutto.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBandColumnKwotaBrutto.Caption = "Kwota brutto";
            this.gridBandColumnKwotaBrutto.DisplayFormat.FormatString = "n2";
            this.gridBandColumnKwotaBrutto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridBandColumnKwotaBrutto.FieldName = "KwotaBrutto";
            this.gridBandColumnKwotaBrutto.MinWidth = 75;
            this.gridBandColumnKwotaBrutto.Name = "gridBandColumnKwotaBrutto";
            this.gridBandColumnKwotaBrutto.OptionsFilter.AllowFilter = false;
            this.gridBandColumnKwotaBrutto.Visible = true;
            // 
            // gridBand7
            // 
            this.gridBand7.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand7.Caption = "Kwoty w PLN";
            this.gridBand7.Columns.Add(this.gridBandColumnKwotaNettoPLN);
            this.gridBand7.Columns.Add(this.gridBandColumnKwotaVATPLN);
            this.gridBand7.Columns.Add(this.gridBandColumnKwotaBruttoPLN);
            this.gridBand7.Name = "gridBand7";
            this.gridBand7.VisibleIndex = 1;
            this.gridBand7.Width = 225;
            // 
            // gridBandColumnKwotaNettoPLN
            // 
            this.gridBandColumnKwotaNettoPLN.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandColumnKwotaNettoPLN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBandColumnKwotaNettoPLN.Caption = "Kwota netto";
            this.gridBandColumnKwotaNettoPLN.DisplayFormat.FormatString = "n2";
            this.gridBandColumnKwotaNettoPLN.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridBandColumnKwotaNettoPLN.FieldName = "KwotaNettoPLN";
            this.gridBandColumnKwotaNettoPLN.MinWidth = 75;
            this.gridBandColumnKwotaNettoPLN.Name = "gridBandColumnKwotaNettoPLN";
            this.gridBandColumnKwotaNettoPLN.OptionsFilter.AllowFilter = false;
            this.gridBandColumnKwotaNettoPLN.Visible = true;
            // 
            // gridBandColumnKwotaVATPLN
            // 
            this.gridBandColumnKwotaVATPLN.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandColumnKwotaVATPLN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBandColumnKwotaVATPLN.Caption = "Kwota VAT";
            this.gridBandColumnKwotaVATPLN.DisplayFormat.FormatString = "n2";
            this.gridBandColumnKwotaVATPLN.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridBandColumnKwotaVATPLN.FieldName = "KwotaVATPLN";
            this.gridBandColumnKwotaVATPLN.MinWidth = 75;
            this.gridBandColumnKwotaVATPLN.Name = "gridBandColumnKwotaVATPLN";
            this.gridBandColumnKwotaVATPLN.OptionsFilter.AllowFilter = false;
            this.gridBandColumnKwotaVATPLN.Visible = true;
            // 
            // gridBandColumnKwotaBruttoPLN
            // 
            this.gridBandColumnKwotaBruttoPLN.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandColumnKwotaBruttoPLN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBandColumnKwotaBruttoPLN.Caption = "Kwota brutto";
            this.gridBandColumnKwotaBruttoPLN.DisplayFormat.FormatString = "n2";
            this.gridBandColumnKwotaBruttoPLN.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridBandColumnKwotaBruttoPLN.FieldName = "KwotaBruttoPLN";
            this.gridBandColumnKwotaBruttoPLN.MinWidth = 75;
            this.gridBandColumnKwotaBruttoPLN.Name = "gridBandColumnKwotaBruttoPLN";
            this.gridBandColumnKwotaBruttoPLN.OptionsFilter.AllowFilter = false;
            this.gridBandColumnKwotaBruttoPLN.Visible = true;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 97);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(69, 13);
            this.labelControl1.TabIndex = 25;
            this.labelControl1.Text = "Jaki widok tabeli:";
            // 
            // imageComboBoxEditLayout
            // 
            this.imageComboBoxEditLayout.Location = new System.Drawing.Point(100, 94);
            this.imageComboBoxEditLayout.Name = "imageComboBoxEditLayout";
            this.imageComboBoxEditLayout.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imageComboBoxEditLayout.Properties.DropDownItemHeight = 20;
            this.imageComboBoxEditLayout.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Ewidencja przypadku szczególnego", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Ewidencja procedury OSS", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Ewidencja transakcji TW ", 3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Ewidencja zwrotów", 4, -1)});
            this.imageComboBoxEditLayout.Size = new System.Drawing.Size(240, 20);
            this.imageComboBoxEditLayout.TabIndex = 26;
            this.imageComboBoxEditLayout.EditValueChanged += new System.EventHandler(this.imageComboBoxEditLayout_EditValueChanged);
            // 
            // buttonDrukujKsiegeRezerwyRozrachunkow
            // 
            this.buttonDrukujKsiegeRezerwyRozrachunkow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonDrukujKsiegeRezerwyRozrachunkow.Image = ((System.Drawing.Image)(resources.GetObject("buttonDrukujKsiegeRezerwyRozrachunkow.Image")));
            this.buttonDrukujKsiegeRezerwyRozrachunkow.Location = new System.Drawing.Point(12, 609);
            this.buttonDrukujKsiegeRezerwyRozrachunkow.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.buttonDrukujKsiegeRezerwyRozrachunkow.Name = "buttonDrukujKsiegeRezerwyRozrachunkow";
            this.buttonDrukujKsiegeRezerwyRozrachunkow.Size = new System.Drawing.Size(180, 40);
            this.buttonDrukujKsiegeRezerwyRozrachunkow.TabIndex = 28;
            this.buttonDrukujKsiegeRezerwyRozrachunkow.Text = " &Zapisz do Excela";
            this.buttonDrukujKsiegeRezerwyRozrachunkow.Click += new System.EventHandler(this.buttonExportToExcel_Click);
            // 
            // FRejestrSprzedazyOSSZestawienie
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1284, 661);
            this.Controls.Add(this.buttonDrukujKsiegeRezerwyRozrachunkow);
            this.Controls.Add(this.imageComboBoxEditLayout);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.tortazoHeader);
            this.Controls.Add(this.obroRelAnuluj);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "FRejestrSprzedazyOSSZestawienie";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Rejestr sprzedaży OSS";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEditLayout.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private CommonControls.TortazoButton obroRelAnuluj;
        private CommonControls.TortazoHeader tortazoHeader;
        private System.Windows.Forms.BindingSource bindingSource;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridBandColumnDataSprzedazy;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridBandColumnDataWystawienia;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridBandColumnNumerDokumentu;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridBandColumnFormatNumeru;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridBandColumnTerminPlatnosci;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridBandColumnFormaPlatnosci;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridBandColumnIdDokumentu;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridBandColumnRodzaj;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridBandColumnNumerDokumentuKorygowanego;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridBandColumnStawkaVAT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridBandColumnJPKKodyGTU;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridBandColumnJPKKodyProcedur;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridBandColumnWalutaSymbol;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridBandColumnWalutaKurs;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridBandColumnKontrahentNazwa;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridBandColumnKontrahentAdres;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridBandColumnKwotaNetto;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridBandColumnKontrahentPanstwo;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridBandColumnKwotaNettoPLN;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridBandColumnKwotaVATPLN;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridBandColumnKwotaVAT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridBandColumnKwotaBruttoPLN;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridBandColumnKontrahentNIP;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand6;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand7;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridBandColumnKwotaBrutto;
        private DevExpress.XtraEditors.ImageComboBoxEdit imageComboBoxEditLayout;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridBandLp;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridBandColumnFormaPlatnosciLp;
        private CommonControls.TortazoButton buttonDrukujKsiegeRezerwyRozrachunkow;
    }
}
