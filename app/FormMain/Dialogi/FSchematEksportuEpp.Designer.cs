namespace FormMain.Dialogi
{
    partial class FSchematEksportuEpp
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.tortazoHeader = new CommonControls.TortazoHeader();
            this.panelButtons = new System.Windows.Forms.Panel();
            this.repositoryItemTransakcjaRejestrSprzedaz = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemTransakcjaEppSprzedaz = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemTransakcjaRejestrZakup = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemTransakcjaEppZakup = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tabSprzedaz = new DevExpress.XtraTab.XtraTabPage();
            this.gridSprzedaz = new DevExpress.XtraGrid.GridControl();
            this.gridViewSprzedaz = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTransakcjaRejestrSprzedaz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransakcjaEppSprzedaz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStawkaEppSprzedaz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemStawkaEppSprzedaz = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colDataOdSprzedaz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataDoSprzedaz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabZakup = new DevExpress.XtraTab.XtraTabPage();
            this.gridZakup = new DevExpress.XtraGrid.GridControl();
            this.gridViewZakup = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTransakcjaRejestrZakup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransakcjaEppZakup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStawkaEppZakup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemStawkaEppZakup = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colDataOdZakup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataDoZakup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelContent = new System.Windows.Forms.Panel();
            this.panelButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTransakcjaRejestrSprzedaz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTransakcjaEppSprzedaz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTransakcjaRejestrZakup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTransakcjaEppZakup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tabSprzedaz.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSprzedaz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSprzedaz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemStawkaEppSprzedaz)).BeginInit();
            this.tabZakup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridZakup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewZakup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemStawkaEppZakup)).BeginInit();
            this.panelContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(639, 13);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 25);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.Btn_Ok_Click);
            // 
            // btnAnuluj
            // 
            this.btnAnuluj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAnuluj.Location = new System.Drawing.Point(720, 13);
            this.btnAnuluj.Name = "btnAnuluj";
            this.btnAnuluj.Size = new System.Drawing.Size(75, 25);
            this.btnAnuluj.TabIndex = 1;
            this.btnAnuluj.Text = "Anuluj";
            this.btnAnuluj.Click += new System.EventHandler(this.Btn_Cancel_Click);
            // 
            // tortazoHeader
            // 
            this.tortazoHeader.BackColor = System.Drawing.Color.Transparent;
            this.tortazoHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.tortazoHeader.LineColor = System.Drawing.Color.FromArgb(235, 236, 239);
            this.tortazoHeader.Location = new System.Drawing.Point(0, 0);
            this.tortazoHeader.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.tortazoHeader.Name = "tortazoHeader";
            this.tortazoHeader.Size = new System.Drawing.Size(807, 84);
            this.tortazoHeader.TabIndex = 2;
            this.tortazoHeader.Text = "Schemat eksportu EPP";
            // 
            // panelButtons
            // 
            this.panelButtons.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            this.panelButtons.Controls.Add(this.btnAnuluj);
            this.panelButtons.Controls.Add(this.btnOk);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButtons.Location = new System.Drawing.Point(0, 511);
            this.panelButtons.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(807, 50);
            this.panelButtons.TabIndex = 1;
            // 
            // repositoryItemTransakcjaRejestrSprzedaz
            // 
            this.repositoryItemTransakcjaRejestrSprzedaz.AutoHeight = false;
            this.repositoryItemTransakcjaRejestrSprzedaz.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemTransakcjaRejestrSprzedaz.Name = "repositoryItemTransakcjaRejestrSprzedaz";
            // 
            // repositoryItemTransakcjaEppSprzedaz
            // 
            this.repositoryItemTransakcjaEppSprzedaz.AutoHeight = false;
            this.repositoryItemTransakcjaEppSprzedaz.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemTransakcjaEppSprzedaz.Name = "repositoryItemTransakcjaEppSprzedaz";
            this.repositoryItemTransakcjaEppSprzedaz.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // repositoryItemTransakcjaRejestrZakup
            // 
            this.repositoryItemTransakcjaRejestrZakup.AutoHeight = false;
            this.repositoryItemTransakcjaRejestrZakup.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemTransakcjaRejestrZakup.Name = "repositoryItemTransakcjaRejestrZakup";
            // 
            // repositoryItemTransakcjaEppZakup
            // 
            this.repositoryItemTransakcjaEppZakup.AutoHeight = false;
            this.repositoryItemTransakcjaEppZakup.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemTransakcjaEppZakup.Name = "repositoryItemTransakcjaEppZakup";
            this.repositoryItemTransakcjaEppZakup.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // gridView1
            // 
            this.gridView1.Name = "gridView1";
            // 
            // tabControl
            // 
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabPage = this.tabSprzedaz;
            this.tabControl.Size = new System.Drawing.Size(807, 427);
            this.tabControl.TabIndex = 0;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabSprzedaz,
            this.tabZakup});
            // 
            // tabSprzedaz
            // 
            this.tabSprzedaz.Controls.Add(this.gridSprzedaz);
            this.tabSprzedaz.Name = "tabSprzedaz";
            this.tabSprzedaz.Padding = new System.Windows.Forms.Padding(3);
            this.tabSprzedaz.Size = new System.Drawing.Size(801, 399);
            this.tabSprzedaz.Text = "Sprzedaż";
            // 
            // gridSprzedaz
            // 
            this.gridSprzedaz.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridSprzedaz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridSprzedaz.Location = new System.Drawing.Point(3, 3);
            this.gridSprzedaz.MainView = this.gridViewSprzedaz;
            this.gridSprzedaz.Name = "gridSprzedaz";
            this.gridSprzedaz.Padding = new System.Windows.Forms.Padding(3);
            this.gridSprzedaz.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemStawkaEppSprzedaz});
            this.gridSprzedaz.Size = new System.Drawing.Size(795, 393);
            this.gridSprzedaz.TabIndex = 0;
            this.gridSprzedaz.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSprzedaz});
            // 
            // gridViewSprzedaz
            // 
            this.gridViewSprzedaz.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTransakcjaRejestrSprzedaz,
            this.colTransakcjaEppSprzedaz,
            this.colStawkaEppSprzedaz,
            this.colDataOdSprzedaz,
            this.colDataDoSprzedaz});
            this.gridViewSprzedaz.GridControl = this.gridSprzedaz;
            this.gridViewSprzedaz.Name = "gridViewSprzedaz";
            this.gridViewSprzedaz.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewSprzedaz.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewSprzedaz.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDownFocused;
            this.gridViewSprzedaz.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewSprzedaz.OptionsCustomization.AllowFilter = false;
            this.gridViewSprzedaz.OptionsCustomization.AllowGroup = false;
            this.gridViewSprzedaz.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewSprzedaz.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridViewSprzedaz.OptionsFilter.AllowFilterEditor = false;
            this.gridViewSprzedaz.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.gridViewSprzedaz.OptionsFilter.AllowMRUFilterList = false;
            this.gridViewSprzedaz.OptionsFind.AllowFindPanel = false;
            this.gridViewSprzedaz.OptionsFind.ShowClearButton = false;
            this.gridViewSprzedaz.OptionsFind.ShowCloseButton = false;
            this.gridViewSprzedaz.OptionsFind.ShowFindButton = false;
            this.gridViewSprzedaz.OptionsMenu.EnableColumnMenu = false;
            this.gridViewSprzedaz.OptionsMenu.EnableFooterMenu = false;
            this.gridViewSprzedaz.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewSprzedaz.OptionsView.ShowGroupPanel = false;
            this.gridViewSprzedaz.RowHeight = 25;
            // 
            // colTransakcjaRejestrSprzedaz
            // 
            this.colTransakcjaRejestrSprzedaz.Caption = "Transakcja w rejestrze";
            this.colTransakcjaRejestrSprzedaz.ColumnEdit = this.repositoryItemTransakcjaRejestrSprzedaz;
            this.colTransakcjaRejestrSprzedaz.FieldName = "TransakcjaRejestrOpis";
            this.colTransakcjaRejestrSprzedaz.Name = "colTransakcjaRejestrSprzedaz";
            this.colTransakcjaRejestrSprzedaz.OptionsColumn.AllowEdit = false;
            this.colTransakcjaRejestrSprzedaz.OptionsColumn.ReadOnly = true;
            this.colTransakcjaRejestrSprzedaz.Visible = true;
            this.colTransakcjaRejestrSprzedaz.VisibleIndex = 0;
            this.colTransakcjaRejestrSprzedaz.Width = 334;
            // 
            // colTransakcjaEppSprzedaz
            // 
            this.colTransakcjaEppSprzedaz.Caption = "Transakcja EPP";
            this.colTransakcjaEppSprzedaz.ColumnEdit = this.repositoryItemTransakcjaEppSprzedaz;
            this.colTransakcjaEppSprzedaz.FieldName = "TransakcjaEppOpis";
            this.colTransakcjaEppSprzedaz.Name = "colTransakcjaEppSprzedaz";
            this.colTransakcjaEppSprzedaz.OptionsColumn.AllowShowHide = false;
            this.colTransakcjaEppSprzedaz.Visible = true;
            this.colTransakcjaEppSprzedaz.VisibleIndex = 1;
            this.colTransakcjaEppSprzedaz.Width = 293;
            // 
            // colStawkaEppSprzedaz
            // 
            this.colStawkaEppSprzedaz.Caption = "Stawka EPP";
            this.colStawkaEppSprzedaz.ColumnEdit = this.repositoryItemStawkaEppSprzedaz;
            this.colStawkaEppSprzedaz.FieldName = "StawkaEppOpis";
            this.colStawkaEppSprzedaz.Name = "colStawkaEppSprzedaz";
            this.colStawkaEppSprzedaz.Visible = true;
            this.colStawkaEppSprzedaz.VisibleIndex = 2;
            this.colStawkaEppSprzedaz.Width = 120;
            // 
            // repositoryItemStawkaEppSprzedaz
            // 
            this.repositoryItemStawkaEppSprzedaz.AutoHeight = false;
            this.repositoryItemStawkaEppSprzedaz.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemStawkaEppSprzedaz.Items.AddRange(new object[] {
            "Domyślnie"});
            this.repositoryItemStawkaEppSprzedaz.Name = "repositoryItemStawkaEppSprzedaz";
            this.repositoryItemStawkaEppSprzedaz.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // colDataOdSprzedaz
            // 
            this.colDataOdSprzedaz.Caption = "Data od";
            this.colDataOdSprzedaz.FieldName = "DataOd";
            this.colDataOdSprzedaz.Name = "colDataOdSprzedaz";
            this.colDataOdSprzedaz.OptionsColumn.AllowEdit = false;
            this.colDataOdSprzedaz.Visible = true;
            this.colDataOdSprzedaz.VisibleIndex = 3;
            // 
            // colDataDoSprzedaz
            // 
            this.colDataDoSprzedaz.Caption = "Data do";
            this.colDataDoSprzedaz.FieldName = "DataDo";
            this.colDataDoSprzedaz.Name = "colDataDoSprzedaz";
            this.colDataDoSprzedaz.OptionsColumn.AllowEdit = false;
            this.colDataDoSprzedaz.Visible = true;
            this.colDataDoSprzedaz.VisibleIndex = 4;
            // 
            // tabZakup
            // 
            this.tabZakup.Controls.Add(this.gridZakup);
            this.tabZakup.Name = "tabZakup";
            this.tabZakup.Padding = new System.Windows.Forms.Padding(3);
            this.tabZakup.Size = new System.Drawing.Size(801, 370);
            this.tabZakup.Text = "Zakup";
            // 
            // gridZakup
            // 
            this.gridZakup.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridZakup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridZakup.Location = new System.Drawing.Point(3, 3);
            this.gridZakup.MainView = this.gridViewZakup;
            this.gridZakup.Name = "gridZakup";
            this.gridZakup.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemStawkaEppZakup});
            this.gridZakup.Size = new System.Drawing.Size(795, 364);
            this.gridZakup.TabIndex = 2;
            this.gridZakup.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewZakup});
            // 
            // gridViewZakup
            // 
            this.gridViewZakup.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTransakcjaRejestrZakup,
            this.colTransakcjaEppZakup,
            this.colStawkaEppZakup,
            this.colDataOdZakup,
            this.colDataDoZakup});
            this.gridViewZakup.GridControl = this.gridZakup;
            this.gridViewZakup.Name = "gridViewZakup";
            this.gridViewZakup.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewZakup.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewZakup.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDownFocused;
            this.gridViewZakup.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewZakup.OptionsCustomization.AllowFilter = false;
            this.gridViewZakup.OptionsCustomization.AllowGroup = false;
            this.gridViewZakup.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewZakup.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridViewZakup.OptionsFilter.AllowFilterEditor = false;
            this.gridViewZakup.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.gridViewZakup.OptionsFilter.AllowMRUFilterList = false;
            this.gridViewZakup.OptionsFind.AllowFindPanel = false;
            this.gridViewZakup.OptionsFind.ShowClearButton = false;
            this.gridViewZakup.OptionsFind.ShowCloseButton = false;
            this.gridViewZakup.OptionsFind.ShowFindButton = false;
            this.gridViewZakup.OptionsMenu.EnableColumnMenu = false;
            this.gridViewZakup.OptionsMenu.EnableFooterMenu = false;
            this.gridViewZakup.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewZakup.OptionsView.ShowGroupPanel = false;
            this.gridViewZakup.RowHeight = 25;
            // 
            // colTransakcjaRejestrZakup
            // 
            this.colTransakcjaRejestrZakup.Caption = "Transakcja w rejestrze";
            this.colTransakcjaRejestrZakup.ColumnEdit = this.repositoryItemTransakcjaRejestrZakup;
            this.colTransakcjaRejestrZakup.FieldName = "TransakcjaRejestrOpis";
            this.colTransakcjaRejestrZakup.Name = "colTransakcjaRejestrZakup";
            this.colTransakcjaRejestrZakup.OptionsColumn.AllowEdit = false;
            this.colTransakcjaRejestrZakup.OptionsColumn.ReadOnly = true;
            this.colTransakcjaRejestrZakup.Visible = true;
            this.colTransakcjaRejestrZakup.VisibleIndex = 0;
            this.colTransakcjaRejestrZakup.Width = 334;
            // 
            // colTransakcjaEppZakup
            // 
            this.colTransakcjaEppZakup.Caption = "Transakcja EPP";
            this.colTransakcjaEppZakup.ColumnEdit = this.repositoryItemTransakcjaEppZakup;
            this.colTransakcjaEppZakup.FieldName = "TransakcjaEppOpis";
            this.colTransakcjaEppZakup.Name = "colTransakcjaEppZakup";
            this.colTransakcjaEppZakup.OptionsColumn.AllowShowHide = false;
            this.colTransakcjaEppZakup.Visible = true;
            this.colTransakcjaEppZakup.VisibleIndex = 1;
            this.colTransakcjaEppZakup.Width = 293;
            // 
            // colStawkaEppZakup
            // 
            this.colStawkaEppZakup.Caption = "Stawka EPP";
            this.colStawkaEppZakup.ColumnEdit = this.repositoryItemStawkaEppZakup;
            this.colStawkaEppZakup.FieldName = "StawkaEppOpis";
            this.colStawkaEppZakup.Name = "colStawkaEppZakup";
            this.colStawkaEppZakup.Visible = true;
            this.colStawkaEppZakup.VisibleIndex = 2;
            this.colStawkaEppZakup.Width = 120;
            // 
            // repositoryItemStawkaEppZakup
            // 
            this.repositoryItemStawkaEppZakup.AutoHeight = false;
            this.repositoryItemStawkaEppZakup.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemStawkaEppZakup.Items.AddRange(new object[] {
            "Domyślnie"});
            this.repositoryItemStawkaEppZakup.Name = "repositoryItemStawkaEppZakup";
            this.repositoryItemStawkaEppZakup.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // colDataOdZakup
            // 
            this.colDataOdZakup.Caption = "Data od";
            this.colDataOdZakup.FieldName = "DataOd";
            this.colDataOdZakup.Name = "colDataOdZakup";
            this.colDataOdZakup.OptionsColumn.AllowEdit = false;
            this.colDataOdZakup.Visible = true;
            this.colDataOdZakup.VisibleIndex = 3;
            // 
            // colDataDoZakup
            // 
            this.colDataDoZakup.Caption = "Data do";
            this.colDataDoZakup.FieldName = "DataDo";
            this.colDataDoZakup.Name = "colDataDoZakup";
            this.colDataDoZakup.OptionsColumn.AllowEdit = false;
            this.colDataDoZakup.Visible = true;
            this.colDataDoZakup.VisibleIndex = 4;
            // 
            // panelContent
            // 
            this.panelContent.Controls.Add(this.tabControl);
            this.panelContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelContent.Location = new System.Drawing.Point(0, 84);
            this.panelContent.Name = "panelContent";
            this.panelContent.Size = new System.Drawing.Size(807, 427);
            this.panelContent.TabIndex = 3;
            // 
            // FSchematEksportuEpp
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(807, 561);
            this.Controls.Add(this.panelContent);
            this.Controls.Add(this.panelButtons);
            this.Controls.Add(this.tortazoHeader);
            this.MinimumSize = new System.Drawing.Size(700, 500);
            this.Name = "FSchematEksportuEpp";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Schemat eksportu EPP";
            this.panelButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTransakcjaRejestrSprzedaz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTransakcjaEppSprzedaz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTransakcjaRejestrZakup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTransakcjaEppZakup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabSprzedaz.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridSprzedaz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSprzedaz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemStawkaEppSprzedaz)).EndInit();
            this.tabZakup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridZakup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewZakup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemStawkaEppZakup)).EndInit();
            this.panelContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnAnuluj;
        private CommonControls.TortazoHeader tortazoHeader;
        private System.Windows.Forms.Panel panelButtons;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemTransakcjaRejestrSprzedaz;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemTransakcjaEppSprzedaz;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemTransakcjaRejestrZakup;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemTransakcjaEppZakup;
        private DevExpress.XtraGrid.GridControl gridSprzedaz;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSprzedaz;
        private DevExpress.XtraGrid.Columns.GridColumn colTransakcjaRejestrSprzedaz;
        private DevExpress.XtraGrid.Columns.GridColumn colTransakcjaEppSprzedaz;
        private DevExpress.XtraGrid.GridControl gridZakup;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewZakup;
        private DevExpress.XtraGrid.Columns.GridColumn colTransakcjaRejestrZakup;
        private DevExpress.XtraGrid.Columns.GridColumn colTransakcjaEppZakup;
        private DevExpress.XtraGrid.Columns.GridColumn colStawkaEppSprzedaz;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemStawkaEppSprzedaz;
        private DevExpress.XtraGrid.Columns.GridColumn colStawkaEppZakup;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemStawkaEppZakup;
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage tabSprzedaz;
        private DevExpress.XtraTab.XtraTabPage tabZakup;
        private DevExpress.XtraGrid.Columns.GridColumn colDataOdSprzedaz;
        private DevExpress.XtraGrid.Columns.GridColumn colDataDoSprzedaz;
        private DevExpress.XtraGrid.Columns.GridColumn colDataOdZakup;
        private DevExpress.XtraGrid.Columns.GridColumn colDataDoZakup;
        private System.Windows.Forms.Panel panelContent;
    }
}
