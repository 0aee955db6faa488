using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.Utils;
using CommonControls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.BandedGrid;

namespace FormMain.Dialogi
{
    partial class FZestawienieWZ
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
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FZestawienieWZ));
            this.cmdAccept = new TortazoButton();
            this.tortazoHeader1 = new TortazoHeader();
            this.dtDateFrom = new DevExpress.XtraEditors.DateEdit();
            this.dtDateTo = new DevExpress.XtraEditors.DateEdit();
            this.panPozycje = new System.Windows.Forms.Panel();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.pozycjaSprzedazyBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colIDDokumentu = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colNrDokumentuMag = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDataSprzedazy = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDataPlatnosci = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colIDKontahenta = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colNazwaKontrahenta = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colRokMsc = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colQuarter = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colValueNetSale = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colValueGrossSale = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand8 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand7 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colValueNetCost = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colValueGrossCost = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand9 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colSymbolWaluty = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colKurs = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colValueNetPLNSale = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colValueGrossPLNSale = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand10 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colValueNetPLNCost = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colValueGrossPLNCost = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.linkLast = new TortazoLinkLabel();
            this.linkLast12M = new TortazoLinkLabel();
            this.linkCurrentYear = new TortazoLinkLabel();
            this.linkCurrentWeek = new TortazoLinkLabel();
            this.linkCurrentMonth = new TortazoLinkLabel();
            this.linkToday = new TortazoLinkLabel();
            this.fltrData = new BorderedFilter();
            this.lblOd = new TortazoLabel();
            this.lblDo = new TortazoLabel();
            this.cmdPrepareStatement = new TortazoButton();
            this.imageCollection32 = new DevExpress.Utils.ImageCollection(this.components);
            this.grpFilter = new DevExpress.XtraEditors.GroupControl();
            this.cmbMagazyny = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.tmrPrepareStatement = new System.Windows.Forms.Timer(this.components);
            this.cmdExecuteStatement = new TortazoButton();
            this.bar4 = new DevExpress.XtraBars.Bar();
            this.panToolBar = new System.Windows.Forms.Panel();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar5 = new DevExpress.XtraBars.Bar();
            this.chkShowGrossValues = new DevExpress.XtraBars.BarCheckItem();
            this.chkShowNetValues = new DevExpress.XtraBars.BarCheckItem();
            this.chkShowPLNValues = new DevExpress.XtraBars.BarCheckItem();
            this.cmdAdditionalFilter = new DevExpress.XtraBars.BarCheckItem();
            this.barExportToXLS = new DevExpress.XtraBars.BarButtonItem();
            this.barFilter = new DevExpress.XtraBars.BarButtonItem();
            this.chkShowFindPanel = new DevExpress.XtraBars.BarCheckItem();
            this.btnStornoPaymentCancel = new DevExpress.XtraBars.BarButtonItem();
            this.btnStornoPayment = new DevExpress.XtraBars.BarButtonItem();
            this.barAndDockingController1 = new DevExpress.XtraBars.BarAndDockingController(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.cmbMagazynyEditor = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.panContainer = new System.Windows.Forms.Panel();
            this.panFilter = new System.Windows.Forms.Panel();
            this.panButtons = new System.Windows.Forms.Panel();
            this.panContent = new System.Windows.Forms.Panel();
            this.panCmdAccept = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dtDateFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDateFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDateTo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDateTo.Properties)).BeginInit();
            this.panPozycje.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pozycjaSprzedazyBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fltrData)).BeginInit();
            this.fltrData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFilter)).BeginInit();
            this.grpFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMagazyny.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMagazynyEditor)).BeginInit();
            this.panContainer.SuspendLayout();
            this.panFilter.SuspendLayout();
            this.panButtons.SuspendLayout();
            this.panContent.SuspendLayout();
            this.panCmdAccept.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmdAccept
            // 
            this.cmdAccept.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.cmdAccept.Location = new System.Drawing.Point(1064, 13);
            this.cmdAccept.Name = "cmdAccept";
            this.cmdAccept.Size = new System.Drawing.Size(75, 25);
            this.cmdAccept.TabIndex = 7;
            this.cmdAccept.Text = "&Zamknij";
            this.cmdAccept.Click += new System.EventHandler(this.cmdAccept_Click);
            // 
            // tortazoHeader1
            // 
            this.tortazoHeader1.BackColor = System.Drawing.Color.Transparent;
            this.tortazoHeader1.Dock = DockStyle.Top;
            this.tortazoHeader1.LineColor = System.Drawing.Color.FromArgb(235, 236, 239);
            this.tortazoHeader1.Location = new System.Drawing.Point(0, 0);
            this.tortazoHeader1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.tortazoHeader1.Name = "tortazoHeader1";
            this.tortazoHeader1.Size = new System.Drawing.Size(1150, 84);
            this.tortazoHeader1.TabIndex = 23;
            this.tortazoHeader1.Text = "Zestawienie WZ";
            // 
            // dtDateFrom
            // 
            this.dtDateFrom.EditValue = null;
            this.dtDateFrom.Location = new System.Drawing.Point(48, 27);
            this.dtDateFrom.Name = "dtDateFrom";
            this.dtDateFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtDateFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtDateFrom.Size = new System.Drawing.Size(108, 20);
            this.dtDateFrom.TabIndex = 24;
            // 
            // dtDateTo
            // 
            this.dtDateTo.EditValue = null;
            this.dtDateTo.Location = new System.Drawing.Point(48, 49);
            this.dtDateTo.Name = "dtDateTo";
            this.dtDateTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtDateTo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtDateTo.Size = new System.Drawing.Size(108, 20);
            this.dtDateTo.TabIndex = 28;
            // 
            // panPozycje
            // 
            this.panPozycje.Controls.Add(this.gridControl1);
            this.panPozycje.Dock = DockStyle.Fill;
            this.panPozycje.Location = new System.Drawing.Point(6, 0);
            this.panPozycje.Name = "panPozycje";
            this.panPozycje.Size = new System.Drawing.Size(969, 424);
            this.panPozycje.TabIndex = 29;
            // 
            // gridControl1
            // 
            this.gridControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControl1.DataSource = this.pozycjaSprzedazyBindingSource;
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(969, 424);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // pozycjaSprzedazyBindingSource
            // 
            this.pozycjaSprzedazyBindingSource.DataSource = typeof(DatabaseLibraries.Model.DokumentWZSprzedazZakup);
            // 
            // gridView1
            // 
            this.gridView1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand4,
            this.gridBand5,
            this.gridBand6,
            this.gridBand2,
            this.gridBand3,
            this.gridBand8,
            this.gridBand7,
            this.gridBand9,
            this.gridBand10});
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colIDDokumentu,
            this.colNrDokumentuMag,
            this.colDataPlatnosci,
            this.colDataSprzedazy,
            this.colIDKontahenta,
            this.colNazwaKontrahenta,
            this.colValueNetSale,
            this.colValueNetCost,
            this.colValueGrossSale,
            this.colValueGrossCost,
            this.colSymbolWaluty,
            this.colKurs,
            this.colValueNetPLNSale,
            this.colValueNetPLNCost,
            this.colValueGrossPLNSale,
            this.colValueGrossPLNCost,
            this.colRokMsc,
            this.colQuarter});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsDetail.EnableMasterViewMode = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.RowHeight = 25;
            // 
            // gridBand1
            // 
            this.gridBand1.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridBand1.AppearanceHeader.Options.UseFont = true;
            this.gridBand1.Caption = "gridBand1";
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.Visible = false;
            this.gridBand1.VisibleIndex = -1;
            this.gridBand1.Width = 75;
            // 
            // gridBand4
            // 
            this.gridBand4.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridBand4.AppearanceHeader.Options.UseFont = true;
            this.gridBand4.Caption = "Data";
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.Visible = false;
            this.gridBand4.VisibleIndex = -1;
            this.gridBand4.Width = 75;
            // 
            // gridBand5
            // 
            this.gridBand5.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridBand5.AppearanceHeader.Options.UseFont = true;
            this.gridBand5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand5.Caption = "Nagłówek Dokumentu";
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.Visible = false;
            this.gridBand5.VisibleIndex = -1;
            this.gridBand5.Width = 249;
            // 
            // gridBand6
            // 
            this.gridBand6.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridBand6.AppearanceHeader.Options.UseFont = true;
            this.gridBand6.Caption = "Informacja";
            this.gridBand6.Columns.Add(this.colIDDokumentu);
            this.gridBand6.Columns.Add(this.colNrDokumentuMag);
            this.gridBand6.Columns.Add(this.colDataSprzedazy);
            this.gridBand6.Columns.Add(this.colDataPlatnosci);
            this.gridBand6.Columns.Add(this.colIDKontahenta);
            this.gridBand6.Columns.Add(this.colNazwaKontrahenta);
            this.gridBand6.Name = "gridBand6";
            this.gridBand6.VisibleIndex = 0;
            this.gridBand6.Width = 453;
            // 
            // colIDDokumentu
            // 
            this.colIDDokumentu.AppearanceCell.Options.UseTextOptions = true;
            this.colIDDokumentu.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colIDDokumentu.AppearanceHeader.Options.UseTextOptions = true;
            this.colIDDokumentu.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colIDDokumentu.Caption = "ID";
            this.colIDDokumentu.DisplayFormat.FormatString = "\r\nd";
            this.colIDDokumentu.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colIDDokumentu.FieldName = "IDDokumentu";
            this.colIDDokumentu.Name = "colIDDokumentu";
            this.colIDDokumentu.Visible = true;
            this.colIDDokumentu.Width = 78;
            // 
            // colNrDokumentuMag
            // 
            this.colNrDokumentuMag.AppearanceCell.Options.UseTextOptions = true;
            this.colNrDokumentuMag.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colNrDokumentuMag.AppearanceHeader.Options.UseTextOptions = true;
            this.colNrDokumentuMag.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colNrDokumentuMag.Caption = "Nr Dok. Mag";
            this.colNrDokumentuMag.FieldName = "NrDokumentuWZ";
            this.colNrDokumentuMag.Name = "colNrDokumentuMag";
            this.colNrDokumentuMag.Visible = true;
            // 
            // colDataSprzedazy
            // 
            this.colDataSprzedazy.Caption = "Data";
            this.colDataSprzedazy.FieldName = "DataSprzedazy";
            this.colDataSprzedazy.Name = "colDataSprzedazy";
            this.colDataSprzedazy.Visible = true;
            // 
            // colDataPlatnosci
            // 
            this.colDataPlatnosci.AppearanceCell.Options.UseTextOptions = true;
            this.colDataPlatnosci.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDataPlatnosci.AppearanceHeader.Options.UseTextOptions = true;
            this.colDataPlatnosci.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDataPlatnosci.Caption = "Data płatności";
            this.colDataPlatnosci.FieldName = "DataPlatnosci";
            this.colDataPlatnosci.Name = "colDataPlatnosci";
            this.colDataPlatnosci.Visible = true;
            // 
            // colIDKontahenta
            // 
            this.colIDKontahenta.AppearanceCell.Options.UseTextOptions = true;
            this.colIDKontahenta.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colIDKontahenta.AppearanceHeader.Options.UseTextOptions = true;
            this.colIDKontahenta.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colIDKontahenta.Caption = "ID";
            this.colIDKontahenta.FieldName = "IDKontrahenta";
            this.colIDKontahenta.Name = "colIDKontahenta";
            this.colIDKontahenta.Visible = true;
            // 
            // colNazwaKontrahenta
            // 
            this.colNazwaKontrahenta.AppearanceCell.Options.UseTextOptions = true;
            this.colNazwaKontrahenta.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colNazwaKontrahenta.AppearanceHeader.Options.UseTextOptions = true;
            this.colNazwaKontrahenta.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colNazwaKontrahenta.Caption = "Nazwa";
            this.colNazwaKontrahenta.DisplayFormat.FormatString = "d";
            this.colNazwaKontrahenta.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colNazwaKontrahenta.FieldName = "NazwaKontrahenta";
            this.colNazwaKontrahenta.Name = "colNazwaKontrahenta";
            this.colNazwaKontrahenta.Visible = true;
            // 
            // gridBand2
            // 
            this.gridBand2.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridBand2.AppearanceHeader.Options.UseFont = true;
            this.gridBand2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand2.Caption = "Data";
            this.gridBand2.Columns.Add(this.colRokMsc);
            this.gridBand2.Columns.Add(this.colQuarter);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.Visible = false;
            this.gridBand2.VisibleIndex = -1;
            this.gridBand2.Width = 150;
            // 
            // colRokMsc
            // 
            this.colRokMsc.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.colRokMsc.AppearanceCell.Options.UseBackColor = true;
            this.colRokMsc.AppearanceHeader.Options.UseTextOptions = true;
            this.colRokMsc.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRokMsc.Caption = "Wartość To.";
            this.colRokMsc.DisplayFormat.FormatString = "n2";
            this.colRokMsc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRokMsc.FieldName = "RokMsc";
            this.colRokMsc.Name = "colRokMsc";
            this.colRokMsc.OptionsColumn.ReadOnly = true;
            this.colRokMsc.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "RokMsc", "{0:n2}")});
            this.colRokMsc.Visible = true;
            // 
            // colQuarter
            // 
            this.colQuarter.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.colQuarter.AppearanceCell.Options.UseBackColor = true;
            this.colQuarter.AppearanceHeader.Options.UseTextOptions = true;
            this.colQuarter.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colQuarter.Caption = "Wartość Sp.";
            this.colQuarter.DisplayFormat.FormatString = "n2";
            this.colQuarter.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQuarter.FieldName = "RokKwartal";
            this.colQuarter.Name = "colQuarter";
            this.colQuarter.OptionsColumn.ReadOnly = true;
            this.colQuarter.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "RokKwartal", "{0:n2}")});
            this.colQuarter.Visible = true;
            // 
            // gridBand3
            // 
            this.gridBand3.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridBand3.AppearanceHeader.Options.UseFont = true;
            this.gridBand3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand3.Caption = "Sprzedaż";
            this.gridBand3.Columns.Add(this.colValueNetSale);
            this.gridBand3.Columns.Add(this.colValueGrossSale);
            this.gridBand3.MinWidth = 150;
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.VisibleIndex = 1;
            this.gridBand3.Width = 150;
            // 
            // colValueNetSale
            // 
            this.colValueNetSale.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.colValueNetSale.AppearanceCell.Options.UseBackColor = true;
            this.colValueNetSale.AppearanceHeader.Options.UseTextOptions = true;
            this.colValueNetSale.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colValueNetSale.Caption = "Wartość To.";
            this.colValueNetSale.DisplayFormat.FormatString = "n2";
            this.colValueNetSale.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colValueNetSale.FieldName = "WartoscSprzedazyNetto";
            this.colValueNetSale.Name = "colValueNetSale";
            this.colValueNetSale.OptionsColumn.ReadOnly = true;
            this.colValueNetSale.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "WartoscSprzedazyNetto", "{0:n2}")});
            this.colValueNetSale.Visible = true;
            // 
            // colValueGrossSale
            // 
            this.colValueGrossSale.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.colValueGrossSale.AppearanceCell.Options.UseBackColor = true;
            this.colValueGrossSale.AppearanceHeader.Options.UseTextOptions = true;
            this.colValueGrossSale.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colValueGrossSale.Caption = "Wartość Sp.";
            this.colValueGrossSale.DisplayFormat.FormatString = "n2";
            this.colValueGrossSale.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colValueGrossSale.FieldName = "WartoscSprzedazyBrutto";
            this.colValueGrossSale.Name = "colValueGrossSale";
            this.colValueGrossSale.OptionsColumn.ReadOnly = true;
            this.colValueGrossSale.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "WartoscSprzedazyBrutto", "{0:n2}")});
            this.colValueGrossSale.Visible = true;
            // 
            // gridBand8
            // 
            this.gridBand8.Caption = "Sprzedaż PLN";
            this.gridBand8.Name = "gridBand8";
            this.gridBand8.Visible = false;
            this.gridBand8.VisibleIndex = -1;
            this.gridBand8.Width = 79;
            // 
            // gridBand7
            // 
            this.gridBand7.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridBand7.AppearanceHeader.Options.UseFont = true;
            this.gridBand7.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand7.Caption = "Zakup";
            this.gridBand7.Columns.Add(this.colValueNetCost);
            this.gridBand7.Columns.Add(this.colValueGrossCost);
            this.gridBand7.MinWidth = 150;
            this.gridBand7.Name = "gridBand7";
            this.gridBand7.VisibleIndex = 2;
            this.gridBand7.Width = 150;
            // 
            // colValueNetCost
            // 
            this.colValueNetCost.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.colValueNetCost.AppearanceCell.Options.UseBackColor = true;
            this.colValueNetCost.AppearanceHeader.Options.UseTextOptions = true;
            this.colValueNetCost.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colValueNetCost.Caption = "Wartość To.";
            this.colValueNetCost.DisplayFormat.FormatString = "n2";
            this.colValueNetCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colValueNetCost.FieldName = "WartoscZakupuNetto";
            this.colValueNetCost.Name = "colValueNetCost";
            this.colValueNetCost.OptionsColumn.ReadOnly = true;
            this.colValueNetCost.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "WartoscZakupuNetto", "{0:n2}")});
            this.colValueNetCost.Visible = true;
            // 
            // colValueGrossCost
            // 
            this.colValueGrossCost.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.colValueGrossCost.AppearanceCell.Options.UseBackColor = true;
            this.colValueGrossCost.AppearanceHeader.Options.UseTextOptions = true;
            this.colValueGrossCost.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colValueGrossCost.Caption = "Wartość Sp.";
            this.colValueGrossCost.DisplayFormat.FormatString = "n2";
            this.colValueGrossCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colValueGrossCost.FieldName = "WartoscZakupuBrutto";
            this.colValueGrossCost.Name = "colValueGrossCost";
            this.colValueGrossCost.OptionsColumn.ReadOnly = true;
            this.colValueGrossCost.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "WartoscZakupuBrutto", "{0:n2}")});
            this.colValueGrossCost.Visible = true;
            // 
            // gridBand9
            // 
            this.gridBand9.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridBand9.AppearanceHeader.Options.UseFont = true;
            this.gridBand9.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand9.Caption = "Marża Waluta Mag.";
            this.gridBand9.Columns.Add(this.colSymbolWaluty);
            this.gridBand9.Columns.Add(this.colKurs);
            this.gridBand9.Columns.Add(this.colValueNetPLNSale);
            this.gridBand9.Columns.Add(this.colValueGrossPLNSale);
            this.gridBand9.MinWidth = 300;
            this.gridBand9.Name = "gridBand9";
            this.gridBand9.VisibleIndex = 3;
            this.gridBand9.Width = 300;
            // 
            // colSymbolWaluty
            // 
            this.colSymbolWaluty.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.colSymbolWaluty.AppearanceCell.Options.UseBackColor = true;
            this.colSymbolWaluty.AppearanceHeader.Options.UseTextOptions = true;
            this.colSymbolWaluty.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSymbolWaluty.Caption = "Waluta";
            this.colSymbolWaluty.DisplayFormat.FormatString = "n2";
            this.colSymbolWaluty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSymbolWaluty.FieldName = "WalutaSymbol";
            this.colSymbolWaluty.Name = "colSymbolWaluty";
            this.colSymbolWaluty.OptionsColumn.ReadOnly = true;
            this.colSymbolWaluty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "WalutaSymbol", "{0:n2}")});
            this.colSymbolWaluty.Visible = true;
            // 
            // colKurs
            // 
            this.colKurs.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.colKurs.AppearanceCell.Options.UseBackColor = true;
            this.colKurs.AppearanceHeader.Options.UseTextOptions = true;
            this.colKurs.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colKurs.Caption = "Kurs";
            this.colKurs.DisplayFormat.FormatString = "n2";
            this.colKurs.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colKurs.FieldName = "WalutaKurs";
            this.colKurs.Name = "colKurs";
            this.colKurs.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "WalutaKurs", "{0:n2}")});
            this.colKurs.Visible = true;
            // 
            // colValueNetPLNSale
            // 
            this.colValueNetPLNSale.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.colValueNetPLNSale.AppearanceCell.Options.UseBackColor = true;
            this.colValueNetPLNSale.AppearanceHeader.Options.UseTextOptions = true;
            this.colValueNetPLNSale.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colValueNetPLNSale.Caption = "Netto PLN";
            this.colValueNetPLNSale.DisplayFormat.FormatString = "n4";
            this.colValueNetPLNSale.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colValueNetPLNSale.FieldName = "WartoscSprzedazyNettoPLN";
            this.colValueNetPLNSale.Name = "colValueNetPLNSale";
            this.colValueNetPLNSale.OptionsColumn.ReadOnly = true;
            this.colValueNetPLNSale.Visible = true;
            // 
            // colValueGrossPLNSale
            // 
            this.colValueGrossPLNSale.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.colValueGrossPLNSale.AppearanceCell.Options.UseBackColor = true;
            this.colValueGrossPLNSale.AppearanceHeader.Options.UseTextOptions = true;
            this.colValueGrossPLNSale.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colValueGrossPLNSale.Caption = "Brutto PLN";
            this.colValueGrossPLNSale.DisplayFormat.FormatString = "n4";
            this.colValueGrossPLNSale.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colValueGrossPLNSale.FieldName = "WartoscSprzedazyBruttoPLN";
            this.colValueGrossPLNSale.Name = "colValueGrossPLNSale";
            this.colValueGrossPLNSale.OptionsColumn.ReadOnly = true;
            this.colValueGrossPLNSale.Visible = true;
            // 
            // gridBand10
            // 
            this.gridBand10.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridBand10.AppearanceHeader.Options.UseFont = true;
            this.gridBand10.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand10.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand10.Caption = "Zakup PLN";
            this.gridBand10.Columns.Add(this.colValueNetPLNCost);
            this.gridBand10.Columns.Add(this.colValueGrossPLNCost);
            this.gridBand10.Name = "gridBand10";
            this.gridBand10.Visible = false;
            this.gridBand10.VisibleIndex = -1;
            this.gridBand10.Width = 150;
            // 
            // colValueNetPLNCost
            // 
            this.colValueNetPLNCost.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.colValueNetPLNCost.AppearanceCell.Options.UseBackColor = true;
            this.colValueNetPLNCost.AppearanceHeader.Options.UseTextOptions = true;
            this.colValueNetPLNCost.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colValueNetPLNCost.Caption = "Netto PLN";
            this.colValueNetPLNCost.DisplayFormat.FormatString = "n4";
            this.colValueNetPLNCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colValueNetPLNCost.FieldName = "WartoscZakupuNettoPLN";
            this.colValueNetPLNCost.Name = "colValueNetPLNCost";
            this.colValueNetPLNCost.OptionsColumn.ReadOnly = true;
            this.colValueNetPLNCost.Visible = true;
            // 
            // colValueGrossPLNCost
            // 
            this.colValueGrossPLNCost.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.colValueGrossPLNCost.AppearanceCell.Options.UseBackColor = true;
            this.colValueGrossPLNCost.AppearanceHeader.Options.UseTextOptions = true;
            this.colValueGrossPLNCost.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colValueGrossPLNCost.Caption = "Brutto PLN";
            this.colValueGrossPLNCost.DisplayFormat.FormatString = "n4";
            this.colValueGrossPLNCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colValueGrossPLNCost.FieldName = "WartoscZakupuBruttoPLN";
            this.colValueGrossPLNCost.Name = "colValueGrossPLNCost";
            this.colValueGrossPLNCost.OptionsColumn.ReadOnly = true;
            this.colValueGrossPLNCost.Visible = true;
            // 
            // linkLast
            // 
            this.linkLast.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLast.Location = new System.Drawing.Point(9, 156);
            this.linkLast.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
            this.linkLast.Name = "linkLast";
            this.linkLast.Size = new System.Drawing.Size(148, 15);
            this.linkLast.TabIndex = 5;
            this.linkLast.TabStop = true;
            this.linkLast.Text = "Poprzedni miesiąc";
            this.linkLast.LinkClicked += new LinkLabelLinkClickedEventHandler(this.bordTime_Last_LinkClicked);
            // 
            // linkLast12M
            // 
            this.linkLast12M.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLast12M.Location = new System.Drawing.Point(9, 177);
            this.linkLast12M.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
            this.linkLast12M.Name = "linkLast12M";
            this.linkLast12M.Size = new System.Drawing.Size(97, 15);
            this.linkLast12M.TabIndex = 4;
            this.linkLast12M.TabStop = true;
            this.linkLast12M.Text = "Ost. 12 miesięcy";
            this.linkLast12M.LinkClicked += new LinkLabelLinkClickedEventHandler(this.bordTime_CurrentYear_LinkClicked);
            // 
            // linkCurrentYear
            // 
            this.linkCurrentYear.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkCurrentYear.Location = new System.Drawing.Point(9, 135);
            this.linkCurrentYear.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
            this.linkCurrentYear.Name = "linkCurrentYear";
            this.linkCurrentYear.Size = new System.Drawing.Size(97, 15);
            this.linkCurrentYear.TabIndex = 3;
            this.linkCurrentYear.TabStop = true;
            this.linkCurrentYear.Text = "Bieżący miesiąc";
            this.linkCurrentYear.LinkClicked += new LinkLabelLinkClickedEventHandler(this.bordTime_CurrentMonth_LinkClicked);
            // 
            // linkCurrentWeek
            // 
            this.linkCurrentWeek.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkCurrentWeek.Location = new System.Drawing.Point(9, 93);
            this.linkCurrentWeek.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
            this.linkCurrentWeek.Name = "linkCurrentWeek";
            this.linkCurrentWeek.Size = new System.Drawing.Size(60, 15);
            this.linkCurrentWeek.TabIndex = 0;
            this.linkCurrentWeek.TabStop = true;
            this.linkCurrentWeek.Text = "Bieżący tydz.";
            this.linkCurrentWeek.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkYesterday_LinkClicked);
            // 
            // linkCurrentMonth
            // 
            this.linkCurrentMonth.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkCurrentMonth.Location = new System.Drawing.Point(9, 72);
            this.linkCurrentMonth.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
            this.linkCurrentMonth.Name = "linkCurrentMonth";
            this.linkCurrentMonth.Size = new System.Drawing.Size(65, 15);
            this.linkCurrentMonth.TabIndex = 1;
            this.linkCurrentMonth.TabStop = true;
            this.linkCurrentMonth.Text = "Bieżący dzień";
            this.linkCurrentMonth.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkToday_LinkClicked);
            // 
            // linkToday
            // 
            this.linkToday.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkToday.Location = new System.Drawing.Point(9, 114);
            this.linkToday.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
            this.linkToday.Name = "linkToday";
            this.linkToday.Size = new System.Drawing.Size(97, 15);
            this.linkToday.TabIndex = 2;
            this.linkToday.TabStop = true;
            this.linkToday.Text = "Dzisiejszy";
            this.linkToday.LinkClicked += new LinkLabelLinkClickedEventHandler(this.bordTime_CurrentWeek_LinkClicked);
            // 
            // fltrData
            // 
            this.fltrData.Controls.Add(this.lblOd);
            this.fltrData.Controls.Add(this.lblDo);
            this.fltrData.Controls.Add(this.dtDateFrom);
            this.fltrData.Controls.Add(this.dtDateTo);
            this.fltrData.Controls.Add(this.linkLast);
            this.fltrData.Controls.Add(this.linkCurrentMonth);
            this.fltrData.Controls.Add(this.linkLast12M);
            this.fltrData.Controls.Add(this.linkToday);
            this.fltrData.Controls.Add(this.linkCurrentYear);
            this.fltrData.Controls.Add(this.linkCurrentWeek);
            this.fltrData.FilterName = "FZestawienieWZ";
            this.fltrData.FilterOff = false;
            this.fltrData.FilterOn = true;
            this.fltrData.Location = new System.Drawing.Point(6, 61);
            this.fltrData.Name = "fltrData";
            this.fltrData.OriginalHeight = 198;
            this.fltrData.Padding = new System.Windows.Forms.Padding(3, 2, 2, 2);
            this.fltrData.Size = new System.Drawing.Size(163, 198);
            this.fltrData.TabIndex = 40;
            this.fltrData.FilterStateChanged += new System.EventHandler<CommonControls.FilterStateChangedEventArgs>(this.fltrData_FilterStateChanged);
            // 
            // lblOd
            // 
            this.lblOd.Appearance.Options.UseTextOptions = true;
            this.lblOd.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblOd.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblOd.Location = new System.Drawing.Point(12, 30);
            this.lblOd.Name = "lblOd";
            this.lblOd.Size = new System.Drawing.Size(12, 13);
            this.lblOd.TabIndex = 8;
            this.lblOd.Text = "od";
            this.lblOd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDo
            // 
            this.lblDo.Appearance.Options.UseTextOptions = true;
            this.lblDo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblDo.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblDo.Location = new System.Drawing.Point(12, 52);
            this.lblDo.Name = "lblDo";
            this.lblDo.Size = new System.Drawing.Size(12, 13);
            this.lblDo.TabIndex = 9;
            this.lblDo.Text = "do";
            this.lblDo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmdPrepareStatement
            // 
            this.cmdPrepareStatement.ImageOptions.ImageIndex = 7;
            this.cmdPrepareStatement.ImageOptions.ImageList = this.imageCollection32;
            this.cmdPrepareStatement.Location = new System.Drawing.Point(6, 0);
            this.cmdPrepareStatement.Name = "cmdPrepareStatement";
            this.cmdPrepareStatement.Size = new System.Drawing.Size(180, 40);
            this.cmdPrepareStatement.TabIndex = 43;
            this.cmdPrepareStatement.Text = "Odśwież";
            this.cmdPrepareStatement.Click += new System.EventHandler(this.cmdPrepareStatement_Click);
            // 
            // imageCollection32
            // 
            this.imageCollection32.ImageSize = new System.Drawing.Size(32, 32);
            this.imageCollection32.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection32.ImageStream")));
            this.imageCollection32.InsertGalleryImage("bookmarks_16x16.png", "images/miscellaneous/bookmarks_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/miscellaneous/bookmarks_16x16.png"), 0);
            this.imageCollection32.Images.SetKeyName(0, "bookmarks_16x16.png");
            this.imageCollection32.InsertGalleryImage("excel_16x16.png", "images/export/excel_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/export/excel_16x16.png"), 1);
            this.imageCollection32.Images.SetKeyName(1, "excel_16x16.png");
            this.imageCollection32.InsertGalleryImage("filterbox_16x16.png", "images/filter/filterbox_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/filter/filterbox_16x16.png"), 2);
            this.imageCollection32.Images.SetKeyName(2, "filterbox_16x16.png");
            this.imageCollection32.InsertGalleryImage("fmessage_16x16.png", "images/miscellaneous/fmessage_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/miscellaneous/fmessage_16x16.png"), 3);
            this.imageCollection32.Images.SetKeyName(3, "fmessage_16x16.png");
            this.imageCollection32.Images.SetKeyName(4, "fmessage_16x16.png");
            this.imageCollection32.Images.SetKeyName(5, "administration_16x16.png");
            this.imageCollection32.Images.SetKeyName(6, "Warehouse-Icon_128x128.png");
            this.imageCollection32.Images.SetKeyName(7, "New_16x16.png");
            this.imageCollection32.Images.SetKeyName(8, "Packing_6346_32x32.png");
            this.imageCollection32.Images.SetKeyName(9, "2018-04-24_23-24-18.png");
            this.imageCollection32.Images.SetKeyName(10, "Tag_16x16.png");
            // 
            // grpFilter
            // 
            this.grpFilter.Controls.Add(this.cmbMagazyny);
            this.grpFilter.Location = new System.Drawing.Point(6, 0);
            this.grpFilter.Name = "grpFilter";
            this.grpFilter.Size = new System.Drawing.Size(163, 55);
            this.grpFilter.TabIndex = 47;
            this.grpFilter.Text = "Dostawca";
            // 
            // cmbMagazyny
            // 
            this.cmbMagazyny.EditValue = 1;
            this.cmbMagazyny.Location = new System.Drawing.Point(7, 26);
            this.cmbMagazyny.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.cmbMagazyny.Name = "cmbMagazyny";
            this.cmbMagazyny.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbMagazyny.Properties.DropDownItemHeight = 20;
            this.cmbMagazyny.Properties.DropDownRows = 10;
            this.cmbMagazyny.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Dostawca", 1, -1)});
            this.cmbMagazyny.Size = new System.Drawing.Size(149, 20);
            this.cmbMagazyny.TabIndex = 45;
            this.cmbMagazyny.EditValueChanged += new System.EventHandler(this.cmbMagazyny_EditValueChanged);
            // 
            // tmrPrepareStatement
            // 
            this.tmrPrepareStatement.Interval = 500;
            this.tmrPrepareStatement.Tick += new System.EventHandler(this.tmrPrepareStatement_Tick);
            // 
            // cmdExecuteStatement
            // 
            this.cmdExecuteStatement.ImageOptions.ImageIndex = 6;
            this.cmdExecuteStatement.ImageOptions.ImageList = this.imageCollection32;
            this.cmdExecuteStatement.Location = new System.Drawing.Point(192, 0);
            this.cmdExecuteStatement.Name = "cmdExecuteStatement";
            this.cmdExecuteStatement.Size = new System.Drawing.Size(180, 40);
            this.cmdExecuteStatement.TabIndex = 48;
            this.cmdExecuteStatement.Text = "Zamknij";
            this.cmdExecuteStatement.Click += new System.EventHandler(this.cmdExecuteStatement_Click);
            // 
            // bar4
            // 
            this.bar4.BarItemHorzIndent = 5;
            this.bar4.BarItemVertIndent = 2;
            this.bar4.BarName = "Main";
            this.bar4.DockCol = 0;
            this.bar4.DockRow = 0;
            this.bar4.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar4.FloatLocation = new System.Drawing.Point(553, 180);
            this.bar4.FloatSize = new System.Drawing.Size(106, 39);
            this.bar4.OptionsBar.AllowQuickCustomization = false;
            this.bar4.OptionsBar.DisableClose = true;
            this.bar4.OptionsBar.DisableCustomization = true;
            this.bar4.OptionsBar.DrawBorder = false;
            this.bar4.OptionsBar.DrawDragBorder = false;
            this.bar4.OptionsBar.MinHeight = 40;
            this.bar4.OptionsBar.UseWholeRow = true;
            this.bar4.Text = "Main";
            // 
            // panToolBar
            // 
            this.panToolBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(225)))), ((int)(((byte)(237)))));
            this.panToolBar.Dock = DockStyle.Top;
            this.panToolBar.Location = new System.Drawing.Point(0, 42);
            this.panToolBar.Name = "panToolBar";
            this.panToolBar.Size = new System.Drawing.Size(1150, 3);
            this.panToolBar.TabIndex = 49;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar5});
            this.barManager1.Controller = this.barAndDockingController1;
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageCollection32;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.chkShowGrossValues,
            this.chkShowNetValues,
            this.chkShowPLNValues,
            this.cmdAdditionalFilter,
            this.barFilter,
            this.btnStornoPaymentCancel,
            this.btnStornoPayment,
            this.barExportToXLS,
            this.chkShowFindPanel});
            this.barManager1.MaxItemId = 28;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cmbMagazynyEditor});
            // 
            // bar5
            // 
            this.bar5.BarItemHorzIndent = 5;
            this.bar5.BarItemVertIndent = 2;
            this.bar5.BarName = "Main";
            this.bar5.DockCol = 0;
            this.bar5.DockRow = 0;
            this.bar5.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar5.FloatLocation = new System.Drawing.Point(553, 180);
            this.bar5.FloatSize = new System.Drawing.Size(106, 39);
            this.bar5.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.chkShowGrossValues),
            new DevExpress.XtraBars.LinkPersistInfo(this.chkShowNetValues),
            new DevExpress.XtraBars.LinkPersistInfo(this.chkShowPLNValues),
            new DevExpress.XtraBars.LinkPersistInfo(this.cmdAdditionalFilter, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barExportToXLS),
            new DevExpress.XtraBars.LinkPersistInfo(this.barFilter, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.chkShowFindPanel),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.None, false, this.btnStornoPaymentCancel, false),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.None, false, this.btnStornoPayment, false)});
            this.bar5.OptionsBar.AllowQuickCustomization = false;
            this.bar5.OptionsBar.DisableClose = true;
            this.bar5.OptionsBar.DisableCustomization = true;
            this.bar5.OptionsBar.DrawBorder = false;
            this.bar5.OptionsBar.DrawDragBorder = false;
            this.bar5.OptionsBar.MinHeight = 40;
            this.bar5.OptionsBar.UseWholeRow = true;
            this.bar5.Text = "Main";
            // 
            // chkShowGrossValues
            // 
            this.chkShowGrossValues.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.chkShowGrossValues.BindableChecked = true;
            this.chkShowGrossValues.Caption = "Brutto";
            this.chkShowGrossValues.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.chkShowGrossValues.Checked = true;
            this.chkShowGrossValues.Id = 10;
            this.chkShowGrossValues.Name = "chkShowGrossValues";
            this.chkShowGrossValues.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.cmdWynikiPokazNaMagazynie_CheckedChanged);
            // 
            // chkShowNetValues
            // 
            this.chkShowNetValues.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.chkShowNetValues.BindableChecked = true;
            this.chkShowNetValues.Caption = "Netto";
            this.chkShowNetValues.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.chkShowNetValues.Checked = true;
            this.chkShowNetValues.Id = 11;
            this.chkShowNetValues.Name = "chkShowNetValues";
            this.chkShowNetValues.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShowGrossNetValues_ItemClick);
            // 
            // chkShowPLNValues
            // 
            this.chkShowPLNValues.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.chkShowPLNValues.BindableChecked = true;
            this.chkShowPLNValues.Caption = "Pokaż PLN";
            this.chkShowPLNValues.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.chkShowPLNValues.Checked = true;
            this.chkShowPLNValues.Id = 16;
            this.chkShowPLNValues.Name = "chkShowPLNValues";
            this.chkShowPLNValues.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnshowPLN_ItemClick);
            // 
            // cmdAdditionalFilter
            // 
            this.cmdAdditionalFilter.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.cmdAdditionalFilter.BindableChecked = true;
            this.cmdAdditionalFilter.Caption = "Filtr";
            this.cmdAdditionalFilter.Checked = true;
            this.cmdAdditionalFilter.Id = 19;
            this.cmdAdditionalFilter.ImageOptions.ImageIndex = 8;
            this.cmdAdditionalFilter.Name = "cmdAdditionalFilter";
            this.cmdAdditionalFilter.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.cmdAdditionalFilter_CheckedChanged);
            // 
            // barExportToXLS
            // 
            this.barExportToXLS.Caption = "&Zamknij";
            this.barExportToXLS.Id = 23;
            this.barExportToXLS.ImageOptions.ImageIndex = 9;
            this.barExportToXLS.Name = "barExportToXLS";
            this.barExportToXLS.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barExportToXLS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barExportToXLS_ItemClick);
            // 
            // barFilter
            // 
            this.barFilter.Caption = "&Filtr";
            this.barFilter.Id = 20;
            this.barFilter.ImageOptions.ImageIndex = 5;
            this.barFilter.Name = "barFilter";
            this.barFilter.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barFilter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barFilter_ItemClick);
            // 
            // chkShowFindPanel
            // 
            this.chkShowFindPanel.Caption = "Pokaż &znajdź";
            this.chkShowFindPanel.Id = 25;
            this.chkShowFindPanel.ImageOptions.ImageIndex = 10;
            this.chkShowFindPanel.Name = "chkShowFindPanel";
            this.chkShowFindPanel.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.chkShowFindPanel.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShowFindPanel_CheckedChanged);
            // 
            // btnStornoPaymentCancel
            // 
            this.btnStornoPaymentCancel.Caption = "&Anuluj";
            this.btnStornoPaymentCancel.Id = 21;
            this.btnStornoPaymentCancel.ImageOptions.ImageIndex = 7;
            this.btnStornoPaymentCancel.Name = "btnStornoPaymentCancel";
            this.btnStornoPaymentCancel.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnStornoPaymentCancel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStornoPaymentCancel_ItemClick);
            // 
            // btnStornoPayment
            // 
            this.btnStornoPayment.Caption = "Zamknij";
            this.btnStornoPayment.Id = 22;
            this.btnStornoPayment.ImageOptions.ImageIndex = 6;
            this.btnStornoPayment.Name = "btnStornoPayment";
            this.btnStornoPayment.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barAndDockingController1
            // 
            this.barAndDockingController1.AppearancesBar.BarAppearance.Hovered.BackColor = System.Drawing.Color.WhiteSmoke;
            this.barAndDockingController1.AppearancesBar.BarAppearance.Hovered.Options.UseBackColor = true;
            this.barAndDockingController1.AppearancesBar.BarAppearance.Pressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(225)))), ((int)(((byte)(237)))));
            this.barAndDockingController1.AppearancesBar.BarAppearance.Pressed.Options.UseBackColor = true;
            this.barAndDockingController1.LookAndFeel.SkinName = "Office 2013";
            this.barAndDockingController1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.barAndDockingController1.PropertiesBar.AllowLinkLighting = false;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1150, 42);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 51);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1150, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 42);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 9);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1150, 42);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 9);
            // 
            // cmbMagazynyEditor
            // 
            this.cmbMagazynyEditor.AutoHeight = false;
            this.cmbMagazynyEditor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbMagazynyEditor.Items.AddRange(new object[] {
            "Wszędzie",
            "Magazyn 1",
            "Magazyn 2",
            "Magazyn 3",
            "Magazyn 4",
            "Magazyn 5",
            "Magazyn 6",
            "Magazyn 7"});
            this.cmbMagazynyEditor.Name = "cmbMagazynyEditor";
            // 
            // panContainer
            // 
            this.panContainer.Controls.Add(this.panToolBar);
            this.panContainer.Controls.Add(this.barDockControlLeft);
            this.panContainer.Controls.Add(this.barDockControlRight);
            this.panContainer.Controls.Add(this.barDockControlBottom);
            this.panContainer.Controls.Add(this.barDockControlTop);
            this.panContainer.Dock = DockStyle.Top;
            this.panContainer.Location = new System.Drawing.Point(0, 84);
            this.panContainer.Name = "panContainer";
            this.panContainer.Size = new System.Drawing.Size(1150, 51);
            this.panContainer.TabIndex = 54;
            // 
            // panFilter
            // 
            this.panFilter.Controls.Add(this.grpFilter);
            this.panFilter.Controls.Add(this.fltrData);
            this.panFilter.Dock = DockStyle.Right;
            this.panFilter.Location = new System.Drawing.Point(975, 0);
            this.panFilter.Name = "panFilter";
            this.panFilter.Size = new System.Drawing.Size(169, 424);
            this.panFilter.TabIndex = 55;
            // 
            // panButtons
            // 
            this.panButtons.Controls.Add(this.cmdPrepareStatement);
            this.panButtons.Controls.Add(this.cmdExecuteStatement);
            this.panButtons.Dock = DockStyle.Bottom;
            this.panButtons.Location = new System.Drawing.Point(0, 565);
            this.panButtons.Name = "panButtons";
            this.panButtons.Size = new System.Drawing.Size(1150, 46);
            this.panButtons.TabIndex = 56;
            // 
            // panContent
            // 
            this.panContent.Controls.Add(this.panPozycje);
            this.panContent.Controls.Add(this.panFilter);
            this.panContent.Dock = DockStyle.Fill;
            this.panContent.Location = new System.Drawing.Point(0, 135);
            this.panContent.Name = "panContent";
            this.panContent.Padding = new System.Windows.Forms.Padding(6, 0, 6, 6);
            this.panContent.Size = new System.Drawing.Size(1150, 430);
            this.panContent.TabIndex = 57;
            // 
            // panCmdAccept
            // 
            this.panCmdAccept.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panCmdAccept.Controls.Add(this.cmdAccept);
            this.panCmdAccept.Dock = DockStyle.Bottom;
            this.panCmdAccept.Location = new System.Drawing.Point(0, 611);
            this.panCmdAccept.Name = "panCmdAccept";
            this.panCmdAccept.Size = new System.Drawing.Size(1150, 50);
            this.panCmdAccept.TabIndex = 58;
            // 
            // FZestawienieWZ
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1150, 661);
            this.Controls.Add(this.panContent);
            this.Controls.Add(this.panButtons);
            this.Controls.Add(this.panContainer);
            this.Controls.Add(this.tortazoHeader1);
            this.Controls.Add(this.panCmdAccept);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "FZestawienieWZ";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Zestawienie WZ";
            this.FormClosing += new FormClosingEventHandler(this.FZestawienieWZ_FormClosing);
            this.Load += new System.EventHandler(this.FZestawienieWZ_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtDateFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDateFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDateTo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDateTo.Properties)).EndInit();
            this.panPozycje.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pozycjaSprzedazyBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fltrData)).EndInit();
            this.fltrData.ResumeLayout(false);
            this.fltrData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFilter)).EndInit();
            this.grpFilter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbMagazyny.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMagazynyEditor)).EndInit();
            this.panContainer.ResumeLayout(false);
            this.panContainer.PerformLayout();
            this.panFilter.ResumeLayout(false);
            this.panButtons.ResumeLayout(false);
            this.panContent.ResumeLayout(false);
            this.panCmdAccept.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private TortazoButton cmdAccept;
        private TortazoHeader tortazoHeader1;
        private DevExpress.XtraEditors.DateEdit dtDateFrom;
        private DevExpress.XtraEditors.DateEdit dtDateTo;
        private System.Windows.Forms.Panel panPozycje;
        private TortazoLinkLabel linkLast;
        private TortazoLinkLabel linkLast12M;
        private TortazoLinkLabel linkCurrentYear;
        private TortazoLinkLabel linkCurrentWeek;
        private TortazoLinkLabel linkCurrentMonth;
        private TortazoLinkLabel linkToday;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gridView1;
        private BorderedFilter fltrData;
        private TortazoLabel lblOd;
        private TortazoLabel lblDo;
        private TortazoButton cmdPrepareStatement;
        private System.Windows.Forms.BindingSource pozycjaSprzedazyBindingSource;
        private DevExpress.Utils.ImageCollection imageCollection32;
        private DevExpress.XtraEditors.GroupControl grpFilter;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbMagazyny;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIDDokumentu;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colNrDokumentuMag;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDataSprzedazy;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDataPlatnosci;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIDKontahenta;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colNazwaKontrahenta;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colRokMsc;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colQuarter;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colValueNetSale;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colValueGrossSale;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colValueNetCost;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colValueGrossCost;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSymbolWaluty;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colKurs;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colValueNetPLNCost;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colValueGrossPLNCost;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colValueNetPLNSale;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colValueGrossPLNSale;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand6;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand7;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand8;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand9;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand10;
        private System.Windows.Forms.Timer tmrPrepareStatement;
        private TortazoButton cmdExecuteStatement;
        private DevExpress.XtraBars.Bar bar4;
        private Panel panToolBar;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar5;
        private DevExpress.XtraBars.BarCheckItem chkShowGrossValues;
        private DevExpress.XtraBars.BarCheckItem chkShowNetValues;
        private DevExpress.XtraBars.BarCheckItem chkShowPLNValues;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cmbMagazynyEditor;
        private DevExpress.XtraBars.BarCheckItem cmdAdditionalFilter;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarAndDockingController barAndDockingController1;
        private Panel panContainer;
        private Panel panFilter;
        private DevExpress.XtraBars.BarButtonItem barFilter;
        private DevExpress.XtraBars.BarButtonItem btnStornoPaymentCancel;
        private DevExpress.XtraBars.BarButtonItem btnStornoPayment;
        private Panel panContent;
        private Panel panButtons;
        private DevExpress.XtraBars.BarButtonItem barExportToXLS;
        private Panel panCmdAccept;
        private DevExpress.XtraBars.BarCheckItem chkShowFindPanel;
    }
}
