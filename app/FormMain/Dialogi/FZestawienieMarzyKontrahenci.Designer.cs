namespace FormMain.Dialogi
{
    partial class FZestawienieMarzyKontrahenci
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FZestawienieMarzyKontrahenci));
            this._btnAnuluj = new CommonControls.TortazoButton();
            this.tortazoHeader1 = new CommonControls.TortazoHeader();
            this.datDataOd = new DevExpress.XtraEditors.DateEdit();
            this.datDataDo = new DevExpress.XtraEditors.DateEdit();
            this.panel1 = new System.Windows.Forms.Panel();
            this.gridControl3 = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.bandedGridView1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn9 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn7 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn8 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn10 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn4 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn5 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn11 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.tortazoLinkLabel2 = new CommonControls.TortazoLinkLabel();
            this.tortazoLinkLabel5 = new CommonControls.TortazoLinkLabel();
            this.tortazoLinkLabel6 = new CommonControls.TortazoLinkLabel();
            this.tortazoLinkLabel7 = new CommonControls.TortazoLinkLabel();
            this.tortazoLinkLabel1 = new CommonControls.TortazoLinkLabel();
            this.tortazoLinkLabel3 = new CommonControls.TortazoLinkLabel();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.filterControl1 = new CommonControls.BorderedFilter();
            this.tortazoLabel1 = new CommonControls.TortazoLabel();
            this.tortazoLabel2 = new CommonControls.TortazoLabel();
            this.obroRel1 = new CommonControls.TortazoButton();
            this.obroRel2 = new CommonControls.TortazoButton();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.datDataOd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datDataOd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datDataDo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datDataDo.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.filterControl1)).BeginInit();
            this.filterControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // _btnAnuluj
            // 
            this._btnAnuluj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._btnAnuluj.Location = new System.Drawing.Point(997, 524);
            this._btnAnuluj.Name = "_btnAnuluj";
            this._btnAnuluj.Size = new System.Drawing.Size(75, 25);
            this._btnAnuluj.TabIndex = 7;
            this._btnAnuluj.Text = "Zamknij";
            this._btnAnuluj.Click += new System.EventHandler(this.ObsluzKlikniecieZamknij);
            // 
            // tortazoHeader1
            // 
            this.tortazoHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tortazoHeader1.Location = new System.Drawing.Point(0, 0);
            this.tortazoHeader1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.tortazoHeader1.Name = "tortazoHeader1";
            this.tortazoHeader1.Size = new System.Drawing.Size(1084, 84);
            this.tortazoHeader1.TabIndex = 23;
            this.tortazoHeader1.Text = "Zestawienie marży";
            // 
            // datDataOd
            // 
            this.datDataOd.EditValue = null;
            this.datDataOd.Location = new System.Drawing.Point(48, 27);
            this.datDataOd.Name = "datDataOd";
            this.datDataOd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datDataOd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.datDataOd.Size = new System.Drawing.Size(108, 20);
            this.datDataOd.TabIndex = 24;
            // 
            // datDataDo
            // 
            this.datDataDo.EditValue = null;
            this.datDataDo.Location = new System.Drawing.Point(48, 49);
            this.datDataDo.Name = "datDataDo";
            this.datDataDo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datDataDo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.datDataDo.Size = new System.Drawing.Size(108, 20);
            this.datDataDo.TabIndex = 28;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.gridControl3);
            this.panel1.Location = new System.Drawing.Point(181, 97);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(891, 421);
            this.panel1.TabIndex = 29;
            // 
            // gridControl3
            // 
            this.gridControl3.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControl3.DataSource = this.bindingSource1;
            this.gridControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.RelationName = "Level1";
            this.gridControl3.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControl3.Location = new System.Drawing.Point(0, 0);
            this.gridControl3.MainView = this.bandedGridView1;
            this.gridControl3.Name = "gridControl3";
            this.gridControl3.Size = new System.Drawing.Size(891, 421);
            this.gridControl3.TabIndex = 0;
            this.gridControl3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bandedGridView1});
            // 
            // filterControl1
            // 
            this.filterControl1.Controls.Add(this.tortazoLabel1);
            this.filterControl1.Controls.Add(this.tortazoLabel2);
            this.filterControl1.Controls.Add(this.datDataOd);
            this.filterControl1.Controls.Add(this.datDataDo);
            this.filterControl1.Controls.Add(this.tortazoLinkLabel2);
            this.filterControl1.Controls.Add(this.tortazoLinkLabel1);
            this.filterControl1.Controls.Add(this.tortazoLinkLabel5);
            this.filterControl1.Controls.Add(this.tortazoLinkLabel3);
            this.filterControl1.Controls.Add(this.tortazoLinkLabel6);
            this.filterControl1.Controls.Add(this.tortazoLinkLabel7);
            this.filterControl1.FilterName = "ZestawienieMarzyKontrahenci";
            this.filterControl1.FilterOff = false;
            this.filterControl1.FilterOn = true;
            this.filterControl1.Location = new System.Drawing.Point(12, 159);
            this.filterControl1.Name = "filterControl1";
            this.filterControl1.OriginalHeight = 198;
            this.filterControl1.Padding = new System.Windows.Forms.Padding(3, 2, 2, 2);
            this.filterControl1.Size = new System.Drawing.Size(163, 198);
            this.filterControl1.TabIndex = 40;
            this.filterControl1.FilterStateChanged += new System.EventHandler<CommonControls.FilterStateChangedEventArgs>(this.UstawFiltrDat);
            // 
            // tortazoLabel1
            // 
            this.tortazoLabel1.Appearance.Options.UseTextOptions = true;
            this.tortazoLabel1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tortazoLabel1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.tortazoLabel1.Location = new System.Drawing.Point(12, 30);
            this.tortazoLabel1.Name = "tortazoLabel1";
            this.tortazoLabel1.Size = new System.Drawing.Size(12, 13);
            this.tortazoLabel1.TabIndex = 8;
            this.tortazoLabel1.Text = "Od:";
            this.tortazoLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tortazoLabel2
            // 
            this.tortazoLabel2.Appearance.Options.UseTextOptions = true;
            this.tortazoLabel2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tortazoLabel2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.tortazoLabel2.Location = new System.Drawing.Point(12, 52);
            this.tortazoLabel2.Name = "tortazoLabel2";
            this.tortazoLabel2.Size = new System.Drawing.Size(12, 13);
            this.tortazoLabel2.TabIndex = 9;
            this.tortazoLabel2.Text = "Do:";
            this.tortazoLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tortazoLinkLabel2
            // 
            this.tortazoLinkLabel2.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.tortazoLinkLabel2.Location = new System.Drawing.Point(9, 156);
            this.tortazoLinkLabel2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
            this.tortazoLinkLabel2.Name = "tortazoLinkLabel2";
            this.tortazoLinkLabel2.Size = new System.Drawing.Size(148, 15);
            this.tortazoLinkLabel2.TabIndex = 5;
            this.tortazoLinkLabel2.TabStop = true;
            this.tortazoLinkLabel2.Text = "BIEŻĄCY MIESIĄC";
            this.tortazoLinkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.UstawDatePoprzedniegoMiesiaca);
            // 
            // tortazoLinkLabel5
            // 
            this.tortazoLinkLabel5.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.tortazoLinkLabel5.Location = new System.Drawing.Point(9, 177);
            this.tortazoLinkLabel5.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
            this.tortazoLinkLabel5.Name = "tortazoLinkLabel5";
            this.tortazoLinkLabel5.Size = new System.Drawing.Size(97, 15);
            this.tortazoLinkLabel5.TabIndex = 4;
            this.tortazoLinkLabel5.TabStop = true;
            this.tortazoLinkLabel5.Text = "BIEŻĄCy ROK";
            this.tortazoLinkLabel5.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.UstawDateBiezacegoRoku);
            // 
            // tortazoLinkLabel6
            // 
            this.tortazoLinkLabel6.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.tortazoLinkLabel6.Location = new System.Drawing.Point(9, 135);
            this.tortazoLinkLabel6.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
            this.tortazoLinkLabel6.Name = "tortazoLinkLabel6";
            this.tortazoLinkLabel6.Size = new System.Drawing.Size(97, 15);
            this.tortazoLinkLabel6.TabIndex = 3;
            this.tortazoLinkLabel6.TabStop = true;
            this.tortazoLinkLabel6.Text = "poprzedni MSC";
            this.tortazoLinkLabel6.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.UstawDateBiezacegoMiesiaca);
            // 
            // tortazoLinkLabel7
            // 
            this.tortazoLinkLabel7.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.tortazoLinkLabel7.Location = new System.Drawing.Point(9, 93);
            this.tortazoLinkLabel7.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
            this.tortazoLinkLabel7.Name = "tortazoLinkLabel7";
            this.tortazoLinkLabel7.Size = new System.Drawing.Size(60, 15);
            this.tortazoLinkLabel7.TabIndex = 0;
            this.tortazoLinkLabel7.TabStop = true;
            this.tortazoLinkLabel7.Text = "TEN TYDZIEŃ";
            this.tortazoLinkLabel7.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.UstawDatePoczatkDnia);
            // 
            // tortazoLinkLabel1
            // 
            this.tortazoLinkLabel1.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.tortazoLinkLabel1.Location = new System.Drawing.Point(9, 72);
            this.tortazoLinkLabel1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
            this.tortazoLinkLabel1.Name = "tortazoLinkLabel1";
            this.tortazoLinkLabel1.Size = new System.Drawing.Size(65, 15);
            this.tortazoLinkLabel1.TabIndex = 1;
            this.tortazoLinkLabel1.TabStop = true;
            this.tortazoLinkLabel1.Text = "TEN MIESIĄC";
            this.tortazoLinkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.UstawDateKoncowaDnia);
            // 
            // tortazoLinkLabel3
            // 
            this.tortazoLinkLabel3.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.tortazoLinkLabel3.Location = new System.Drawing.Point(9, 114);
            this.tortazoLinkLabel3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
            this.tortazoLinkLabel3.Name = "tortazoLinkLabel3";
            this.tortazoLinkLabel3.Size = new System.Drawing.Size(97, 15);
            this.tortazoLinkLabel3.TabIndex = 2;
            this.tortazoLinkLabel3.TabStop = true;
            this.tortazoLinkLabel3.Text = "POPRZ. TYDZIEŃ";
            this.tortazoLinkLabel3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.UstawDateBiezacegoTydnia);
            // 
            // obroRel1
            // 
            this.obroRel1.Image = ((System.Drawing.Image)(resources.GetObject("obroRel1.Image")));
            this.obroRel1.Location = new System.Drawing.Point(12, 128);
            this.obroRel1.Name = "obroRel1";
            this.obroRel1.Size = new System.Drawing.Size(163, 25);
            this.obroRel1.TabIndex = 43;
            this.obroRel1.Text = "Ten miesiąc";
            this.obroRel1.Click += new System.EventHandler(this.ObsluzKlikniecieEksportuDoEksela);
            // 
            // obroRel2
            // 
            this.obroRel2.Image = ((System.Drawing.Image)(resources.GetObject("obroRel2.Image")));
            this.obroRel2.Location = new System.Drawing.Point(12, 97);
            this.obroRel2.Name = "obroRel2";
            this.obroRel2.Size = new System.Drawing.Size(163, 25);
            this.obroRel2.TabIndex = 42;
            this.obroRel2.Text = "Bieżący dzień";
            this.obroRel2.Click += new System.EventHandler(this.ObsluzKlikniecieOdswiez);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.InsertGalleryImage("cancel_24x24.png", "images/actions/cancel_24x24.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/cancel_24x24.png"), 0);
            this.imageCollection1.Images.SetKeyName(0, "cancel_24x24.png");
            this.imageCollection1.InsertGalleryImage("apply_24x24.png", "images/actions/apply_24x24.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/apply_24x24.png"), 1);
            this.imageCollection1.Images.SetKeyName(1, "apply_24x24.png");
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(DatabaseLibraries.Model.SprzedazTowaru);
            // 
            // bandedGridView1
            // 
            this.bandedGridView1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand4,
            this.gridBand2,
            this.gridBand3});
            this.bandedGridView1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.bandedGridColumn9,
            this.bandedGridColumn2,
            this.bandedGridColumn3,
            this.bandedGridColumn5,
            this.bandedGridColumn4,
            this.bandedGridColumn1,
            this.bandedGridColumn8,
            this.bandedGridColumn7,
            this.bandedGridColumn10,
            this.bandedGridColumn11});
            this.bandedGridView1.GridControl = this.gridControl3;
            this.bandedGridView1.Name = "bandedGridView1";
            this.bandedGridView1.OptionsBehavior.Editable = false;
            this.bandedGridView1.OptionsDetail.EnableMasterViewMode = false;
            this.bandedGridView1.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.bandedGridView1.OptionsView.ShowFooter = true;
            this.bandedGridView1.RowHeight = 25;
            this.bandedGridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.bandedGridColumn1, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gridBand1
            // 
            this.gridBand1.Columns.Add(this.bandedGridColumn1);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 0;
            this.gridBand1.Width = 145;
            // 
            // bandedGridColumn2
            // 
            this.bandedGridColumn2.Caption = "Netto";
            this.bandedGridColumn2.DisplayFormat.FormatString = "### ### ##0.00";
            this.bandedGridColumn2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.bandedGridColumn2.FieldName = "SumaSprzedazyNetto";
            this.bandedGridColumn2.MinWidth = 85;
            this.bandedGridColumn2.Name = "bandedGridColumn2";
            this.bandedGridColumn2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SumaSprzedazyNetto", "### ### ##0.00 PLN")});
            this.bandedGridColumn2.Visible = true;
            this.bandedGridColumn2.Width = 86;
            // 
            // gridBand4
            // 
            this.gridBand4.Caption = "Sprzedaż";
            this.gridBand4.Columns.Add(this.bandedGridColumn2);
            this.gridBand4.Columns.Add(this.bandedGridColumn9);
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.VisibleIndex = 1;
            this.gridBand4.Width = 176;
            // 
            // bandedGridColumn1
            // 
            this.bandedGridColumn1.Caption = "Z dnia";
            this.bandedGridColumn1.FieldName = "NazwaKontrahenta";
            this.bandedGridColumn1.Name = "bandedGridColumn1";
            this.bandedGridColumn1.Visible = true;
            this.bandedGridColumn1.Width = 145;
            // 
            // bandedGridColumn9
            // 
            this.bandedGridColumn9.Caption = "Brutto";
            this.bandedGridColumn9.DisplayFormat.FormatString = "### ### ##0.00";
            this.bandedGridColumn9.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.bandedGridColumn9.FieldName = "SumaSprzedazyBrutto";
            this.bandedGridColumn9.MinWidth = 85;
            this.bandedGridColumn9.Name = "bandedGridColumn9";
            this.bandedGridColumn9.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SumaSprzedazyBrutto", "### ### ##0.00 PLN")});
            this.bandedGridColumn9.Visible = true;
            this.bandedGridColumn9.Width = 90;
            // 
            // gridBand2
            // 
            this.gridBand2.Caption = "Zakup";
            this.gridBand2.Columns.Add(this.bandedGridColumn7);
            this.gridBand2.Columns.Add(this.bandedGridColumn8);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.VisibleIndex = 2;
            this.gridBand2.Width = 176;
            // 
            // bandedGridColumn7
            // 
            this.bandedGridColumn7.Caption = "Netto";
            this.bandedGridColumn7.DisplayFormat.FormatString = "### ### ##0.00";
            this.bandedGridColumn7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.bandedGridColumn7.FieldName = "SumaZakupuNetto";
            this.bandedGridColumn7.MinWidth = 85;
            this.bandedGridColumn7.Name = "bandedGridColumn7";
            this.bandedGridColumn7.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SumaZakupuNetto", "### ### ##0.00 PLN")});
            this.bandedGridColumn7.Visible = true;
            this.bandedGridColumn7.Width = 86;
            // 
            // bandedGridColumn8
            // 
            this.bandedGridColumn8.Caption = "Brutto";
            this.bandedGridColumn8.DisplayFormat.FormatString = "### ### ##0.00";
            this.bandedGridColumn8.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.bandedGridColumn8.FieldName = "SumaZakupuBrutto";
            this.bandedGridColumn8.MinWidth = 85;
            this.bandedGridColumn8.Name = "bandedGridColumn8";
            this.bandedGridColumn8.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SumaZakupuBrutto", "### ### ##0.00 PLN")});
            this.bandedGridColumn8.Visible = true;
            this.bandedGridColumn8.Width = 90;
            // 
            // gridBand3
            // 
            this.gridBand3.Caption = "Marża";
            this.gridBand3.Columns.Add(this.bandedGridColumn3);
            this.gridBand3.Columns.Add(this.bandedGridColumn10);
            this.gridBand3.Columns.Add(this.bandedGridColumn4);
            this.gridBand3.Columns.Add(this.bandedGridColumn5);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.VisibleIndex = 3;
            this.gridBand3.Width = 354;
            // 
            // bandedGridColumn3
            // 
            this.bandedGridColumn3.Caption = "Kwotowo brutto";
            this.bandedGridColumn3.DisplayFormat.FormatString = "### ### ##0.00";
            this.bandedGridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.bandedGridColumn3.FieldName = "MarzaKwotowoBrutto";
            this.bandedGridColumn3.MinWidth = 90;
            this.bandedGridColumn3.Name = "bandedGridColumn3";
            this.bandedGridColumn3.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "MarzaKwotowoBrutto", "### ### ##0.00 PLN")});
            this.bandedGridColumn3.Visible = true;
            this.bandedGridColumn3.Width = 92;
            // 
            // bandedGridColumn10
            // 
            this.bandedGridColumn10.Caption = "Kwotowo netto";
            this.bandedGridColumn10.DisplayFormat.FormatString = "### ### ##0.00";
            this.bandedGridColumn10.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.bandedGridColumn10.FieldName = "MarzaKwotowo";
            this.bandedGridColumn10.MinWidth = 90;
            this.bandedGridColumn10.Name = "bandedGridColumn10";
            this.bandedGridColumn10.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "MarzaKwotowo", "### ### ##0.00 PLN")});
            this.bandedGridColumn10.Visible = true;
            this.bandedGridColumn10.Width = 92;
            // 
            // bandedGridColumn4
            // 
            this.bandedGridColumn4.Caption = "Od zakupu %";
            this.bandedGridColumn4.DisplayFormat.FormatString = "##0.00 %";
            this.bandedGridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.bandedGridColumn4.FieldName = "MarzaOdSta";
            this.bandedGridColumn4.MinWidth = 80;
            this.bandedGridColumn4.Name = "bandedGridColumn4";
            this.bandedGridColumn4.Visible = true;
            this.bandedGridColumn4.Width = 82;
            // 
            // bandedGridColumn5
            // 
            this.bandedGridColumn5.Caption = "W sprzedaży %";
            this.bandedGridColumn5.DisplayFormat.FormatString = "##0.00 %";
            this.bandedGridColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.bandedGridColumn5.FieldName = "MarzaWStu";
            this.bandedGridColumn5.MinWidth = 80;
            this.bandedGridColumn5.Name = "bandedGridColumn5";
            this.bandedGridColumn5.Visible = true;
            this.bandedGridColumn5.Width = 88;
            // 
            // bandedGridColumn11
            // 
            this.bandedGridColumn11.Caption = "NIP";
            this.bandedGridColumn11.FieldName = "NIPKontrahenta";
            this.bandedGridColumn11.Name = "bandedGridColumn11";
            this.bandedGridColumn11.Visible = true;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.Location = new System.Drawing.Point(181, 530);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(350, 13);
            this.label2.TabIndex = 45;
            this.label2.Text = "W zestawieniu ujęte będą tylko dokumenty sprzedaży zatwierdzone.";
            // 
            // FZestawienieMarzyKontrahenci
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1084, 561);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.obroRel1);
            this.Controls.Add(this.obroRel2);
            this.Controls.Add(this.filterControl1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tortazoHeader1);
            this.Controls.Add(this._btnAnuluj);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(640, 480);
            this.Name = "FZestawienieMarzyKontrahenci";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Zestawienie marży";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ObsluzZamkniecieForm);
            this.Load += new System.EventHandler(this.ObsluzWczytanieFormularza);
            ((System.ComponentModel.ISupportInitialize)(this.datDataOd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datDataOd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datDataDo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datDataDo.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.filterControl1)).EndInit();
            this.filterControl1.ResumeLayout(false);
            this.filterControl1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private CommonControls.TortazoButton _btnAnuluj;
        private CommonControls.TortazoHeader tortazoHeader1;
        private DevExpress.XtraEditors.DateEdit datDataOd;
        private DevExpress.XtraEditors.DateEdit datDataDo;
        private System.Windows.Forms.Panel panel1;
        private CommonControls.TortazoLinkLabel tortazoLinkLabel2;
        private CommonControls.TortazoLinkLabel tortazoLinkLabel5;
        private CommonControls.TortazoLinkLabel tortazoLinkLabel6;
        private CommonControls.TortazoLinkLabel tortazoLinkLabel7;
        private CommonControls.TortazoLinkLabel tortazoLinkLabel1;
        private CommonControls.TortazoLinkLabel tortazoLinkLabel3;
        private DevExpress.XtraGrid.GridControl gridControl3;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private CommonControls.BorderedFilter filterControl1;
        private CommonControls.TortazoLabel tortazoLabel1;
        private CommonControls.TortazoLabel tortazoLabel2;
        private CommonControls.TortazoButton obroRel1;
        private CommonControls.TortazoButton obroRel2;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn9;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn5;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn1;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn8;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn7;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn10;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn11;
    }
}
