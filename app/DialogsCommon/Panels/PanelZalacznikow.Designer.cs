namespace DialogsCommon.Panels
{
    partial class PanelZalacznikow
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colDataUtworzenia;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colOpis;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn ColAttcachmentName;
        private DevExpress.XtraGrid.Columns.GridColumn colPlikTyp;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private System.Windows.Forms.BindingSource barDataSource;
        private DevExpress.XtraGrid.Columns.GridColumn colFolder;
        private DevExpress.XtraEditors.PanelControl panelButtons;
        private CommonControls.TortazoButton buttonSaveAs;
        private CommonControls.TortazoButton buttonPrint;
        private CommonControls.TortazoButton buttonPreview;
        private CommonControls.TortazoButton buttonDelete;
        private CommonControls.TortazoButton buttonLoad;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PanelZalacznikow));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.barDataSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPlikTyp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.colDataUtworzenia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOpis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.ColAttcachmentName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colFolder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelButtons = new DevExpress.XtraEditors.PanelControl();
            this.buttonSaveAs = new CommonControls.TortazoButton();
            this.buttonPrint = new CommonControls.TortazoButton();
            this.buttonPreview = new CommonControls.TortazoButton();
            this.buttonDelete = new CommonControls.TortazoButton();
            this.buttonLoad = new CommonControls.TortazoButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelButtons)).BeginInit();
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridControl
            // 
            this.gridControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControl.DataSource = this.barDataSource;
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(0, 0);
            this.gridControl.MainView = this.gridView1;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemImageComboBox1,
            this.repositoryItemButtonEdit1});
            this.gridControl.Size = new System.Drawing.Size(791, 449);
            this.gridControl.TabIndex = 5;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // barDataSource
            // 
            this.barDataSource.DataSource = typeof(DatabaseLibraries.DatabaseObjectProvider.Zalaczniki.CZalacznik);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPlikTyp,
            this.colDataUtworzenia,
            this.colNazwa,
            this.colOpis,
            this.ColAttcachmentName,
            this.colFolder});
            this.gridView1.GridControl = this.gridControl;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDownFocused;
            this.gridView1.OptionsCustomization.AllowColumnMoving = false;
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView1.OptionsFilter.AllowFilterEditor = false;
            this.gridView1.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.gridView1.OptionsFilter.AllowMRUFilterList = false;
            this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView1.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowHeight = 25;
            this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colDataUtworzenia, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridView1.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.OnCustomUnboundColumnDisplayData);
            // 
            // colPlikTyp
            // 
            this.colPlikTyp.AppearanceCell.Options.UseTextOptions = true;
            this.colPlikTyp.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPlikTyp.Caption = "Typ";
            this.colPlikTyp.ColumnEdit = this.repositoryItemImageComboBox1;
            this.colPlikTyp.FieldName = "PlikTyp";
            this.colPlikTyp.MaxWidth = 60;
            this.colPlikTyp.MinWidth = 60;
            this.colPlikTyp.Name = "colPlikTyp";
            this.colPlikTyp.OptionsColumn.AllowEdit = false;
            this.colPlikTyp.Visible = true;
            this.colPlikTyp.VisibleIndex = 0;
            this.colPlikTyp.Width = 60;
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(".xlsm", ".xlsm", 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(".doc", ".doc", 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(".docx", ".docx", 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(".bmp", ".bmp", 5),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(".jpg", ".jpg", 5),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(".jpeg", ".jpeg", 5),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(".png", ".png", 5),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(".dotx", ".dotx", 7),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(".pdf", ".pdf", 8),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(".rtf", ".rtf", 9),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(".dotm", ".dotm", 10),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(".xls", ".xls", 11),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(".xlsx", ".xlsx", 12),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(".xml", ".xml", 13),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(".prn", ".prn", 14),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(".odt", ".odt", 3)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            this.repositoryItemImageComboBox1.SmallImages = this.imageCollection1;
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            // 
            // colDataUtworzenia
            // 
            this.colDataUtworzenia.AppearanceCell.Options.UseTextOptions = true;
            this.colDataUtworzenia.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDataUtworzenia.Caption = "Data";
            this.colDataUtworzenia.FieldName = "DataUtworzenia";
            this.colDataUtworzenia.MaxWidth = 100;
            this.colDataUtworzenia.MinWidth = 100;
            this.colDataUtworzenia.Name = "colDataUtworzenia";
            this.colDataUtworzenia.Visible = true;
            this.colDataUtworzenia.VisibleIndex = 1;
            this.colDataUtworzenia.Width = 100;
            // 
            // colNazwa
            // 
            this.colNazwa.FieldName = "Nazwa";
            this.colNazwa.Name = "colNazwa";
            this.colNazwa.Visible = true;
            this.colNazwa.VisibleIndex = 2;
            this.colNazwa.Width = 137;
            // 
            // colOpis
            // 
            this.colOpis.ColumnEdit = this.repositoryItemMemoEdit1;
            this.colOpis.FieldName = "Opis";
            this.colOpis.Name = "colOpis";
            this.colOpis.Visible = true;
            this.colOpis.VisibleIndex = 3;
            this.colOpis.Width = 216;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // ColAttcachmentName
            // 
            this.ColAttcachmentName.Caption = "Plik";
            this.ColAttcachmentName.ColumnEdit = this.repositoryItemButtonEdit1;
            this.ColAttcachmentName.FieldName = "ColAttcachmentName";
            this.ColAttcachmentName.Name = "ColAttcachmentName";
            this.ColAttcachmentName.OptionsColumn.ReadOnly = true;
            this.ColAttcachmentName.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.ColAttcachmentName.Visible = true;
            this.ColAttcachmentName.VisibleIndex = 4;
            this.ColAttcachmentName.Width = 117;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            editorButtonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions1.Image")));
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "Otwórz", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit1_ButtonClick);
            // 
            // colFolder
            // 
            this.colFolder.Caption = "Folder";
            this.colFolder.FieldName = "colFolder";
            this.colFolder.Name = "colFolder";
            this.colFolder.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colFolder.Visible = true;
            this.colFolder.VisibleIndex = 5;
            this.colFolder.Width = 143;
            // 
            // panelButtons
            // 
            this.panelButtons.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelButtons.Appearance.Options.UseBackColor = true;
            this.panelButtons.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelButtons.Controls.Add(this.buttonSaveAs);
            this.panelButtons.Controls.Add(this.buttonPrint);
            this.panelButtons.Controls.Add(this.buttonPreview);
            this.panelButtons.Controls.Add(this.buttonDelete);
            this.panelButtons.Controls.Add(this.buttonLoad);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButtons.Location = new System.Drawing.Point(0, 449);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(791, 43);
            this.panelButtons.TabIndex = 6;
            // 
            // buttonSaveAs
            // 
            this.buttonSaveAs.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("buttonSaveAs.ImageOptions.Image")));
            this.buttonSaveAs.Location = new System.Drawing.Point(572, 3);
            this.buttonSaveAs.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
            this.buttonSaveAs.Name = "buttonSaveAs";
            this.buttonSaveAs.Size = new System.Drawing.Size(140, 40);
            this.buttonSaveAs.TabIndex = 4;
            this.buttonSaveAs.Text = "Eksportuj załącznik";
            this.buttonSaveAs.Click += new System.EventHandler(this.buttonSaveAs_Click);
            // 
            // buttonPrint
            // 
            this.buttonPrint.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("buttonPrint.ImageOptions.Image")));
            this.buttonPrint.Location = new System.Drawing.Point(429, 3);
            this.buttonPrint.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
            this.buttonPrint.Name = "buttonPrint";
            this.buttonPrint.Size = new System.Drawing.Size(140, 40);
            this.buttonPrint.TabIndex = 3;
            this.buttonPrint.Text = "Drukuj załącznik";
            this.buttonPrint.Click += new System.EventHandler(this.buttonPrint_Click);
            // 
            // buttonPreview
            // 
            this.buttonPreview.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("buttonPreview.ImageOptions.Image")));
            this.buttonPreview.Location = new System.Drawing.Point(286, 3);
            this.buttonPreview.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
            this.buttonPreview.Name = "buttonPreview";
            this.buttonPreview.Size = new System.Drawing.Size(140, 40);
            this.buttonPreview.TabIndex = 2;
            this.buttonPreview.Text = "Podgląd załącznik";
            this.buttonPreview.Click += new System.EventHandler(this.buttonPreview_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("buttonDelete.ImageOptions.Image")));
            this.buttonDelete.Location = new System.Drawing.Point(143, 3);
            this.buttonDelete.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(140, 40);
            this.buttonDelete.TabIndex = 1;
            this.buttonDelete.Text = "Usuń załącznik";
            this.buttonDelete.Click += new System.EventHandler(this.buttonDeleteAttcachment_Click);
            // 
            // buttonLoad
            // 
            this.buttonLoad.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("buttonLoad.ImageOptions.Image")));
            this.buttonLoad.Location = new System.Drawing.Point(0, 3);
            this.buttonLoad.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.buttonLoad.Name = "buttonLoad";
            this.buttonLoad.Size = new System.Drawing.Size(140, 40);
            this.buttonLoad.TabIndex = 0;
            this.buttonLoad.Text = "Wczytaj załącznik";
            this.buttonLoad.Click += new System.EventHandler(this.buttonLoadAttachment_Click);
            // 
            // PanelZalacznikow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.panelButtons);
            this.Name = "PanelZalacznikow";
            this.Size = new System.Drawing.Size(791, 492);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelButtons)).EndInit();
            this.panelButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
