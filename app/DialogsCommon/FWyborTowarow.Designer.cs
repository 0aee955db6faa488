namespace DialogsCommon
{
	partial class FWyborTowarow
	{
		private System.ComponentModel.IContainer components = null;

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FWyborTowarow));
			this.imageList = new System.Windows.Forms.ImageList();
			this.bDodaj = new CommonControls.TortazoButton();
			this.bAnuluj = new CommonControls.TortazoButton();
			this.panelPrzyciski = new System.Windows.Forms.Panel();
			this.bSzczegoly = new CommonControls.TortazoButton();
			this.bNowyTowar = new CommonControls.TortazoButton();
			this.gridControl = new DevExpress.XtraGrid.GridControl();
			this.gridView = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
			this.bandTowar = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.colId = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colRodzaj = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colZaznacz = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.repositoryItemCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.colNazwa = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colPole1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colPole2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colPole3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colPole4 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colPole5 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colIlosc = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colPole6 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.bandZakup = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.colZakupNetto = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.bandSprzedaz = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.colCenaNetto = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colCenaBrutto = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.bandDodatkowe = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.colPole7 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colPole8 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colPole9 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.panelFiltry = new System.Windows.Forms.Panel();
			this.cFiltr = new DevExpress.XtraEditors.ImageComboBoxEdit();
			this.lFiltr = new DevExpress.XtraEditors.LabelControl();
			this.lMagazyn = new DevExpress.XtraEditors.LabelControl();
			this.cbRodzajCeny = new DevExpress.XtraEditors.ImageComboBoxEdit();
			this.lRodzajCeny = new DevExpress.XtraEditors.LabelControl();
			this.cbMagazyn = new DevExpress.XtraEditors.ImageComboBoxEdit();
			this.panelPrzyciski.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit)).BeginInit();
			this.panelFiltry.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cFiltr.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbRodzajCeny.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbMagazyn.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// imageList
			// 
			this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
			this.imageList.TransparentColor = System.Drawing.Color.White;
			this.imageList.Images.SetKeyName(0, "");
			this.imageList.Images.SetKeyName(1, "");
			this.imageList.Images.SetKeyName(2, "");
			// 
			// bDodaj
			// 
			this.bDodaj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.bDodaj.Location = new System.Drawing.Point(993, 7);
			this.bDodaj.Name = "bDodaj";
			this.bDodaj.Size = new System.Drawing.Size(75, 25);
			this.bDodaj.TabIndex = 16;
			this.bDodaj.Text = "Dodaj";
			this.bDodaj.Click += new System.EventHandler(this.bDodaj_Click);
			// 
			// bAnuluj
			// 
			this.bAnuluj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.bAnuluj.Location = new System.Drawing.Point(1074, 7);
			this.bAnuluj.Name = "bAnuluj";
			this.bAnuluj.Size = new System.Drawing.Size(75, 25);
			this.bAnuluj.TabIndex = 17;
			this.bAnuluj.Text = "Anuluj";
			this.bAnuluj.Click += new System.EventHandler(this.bAnuluj_Click);
			// 
			// panelPrzyciski
			// 
			this.panelPrzyciski.Controls.Add(this.bSzczegoly);
			this.panelPrzyciski.Controls.Add(this.bNowyTowar);
			this.panelPrzyciski.Controls.Add(this.bAnuluj);
			this.panelPrzyciski.Controls.Add(this.bDodaj);
			this.panelPrzyciski.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelPrzyciski.Location = new System.Drawing.Point(0, 401);
			this.panelPrzyciski.Name = "panelPrzyciski";
			this.panelPrzyciski.Size = new System.Drawing.Size(1155, 40);
			this.panelPrzyciski.TabIndex = 19;
			// 
			// bSzczegoly
			// 
			this.bSzczegoly.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bSzczegoly.ImageOptions.Image")));
			this.bSzczegoly.Location = new System.Drawing.Point(113, 7);
			this.bSzczegoly.Name = "bSzczegoly";
			this.bSzczegoly.Size = new System.Drawing.Size(100, 25);
			this.bSzczegoly.TabIndex = 20;
			this.bSzczegoly.Text = "Szczegóły";
			this.bSzczegoly.Click += new System.EventHandler(this.bSzczegoly_Click);
			// 
			// bNowyTowar
			// 
			this.bNowyTowar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bNowyTowar.ImageOptions.Image")));
			this.bNowyTowar.Location = new System.Drawing.Point(7, 7);
			this.bNowyTowar.Name = "bNowyTowar";
			this.bNowyTowar.Size = new System.Drawing.Size(100, 25);
			this.bNowyTowar.TabIndex = 19;
			this.bNowyTowar.Text = "Nowy towar";
			this.bNowyTowar.Click += new System.EventHandler(this.bNowyTowar_Click);
			// 
			// gridControl
			// 
			this.gridControl.Cursor = System.Windows.Forms.Cursors.Default;
			this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControl.Location = new System.Drawing.Point(0, 88);
			this.gridControl.LookAndFeel.UseDefaultLookAndFeel = false;
			this.gridControl.MainView = this.gridView;
			this.gridControl.Name = "gridControl";
			this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.repositoryItemCheckEdit});
			this.gridControl.Size = new System.Drawing.Size(1155, 313);
			this.gridControl.TabIndex = 20;
			this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridView});
			// 
			// gridView
			// 
			this.gridView.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
			this.bandTowar,
			this.bandZakup,
			this.bandSprzedaz,
			this.bandDodatkowe});
			this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
			this.colId,
			this.colZaznacz,
			this.colNazwa,
			this.colPole3,
			this.colPole4,
			this.colPole5,
			this.colIlosc,
			this.colPole6,
			this.colZakupNetto,
			this.colCenaNetto,
			this.colCenaBrutto,
			this.colPole7,
			this.colPole1,
			this.colPole2,
			this.colRodzaj,
			this.colPole8,
			this.colPole9});
			this.gridView.GridControl = this.gridControl;
			this.gridView.Name = "gridView";
			this.gridView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
			this.gridView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
			this.gridView.OptionsBehavior.AllowIncrementalSearch = true;
			this.gridView.OptionsBehavior.AllowPixelScrolling = DevExpress.Utils.DefaultBoolean.True;
			this.gridView.OptionsDetail.EnableMasterViewMode = false;
			this.gridView.OptionsFind.AlwaysVisible = true;
			this.gridView.OptionsFind.FindDelay = 200;
			this.gridView.OptionsFind.ShowCloseButton = false;
			this.gridView.OptionsView.ColumnAutoWidth = false;
			this.gridView.OptionsView.ShowGroupPanel = false;
			this.gridView.RowHeight = 25;
			this.gridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.GridView_FocusedRowChanged);
			this.gridView.DoubleClick += new System.EventHandler(this.gridView_DoubleClick);
			// 
			// bandTowar
			// 
			this.bandTowar.Columns.Add(this.colId);
			this.bandTowar.Columns.Add(this.colRodzaj);
			this.bandTowar.Columns.Add(this.colZaznacz);
			this.bandTowar.Columns.Add(this.colNazwa);
			this.bandTowar.Columns.Add(this.colPole1);
			this.bandTowar.Columns.Add(this.colPole2);
			this.bandTowar.Columns.Add(this.colPole3);
			this.bandTowar.Columns.Add(this.colPole4);
			this.bandTowar.Columns.Add(this.colPole5);
			this.bandTowar.Columns.Add(this.colIlosc);
			this.bandTowar.Columns.Add(this.colPole6);
			this.bandTowar.Name = "bandTowar";
			this.bandTowar.VisibleIndex = 0;
			this.bandTowar.Width = 940;
			// 
			// colId
			// 
			this.colId.AppearanceCell.Options.UseTextOptions = true;
			this.colId.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colId.AppearanceHeader.Options.UseTextOptions = true;
			this.colId.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colId.Caption = "ID";
			this.colId.DisplayFormat.FormatString = "d";
			this.colId.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colId.FieldName = "ID";
			this.colId.Name = "colId";
			this.colId.OptionsColumn.AllowEdit = false;
			this.colId.OptionsColumn.ReadOnly = true;
			this.colId.Visible = true;
			this.colId.Width = 65;
			// 
			// colRodzaj
			// 
			this.colRodzaj.AppearanceHeader.Options.UseTextOptions = true;
			this.colRodzaj.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colRodzaj.Caption = "Rodzaj";
			this.colRodzaj.FieldName = "RODZAJ";
			this.colRodzaj.Name = "colRodzaj";
			this.colRodzaj.OptionsColumn.AllowEdit = false;
			this.colRodzaj.OptionsColumn.ReadOnly = true;
			this.colRodzaj.Visible = true;
			// 
			// colZaznacz
			// 
			this.colZaznacz.AppearanceHeader.Options.UseTextOptions = true;
			this.colZaznacz.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colZaznacz.Caption = "Zaznacz";
			this.colZaznacz.ColumnEdit = this.repositoryItemCheckEdit;
			this.colZaznacz.FieldName = "ZAZNACZ";
			this.colZaznacz.Name = "colZaznacz";
			this.colZaznacz.Visible = true;
			this.colZaznacz.Width = 60;
			// 
			// repositoryItemCheckEdit
			// 
			this.repositoryItemCheckEdit.AutoHeight = false;
			this.repositoryItemCheckEdit.Caption = "Check";
			this.repositoryItemCheckEdit.Name = "repositoryItemCheckEdit";
			// 
			// colNazwa
			// 
			this.colNazwa.AppearanceHeader.Options.UseTextOptions = true;
			this.colNazwa.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colNazwa.Caption = "Nazwa";
			this.colNazwa.FieldName = "NAZWA";
			this.colNazwa.Name = "colNazwa";
			this.colNazwa.OptionsColumn.AllowEdit = false;
			this.colNazwa.OptionsColumn.ReadOnly = true;
			this.colNazwa.Visible = true;
			this.colNazwa.Width = 220;
			// 
			// colPole1
			// 
			this.colPole1.AppearanceHeader.Options.UseTextOptions = true;
			this.colPole1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colPole1.Caption = "Pole 1";
			this.colPole1.FieldName = "POLE1";
			this.colPole1.Name = "colPole1";
			this.colPole1.OptionsColumn.AllowEdit = false;
			this.colPole1.OptionsColumn.ReadOnly = true;
			this.colPole1.Visible = true;
			// 
			// colPole2
			// 
			this.colPole2.AppearanceHeader.Options.UseTextOptions = true;
			this.colPole2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colPole2.Caption = "Pole 2";
			this.colPole2.FieldName = "POLE2";
			this.colPole2.Name = "colPole2";
			this.colPole2.OptionsColumn.AllowEdit = false;
			this.colPole2.OptionsColumn.ReadOnly = true;
			this.colPole2.Visible = true;
			// 
			// colPole3
			// 
			this.colPole3.AppearanceHeader.Options.UseTextOptions = true;
			this.colPole3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colPole3.Caption = "Pole 3";
			this.colPole3.FieldName = "POLE3";
			this.colPole3.Name = "colPole3";
			this.colPole3.OptionsColumn.AllowEdit = false;
			this.colPole3.OptionsColumn.ReadOnly = true;
			this.colPole3.Visible = true;
			// 
			// colPole4
			// 
			this.colPole4.AppearanceCell.Options.UseTextOptions = true;
			this.colPole4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colPole4.AppearanceHeader.Options.UseTextOptions = true;
			this.colPole4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colPole4.Caption = "Pole 4";
			this.colPole4.FieldName = "POLE4";
			this.colPole4.Name = "colPole4";
			this.colPole4.OptionsColumn.AllowEdit = false;
			this.colPole4.OptionsColumn.ReadOnly = true;
			this.colPole4.Visible = true;
			this.colPole4.Width = 57;
			// 
			// colPole5
			// 
			this.colPole5.AppearanceHeader.Options.UseTextOptions = true;
			this.colPole5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colPole5.Caption = "Pole 5";
			this.colPole5.FieldName = "POLE5";
			this.colPole5.Name = "colPole5";
			this.colPole5.OptionsColumn.AllowEdit = false;
			this.colPole5.OptionsColumn.ReadOnly = true;
			this.colPole5.Visible = true;
			this.colPole5.Width = 63;
			// 
			// colIlosc
			// 
			this.colIlosc.AppearanceCell.Options.UseTextOptions = true;
			this.colIlosc.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colIlosc.AppearanceHeader.Options.UseTextOptions = true;
			this.colIlosc.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colIlosc.Caption = "Ilość";
			this.colIlosc.DisplayFormat.FormatString = "n2";
			this.colIlosc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colIlosc.FieldName = "ILOSC";
			this.colIlosc.Name = "colIlosc";
			this.colIlosc.OptionsColumn.AllowEdit = false;
			this.colIlosc.OptionsColumn.ReadOnly = true;
			this.colIlosc.Visible = true;
			this.colIlosc.Width = 65;
			// 
			// colPole6
			// 
			this.colPole6.AppearanceHeader.Options.UseTextOptions = true;
			this.colPole6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colPole6.Caption = "Pole 6";
			this.colPole6.FieldName = "POLE6";
			this.colPole6.Name = "colPole6";
			this.colPole6.OptionsColumn.AllowEdit = false;
			this.colPole6.OptionsColumn.ReadOnly = true;
			this.colPole6.Visible = true;
			this.colPole6.Width = 110;
			// 
			// bandZakup
			// 
			this.bandZakup.AppearanceHeader.Options.UseTextOptions = true;
			this.bandZakup.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.bandZakup.Caption = "Zakup";
			this.bandZakup.Columns.Add(this.colZakupNetto);
			this.bandZakup.Name = "bandZakup";
			this.bandZakup.VisibleIndex = 1;
			this.bandZakup.Width = 65;
			// 
			// colZakupNetto
			// 
			this.colZakupNetto.AppearanceCell.Options.UseTextOptions = true;
			this.colZakupNetto.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colZakupNetto.AppearanceHeader.Options.UseTextOptions = true;
			this.colZakupNetto.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colZakupNetto.Caption = "Netto";
			this.colZakupNetto.DisplayFormat.FormatString = "n2";
			this.colZakupNetto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colZakupNetto.FieldName = "ZAKUPNETTO";
			this.colZakupNetto.Name = "colZakupNetto";
			this.colZakupNetto.OptionsColumn.AllowEdit = false;
			this.colZakupNetto.OptionsColumn.ReadOnly = true;
			this.colZakupNetto.Visible = true;
			this.colZakupNetto.Width = 65;
			// 
			// bandSprzedaz
			// 
			this.bandSprzedaz.AppearanceHeader.Options.UseTextOptions = true;
			this.bandSprzedaz.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.bandSprzedaz.Caption = "Sprzedaż";
			this.bandSprzedaz.Columns.Add(this.colCenaNetto);
			this.bandSprzedaz.Columns.Add(this.colCenaBrutto);
			this.bandSprzedaz.Name = "bandSprzedaz";
			this.bandSprzedaz.VisibleIndex = 2;
			this.bandSprzedaz.Width = 130;
			// 
			// colCenaNetto
			// 
			this.colCenaNetto.AppearanceCell.Options.UseTextOptions = true;
			this.colCenaNetto.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colCenaNetto.AppearanceHeader.Options.UseTextOptions = true;
			this.colCenaNetto.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colCenaNetto.Caption = "Netto";
			this.colCenaNetto.DisplayFormat.FormatString = "n2";
			this.colCenaNetto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colCenaNetto.FieldName = "CENANETTO";
			this.colCenaNetto.Name = "colCenaNetto";
			this.colCenaNetto.OptionsColumn.AllowEdit = false;
			this.colCenaNetto.OptionsColumn.ReadOnly = true;
			this.colCenaNetto.Visible = true;
			this.colCenaNetto.Width = 64;
			// 
			// colCenaBrutto
			// 
			this.colCenaBrutto.AppearanceCell.Options.UseTextOptions = true;
			this.colCenaBrutto.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colCenaBrutto.AppearanceHeader.Options.UseTextOptions = true;
			this.colCenaBrutto.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colCenaBrutto.Caption = "Brutto";
			this.colCenaBrutto.DisplayFormat.FormatString = "n2";
			this.colCenaBrutto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colCenaBrutto.FieldName = "CENABRUTTO";
			this.colCenaBrutto.Name = "colCenaBrutto";
			this.colCenaBrutto.OptionsColumn.AllowEdit = false;
			this.colCenaBrutto.OptionsColumn.ReadOnly = true;
			this.colCenaBrutto.Visible = true;
			this.colCenaBrutto.Width = 66;
			// 
			// bandDodatkowe
			// 
			this.bandDodatkowe.Columns.Add(this.colPole7);
			this.bandDodatkowe.Columns.Add(this.colPole8);
			this.bandDodatkowe.Columns.Add(this.colPole9);
			this.bandDodatkowe.Name = "bandDodatkowe";
			this.bandDodatkowe.VisibleIndex = 3;
			this.bandDodatkowe.Width = 208;
			// 
			// colPole7
			// 
			this.colPole7.Caption = "Pole 7";
			this.colPole7.FieldName = "POLE7";
			this.colPole7.Name = "colPole7";
			this.colPole7.OptionsColumn.AllowEdit = false;
			this.colPole7.OptionsColumn.ReadOnly = true;
			this.colPole7.Visible = true;
			this.colPole7.Width = 115;
			// 
			// colPole8
			// 
			this.colPole8.Caption = "Pole 8";
			this.colPole8.FieldName = "POLE8";
			this.colPole8.Name = "colPole8";
			this.colPole8.OptionsColumn.AllowEdit = false;
			this.colPole8.OptionsColumn.ReadOnly = true;
			this.colPole8.Visible = true;
			this.colPole8.Width = 93;
			// 
			// colPole9
			// 
			this.colPole9.Caption = "Pole 9";
			this.colPole9.FieldName = "POLE9";
			this.colPole9.Name = "colPole9";
			this.colPole9.OptionsColumn.AllowEdit = false;
			this.colPole9.OptionsColumn.ReadOnly = true;
			this.colPole9.Visible = true;
			this.colPole9.Width = 93;
			// 
			// panelFiltry
			// 
			this.panelFiltry.Controls.Add(this.cFiltr);
			this.panelFiltry.Controls.Add(this.lFiltr);
			this.panelFiltry.Controls.Add(this.lMagazyn);
			this.panelFiltry.Controls.Add(this.cbRodzajCeny);
			this.panelFiltry.Controls.Add(this.lRodzajCeny);
			this.panelFiltry.Controls.Add(this.cbMagazyn);
			this.panelFiltry.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelFiltry.Location = new System.Drawing.Point(0, 0);
			this.panelFiltry.Name = "panelFiltry";
			this.panelFiltry.Size = new System.Drawing.Size(1155, 88);
			this.panelFiltry.TabIndex = 21;
			// 
			// cFiltr
			// 
			this.cFiltr.EditValue = 0;
			this.cFiltr.Location = new System.Drawing.Point(113, 57);
			this.cFiltr.Name = "cFiltr";
			this.cFiltr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cFiltr.Properties.DropDownItemHeight = 20;
			this.cFiltr.Properties.DropDownRows = 20;
			this.cFiltr.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
			new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Wszystkie", 0, -1),
			new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Dostępne", 1, -1),
			new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Niedostępne", 2, -1)});
			this.cFiltr.Size = new System.Drawing.Size(244, 20);
			this.cFiltr.TabIndex = 33;
			this.cFiltr.SelectedIndexChanged += new System.EventHandler(this.cFiltr_SelectedIndexChanged);
			// 
			// lFiltr
			// 
			this.lFiltr.Location = new System.Drawing.Point(12, 60);
			this.lFiltr.Name = "lFiltr";
			this.lFiltr.Size = new System.Drawing.Size(88, 13);
			this.lFiltr.TabIndex = 34;
			this.lFiltr.Text = "Stan magazynowy";
			// 
			// lMagazyn
			// 
			this.lMagazyn.Location = new System.Drawing.Point(12, 14);
			this.lMagazyn.Name = "lMagazyn";
			this.lMagazyn.Size = new System.Drawing.Size(43, 13);
			this.lMagazyn.TabIndex = 32;
			this.lMagazyn.Text = "Magazyn";
			// 
			// cbRodzajCeny
			// 
			this.cbRodzajCeny.EditValue = 0;
			this.cbRodzajCeny.Location = new System.Drawing.Point(113, 34);
			this.cbRodzajCeny.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.cbRodzajCeny.Name = "cbRodzajCeny";
			this.cbRodzajCeny.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cbRodzajCeny.Properties.DropDownItemHeight = 20;
			this.cbRodzajCeny.Properties.DropDownRows = 20;
			this.cbRodzajCeny.Size = new System.Drawing.Size(244, 20);
			this.cbRodzajCeny.TabIndex = 27;
			this.cbRodzajCeny.EditValueChanged += new System.EventHandler(this.cbRodzajCeny_EditValueChanged);
			// 
			// lRodzajCeny
			// 
			this.lRodzajCeny.Location = new System.Drawing.Point(12, 37);
			this.lRodzajCeny.Name = "lRodzajCeny";
			this.lRodzajCeny.Size = new System.Drawing.Size(59, 13);
			this.lRodzajCeny.TabIndex = 28;
			this.lRodzajCeny.Text = "Rodzaj ceny";
			// 
			// cbMagazyn
			// 
			this.cbMagazyn.EditValue = 1;
			this.cbMagazyn.Location = new System.Drawing.Point(113, 11);
			this.cbMagazyn.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.cbMagazyn.Name = "cbMagazyn";
			this.cbMagazyn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cbMagazyn.Properties.DropDownItemHeight = 20;
			this.cbMagazyn.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
			new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Magazyn", 1, -1)});
			this.cbMagazyn.Properties.ReadOnly = true;
			this.cbMagazyn.Size = new System.Drawing.Size(244, 20);
			this.cbMagazyn.TabIndex = 26;
			// 
			// FWyborTowarow
			// 
			this.ClientSize = new System.Drawing.Size(1155, 441);
			this.Controls.Add(this.gridControl);
			this.Controls.Add(this.panelFiltry);
			this.Controls.Add(this.panelPrzyciski);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(500, 240);
			this.Name = "FWyborTowarow";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Wybór towarów";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FWyborTowarow_KeyDown);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FWyborTowarow_KeyUp);
			this.panelPrzyciski.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit)).EndInit();
			this.panelFiltry.ResumeLayout(false);
			this.panelFiltry.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cFiltr.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbRodzajCeny.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbMagazyn.Properties)).EndInit();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.ImageList imageList;
		private CommonControls.TortazoButton bDodaj;
		private CommonControls.TortazoButton bAnuluj;
		private System.Windows.Forms.Panel panelPrzyciski;
		private CommonControls.TortazoButton bSzczegoly;
		private CommonControls.TortazoButton bNowyTowar;
		private DevExpress.XtraGrid.GridControl gridControl;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gridView;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandTowar;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colId;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colRodzaj;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colZaznacz;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colNazwa;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPole1;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPole2;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPole3;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPole4;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPole5;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIlosc;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPole6;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandZakup;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colZakupNetto;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandSprzedaz;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCenaNetto;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCenaBrutto;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandDodatkowe;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPole7;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPole8;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPole9;
		private System.Windows.Forms.Panel panelFiltry;
		private DevExpress.XtraEditors.ImageComboBoxEdit cFiltr;
		private DevExpress.XtraEditors.LabelControl lFiltr;
		private DevExpress.XtraEditors.LabelControl lMagazyn;
		private DevExpress.XtraEditors.ImageComboBoxEdit cbRodzajCeny;
		private DevExpress.XtraEditors.LabelControl lRodzajCeny;
		private DevExpress.XtraEditors.ImageComboBoxEdit cbMagazyn;
	}
}
