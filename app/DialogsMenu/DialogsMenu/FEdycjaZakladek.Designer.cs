namespace DialogsMenu
{
    partial class FEdycjaZakladek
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FEdycjaZakladek));
            this.tortazoHeader1 = new CommonControls.TortazoHeader();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.NazwaColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IndexColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KolorColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemColorEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            this.WyswietlanieColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.wyswietlanieTekstuComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.WyswietlajTekstColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.WyswietlajIkoneColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LinieOddzielajaceColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OddzielnyTekstColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.moveUpButton = new DevExpress.XtraEditors.SimpleButton();
            this.moveDownButton = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new System.Windows.Forms.Panel();
            this.okButton = new CommonControls.TortazoButton();
            this.cancelButton = new CommonControls.TortazoButton();
            this.resetSettingsButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wyswietlanieTekstuComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tortazoHeader1
            // 
            this.tortazoHeader1.BackColor = System.Drawing.Color.Transparent;
            this.tortazoHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tortazoHeader1.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.tortazoHeader1.Location = new System.Drawing.Point(0, 0);
            this.tortazoHeader1.Name = "tortazoHeader1";
            this.tortazoHeader1.Size = new System.Drawing.Size(884, 84);
            this.tortazoHeader1.TabIndex = 0;
            this.tortazoHeader1.Text = "Ustawienia zakładek";
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Location = new System.Drawing.Point(12, 90);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemColorEdit1,
            this.wyswietlanieTekstuComboBox});
            this.gridControl1.Size = new System.Drawing.Size(860, 369);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(BaseClasses.TabManager.TabDescription);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.NazwaColumn,
            this.IndexColumn,
            this.KolorColumn,
            this.WyswietlanieColumn,
            this.WyswietlajTekstColumn,
            this.WyswietlajIkoneColumn,
            this.LinieOddzielajaceColumn,
            this.OddzielnyTekstColumn});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDownFocused;
            this.gridView1.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridView1.OptionsFilter.AllowFilterEditor = false;
            this.gridView1.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.gridView1.OptionsFilter.AllowMRUFilterList = false;
            this.gridView1.OptionsFind.AllowFindPanel = false;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsMenu.EnableFooterMenu = false;
            this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            this.gridView1.RowHeight = 28;
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            // 
            // NazwaColumn
            // 
            this.NazwaColumn.Caption = "Nazwa";
            this.NazwaColumn.FieldName = "Name";
            this.NazwaColumn.Name = "NazwaColumn";
            this.NazwaColumn.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.NazwaColumn.OptionsColumn.AllowIncrementalSearch = false;
            this.NazwaColumn.OptionsColumn.AllowMove = false;
            this.NazwaColumn.OptionsColumn.AllowShowHide = false;
            this.NazwaColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.NazwaColumn.OptionsFilter.AllowAutoFilter = false;
            this.NazwaColumn.OptionsFilter.AllowFilter = false;
            this.NazwaColumn.Visible = true;
            this.NazwaColumn.VisibleIndex = 1;
            this.NazwaColumn.Width = 136;
            // 
            // IndexColumn
            // 
            this.IndexColumn.Caption = "Lp.";
            this.IndexColumn.FieldName = "Index";
            this.IndexColumn.MaxWidth = 40;
            this.IndexColumn.MinWidth = 40;
            this.IndexColumn.Name = "Index";
            this.IndexColumn.OptionsColumn.AllowEdit = false;
            this.IndexColumn.OptionsColumn.AllowFocus = false;
            this.IndexColumn.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.IndexColumn.OptionsColumn.AllowIncrementalSearch = false;
            this.IndexColumn.OptionsColumn.AllowMove = false;
            this.IndexColumn.OptionsColumn.AllowShowHide = false;
            this.IndexColumn.OptionsColumn.AllowSize = false;
            this.IndexColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.IndexColumn.OptionsColumn.FixedWidth = true;
            this.IndexColumn.OptionsColumn.ReadOnly = true;
            this.IndexColumn.OptionsColumn.ShowCaption = false;
            this.IndexColumn.OptionsFilter.AllowAutoFilter = false;
            this.IndexColumn.OptionsFilter.AllowFilter = false;
            this.IndexColumn.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.IndexColumn.Visible = true;
            this.IndexColumn.VisibleIndex = 0;
            this.IndexColumn.Width = 40;
            // 
            // KolorColumn
            // 
            this.KolorColumn.Caption = "Kolor";
            this.KolorColumn.ColumnEdit = this.repositoryItemColorEdit1;
            this.KolorColumn.FieldName = "Tint";
            this.KolorColumn.Name = "KolorColumn";
            this.KolorColumn.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.KolorColumn.OptionsColumn.AllowIncrementalSearch = false;
            this.KolorColumn.OptionsColumn.AllowMove = false;
            this.KolorColumn.OptionsColumn.AllowShowHide = false;
            this.KolorColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.KolorColumn.OptionsFilter.AllowAutoFilter = false;
            this.KolorColumn.OptionsFilter.AllowFilter = false;
            this.KolorColumn.Visible = true;
            this.KolorColumn.VisibleIndex = 2;
            this.KolorColumn.Width = 100;
            // 
            // repositoryItemColorEdit1
            // 
            this.repositoryItemColorEdit1.AutoHeight = false;
            this.repositoryItemColorEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemColorEdit1.Name = "repositoryItemColorEdit1";
            this.repositoryItemColorEdit1.EditValueChanged += new System.EventHandler(this.ColorColumn_EditValueChanged);
            // 
            // WyswietlanieColumn
            // 
            this.WyswietlanieColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.WyswietlanieColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.WyswietlanieColumn.Caption = "Wyświetlanie";
            this.WyswietlanieColumn.ColumnEdit = this.wyswietlanieTekstuComboBox;
            this.WyswietlanieColumn.FieldName = "TextAlignment";
            this.WyswietlanieColumn.Name = "WyswietlanieColumn";
            this.WyswietlanieColumn.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.WyswietlanieColumn.OptionsColumn.AllowIncrementalSearch = false;
            this.WyswietlanieColumn.OptionsColumn.AllowMove = false;
            this.WyswietlanieColumn.OptionsColumn.AllowShowHide = false;
            this.WyswietlanieColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.WyswietlanieColumn.OptionsFilter.AllowAutoFilter = false;
            this.WyswietlanieColumn.OptionsFilter.AllowFilter = false;
            this.WyswietlanieColumn.Visible = true;
            this.WyswietlanieColumn.VisibleIndex = 7;
            this.WyswietlanieColumn.Width = 119;
            // 
            // wyswietlanieTekstuComboBox
            // 
            this.wyswietlanieTekstuComboBox.AutoHeight = false;
            this.wyswietlanieTekstuComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.wyswietlanieTekstuComboBox.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Wyśrodkuj", "Center", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Poziomuj", "Near", -1)});
            this.wyswietlanieTekstuComboBox.Name = "wyswietlanieTekstuComboBox";
            this.wyswietlanieTekstuComboBox.EditValueChanged += new System.EventHandler(this.wyswietlanieTekstuComboBox_EditValueChanged);
            // 
            // WyswietlajTekstColumn
            // 
            this.WyswietlajTekstColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.WyswietlajTekstColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.WyswietlajTekstColumn.Caption = "Wyświetlaj tekst";
            this.WyswietlajTekstColumn.ColumnEdit = this.repositoryItemCheckEdit1;
            this.WyswietlajTekstColumn.FieldName = "IsTitleVisible";
            this.WyswietlajTekstColumn.Name = "WyswietlajTekstColumn";
            this.WyswietlajTekstColumn.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.WyswietlajTekstColumn.OptionsColumn.AllowIncrementalSearch = false;
            this.WyswietlajTekstColumn.OptionsColumn.AllowMove = false;
            this.WyswietlajTekstColumn.OptionsColumn.AllowShowHide = false;
            this.WyswietlajTekstColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.WyswietlajTekstColumn.OptionsFilter.AllowAutoFilter = false;
            this.WyswietlajTekstColumn.OptionsFilter.AllowFilter = false;
            this.WyswietlajTekstColumn.Visible = true;
            this.WyswietlajTekstColumn.VisibleIndex = 3;
            this.WyswietlajTekstColumn.Width = 124;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.EditValueChanged += new System.EventHandler(this.WyswietlajTekstColumn_EditValueChanged);
            // 
            // WyswietlajIkoneColumn
            // 
            this.WyswietlajIkoneColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.WyswietlajIkoneColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.WyswietlajIkoneColumn.Caption = "Wyświetlaj ikonę";
            this.WyswietlajIkoneColumn.ColumnEdit = this.repositoryItemCheckEdit1;
            this.WyswietlajIkoneColumn.FieldName = "IsIconVisible";
            this.WyswietlajIkoneColumn.Name = "WyswietlajIkoneColumn";
            this.WyswietlajIkoneColumn.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.WyswietlajIkoneColumn.OptionsColumn.AllowIncrementalSearch = false;
            this.WyswietlajIkoneColumn.OptionsColumn.AllowMove = false;
            this.WyswietlajIkoneColumn.OptionsColumn.AllowShowHide = false;
            this.WyswietlajIkoneColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.WyswietlajIkoneColumn.OptionsFilter.AllowAutoFilter = false;
            this.WyswietlajIkoneColumn.OptionsFilter.AllowFilter = false;
            this.WyswietlajIkoneColumn.Visible = true;
            this.WyswietlajIkoneColumn.VisibleIndex = 4;
            this.WyswietlajIkoneColumn.Width = 124;
            // 
            // LinieOddzielajaceColumn
            // 
            this.LinieOddzielajaceColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.LinieOddzielajaceColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.LinieOddzielajaceColumn.Caption = "Linie oddzielające";
            this.LinieOddzielajaceColumn.ColumnEdit = this.repositoryItemCheckEdit1;
            this.LinieOddzielajaceColumn.FieldName = "BeginGroupBeforeTab";
            this.LinieOddzielajaceColumn.Name = "LinieOddzielajaceColumn";
            this.LinieOddzielajaceColumn.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.LinieOddzielajaceColumn.OptionsColumn.AllowIncrementalSearch = false;
            this.LinieOddzielajaceColumn.OptionsColumn.AllowMove = false;
            this.LinieOddzielajaceColumn.OptionsColumn.AllowShowHide = false;
            this.LinieOddzielajaceColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.LinieOddzielajaceColumn.OptionsFilter.AllowAutoFilter = false;
            this.LinieOddzielajaceColumn.OptionsFilter.AllowFilter = false;
            this.LinieOddzielajaceColumn.Visible = true;
            this.LinieOddzielajaceColumn.VisibleIndex = 5;
            this.LinieOddzielajaceColumn.Width = 110;
            // 
            // OddzielnyTekstColumn
            // 
            this.OddzielnyTekstColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.OddzielnyTekstColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.OddzielnyTekstColumn.Caption = "Oddzielny tekst";
            this.OddzielnyTekstColumn.ColumnEdit = this.repositoryItemCheckEdit1;
            this.OddzielnyTekstColumn.FieldName = "BeginGroupAfterTab";
            this.OddzielnyTekstColumn.Name = "OddzielnyTekstColumn";
            this.OddzielnyTekstColumn.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.OddzielnyTekstColumn.OptionsColumn.AllowIncrementalSearch = false;
            this.OddzielnyTekstColumn.OptionsColumn.AllowMove = false;
            this.OddzielnyTekstColumn.OptionsColumn.AllowShowHide = false;
            this.OddzielnyTekstColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.OddzielnyTekstColumn.OptionsFilter.AllowAutoFilter = false;
            this.OddzielnyTekstColumn.OptionsFilter.AllowFilter = false;
            this.OddzielnyTekstColumn.Visible = true;
            this.OddzielnyTekstColumn.VisibleIndex = 6;
            this.OddzielnyTekstColumn.Width = 110;
            // 
            // moveUpButton
            // 
            this.moveUpButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.moveUpButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("moveUpButton.ImageOptions.Image")));
            this.moveUpButton.Location = new System.Drawing.Point(12, 465);
            this.moveUpButton.Name = "moveUpButton";
            this.moveUpButton.Size = new System.Drawing.Size(140, 40);
            this.moveUpButton.TabIndex = 2;
            this.moveUpButton.Text = "Przenieś wyżej";
            this.moveUpButton.Click += new System.EventHandler(this.moveUpButton_Click);
            // 
            // moveDownButton
            // 
            this.moveDownButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.moveDownButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("moveDownButton.ImageOptions.Image")));
            this.moveDownButton.Location = new System.Drawing.Point(158, 465);
            this.moveDownButton.Name = "moveDownButton";
            this.moveDownButton.Size = new System.Drawing.Size(140, 40);
            this.moveDownButton.TabIndex = 3;
            this.moveDownButton.Text = "Przenieś niżej";
            this.moveDownButton.Click += new System.EventHandler(this.moveDownButton_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.panelControl1.Controls.Add(this.okButton);
            this.panelControl1.Controls.Add(this.cancelButton);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 511);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(884, 50);
            this.panelControl1.TabIndex = 24;
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okButton.Location = new System.Drawing.Point(716, 13);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 25);
            this.okButton.TabIndex = 5;
            this.okButton.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelButton.Location = new System.Drawing.Point(797, 13);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 25);
            this.cancelButton.TabIndex = 6;
            this.cancelButton.Text = "Anuluj";
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // resetSettingsButton
            // 
            this.resetSettingsButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.resetSettingsButton.Location = new System.Drawing.Point(304, 465);
            this.resetSettingsButton.Name = "resetSettingsButton";
            this.resetSettingsButton.Size = new System.Drawing.Size(140, 40);
            this.resetSettingsButton.TabIndex = 25;
            this.resetSettingsButton.Text = "Przywróć ustawienia";
            this.resetSettingsButton.Click += new System.EventHandler(this.resetSettingsButton_Click);
            // 
            // FEdycjaZakladek
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 561);
            this.Controls.Add(this.resetSettingsButton);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.moveDownButton);
            this.Controls.Add(this.moveUpButton);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.tortazoHeader1);
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "FEdycjaZakladek";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Ustawienia zakładek";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FEdycjaZakladek_FormClosed);
            this.Load += new System.EventHandler(this.FEdycjaZakladek_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wyswietlanieTekstuComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private CommonControls.TortazoHeader tortazoHeader1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.SimpleButton moveUpButton;
        private DevExpress.XtraEditors.SimpleButton moveDownButton;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraGrid.Columns.GridColumn NazwaColumn;
        private DevExpress.XtraGrid.Columns.GridColumn IndexColumn;
        private DevExpress.XtraGrid.Columns.GridColumn KolorColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit repositoryItemColorEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn WyswietlanieColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn WyswietlajTekstColumn;
        private System.Windows.Forms.Panel panelControl1;
        private CommonControls.TortazoButton okButton;
        private CommonControls.TortazoButton cancelButton;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox wyswietlanieTekstuComboBox;
        private DevExpress.XtraEditors.SimpleButton resetSettingsButton;
        private DevExpress.XtraGrid.Columns.GridColumn WyswietlajIkoneColumn;
        private DevExpress.XtraGrid.Columns.GridColumn LinieOddzielajaceColumn;
        private DevExpress.XtraGrid.Columns.GridColumn OddzielnyTekstColumn;
    }
}
