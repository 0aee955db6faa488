namespace FormEditCommon
{
    // The designer part of the PZ editor is not in the first commit: these are the controls the
    // form's code uses, created plainly and laid out on two tabs.
    partial class FDocPZ
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bindingSourcePZ = new System.Windows.Forms.BindingSource(this.components);
            this.xtraTabControlPZ = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageZakladka1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageZakladka2 = new DevExpress.XtraTab.XtraTabPage();
            this.tortazoNumerDokumentu = new CommonControls.TortazoNumerDokumentu();
            this.textEditPZData = new DevExpress.XtraEditors.DateEdit();
            this.textEdit_KontrahentNazwa = new DevExpress.XtraEditors.TextEdit();
            this.memoEditKontrahentAdres = new DevExpress.XtraEditors.MemoEdit();
            this.textEdit_WystawilImieNazwisko = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxEditMagazyny = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.comboBoxEditWalutaSymbol = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEditWalutaKurs = new DevExpress.XtraEditors.TextEdit();
            this.imageComboBoxFlaga = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.comboBoxEditSzablon = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.comboBoxEditSzablonEtykiety = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.checkEditLiczOdBrutto = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditWidoczny = new DevExpress.XtraEditors.CheckEdit();
            this.memoEdit_Tytul = new DevExpress.XtraEditors.MemoEdit();
            this.memoEditUwagi = new DevExpress.XtraEditors.MemoEdit();
            this.textEditWartoscNetto = new DevExpress.XtraEditors.TextEdit();
            this.textEditWartoscBrutto = new DevExpress.XtraEditors.TextEdit();
            this.labelControlBrakTowarow = new DevExpress.XtraEditors.LabelControl();
            this.labelControlCenyZakupuZPowiazan = new DevExpress.XtraEditors.LabelControl();
            this.labelControlDocumentReadOnly = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonWybierzTowar = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonUsunTowar = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonKopiujCeny = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonZmianaEtykiet = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.editLinkButton = new DevExpress.XtraEditors.SimpleButton();
            this.obroRelZmianaGTU = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlPZ = new DevExpress.XtraGrid.GridControl();
            this.gridViewPZ = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnIlosc1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCenaNettoZDokumentu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCenaBruttoZDokumentu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnRabat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnVAT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnKodGTU = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.templatesEditRepositoryImageComboBoxItem = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.SuspendLayout();
            // 
            // gridViewPZ
            // 
            this.gridColumnNazwa.Caption = "Nazwa";
            this.gridColumnNazwa.FieldName = "NazwaTowaru";
            this.gridColumnNazwa.Visible = true;
            this.gridColumnIlosc1.Caption = "Ilość";
            this.gridColumnIlosc1.FieldName = "Ilosc";
            this.gridColumnIlosc1.ColumnEdit = this.repositoryItemTextEdit1;
            this.gridColumnIlosc1.Visible = true;
            this.gridColumnCenaNettoZDokumentu.Caption = "Cena netto";
            this.gridColumnCenaNettoZDokumentu.FieldName = "CenaNetto";
            this.gridColumnCenaNettoZDokumentu.Visible = true;
            this.gridColumnCenaBruttoZDokumentu.Caption = "Cena brutto";
            this.gridColumnCenaBruttoZDokumentu.FieldName = "CenaBrutto";
            this.gridColumnCenaBruttoZDokumentu.Visible = true;
            this.gridColumnRabat.Caption = "Rabat";
            this.gridColumnRabat.FieldName = "Rabat";
            this.gridColumnRabat.Visible = true;
            this.gridColumnVAT.Caption = "VAT";
            this.gridColumnVAT.FieldName = "VAT";
            this.gridColumnVAT.Visible = true;
            this.gridColumnKodGTU.Caption = "GTU";
            this.gridColumnKodGTU.FieldName = "KodGTU";
            this.gridColumnKodGTU.ColumnEdit = this.templatesEditRepositoryImageComboBoxItem;
            this.gridColumnKodGTU.Visible = true;
            this.gridViewPZ.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.gridColumnNazwa, this.gridColumnIlosc1, this.gridColumnCenaNettoZDokumentu,
                this.gridColumnCenaBruttoZDokumentu, this.gridColumnRabat, this.gridColumnVAT, this.gridColumnKodGTU});
            this.gridViewPZ.GridControl = this.gridControlPZ;
            this.gridViewPZ.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewPZ_CellValueChanged);
            this.gridViewPZ.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewPZ_CustomDrawCell);
            this.gridViewPZ.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridViewPZ_CustomUnboundColumnData);
            this.gridControlPZ.DataSource = this.bindingSourcePZ;
            this.gridControlPZ.MainView = this.gridViewPZ;
            this.gridControlPZ.ViewCollection.Add(this.gridViewPZ);
            this.gridControlPZ.RepositoryItems.Add(this.repositoryItemTextEdit1);
            this.gridControlPZ.RepositoryItems.Add(this.templatesEditRepositoryImageComboBoxItem);
            this.gridControlPZ.Location = new System.Drawing.Point(8, 200);
            this.gridControlPZ.Size = new System.Drawing.Size(860, 260);
            this.gridControlPZ.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            // 
            // header editors
            // 
            this.tortazoNumerDokumentu.Location = new System.Drawing.Point(8, 8);
            this.tortazoNumerDokumentu.Size = new System.Drawing.Size(300, 24);
            this.textEditPZData.Location = new System.Drawing.Point(320, 8);
            this.textEditPZData.Size = new System.Drawing.Size(120, 20);
            this.textEditPZData.EditValueChanged += new System.EventHandler(this.textEditPZData_EditValueChanged);
            this.comboBoxEditMagazyny.Location = new System.Drawing.Point(450, 8);
            this.comboBoxEditMagazyny.Size = new System.Drawing.Size(200, 20);
            this.imageComboBoxFlaga.Location = new System.Drawing.Point(660, 8);
            this.imageComboBoxFlaga.Size = new System.Drawing.Size(200, 20);
            this.textEdit_KontrahentNazwa.Location = new System.Drawing.Point(8, 40);
            this.textEdit_KontrahentNazwa.Size = new System.Drawing.Size(300, 20);
            this.memoEditKontrahentAdres.Location = new System.Drawing.Point(8, 66);
            this.memoEditKontrahentAdres.Size = new System.Drawing.Size(300, 50);
            this.textEdit_WystawilImieNazwisko.Location = new System.Drawing.Point(320, 40);
            this.textEdit_WystawilImieNazwisko.Size = new System.Drawing.Size(200, 20);
            this.comboBoxEditWalutaSymbol.Location = new System.Drawing.Point(530, 40);
            this.comboBoxEditWalutaSymbol.Size = new System.Drawing.Size(80, 20);
            this.textEditWalutaKurs.Location = new System.Drawing.Point(620, 40);
            this.textEditWalutaKurs.Size = new System.Drawing.Size(80, 20);
            this.checkEditLiczOdBrutto.Text = "Licz od cen brutto";
            this.checkEditLiczOdBrutto.Location = new System.Drawing.Point(320, 66);
            this.checkEditLiczOdBrutto.Size = new System.Drawing.Size(160, 20);
            this.checkEditLiczOdBrutto.CheckedChanged += new System.EventHandler(this.checkEditLiczOdBrutto_CheckedChanged);
            this.checkEditWidoczny.Text = "Widoczny";
            this.checkEditWidoczny.Location = new System.Drawing.Point(490, 66);
            this.checkEditWidoczny.Size = new System.Drawing.Size(120, 20);
            this.comboBoxEditSzablon.Location = new System.Drawing.Point(320, 92);
            this.comboBoxEditSzablon.Size = new System.Drawing.Size(200, 20);
            this.comboBoxEditSzablon.EditValueChanged += new System.EventHandler(this.imageComboBoxEditDrukujSzablony_EditValueChanged);
            this.comboBoxEditSzablonEtykiety.Location = new System.Drawing.Point(530, 92);
            this.comboBoxEditSzablonEtykiety.Size = new System.Drawing.Size(200, 20);
            this.comboBoxEditSzablonEtykiety.EditValueChanged += new System.EventHandler(this.imageComboBoxEditEtykiety_EditValueChanged);
            this.editLinkButton.Text = "Edytuj szablon";
            this.editLinkButton.Location = new System.Drawing.Point(740, 92);
            this.editLinkButton.Size = new System.Drawing.Size(120, 22);
            this.editLinkButton.Click += new System.EventHandler(this.editLinkButton_Click);
            this.simpleButtonWybierzTowar.Text = "Dodaj towar";
            this.simpleButtonWybierzTowar.Location = new System.Drawing.Point(8, 170);
            this.simpleButtonWybierzTowar.Size = new System.Drawing.Size(110, 24);
            this.simpleButtonWybierzTowar.Click += new System.EventHandler(this.simpleButtonWybierzTowar_Click);
            this.simpleButtonUsunTowar.Text = "Usuń towar";
            this.simpleButtonUsunTowar.Location = new System.Drawing.Point(124, 170);
            this.simpleButtonUsunTowar.Size = new System.Drawing.Size(110, 24);
            this.simpleButtonKopiujCeny.Text = "Kopiuj ceny";
            this.simpleButtonKopiujCeny.Location = new System.Drawing.Point(240, 170);
            this.simpleButtonKopiujCeny.Size = new System.Drawing.Size(110, 24);
            this.simpleButtonKopiujCeny.Click += new System.EventHandler(this.kopiujCenyDoArchiwumToolStripMenuItem_Click);
            this.simpleButtonZmianaEtykiet.Text = "Drukuj etykiety";
            this.simpleButtonZmianaEtykiet.Location = new System.Drawing.Point(356, 170);
            this.simpleButtonZmianaEtykiet.Size = new System.Drawing.Size(110, 24);
            this.simpleButtonZmianaEtykiet.Click += new System.EventHandler(this.buttonWydrukPZ_Click);
            this.obroRelZmianaGTU.Text = "Drukuj PZ";
            this.obroRelZmianaGTU.Location = new System.Drawing.Point(472, 170);
            this.obroRelZmianaGTU.Size = new System.Drawing.Size(110, 24);
            this.obroRelZmianaGTU.Click += new System.EventHandler(this.buttonWydrukPrzyjecia_Click);
            this.labelControlBrakTowarow.Location = new System.Drawing.Point(8, 150);
            this.labelControlBrakTowarow.Visible = false;
            this.labelControlCenyZakupuZPowiazan.Location = new System.Drawing.Point(300, 150);
            this.labelControlCenyZakupuZPowiazan.Visible = false;
            this.labelControlDocumentReadOnly.Text = "Dokument tylko do odczytu";
            this.labelControlDocumentReadOnly.Location = new System.Drawing.Point(600, 150);
            this.labelControlDocumentReadOnly.Visible = false;
            this.textEditWartoscNetto.Location = new System.Drawing.Point(560, 470);
            this.textEditWartoscNetto.Size = new System.Drawing.Size(140, 20);
            this.textEditWartoscNetto.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.textEditWartoscBrutto.Location = new System.Drawing.Point(720, 470);
            this.textEditWartoscBrutto.Size = new System.Drawing.Size(140, 20);
            this.textEditWartoscBrutto.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.simpleButtonAnuluj.Text = "Anuluj";
            this.simpleButtonAnuluj.Location = new System.Drawing.Point(8, 470);
            this.simpleButtonAnuluj.Size = new System.Drawing.Size(110, 24);
            this.simpleButtonAnuluj.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.simpleButtonAnuluj.Click += new System.EventHandler(this.buttonZamknijOkno_Click);
            // 
            // tabs
            // 
            this.xtraTabPageZakladka1.Text = "Dokument";
            this.xtraTabPageZakladka1.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.tortazoNumerDokumentu, this.textEditPZData, this.comboBoxEditMagazyny, this.imageComboBoxFlaga,
                this.textEdit_KontrahentNazwa, this.memoEditKontrahentAdres, this.textEdit_WystawilImieNazwisko,
                this.comboBoxEditWalutaSymbol, this.textEditWalutaKurs, this.checkEditLiczOdBrutto, this.checkEditWidoczny,
                this.comboBoxEditSzablon, this.comboBoxEditSzablonEtykiety, this.editLinkButton,
                this.labelControlBrakTowarow, this.labelControlCenyZakupuZPowiazan, this.labelControlDocumentReadOnly,
                this.simpleButtonWybierzTowar, this.simpleButtonUsunTowar, this.simpleButtonKopiujCeny,
                this.simpleButtonZmianaEtykiet, this.obroRelZmianaGTU, this.gridControlPZ,
                this.textEditWartoscNetto, this.textEditWartoscBrutto, this.simpleButtonAnuluj});
            this.memoEdit_Tytul.Location = new System.Drawing.Point(8, 8);
            this.memoEdit_Tytul.Size = new System.Drawing.Size(400, 60);
            this.memoEditUwagi.Location = new System.Drawing.Point(8, 76);
            this.memoEditUwagi.Size = new System.Drawing.Size(400, 120);
            this.xtraTabPageZakladka2.Text = "Uwagi";
            this.xtraTabPageZakladka2.Controls.Add(this.memoEdit_Tytul);
            this.xtraTabPageZakladka2.Controls.Add(this.memoEditUwagi);
            this.xtraTabControlPZ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControlPZ.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { this.xtraTabPageZakladka1, this.xtraTabPageZakladka2 });
            // 
            // FDocPZ
            // 
            this.ClientSize = new System.Drawing.Size(880, 540);
            this.Controls.Add(this.xtraTabControlPZ);
            this.Name = "FDocPZ";
            this.Text = "Dokument PZ";
            this.Shown += new System.EventHandler(this.FDocPZ_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FDocPZ_FormClosing);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.BindingSource bindingSourcePZ;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlPZ;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageZakladka1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageZakladka2;
        private CommonControls.TortazoNumerDokumentu tortazoNumerDokumentu;
        private DevExpress.XtraEditors.DateEdit textEditPZData;
        private DevExpress.XtraEditors.TextEdit textEdit_KontrahentNazwa;
        private DevExpress.XtraEditors.MemoEdit memoEditKontrahentAdres;
        private DevExpress.XtraEditors.TextEdit textEdit_WystawilImieNazwisko;
        private DevExpress.XtraEditors.ImageComboBoxEdit comboBoxEditMagazyny;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditWalutaSymbol;
        private DevExpress.XtraEditors.TextEdit textEditWalutaKurs;
        private DevExpress.XtraEditors.ImageComboBoxEdit imageComboBoxFlaga;
        private DevExpress.XtraEditors.ImageComboBoxEdit comboBoxEditSzablon;
        private DevExpress.XtraEditors.ImageComboBoxEdit comboBoxEditSzablonEtykiety;
        private DevExpress.XtraEditors.CheckEdit checkEditLiczOdBrutto;
        private DevExpress.XtraEditors.CheckEdit checkEditWidoczny;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Tytul;
        private DevExpress.XtraEditors.MemoEdit memoEditUwagi;
        private DevExpress.XtraEditors.TextEdit textEditWartoscNetto;
        private DevExpress.XtraEditors.TextEdit textEditWartoscBrutto;
        private DevExpress.XtraEditors.LabelControl labelControlBrakTowarow;
        private DevExpress.XtraEditors.LabelControl labelControlCenyZakupuZPowiazan;
        private DevExpress.XtraEditors.LabelControl labelControlDocumentReadOnly;
        private DevExpress.XtraEditors.SimpleButton simpleButtonWybierzTowar;
        private DevExpress.XtraEditors.SimpleButton simpleButtonUsunTowar;
        private DevExpress.XtraEditors.SimpleButton simpleButtonKopiujCeny;
        private DevExpress.XtraEditors.SimpleButton simpleButtonZmianaEtykiet;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAnuluj;
        private DevExpress.XtraEditors.SimpleButton editLinkButton;
        private DevExpress.XtraEditors.SimpleButton obroRelZmianaGTU;
        private DevExpress.XtraGrid.GridControl gridControlPZ;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPZ;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIlosc1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCenaNettoZDokumentu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCenaBruttoZDokumentu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnRabat;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnVAT;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKodGTU;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox templatesEditRepositoryImageComboBoxItem;
    }
}
