namespace FormMain.Tabs.Ksiegowanie
{
	partial class FPoprawaAdresowDoEpp
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.btn_Anuluj = new DevExpress.XtraEditors.SimpleButton();
			this.tortazoHeader = new CommonControls.TortazoHeader();
			this.imageCollection = new DevExpress.Utils.ImageCollection();
			this.btn_Zatwierdz = new DevExpress.XtraEditors.SimpleButton();
			this.gridControl = new DevExpress.XtraGrid.GridControl();
			this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gc_PoprawianyAdres = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gc_KontrahentKraj = new DevExpress.XtraGrid.Columns.GridColumn();
			this.rte_Tekst = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.gc_KontrahentKodPocztowy = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gc_KontrahentMiejscowosc = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gc_KontrahentNumer = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gc_KontrahentUlica = new DevExpress.XtraGrid.Columns.GridColumn();
			this.lbl_Informacja = new System.Windows.Forms.Label();
			this.panelGrid = new System.Windows.Forms.Panel();
			this.gc_KontrahentNip = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gc_KontrahentNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
			this.rcb_Panstwo = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rte_Tekst)).BeginInit();
			this.panelGrid.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.rcb_Panstwo)).BeginInit();
			this.SuspendLayout();
			// 
			// btn_Anuluj
			// 
			this.btn_Anuluj.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btn_Anuluj.Location = new System.Drawing.Point(973, 526);
			this.btn_Anuluj.Name = "btn_Anuluj";
			this.btn_Anuluj.Size = new System.Drawing.Size(75, 23);
			this.btn_Anuluj.TabIndex = 0;
			this.btn_Anuluj.Text = "Anuluj";
			this.btn_Anuluj.Click += new System.EventHandler(this.Coll_Click);
			// 
			// tortazoHeader
			// 
			this.tortazoHeader.Dock = System.Windows.Forms.DockStyle.Top;
			this.tortazoHeader.Location = new System.Drawing.Point(0, 0);
			this.tortazoHeader.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
			this.tortazoHeader.Name = "tortazoHeader";
			this.tortazoHeader.Size = new System.Drawing.Size(1060, 84);
			this.tortazoHeader.TabIndex = 2;
			this.tortazoHeader.Text = "Poprawa adresów do eksportu EPP";
			// 
			// imageCollection
			// 
			this.imageCollection.ImageSize = new System.Drawing.Size(32, 32);
			this.imageCollection.InsertGalleryImage("apply_32x32.png", "images/actions/apply_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/apply_32x32.png"), 0);
			this.imageCollection.Images.SetKeyName(0, "apply_32x32.png");
			this.imageCollection.InsertGalleryImage("cancel_32x32.png", "images/actions/cancel_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/cancel_32x32.png"), 1);
			this.imageCollection.Images.SetKeyName(1, "cancel_32x32.png");
			this.imageCollection.InsertGalleryImage("warning_32x32.png", "images/status/warning_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/status/warning_32x32.png"), 2);
			this.imageCollection.Images.SetKeyName(2, "warning_32x32.png");
			// 
			// btn_Zatwierdz
			// 
			this.btn_Zatwierdz.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btn_Zatwierdz.Location = new System.Drawing.Point(892, 526);
			this.btn_Zatwierdz.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
			this.btn_Zatwierdz.Name = "btn_Zatwierdz";
			this.btn_Zatwierdz.Size = new System.Drawing.Size(75, 23);
			this.btn_Zatwierdz.TabIndex = 0;
			this.btn_Zatwierdz.Text = "Zatwierdź";
			this.btn_Zatwierdz.Click += new System.EventHandler(this.ConfirmCorrections);
			// 
			// gridControl
			// 
			this.gridControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.gridControl.Location = new System.Drawing.Point(12, 122);
			this.gridControl.MainView = this.gridView;
			this.gridControl.Name = "gridControl";
			this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.rte_Tekst,
			this.rcb_Panstwo});
			this.gridControl.Size = new System.Drawing.Size(1036, 391);
			this.gridControl.TabIndex = 5;
			this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridView});
			// 
			// gridView
			// 
			this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.gc_KontrahentNip,
			this.gc_KontrahentNazwa,
			this.gc_PoprawianyAdres,
			this.gc_KontrahentKraj,
			this.gc_KontrahentKodPocztowy,
			this.gc_KontrahentMiejscowosc,
			this.gc_KontrahentNumer,
			this.gc_KontrahentUlica});
			this.gridView.GridControl = this.gridControl;
			this.gridView.Name = "gridView";
			this.gridView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
			this.gridView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
			this.gridView.OptionsDetail.EnableMasterViewMode = false;
			this.gridView.OptionsView.ShowGroupPanel = false;
			this.gridView.RowHeight = 25;
			this.gridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.GridView_RowCellStyle);
			// 
			// gc_PoprawianyAdres
			// 
			this.gc_PoprawianyAdres.Caption = "Poprawiany adres";
			this.gc_PoprawianyAdres.FieldName = "PoprawianyAdres";
			this.gc_PoprawianyAdres.Name = "gc_PoprawianyAdres";
			this.gc_PoprawianyAdres.OptionsColumn.ReadOnly = true;
			this.gc_PoprawianyAdres.Visible = true;
			this.gc_PoprawianyAdres.VisibleIndex = 2;
			this.gc_PoprawianyAdres.Width = 233;
			// 
			// gc_KontrahentKraj
			// 
			this.gc_KontrahentKraj.AppearanceCell.BackColor = System.Drawing.Color.LightCoral;
			this.gc_KontrahentKraj.AppearanceCell.Options.UseBackColor = true;
			this.gc_KontrahentKraj.Caption = "KontrahentKraj";
			this.gc_KontrahentKraj.ColumnEdit = this.rcb_Panstwo;
			this.gc_KontrahentKraj.FieldName = "KontrahentKraj";
			this.gc_KontrahentKraj.Name = "gc_KontrahentKraj";
			this.gc_KontrahentKraj.Visible = true;
			this.gc_KontrahentKraj.VisibleIndex = 3;
			this.gc_KontrahentKraj.Width = 130;
			// 
			// rte_Tekst
			// 
			this.rte_Tekst.AutoHeight = false;
			this.rte_Tekst.Name = "rte_Tekst";
			// 
			// gc_KontrahentKodPocztowy
			// 
			this.gc_KontrahentKodPocztowy.AppearanceCell.BackColor = System.Drawing.Color.LightCoral;
			this.gc_KontrahentKodPocztowy.AppearanceCell.Options.UseBackColor = true;
			this.gc_KontrahentKodPocztowy.Caption = "KontrahentKodPocztowy";
			this.gc_KontrahentKodPocztowy.FieldName = "KontrahentKodPocztowy";
			this.gc_KontrahentKodPocztowy.Name = "gc_KontrahentKodPocztowy";
			this.gc_KontrahentKodPocztowy.Visible = true;
			this.gc_KontrahentKodPocztowy.VisibleIndex = 4;
			this.gc_KontrahentKodPocztowy.Width = 40;
			// 
			// gc_KontrahentMiejscowosc
			// 
			this.gc_KontrahentMiejscowosc.AppearanceCell.BackColor = System.Drawing.Color.LightCoral;
			this.gc_KontrahentMiejscowosc.AppearanceCell.Options.UseBackColor = true;
			this.gc_KontrahentMiejscowosc.Caption = "Miejscowość";
			this.gc_KontrahentMiejscowosc.FieldName = "KontrahentMiejscowosc";
			this.gc_KontrahentMiejscowosc.Name = "gc_KontrahentMiejscowosc";
			this.gc_KontrahentMiejscowosc.Visible = true;
			this.gc_KontrahentMiejscowosc.VisibleIndex = 5;
			this.gc_KontrahentMiejscowosc.Width = 79;
			// 
			// gc_KontrahentNumer
			// 
			this.gc_KontrahentNumer.AppearanceCell.BackColor = System.Drawing.Color.LightCoral;
			this.gc_KontrahentNumer.AppearanceCell.Options.UseBackColor = true;
			this.gc_KontrahentNumer.Caption = "Numer";
			this.gc_KontrahentNumer.FieldName = "KontrahentNumer";
			this.gc_KontrahentNumer.Name = "gc_KontrahentNumer";
			this.gc_KontrahentNumer.Visible = true;
			this.gc_KontrahentNumer.VisibleIndex = 6;
			this.gc_KontrahentNumer.Width = 102;
			// 
			// gc_KontrahentUlica
			// 
			this.gc_KontrahentUlica.AppearanceCell.BackColor = System.Drawing.Color.LightCoral;
			this.gc_KontrahentUlica.AppearanceCell.Options.UseBackColor = true;
			this.gc_KontrahentUlica.Caption = "Ulica";
			this.gc_KontrahentUlica.ColumnEdit = this.rte_Tekst;
			this.gc_KontrahentUlica.FieldName = "KontrahentUlica";
			this.gc_KontrahentUlica.Name = "gc_KontrahentUlica";
			this.gc_KontrahentUlica.Visible = true;
			this.gc_KontrahentUlica.VisibleIndex = 7;
			this.gc_KontrahentUlica.Width = 80;
			// 
			// lbl_Informacja
			// 
			this.lbl_Informacja.BackColor = System.Drawing.Color.FromArgb(229, 204, 229);
			this.lbl_Informacja.Dock = System.Windows.Forms.DockStyle.Top;
			this.lbl_Informacja.Location = new System.Drawing.Point(0, 84);
			this.lbl_Informacja.Margin = new System.Windows.Forms.Padding(3, 0, 3, 10);
			this.lbl_Informacja.Name = "lbl_Informacja";
			this.lbl_Informacja.Padding = new System.Windows.Forms.Padding(5);
			this.lbl_Informacja.Size = new System.Drawing.Size(1060, 25);
			this.lbl_Informacja.TabIndex = 62;
			this.lbl_Informacja.Text = "Informacja";
			// 
			// panelGrid
			// 
			this.panelGrid.Controls.Add(this.gridControl);
			this.panelGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelGrid.Location = new System.Drawing.Point(0, 0);
			this.panelGrid.Name = "panelGrid";
			this.panelGrid.Size = new System.Drawing.Size(1060, 561);
			this.panelGrid.TabIndex = 63;
			// 
			// gc_KontrahentNip
			// 
			this.gc_KontrahentNip.Caption = "NIP";
			this.gc_KontrahentNip.FieldName = "KontrahentNip";
			this.gc_KontrahentNip.Name = "gc_KontrahentNip";
			this.gc_KontrahentNip.OptionsColumn.ReadOnly = true;
			this.gc_KontrahentNip.Visible = true;
			this.gc_KontrahentNip.VisibleIndex = 0;
			this.gc_KontrahentNip.Width = 155;
			// 
			// gc_KontrahentNazwa
			// 
			this.gc_KontrahentNazwa.Caption = "Nazwa kontrahenta";
			this.gc_KontrahentNazwa.FieldName = "KontrahentNazwa";
			this.gc_KontrahentNazwa.Name = "gc_KontrahentNazwa";
			this.gc_KontrahentNazwa.OptionsColumn.ReadOnly = true;
			this.gc_KontrahentNazwa.Visible = true;
			this.gc_KontrahentNazwa.VisibleIndex = 1;
			this.gc_KontrahentNazwa.Width = 199;
			// 
			// rcb_Panstwo
			// 
			this.rcb_Panstwo.AutoHeight = false;
			this.rcb_Panstwo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.rcb_Panstwo.Name = "rcb_Panstwo";
			this.rcb_Panstwo.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			// 
			// FPoprawaAdresowDoEpp
			// 
			this.Appearance.BackColor = System.Drawing.Color.White;
			this.Appearance.Options.UseBackColor = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1060, 561);
			this.Controls.Add(this.lbl_Informacja);
			this.Controls.Add(this.btn_Zatwierdz);
			this.Controls.Add(this.tortazoHeader);
			this.Controls.Add(this.btn_Anuluj);
			this.Controls.Add(this.panelGrid);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(640, 400);
			this.Name = "FPoprawaAdresowDoEpp";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Poprawa adresów do eksportu EPP";
			((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rte_Tekst)).EndInit();
			this.panelGrid.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.rcb_Panstwo)).EndInit();
			this.ResumeLayout(false);
		}

		private DevExpress.XtraEditors.SimpleButton btn_Anuluj;
		private CommonControls.TortazoHeader tortazoHeader;
		private DevExpress.Utils.ImageCollection imageCollection;
		private DevExpress.XtraEditors.SimpleButton btn_Zatwierdz;
		private DevExpress.XtraGrid.GridControl gridControl;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView;
		private DevExpress.XtraGrid.Columns.GridColumn gc_PoprawianyAdres;
		private DevExpress.XtraGrid.Columns.GridColumn gc_KontrahentKraj;
		private DevExpress.XtraGrid.Columns.GridColumn gc_KontrahentMiejscowosc;
		private DevExpress.XtraGrid.Columns.GridColumn gc_KontrahentNumer;
		private DevExpress.XtraGrid.Columns.GridColumn gc_KontrahentUlica;
		private DevExpress.XtraGrid.Columns.GridColumn gc_KontrahentKodPocztowy;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rte_Tekst;
		private System.Windows.Forms.Label lbl_Informacja;
		private System.Windows.Forms.Panel panelGrid;
		private DevExpress.XtraGrid.Columns.GridColumn gc_KontrahentNip;
		private DevExpress.XtraGrid.Columns.GridColumn gc_KontrahentNazwa;
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox rcb_Panstwo;
	}
}
