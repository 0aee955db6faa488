namespace FormMain.Dialogi
{
    partial class FZestawienieMarzyTowary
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FZestawienieMarzyTowary));
            this.buttonZamknij = new CommonControls.TortazoButton();
            this.tortazoHeader1 = new CommonControls.TortazoHeader();
            this.dateEditOd = new DevExpress.XtraEditors.DateEdit();
            this.dateEditDo = new DevExpress.XtraEditors.DateEdit();
            this.panelGrid = new System.Windows.Forms.Panel();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceTowary = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.colIDMaterialu = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colIndeks = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colNazwa = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colIlosc = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colNazwaKontrahenta = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSumaZakupuNetto = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSumaZakupuBrutto = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSumaSprzedazyNetto = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSumaSprzedazyBrutto = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colMarzaKwotowo = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colMarzaKwotowoBrutto = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colMarzaWStu = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colMarzaOdSta = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colPanstwoKontrahenta = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.linkLabelPoprzedniMiesiac = new CommonControls.TortazoLinkLabel();
            this.linkLabelBiezacyRok = new CommonControls.TortazoLinkLabel();
            this.linkLabelCalyMiesiac = new CommonControls.TortazoLinkLabel();
            this.linkLabelWczoraj = new CommonControls.TortazoLinkLabel();
            this.linkLabelToday = new CommonControls.TortazoLinkLabel();
            this.linkLabelBiezacyTydzien = new CommonControls.TortazoLinkLabel();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.borderedFilter1 = new CommonControls.BorderedFilter();
            this.tortazoLabelOd = new CommonControls.TortazoLabel();
            this.tortazoLabelDo = new CommonControls.TortazoLabel();
            this.buttonExport = new CommonControls.TortazoButton();
            this.buttonOdswiez = new CommonControls.TortazoButton();
            this.labelInfo = new DevExpress.XtraEditors.LabelControl();
            this.colJednostka = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBandTowar = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBandZakup = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBandSprzedaz = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBandMarza = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditOd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditOd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDo.Properties)).BeginInit();
            this.panelGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTowary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.borderedFilter1)).BeginInit();
            this.borderedFilter1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonZamknij
            // 
            this.buttonZamknij.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonZamknij.Location = new System.Drawing.Point(997, 524);
            this.buttonZamknij.Name = "buttonZamknij";
            this.buttonZamknij.Size = new System.Drawing.Size(75, 25);
            this.buttonZamknij.TabIndex = 7;
            this.buttonZamknij.Text = "Zamknij";
            this.buttonZamknij.Click += new System.EventHandler(this.buttonZamknij_Click);
            // 
            // tortazoHeader1
            // 
            this.tortazoHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tortazoHeader1.Location = new System.Drawing.Point(0, 0);
            this.tortazoHeader1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.tortazoHeader1.Name = "tortazoHeader1";
            this.tortazoHeader1.Size = new System.Drawing.Size(1084, 84);
            this.tortazoHeader1.TabIndex = 23;
            this.tortazoHeader1.Text = "Zestawienie marży - towary";
            // 
            // dateEditOd
            // 
            this.dateEditOd.EditValue = null;
            this.dateEditOd.Location = new System.Drawing.Point(48, 27);
            this.dateEditOd.Name = "dateEditOd";
            this.dateEditOd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditOd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditOd.Size = new System.Drawing.Size(108, 20);
            this.dateEditOd.TabIndex = 24;
            // 
            // dateEditDo
            // 
            this.dateEditDo.EditValue = null;
            this.dateEditDo.Location = new System.Drawing.Point(48, 49);
            this.dateEditDo.Name = "dateEditDo";
            this.dateEditDo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditDo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditDo.Size = new System.Drawing.Size(108, 20);
            this.dateEditDo.TabIndex = 28;
            // 
            // panelGrid
            // 
            this.panelGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelGrid.Controls.Add(this.gridControl1);
            this.panelGrid.Location = new System.Drawing.Point(181, 97);
            this.panelGrid.Name = "panelGrid";
            this.panelGrid.Size = new System.Drawing.Size(891, 421);
            this.panelGrid.TabIndex = 29;
            // 
            // gridControl1
            // 
            this.gridControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControl1.DataSource = this.bindingSourceTowary;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.RelationName = "PozycjeSprzedazy";
            this.gridControl1.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(891, 421);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // bindingSourceTowary
            // 
            this.bindingSourceTowary.DataSource = typeof(DatabaseLibraries.Model.SprzedazTowaru);
            // 
            // gridView1
            // 
            this.gridView1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBandTowar,
            this.gridBandZakup,
            this.gridBandSprzedaz,
            this.gridBandMarza});
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colIDMaterialu,
            this.colIndeks,
            this.colNazwa,
            this.colJednostka,
            this.colIlosc,
            this.colSumaZakupuBrutto,
            this.colSumaZakupuNetto,
            this.colMarzaKwotowo,
            this.colMarzaOdSta,
            this.colMarzaWStu,
            this.colNazwaKontrahenta,
            this.colSumaSprzedazyNetto,
            this.colSumaSprzedazyBrutto,
            this.colMarzaKwotowoBrutto,
            this.colPanstwoKontrahenta});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsDetail.EnableMasterViewMode = false;
            this.gridView1.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.RowHeight = 25;
            // 
            // colIDMaterialu
            // 
            this.colIDMaterialu.AppearanceCell.Options.UseTextOptions = true;
            this.colIDMaterialu.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colIDMaterialu.Caption = "ID";
            this.colIDMaterialu.DisplayFormat.FormatString = "N0";
            this.colIDMaterialu.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colIDMaterialu.FieldName = "IDMaterialu";
            this.colIDMaterialu.MinWidth = 40;
            this.colIDMaterialu.Name = "colIDMaterialu";
            this.colIDMaterialu.Visible = true;
            this.colIDMaterialu.Width = 45;
            // 
            // colIndeks
            // 
            this.colIndeks.Caption = "Indeks";
            this.colIndeks.FieldName = "Material.Indeks";
            this.colIndeks.Name = "colIndeks";
            this.colIndeks.Visible = true;
            this.colIndeks.Width = 60;
            // 
            // colNazwa
            // 
            this.colNazwa.Caption = "Nazwa";
            this.colNazwa.FieldName = "Material.Nazwa";
            this.colNazwa.Name = "colNazwa";
            this.colNazwa.Visible = true;
            this.colNazwa.Width = 60;
            // 
            // colIlosc
            // 
            this.colIlosc.DisplayFormat.FormatString = "N2";
            this.colIlosc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colIlosc.FieldName = "Ilosc";
            this.colIlosc.MinWidth = 50;
            this.colIlosc.Name = "colIlosc";
            this.colIlosc.Visible = true;
            this.colIlosc.Width = 58;
            // 
            // colNazwaKontrahenta
            // 
            this.colNazwaKontrahenta.Caption = "Kontrahent";
            this.colNazwaKontrahenta.FieldName = "NazwaKontrahenta";
            this.colNazwaKontrahenta.Name = "colNazwaKontrahenta";
            this.colNazwaKontrahenta.Width = 145;
            // 
            // colSumaZakupuNetto
            // 
            this.colSumaZakupuNetto.Caption = "Netto";
            this.colSumaZakupuNetto.DisplayFormat.FormatString = "N2";
            this.colSumaZakupuNetto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSumaZakupuNetto.FieldName = "SumaZakupuNetto";
            this.colSumaZakupuNetto.MinWidth = 80;
            this.colSumaZakupuNetto.Name = "colSumaZakupuNetto";
            this.colSumaZakupuNetto.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SumaZakupuNetto", "{0:N2}")});
            this.colSumaZakupuNetto.Visible = true;
            this.colSumaZakupuNetto.Width = 80;
            // 
            // colSumaZakupuBrutto
            // 
            this.colSumaZakupuBrutto.Caption = "Brutto";
            this.colSumaZakupuBrutto.DisplayFormat.FormatString = "N2";
            this.colSumaZakupuBrutto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSumaZakupuBrutto.FieldName = "SumaZakupuBrutto";
            this.colSumaZakupuBrutto.MinWidth = 80;
            this.colSumaZakupuBrutto.Name = "colSumaZakupuBrutto";
            this.colSumaZakupuBrutto.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SumaZakupuBrutto", "{0:N2}")});
            this.colSumaZakupuBrutto.Visible = true;
            this.colSumaZakupuBrutto.Width = 80;
            // 
            // colSumaSprzedazyNetto
            // 
            this.colSumaSprzedazyNetto.Caption = "Netto";
            this.colSumaSprzedazyNetto.DisplayFormat.FormatString = "N2";
            this.colSumaSprzedazyNetto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSumaSprzedazyNetto.FieldName = "SumaSprzedazyNetto";
            this.colSumaSprzedazyNetto.MinWidth = 80;
            this.colSumaSprzedazyNetto.Name = "colSumaSprzedazyNetto";
            this.colSumaSprzedazyNetto.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SumaSprzedazyNetto", "{0:N2}")});
            this.colSumaSprzedazyNetto.Visible = true;
            this.colSumaSprzedazyNetto.Width = 80;
            // 
            // colSumaSprzedazyBrutto
            // 
            this.colSumaSprzedazyBrutto.Caption = "Brutto";
            this.colSumaSprzedazyBrutto.DisplayFormat.FormatString = "N2";
            this.colSumaSprzedazyBrutto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSumaSprzedazyBrutto.FieldName = "SumaSprzedazyBrutto";
            this.colSumaSprzedazyBrutto.MinWidth = 80;
            this.colSumaSprzedazyBrutto.Name = "colSumaSprzedazyBrutto";
            this.colSumaSprzedazyBrutto.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SumaSprzedazyBrutto", "{0:N2}")});
            this.colSumaSprzedazyBrutto.Visible = true;
            this.colSumaSprzedazyBrutto.Width = 80;
            // 
            // colMarzaKwotowo
            // 
            this.colMarzaKwotowo.Caption = "Kwota netto";
            this.colMarzaKwotowo.DisplayFormat.FormatString = "N2";
            this.colMarzaKwotowo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMarzaKwotowo.FieldName = "MarzaKwotowo";
            this.colMarzaKwotowo.MinWidth = 80;
            this.colMarzaKwotowo.Name = "colMarzaKwotowo";
            this.colMarzaKwotowo.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "MarzaKwotowo", "{0:N2}")});
            this.colMarzaKwotowo.Visible = true;
            this.colMarzaKwotowo.Width = 82;
            // 
            // colMarzaKwotowoBrutto
            // 
            this.colMarzaKwotowoBrutto.Caption = "Kwota brutto";
            this.colMarzaKwotowoBrutto.DisplayFormat.FormatString = "N2";
            this.colMarzaKwotowoBrutto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMarzaKwotowoBrutto.FieldName = "MarzaKwotowoBrutto";
            this.colMarzaKwotowoBrutto.MinWidth = 80;
            this.colMarzaKwotowoBrutto.Name = "colMarzaKwotowoBrutto";
            this.colMarzaKwotowoBrutto.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "MarzaKwotowoBrutto", "{0:N2}")});
            this.colMarzaKwotowoBrutto.Visible = true;
            this.colMarzaKwotowoBrutto.Width = 82;
            // 
            // colMarzaWStu
            // 
            this.colMarzaWStu.Caption = "Marża w stu";
            this.colMarzaWStu.DisplayFormat.FormatString = "P2";
            this.colMarzaWStu.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMarzaWStu.FieldName = "MarzaWStu";
            this.colMarzaWStu.MinWidth = 80;
            this.colMarzaWStu.Name = "colMarzaWStu";
            this.colMarzaWStu.Visible = true;
            this.colMarzaWStu.Width = 82;
            // 
            // colMarzaOdSta
            // 
            this.colMarzaOdSta.Caption = "Marża od sta";
            this.colMarzaOdSta.DisplayFormat.FormatString = "P2";
            this.colMarzaOdSta.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMarzaOdSta.FieldName = "MarzaOdSta";
            this.colMarzaOdSta.MinWidth = 80;
            this.colMarzaOdSta.Name = "colMarzaOdSta";
            this.colMarzaOdSta.Visible = true;
            this.colMarzaOdSta.Width = 84;
            // 
            // colPanstwoKontrahenta
            // 
            this.colPanstwoKontrahenta.Caption = "Państwo";
            this.colPanstwoKontrahenta.FieldName = "PanstwoKontrahenta";
            this.colPanstwoKontrahenta.Name = "colPanstwoKontrahenta";
            this.colPanstwoKontrahenta.Visible = true;
            // 
            // linkLabelPoprzedniMiesiac
            // 
            this.linkLabelPoprzedniMiesiac.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabelPoprzedniMiesiac.Location = new System.Drawing.Point(9, 156);
            this.linkLabelPoprzedniMiesiac.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
            this.linkLabelPoprzedniMiesiac.Name = "linkLabelPoprzedniMiesiac";
            this.linkLabelPoprzedniMiesiac.Size = new System.Drawing.Size(148, 15);
            this.linkLabelPoprzedniMiesiac.TabIndex = 5;
            this.linkLabelPoprzedniMiesiac.TabStop = true;
            this.linkLabelPoprzedniMiesiac.Text = "Poprzedni miesiąc";
            this.linkLabelPoprzedniMiesiac.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelPoprzedniMiesiac_LinkClicked);
            // 
            // linkLabelBiezacyRok
            // 
            this.linkLabelBiezacyRok.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabelBiezacyRok.Location = new System.Drawing.Point(9, 177);
            this.linkLabelBiezacyRok.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
            this.linkLabelBiezacyRok.Name = "linkLabelBiezacyRok";
            this.linkLabelBiezacyRok.Size = new System.Drawing.Size(97, 15);
            this.linkLabelBiezacyRok.TabIndex = 4;
            this.linkLabelBiezacyRok.TabStop = true;
            this.linkLabelBiezacyRok.Text = "Bieżący rok";
            this.linkLabelBiezacyRok.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelBiezacyRok_LinkClicked);
            // 
            // linkLabelCalyMiesiac
            // 
            this.linkLabelCalyMiesiac.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabelCalyMiesiac.Location = new System.Drawing.Point(9, 135);
            this.linkLabelCalyMiesiac.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
            this.linkLabelCalyMiesiac.Name = "linkLabelCalyMiesiac";
            this.linkLabelCalyMiesiac.Size = new System.Drawing.Size(97, 15);
            this.linkLabelCalyMiesiac.TabIndex = 3;
            this.linkLabelCalyMiesiac.TabStop = true;
            this.linkLabelCalyMiesiac.Text = "Bieżący miesiąc";
            this.linkLabelCalyMiesiac.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelCalyMiesiac_LinkClicked);
            // 
            // linkLabelWczoraj
            // 
            this.linkLabelWczoraj.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabelWczoraj.Location = new System.Drawing.Point(9, 93);
            this.linkLabelWczoraj.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
            this.linkLabelWczoraj.Name = "linkLabelWczoraj";
            this.linkLabelWczoraj.Size = new System.Drawing.Size(60, 15);
            this.linkLabelWczoraj.TabIndex = 0;
            this.linkLabelWczoraj.TabStop = true;
            this.linkLabelWczoraj.Text = "Wczoraj";
            this.linkLabelWczoraj.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelWczoraj_LinkClicked);
            // 
            // linkLabelToday
            // 
            this.linkLabelToday.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabelToday.Location = new System.Drawing.Point(9, 72);
            this.linkLabelToday.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
            this.linkLabelToday.Name = "linkLabelToday";
            this.linkLabelToday.Size = new System.Drawing.Size(65, 15);
            this.linkLabelToday.TabIndex = 1;
            this.linkLabelToday.TabStop = true;
            this.linkLabelToday.Text = "Dzisiaj";
            this.linkLabelToday.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelToday_LinkClicked);
            // 
            // linkLabelBiezacyTydzien
            // 
            this.linkLabelBiezacyTydzien.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabelBiezacyTydzien.Location = new System.Drawing.Point(9, 114);
            this.linkLabelBiezacyTydzien.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
            this.linkLabelBiezacyTydzien.Name = "linkLabelBiezacyTydzien";
            this.linkLabelBiezacyTydzien.Size = new System.Drawing.Size(97, 15);
            this.linkLabelBiezacyTydzien.TabIndex = 2;
            this.linkLabelBiezacyTydzien.TabStop = true;
            this.linkLabelBiezacyTydzien.Text = "Bieżący tydzień";
            this.linkLabelBiezacyTydzien.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelBiezacyTydzien_LinkClicked);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.InsertGalleryImage("refresh_16x16.png", "images/actions/refresh_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/refresh_16x16.png"), 0);
            this.imageCollection1.Images.SetKeyName(0, "refresh_16x16.png");
            this.imageCollection1.InsertGalleryImage("exporttoxlsx_16x16.png", "images/export/exporttoxlsx_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/export/exporttoxlsx_16x16.png"), 1);
            this.imageCollection1.Images.SetKeyName(1, "exporttoxlsx_16x16.png");
            // 
            // borderedFilter1
            // 
            this.borderedFilter1.Controls.Add(this.tortazoLabelOd);
            this.borderedFilter1.Controls.Add(this.tortazoLabelDo);
            this.borderedFilter1.Controls.Add(this.dateEditOd);
            this.borderedFilter1.Controls.Add(this.dateEditDo);
            this.borderedFilter1.Controls.Add(this.linkLabelPoprzedniMiesiac);
            this.borderedFilter1.Controls.Add(this.linkLabelToday);
            this.borderedFilter1.Controls.Add(this.linkLabelBiezacyRok);
            this.borderedFilter1.Controls.Add(this.linkLabelBiezacyTydzien);
            this.borderedFilter1.Controls.Add(this.linkLabelCalyMiesiac);
            this.borderedFilter1.Controls.Add(this.linkLabelWczoraj);
            this.borderedFilter1.FilterName = "Okres";
            this.borderedFilter1.FilterOff = false;
            this.borderedFilter1.FilterOn = true;
            this.borderedFilter1.Location = new System.Drawing.Point(12, 159);
            this.borderedFilter1.Name = "borderedFilter1";
            this.borderedFilter1.OriginalHeight = 198;
            this.borderedFilter1.Padding = new System.Windows.Forms.Padding(3, 2, 2, 2);
            this.borderedFilter1.Size = new System.Drawing.Size(163, 198);
            this.borderedFilter1.TabIndex = 40;
            this.borderedFilter1.FilterStateChanged += new System.EventHandler<CommonControls.FilterStateChangedEventArgs>(this.filterStateChanged);
            // 
            // tortazoLabelOd
            // 
            this.tortazoLabelOd.Appearance.Options.UseTextOptions = true;
            this.tortazoLabelOd.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tortazoLabelOd.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.tortazoLabelOd.Location = new System.Drawing.Point(12, 30);
            this.tortazoLabelOd.Name = "tortazoLabelOd";
            this.tortazoLabelOd.Size = new System.Drawing.Size(12, 13);
            this.tortazoLabelOd.TabIndex = 8;
            this.tortazoLabelOd.Text = "Od:";
            this.tortazoLabelOd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tortazoLabelDo
            // 
            this.tortazoLabelDo.Appearance.Options.UseTextOptions = true;
            this.tortazoLabelDo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tortazoLabelDo.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.tortazoLabelDo.Location = new System.Drawing.Point(12, 52);
            this.tortazoLabelDo.Name = "tortazoLabelDo";
            this.tortazoLabelDo.Size = new System.Drawing.Size(12, 13);
            this.tortazoLabelDo.TabIndex = 9;
            this.tortazoLabelDo.Text = "Do:";
            this.tortazoLabelDo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // buttonExport
            // 
            this.buttonExport.Image = ((System.Drawing.Image)(resources.GetObject("buttonExport.Image")));
            this.buttonExport.Location = new System.Drawing.Point(12, 128);
            this.buttonExport.Name = "buttonExport";
            this.buttonExport.Size = new System.Drawing.Size(163, 25);
            this.buttonExport.TabIndex = 43;
            this.buttonExport.Text = "Eksportuj do Excela";
            this.buttonExport.Click += new System.EventHandler(this.buttonExport_Click);
            // 
            // buttonOdswiez
            // 
            this.buttonOdswiez.Image = ((System.Drawing.Image)(resources.GetObject("buttonOdswiez.Image")));
            this.buttonOdswiez.Location = new System.Drawing.Point(12, 97);
            this.buttonOdswiez.Name = "buttonOdswiez";
            this.buttonOdswiez.Size = new System.Drawing.Size(163, 25);
            this.buttonOdswiez.TabIndex = 42;
            this.buttonOdswiez.Text = "Odśwież";
            this.buttonOdswiez.Click += new System.EventHandler(this.buttonOdswiez_Click);
            // 
            // labelInfo
            // 
            this.labelInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelInfo.Location = new System.Drawing.Point(181, 530);
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.Size = new System.Drawing.Size(350, 13);
            this.labelInfo.TabIndex = 46;
            this.labelInfo.Text = "Wartości w PLN";
            // 
            // colJednostka
            // 
            this.colJednostka.Caption = "J.m.";
            this.colJednostka.FieldName = "Material.JednostkaMiary";
            this.colJednostka.Name = "colJednostka";
            this.colJednostka.Visible = true;
            this.colJednostka.Width = 60;
            // 
            // gridBandTowar
            // 
            this.gridBandTowar.Caption = "Towar";
            this.gridBandTowar.Columns.Add(this.colIDMaterialu);
            this.gridBandTowar.Columns.Add(this.colIndeks);
            this.gridBandTowar.Columns.Add(this.colNazwa);
            this.gridBandTowar.Columns.Add(this.colJednostka);
            this.gridBandTowar.Columns.Add(this.colIlosc);
            this.gridBandTowar.Columns.Add(this.colNazwaKontrahenta);
            this.gridBandTowar.Name = "gridBandTowar";
            this.gridBandTowar.VisibleIndex = 0;
            this.gridBandTowar.Width = 283;
            // 
            // gridBandZakup
            // 
            this.gridBandZakup.Caption = "Zakup";
            this.gridBandZakup.Columns.Add(this.colSumaZakupuNetto);
            this.gridBandZakup.Columns.Add(this.colSumaZakupuBrutto);
            this.gridBandZakup.Name = "gridBandZakup";
            this.gridBandZakup.VisibleIndex = 1;
            this.gridBandZakup.Width = 160;
            // 
            // gridBandSprzedaz
            // 
            this.gridBandSprzedaz.Caption = "Sprzedaż";
            this.gridBandSprzedaz.Columns.Add(this.colSumaSprzedazyNetto);
            this.gridBandSprzedaz.Columns.Add(this.colSumaSprzedazyBrutto);
            this.gridBandSprzedaz.Name = "gridBandSprzedaz";
            this.gridBandSprzedaz.VisibleIndex = 2;
            this.gridBandSprzedaz.Width = 160;
            // 
            // gridBandMarza
            // 
            this.gridBandMarza.Caption = "Marża";
            this.gridBandMarza.Columns.Add(this.colMarzaKwotowo);
            this.gridBandMarza.Columns.Add(this.colMarzaKwotowoBrutto);
            this.gridBandMarza.Columns.Add(this.colMarzaWStu);
            this.gridBandMarza.Columns.Add(this.colMarzaOdSta);
            this.gridBandMarza.Name = "gridBandMarza";
            this.gridBandMarza.VisibleIndex = 3;
            this.gridBandMarza.Width = 330;
            // 
            // FZestawienieMarzyTowary
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1084, 561);
            this.Controls.Add(this.labelInfo);
            this.Controls.Add(this.buttonExport);
            this.Controls.Add(this.buttonOdswiez);
            this.Controls.Add(this.borderedFilter1);
            this.Controls.Add(this.panelGrid);
            this.Controls.Add(this.tortazoHeader1);
            this.Controls.Add(this.buttonZamknij);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(640, 480);
            this.Name = "FZestawienieMarzyTowary";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Zestawienie marży - towary";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FZestawienieMarzyTowary_FormClosing);
            this.Load += new System.EventHandler(this.FZestawienieMarzyTowary_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dateEditOd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditOd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDo.Properties)).EndInit();
            this.panelGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTowary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.borderedFilter1)).EndInit();
            this.borderedFilter1.ResumeLayout(false);
            this.borderedFilter1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private CommonControls.TortazoButton buttonZamknij;
        private CommonControls.TortazoHeader tortazoHeader1;
        private DevExpress.XtraEditors.DateEdit dateEditOd;
        private DevExpress.XtraEditors.DateEdit dateEditDo;
        private System.Windows.Forms.Panel panelGrid;
        private CommonControls.TortazoLinkLabel linkLabelPoprzedniMiesiac;
        private CommonControls.TortazoLinkLabel linkLabelBiezacyRok;
        private CommonControls.TortazoLinkLabel linkLabelCalyMiesiac;
        private CommonControls.TortazoLinkLabel linkLabelWczoraj;
        private CommonControls.TortazoLinkLabel linkLabelToday;
        private CommonControls.TortazoLinkLabel linkLabelBiezacyTydzien;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private CommonControls.BorderedFilter borderedFilter1;
        private CommonControls.TortazoLabel tortazoLabelOd;
        private CommonControls.TortazoLabel tortazoLabelDo;
        private CommonControls.TortazoButton buttonExport;
        private CommonControls.TortazoButton buttonOdswiez;
        private System.Windows.Forms.BindingSource bindingSourceTowary;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gridView1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIDMaterialu;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIndeks;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colNazwa;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIlosc;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSumaZakupuNetto;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSumaZakupuBrutto;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMarzaKwotowo;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMarzaWStu;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMarzaOdSta;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colNazwaKontrahenta;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSumaSprzedazyNetto;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSumaSprzedazyBrutto;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMarzaKwotowoBrutto;
        private DevExpress.XtraEditors.LabelControl labelInfo;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPanstwoKontrahenta;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandTowar;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colJednostka;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandZakup;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandSprzedaz;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandMarza;
    }
}
