using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BaseClasses;
using BaseClasses.DependencyResolver;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Functional;
using CommonClasses.PolaDodatkowe;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.Kontrahenci;
using DatabaseLibraries.DatabaseObjectProvider.Rodo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace FormEditCommon
{
	// What the four pieces of FEdycjaKontrahenta (each from another build) call and no file holds:
	// the other pieces' names for the same controls and fields, pointed at the one built, and the
	// methods they call, written from their names and callers.
	public partial class FEdycjaKontrahenta
	{
		#region Nazwy z FEdycjaKontrahenta.Validation.cs

		private TextEdit edNazwa => tbNazwa;
		private TextEdit edKod => txtKodPocztowy;
		private TextEdit edMiasto => txtMiasto;
		private ComboBoxEdit edWojewodztwo => cmbWojewodztwo;
		private ComboBoxEdit edPanstwo => cbePanstwo;
		private ButtonEdit edNIP => tbeNip;
		private TextEdit edPrefiksNIP => eNipKraj;
		private TextEdit edAkronim => tbIdent;
		private ButtonEdit edEmail => tbEmailWysylki;
		private ButtonEdit edEmailDodatkowy => tbEmailWysylki2;
		private TextEdit edTelefon => tbeTelefon;
		private TextEdit edTelefonKomorkowy => tbeTelefonKomorkowy;
		private TextEdit edPESEL => tbePesel;
		private TextEdit edREGON => teKodKraju;
		private ButtonEdit edRachunek => tbNumerKonta;
		private ButtonEdit edWWW => tbWWW;
		private ImageComboBoxEdit edStatusVat => cb_StatusVAT;
		private CommonControls.TortazoVATEdit cePodatek => eVAT;
		private ErrorProvider errorProvider => errorProvider1;
		private ErrorProvider warningProvider => errorProvider2;
		private NavBDOsobyKontaktowe kontaktyosob { get => osobaKontatkowa; set => osobaKontatkowa = value; }
		private NavBDNotatki notatkikontrahenta { get => notatki; set => notatki = value; }
		private NavBDOdbiorcyDanych odbiorcyDanych { get => odbiorca; set => odbiorca = value; }
		private Dictionary<String, CustomField> customFields => _customFieldsDictionary;
		private Boolean SuppressEvents => DuringDataLoading;
		private Action<int> SavedCallback;
		private Boolean lockMiasto;
		private Boolean wymagajAdresuEmail;
		private Boolean wymagajAdresuEMailaLubTelefonu;
		private Boolean akronimWymaganyDomyslnie;
		private const String KolumnaLp = "Lp";
		private const String KolumnaNazwa = "Nazwa";
		private const Boolean ReadOnlyDatyOkres = false;
		private readonly EksportKontrahenta eksportkontrahenta = new EksportKontrahenta();

		/// <summary>The contractor export's settings: its document date and whether its period dates are read-only.</summary>
		private class EksportKontrahenta
		{
			public DateTime DataDokumentu { get; set; }
			public Boolean ReadOnlyDatyOkres { get; private set; }

			public void Inicjalizuj(Boolean readOnlyDatyOkres)
			{
				ReadOnlyDatyOkres = readOnlyDatyOkres;
			}
		}

		#endregion
		#region Nazwy z FEdycjaKontrahenta.FillControls.cs

		private Kontrahent azf => kontrahent;
		private TextEdit bdr => tbNazwa;
		private TextEdit bdx => tbPelnaNazwa;
		private TextEdit bed => tbUlica;
		private TextEdit bdv => tbNumerDomu;
		private TextEdit bdo => txtKodPocztowy;
		private TextEdit bdq => txtMiasto;
		private ComboBoxEdit bab => cmbWojewodztwo;
		private ComboBoxEdit bfk => cbePanstwo;
		private TextEdit bec => tbeTelefon;
		private TextEdit bdp => tbeTelefonKomorkowy;
		private TextEdit bdk => teFax;
		private TextEdit bdt => tbeNip;
		private TextEdit bdu => eNipKraj;
		private TextEdit bka => eNumerByucGLN;
		private MemoEdit bee => meUwagi;
		private TextEdit bep => tbePesel;
		private TextEdit bey => osobaTbeImie;
		private TextEdit bfd => osobaTbeNazwisko;
		private ComboBoxEdit bfe => osobaCbeTytul;
		private DateEdit bev => osobaDeDataUrodzenia;
		private TextEdit ber => dowodTbeNumerDowodu;
		private TextEdit bfb => dowodTbeWydanyPrzez;
		private DateEdit beu => dowodDeDataWydania;
		private DateEdit bal => dzialalnoscseDataRozpoczecia;
		private TextEdit bdj => dzialalnoscTbePKD;
		private TextEdit bdl => tbeDzialalnoscFormaPrawnaOgolna;
		private TextEdit bdm => tbeDzialalnoscFormaPrawnaSzczegolna;
		private TextEdit bdn => tbeDzialalnoscFormaWlasnosci;
		private TextEdit bdw => tbeDzialalnoscOrganRejestrujacy;
		private TextEdit bds => tbeDzialalnoscRejestr;
		private ImageComboBoxEdit bhs => cb_StatusVAT;
		private ImageComboBoxEdit bae => icePracownik;
		private TextEdit bdy => teKodKraju;
		private TextEdit bdz => tbeRegon;
		private ButtonEdit bjj => tbNumerKonta;
		private ButtonEdit bea => tbWWW;
		private ButtonEdit bfm => tbEmailWysylki;
		private ButtonEdit bhk => tbEmailWysylki2;
		private TextEdit beb => tbIdent;
		private CheckedListBox bad => cblOperators;
		private CheckEdit baa => cbDrukujPelnaNazweFirmy;
		private CheckEdit bac => cbZablokowany;
		private CheckEdit bfo => cbeUwagaPlatnosci;
		private CheckEdit bfn => cbeUwagaDostawy;
		private CheckEdit bfp => cbeUwagaWykonanie;
		private CheckEdit azz => cbZgodaNaFakturyElektroniczne;
		private CheckEdit bkg => cbeZgodaWysylkiKSeF;
		private CommonControls.TortazoVATEdit bfl => eVAT;
		private CheckEdit bjl => cbCennikIndywidualny;
		private SpinEdit bcx => seTerminPlatnosci;
		private SpinEdit bcy => seRabat;
		private ComboBoxEdit bho => cbePlatnoscOpis;
		private ImageComboBoxEdit bjg => iceWalutaDomyslna;
		private ImageComboBoxEdit bfq => icePlatnoscKontoDomyslne;
		private ImageComboBoxEdit bit => icePlatnoscKasaDomyslna;
		private ImageComboBoxEdit bkd => iceCenaDomyslna;
		private ImageComboBoxEdit bhm => iceSposobLiczenia;
		private ComboBoxEdit bgu => cbeCelPrzetwarzania;
		private ComboBoxEdit bgs => cbeKategoriaOsoby;
		private ComboBoxEdit bgq => cbeZrodloPozyskania;
		private ImageComboBoxEdit bgm => iceZgodaNaMarketing;
		private ImageComboBoxEdit bgo => iceZgodaNaPrzetwarzanie;
		private ImageComboBoxEdit bgk => iceZgodaNaPrzekazywanie;
		private ImageComboBoxEdit bgd => iceOdwolanieZgodyNaMarketing;
		private ImageComboBoxEdit bgb => iceOdwolanieZgodyNaPrzekazywanie;
		private ImageComboBoxEdit bgf => iceOdwolanieZgodyNaPrzetwarzanie;
		private DateEdit bgi => deZgodaNaMarketingData;
		private DateEdit bgj => deZgodaNaPrzetwarzanieData;
		private DateEdit bgh => deZgodaNaPrzekazywanieData;
		private DateEdit bfz => deOdwolanieZgodyNaMarketingData;
		private DateEdit bfy => deOdwolanieZgodyNaPrzekazywanieData;
		private DateEdit bga => deOdwolanieZgodyNaPrzetwarzanieData;
		private GridColumn bid => colZaznaczenie;
		private CommonControls.TortazoProceduraPodatkowa bkc => peTransakcja;
		private Dictionary<String, CustomField> azs { get => _customFieldsDictionary; set => _customFieldsDictionary = value; }
		private NavBDOsobyKontaktowe azj { get => osobaKontatkowa; set => osobaKontatkowa = value; }
		private NavBDNotatki azh { get => notatki; set => notatki = value; }
		private NavBDAdresyWysylek azg { get => adresyWysylek; set => adresyWysylek = value; }
		private NavBDOdbiorcyDanych azi { get => odbiorca; set => odbiorca = value; }
		private IEnumerable<PrzetwarzanieDanych> azq { get => listaPrzetwarzanieDanych; set => listaPrzetwarzanieDanych = value; }
		private GridControl baj => bgcGridOsobyKontaktowe;
		private GridControl bah => gcGridNotatnik;
		private GridControl baf => gcAdresyWysylki;
		private GridControl bgw => gcOdbiorcyDanych;
		private GridControl bin => gridPrzetwarzanieDanych;
		private DialogsCommon.Panels.PanelZalacznikow ben => panelZalacznikow;

		#endregion
		#region Nazwy z FEdycjaKontrahenta.Zapis.cs

		private Kontrahent _kontrahent => kontrahent;
		private TextEdit tbKodPocztowy => txtKodPocztowy;
		private TextEdit tbMiejscowosc => txtMiasto;
		private ComboBoxEdit cbeWojewodztwo => cmbWojewodztwo;
		private GridView gridViewItems => gvOsobyKontaktowe;
		private GridControl gridAddresy => gcAdresyWysylki;
		private GridControl gridOdbiorca => gcOdbiorcyDanych;
		private NavBDOsobyKontaktowe _osobyKontaktowe => osobaKontatkowa;
		private NavBDNotatki _notatki => notatki;
		private NavBDAdresyWysylek _adresy => adresyWysylek;
		private NavBDOdbiorcyDanych _odbiorcyDanych => odbiorca;
		private IEnumerable<PrzetwarzanieDanych> _przetwarzaneDane => listaPrzetwarzanieDanych;
		private List<TowarCenaKontrahenta> _listaCen { get => listaCenowa; set => listaCenowa = value; }
		private DevExpress.XtraTab.XtraTabControl xtraTabControl => tabKontrahent;
		private Boolean _zmienionoCeny;

		#endregion
		#region Metody, których żaden plik nie ma

		/// <summary>
		/// Fills the form's lists: rates, prices, accounts, cash desks. The
		/// groups (bkp), countries (bkr) and employees (bkt) lists read other builds' tables and columns
		/// (NIEZAARCHIWIZOWANE, bd.pracownicy ...) that this schema lacks, and the currencies (bki) and
		/// payment forms (bkh(ComboBoxEdit)) come from DatabaseCache lists that read hidden strings: these are not filled here.
		/// </summary>
		private void InicjalizujFormularz()
		{
			bku();
			bko();
			bkq();
			bkh(icePlatnoscKasaDomyslna);
			SetVisibilityOfElements();
		}

		private void PokazSzczegoly()
		{
			RozpoznajFirme();
		}

		private void OtworzWybor()
		{
			RozpoznajFirme();
		}

		private void EdytujDane()
		{
			tabKontrahent.SelectedTabPage = tabPgDane;
		}

		private void WalidujDane()
		{
			IsFormValid();
		}

		private void ZatwierdzZmiany()
		{
			UzupelnijKontrahenta();
		}

		private void WyszukajDane(String tekst)
		{
			Filtruj(tekst);
		}

		/// <summary>Filters the individual price list by the goods' name.</summary>
		private void Filtruj(String tekst)
		{
			gridViewCenyIndywidualne.ActiveFilterString = String.IsNullOrEmpty(tekst) ? String.Empty : "Contains([Towar.Nazwa], '" + tekst.Replace("'", "''") + "')";
		}

		/// <summary>Commits the pending edit of the processing purposes grid into its list.</summary>
		private void SaveCelePrzetwarzania()
		{
			UzupelnijKontrahenta();
			viewPrzetwarzanieDanych.PostEditor();
		}

		/// <summary>Saves the contact persons, notes, addresses, recipients, attachments, processing list and prices under the saved id.</summary>
		private void SaveListPrzetwarzania()
		{
			ZapiszTabelePomocnicze();
		}

		private void FillCelePrzetwarzania()
		{
			cbeCelPrzetwarzania.Properties.Items.Clear();
			using (NavBDRodoRejestrCzynnosci nav = new NavBDRodoRejestrCzynnosci())
			{
				foreach (CCzynnoscPrzetwarzania czynnosc in nav.AllDataTable().Rows.OfType<DataRow>().Select(CCzynnoscPrzetwarzania.UtworzDokument))
				{
					cbeCelPrzetwarzania.Properties.Items.Add(czynnosc.CelPrzetwarzania);
				}
			}
		}

		private void InitCelePrzetwarzaniaRodo()
		{
			FillCelePrzetwarzania();
		}

		private void InitListaPrzetwarzania()
		{
			listaPrzetwarzanieDanych = new List<PrzetwarzanieDanych>();
			gridPrzetwarzanieDanych.DataSource = listaPrzetwarzanieDanych;
		}

		/// <summary>One row per processing activity, checked where the contractor has an entry for it.</summary>
		private void WczytajPrzetwarzanieDanych()
		{
			List<CCzynnoscPrzetwarzania> czynnosci;
			using (NavBDRodoRejestrCzynnosci nav = new NavBDRodoRejestrCzynnosci())
			{
				czynnosci = nav.AllDataTable().Rows.OfType<DataRow>().Select(CCzynnoscPrzetwarzania.UtworzDokument).ToList();
			}
			// As in bks: the contractor's entries are read only for a stored record and only when
			// any activity is defined.
			List<CzynnosciDoKartoteki> czynnosciKontrahenta = new List<CzynnosciDoKartoteki>();
			if (!IsDocumentNew && czynnosci.Any())
			{
				using (NavBDRodoRejestrCzynnosciDoKartoteki nav = new NavBDRodoRejestrCzynnosciDoKartoteki())
				{
					czynnosciKontrahenta = nav.DajRejestrKontrahenta(DocumentID).Rows.OfType<DataRow>().Select(ejn).ToList();
				}
			}
			listaPrzetwarzanieDanych = czynnosci.Select(czynnosc => UtworzPrzetwarzanieDanych(czynnosc, czynnosciKontrahenta)).ToList();
			gridPrzetwarzanieDanych.DataSource = listaPrzetwarzanieDanych;
		}

		private CzynnosciDoKartoteki ejn(DataRow wiersz)
		{
			CCzynnosciNaKartoteceDanychOsobowych czynnosc = CCzynnosciNaKartoteceDanychOsobowych.UtworzDokument(wiersz);
			return new CzynnosciDoKartoteki
			{
				GuidCzynnosci = czynnosc.Guid,
				CelPrzetwarzania = czynnosc.CelPrzetwarzania,
				DataWprowadzenia = czynnosc.DataWprowadzenia
			};
		}

		/// <summary>Stored records load their related lists (contacts, notes, addresses, recipients, attachments, processing) through bks.</summary>
		private void bkk()
		{
			bks();
		}

		private void eji() { }
		private void ejk() { }
		private void ejg() { }
		private void ejh() { }
		private void ejj() { }

		private void UtworzGridEmailNazwa() { }
		private void UtworzGridTelefonNazwa() { }
		private void UtworzGridProgramForm() { }
		private void UtworzGridProgramFormFolder() { }

		/// <summary>Adds a check button: the web address opens in the browser, the country code checks the VAT status.</summary>
		private void DodajPrzyciskSprawdzania(ButtonEdit edytor)
		{
			edytor.Properties.Buttons.Add(new EditorButton(ButtonPredefines.Glyph));
			edytor.ButtonClick += (s, e) =>
			{
				if (edytor == edWWW)
					GlobalHelper.OpenSite(edytor.Text);
				else
					SprawdzStatusVat();
			};
		}

		private void DodajPrzyciskWysylkiEmail(ButtonEdit edytor)
		{
			edytor.Properties.Buttons.Add(new EditorButton(ButtonPredefines.Glyph));
			edytor.ButtonClick += (s, e) => WyslijEmail(edytor.Text);
		}

		private Tuple<string, string> PobierzStatusVat(string numer)
		{
			using (var status = DependencyContainer.Resolve<IStatusVATKontrahenta>())
			{
				return status.Instance.SprawdzStatusVAT(numer);
			}
		}

		private Tuple<string, string> PobierzStatusVies(string prefiks, string numer)
		{
			using (var status = DependencyContainer.Resolve<IStatusVATKontrahenta>())
			{
				return status.Instance.SprawdzStatusVIES(numer, prefiks);
			}
		}

		private StatusKontaKontrahentaResult PobierzStatusKontaKontrahenta(string numer, string rachunek)
		{
			using (var status = DependencyContainer.Resolve<IStatusKontaKontrahenta>())
			{
				return status.Instance.SprawdzStatusKonta(numer, rachunek);
			}
		}

		private void PrzetwarzajStatusKonta(StatusKontaKontrahentaResult wynik)
		{
			btnSprawdzRachunek.Enabled = true;
			edRachunek.Properties.Buttons[0].Enabled = true;
			lblInformacja.Text = wynik.Result + " " + wynik.AccountAssigned;
		}

		private void SetVisibilityOfControls()
		{
			SetVisibilityOfElements();
		}

		private void PrzedZamknieciem()
		{
			SaveFormPosition();
		}

		#endregion
	}

	/// <summary>Item1 of a VAT status answer that carries a status (see IStatusVATKontrahenta.SprawdzStatusVAT).</summary>
	internal static class CBadanieKontrahentaAPI
	{
		public const string GuidKodyOdpowiedzi = "OK";
	}

	/// <summary>The contractor filter of a new record's related lists: no saved contractor has id 0.</summary>
	internal static class NEnterprise
	{
		public const int ReportsBufor = 0;
	}

	internal enum TortazoOptionType
	{
		MENU_RODO_UMOWY_KRAJ
	}
}

namespace FormEditCommon
{
	/// <summary>The EU member states by code and Polish name, for the NIP prefix, VIES and IBAN checks of the contractor editor.</summary>
	internal static class Panstwa
	{
		internal class Panstwo
		{
			public string Kod { get; set; }
			public string Nazwa { get; set; }
		}

		public static readonly List<Panstwo> PanstwaUE = new[]
		{
			"AT:Austria", "BE:Belgia", "BG:Bułgaria", "HR:Chorwacja", "CY:Cypr", "CZ:Czechy", "DK:Dania", "EE:Estonia", "FI:Finlandia",
			"FR:Francja", "EL:Grecja", "ES:Hiszpania", "NL:Holandia", "IE:Irlandia", "LT:Litwa", "LU:Luksemburg", "LV:Łotwa", "MT:Malta",
			"DE:Niemcy", "PL:Polska", "PT:Portugalia", "RO:Rumunia", "SK:Słowacja", "SI:Słowenia", "SE:Szwecja", "HU:Węgry", "IT:Włochy"
		}.Select(p => new Panstwo { Kod = p.Substring(0, 2), Nazwa = p.Substring(3) }).ToList();

		/// <summary>The country code a number or account starts with (two letters), else null.</summary>
		public static string PobierzKodPanstwa(string numer)
		{
			return numer != null && numer.Length >= 2 && char.IsLetter(numer[0]) && char.IsLetter(numer[1]) ? numer.Substring(0, 2).ToUpper() : null;
		}

		/// <summary>The code of a country given by name or code, else null.</summary>
		public static string PanstwoNaKod(string panstwo)
		{
			string szukane = (panstwo ?? string.Empty).Trim();
			return PanstwaUE.FirstOrDefault(p => string.Equals(p.Nazwa, szukane, StringComparison.CurrentCultureIgnoreCase) || string.Equals(p.Kod, szukane, StringComparison.OrdinalIgnoreCase))?.Kod;
		}
	}
}

namespace BaseClasses.Localization
{
	/// <summary>The texts the contractor editor names by constant.</summary>
	internal static class CDefNag
	{
		public const string oCONST_NIE_WYBRANO = "-";
		public const string oCONST_RAPORTODBIORCYDANYCH_NAZWAPLIKUPDF = "RaportDanychOsobowych_{0}.pdf";
		// The maker's privacy policy page is not this project's to name: no address.
		public const string oCONST_STRONAINTERNETOWA_KONTRAHENCICARTA_POLITYKAPRYWATNOSCILINK = "";
	}
}

namespace Dalbeno.Locale
{
	/// <summary>
	/// Setting keys and texts the contractor editor names in the maker's hidden resource class
	/// (not in the first commit): each stands here under its own name, decoded from nothing.
	/// </summary>
	internal static class EdycjaKontrahentaZasoby
	{
		public const string RKAkronim = nameof(RKAkronim);
		public const string RKAdresEmailOrTelefon = nameof(RKAdresEmailOrTelefon);
		public const string RKUspfuniewaznic = nameof(RKUspfuniewaznic);
		public const string RKZdefiniowaneWojewodztwo = nameof(RKZdefiniowaneWojewodztwo);
		public const string RKZdefiniowanePanstwo = nameof(RKZdefiniowanePanstwo);
		public const string RKZdefiniowanyKodKraju = nameof(RKZdefiniowanyKodKraju);
		public const string RKZdefiniowaneTerminPlatnosci = nameof(RKZdefiniowaneTerminPlatnosci);
		public const string RKZdefiniowanyLimitSrodkow = nameof(RKZdefiniowanyLimitSrodkow);
		public const string RKZdefiniowanaStawkaVat = nameof(RKZdefiniowanaStawkaVat);
		public const string Rp3mynotepage = nameof(Rp3mynotepage);
		public const string Rp3hasclientuwagizobaczic = nameof(Rp3hasclientuwagizobaczic);
		public const string Rp3binsemailortelefon = nameof(Rp3binsemailortelefon);
	}
}
