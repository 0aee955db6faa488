namespace FormMain.Dialogi
{
    partial class FRodzajeCen
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRodzajeCen));
            this.GCRodzajeCen = new DevExpress.XtraGrid.GridControl();
            this.rodzajCenyBindingSource = new System.Windows.Forms.BindingSource();
            this.GVRodzajeCen = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGrupa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBoxGrupa = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAktywny = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEditAktywny = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.GCRodzajeCen_UnboundField = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEditStawkaVAT = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.BTNZatwierdzenieImportu = new DevExpress.XtraEditors.SimpleButton();
            this.BTNWyjscieBezZapisywania = new DevExpress.XtraEditors.SimpleButton();
            this.HDRRodzajeCen = new CommonControls.TortazoHeader();
            this.BTNZmienKolejnosc_Down = new CommonControls.TortazoButton();
            this.BTNZmienKolejnosc_Up = new CommonControls.TortazoButton();
            this.BTNDodajGrupe = new CommonControls.TortazoButton();
            this.BTNUsunGrupe = new CommonControls.TortazoButton();
            this.PNLPrzyciski = new System.Windows.Forms.Panel();
            this.PNLLista = new System.Windows.Forms.Panel();
            this.LBLOstrzezenieTrwalegoUsunieciaReferencji = new DevExpress.XtraEditors.LabelControl();
            this.LBLOstrzezenie = new DevExpress.XtraEditors.LabelControl();
            this.LBLInformacja = new DevExpress.XtraEditors.LabelControl();
            this.LLBOtworzStroneZCennikami = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.GCRodzajeCen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rodzajCenyBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GVRodzajeCen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxGrupa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditAktywny)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditStawkaVAT)).BeginInit();
            this.PNLPrzyciski.SuspendLayout();
            this.PNLLista.SuspendLayout();
            this.SuspendLayout();
            // 
            // GCRodzajeCen
            // 
            this.GCRodzajeCen.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GCRodzajeCen.Cursor = System.Windows.Forms.Cursors.Default;
            this.GCRodzajeCen.DataSource = this.rodzajCenyBindingSource;
            this.GCRodzajeCen.Location = new System.Drawing.Point(12, 12);
            this.GCRodzajeCen.MainView = this.GVRodzajeCen;
            this.GCRodzajeCen.Name = "GCRodzajeCen";
            this.GCRodzajeCen.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBoxGrupa,
            this.repositoryItemCheckEditAktywny,
            this.repositoryItemTextEditStawkaVAT});
            this.GCRodzajeCen.Size = new System.Drawing.Size(660, 183);
            this.GCRodzajeCen.TabIndex = 0;
            this.GCRodzajeCen.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GVRodzajeCen});
            // 
            // rodzajCenyBindingSource
            // 
            this.rodzajCenyBindingSource.DataSource = typeof(BaseClasses.Database.RodzajCeny);
            // 
            // GVRodzajeCen
            // 
            this.GVRodzajeCen.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLP,
            this.colGrupa,
            this.colNazwa,
            this.colAktywny,
            this.GCRodzajeCen_UnboundField});
            this.GVRodzajeCen.GridControl = this.GCRodzajeCen;
            this.GVRodzajeCen.Name = "GVRodzajeCen";
            this.GVRodzajeCen.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.GVRodzajeCen.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.GVRodzajeCen.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDownFocused;
            this.GVRodzajeCen.OptionsCustomization.AllowColumnMoving = false;
            this.GVRodzajeCen.OptionsCustomization.AllowFilter = false;
            this.GVRodzajeCen.OptionsCustomization.AllowGroup = false;
            this.GVRodzajeCen.OptionsCustomization.AllowQuickHideColumns = false;
            this.GVRodzajeCen.OptionsFilter.AllowColumnMRUFilterList = false;
            this.GVRodzajeCen.OptionsFilter.AllowFilterEditor = false;
            this.GVRodzajeCen.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.GVRodzajeCen.OptionsFilter.AllowMRUFilterList = false;
            this.GVRodzajeCen.OptionsFind.AllowFindPanel = false;
            this.GVRodzajeCen.OptionsFind.ShowClearButton = false;
            this.GVRodzajeCen.OptionsFind.ShowCloseButton = false;
            this.GVRodzajeCen.OptionsFind.ShowFindButton = false;
            this.GVRodzajeCen.OptionsMenu.EnableColumnMenu = false;
            this.GVRodzajeCen.OptionsMenu.EnableFooterMenu = false;
            this.GVRodzajeCen.OptionsMenu.EnableGroupPanelMenu = false;
            this.GVRodzajeCen.OptionsView.ShowGroupPanel = false;
            this.GVRodzajeCen.RowHeight = 25;
            this.GVRodzajeCen.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colLP, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.GVRodzajeCen.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.GVRodzajeCen_CellValueChanged);
            this.GVRodzajeCen.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.GVRodzajeCen_CustomUnboundColumnData);
            // 
            // colLP
            // 
            this.colLP.AppearanceCell.Options.UseTextOptions = true;
            this.colLP.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLP.AppearanceHeader.Options.UseTextOptions = true;
            this.colLP.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLP.Caption = "Lp.";
            this.colLP.FieldName = "LP";
            this.colLP.Name = "colLP";
            this.colLP.OptionsColumn.AllowEdit = false;
            this.colLP.OptionsColumn.ReadOnly = true;
            this.colLP.Visible = true;
            this.colLP.VisibleIndex = 0;
            this.colLP.Width = 40;
            // 
            // colGrupa
            // 
            this.colGrupa.ColumnEdit = this.repositoryItemImageComboBoxGrupa;
            this.colGrupa.FieldName = "Grupa";
            this.colGrupa.MaxWidth = 120;
            this.colGrupa.MinWidth = 120;
            this.colGrupa.Name = "colGrupa";
            this.colGrupa.OptionsColumn.AllowEdit = false;
            this.colGrupa.OptionsColumn.ReadOnly = true;
            this.colGrupa.Visible = true;
            this.colGrupa.VisibleIndex = 1;
            this.colGrupa.Width = 120;
            // 
            // repositoryItemImageComboBoxGrupa
            // 
            this.repositoryItemImageComboBoxGrupa.AutoHeight = false;
            this.repositoryItemImageComboBoxGrupa.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBoxGrupa.DropDownItemHeight = 20;
            this.repositoryItemImageComboBoxGrupa.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Rabat", Grupy.Rabat, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Cena absolutna", Grupy.CenaAbsolutnie, -1)});
            this.repositoryItemImageComboBoxGrupa.Name = "repositoryItemImageComboBoxGrupa";
            // 
            // colNazwa
            // 
            this.colNazwa.FieldName = "Nazwa";
            this.colNazwa.Name = "colNazwa";
            this.colNazwa.Visible = true;
            this.colNazwa.VisibleIndex = 2;
            this.colNazwa.Width = 237;
            // 
            // colAktywny
            // 
            this.colAktywny.AppearanceCell.Options.UseTextOptions = true;
            this.colAktywny.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAktywny.AppearanceHeader.Options.UseTextOptions = true;
            this.colAktywny.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAktywny.ColumnEdit = this.repositoryItemCheckEditAktywny;
            this.colAktywny.FieldName = "Aktywny";
            this.colAktywny.MaxWidth = 70;
            this.colAktywny.MinWidth = 70;
            this.colAktywny.Name = "colAktywny";
            this.colAktywny.Visible = true;
            this.colAktywny.VisibleIndex = 4;
            this.colAktywny.Width = 70;
            // 
            // repositoryItemCheckEditAktywny
            // 
            this.repositoryItemCheckEditAktywny.AutoHeight = false;
            this.repositoryItemCheckEditAktywny.Name = "repositoryItemCheckEditAktywny";
            // 
            // GCRodzajeCen_UnboundField
            // 
            this.GCRodzajeCen_UnboundField.Caption = "Domyślna stawka VAT";
            this.GCRodzajeCen_UnboundField.ColumnEdit = this.repositoryItemTextEditStawkaVAT;
            this.GCRodzajeCen_UnboundField.FieldName = "DomyslnaStawkaVATTekst";
            this.GCRodzajeCen_UnboundField.Name = "GCRodzajeCen_UnboundField";
            this.GCRodzajeCen_UnboundField.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.GCRodzajeCen_UnboundField.Visible = true;
            this.GCRodzajeCen_UnboundField.VisibleIndex = 3;
            // 
            // repositoryItemTextEditStawkaVAT
            // 
            this.repositoryItemTextEditStawkaVAT.AutoHeight = false;
            this.repositoryItemTextEditStawkaVAT.Mask.EditMask = "(\\d{1,2})|([A-Za-z]{2})";
            this.repositoryItemTextEditStawkaVAT.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEditStawkaVAT.Name = "repositoryItemTextEditStawkaVAT";
            // 
            // BTNZatwierdzenieImportu
            // 
            this.BTNZatwierdzenieImportu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTNZatwierdzenieImportu.Location = new System.Drawing.Point(516, 13);
            this.BTNZatwierdzenieImportu.Name = "BTNZatwierdzenieImportu";
            this.BTNZatwierdzenieImportu.Size = new System.Drawing.Size(75, 25);
            this.BTNZatwierdzenieImportu.TabIndex = 0;
            this.BTNZatwierdzenieImportu.Text = "Zapisz";
            this.BTNZatwierdzenieImportu.Click += new System.EventHandler(this.BTNZatwierdzenieImportu_Click);
            // 
            // BTNWyjscieBezZapisywania
            // 
            this.BTNWyjscieBezZapisywania.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTNWyjscieBezZapisywania.Location = new System.Drawing.Point(597, 13);
            this.BTNWyjscieBezZapisywania.Name = "BTNWyjscieBezZapisywania";
            this.BTNWyjscieBezZapisywania.Size = new System.Drawing.Size(75, 25);
            this.BTNWyjscieBezZapisywania.TabIndex = 1;
            this.BTNWyjscieBezZapisywania.Text = "Anuluj";
            this.BTNWyjscieBezZapisywania.Click += new System.EventHandler(this.BTNWyjscieBezZapisywania_Click);
            // 
            // HDRRodzajeCen
            // 
            this.HDRRodzajeCen.BackColor = System.Drawing.Color.Transparent;
            this.HDRRodzajeCen.Dock = System.Windows.Forms.DockStyle.Top;
            this.HDRRodzajeCen.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.HDRRodzajeCen.Location = new System.Drawing.Point(0, 0);
            this.HDRRodzajeCen.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.HDRRodzajeCen.Name = "HDRRodzajeCen";
            this.HDRRodzajeCen.Size = new System.Drawing.Size(684, 84);
            this.HDRRodzajeCen.TabIndex = 2;
            this.HDRRodzajeCen.Text = "Rodzaje cen";
            // 
            // BTNZmienKolejnosc_Down
            // 
            this.BTNZmienKolejnosc_Down.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BTNZmienKolejnosc_Down.Enabled = false;
            this.BTNZmienKolejnosc_Down.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BTNZmienKolejnosc_Down.ImageOptions.Image")));
            this.BTNZmienKolejnosc_Down.Location = new System.Drawing.Point(411, 201);
            this.BTNZmienKolejnosc_Down.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.BTNZmienKolejnosc_Down.Name = "BTNZmienKolejnosc_Down";
            this.BTNZmienKolejnosc_Down.Size = new System.Drawing.Size(130, 40);
            this.BTNZmienKolejnosc_Down.TabIndex = 4;
            this.BTNZmienKolejnosc_Down.Text = "Przesuń w dół";
            this.BTNZmienKolejnosc_Down.Click += new System.EventHandler(this.BTNZmienKolejnosc_Down_Click);
            // 
            // BTNZmienKolejnosc_Up
            // 
            this.BTNZmienKolejnosc_Up.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BTNZmienKolejnosc_Up.Enabled = false;
            this.BTNZmienKolejnosc_Up.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BTNZmienKolejnosc_Up.ImageOptions.Image")));
            this.BTNZmienKolejnosc_Up.Location = new System.Drawing.Point(278, 201);
            this.BTNZmienKolejnosc_Up.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.BTNZmienKolejnosc_Up.Name = "BTNZmienKolejnosc_Up";
            this.BTNZmienKolejnosc_Up.Size = new System.Drawing.Size(130, 40);
            this.BTNZmienKolejnosc_Up.TabIndex = 3;
            this.BTNZmienKolejnosc_Up.Text = "Przesuń w górę";
            this.BTNZmienKolejnosc_Up.Click += new System.EventHandler(this.BTNZmienKolejnosc_Up_Click);
            // 
            // BTNDodajGrupe
            // 
            this.BTNDodajGrupe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BTNDodajGrupe.Enabled = false;
            this.BTNDodajGrupe.ImageOptions.Image = global::FormMain.Properties.Resources.Dodaj;
            this.BTNDodajGrupe.Location = new System.Drawing.Point(12, 201);
            this.BTNDodajGrupe.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.BTNDodajGrupe.Name = "BTNDodajGrupe";
            this.BTNDodajGrupe.Size = new System.Drawing.Size(130, 40);
            this.BTNDodajGrupe.TabIndex = 1;
            this.BTNDodajGrupe.Text = "Dodaj";
            this.BTNDodajGrupe.Click += new System.EventHandler(this.BTNDodajGrupe_Click);
            // 
            // BTNUsunGrupe
            // 
            this.BTNUsunGrupe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BTNUsunGrupe.Enabled = false;
            this.BTNUsunGrupe.ImageOptions.Image = global::FormMain.Properties.Resources.Usun;
            this.BTNUsunGrupe.Location = new System.Drawing.Point(145, 201);
            this.BTNUsunGrupe.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
            this.BTNUsunGrupe.Name = "BTNUsunGrupe";
            this.BTNUsunGrupe.Size = new System.Drawing.Size(130, 40);
            this.BTNUsunGrupe.TabIndex = 2;
            this.BTNUsunGrupe.Text = "Usuń";
            this.BTNUsunGrupe.Click += new System.EventHandler(this.BTNUsunGrupe_Click);
            // 
            // PNLPrzyciski
            // 
            this.PNLPrzyciski.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.PNLPrzyciski.Controls.Add(this.BTNWyjscieBezZapisywania);
            this.PNLPrzyciski.Controls.Add(this.BTNZatwierdzenieImportu);
            this.PNLPrzyciski.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PNLPrzyciski.Location = new System.Drawing.Point(0, 411);
            this.PNLPrzyciski.Name = "PNLPrzyciski";
            this.PNLPrzyciski.Size = new System.Drawing.Size(684, 50);
            this.PNLPrzyciski.TabIndex = 0;
            // 
            // PNLLista
            // 
            this.PNLLista.Controls.Add(this.GCRodzajeCen);
            this.PNLLista.Controls.Add(this.BTNDodajGrupe);
            this.PNLLista.Controls.Add(this.BTNZmienKolejnosc_Up);
            this.PNLLista.Controls.Add(this.BTNZmienKolejnosc_Down);
            this.PNLLista.Controls.Add(this.BTNUsunGrupe);
            this.PNLLista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PNLLista.Location = new System.Drawing.Point(0, 164);
            this.PNLLista.Name = "PNLLista";
            this.PNLLista.Size = new System.Drawing.Size(684, 247);
            this.PNLLista.TabIndex = 1;
            // 
            // LBLOstrzezenieTrwalegoUsunieciaReferencji
            // 
            this.LBLOstrzezenieTrwalegoUsunieciaReferencji.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(204)))), ((int)(((byte)(229)))));
            this.LBLOstrzezenieTrwalegoUsunieciaReferencji.Appearance.Options.UseBackColor = true;
            this.LBLOstrzezenieTrwalegoUsunieciaReferencji.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LBLOstrzezenieTrwalegoUsunieciaReferencji.Dock = System.Windows.Forms.DockStyle.Top;
            this.LBLOstrzezenieTrwalegoUsunieciaReferencji.Location = new System.Drawing.Point(0, 114);
            this.LBLOstrzezenieTrwalegoUsunieciaReferencji.Name = "LBLOstrzezenieTrwalegoUsunieciaReferencji";
            this.LBLOstrzezenieTrwalegoUsunieciaReferencji.Padding = new System.Windows.Forms.Padding(12, 0, 8, 0);
            this.LBLOstrzezenieTrwalegoUsunieciaReferencji.Size = new System.Drawing.Size(684, 25);
            this.LBLOstrzezenieTrwalegoUsunieciaReferencji.TabIndex = 3;
            this.LBLOstrzezenieTrwalegoUsunieciaReferencji.Text = "LBLOstrzezenieTrwalegoUsunieciaReferencji";
            this.LBLOstrzezenieTrwalegoUsunieciaReferencji.Visible = false;
            // 
            // LBLOstrzezenie
            // 
            this.LBLOstrzezenie.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(204)))), ((int)(((byte)(229)))));
            this.LBLOstrzezenie.Appearance.Options.UseBackColor = true;
            this.LBLOstrzezenie.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LBLOstrzezenie.Dock = System.Windows.Forms.DockStyle.Top;
            this.LBLOstrzezenie.Location = new System.Drawing.Point(0, 139);
            this.LBLOstrzezenie.Name = "LBLOstrzezenie";
            this.LBLOstrzezenie.Padding = new System.Windows.Forms.Padding(12, 0, 8, 0);
            this.LBLOstrzezenie.Size = new System.Drawing.Size(684, 25);
            this.LBLOstrzezenie.TabIndex = 4;
            this.LBLOstrzezenie.Text = "LBLOstrzezenie";
            this.LBLOstrzezenie.Visible = false;
            // 
            // LBLInformacja
            // 
            this.LBLInformacja.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(204)))), ((int)(((byte)(229)))));
            this.LBLInformacja.Appearance.Options.UseBackColor = true;
            this.LBLInformacja.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LBLInformacja.Dock = System.Windows.Forms.DockStyle.Top;
            this.LBLInformacja.Location = new System.Drawing.Point(0, 84);
            this.LBLInformacja.Name = "LBLInformacja";
            this.LBLInformacja.Padding = new System.Windows.Forms.Padding(12, 0, 8, 0);
            this.LBLInformacja.Size = new System.Drawing.Size(684, 30);
            this.LBLInformacja.TabIndex = 8;
            this.LBLInformacja.Text = "Zdefiniuj rodzaje cen używane w sprzedaży i cennikach.";
            // 
            // LLBOtworzStroneZCennikami
            // 
            this.LLBOtworzStroneZCennikami.Location = new System.Drawing.Point(542, 88);
            this.LLBOtworzStroneZCennikami.Name = "LLBOtworzStroneZCennikami";
            this.LLBOtworzStroneZCennikami.Size = new System.Drawing.Size(130, 23);
            this.LLBOtworzStroneZCennikami.TabIndex = 9;
            this.LLBOtworzStroneZCennikami.Text = "Cenniki programu";
            this.LLBOtworzStroneZCennikami.Click += new System.EventHandler(this.LLBOtworzStroneZCennikami_Click);
            // 
            // FRodzajeCen
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 461);
            this.Controls.Add(this.LLBOtworzStroneZCennikami);
            this.Controls.Add(this.PNLLista);
            this.Controls.Add(this.LBLOstrzezenie);
            this.Controls.Add(this.LBLOstrzezenieTrwalegoUsunieciaReferencji);
            this.Controls.Add(this.PNLPrzyciski);
            this.Controls.Add(this.LBLInformacja);
            this.Controls.Add(this.HDRRodzajeCen);
            this.MinimumSize = new System.Drawing.Size(700, 500);
            this.Name = "FRodzajeCen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Rodzaje cen";
            this.Load += new System.EventHandler(this.FRodzajeCen_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GCRodzajeCen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rodzajCenyBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GVRodzajeCen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxGrupa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditAktywny)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditStawkaVAT)).EndInit();
            this.PNLPrzyciski.ResumeLayout(false);
            this.PNLLista.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl GCRodzajeCen;
        private DevExpress.XtraGrid.Views.Grid.GridView GVRodzajeCen;
        private DevExpress.XtraEditors.SimpleButton BTNZatwierdzenieImportu;
        private DevExpress.XtraEditors.SimpleButton BTNWyjscieBezZapisywania;
        private CommonControls.TortazoHeader HDRRodzajeCen;
        private System.Windows.Forms.BindingSource rodzajCenyBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colLP;
        private DevExpress.XtraGrid.Columns.GridColumn colGrupa;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBoxGrupa;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colAktywny;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditAktywny;
        private CommonControls.TortazoButton BTNZmienKolejnosc_Down;
        private CommonControls.TortazoButton BTNZmienKolejnosc_Up;
        private CommonControls.TortazoButton BTNDodajGrupe;
        private CommonControls.TortazoButton BTNUsunGrupe;
        private System.Windows.Forms.Panel PNLPrzyciski;
        private System.Windows.Forms.Panel PNLLista;
        private DevExpress.XtraEditors.LabelControl LBLOstrzezenieTrwalegoUsunieciaReferencji;
        private DevExpress.XtraEditors.LabelControl LBLOstrzezenie;
        private DevExpress.XtraGrid.Columns.GridColumn GCRodzajeCen_UnboundField;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditStawkaVAT;
        private DevExpress.XtraEditors.LabelControl LBLInformacja;
        private DevExpress.XtraEditors.SimpleButton LLBOtworzStroneZCennikami;
    }
}
