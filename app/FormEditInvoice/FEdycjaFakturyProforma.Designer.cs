using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Models;
using CommonClasses.PolaDodatkowe;
using CommonControls;
using CommonPanels;
using DatabaseLibraries.DatabaseObjectProvider.FakturyProforma;
using DatabaseLibraries.DatabaseObjectProvider.Oferty;
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using DatabaseLibraries.DatabaseObjectProvider.SklepBL;
using DatabaseLibraries.DatabaseObjectProvider.SklepPS;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;
using DialogsCommon;
using PolaDodatkowe.Helpers;

namespace FormEditInvoice
{
	/// <summary>
	/// The designer part for the fields FEdycjaFakturyProforma.cs declares (the .6 piece is another
	/// version's layout under other names). The other pieces (.UtworzProforme, .InicjalizujDokument, .Wczytywanie, .Zapis, .SelectionHandlers) name the same controls and
	/// members otherwise; the properties and methods at the end point those names at them.
	/// </summary>
	public partial class FEdycjaFakturyProforma
	{
		private TextEdit txtWalutaInfo;
		private TextEdit txtMiejsceWystawienia;
		private TextEdit txtOznaczenie;
		private TextEdit txtTytulDataDostawy;
		private TortazoButton btnZmianaCeny;

		private void InitializeComponent()
		{
			components = new Container();
			tcEdycjaFaktury = new XtraTabControl();
			tpEdycja = new XtraTabPage();
			tpWycena = new XtraTabPage();
			toolTip = new ToolTip(components);
			errorProvider = new ErrorProvider(components);
			tpInne = new XtraTabPage();
			lblKomSpecjalny = new TortazoLabel();
			txtKomSpecjalny = new TextEdit();
			lblKomWewnetrzny = new TortazoLabel();
			txtKomWewnetrzny = new TextEdit();
			dateWyczerpWyp = new DateEdit();
			dateWystZwrotu = new DateEdit();
			lblWystZwrotu = new TortazoLabel();
			lblWyczerpWyp = new TortazoLabel();
			chkNieOplacaProformyPoterminie = new CheckEdit();
			chkWystawiajProformeZPlatnosciaPoterminie = new CheckEdit();
			rbtnFlagaProformyPS = new CheckEdit();
			rbtnFlagaProformy = new CheckEdit();
			chkZaplacono = new CheckEdit();
			wycena = new CPanelWycena();
			gcRachunek = new GroupControl();
			edInvoiceAccountNumber = new TextEdit();
			chkIdenticalDate = new CheckEdit();
			lblNumer = new TortazoLabel();
			lblDataWystawienia = new TortazoLabel();
			lblDataSprzedazy = new TortazoLabel();
			lblTerminZaplaty = new TortazoLabel();
			lblPlatnoscDni = new TortazoLabel();
			lblFormaPlatnosci = new TortazoLabel();
			lblWaluta = new TortazoLabel();
			lblKurs = new TortazoLabel();
			gcDaty = new GroupControl();
			gcUwagi = new GroupControl();
			lblUwagi = new TortazoLabel();
			memoUwagi = new MemoEdit();
			lblTytul = new TortazoLabel();
			lblKursWaluty = new TortazoLabel();
			txtKurs = new TextEdit();
			gcFirmaWlasna = new GroupControl();
			memoFirmaWlasna = new MemoEdit();
			lblFirmaWlasna = new TortazoLabel();
			gcNabywca = new GroupControl();
			btnEdytujTowar = new TortazoButton();
			btnZmienKontrahenta = new TortazoButton();
			memoNabywca = new MemoEdit();
			gcSprzedawca = new GroupControl();
			btnFirmaWlasna = new TortazoButton();
			memoSprzedawca = new MemoEdit();
			dateZaplaty = new DateEdit();
			dateWystawienia = new DateEdit();
			dateSprzedaz = new DateEdit();
			spnPlatnoscDni = new SpinEdit();
			txtWaluta = new ComboBoxEdit();
			dateKursu = new DateEdit();
			lblDataKursu = new TortazoLabel();
			lblSplitPaymentYear = new TortazoLabel();
			txtSplitPaymentYear = new ComboBoxEdit();
			tpUstawienia = new XtraTabPage();
			chkDrukujSplitPayment = new CheckEdit();
			chkOpcjaDruku1 = new CheckEdit();
			chkOpcjaDruku2 = new CheckEdit();
			memoTytul = new TextEdit();
			lblTytulDokumentu = new TortazoLabel();
			lblPrzedstawiciel = new TortazoLabel();
			txtPrzedstawiciel = new TextEdit();
			cbeDrukarniaForm = new ImageComboBoxEdit();
			lblDrukarniaForm = new TortazoLabel();
			btnEdytujKontrahenta = new TortazoButton();
			btnEdytujWydruk = new TortazoButton();
			btnNumerFakturKoszt = new ButtonEdit();
			edProform = new ButtonEdit();
			lblProform = new TortazoLabel();
			cbeFlags = new ImageComboBoxEdit();
			lblFlaga = new TortazoLabel();
			imageCollection = new DevExpress.Utils.ImageCollection(components);
			lbNrKo = new LabelControl();
			lbAktualnyNrKo = new LabelControl();
			btnDrukarniaEtykiet = new TortazoButton();
			btnDrukarniaForm = new TortazoButton();
			cbeDrukarnieEtykiet = new ImageComboBoxEdit();
			lblDrukarnieEtykiet = new TortazoLabel();
			gcOdbiorca = new GroupControl();
			linkWyczyscPrzedstawiciela = new TortazoButton();
			linkPrzedstawiciel = new TortazoButton();
			memoOdbiorca = new MemoEdit();
			gcPlatnosc = new GroupControl();
			rgNieOplacaProformyEnum = new CheckEdit();
			chkDrukUwagiOpcje = new CheckEdit();
			cbePlatnoscOpis = new ComboBoxEdit();
			tableLayoutPanel = new TableLayoutPanel();
			memoUwagiWewnetrzne = new MemoEdit();
			inicjalizatorKontaKasa = new TortazoPanelKontoKasa();
			edJpkKodProcedury = new TortazoProceduraPodatkowa();
			lblJpkKodProcedury = new TortazoLabel();
			tpDokumentyKP = new XtraTabPage();
			panelDokumentowKP = new PanelDokumentowKP();
			ucNumerFaktury = new TortazoNumerDokumentu();
			txtWalutaInfo = new TextEdit();
			txtMiejsceWystawienia = new TextEdit();
			txtOznaczenie = new TextEdit();
			txtTytulDataDostawy = new TextEdit();
			btnZmianaCeny = new TortazoButton();
			SuspendLayout();
			tcEdycjaFaktury.Dock = DockStyle.Fill;
			tcEdycjaFaktury.TabPages.AddRange(new[] { tpEdycja, tpWycena, tpDokumentyKP, tpUstawienia, tpInne });
			tpEdycja.Text = "Faktura";
			tpWycena.Text = "Wycena";
			tpDokumentyKP.Text = "Dokumenty KP";
			tpUstawienia.Text = "Wydruk";
			tpInne.Text = "Inne";
			gcSprzedawca.Text = "Sprzedawca";
			gcNabywca.Text = "Nabywca";
			gcOdbiorca.Text = "Odbiorca";
			gcFirmaWlasna.Text = "Firma";
			gcUwagi.Text = "Uwagi";
			gcRachunek.Text = "Kasa / rachunek bankowy";
			gcDaty.Text = "Daty";
			gcPlatnosc.Text = "Płatność";
			lblNumer.Text = "Numer:";
			lblDataWystawienia.Text = "Data wystawienia:";
			lblDataSprzedazy.Text = "Data sprzedaży:";
			lblTerminZaplaty.Text = "Termin zapłaty:";
			lblPlatnoscDni.Text = "Dni:";
			lblFormaPlatnosci.Text = "Forma płatności:";
			lblWaluta.Text = "Waluta:";
			lblKurs.Text = "Kurs:";
			lblKursWaluty.Text = "Tabela kursu:";
			lblDataKursu.Text = "Data kursu:";
			lblUwagi.Text = "Informacje:";
			lblTytulDokumentu.Text = "Tytuł dokumentu:";
			lblPrzedstawiciel.Text = "Odebrał:";
			lblDrukarniaForm.Text = "Szablon wydruku:";
			lblDrukarnieEtykiet.Text = "Szablon etykiet:";
			lblProform.Text = "Wystawił:";
			lblFlaga.Text = "Flaga:";
			lblJpkKodProcedury.Text = "Procedury JPK:";
			lblKomWewnetrzny.Text = "Utworzył:";
			lblKomSpecjalny.Text = "Zmodyfikował:";
			lblWystZwrotu.Text = "Data utworzenia:";
			lblWyczerpWyp.Text = "Data modyfikacji:";
			chkIdenticalDate.Text = "Data sprzedaży = data wystawienia";
			chkZaplacono.Text = "Zapłacony";
			rbtnFlagaProformy.Text = "Wydrukowany";
			rbtnFlagaProformyPS.Text = "Wysłany e-mailem";
			rgNieOplacaProformyEnum.Text = "Wysłany pocztą";
			chkNieOplacaProformyPoterminie.Text = "Zamknięty";
			chkWystawiajProformeZPlatnosciaPoterminie.Text = "Ponaglenie wysłane";
			chkOpcjaDruku1.Text = "Przelicz kwoty wg kursu NBP";
			chkOpcjaDruku2.Text = "Przelicz kwoty VAT";
			chkDrukujSplitPayment.Text = "Drukuj formularz przelewu";
			chkDrukUwagiOpcje.Text = "Drukuj kod QR płatności";
			btnFirmaWlasna.Text = "Zmień firmę";
			btnZmienKontrahenta.Text = "Zmień nabywcę";
			btnEdytujKontrahenta.Text = "Nowy kontrahent";
			btnEdytujTowar.Text = "Wyczyść nabywcę";
			linkPrzedstawiciel.Text = "Wybierz odbiorcę";
			linkWyczyscPrzedstawiciela.Text = "Wyczyść odbiorcę";
			btnDrukarniaForm.Text = "Drukuj";
			btnEdytujWydruk.Text = "Edytuj szablon";
			btnDrukarniaEtykiet.Text = "Drukuj etykiety";
			btnZmianaCeny.Text = "Zmień ceny";
			wycena.Dock = DockStyle.Fill;
			panelDokumentowKP.Dock = DockStyle.Fill;
			tpWycena.Controls.Add(wycena);
			tpDokumentyKP.Controls.Add(panelDokumentowKP);
			gcSprzedawca.Size = new System.Drawing.Size(360, 96);
			gcSprzedawca.Controls.Add(Flow(memoSprzedawca, btnFirmaWlasna));
			gcNabywca.Size = new System.Drawing.Size(360, 152);
			gcNabywca.Controls.Add(Flow(memoNabywca, btnZmienKontrahenta, btnEdytujKontrahenta, btnEdytujTowar));
			gcOdbiorca.Size = new System.Drawing.Size(360, 124);
			gcOdbiorca.Controls.Add(Flow(memoOdbiorca, linkPrzedstawiciel, linkWyczyscPrzedstawiciela));
			gcFirmaWlasna.Size = new System.Drawing.Size(360, 96);
			gcFirmaWlasna.Controls.Add(Flow(lblFirmaWlasna, memoFirmaWlasna));
			gcUwagi.Size = new System.Drawing.Size(360, 96);
			gcUwagi.Controls.Add(Flow(lblUwagi, memoUwagi));
			gcRachunek.Size = new System.Drawing.Size(360, 96);
			gcRachunek.Controls.Add(Flow(edInvoiceAccountNumber, inicjalizatorKontaKasa));
			gcDaty.Size = new System.Drawing.Size(360, 320);
			gcDaty.Controls.Add(Flow(lblDataWystawienia, dateWystawienia, chkIdenticalDate, lblDataSprzedazy, dateSprzedaz, lblTerminZaplaty, dateZaplaty, lblPlatnoscDni, spnPlatnoscDni, txtMiejsceWystawienia));
			gcPlatnosc.Size = new System.Drawing.Size(360, 404);
			gcPlatnosc.Controls.Add(Flow(lblFormaPlatnosci, cbePlatnoscOpis, chkZaplacono, lblWaluta, txtWaluta, lblKurs, txtKurs, lblDataKursu, dateKursu, lblKursWaluty, txtWalutaInfo, lblSplitPaymentYear, txtSplitPaymentYear));
			tableLayoutPanel.Dock = DockStyle.Fill;
			tableLayoutPanel.AutoScroll = true;
			tableLayoutPanel.ColumnCount = 3;
			tableLayoutPanel.Controls.AddRange(new Control[] { gcSprzedawca, gcNabywca, gcOdbiorca, gcFirmaWlasna, gcUwagi, gcRachunek, gcDaty, gcPlatnosc, lblNumer, lblTytul, lblPrzedstawiciel, txtPrzedstawiciel, btnNumerFakturKoszt, edProform, lblProform, cbeFlags, lblFlaga, lbNrKo, lbAktualnyNrKo, ucNumerFaktury, btnZmianaCeny });
			tpEdycja.Controls.Add(tableLayoutPanel);
			tpUstawienia.Controls.Add(Flow(lblTytulDokumentu, memoTytul, lblDrukarniaForm, cbeDrukarniaForm, btnDrukarniaForm, btnEdytujWydruk, lblDrukarnieEtykiet, cbeDrukarnieEtykiet, btnDrukarniaEtykiet, chkOpcjaDruku1, chkOpcjaDruku2, chkDrukujSplitPayment, chkDrukUwagiOpcje, txtTytulDataDostawy));
			tpInne.Controls.Add(Flow(lblKomWewnetrzny, txtKomWewnetrzny, lblKomSpecjalny, txtKomSpecjalny, lblWystZwrotu, dateWystZwrotu, lblWyczerpWyp, dateWyczerpWyp, rbtnFlagaProformy, rbtnFlagaProformyPS, rgNieOplacaProformyEnum, chkNieOplacaProformyPoterminie, chkWystawiajProformeZPlatnosciaPoterminie, txtOznaczenie, memoUwagiWewnetrzne, lblJpkKodProcedury, edJpkKodProcedury));
			btnFirmaWlasna.Click += linkFirmaWlasna_LinkClicked;
			btnDrukarniaEtykiet.Click += linkWydrukujEtykiete_Click;
			lblDrukarnieEtykiet.Click += linkDrukarniaEtykiet_LinkClicked;
			btnDrukarniaForm.Click += linkWydrukuj_LinkClicked;
			btnZmienKontrahenta.Click += linkZmienKontrahenta_LinkClicked;
			btnEdytujTowar.Click += linkWyczyscNabywce_LinkClicked;
			linkWyczyscPrzedstawiciela.Click += linkWyczyscOdbiorce_LinkClicked;
			linkPrzedstawiciel.Click += linkWystawWEtykieteZewnetrzna_LinkClicked;
			btnEdytujWydruk.Click += linkDrukarniaDokumentow_LinkClicked;
			btnEdytujKontrahenta.Click += (s, e) => DodajNowegoKontrahenta();
			btnZmianaCeny.Click += (s, e) => ZmienCeny();
			chkIdenticalDate.CheckedChanged += chkIdenticalDate_CheckedChanged;
			txtWaluta.TextChanged += txtWaluta_TextChanged;
			txtKurs.TextChanged += txtKurs_TextChanged;
			dateKursu.EditValueChanged += radioGrupaRodzajKursu_SelectedIndexChanged;
			dateWystawienia.EditValueChanged += dateWystawienia_EditValueChanged;
			dateZaplaty.EditValueChanged += CalculatePaymentDays;
			tcEdycjaFaktury.Click += tcEdycjaFaktury_Click;
			chkZaplacono.CheckedChanged += chkZaplacono_CheckedChanged;
			wycena.HistoriaCen += _wycena_HistoriaCenKlikniete;
			wycena.RowValueChanged += wycena_RowValueChanged;
			wycena.WartoscWycenyChanged += wycena_NazwaTowaruZmieniona;
			wycena.SumaPrzeliczona += _wycena_WidocznyLinkZaplacono_SprawdzajPotrzebe;
			wycena.ZaplaconoCalosc += wycena_ZaplaconoCalosc;
			wycena.WyborMaterialow += frmWyborTowarow_WyborMaterialow;
			cbeFlags.DrawItem += cbeFlags_DrawItem;
			lblFlaga.Click += cbeFlags_LinkClicked;
			memoNabywca.KeyDown += textEdit2_KeyDown;
			memoOdbiorca.KeyDown += txtNazwaNabywcy_KeyDown;
			btnNumerFakturKoszt.ButtonClick += btnWybierzPrzedstawiciela_ButtonClick;
			edProform.ButtonClick += edProform_ButtonClick;
			edProform.KeyDown += edProform_KeyDown;
			FormClosing += frmEdycjaFakturyProforma_FormClosing;
			ClientSize = new System.Drawing.Size(1084, 711);
			Controls.Add(tcEdycjaFaktury);
			Controls.SetChildIndex(tcEdycjaFaktury, 0);
			Name = "FEdycjaFakturyProforma";
			Text = "Faktura proforma";
			ResumeLayout(false);
		}

		#region The names the other pieces use
		private FakturaProforma hk { get { return _fakturaProforma; } set { _fakturaProforma = value; } }
		private CPanelWycena I { get { return wycena; } }
		private DevExpress.XtraTab.XtraTabControl hx { get { return tcEdycjaFaktury; } }
		private DevExpress.XtraTab.XtraTabPage hz { get { return tpWycena; } }
		private DevExpress.XtraTab.XtraTabPage hy { get { return tpEdycja; } }
		private TortazoNumerDokumentu hb { get { return ucNumerFaktury; } }
		private TortazoPanelKontoKasa cb { get { return inicjalizatorKontaKasa; } }
		private TortazoProceduraPodatkowa db { get { return edJpkKodProcedury; } }
		private PanelDokumentowKP gb { get { return panelDokumentowKP; } }
		private Dictionary<string, CommonClasses.PolaDodatkowe.CustomField> hw { get { return customFieldsCacheRQ; } set { customFieldsCacheRQ = value; } }
		private MemoEdit ha { get { return memoNabywca; } }
		private MemoEdit ka { get { return memoSprzedawca; } }
		private MemoEdit Va { get { return memoOdbiorca; } }
		private DateEdit ma { get { return dateWystawienia; } }
		private DateEdit na { get { return dateSprzedaz; } }
		private DateEdit la { get { return dateZaplaty; } }
		private DateEdit qa { get { return dateKursu; } }
		private CheckEdit L { get { return chkIdenticalDate; } }
		private SpinEdit oa { get { return spnPlatnoscDni; } }
		private ComboBoxEdit pa { get { return txtWaluta; } }
		private TextEdit aa { get { return txtKurs; } }
		private TextEdit X { get { return txtWalutaInfo; } }
		private ComboBoxEdit Za { get { return cbePlatnoscOpis; } }
		private TextEdit K { get { return txtMiejsceWystawienia; } }
		private TextEdit Ha { get { return txtPrzedstawiciel; } }
		private ButtonEdit Ga { get { return edProform; } }
		private TextEdit ta { get { return txtOznaczenie; } }
		private MemoEdit ca { get { return memoUwagi; } }
		private TextEdit bb { get { return edInvoiceAccountNumber; } }
		private CheckEdit G { get { return rbtnFlagaProformy; } }
		private CheckEdit F { get { return rbtnFlagaProformyPS; } }
		private CheckEdit Xa { get { return rgNieOplacaProformyEnum; } }
		private CheckEdit D { get { return chkNieOplacaProformyPoterminie; } }
		private CheckEdit E { get { return chkWystawiajProformeZPlatnosciaPoterminie; } }
		private CheckEdit H { get { return chkZaplacono; } }
		private DateEdit A { get { return dateWystZwrotu; } }
		private DateEdit z { get { return dateWyczerpWyp; } }
		private TextEdit y { get { return txtKomWewnetrzny; } }
		private TextEdit ij { get { return txtKomSpecjalny; } }
		private ImageComboBoxEdit Aa { get { return cbeDrukarniaForm; } }
		private ImageComboBoxEdit Qa { get { return cbeDrukarnieEtykiet; } }
		private TextEdit wa { get { return memoTytul; } }
		private TextEdit za { get { return txtTytulDataDostawy; } }
		private CheckEdit Da { get { return chkOpcjaDruku1; } }
		private CheckEdit Ca { get { return chkOpcjaDruku2; } }
		private CheckEdit va { get { return chkDrukujSplitPayment; } }
		private CheckEdit Ya { get { return chkDrukUwagiOpcje; } }
		private ImageComboBoxEdit Ja { get { return cbeFlags; } }
		private TortazoButton Ta { get { return linkPrzedstawiciel; } }
		private TortazoButton Ua { get { return linkWyczyscPrzedstawiciela; } }
		private ComboBoxEdit O { get { return txtSplitPaymentYear; } }
		private LabelControl Na { get { return lbAktualnyNrKo; } }
		private TortazoButton Fa { get { return btnZmianaCeny; } }
		private IContainer ig { get { return components; } }
		private int hu { get { return idNotyfikacji; } set { idNotyfikacji = value; } }
		private int hv { get { return idMsgBoxNotyfikacji; } set { idMsgBoxNotyfikacji = value; } }
		private bool hp { get { return _wyceniacZlecOrAllegroPoWyborze; } set { _wyceniacZlecOrAllegroPoWyborze = value; } }
		private bool hq { get { return _wyceniacZlecenieWykonania; } set { _wyceniacZlecenieWykonania = value; } }
		private bool hr { get { return _wyceniacPZamowieniePS; } set { _wyceniacPZamowieniePS = value; } }
		private bool hs { get { return _wyceniacPZamowienieBL; } set { _wyceniacPZamowienieBL = value; } }
		private int hl { get { return _idZlecZewn; } set { _idZlecZewn = value; } }
		private int hm { get { return _idSklepPSZam; } set { _idSklepPSZam = value; } }
		private int hn { get { return idSklepBLZam; } set { idSklepBLZam = value; } }

		private string a(string nazwa, string adres, string nip) { return Sprzedawca(nazwa, adres, nip); }
		private string Dokument_DaneDoDruku(string nazwa, string adres, string nip) { return Sprzedawca(nazwa, adres, nip); }
		private void a(CMaterial material) { DolaczanieMaterialu(material); }
		private void DodajTowar(CMaterial material) { DolaczanieMaterialu(material); }
		private Rate a(string waluta, DateTime dzien) { return PobierzKursWaluty(waluta, dzien); }
		private void a(object sender, WyborKontrahentaEventArgs e) { frmListaKlientow_WyborKontrahenta(sender, e); }
		private void FWyborKontrahentaDataAccepted(object sender, WyborKontrahentaEventArgs e) { frmListaKlientow_WyborKontrahenta(sender, e); }
		private void b(object sender, WyborKontrahentaEventArgs e) { OnOdbiorcaWybrany(sender, e); }
		private void a(object sender, WyborAdresuDostawyEventArgs e) { OnAdresDostawyWybrany(sender, e); }
		private void FWyborFirmyDataAccepted(object sender, WyborFirmyEventArgs e) { OnFirmaWybrana(sender, e); }
		private void WyborPracownikaAcronimStanowisko(object sender, WyborPracownikaEventArgs e) { OnPracownikWybrany(sender, e); }
		private void frmPrzedstawiciel_WyborOsoby(object sender, WyborPrzedstawicielaEventArgs e) { OnPrzedstawicielWybrany(sender, e); }
		private void frmWyborTowarow_WyborMaterialow(object sender, WyborMaterialowEventArgs e) { OnMaterialyWybrane(sender, e); }
		private void FDodajNowegoKontrahentaContractorModify(int idKontrahenta) { WybierzKontrahenta(idKontrahenta); }
		private void tcEdycjaFaktury_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e) { OnTabPageChanged(sender, e); }
		private void InicjalizatorKontaKasa_SplitPaymentChanged(object sender, EventArgs e) { OnKontoKasaSplitPaymentChanged(sender, e); }
		private void CustomFieldsRQChanged(object sender, EventArgs e) { OnProceduraSplitPaymentChanged(sender, e); }
		private void DataWystawieniaZmieniona(object sender, EventArgs e) { OnDataDokumentuChanged(sender, e); }
		private bool PokazKontaBezAutomatycznieDodawanych() { return IsDuringDataLoadingKontoKasa(); }
		private bool PokazProcedureSprzedazy() { return IsDuringDataLoadingProcedura(); }
		private DokumentKupnaSprzedazyBase PobierzDokument() { return GetDokumentKontoKasa(); }
		private void WybierzKontoBankowe(IKontoBankowe konto) { a(konto); }
		private void WybierzKase(int idKasy) { a(idKasy); }
		private void PokazKomunikatFormyPlatnosci(CKontrahent kontrahent) { a(kontrahent); }
		private void UstawDokument(FakturaProforma faktura) { d(faktura); }
		private void WczytajDokumentDoKontrolek() { g(); }
		private void WczytajNaglowek() { g(); }
		private void WczytajWycene() { h(); }
		private void UstawienieDomyslnejWaluty() { i(); }
		private void PrzeliczWalute() { UstawieniaZwiazaneZWaluta(); }
		private void WalutaZmieniono() { UstawieniaZwiazaneZWaluta(); }
		private void NaKontrahentaZmieniono() { f(); }
		private void WczytajPlatnosci() { e(); }
		private void ZakonczTworzenieDokumentu() { j(); }
		private void OpenFlagsEditor() { j(); }
		private void PrzeliczWartoscFaktur() { l(); }
		private void ZmianaZawartosciWyceny() { l(); }
		private void WczytajKontaObsolet() { WczytajSzablonyWydrukowWKoncowceWidoku(); }
		private void ZapiszFormyPlatnosci() { ZapiszDaneDokumentu(); }
		private void ZapiszKontaObsoletKolumny() { ZapiszPozycje(); k(); }
		private void Zapisz() { ZapiszUstawienia(); }
		private void WystawWEtykiete(string odbiorcaNip) { b(odbiorcaNip); }
		private void ObsluzKlawiszWyceny(string nabywcaNip) { tr(nabywcaNip); }
		private void WyslijNotyfikacje() { ZmienCeny(); }
		private void PokazKomunikatNotyfikacji() { SortujPozycje(); }
		private void c() { WczytajNumerDokumentu(); }
		private void Copy(FakturaProforma faktura) { InicjalizujDokument(faktura); c(faktura); }
		private void Copy(Oferta oferta) { InicjalizujDokument(oferta); b(oferta); }
		private void Copy(ZamowieniePS zamowienie) { InicjalizujDokument(zamowienie); InicjalizujPozycje(zamowienie); }
		private void Copy(ZamowienieBL zamowienie) { InicjalizujDokument(zamowienie); b(zamowienie); }
		private void SkopiujPolaDodatkowe(FakturaProforma faktura) { KopiujPolaDodatkowe(faktura); }

		/// <summary>
		/// The copy takes the source's numbering line, so the number is drawn from it.
		/// </summary>
		private void WczytajNumeracjeSkopiowanegoDokumentu(object zrodlo)
		{
			hb.WczytajNumeracje<CFakturaProforma>(hk.Dokument);
		}

		/// <summary>
		/// Imports the source document's custom fields into the proforma and shows them.
		/// </summary>
		private void SkopiujZDokumentuPolaDodatkowe<T>(IDokumentPolaDodatkowe<T> zrodlo) where T : IIdentifiableDocument
		{
			hk.ImportCustomFieldsFrom(PolaDodatkoweTypDokumentu.FromDocument(zrodlo), zrodlo.Dokument.Guid);
			DokumentPolaDodatkoweHelper.FillCustomFieldsDictionary(hk, hw);
		}

		/// <summary>
		/// Clears the buyer together with its printed data.
		/// </summary>
		private void WyczyscNabywce()
		{
			_fakturaProforma.Dokument.IDKontrahenta = -1;
			_fakturaProforma.Dokument.NabywcaNazwa = string.Empty;
			_fakturaProforma.Dokument.NabywcaAdres = string.Empty;
			_fakturaProforma.Dokument.NabywcaNIP = string.Empty;
			memoNabywca.Text = string.Empty;
		}

		private const string KluczParzystosc = "EdycjaFakturyProformaParzystosc";
		private const string KluczNumerFaktur = "EdycjaFakturyProformaNumerFaktur";
		private const string KluczNrRachunku = "EdycjaFakturyProformaNrRachunku";
		private const string KluczDrukSplitPayment = "DrukFormularzPrzelewu";
		private const string WycenaSettingsName = "FEdycjaFakturyProforma";

		private static class FStartup
		{
			public const string FlagsUserSettings = "FAKTURA";
		}

		/// <summary>
		/// The print template types (ISzablonWydruku.Typ) of the proforma and of its labels.
		/// </summary>
		private static class CRodzajeDokumentow
		{
			public static readonly string RodzajDokumentuFakturaProforma = PolaDodatkoweTypDokumentu.FakturaProforma.PrintTemplateType;
			public const string RodzajDokumentuEtykietaFP = "EtykietaFP";
		}

		private static class FormatStrings
		{
			public const string decimal2 = "0.00";
		}
		#endregion

		private static FlowLayoutPanel Flow(params Control[] controls)
		{
			var flow = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };
			flow.Controls.AddRange(controls);
			return flow;
		}
	}
}
