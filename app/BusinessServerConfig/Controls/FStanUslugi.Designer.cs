namespace BusinessServerConfig.Controls
{
    partial class FStanUslugi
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FStanUslugi));
            this.gcStanUslug = new DevExpress.XtraGrid.GridControl();
            this.gvStanUslug = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colKonfiguracja = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAktywnosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCzasNastepnejSynchronizacji = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colSerwer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBaza = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPodmiotId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPodmiotNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPodmiotNip = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIleWyslanych = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWersja = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKomputer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWysylka = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsunieta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.cbEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.butRefresh = new CommonControls.TortazoButton();
            this.tortazoHeader1 = new CommonControls.TortazoHeader();
            this.butClose = new CommonControls.TortazoButton();
            this.butLogs = new CommonControls.TortazoButton();
            this.butConfiguration = new CommonControls.TortazoButton();
            this.lblNazwaKomputera = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.gcStanUslug)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvStanUslug)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbEnabled.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gcStanUslug
            // 
            this.gcStanUslug.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcStanUslug.Location = new System.Drawing.Point(6, 118);
            this.gcStanUslug.MainView = this.gvStanUslug;
            this.gcStanUslug.Name = "gcStanUslug";
            this.gcStanUslug.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1});
            this.gcStanUslug.Size = new System.Drawing.Size(1172, 391);
            this.gcStanUslug.TabIndex = 2;
            this.gcStanUslug.ToolTipController = this.toolTipController1;
            this.gcStanUslug.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvStanUslug});
            // 
            // gvStanUslug
            // 
            this.gvStanUslug.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colKonfiguracja,
            this.colAktywnosc,
            this.colCzasNastepnejSynchronizacji,
            this.colSerwer,
            this.colBaza,
            this.colPodmiotId,
            this.colPodmiotNazwa,
            this.colPodmiotNip,
            this.colIleWyslanych,
            this.colWersja,
            this.colKomputer,
            this.colWysylka,
            this.colUsunieta});
            this.gvStanUslug.GridControl = this.gcStanUslug;
            this.gvStanUslug.Name = "gvStanUslug";
            this.gvStanUslug.RowHeight = 30;
            this.gvStanUslug.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.GvStanUslug_CustomDrawCell);
            // 
            // colKonfiguracja
            // 
            this.colKonfiguracja.Caption = "Konfiguracja";
            this.colKonfiguracja.FieldName = "Konfiguracja";
            this.colKonfiguracja.Name = "colKonfiguracja";
            this.colKonfiguracja.OptionsColumn.FixedWidth = true;
            this.colKonfiguracja.OptionsColumn.ReadOnly = true;
            this.colKonfiguracja.Visible = true;
            this.colKonfiguracja.VisibleIndex = 0;
            this.colKonfiguracja.Width = 94;
            // 
            // colAktywnosc
            // 
            this.colAktywnosc.Caption = "Aktywność";
            this.colAktywnosc.FieldName = "Aktywnosc";
            this.colAktywnosc.MinWidth = 100;
            this.colAktywnosc.Name = "colAktywnosc";
            this.colAktywnosc.OptionsColumn.ReadOnly = true;
            this.colAktywnosc.Visible = true;
            this.colAktywnosc.VisibleIndex = 4;
            this.colAktywnosc.Width = 100;
            // 
            // colCzasNastepnejSynchronizacji
            // 
            this.colCzasNastepnejSynchronizacji.Caption = "Czas następnej synchronizacji";
            this.colCzasNastepnejSynchronizacji.ColumnEdit = this.repositoryItemDateEdit1;
            this.colCzasNastepnejSynchronizacji.FieldName = "CzasNastepnejSynchronizacji";
            this.colCzasNastepnejSynchronizacji.Name = "colCzasNastepnejSynchronizacji";
            this.colCzasNastepnejSynchronizacji.OptionsColumn.FixedWidth = true;
            this.colCzasNastepnejSynchronizacji.Visible = true;
            this.colCzasNastepnejSynchronizacji.VisibleIndex = 6;
            this.colCzasNastepnejSynchronizacji.Width = 134;
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.repositoryItemDateEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            this.repositoryItemDateEdit1.NullDate = new System.DateTime(((long)(0)));
            // 
            // colSerwer
            // 
            this.colSerwer.Caption = "Serwer";
            this.colSerwer.FieldName = "Serwer";
            this.colSerwer.Name = "colSerwer";
            this.colSerwer.OptionsColumn.FixedWidth = true;
            this.colSerwer.OptionsColumn.ReadOnly = true;
            this.colSerwer.Visible = true;
            this.colSerwer.VisibleIndex = 7;
            this.colSerwer.Width = 80;
            // 
            // colBaza
            // 
            this.colBaza.Caption = "Baza";
            this.colBaza.FieldName = "Baza";
            this.colBaza.Name = "colBaza";
            this.colBaza.OptionsColumn.FixedWidth = true;
            this.colBaza.OptionsColumn.ReadOnly = true;
            this.colBaza.Visible = true;
            this.colBaza.VisibleIndex = 8;
            this.colBaza.Width = 128;
            // 
            // colPodmiotId
            // 
            this.colPodmiotId.AppearanceCell.Options.UseTextOptions = true;
            this.colPodmiotId.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPodmiotId.Caption = "ID podmiotu";
            this.colPodmiotId.FieldName = "PodmiotId";
            this.colPodmiotId.Name = "colPodmiotId";
            this.colPodmiotId.OptionsColumn.FixedWidth = true;
            this.colPodmiotId.OptionsColumn.ReadOnly = true;
            this.colPodmiotId.Visible = true;
            this.colPodmiotId.VisibleIndex = 3;
            this.colPodmiotId.Width = 73;
            // 
            // colPodmiotNazwa
            // 
            this.colPodmiotNazwa.Caption = "Nazwa podmiotu";
            this.colPodmiotNazwa.FieldName = "PodmiotNazwa";
            this.colPodmiotNazwa.Name = "colPodmiotNazwa";
            this.colPodmiotNazwa.OptionsColumn.FixedWidth = true;
            this.colPodmiotNazwa.OptionsColumn.ReadOnly = true;
            this.colPodmiotNazwa.Visible = true;
            this.colPodmiotNazwa.VisibleIndex = 1;
            this.colPodmiotNazwa.Width = 94;
            // 
            // colPodmiotNip
            // 
            this.colPodmiotNip.Caption = "NIP podmiotu";
            this.colPodmiotNip.FieldName = "PodmiotNip";
            this.colPodmiotNip.Name = "colPodmiotNip";
            this.colPodmiotNip.OptionsColumn.FixedWidth = true;
            this.colPodmiotNip.OptionsColumn.ReadOnly = true;
            this.colPodmiotNip.Visible = true;
            this.colPodmiotNip.VisibleIndex = 2;
            this.colPodmiotNip.Width = 94;
            // 
            // colIleWyslanych
            // 
            this.colIleWyslanych.Caption = "Dzisiaj wysłanych";
            this.colIleWyslanych.FieldName = "IleWyslanychDzisiaj";
            this.colIleWyslanych.Name = "colIleWyslanych";
            this.colIleWyslanych.OptionsColumn.FixedWidth = true;
            this.colIleWyslanych.Visible = true;
            this.colIleWyslanych.VisibleIndex = 5;
            // 
            // colWersja
            // 
            this.colWersja.Caption = "Wersja";
            this.colWersja.FieldName = "WersjaBazy";
            this.colWersja.Name = "colWersja";
            this.colWersja.OptionsColumn.FixedWidth = true;
            this.colWersja.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.colWersja.Visible = true;
            this.colWersja.VisibleIndex = 9;
            // 
            // colKomputer
            // 
            this.colKomputer.Caption = "Komputer wysyłający";
            this.colKomputer.FieldName = "UslugaNaKomputerzeNazwa";
            this.colKomputer.Name = "colKomputer";
            this.colKomputer.OptionsColumn.FixedWidth = true;
            this.colKomputer.Visible = true;
            this.colKomputer.VisibleIndex = 11;
            // 
            // colWysylka
            // 
            this.colWysylka.Caption = "Wysyłka";
            this.colWysylka.FieldName = "Wysylka";
            this.colWysylka.Name = "colWysylka";
            this.colWysylka.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colWysylka.Visible = true;
            this.colWysylka.VisibleIndex = 10;
            // 
            // colUsunieta
            // 
            this.colUsunieta.Caption = "Usunięta";
            this.colUsunieta.FieldName = "KonfiguracjaUsunieta";
            this.colUsunieta.Name = "colUsunieta";
            // 
            // toolTipController1
            // 
            this.toolTipController1.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipController1_GetActiveObjectInfo);
            // 
            // cbEnabled
            // 
            this.cbEnabled.Location = new System.Drawing.Point(6, 93);
            this.cbEnabled.Name = "cbEnabled";
            this.cbEnabled.Properties.Caption = "Włącz usługę synchronizacji dokumentów KSeF na tym komputerze";
            this.cbEnabled.Size = new System.Drawing.Size(357, 19);
            this.cbEnabled.TabIndex = 3;
            this.cbEnabled.CheckedChanged += new System.EventHandler(this.cbEnabled_CheckedChanged);
            // 
            // butRefresh
            // 
            this.butRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.butRefresh.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("butRefresh.ImageOptions.Image")));
            this.butRefresh.Location = new System.Drawing.Point(6, 515);
            this.butRefresh.Name = "butRefresh";
            this.butRefresh.Size = new System.Drawing.Size(160, 40);
            this.butRefresh.TabIndex = 4;
            this.butRefresh.Text = "Odśwież";
            this.butRefresh.Click += new System.EventHandler(this.butRefresh_ClickAsync);
            // 
            // tortazoHeader1
            // 
            this.tortazoHeader1.BackColor = System.Drawing.Color.Transparent;
            this.tortazoHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tortazoHeader1.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.tortazoHeader1.Location = new System.Drawing.Point(0, 0);
            this.tortazoHeader1.Name = "tortazoHeader1";
            this.tortazoHeader1.Size = new System.Drawing.Size(1184, 84);
            this.tortazoHeader1.TabIndex = 5;
            this.tortazoHeader1.Text = "Usługa synchronizacji KSeF";
            // 
            // butClose
            // 
            this.butClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.butClose.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("butClose.ImageOptions.Image")));
            this.butClose.Location = new System.Drawing.Point(1038, 515);
            this.butClose.Name = "butClose";
            this.butClose.Size = new System.Drawing.Size(140, 40);
            this.butClose.TabIndex = 6;
            this.butClose.Text = "Zamknij";
            this.butClose.Click += new System.EventHandler(this.butClose_Click);
            // 
            // butLogs
            // 
            this.butLogs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.butLogs.Enabled = false;
            this.butLogs.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("butLogs.ImageOptions.Image")));
            this.butLogs.Location = new System.Drawing.Point(172, 515);
            this.butLogs.Name = "butLogs";
            this.butLogs.Size = new System.Drawing.Size(160, 40);
            this.butLogs.TabIndex = 7;
            this.butLogs.Text = "Pokaż dziennik zdarzeń";
            this.butLogs.Click += new System.EventHandler(this.butLogs_Click);
            // 
            // butConfiguration
            // 
            this.butConfiguration.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.butConfiguration.Enabled = false;
            this.butConfiguration.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("butConfiguration.ImageOptions.Image")));
            this.butConfiguration.Location = new System.Drawing.Point(338, 515);
            this.butConfiguration.Name = "butConfiguration";
            this.butConfiguration.Size = new System.Drawing.Size(160, 40);
            this.butConfiguration.TabIndex = 8;
            this.butConfiguration.Text = "Konfiguruj podmiot";
            this.butConfiguration.Click += new System.EventHandler(this.butConfiguration_Click);
            // 
            // lblNazwaKomputera
            // 
            this.lblNazwaKomputera.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNazwaKomputera.Location = new System.Drawing.Point(870, 96);
            this.lblNazwaKomputera.Name = "lblNazwaKomputera";
            this.lblNazwaKomputera.Size = new System.Drawing.Size(311, 13);
            this.lblNazwaKomputera.TabIndex = 9;
            this.lblNazwaKomputera.Text = "Nazwa komputera:";
            this.lblNazwaKomputera.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // FStanUslugi
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 561);
            this.Controls.Add(this.lblNazwaKomputera);
            this.Controls.Add(this.butConfiguration);
            this.Controls.Add(this.butLogs);
            this.Controls.Add(this.butClose);
            this.Controls.Add(this.tortazoHeader1);
            this.Controls.Add(this.butRefresh);
            this.Controls.Add(this.cbEnabled);
            this.Controls.Add(this.gcStanUslug);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(400, 400);
            this.Name = "FStanUslugi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DALBENO Business Server";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FStanUslugi_FormClosed);
            this.Load += new System.EventHandler(this.FStanUslugi_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcStanUslug)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvStanUslug)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbEnabled.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gcStanUslug;
        private DevExpress.XtraGrid.Views.Grid.GridView gvStanUslug;
        private DevExpress.XtraGrid.Columns.GridColumn colKonfiguracja;
        private DevExpress.XtraGrid.Columns.GridColumn colSerwer;
        private DevExpress.XtraGrid.Columns.GridColumn colBaza;
        private DevExpress.XtraGrid.Columns.GridColumn colAktywnosc;
        private DevExpress.XtraGrid.Columns.GridColumn colPodmiotId;
        private DevExpress.XtraGrid.Columns.GridColumn colPodmiotNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colPodmiotNip;
        private DevExpress.XtraEditors.CheckEdit cbEnabled;
        private DevExpress.XtraGrid.Columns.GridColumn colCzasNastepnejSynchronizacji;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private CommonControls.TortazoButton butRefresh;
        private DevExpress.XtraGrid.Columns.GridColumn colIleWyslanych;
        private CommonControls.TortazoHeader tortazoHeader1;
        private CommonControls.TortazoButton butClose;
        private CommonControls.TortazoButton butLogs;
        private CommonControls.TortazoButton butConfiguration;
        private DevExpress.XtraGrid.Columns.GridColumn colWersja;
        private DevExpress.XtraGrid.Columns.GridColumn colKomputer;
        private System.Windows.Forms.Label lblNazwaKomputera;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private DevExpress.XtraGrid.Columns.GridColumn colWysylka;
        private DevExpress.XtraGrid.Columns.GridColumn colUsunieta;
    }
}
