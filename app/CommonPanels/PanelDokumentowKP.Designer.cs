namespace CommonPanels
{
    partial class PanelDokumentowKP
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
        /// zawartość tej metody z edytorem kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PanelDokumentowKP));
            this.btnKP_Add = new CommonControls.TortazoButton();
            this.btnKP_Remove = new CommonControls.TortazoButton();
            this.pnKPBottom = new System.Windows.Forms.Panel();
            this.btnDokument_Druk = new CommonControls.TortazoButton();
            this.btnDokument_Edit = new CommonControls.TortazoButton();
            this.btnDokument_Usun = new CommonControls.TortazoButton();
            this.txtSumaKPCalkowita = new DevExpress.XtraEditors.TextEdit();
            this.lblSumaKPCalkowita = new CommonControls.TortazoLabel();
            this.txtSumaKPDoWyceny = new DevExpress.XtraEditors.TextEdit();
            this.lblSumaKPDoWyceny = new CommonControls.TortazoLabel();
            this.grdKPCandidates = new DevExpress.XtraGrid.GridControl();
            this.grvKPCandidates = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colKPCandidates_NrDokumentu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKPCandidates_DataWplaty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKPCandidates_KtoWystawil = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKPCandidates_KtoWplacil = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKPCandidates_Wartosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKPCandidates_Waluta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKPCandidates_NaDokument = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKPCandidates_DataUtworzenia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKPCandidates_TytulWplaty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKPCandidates_WliczDoWyceny = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.grdKPList = new DevExpress.XtraGrid.GridControl();
            this.grvKPList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colKPList_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colKPList_DataWplaty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKPList_KtoWystawil = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKPList_KtoWplacil = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKPList_Wartosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKPList_Waluta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKPList_NrDokumentu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKPList_DataUtworzenia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKPList_TytulWplaty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKPList_Kasa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.gcTytulKP = new DevExpress.XtraEditors.GroupControl();
            this.gcWpisywaniaKP = new DevExpress.XtraEditors.GroupControl();
            this.tlpKPConteiner = new System.Windows.Forms.TableLayoutPanel();
            this.pnKPBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSumaKPCalkowita.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSumaKPDoWyceny.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdKPCandidates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvKPCandidates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdKPList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvKPList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTytulKP)).BeginInit();
            this.gcTytulKP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcWpisywaniaKP)).BeginInit();
            this.gcWpisywaniaKP.SuspendLayout();
            this.tlpKPConteiner.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnKP_Add
            // 
            this.btnKP_Add.Image = ((System.Drawing.Image)(resources.GetObject("btnKP_Add.Image")));
            this.btnKP_Add.Location = new System.Drawing.Point(0, 28);
            this.btnKP_Add.Name = "btnKP_Add";
            this.btnKP_Add.Size = new System.Drawing.Size(180, 25);
            this.btnKP_Add.TabIndex = 6;
            this.btnKP_Add.Text = "Dodaj dokument";
            this.btnKP_Add.Click += new System.EventHandler(this.PodajPowiazanieKP);
            // 
            // btnKP_Remove
            // 
            this.btnKP_Remove.Image = ((System.Drawing.Image)(resources.GetObject("btnKP_Remove.Image")));
            this.btnKP_Remove.Location = new System.Drawing.Point(0, 0);
            this.btnKP_Remove.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.btnKP_Remove.Name = "btnKP_Remove";
            this.btnKP_Remove.Size = new System.Drawing.Size(180, 25);
            this.btnKP_Remove.TabIndex = 5;
            this.btnKP_Remove.Text = "Usuń dokument";
            this.btnKP_Remove.Click += new System.EventHandler(this.ZerwijPowiazanieKP);
            // 
            // pnKPBottom
            // 
            this.pnKPBottom.Controls.Add(this.btnDokument_Druk);
            this.pnKPBottom.Controls.Add(this.btnDokument_Edit);
            this.pnKPBottom.Controls.Add(this.btnDokument_Usun);
            this.pnKPBottom.Controls.Add(this.txtSumaKPCalkowita);
            this.pnKPBottom.Controls.Add(this.btnKP_Remove);
            this.pnKPBottom.Controls.Add(this.btnKP_Add);
            this.pnKPBottom.Controls.Add(this.lblSumaKPCalkowita);
            this.pnKPBottom.Controls.Add(this.txtSumaKPDoWyceny);
            this.pnKPBottom.Controls.Add(this.lblSumaKPDoWyceny);
            this.pnKPBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnKPBottom.Location = new System.Drawing.Point(3, 213);
            this.pnKPBottom.Name = "pnKPBottom";
            this.pnKPBottom.Size = new System.Drawing.Size(806, 54);
            this.pnKPBottom.TabIndex = 7;
            // 
            // btnDokument_Druk
            // 
            this.btnDokument_Druk.Image = ((System.Drawing.Image)(resources.GetObject("btnDokument_Druk.Image")));
            this.btnDokument_Druk.Location = new System.Drawing.Point(449, 0);
            this.btnDokument_Druk.Name = "btnDokument_Druk";
            this.btnDokument_Druk.Size = new System.Drawing.Size(130, 25);
            this.btnDokument_Druk.TabIndex = 41;
            this.btnDokument_Druk.Text = "Druk dokumentu";
            this.btnDokument_Druk.Click += new System.EventHandler(this.ExportujKP);
            // 
            // btnDokument_Edit
            // 
            this.btnDokument_Edit.Image = ((System.Drawing.Image)(resources.GetObject("btnDokument_Edit.Image")));
            this.btnDokument_Edit.Location = new System.Drawing.Point(316, 0);
            this.btnDokument_Edit.Name = "btnDokument_Edit";
            this.btnDokument_Edit.Size = new System.Drawing.Size(130, 25);
            this.btnDokument_Edit.TabIndex = 40;
            this.btnDokument_Edit.Text = "Otwórz dokument";
            this.btnDokument_Edit.Click += new System.EventHandler(this.DrukujKP);
            // 
            // btnDokument_Usun
            // 
            this.btnDokument_Usun.Image = ((System.Drawing.Image)(resources.GetObject("btnDokument_Usun.Image")));
            this.btnDokument_Usun.Location = new System.Drawing.Point(183, 0);
            this.btnDokument_Usun.Name = "btnDokument_Usun";
            this.btnDokument_Usun.Size = new System.Drawing.Size(130, 25);
            this.btnDokument_Usun.TabIndex = 39;
            this.btnDokument_Usun.Text = "Usuń dokument";
            this.btnDokument_Usun.Click += new System.EventHandler(this.EdytujKP);
            // 
            // txtSumaKPCalkowita
            // 
            this.txtSumaKPCalkowita.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.errorProvider.SetIconAlignment(this.txtSumaKPCalkowita, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.txtSumaKPCalkowita.Location = new System.Drawing.Point(691, 25);
            this.txtSumaKPCalkowita.Name = "txtSumaKPCalkowita";
            this.txtSumaKPCalkowita.Properties.Appearance.Options.UseTextOptions = true;
            this.txtSumaKPCalkowita.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtSumaKPCalkowita.Properties.ReadOnly = true;
            this.txtSumaKPCalkowita.Size = new System.Drawing.Size(115, 20);
            this.txtSumaKPCalkowita.TabIndex = 8;
            // 
            // lblSumaKPCalkowita
            // 
            this.lblSumaKPCalkowita.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSumaKPCalkowita.Appearance.Options.UseTextOptions = true;
            this.lblSumaKPCalkowita.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblSumaKPCalkowita.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblSumaKPCalkowita.Location = new System.Drawing.Point(557, 28);
            this.lblSumaKPCalkowita.Name = "lblSumaKPCalkowita";
            this.lblSumaKPCalkowita.Size = new System.Drawing.Size(96, 13);
            this.lblSumaKPCalkowita.TabIndex = 7;
            this.lblSumaKPCalkowita.Text = "Wartość wszystkich KP:";
            // 
            // txtSumaKPDoWyceny
            // 
            this.txtSumaKPDoWyceny.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.errorProvider.SetIconAlignment(this.txtSumaKPDoWyceny, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.txtSumaKPDoWyceny.Location = new System.Drawing.Point(691, 2);
            this.txtSumaKPDoWyceny.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.txtSumaKPDoWyceny.Name = "txtSumaKPDoWyceny";
            this.txtSumaKPDoWyceny.Properties.Appearance.Options.UseTextOptions = true;
            this.txtSumaKPDoWyceny.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtSumaKPDoWyceny.Properties.ReadOnly = true;
            this.txtSumaKPDoWyceny.Size = new System.Drawing.Size(115, 20);
            this.txtSumaKPDoWyceny.TabIndex = 6;
            // 
            // lblSumaKPDoWyceny
            // 
            this.lblSumaKPDoWyceny.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSumaKPDoWyceny.Appearance.Options.UseTextOptions = true;
            this.lblSumaKPDoWyceny.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblSumaKPDoWyceny.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblSumaKPDoWyceny.Location = new System.Drawing.Point(557, 5);
            this.lblSumaKPDoWyceny.Name = "lblSumaKPDoWyceny";
            this.lblSumaKPDoWyceny.Size = new System.Drawing.Size(105, 13);
            this.lblSumaKPDoWyceny.TabIndex = 5;
            this.lblSumaKPDoWyceny.Text = "Wartość KP uwzględnione:";
            // 
            // grdKPCandidates
            // 
            this.grdKPCandidates.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdKPCandidates.Location = new System.Drawing.Point(2, 20);
            this.grdKPCandidates.MainView = this.grvKPCandidates;
            this.grdKPCandidates.Name = "grdKPCandidates";
            this.grdKPCandidates.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit2});
            this.grdKPCandidates.Size = new System.Drawing.Size(802, 182);
            this.grdKPCandidates.TabIndex = 8;
            this.grdKPCandidates.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvKPCandidates});
            // 
            // grvKPCandidates
            // 
            this.grvKPCandidates.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colKPCandidates_NrDokumentu,
            this.colKPCandidates_DataWplaty,
            this.colKPCandidates_KtoWystawil,
            this.colKPCandidates_KtoWplacil,
            this.colKPCandidates_Wartosc,
            this.colKPCandidates_Waluta,
            this.colKPCandidates_NaDokument,
            this.colKPCandidates_DataUtworzenia,
            this.colKPCandidates_TytulWplaty,
            this.colKPCandidates_WliczDoWyceny});
            this.grvKPCandidates.GridControl = this.grdKPCandidates;
            this.grvKPCandidates.Name = "grvKPCandidates";
            this.grvKPCandidates.OptionsBehavior.AllowPixelScrolling = DevExpress.Utils.DefaultBoolean.True;
            this.grvKPCandidates.OptionsBehavior.AutoPopulateColumns = false;
            this.grvKPCandidates.OptionsCustomization.AllowColumnMoving = false;
            this.grvKPCandidates.OptionsCustomization.AllowFilter = false;
            this.grvKPCandidates.OptionsCustomization.AllowGroup = false;
            this.grvKPCandidates.OptionsCustomization.AllowQuickHideColumns = false;
            this.grvKPCandidates.OptionsCustomization.AllowSort = false;
            this.grvKPCandidates.OptionsDetail.EnableMasterViewMode = false;
            this.grvKPCandidates.OptionsFilter.AllowColumnMRUFilterList = false;
            this.grvKPCandidates.OptionsFilter.AllowFilterEditor = false;
            this.grvKPCandidates.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.grvKPCandidates.OptionsFilter.AllowMRUFilterList = false;
            this.grvKPCandidates.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.grvKPCandidates.OptionsFind.AllowFindPanel = false;
            this.grvKPCandidates.OptionsMenu.EnableColumnMenu = false;
            this.grvKPCandidates.OptionsMenu.EnableFooterMenu = false;
            this.grvKPCandidates.OptionsMenu.EnableGroupPanelMenu = false;
            this.grvKPCandidates.OptionsMenu.ShowAutoFilterRowItem = false;
            this.grvKPCandidates.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.grvKPCandidates.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.grvKPCandidates.OptionsView.ShowFooter = true;
            this.grvKPCandidates.OptionsView.ShowGroupPanel = false;
            this.grvKPCandidates.RowHeight = 25;
            this.grvKPCandidates.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.KPKandydaciCellValueChanged);
            this.grvKPCandidates.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grvKPCandidates_CellValueChanging);
            // 
            // colKPCandidates_NrDokumentu
            // 
            this.colKPCandidates_NrDokumentu.AppearanceCell.Options.UseTextOptions = true;
            this.colKPCandidates_NrDokumentu.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colKPCandidates_NrDokumentu.Caption = "Nr dokumentu";
            this.colKPCandidates_NrDokumentu.FieldName = "NrDokumentu";
            this.colKPCandidates_NrDokumentu.MinWidth = 50;
            this.colKPCandidates_NrDokumentu.Name = "colKPCandidates_NrDokumentu";
            this.colKPCandidates_NrDokumentu.OptionsColumn.AllowEdit = false;
            this.colKPCandidates_NrDokumentu.OptionsColumn.ReadOnly = true;
            this.colKPCandidates_NrDokumentu.Visible = true;
            this.colKPCandidates_NrDokumentu.VisibleIndex = 1;
            this.colKPCandidates_NrDokumentu.Width = 80;
            // 
            // colKPCandidates_DataWplaty
            // 
            this.colKPCandidates_DataWplaty.AppearanceCell.Options.UseTextOptions = true;
            this.colKPCandidates_DataWplaty.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colKPCandidates_DataWplaty.Caption = "Data wpłaty";
            this.colKPCandidates_DataWplaty.DisplayFormat.FormatString = "dd-MM-yyyy";
            this.colKPCandidates_DataWplaty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colKPCandidates_DataWplaty.FieldName = "DataWplaty";
            this.colKPCandidates_DataWplaty.MaxWidth = 80;
            this.colKPCandidates_DataWplaty.MinWidth = 80;
            this.colKPCandidates_DataWplaty.Name = "colKPCandidates_DataWplaty";
            this.colKPCandidates_DataWplaty.OptionsColumn.AllowEdit = false;
            this.colKPCandidates_DataWplaty.OptionsColumn.ReadOnly = true;
            this.colKPCandidates_DataWplaty.Visible = true;
            this.colKPCandidates_DataWplaty.VisibleIndex = 2;
            this.colKPCandidates_DataWplaty.Width = 80;
            // 
            // colKPCandidates_KtoWystawil
            // 
            this.colKPCandidates_KtoWystawil.Caption = "Kto wystawił";
            this.colKPCandidates_KtoWystawil.FieldName = "KtoWystawil";
            this.colKPCandidates_KtoWystawil.Name = "colKPCandidates_KtoWystawil";
            this.colKPCandidates_KtoWystawil.OptionsColumn.AllowEdit = false;
            this.colKPCandidates_KtoWystawil.OptionsColumn.ReadOnly = true;
            this.colKPCandidates_KtoWystawil.Visible = true;
            this.colKPCandidates_KtoWystawil.VisibleIndex = 3;
            this.colKPCandidates_KtoWystawil.Width = 82;
            // 
            // colKPCandidates_KtoWplacil
            // 
            this.colKPCandidates_KtoWplacil.Caption = "[Podaje imię i nazwisko lub nazwę firmy]";
            this.colKPCandidates_KtoWplacil.FieldName = "KtoWystawilID";
            this.colKPCandidates_KtoWplacil.Name = "colKPCandidates_KtoWplacil";
            this.colKPCandidates_KtoWplacil.OptionsColumn.AllowEdit = false;
            this.colKPCandidates_KtoWplacil.OptionsColumn.ReadOnly = true;
            this.colKPCandidates_KtoWplacil.Visible = true;
            this.colKPCandidates_KtoWplacil.VisibleIndex = 4;
            this.colKPCandidates_KtoWplacil.Width = 80;
            // 
            // colKPCandidates_Wartosc
            // 
            this.colKPCandidates_Wartosc.AppearanceCell.Options.UseTextOptions = true;
            this.colKPCandidates_Wartosc.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colKPCandidates_Wartosc.Caption = "Wartość";
            this.colKPCandidates_Wartosc.DisplayFormat.FormatString = "### ### ### ### ### ### ### ### ### ### ### ### ### ### ### ### ##0.00";
            this.colKPCandidates_Wartosc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colKPCandidates_Wartosc.FieldName = "Wartosc";
            this.colKPCandidates_Wartosc.MaxWidth = 80;
            this.colKPCandidates_Wartosc.MinWidth = 80;
            this.colKPCandidates_Wartosc.Name = "colKPCandidates_Wartosc";
            this.colKPCandidates_Wartosc.OptionsColumn.AllowEdit = false;
            this.colKPCandidates_Wartosc.OptionsColumn.ReadOnly = true;
            this.colKPCandidates_Wartosc.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Wartosc", "{0:#,#0.00}")});
            this.colKPCandidates_Wartosc.Visible = true;
            this.colKPCandidates_Wartosc.VisibleIndex = 5;
            this.colKPCandidates_Wartosc.Width = 80;
            // 
            // colKPCandidates_Waluta
            // 
            this.colKPCandidates_Waluta.AppearanceCell.Options.UseTextOptions = true;
            this.colKPCandidates_Waluta.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colKPCandidates_Waluta.Caption = "Waluta";
            this.colKPCandidates_Waluta.FieldName = "WalutaSymbol";
            this.colKPCandidates_Waluta.MaxWidth = 50;
            this.colKPCandidates_Waluta.MinWidth = 50;
            this.colKPCandidates_Waluta.Name = "colKPCandidates_Waluta";
            this.colKPCandidates_Waluta.OptionsColumn.AllowEdit = false;
            this.colKPCandidates_Waluta.OptionsColumn.ReadOnly = true;
            this.colKPCandidates_Waluta.Visible = true;
            this.colKPCandidates_Waluta.VisibleIndex = 6;
            this.colKPCandidates_Waluta.Width = 50;
            // 
            // colKPCandidates_NaDokument
            // 
            this.colKPCandidates_NaDokument.Caption = "Na dokument";
            this.colKPCandidates_NaDokument.FieldName = "TytulWplaty";
            this.colKPCandidates_NaDokument.Name = "colKPCandidates_NaDokument";
            this.colKPCandidates_NaDokument.OptionsColumn.AllowEdit = false;
            this.colKPCandidates_NaDokument.OptionsColumn.ReadOnly = true;
            this.colKPCandidates_NaDokument.Visible = true;
            this.colKPCandidates_NaDokument.VisibleIndex = 7;
            this.colKPCandidates_NaDokument.Width = 120;
            // 
            // colKPCandidates_DataUtworzenia
            // 
            this.colKPCandidates_DataUtworzenia.Caption = "Wystawiony";
            this.colKPCandidates_DataUtworzenia.FieldName = "Usuniety";
            this.colKPCandidates_DataUtworzenia.Name = "colKPCandidates_DataUtworzenia";
            this.colKPCandidates_DataUtworzenia.OptionsColumn.AllowEdit = false;
            this.colKPCandidates_DataUtworzenia.OptionsColumn.ReadOnly = true;
            this.colKPCandidates_DataUtworzenia.Visible = true;
            this.colKPCandidates_DataUtworzenia.VisibleIndex = 8;
            this.colKPCandidates_DataUtworzenia.Width = 80;
            // 
            // colKPCandidates_TytulWplaty
            // 
            this.colKPCandidates_TytulWplaty.AppearanceCell.Options.UseTextOptions = true;
            this.colKPCandidates_TytulWplaty.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colKPCandidates_TytulWplaty.Caption = "IDKasy";
            this.colKPCandidates_TytulWplaty.FieldName = "KasaNazwa";
            this.colKPCandidates_TytulWplaty.MaxWidth = 50;
            this.colKPCandidates_TytulWplaty.MinWidth = 50;
            this.colKPCandidates_TytulWplaty.Name = "colKPCandidates_TytulWplaty";
            this.colKPCandidates_TytulWplaty.OptionsColumn.AllowEdit = false;
            this.colKPCandidates_TytulWplaty.OptionsColumn.ReadOnly = true;
            this.colKPCandidates_TytulWplaty.Visible = true;
            this.colKPCandidates_TytulWplaty.VisibleIndex = 9;
            this.colKPCandidates_TytulWplaty.Width = 50;
            // 
            // colKPCandidates_WliczDoWyceny
            // 
            this.colKPCandidates_WliczDoWyceny.Caption = "Uwzględnij";
            this.colKPCandidates_WliczDoWyceny.ColumnEdit = this.repositoryItemCheckEdit2;
            this.colKPCandidates_WliczDoWyceny.FieldName = "WliczDoWyceny";
            this.colKPCandidates_WliczDoWyceny.MaxWidth = 70;
            this.colKPCandidates_WliczDoWyceny.MinWidth = 70;
            this.colKPCandidates_WliczDoWyceny.Name = "colKPCandidates_WliczDoWyceny";
            this.colKPCandidates_WliczDoWyceny.Visible = true;
            this.colKPCandidates_WliczDoWyceny.VisibleIndex = 0;
            this.colKPCandidates_WliczDoWyceny.Width = 70;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Caption = "Check";
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // grdKPList
            // 
            this.grdKPList.Cursor = System.Windows.Forms.Cursors.Default;
            this.grdKPList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdKPList.Location = new System.Drawing.Point(2, 20);
            this.grdKPList.MainView = this.grvKPList;
            this.grdKPList.Name = "grdKPList";
            this.grdKPList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.grdKPList.Size = new System.Drawing.Size(802, 182);
            this.grdKPList.TabIndex = 9;
            this.grdKPList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvKPList});
            // 
            // grvKPList
            // 
            this.grvKPList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colKPList_ID,
            this.colKPList_DataWplaty,
            this.colKPList_KtoWystawil,
            this.colKPList_KtoWplacil,
            this.colKPList_Wartosc,
            this.colKPList_Waluta,
            this.colKPList_NrDokumentu,
            this.colKPList_DataUtworzenia,
            this.colKPList_TytulWplaty,
            this.colKPList_Kasa});
            this.grvKPList.GridControl = this.grdKPList;
            this.grvKPList.Name = "grvKPList";
            this.grvKPList.OptionsBehavior.AllowPixelScrolling = DevExpress.Utils.DefaultBoolean.True;
            this.grvKPList.OptionsBehavior.AutoPopulateColumns = false;
            this.grvKPList.OptionsCustomization.AllowColumnMoving = false;
            this.grvKPList.OptionsCustomization.AllowFilter = false;
            this.grvKPList.OptionsCustomization.AllowGroup = false;
            this.grvKPList.OptionsCustomization.AllowQuickHideColumns = false;
            this.grvKPList.OptionsDetail.EnableMasterViewMode = false;
            this.grvKPList.OptionsFilter.AllowColumnMRUFilterList = false;
            this.grvKPList.OptionsFilter.AllowFilterEditor = false;
            this.grvKPList.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.grvKPList.OptionsFilter.AllowMRUFilterList = false;
            this.grvKPList.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.grvKPList.OptionsFind.AllowFindPanel = false;
            this.grvKPList.OptionsMenu.EnableColumnMenu = false;
            this.grvKPList.OptionsMenu.EnableFooterMenu = false;
            this.grvKPList.OptionsMenu.EnableGroupPanelMenu = false;
            this.grvKPList.OptionsMenu.ShowAutoFilterRowItem = false;
            this.grvKPList.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.grvKPList.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.grvKPList.OptionsView.ShowGroupPanel = false;
            this.grvKPList.RowHeight = 25;
            // 
            // colKPList_ID
            // 
            this.colKPList_ID.Caption = "Uwzględnij";
            this.colKPList_ID.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colKPList_ID.FieldName = "WliczDoWyceny";
            this.colKPList_ID.MaxWidth = 70;
            this.colKPList_ID.MinWidth = 70;
            this.colKPList_ID.Name = "colKPList_ID";
            this.colKPList_ID.OptionsColumn.AllowEdit = false;
            this.colKPList_ID.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colKPList_ID.Visible = true;
            this.colKPList_ID.VisibleIndex = 0;
            this.colKPList_ID.Width = 70;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // colKPList_DataWplaty
            // 
            this.colKPList_DataWplaty.AppearanceCell.Options.UseTextOptions = true;
            this.colKPList_DataWplaty.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colKPList_DataWplaty.Caption = "Nr dokumentu";
            this.colKPList_DataWplaty.FieldName = "NrDokumentu";
            this.colKPList_DataWplaty.MinWidth = 50;
            this.colKPList_DataWplaty.Name = "colKPList_DataWplaty";
            this.colKPList_DataWplaty.OptionsColumn.AllowEdit = false;
            this.colKPList_DataWplaty.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colKPList_DataWplaty.OptionsColumn.ReadOnly = true;
            this.colKPList_DataWplaty.Visible = true;
            this.colKPList_DataWplaty.VisibleIndex = 1;
            this.colKPList_DataWplaty.Width = 80;
            // 
            // colKPList_KtoWystawil
            // 
            this.colKPList_KtoWystawil.AppearanceCell.Options.UseTextOptions = true;
            this.colKPList_KtoWystawil.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colKPList_KtoWystawil.Caption = "Data wpłaty";
            this.colKPList_KtoWystawil.DisplayFormat.FormatString = "dd-MM-yyyy";
            this.colKPList_KtoWystawil.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colKPList_KtoWystawil.FieldName = "DataWplaty";
            this.colKPList_KtoWystawil.MaxWidth = 80;
            this.colKPList_KtoWystawil.MinWidth = 80;
            this.colKPList_KtoWystawil.Name = "colKPList_KtoWystawil";
            this.colKPList_KtoWystawil.OptionsColumn.AllowEdit = false;
            this.colKPList_KtoWystawil.OptionsColumn.ReadOnly = true;
            this.colKPList_KtoWystawil.Visible = true;
            this.colKPList_KtoWystawil.VisibleIndex = 2;
            this.colKPList_KtoWystawil.Width = 80;
            // 
            // colKPList_KtoWplacil
            // 
            this.colKPList_KtoWplacil.Caption = "Kto wystawił";
            this.colKPList_KtoWplacil.FieldName = "KtoWystawil";
            this.colKPList_KtoWplacil.Name = "colKPList_KtoWplacil";
            this.colKPList_KtoWplacil.OptionsColumn.AllowEdit = false;
            this.colKPList_KtoWplacil.OptionsColumn.ReadOnly = true;
            this.colKPList_KtoWplacil.Visible = true;
            this.colKPList_KtoWplacil.VisibleIndex = 3;
            this.colKPList_KtoWplacil.Width = 82;
            // 
            // colKPList_Wartosc
            // 
            this.colKPList_Wartosc.Caption = "[Podaje imię i nazwisko lub nazwę firmy]";
            this.colKPList_Wartosc.FieldName = "KtoWystawilID";
            this.colKPList_Wartosc.Name = "colKPList_Wartosc";
            this.colKPList_Wartosc.OptionsColumn.AllowEdit = false;
            this.colKPList_Wartosc.OptionsColumn.ReadOnly = true;
            this.colKPList_Wartosc.Visible = true;
            this.colKPList_Wartosc.VisibleIndex = 4;
            this.colKPList_Wartosc.Width = 80;
            // 
            // colKPList_Waluta
            // 
            this.colKPList_Waluta.AppearanceCell.Options.UseTextOptions = true;
            this.colKPList_Waluta.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colKPList_Waluta.Caption = "Wartość";
            this.colKPList_Waluta.DisplayFormat.FormatString = "### ### ### ### ### ### ### ### ### ### ### ### ### ### ### ### ##0.00";
            this.colKPList_Waluta.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colKPList_Waluta.FieldName = "Wartosc";
            this.colKPList_Waluta.MaxWidth = 80;
            this.colKPList_Waluta.MinWidth = 80;
            this.colKPList_Waluta.Name = "colKPList_Waluta";
            this.colKPList_Waluta.OptionsColumn.AllowEdit = false;
            this.colKPList_Waluta.OptionsColumn.ReadOnly = true;
            this.colKPList_Waluta.Visible = true;
            this.colKPList_Waluta.VisibleIndex = 5;
            this.colKPList_Waluta.Width = 80;
            // 
            // colKPList_NrDokumentu
            // 
            this.colKPList_NrDokumentu.AppearanceCell.Options.UseTextOptions = true;
            this.colKPList_NrDokumentu.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colKPList_NrDokumentu.Caption = "Waluta";
            this.colKPList_NrDokumentu.FieldName = "WalutaSymbol";
            this.colKPList_NrDokumentu.MaxWidth = 50;
            this.colKPList_NrDokumentu.MinWidth = 50;
            this.colKPList_NrDokumentu.Name = "colKPList_NrDokumentu";
            this.colKPList_NrDokumentu.OptionsColumn.AllowEdit = false;
            this.colKPList_NrDokumentu.OptionsColumn.ReadOnly = true;
            this.colKPList_NrDokumentu.Visible = true;
            this.colKPList_NrDokumentu.VisibleIndex = 6;
            this.colKPList_NrDokumentu.Width = 50;
            // 
            // colKPList_DataUtworzenia
            // 
            this.colKPList_DataUtworzenia.Caption = "Na dokument";
            this.colKPList_DataUtworzenia.FieldName = "TytulWplaty";
            this.colKPList_DataUtworzenia.Name = "colKPList_DataUtworzenia";
            this.colKPList_DataUtworzenia.OptionsColumn.AllowEdit = false;
            this.colKPList_DataUtworzenia.OptionsColumn.ReadOnly = true;
            this.colKPList_DataUtworzenia.Visible = true;
            this.colKPList_DataUtworzenia.VisibleIndex = 7;
            this.colKPList_DataUtworzenia.Width = 120;
            // 
            // colKPList_TytulWplaty
            // 
            this.colKPList_TytulWplaty.Caption = "Wystawiony";
            this.colKPList_TytulWplaty.FieldName = "Usuniety";
            this.colKPList_TytulWplaty.Name = "colKPList_TytulWplaty";
            this.colKPList_TytulWplaty.OptionsColumn.AllowEdit = false;
            this.colKPList_TytulWplaty.OptionsColumn.ReadOnly = true;
            this.colKPList_TytulWplaty.Visible = true;
            this.colKPList_TytulWplaty.VisibleIndex = 8;
            this.colKPList_TytulWplaty.Width = 80;
            // 
            // colKPList_Kasa
            // 
            this.colKPList_Kasa.AppearanceCell.Options.UseTextOptions = true;
            this.colKPList_Kasa.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colKPList_Kasa.Caption = "IDKasy";
            this.colKPList_Kasa.FieldName = "KasaNazwa";
            this.colKPList_Kasa.MaxWidth = 50;
            this.colKPList_Kasa.MinWidth = 50;
            this.colKPList_Kasa.Name = "colKPList_Kasa";
            this.colKPList_Kasa.OptionsColumn.AllowEdit = false;
            this.colKPList_Kasa.OptionsColumn.ReadOnly = true;
            this.colKPList_Kasa.Visible = true;
            this.colKPList_Kasa.VisibleIndex = 9;
            this.colKPList_Kasa.Width = 50;
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            this.errorProvider.Icon = ((System.Drawing.Icon)(resources.GetObject("yhodpErrorProvider.Icon")));
            // 
            // gcTytulKP
            // 
            this.gcTytulKP.AppearanceCaption.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.gcTytulKP.AppearanceCaption.Options.UseFont = true;
            this.gcTytulKP.Controls.Add(this.grdKPCandidates);
            this.gcTytulKP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcTytulKP.Location = new System.Drawing.Point(3, 3);
            this.gcTytulKP.Name = "gcTytulKP";
            this.gcTytulKP.Size = new System.Drawing.Size(806, 204);
            this.gcTytulKP.TabIndex = 2;
            this.gcTytulKP.Text = "KP do wylistowania";
            // 
            // gcWpisywaniaKP
            // 
            this.gcWpisywaniaKP.AppearanceCaption.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.gcWpisywaniaKP.AppearanceCaption.Options.UseFont = true;
            this.gcWpisywaniaKP.Controls.Add(this.grdKPList);
            this.gcWpisywaniaKP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcWpisywaniaKP.Location = new System.Drawing.Point(3, 273);
            this.gcWpisywaniaKP.Name = "gcWpisywaniaKP";
            this.gcWpisywaniaKP.Size = new System.Drawing.Size(806, 204);
            this.gcWpisywaniaKP.TabIndex = 3;
            this.gcWpisywaniaKP.Text = "KP do wyceny";
            // 
            // tlpKPConteiner
            // 
            this.tlpKPConteiner.ColumnCount = 1;
            this.tlpKPConteiner.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpKPConteiner.Controls.Add(this.gcWpisywaniaKP, 0, 2);
            this.tlpKPConteiner.Controls.Add(this.pnKPBottom, 0, 1);
            this.tlpKPConteiner.Controls.Add(this.gcTytulKP, 0, 0);
            this.tlpKPConteiner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpKPConteiner.Location = new System.Drawing.Point(0, 0);
            this.tlpKPConteiner.Name = "tlpKPConteiner";
            this.tlpKPConteiner.RowCount = 3;
            this.tlpKPConteiner.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpKPConteiner.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpKPConteiner.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpKPConteiner.Size = new System.Drawing.Size(812, 480);
            this.tlpKPConteiner.TabIndex = 8;
            // 
            // PanelDokumentowKP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpKPConteiner);
            this.Name = "PanelDokumentowKP";
            this.Size = new System.Drawing.Size(812, 480);
            this.pnKPBottom.ResumeLayout(false);
            this.pnKPBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSumaKPCalkowita.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSumaKPDoWyceny.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdKPCandidates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvKPCandidates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdKPList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvKPList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTytulKP)).EndInit();
            this.gcTytulKP.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcWpisywaniaKP)).EndInit();
            this.gcWpisywaniaKP.ResumeLayout(false);
            this.tlpKPConteiner.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private CommonControls.TortazoButton btnKP_Add;
        private CommonControls.TortazoButton btnKP_Remove;
        private System.Windows.Forms.Panel pnKPBottom;
        private DevExpress.XtraEditors.TextEdit txtSumaKPCalkowita;
        private CommonControls.TortazoLabel lblSumaKPCalkowita;
        private DevExpress.XtraEditors.TextEdit txtSumaKPDoWyceny;
        private CommonControls.TortazoLabel lblSumaKPDoWyceny;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private DevExpress.XtraGrid.GridControl grdKPCandidates;
        private DevExpress.XtraGrid.Views.Grid.GridView grvKPCandidates;
        private DevExpress.XtraGrid.Columns.GridColumn colKPCandidates_WliczDoWyceny;
        private DevExpress.XtraGrid.Columns.GridColumn colKPCandidates_NrDokumentu;
        private DevExpress.XtraGrid.Columns.GridColumn colKPCandidates_DataWplaty;
        private DevExpress.XtraGrid.Columns.GridColumn colKPCandidates_KtoWystawil;
        private DevExpress.XtraGrid.Columns.GridColumn colKPCandidates_KtoWplacil;
        private DevExpress.XtraGrid.Columns.GridColumn colKPCandidates_Wartosc;
        private DevExpress.XtraGrid.Columns.GridColumn colKPCandidates_Waluta;
        private DevExpress.XtraGrid.Columns.GridColumn colKPCandidates_NaDokument;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraGrid.GridControl grdKPList;
        private DevExpress.XtraGrid.Views.Grid.GridView grvKPList;
        private DevExpress.XtraGrid.Columns.GridColumn colKPList_ID;
        private DevExpress.XtraGrid.Columns.GridColumn colKPList_DataWplaty;
        private DevExpress.XtraGrid.Columns.GridColumn colKPList_KtoWystawil;
        private DevExpress.XtraGrid.Columns.GridColumn colKPList_KtoWplacil;
        private DevExpress.XtraGrid.Columns.GridColumn colKPList_Wartosc;
        private DevExpress.XtraGrid.Columns.GridColumn colKPList_Waluta;
        private DevExpress.XtraGrid.Columns.GridColumn colKPList_NrDokumentu;
        private DevExpress.XtraEditors.GroupControl gcTytulKP;
        private DevExpress.XtraEditors.GroupControl gcWpisywaniaKP;
        private System.Windows.Forms.TableLayoutPanel tlpKPConteiner;
        private DevExpress.XtraGrid.Columns.GridColumn colKPList_DataUtworzenia;
        private DevExpress.XtraGrid.Columns.GridColumn colKPList_TytulWplaty;
        private DevExpress.XtraGrid.Columns.GridColumn colKPCandidates_DataUtworzenia;
        private DevExpress.XtraGrid.Columns.GridColumn colKPCandidates_TytulWplaty;
        private DevExpress.XtraGrid.Columns.GridColumn colKPList_Kasa;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private CommonControls.TortazoButton btnDokument_Druk;
        private CommonControls.TortazoButton btnDokument_Edit;
        private CommonControls.TortazoButton btnDokument_Usun;
    }
}
