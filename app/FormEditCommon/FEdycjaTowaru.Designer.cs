// The designer part of the goods editor: the controls its pieces use, created and wired to
// their handlers. The other names the pieces give a control are listed at the end.
using System.Drawing;
using System.Windows.Forms;
using CommonControls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraTab;

namespace FormEditCommon
{
	public partial class FEdycjaTowaru
	{
		private TextEdit fiskalnaTxt;

		private TextEdit indexTxt;

		private ComboBoxEdit formatTxt;

		private ComboBoxEdit jednostkaTxt;

		private ComboBoxEdit toTxt;

		private ImageComboBoxEdit groupIDTxt;

		private GridLookUpEdit gtuTxt;

		private TextEdit pkwiuTxt;

		private TextEdit cnTxt;

		private ButtonEdit producentTxt;

		private TextEdit producentKodTxt;

		private ButtonEdit dostawcaTxt;

		private TextEdit dostawcaKodTxt;

		private TextEdit ulokowanieTxt;

		private TextEdit kolorTxt;

		private MemoEdit opisTxt;

		private TortazoCalcEdit weightTxt;

		private DateEdit waznoscTxt;

		private CheckEdit niewazneCheckBox;

		private ImageComboBoxEdit cenyBruttoCheck;

		private ImageComboBoxEdit aktualizujBox;

		private ImageComboBoxEdit formatPrintCombo;

		private ImageComboBoxEdit flagaCombo;

		private ImageComboBoxEdit produkcjaCena;

		private CheckEdit itemCheckBox;

		private CheckEdit autoprodBox;

		private CheckEdit eksportBelkowski;

		private PictureBox notificationPictureBox;

		private ImageComboBoxEdit warehouseComboBox;

		private GridControl cenyGridControl;

		private DevExpress.XtraGrid.Views.Grid.GridView gvCeny;

		private DevExpress.XtraGrid.Columns.GridColumn colRodzaj;

		private DevExpress.XtraGrid.Columns.GridColumn ciy;

		private DevExpress.XtraGrid.Columns.GridColumn ciz;

		private DevExpress.XtraGrid.Columns.GridColumn cja;

		private DevExpress.XtraGrid.Columns.GridColumn cjb;

		private DevExpress.XtraGrid.Columns.GridColumn cjc;

		private DevExpress.XtraGrid.Columns.GridColumn cfe;

		private XtraTabPage cgw;

		private XtraTabPage cfl;

		private XtraTabPage cgj;

		private XtraTabPage cgd;

		private GridControl cgk;

		private GridControl zakupTxt;

		private GridControl sprzedazTxt;

		private SimpleButton cmd_drukuj;

		private SimpleButton cmd_edytuj;

		private SimpleButton cmd_eksportuj;

		private SimpleButton cmd_inne_obrazy;

		private SimpleButton cmd_opisz_dekompozycje;

		private SimpleButton cmd_szczegoly;

		private SimpleButton cmd_dostawa;

		private SimpleButton bPoziomyCen;

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.cmd_ok = new TortazoButton();
			this.cmd_anuluj = new TortazoButton();
			this.txt_iluminimalna = new TortazoCalcEdit();
			this.eP = new ErrorProvider();
			this.tortazoLabel1 = new TortazoLabel();
			this.tortazoLabel3 = new TortazoLabel();
			this.tortazoLabel5 = new TortazoLabel();
			this.tortazoLabel6 = new TortazoLabel();
			this.tortazoLabel7 = new TortazoLabel();
			this.tortazoLabel8 = new TortazoLabel();
			this.pnl_gora = new Panel();
			this.panel2 = new Panel();
			this.txt_nazwa_pelna = new TextEdit();
			this.tortazoLabel2 = new TortazoLabel();
			this.toolTip1 = new ToolTip();
			this.ck_start_produkcji = new CheckEdit();
			this.tortazoLabel13 = new TortazoLabel();
			this.de_start_produkcji = new DateEdit();
			this.txt_symbol = new ButtonEdit();
			this.tortazoLabel9 = new TortazoLabel();
			this.cbx_jm = new ImageComboBoxEdit();
			this.tortazoLabel16 = new TortazoLabel();
			this.txt_nazwa_skrocona = new TextEdit();
			this.cmd_wybierz_obraz = new SimpleButton();
			this.cmd_wyczysc_obraz = new SimpleButton();
			this.img_Obrazek = new PictureEdit();
			this.tortazoLabel17 = new TortazoLabel();
			this.txt_ean = new TextEdit();
			this.tortazoLabel4 = new TortazoLabel();
			this.txt_dostawca = new TextEdit();
			this.tortazoLabel14 = new TortazoLabel();
			this.tortazoLabel15 = new TortazoLabel();
			this.txt_matchcode = new TextEdit();
			this.openFileDialog = new OpenFileDialog();
			this.ck_archiwalny = new CheckEdit();
			this.tortazoLabel24 = new TortazoLabel();
			this.txt_rodzaj_tow = new TextEdit();
			this.tortazoLabel26 = new TortazoLabel();
			this.txt_notatki = new MemoEdit();
			this.txt_jednostka_miary_z_pom = new TextEdit();
			this.lbl_jm_z_pom = new TortazoLabel();
			this.gridControl1 = new GridControl();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.bindingSource1 = new BindingSource();
			this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemFormatLiczbowy1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.txt_cena0 = new TortazoCalcEdit();
			this.tortazoLabel19 = new TortazoLabel();
			this.tabControl1 = new XtraTabControl();
			this.xtraTabPage1 = new XtraTabPage();
			this.xtraTabPage2 = new XtraTabPage();
			this.panel3 = new Panel();
			this.gridControl2 = new GridControl();
			this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.cb_status_zamowienia = new ImageComboBoxEdit();
			this.cmd_oblicz_stan = new TortazoButton();
			this.tabControl2 = new XtraTabControl();
			this.xtraTabPage3 = new XtraTabPage();
			this.panel4 = new Panel();
			this.obroRel1 = new TortazoButton();
			this.xtraTabPage4 = new XtraTabPage();
			this.bindingSource2 = new BindingSource();
			this.chartControl1 = new DevExpress.XtraCharts.ChartControl();
			this.bindingSource3 = new BindingSource();
			this.bindingSource4 = new BindingSource();
			this.tableLayoutPanel1 = new TableLayoutPanel();
			this.tortazoLabel10 = new TortazoLabel();
			this.tortazoLabel11 = new TortazoLabel();
			this.panel5 = new Panel();
			this.labelControl1 = new LabelControl();
			this.labelControl2 = new LabelControl();
			this.labelControl3 = new LabelControl();
			this.labelControl4 = new LabelControl();
			this.txt_adres = new TextEdit();
			this.tortazoLabel18 = new TortazoLabel();
			this.cmd_zmien_ceny = new SimpleButton();
			this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.cmd_szczegoly_dostawy = new TortazoButton();
			this.xtraTabPage5 = new XtraTabPage();
			this.obroRel2 = new TortazoButton();
			this.obroRel3 = new TortazoButton();
			this.txt_magazyn_domyslny = new ImageComboBoxEdit();
			this.tortazoLabel12 = new TortazoLabel();
			this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.xtraTabPage6 = new XtraTabPage();
			this.gridControl3 = new DevExpress.XtraGrid.GridControl();
			this.bandedGridView1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
			this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.gridColumn6 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.gridColumn7 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.gridColumn8 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.gridColumn9 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.gridColumn10 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.gridColumn13 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.gridColumn19 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.xtraTabPage7 = new XtraTabPage();
			this.gridControl4 = new DevExpress.XtraGrid.GridControl();
			this.ri_Opcje = new RepositoryItemButtonEdit();
			this.cmd_przypisz_umowe_na_dostawe = new TortazoButton();
			this.obroRel4 = new TortazoButton();
			this.checkEdit1 = new CheckEdit();
			this.bindingSource5 = new BindingSource();
			this.cmd_dodaj_pozycje_kompozycji = new TortazoButton();
			this.cmd_usun_pozycje_kompozycji = new TortazoButton();
			this.repositoryItemTextEdit1 = new RepositoryItemTextEdit();
			this.bandedGridView2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
			this.bandedGridColumn1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.bandedGridColumn2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.bandedGridColumn3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.bandedGridColumn4 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.bandedGridColumn5 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.repositoryItemImageComboBox1 = new RepositoryItemImageComboBox();
			this.imageCollection = new DevExpress.Utils.ImageCollection();
			this.bandedGridColumn6 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.bandedGridColumn7 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.cmd_usun_pozycje_dekompozycji = new TortazoButton();
			this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.gridColumn26 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.gridBand6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.lbl_koszt_prod_t_0 = new LabelControl();
			this.tortazoLabel25 = new TortazoLabel();
			this.txt_nazwa_kod = new TextEdit();
			this.xtraTabPage8 = new XtraTabPage();
			this.gridControl5 = new DevExpress.XtraGrid.GridControl();
			this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn33 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn34 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn35 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn36 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn37 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn38 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.bindingSource6 = new BindingSource();
			this.gridColumn39 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.obroRel5 = new TortazoButton();
			this.txt_magazyn_domyslny_na_dostawe = new ComboBoxEdit();
			this.cmb_min_wielokrotnosc = new ComboBoxEdit();
			this.cmb_min_wymagalny_okres_waznosci = new ComboBoxEdit();
			this.cb_kalkulacja_typu_ilosci = new ImageComboBoxEdit();
			this.gridControlProducts = new DevExpress.XtraGrid.GridControl();
			this.gridViewProducts = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumn40 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn41 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn42 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn43 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn44 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn45 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn46 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemTextEdit2 = new RepositoryItemTextEdit();
			this.bindingSource7 = new BindingSource();
			this.repositoryItemTextEdit3 = new RepositoryItemTextEdit();
			this.repositoryItemTextEdit4 = new RepositoryItemTextEdit();
			this.gridColumn47 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemImageComboBox2 = new RepositoryItemImageComboBox();
			this.lbl_im_wagi = new TortazoLabel();
			this.cmb_im_wagi = new ImageComboBoxEdit();
			this.panel6 = new Panel();
			this.labelControl5 = new LabelControl();
			this.labelControl6 = new LabelControl();
			this.labelControl7 = new LabelControl();
			this.labelControl8 = new LabelControl();
			this.tortazoLabel20 = new TortazoLabel();
			this.textEdit1 = new TextEdit();
			this.tortazoLabel21 = new TortazoLabel();
			this.gridLookUpEdit1 = new GridLookUpEdit();
			this.tileView1 = new DevExpress.XtraGrid.Views.Tile.TileView();
			this.tileViewColumn1 = new DevExpress.XtraGrid.Columns.TileViewColumn();
			this.tileViewColumn2 = new DevExpress.XtraGrid.Columns.TileViewColumn();
			this.bandedGridColumn8 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.buttonEdit1 = new ButtonEdit();
			this.panel7 = new Panel();
			this.labelControl9 = new LabelControl();
			this.labelControl10 = new LabelControl();
			this.labelControl11 = new LabelControl();
			this.labelControl12 = new LabelControl();
			this.labelControl13 = new LabelControl();
			this.labelControl14 = new LabelControl();
			this.labelControl15 = new LabelControl();
			this.imageComboBoxEdit1 = new ImageComboBoxEdit();
			this.obroRel6 = new TortazoButton();
			this.tortazoLabel22 = new TortazoLabel();
			this.imageComboBoxEdit2 = new ImageComboBoxEdit();
			this.xtraTabPage9 = new XtraTabPage();
			this.checkEdit2 = new CheckEdit();
			this.fiskalnaTxt = new TextEdit();
			this.indexTxt = new TextEdit();
			this.formatTxt = new ComboBoxEdit();
			this.jednostkaTxt = new ComboBoxEdit();
			this.toTxt = new ComboBoxEdit();
			this.groupIDTxt = new ImageComboBoxEdit();
			this.gtuTxt = new GridLookUpEdit();
			this.pkwiuTxt = new TextEdit();
			this.cnTxt = new TextEdit();
			this.producentTxt = new ButtonEdit();
			this.producentKodTxt = new TextEdit();
			this.dostawcaTxt = new ButtonEdit();
			this.dostawcaKodTxt = new TextEdit();
			this.ulokowanieTxt = new TextEdit();
			this.kolorTxt = new TextEdit();
			this.opisTxt = new MemoEdit();
			this.weightTxt = new TortazoCalcEdit();
			this.waznoscTxt = new DateEdit();
			this.niewazneCheckBox = new CheckEdit();
			this.cenyBruttoCheck = new ImageComboBoxEdit();
			this.aktualizujBox = new ImageComboBoxEdit();
			this.formatPrintCombo = new ImageComboBoxEdit();
			this.flagaCombo = new ImageComboBoxEdit();
			this.produkcjaCena = new ImageComboBoxEdit();
			this.itemCheckBox = new CheckEdit();
			this.autoprodBox = new CheckEdit();
			this.eksportBelkowski = new CheckEdit();
			this.notificationPictureBox = new PictureBox();
			this.warehouseComboBox = new ImageComboBoxEdit();
			this.cenyGridControl = new GridControl();
			this.gvCeny = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colRodzaj = new DevExpress.XtraGrid.Columns.GridColumn();
			this.ciy = new DevExpress.XtraGrid.Columns.GridColumn();
			this.ciz = new DevExpress.XtraGrid.Columns.GridColumn();
			this.cja = new DevExpress.XtraGrid.Columns.GridColumn();
			this.cjb = new DevExpress.XtraGrid.Columns.GridColumn();
			this.cjc = new DevExpress.XtraGrid.Columns.GridColumn();
			this.cfe = new DevExpress.XtraGrid.Columns.GridColumn();
			this.cgw = new XtraTabPage();
			this.cfl = new XtraTabPage();
			this.cgj = new XtraTabPage();
			this.cgd = new XtraTabPage();
			this.cgk = new GridControl();
			this.zakupTxt = new GridControl();
			this.sprzedazTxt = new GridControl();
			this.cmd_drukuj = new SimpleButton();
			this.cmd_edytuj = new SimpleButton();
			this.cmd_eksportuj = new SimpleButton();
			this.cmd_inne_obrazy = new SimpleButton();
			this.cmd_opisz_dekompozycje = new SimpleButton();
			this.cmd_szczegoly = new SimpleButton();
			this.cmd_dostawa = new SimpleButton();
			this.bPoziomyCen = new SimpleButton();
			this.gridColumn1.FieldName = "Magazyn";
			this.gridColumn1.Caption = "Magazyn";
			this.gridColumn1.Visible = true;
			this.gridColumn3.FieldName = "Stan";
			this.gridColumn3.Caption = "Stan";
			this.gridColumn3.Visible = true;
			this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn1, this.gridColumn3 });
			this.gridView1.GridControl = this.gridControl1;
			this.gridControl1.MainView = this.gridView1;
			this.gridControl1.ViewCollection.Add(this.gridView1);
			this.gridControl1.Dock = DockStyle.Fill;
			this.gridColumn4.FieldName = "Data";
			this.gridColumn4.Caption = "Data";
			this.gridColumn4.Visible = true;
			this.gridColumn11.FieldName = "Typ";
			this.gridColumn11.Caption = "Typ";
			this.gridColumn11.Visible = true;
			this.gridColumn12.FieldName = "NumerDokumentu";
			this.gridColumn12.Caption = "Dokument";
			this.gridColumn12.Visible = true;
			this.cfe.FieldName = "NazwaMagazynu";
			this.cfe.Caption = "Magazyn";
			this.cfe.Visible = true;
			this.gridColumn14.FieldName = "NazwaFirmy";
			this.gridColumn14.Caption = "Kontrahent";
			this.gridColumn14.Visible = true;
			this.gridColumn16.FieldName = "Ilosc";
			this.gridColumn16.Caption = "Ilość";
			this.gridColumn16.Visible = true;
			this.gridColumn17.FieldName = "StanNarastajaco";
			this.gridColumn17.Caption = "Stan";
			this.gridColumn17.Visible = true;
			this.gridColumn15.FieldName = "CenaNetto";
			this.gridColumn15.Caption = "Cena netto";
			this.gridColumn15.Visible = true;
			this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn4, this.gridColumn11, this.gridColumn12, this.cfe, this.gridColumn14, this.gridColumn16, this.gridColumn17, this.gridColumn15 });
			this.gridView2.GridControl = this.gridControl2;
			this.gridControl2.MainView = this.gridView2;
			this.gridControl2.ViewCollection.Add(this.gridView2);
			this.gridControl2.Dock = DockStyle.Fill;
			this.bandedGridView2.GridControl = this.gridControl4;
			this.gridControl4.MainView = this.bandedGridView2;
			this.gridControl4.ViewCollection.Add(this.bandedGridView2);
			this.gridControl4.Dock = DockStyle.Fill;
			this.gridBand4.Caption = "Składniki";
			this.bandedGridColumn1.FieldName = "Material.Nazwa";
			this.bandedGridColumn1.Caption = "Składnik";
			this.bandedGridColumn1.Visible = true;
			this.gridBand4.Columns.Add(this.bandedGridColumn1);
			this.bandedGridColumn7.FieldName = "Ilosc";
			this.bandedGridColumn7.Caption = "Ilość";
			this.bandedGridColumn7.Visible = true;
			this.gridBand4.Columns.Add(this.bandedGridColumn7);
			this.bandedGridColumn2.FieldName = "WartoscNetto";
			this.bandedGridColumn2.Caption = "Wartość netto";
			this.bandedGridColumn2.Visible = true;
			this.gridBand4.Columns.Add(this.bandedGridColumn2);
			this.bandedGridColumn5.FieldName = "StanKomponent";
			this.bandedGridColumn5.Caption = "Na stanie";
			this.bandedGridColumn5.Visible = true;
			this.gridBand4.Columns.Add(this.bandedGridColumn5);
			this.bandedGridColumn6.FieldName = "ZablokowaneKomponent";
			this.bandedGridColumn6.Caption = "Zablokowane";
			this.bandedGridColumn6.Visible = true;
			this.gridBand4.Columns.Add(this.bandedGridColumn6);
			this.bandedGridColumn5.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
			this.bandedGridColumn6.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
			this.bandedGridView2.Bands.Add(this.gridBand4);
			this.bandedGridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.bandedGridColumn1, this.bandedGridColumn7, this.bandedGridColumn2, this.bandedGridColumn5, this.bandedGridColumn6 });
			this.gridColumn27.FieldName = "IDZamowienia";
			this.gridColumn27.Caption = "Zamówienie";
			this.gridColumn27.Visible = true;
			this.gridColumn28.FieldName = "NazwaTowaru";
			this.gridColumn28.Caption = "Towar";
			this.gridColumn28.Visible = true;
			this.gridColumn29.FieldName = "Ilosc";
			this.gridColumn29.Caption = "Ilość";
			this.gridColumn29.Visible = true;
			this.gridColumn30.FieldName = "IloscDostarczona";
			this.gridColumn30.Caption = "Dostarczono";
			this.gridColumn30.Visible = true;
			this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn27, this.gridColumn28, this.gridColumn29, this.gridColumn30 });
			this.gridView3.GridControl = this.gridControl5;
			this.gridControl5.MainView = this.gridView3;
			this.gridControl5.ViewCollection.Add(this.gridView3);
			this.gridControl5.Dock = DockStyle.Fill;
			this.colRodzaj.FieldName = "Rodzaj";
			this.colRodzaj.Caption = "Rodzaj ceny";
			this.colRodzaj.Visible = true;
			this.ciy.FieldName = "Netto";
			this.ciy.Caption = "Netto";
			this.ciy.Visible = true;
			this.ciz.FieldName = "StawkaVat";
			this.ciz.Caption = "VAT";
			this.ciz.Visible = true;
			this.cja.FieldName = "Brutto";
			this.cja.Caption = "Brutto";
			this.cja.Visible = true;
			this.cjb.FieldName = "Narzut";
			this.cjb.Caption = "Narzut";
			this.cjb.Visible = true;
			this.cjc.FieldName = "Marza";
			this.cjc.Caption = "Marża";
			this.cjc.Visible = true;
			this.gvCeny.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colRodzaj, this.ciy, this.ciz, this.cja, this.cjb, this.cjc });
			this.gvCeny.GridControl = this.cenyGridControl;
			this.cenyGridControl.MainView = this.gvCeny;
			this.cenyGridControl.ViewCollection.Add(this.gvCeny);
			this.cenyGridControl.Dock = DockStyle.Fill;
			this.colRodzaj.OptionsColumn.AllowEdit = false;
			this.cgk.Dock = DockStyle.Fill;
			this.zakupTxt.Dock = DockStyle.Fill;
			this.sprzedazTxt.Dock = DockStyle.Fill;
			this.dostawcaTxt.Properties.Buttons.Clear();
			this.dostawcaTxt.Properties.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis) { Tag = 1 });
			this.dostawcaTxt.Properties.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) { Tag = 2 });
			this.producentTxt.Properties.Buttons.Clear();
			this.producentTxt.Properties.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis) { Tag = 1 });
			this.producentTxt.Properties.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) { Tag = 2 });
			this.cmd_ok.Text = "OK";
			this.cmd_anuluj.Text = "Anuluj";
			this.cmd_drukuj.Text = "Drukuj";
			this.cmd_wybierz_obraz.Text = "Wybierz obraz";
			this.cmd_wyczysc_obraz.Text = "Wyczyść obraz";
			this.cmd_inne_obrazy.Text = "Podgląd";
			this.cmd_edytuj.Text = "Edytuj dokument";
			this.cmd_eksportuj.Text = "Eksportuj";
			this.cmd_szczegoly_dostawy.Text = "Szczegóły";
			this.cmd_dodaj_pozycje_kompozycji.Text = "Dodaj składnik";
			this.cmd_usun_pozycje_kompozycji.Text = "Usuń składnik";
			this.cmd_oblicz_stan.Text = "Kompozycja";
			this.cmd_opisz_dekompozycje.Text = "Dekompozycja";
			this.cmd_szczegoly.Text = "Szczegóły składnika";
			this.cmd_przypisz_umowe_na_dostawe.Text = "Umowa na dostawę";
			this.cmd_dostawa.Text = "Dostawca";
			this.bPoziomyCen.Text = "Poziomy cen";
			this.niewazneCheckBox.Text = "Bez terminu ważności";
			this.itemCheckBox.Text = "Dostępny";
			this.autoprodBox.Text = "Produkcja automatyczna";
			this.eksportBelkowski.Text = "Eksport do BaseLinker";
			this.xtraTabPage1.Text = "Ogólne";
			this.xtraTabPage5.Text = "Ceny";
			this.xtraTabPage7.Text = "Składniki";
			this.xtraTabPage2.Text = "Historia";
			this.xtraTabPage8.Text = "Zamówienia";
			this.cfl.Text = "Stany magazynowe";
			this.cgw.Text = "Obroty";
			this.cgj.Text = "Kontrahenci";
			this.cgd.Text = "Dostawy";
			this.cmd_przypisz_umowe_na_dostawe.Visible = false;
			this.indexTxt.Properties.ReadOnly = true;
			this.cgw.PageEnabled = false;
			this.xtraTabPage2.PageEnabled = false;
			this.xtraTabPage8.PageEnabled = false;
			this.cfl.PageEnabled = false;
			this.cgj.PageEnabled = false;
			this.tabControl1.TabPages.AddRange(new XtraTabPage[] { this.xtraTabPage1, this.xtraTabPage5, this.xtraTabPage7, this.cgw, this.xtraTabPage2, this.xtraTabPage8, this.cfl, this.cgj, this.cgd });
			this.tabControl1.Dock = DockStyle.Fill;
			this.panel2.Dock = DockStyle.Bottom;
			this.panel2.Height = 32;
			this.cmd_ok.SetBounds(8, 4, 124, 24);
			this.cmd_anuluj.SetBounds(138, 4, 124, 24);
			this.cmd_drukuj.SetBounds(268, 4, 124, 24);
			this.panel2.Controls.AddRange(new Control[] { this.cmd_ok, this.cmd_anuluj, this.cmd_drukuj });
			this.panel3.Dock = DockStyle.Top;
			this.panel3.Height = 32;
			this.warehouseComboBox.SetBounds(8, 4, 124, 24);
			this.cmd_edytuj.SetBounds(138, 4, 124, 24);
			this.cmd_eksportuj.SetBounds(268, 4, 124, 24);
			this.panel3.Controls.AddRange(new Control[] { this.warehouseComboBox, this.cmd_edytuj, this.cmd_eksportuj });
			this.xtraTabPage2.Controls.AddRange(new Control[] { this.gridControl2, this.panel3 });
			this.panel4.Dock = DockStyle.Top;
			this.panel4.Height = 32;
			this.cmd_dodaj_pozycje_kompozycji.SetBounds(8, 4, 124, 24);
			this.cmd_usun_pozycje_kompozycji.SetBounds(138, 4, 124, 24);
			this.cmd_oblicz_stan.SetBounds(268, 4, 124, 24);
			this.cmd_opisz_dekompozycje.SetBounds(398, 4, 124, 24);
			this.cmd_szczegoly.SetBounds(528, 4, 124, 24);
			this.lbl_koszt_prod_t_0.SetBounds(658, 4, 124, 24);
			this.panel4.Controls.AddRange(new Control[] { this.cmd_dodaj_pozycje_kompozycji, this.cmd_usun_pozycje_kompozycji, this.cmd_oblicz_stan, this.cmd_opisz_dekompozycje, this.cmd_szczegoly, this.lbl_koszt_prod_t_0 });
			this.xtraTabPage7.Controls.AddRange(new Control[] { this.gridControl4, this.panel4 });
			this.panel5.Dock = DockStyle.Top;
			this.panel5.Height = 32;
			this.bPoziomyCen.SetBounds(8, 4, 124, 24);
			this.panel5.Controls.AddRange(new Control[] { this.bPoziomyCen });
			this.xtraTabPage5.Controls.AddRange(new Control[] { this.cenyGridControl, this.panel5 });
			this.panel6.Dock = DockStyle.Top;
			this.panel6.Height = 32;
			this.cmd_szczegoly_dostawy.SetBounds(8, 4, 124, 24);
			this.panel6.Controls.AddRange(new Control[] { this.cmd_szczegoly_dostawy });
			this.xtraTabPage8.Controls.AddRange(new Control[] { this.gridControl5, this.panel6 });
			this.cfl.Controls.Add(this.gridControl1);
			this.cgj.Controls.Add(this.cgk);
			this.zakupTxt.Dock = DockStyle.Left;
			this.zakupTxt.Width = 400;
			this.cgw.Controls.AddRange(new Control[] { this.sprzedazTxt, this.zakupTxt });
			this.panel7.Dock = DockStyle.Top;
			this.panel7.Height = 32;
			this.cmd_przypisz_umowe_na_dostawe.SetBounds(8, 4, 124, 24);
			this.cmd_dostawa.SetBounds(138, 4, 124, 24);
			this.panel7.Controls.AddRange(new Control[] { this.cmd_przypisz_umowe_na_dostawe, this.cmd_dostawa });
			this.cgd.Controls.Add(this.panel7);
			UlozPola(this.xtraTabPage1, 8, new object[] { "Nazwa", this.txt_nazwa_pelna, "Nazwa fiskalna", this.fiskalnaTxt, "Indeks", this.indexTxt, "Format", this.formatTxt, "Jednostka", this.jednostkaTxt, "Oznaczenie kodowe", this.toTxt, "Kategoria", this.groupIDTxt, "GTU", this.gtuTxt, "PKWiU", this.pkwiuTxt, "CN", this.cnTxt, "EAN", this.txt_ean, "Producent", this.producentTxt, "Nr katalogowy", this.producentKodTxt, "Dostawca", this.dostawcaTxt, "Kod u dostawcy", this.dostawcaKodTxt });
			UlozPola(this.xtraTabPage1, 370, new object[] { "Ulokowanie", this.ulokowanieTxt, "Kolor", this.kolorTxt, "Opis", this.opisTxt, "Waga [kg]", this.weightTxt, "Ilość minimalna", this.txt_iluminimalna, "Termin ważności", this.waznoscTxt, "", this.niewazneCheckBox, "Ceny liczone od", this.cenyBruttoCheck, "Aktualizuj ceny", this.aktualizujBox, "Szablon etykiety", this.formatPrintCombo, "Flaga", this.flagaCombo, "Cena wytworzenia", this.produkcjaCena, "", this.itemCheckBox, "", this.autoprodBox, "", this.eksportBelkowski });
			this.img_Obrazek.SetBounds(740, 8, 160, 160);
			this.cmd_wybierz_obraz.SetBounds(740, 172, 160, 24);
			this.cmd_wyczysc_obraz.SetBounds(740, 200, 160, 24);
			this.cmd_inne_obrazy.SetBounds(740, 228, 160, 24);
			this.notificationPictureBox.SetBounds(740, 256, 24, 24);
			this.notificationPictureBox.Visible = false;
			this.xtraTabPage1.Controls.AddRange(new Control[] { this.img_Obrazek, this.cmd_wybierz_obraz, this.cmd_wyczysc_obraz, this.cmd_inne_obrazy, this.notificationPictureBox });
			this.Load += this.FEdycjaTowaru_Load;
			this.Closing += this.FEdycjaTowaru_Closing;
			this.KeyDown += this.FEdycjaTowaru_KeyDown;
			this.txt_nazwa_pelna.TextChanged += this.txtNazwa_TextChanged;
			this.txt_nazwa_pelna.EditValueChanged += this.txtNazwa_EditValueChanged;
			this.txt_nazwa_pelna.KeyPress += this.txtNazwa_KeyPress;
			this.gvCeny.CellValueChanged += this.gvCeny_CellValueChanged;
			this.gvCeny.RowCellStyle += this.gvCeny_RowCellStyle;
			this.gvCeny.ShowingEditor += this.gvCeny_ShowingEditor;
			this.gridView2.CustomDrawCell += this.gvHistoria_CustomDrawCell;
			this.gridView2.CustomSummaryCalculate += this.gvHistoria_CustomSummaryCalculate;
			this.gridView2.DoubleClick += this.gvHistoria_DoubleClick;
			this.warehouseComboBox.EditValueChanged += this.cbFiltrHistorii_EditValueChanged;
			this.img_Obrazek.KeyDown += this.peObraz_KeyDown;
			this.tabControl1.SelectedPageChanged += this.tabControl_SelectedPageChanged;
			this.dostawcaTxt.ButtonClick += this.beDostawca_ButtonClick;
			this.producentTxt.ButtonClick += this.beProducent_ButtonClick;
			this.ri_Opcje.ButtonClick += this.beSkladnik_ButtonClick;
			this.bandedGridView2.CellValueChanged += this.OnSkladnikModified;
			this.bandedGridView2.CustomUnboundColumnData += this.OngridView1CustomColumnDataGet;
			this.gridView3.DoubleClick += this.gridView3_DoubleClick;
			this.gvCeny.MasterRowExpanding += this.grid_RowAllow;
			this.gridView2.MasterRowExpanding += this.grid_RowAllow;
			this.gridView3.MasterRowExpanding += this.grid_RowAllow;
			this.ck_start_produkcji.CheckedChanged += this.ck_start_produkcji_CheckedChanged;
			this.de_start_produkcji.EditValueChanged += this.de_start_produkcji_EditValueChanged;
			this.cmd_ok.Click += this.cmd_ok_Click;
			this.cmd_anuluj.Click += this.cmd_anuluj_Click;
			this.cmd_drukuj.Click += this.cmd_drukuj_Click;
			this.cmd_wybierz_obraz.Click += this.cmd_wybierz_obraz_Click;
			this.cmd_wyczysc_obraz.Click += this.cmd_wyczysc_obraz_Click;
			this.cmd_inne_obrazy.Click += this.cmd_inne_obrazy_Click;
			this.cmd_edytuj.Click += this.cmd_edytuj_Click;
			this.cmd_eksportuj.Click += this.cmd_eksportuj_Click;
			this.cmd_szczegoly_dostawy.Click += this.cmd_szczegoly_dostawy_Click;
			this.cmd_dodaj_pozycje_kompozycji.Click += this.cmd_dodaj_pozycje_kompozycji_Click;
			this.cmd_usun_pozycje_kompozycji.Click += this.cmd_usun_pozycje_kompozycji_Click;
			this.cmd_oblicz_stan.Click += this.cmd_oblicz_stan_Click;
			this.cmd_opisz_dekompozycje.Click += this.cmd_opisz_dekompozycje_Click;
			this.cmd_szczegoly.Click += this.cmd_szczegoly_Click;
			this.cmd_przypisz_umowe_na_dostawe.Click += this.cmd_przypisz_umowe_na_dostawe_Click;
			this.cmd_dostawa.Click += this.cmd_dostawa_Click;
			this.bPoziomyCen.Click += this.bPoziomyCen_Click;
			this.Controls.AddRange(new Control[] { this.tabControl1, this.panel2 });
			this.ClientSize = new Size(920, 620);
			this.KeyPreview = true;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Towar / materiał";
		}

		// Lays out label and editor pairs one under another from the top of the page.
		private static void UlozPola(Control parent, int x, object[] pola)
		{
			for (int i = 0; i < pola.Length; i += 2)
			{
				Control editor = (Control)pola[i + 1];
				parent.Controls.Add(new Label { Text = (string)pola[i], Location = new Point(x, 11 + i * 14), AutoSize = true });
				editor.SetBounds(x + 120, 8 + i * 14, 230, 24);
				parent.Controls.Add(editor);
			}
		}

		private TextEdit cdb => txt_nazwa_pelna;
		private TextEdit nazwaTxt => txt_nazwa_pelna;
		private TextEdit chx => fiskalnaTxt;
		private ComboBoxEdit ciq => formatTxt;
		private ComboBoxEdit cir => jednostkaTxt;
		private ComboBoxEdit cis => toTxt;
		private ImageComboBoxEdit cit => groupIDTxt;
		private GridLookUpEdit cjt => gtuTxt;
		private TextEdit cdl => pkwiuTxt;
		private TextEdit cjr => cnTxt;
		private TextEdit cec => txt_ean;
		private TextEdit eanTxt => txt_ean;
		private ButtonEdit cjy => producentTxt;
		private TextEdit cds => producentKodTxt;
		private ButtonEdit cdh => dostawcaTxt;
		private TextEdit cdv => dostawcaKodTxt;
		private TextEdit cdq => ulokowanieTxt;
		private TextEdit cdz => kolorTxt;
		private MemoEdit ceb => opisTxt;
		private TortazoCalcEdit cel => weightTxt;
		private TortazoCalcEdit ccr => txt_iluminimalna;
		private TortazoCalcEdit ilosMinTxt => txt_iluminimalna;
		private DateEdit cdg => waznoscTxt;
		private ImageComboBoxEdit cdj => cenyBruttoCheck;
		private ImageComboBoxEdit cjk => aktualizujBox;
		private ImageComboBoxEdit cgg => formatPrintCombo;
		private ImageComboBoxEdit ckk => flagaCombo;
		private ImageComboBoxEdit ckh => produkcjaCena;
		private CheckEdit cdx => itemCheckBox;
		private CheckEdit chb => autoprodBox;
		private CheckEdit ckm => eksportBelkowski;
		private PictureEdit cdo => img_Obrazek;
		private PictureEdit picture => img_Obrazek;
		private DevExpress.XtraGrid.Views.Grid.GridView civ => gvCeny;
		private XtraTabControl cen => tabControl1;
		private XtraTabPage cep => xtraTabPage2;
		private XtraTabPage chy => xtraTabPage8;
		private DevExpress.XtraGrid.Views.Grid.GridView ces => gridView2;
		private GridControl cfp => gridControl2;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView chg => bandedGridView2;
		private GridControl skladnikiGridControl => gridControl4;
		private DevExpress.XtraGrid.Views.Grid.GridView cef => gridView1;
		private GridControl kartyMagazynoweGridControl => gridControl1;
		private GridControl ordersGridView => gridControl5;
		private DevExpress.XtraGrid.Views.Grid.GridView commodityCardStockListGridView => gridView3;
		private ImageComboBoxEdit cff => warehouseComboBox;
		private ErrorProvider ccs => eP;
	}
}
