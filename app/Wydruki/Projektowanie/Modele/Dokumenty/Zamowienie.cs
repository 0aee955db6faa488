using Dalbeno;
using System;
using System.Collections.Generic;
namespace Wydruki.Projektowanie.Modele.Dokumenty
{
	/// <summary>
	/// The attribute names the provider type that supplies calculated fields for this model, so the
	/// provider and this class are paired by type. Moving or renaming the provider means updating
	/// this reference too, or the model is tied to the wrong type.
	/// </summary>
	[CalculatedFieldsProviderAttribute(typeof(Wydruki.PolaDodatkowe.Providers.ZamowienieCalculatedFieldsProvider))]
	public class Zamowienie : BaseDataModel, BaseClasses.Interfaces.Entities.IOznaczeniaJPK, BaseClasses.Interfaces.Entities.ISplitPayment, BaseClasses.Models.IDokumentKontoNowe, IZrodloEtykiet
	{
		/// <summary>
		/// Every field below starts at its type default until a caller assigns it: reference fields
		/// are null, DateTime fields are DateTime.MinValue, the decimal and int fields are 0, and
		/// SplitPayment is false. Nothing in this class fills in or checks values, so each consumer
		/// must cope with unset members.
		/// </summary>
		private PozycjeZamowienia _PozycjeZamowienia;
		/// <summary>
		/// Stawki and StawkiZamowienia are separate members of different types. Setting one never
		/// updates the other.
		/// </summary>
		private Stawki _Stawki;
		private StawkiFaktury _StawkiZamowienia;
		private Podmiot _DanePodmiotu;
		private OpisKontrahenta _DaneKontrahenta;
		/// <summary>
		/// An unset DataWystawienia reads as DateTime.MinValue, not null, so "no date" cannot be
		/// told apart from that value by type alone.
		/// </summary>
		private DateTime _DataWystawienia;
		private string _NrZamowienia;
		private Guid _Guid;
		/// <summary>
		/// TerminZaplaty and DniPlatnosci are stored independently. The class does not derive one
		/// from the other or keep them consistent; whoever fills the model must do that.
		/// </summary>
		private DateTime _TerminZaplaty;
		private string _SposobZaplaty;
		private string _NazwaBanku;
		private string _NumerKonta;
		private string _ZamowienieWystawil;
		private string _ZamowienieOdebral;
		private string _Uwagi;
		private string _NabywcaNazwa;
		private string _NabywcaAdres;
		private string _NabywcaNip;
		private string _OdbiorcaAdres;
		private string _OdbiorcaNazwa;
		private string _OdbiorcaNip;
		private string _PlatnoscLink;
		/// <summary>
		/// All totals, discounts and amounts in words are held as already formatted strings. This
		/// model does no arithmetic or formatting, so changing number format, rounding or currency
		/// display happens where the values are produced, not here.
		/// </summary>
		private string _RazemBrutto;
		private string _RazemEtykieta;
		private string _RazemNetto;
		private string _RazemSlownie;
		private string _RazemSlownieEN;
		private string _RazemSlownieDE;
		private string _RazemSlownieFR;
		/// <summary>
		/// The WPLN variants sit beside the plain RazemSlownie fields. Both sets are filled
		/// independently; nothing here links them.
		/// </summary>
		private string _RazemSlownieWPLN_PL;
		private string _RazemSlownieWPLN_EN;
		private string _RazemSlownieWPLN_DE;
		private string _RazemSlownieWPLN_FR;
		/// <summary>
		/// The PLN totals are strings separate from RazemNetto and RazemBrutto. They are not
		/// computed from WalutaKurs in this class.
		/// </summary>
		private string _RazemNettoPLN;
		private string _RazemBruttoPLN;
		private string _SprzedawcaAdres;
		private string _SprzedawcaNazwa;
		private string _SprzedawcaNip;
		private string _StopkaRTF;
		private string _UwagiRTF;
		private string _WalutaSymbol;
		/// <summary>
		/// WalutaKurs is the only numeric money-related member and defaults to 0 when unset. Code
		/// that divides or multiplies by it must handle that zero itself.
		/// </summary>
		private decimal _WalutaKurs;
		private string _WartoscRabatuNetto;
		private string _WartoscRabatuBrutto;
		private int _DniPlatnosci;
		/// <summary>
		/// This backs the SplitPayment member, which sits alongside the ISplitPayment interface in
		/// the class declaration. Its default is false, so an order that never sets it prints as
		/// not using split payment.
		/// </summary>
		private bool _SplitPayment;
		private string _RachunekNazwaBanku;
		private string _RachunekNumerKonta;
		private string _RachunekNumerKontaVAT;
		private string _RachunekSWIFT;
		/// <summary>
		/// Both JPK code fields hold comma-joined text rather than lists, so a single string
		/// carries every code. Splitting and any handling of empty or repeated codes are left to
		/// the reader of the value.
		/// </summary>
		private string _JpkKodyGTU;
		private string _JpkKodyProcedur;

		/// <summary>
		/// EtykietyTowarow stays null until assigned. Iterating it without a null check fails for
		/// orders where no labels were loaded.
		/// </summary>
		private System.Collections.Generic.List<OpisEtykiety> _EtykietyTowarow;
		private OpisFlagi _Flaga;

		/// <summary>
		///	<para>Pozycje zamówienia.</para>
		/// </summary>
		public PozycjeZamowienia PozycjeZamowienia
		{
			get { return _PozycjeZamowienia; }
			set { _PozycjeZamowienia = value; }
		}
		/// <summary>
		///	<para>Stawki.</para>
		/// </summary>
		public Stawki Stawki
		{
			get { return _Stawki; }
			set { _Stawki = value; }
		}
		/// <summary>
		///	<para>Stawki faktury używane w dokumencie.</para>
		/// </summary>
		public StawkiFaktury StawkiZamowienia
		{
			get { return _StawkiZamowienia; }
			set { _StawkiZamowienia = value; }
		}
		/// <summary>
		///	<para>Dane podmiotu wystawiającego dokument.</para>
		/// </summary>
		public Podmiot DanePodmiotu
		{
			get { return _DanePodmiotu; }
			set { _DanePodmiotu = value; }
		}
		/// <summary>
		///	<para>Dane kontrahenta (nabywcy).</para>
		/// </summary>
		public OpisKontrahenta DaneKontrahenta
		{
			get { return _DaneKontrahenta; }
			set { _DaneKontrahenta = value; }
		}
		/// <summary>
		///	<para>Data wystawienia zamówienia.</para>
		/// </summary>
		public DateTime DataWystawienia
		{
			get { return _DataWystawienia; }
			set { _DataWystawienia = value; }
		}
		/// <summary>
		///	<para>Numer zamówienia.</para>
		/// </summary>
		public string NrZamowienia
		{
			get { return _NrZamowienia; }
			set { _NrZamowienia = value; }
		}
		/// <summary>
		///	<para>Unikalna identyfikacja dokumentu.</para>
		/// </summary>
		public Guid Guid
		{
			get { return _Guid; }
			set { _Guid = value; }
		}

        

        /// <summary>
        ///	<para>Termin zapłaty.</para>
        /// </summary>
        public DateTime TerminZaplaty
		{
			get { return _TerminZaplaty; }
			set { _TerminZaplaty = value; }
		}
		/// <summary>
		///	<para>Sposób zapłaty dla nabywcy.</para>
		/// </summary>
		public string SposobZaplaty
		{
			get { return _SposobZaplaty; }
			set { _SposobZaplaty = value; }
		}
		/// <summary>
		///	<para>Nazwa banku.</para>
		/// </summary>
		public string NazwaBanku
		{
			get { return _NazwaBanku; }
			set { _NazwaBanku = value; }
		}
		/// <summary>
		///	<para>Numer konta.</para>
		/// </summary>
		public string NumerKonta
		{
			get { return _NumerKonta; }
			set { _NumerKonta = value; }
		}
		/// <summary>
		///	<para>Osoba wystawiająca dokument.</para>
		/// </summary>
		public string ZamowienieWystawil
		{
			get { return _ZamowienieWystawil; }
			set { _ZamowienieWystawil = value; }
		}
		/// <summary>
		///	<para>Osoba odbierająca dokument.</para>
		/// </summary>
		public string ZamowienieOdebral
		{
			get { return _ZamowienieOdebral; }
			set { _ZamowienieOdebral = value; }
		}
		/// <summary>
		///	<para>Uwagi do dokumentu.</para>
		/// </summary>
		public string Uwagi
		{
			get { return _Uwagi; }
			set { _Uwagi = value; }
		}
		/// <summary>
		///	<para>Nazwa nabywcy.</para>
		/// </summary>
		public string NabywcaNazwa
		{
			get { return _NabywcaNazwa; }
			set { _NabywcaNazwa = value; }
		}
		/// <summary>
		///	<para>Adres nabywcy.</para>
		/// </summary>
		public string NabywcaAdres
		{
			get { return _NabywcaAdres; }
			set { _NabywcaAdres = value; }
		}
		/// <summary>
		///	<para>NIP nabywcy.</para>
		/// </summary>
		public string NabywcaNip
		{
			get { return _NabywcaNip; }
			set { _NabywcaNip = value; }
		}

		/// <summary>
		///	<para>Adres odbiorcy.</para>
		/// </summary>
		public string OdbiorcaAdres
		{
			get { return _OdbiorcaAdres; }
			set { _OdbiorcaAdres = value; }
		}
		/// <summary>
		///	<para>Nazwa odbiorcy.</para>
		/// </summary>
		public string OdbiorcaNazwa
		{
			get { return _OdbiorcaNazwa; }
			set { _OdbiorcaNazwa = value; }
		}
		/// <summary>
		///	<para>NIP odbiorcy.</para>
		/// </summary>
		public string OdbiorcaNip
		{
			get { return _OdbiorcaNip; }
			set { _OdbiorcaNip = value; }
		}

		/// <summary>
		///	<para>Link do płatności.</para>
		/// </summary>
		public string PlatnoscLink
		{
			get { return _PlatnoscLink; }
			set { _PlatnoscLink = value; }
		}
		/// <summary>
		///	<para>Kwota brutto zamówienia.</para>
		/// </summary>
		public string RazemBrutto
		{
			get { return _RazemBrutto; }
			set { _RazemBrutto = value; }
		}
		/// <summary>
		/// RazemEtykieta is a free string next to the totals. The class does not connect it to
		/// RazemNetto or RazemBrutto.
		/// </summary>
		public string RazemEtykieta
		{
			get { return _RazemEtykieta; }
			set { _RazemEtykieta = value; }
		}
		/// <summary>
		///	<para>Kwota netto zamówienia.</para>
		/// </summary>
		public string RazemNetto
		{
			get { return _RazemNetto; }
			set { _RazemNetto = value; }
		}
		/// <summary>
		///	<para>Wartość zamówienia słownie.</para>
		/// </summary>
		public string RazemSlownie
		{
			get { return _RazemSlownie; }
			set { _RazemSlownie = value; }
		}
		/// <summary>
		///	<para>Wartość zamówienia słownie w języku angielskim.</para>
		/// </summary>
		public string RazemSlownieEN
		{
			get { return _RazemSlownieEN; }
			set { _RazemSlownieEN = value; }
		}
		/// <summary>
		///	<para>Wartość zamówienia słownie w języku niemieckim.</para>
		/// </summary>
		public string RazemSlownieDE
		{
			get { return _RazemSlownieDE; }
			set { _RazemSlownieDE = value; }
		}
		/// <summary>
		///	<para>Wartość zamówienia słownie w języku francuskim.</para>
		/// </summary>
		public string RazemSlownieFR
		{
			get { return _RazemSlownieFR; }
			set { _RazemSlownieFR = value; }
		}
		/// <summary>
		///	<para>Wartość zamówienia wyrażona językiem polskim (w PLN).</para>
		/// </summary>
		public string RazemSlownieWPLN_PL
		{
			get { return _RazemSlownieWPLN_PL; }
			set { _RazemSlownieWPLN_PL = value; }
		}
		/// <summary>
		///	<para>Wartość zamówienia wyrażona językiem angielskim (w PLN).</para>
		/// </summary>
		public string RazemSlownieWPLN_EN
		{
			get { return _RazemSlownieWPLN_EN; }
			set { _RazemSlownieWPLN_EN = value; }
		}
		/// <summary>
		///	<para>Wartość zamówienia wyrażona językiem niemieckim (w PLN).</para>
		/// </summary>
		public string RazemSlownieWPLN_DE
		{
			get { return _RazemSlownieWPLN_DE; }
			set { _RazemSlownieWPLN_DE = value; }
		}
		/// <summary>
		///	<para>Wartość zamówienia wyrażona językiem francuskim (w PLN).</para>
		/// </summary>
		public string RazemSlownieWPLN_FR
		{
			get { return _RazemSlownieWPLN_FR; }
			set { _RazemSlownieWPLN_FR = value; }
		}
		/// <summary>
		///	<para>Wartość netto zamówienia w PLN.</para>
		/// </summary>
		public string RazemNettoPLN
		{
			get { return _RazemNettoPLN; }
			set { _RazemNettoPLN = value; }
		}
		/// <summary>
		///	<para>Wartość brutto zamówienia w PLN.</para>
		/// </summary>
		public string RazemBruttoPLN
		{
			get { return _RazemBruttoPLN; }
			set { _RazemBruttoPLN = value; }
		}
		/// <summary>
		///	<para>Adres sprzedającego.</para>
		/// </summary>
		public string SprzedawcaAdres
		{
			get { return _SprzedawcaAdres; }
			set { _SprzedawcaAdres = value; }
		}
		/// <summary>
		///	<para>Nazwa sprzedającego.</para>
		/// </summary>
		public string SprzedawcaNazwa
		{
			get { return _SprzedawcaNazwa; }
			set { _SprzedawcaNazwa = value; }
		}
		/// <summary>
		///	<para>NIP sprzedającego.</para>
		/// </summary>
		public string SprzedawcaNip
		{
			get { return _SprzedawcaNip; }
			set { _SprzedawcaNip = value; }
		}
		/// <summary>
		///	<para>Stopka w formacie RTF.</para>
		/// </summary>
		public string StopkaRTF
		{
			get { return _StopkaRTF; }
			set { _StopkaRTF = value; }
		}
		/// <summary>
		///	<para>Uwagi w formacie RTF.</para>
		/// </summary>
		public string UwagiRTF
		{
			get { return _UwagiRTF; }
			set { _UwagiRTF = value; }
		}
		/// <summary>
		///	<para>Symbol waluty w której wystawiane jest zamówienie.</para>
		/// </summary>
		public string WalutaSymbol
		{
			get { return _WalutaSymbol; }
			set { _WalutaSymbol = value; }
		}
		/// <summary>
		///	<para>Kurs waluty.</para>
		/// </summary>
		public decimal WalutaKurs
		{
			get { return _WalutaKurs; }
			set { _WalutaKurs = value; }
		}
		/// <summary>
		///	<para>Wartość rabatu netto.</para>
		/// </summary>
		public string WartoscRabatuNetto
		{
			get { return _WartoscRabatuNetto; }
			set { _WartoscRabatuNetto = value; }
		}
		/// <summary>
		///	<para>Wartość rabatu brutto.</para>
		/// </summary>
		public string WartoscRabatuBrutto
		{
			get { return _WartoscRabatuBrutto; }
			set { _WartoscRabatuBrutto = value; }
		}
		/// <summary>
		///	<para>Liczba dni do zapłaty.</para>
		/// </summary>
		public int DniPlatnosci
		{
			get { return _DniPlatnosci; }
			set { _DniPlatnosci = value; }
		}
		/// <summary>
		///	<para>Mechanizm podzielonej płatności.</para>
		/// </summary>
		public bool SplitPayment
		{
			get { return _SplitPayment; }
			set { _SplitPayment = value; }
		}
		/// <summary>
		///	<para>Nazwa banku rachunku.</para>
		/// </summary>
		public string RachunekNazwaBanku
		{
			get { return _RachunekNazwaBanku; }
			set { _RachunekNazwaBanku = value; }
		}
		/// <summary>
		///	<para>Numer konta rachunku.</para>
		/// </summary>
		public string RachunekNumerKonta
		{
			get { return _RachunekNumerKonta; }
			set { _RachunekNumerKonta = value; }
		}
		/// <summary>
		///	<para>Numer konta VAT rachunku.</para>
		/// </summary>
		public string RachunekNumerKontaVAT
		{
			get { return _RachunekNumerKontaVAT; }
			set { _RachunekNumerKontaVAT = value; }
		}
		/// <summary>
		///	<para>Kod SWIFT rachunku.</para>
		/// </summary>
		public string RachunekSWIFT
		{
			get { return _RachunekSWIFT; }
			set { _RachunekSWIFT = value; }
		}

		/// <summary>
		///	<para>Kody JPK GTU, wszystkie kody oddzielone przecinkiem.</para>
		/// </summary>
		public string JpkKodyGTU
		{
			get { return _JpkKodyGTU; }
			set { _JpkKodyGTU = value; }
		}
		/// <summary>
		///	<para>Kody JPK procedur, wszystkie kody oddzielone przecinkiem.</para>
		/// </summary>
		public string JpkKodyProcedur
		{
			get { return _JpkKodyProcedur; }
			set { _JpkKodyProcedur = value; }
		}

		/// <summary>
		///	<para>Lista etykiet z towarów.</para>
		/// </summary>
		public System.Collections.Generic.List<OpisEtykiety> EtykietyTowarow
		{
			get { return _EtykietyTowarow; }
			set { _EtykietyTowarow = value; }
		}
		/// <summary>
		///	<para>Zbiór danych dotyczący flagi.</para>
		/// </summary>
		public OpisFlagi Flaga
		{
			get { return _Flaga; }
			set { _Flaga = value; }
		}
		/// <summary>
		/// The summed labels are stored separately from EtykietyTowarow. The class never builds one
		/// from the other, so both must be set for templates that use either.
		/// </summary>
		private List<OpisEtykietyIlosciowo> _EtykietyTowarowZbiorcze;
		/// <summary>
		///	<para>Ilościowo zsumowane etykiety towarów z części towarowej dokumentu</para>
		/// </summary>
		public List<OpisEtykietyIlosciowo> EtykietyTowarowZbiorcze
		{
			get { return _EtykietyTowarowZbiorcze; }
			set { _EtykietyTowarowZbiorcze = value; }
		}
	}
}
namespace Wydruki.Projektowanie.Modele.Dokumenty
{
	/// <summary>
	/// As with Zamowienie, the attribute pairs this model with its own calculated-fields provider
	/// type. The two providers are distinct types even though the models share many member names.
	/// </summary>
	[CalculatedFieldsProviderAttribute(typeof(Wydruki.PolaDodatkowe.Providers.ZamowienieTowarowCalculatedFieldsProvider))]
	public class ZamowienieTowarow : BaseDataModel, IZrodloEtykiet
	{
		private Podmiot _DanePodmiotu;
		private OpisKontrahenta _DaneDostawcy;
		private DateTime _DataUtworzenia;
		/// <summary>
		/// TerminDostawy defaults to DateTime.MinValue when not set, the same as DataUtworzenia.
		/// </summary>
		private DateTime _TerminDostawy;
		private string _DokumentOdebral;
		private string _DokumentWystawil;
		private string _Numer;
		private string _Uwagi;
		private string _DostawcaAdres;
		private string _DostawcaNazwa;
		private string _DostawcaNip;
		private string _PlatnoscLink;
		/// <summary>
		/// This PozycjeZamowienia has type WycenaZlecenia, while the member of the same name on
		/// Zamowienie has type PozycjeZamowienia. Code that reads the two by the shared name gets
		/// differently shaped objects.
		/// </summary>
		private WycenaZlecenia _PozycjeZamowienia;
		/// <summary>
		/// As in Zamowienie, totals and amounts in words are preformatted strings. No calculation
		/// or rounding takes place in this class.
		/// </summary>
		private string _RazemBrutto;
		private string _RazemEtykieta;
		private string _RazemNetto;
		private string _RazemSlownie;
		private string _RazemSlownieEN;
		private string _RazemSlownieDE;
		private string _RazemSlownieFR;
		private string _RazemSlownieWPLN_PL;
		private string _RazemSlownieWPLN_EN;
		private string _RazemSlownieWPLN_DE;
		private string _RazemSlownieWPLN_FR;
		private string _Waluta;
		/// <summary>
		/// The employee and representative contact members are plain strings with no format checks.
		/// Any empty value simply stays empty or null.
		/// </summary>
		private string _PracownikEmail;
		private string _PracownikNazwisko;
		private string _PracownikStanowisko;
		private string _PracownikTelefon;
		private string _PrzedstawicielNazwa;
		private string _PrzedstawicielEmail;
		private string _PrzedstawicielTelefon;
		private string _Opis;
		private string _Szczegoly;

		/// <summary>
		/// The label list is null until assigned, like the other reference members here.
		/// </summary>
		private List<OpisEtykiety> _EtykietyTowarow;
		private OpisFlagi _Flaga;

		/// <summary>
		///	<para>Dane podmiotu</para>
		/// </summary>
		public Podmiot DanePodmiotu
		{
			get { return _DanePodmiotu; }
			set { _DanePodmiotu = value; }
		}
		/// <summary>
		///	<para>Dane dostawcy</para>
		/// </summary>
		public OpisKontrahenta DaneDostawcy
		{
			get { return _DaneDostawcy; }
			set { _DaneDostawcy = value; }
		}
		/// <summary>
		///	<para>Data utworzenia</para>
		/// </summary>
		public DateTime DataUtworzenia
		{
			get { return _DataUtworzenia; }
			set { _DataUtworzenia = value; }
		}
		/// <summary>
		///	<para>Termin dostawy</para>
		/// </summary>
		public DateTime TerminDostawy
		{
			get { return _TerminDostawy; }
			set { _TerminDostawy = value; }
		}
		/// <summary>
		///	<para>Osoba odbierająca dokument</para>
		/// </summary>
		public string DokumentOdebral
		{
			get { return _DokumentOdebral; }
			set { _DokumentOdebral = value; }
		}
		/// <summary>
		///	<para>Osoba wystawiająca dokument</para>
		/// </summary>
		public string DokumentWystawil
		{
			get { return _DokumentWystawil; }
			set { _DokumentWystawil = value; }
		}
		/// <summary>
		///	<para>Numer dokumentu</para>
		/// </summary>
		public string Numer
		{
			get { return _Numer; }
			set { _Numer = value; }
		}
		/// <summary>
		///	<para>Uwagi</para>
		/// </summary>
		public string Uwagi
		{
			get { return _Uwagi; }
			set { _Uwagi = value; }
		}
		/// <summary>
		///	<para>Adres dostawcy</para>
		/// </summary>
		public string DostawcaAdres
		{
			get { return _DostawcaAdres; }
			set { _DostawcaAdres = value; }
		}
		/// <summary>
		///	<para>Nazwa dostawcy</para>
		/// </summary>
		public string DostawcaNazwa
		{
			get { return _DostawcaNazwa; }
			set { _DostawcaNazwa = value; }
		}
		/// <summary>
		///	<para>NIP dostawcy</para>
		/// </summary>
		public string DostawcaNip
		{
			get { return _DostawcaNip; }
			set { _DostawcaNip = value; }
		}
		/// <summary>
		///	<para>Link do płatności</para>
		/// </summary>
		public string PlatnoscLink
		{
			get { return _PlatnoscLink; }
			set { _PlatnoscLink = value; }
		}
		/// <summary>
		///	<para>Pozycje zamówienia</para>
		/// </summary>
		public WycenaZlecenia PozycjeZamowienia
		{
			get { return _PozycjeZamowienia; }
			set { _PozycjeZamowienia = value; }
		}
		/// <summary>
		///	<para>Łączna wartość brutto</para>
		/// </summary>
		public string RazemBrutto
		{
			get { return _RazemBrutto; }
			set { _RazemBrutto = value; }
		}
		public string RazemEtykieta
		{
			get { return _RazemEtykieta; }
			set { _RazemEtykieta = value; }
		}
		/// <summary>
		///	<para>Łączna wartość netto</para>
		/// </summary>
		public string RazemNetto
		{
			get { return _RazemNetto; }
			set { _RazemNetto = value; }
		}
		/// <summary>
		///	<para>Wartość słownie</para>
		/// </summary>
		public string RazemSlownie
		{
			get { return _RazemSlownie; }
			set { _RazemSlownie = value; }
		}
		/// <summary>
		///	<para>Wartość słownie w języku angielskim</para>
		/// </summary>
		public string RazemSlownieEN
		{
			get { return _RazemSlownieEN; }
			set { _RazemSlownieEN = value; }
		}
		/// <summary>
		///	<para>Wartość słownie w języku niemieckim</para>
		/// </summary>
		public string RazemSlownieDE
		{
			get { return _RazemSlownieDE; }
			set { _RazemSlownieDE = value; }
		}
		/// <summary>
		///	<para>Wartość słownie w języku francuskim</para>
		/// </summary>
		public string RazemSlownieFR
		{
			get { return _RazemSlownieFR; }
			set { _RazemSlownieFR = value; }
		}
		/// <summary>
		///	<para>Wartość zapisana językiem polskim w PLN</para>
		/// </summary>
		public string RazemSlownieWPLN_PL
		{
			get { return _RazemSlownieWPLN_PL; }
			set { _RazemSlownieWPLN_PL = value; }
		}
		/// <summary>
		///	<para>Wartość zapisana językiem angielskim w PLN</para>
		/// </summary>
		public string RazemSlownieWPLN_EN
		{
			get { return _RazemSlownieWPLN_EN; }
			set { _RazemSlownieWPLN_EN = value; }
		}
		/// <summary>
		///	<para>Wartość zapisana językiem niemieckim w PLN</para>
		/// </summary>
		public string RazemSlownieWPLN_DE
		{
			get { return _RazemSlownieWPLN_DE; }
			set { _RazemSlownieWPLN_DE = value; }
		}
		/// <summary>
		///	<para>Wartość zapisana językiem francuskim w PLN</para>
		/// </summary>
		public string RazemSlownieWPLN_FR
		{
			get { return _RazemSlownieWPLN_FR; }
			set { _RazemSlownieWPLN_FR = value; }
		}
		/// <summary>
		///	<para>Waluta zamówienia</para>
		/// </summary>
		public string Waluta
		{
			get { return _Waluta; }
			set { _Waluta = value; }
		}
		/// <summary>
		///	<para>E-mail pracownika</para>
		/// </summary>
		public string PracownikEmail
		{
			get { return _PracownikEmail; }
			set { _PracownikEmail = value; }
		}
		/// <summary>
		///	<para>Nazwisko pracownika</para>
		/// </summary>
		public string PracownikNazwisko
		{
			get { return _PracownikNazwisko; }
			set { _PracownikNazwisko = value; }
		}
		/// <summary>
		///	<para>Stanowisko pracownika</para>
		/// </summary>
		public string PracownikStanowisko
		{
			get { return _PracownikStanowisko; }
			set { _PracownikStanowisko = value; }
		}
		/// <summary>
		///	<para>Telefon pracownika</para>
		/// </summary>
		public string PracownikTelefon
		{
			get { return _PracownikTelefon; }
			set { _PracownikTelefon = value; }
		}
		/// <summary>
		///	<para>Nazwa przedstawiciela</para>
		/// </summary>
		public string PrzedstawicielNazwa
		{
			get { return _PrzedstawicielNazwa; }
			set { _PrzedstawicielNazwa = value; }
		}
		/// <summary>
		///	<para>E-mail przedstawiciela</para>
		/// </summary>
		public string PrzedstawicielEmail
		{
			get { return _PrzedstawicielEmail; }
			set { _PrzedstawicielEmail = value; }
		}
		/// <summary>
		///	<para>Telefon przedstawiciela</para>
		/// </summary>
		public string PrzedstawicielTelefon
		{
			get { return _PrzedstawicielTelefon; }
			set { _PrzedstawicielTelefon = value; }
		}
		/// <summary>
		///	<para>Opis</para>
		/// </summary>
		public string Opis
		{
			get { return _Opis; }
			set { _Opis = value; }
		}
		/// <summary>
		///	<para>Szczegóły</para>
		/// </summary>
		public string Szczegoly
		{
			get { return _Szczegoly; }
			set { _Szczegoly = value; }
		}
		/// <summary>
		///	<para>Etykiety towarów</para>
		/// </summary>
		public List<OpisEtykiety> EtykietyTowarow
		{
			get { return _EtykietyTowarow; }
			set { _EtykietyTowarow = value; }
		}
		/// <summary>
		///	<para>Opis flag dokumentu</para>
		/// </summary>
		public OpisFlagi Flaga
		{
			get { return _Flaga; }
			set { _Flaga = value; }
		}
		/// <summary>
		/// The summed labels are independent of EtykietyTowarow and must be filled separately.
		/// </summary>
		private List<OpisEtykietyIlosciowo> _EtykietyTowarowZbiorcze;
		/// <summary>
		///	<para>Ilościowo zsumowane etykiety towarów z części towarowej dokumentu</para>
		/// </summary>
		public List<OpisEtykietyIlosciowo> EtykietyTowarowZbiorcze
		{
			get { return _EtykietyTowarowZbiorcze; }
			set { _EtykietyTowarowZbiorcze = value; }
		}

	}
}
namespace Wydruki.Projektowanie.Modele.Dokumenty
{
	public class ZestawienieFaktur : BaseDataModel
	{
	}
}
namespace Wydruki.Projektowanie.Modele.Dokumenty
{
	/// <summary>
	/// This statement model carries only the issuing entity and a list of rows. Both are null until
	/// assigned.
	/// </summary>
	public class ZestawienieRachunkow : BaseDataModel
	{
		private Podmiot _DanePodmiotu;
		/// <summary>
		///	<para>Dane podmiotu</para>
		/// </summary>
		public Podmiot DanePodmiotu
		{
			get { return _DanePodmiotu; }
			set { _DanePodmiotu = value; }
		}
		/// <summary>
		/// Pozycje is a plain List, so callers may add, remove or reorder rows freely. Any ordering
		/// a printed statement relies on must be established before assignment.
		/// </summary>
		private System.Collections.Generic.List<PozycjaZestawieniaRachunkow> _Pozycje;
		/// <summary>
		///	<para>Pozycje w zestawieniu rachunków</para>
		/// </summary>
		public System.Collections.Generic.List<PozycjaZestawieniaRachunkow> Pozycje
		{
			get { return _Pozycje; }
			set { _Pozycje = value; }
		}
	}
}
namespace Wydruki.Projektowanie.Modele.Dokumenty
{
	/// <summary>
	/// Zlecenia is itself a List of Zlecenie rather than a wrapper holding one. It exposes every
	/// List member, including Add, Clear and the indexer, and an empty instance is a valid empty
	/// collection.
	/// </summary>
	public class Zlecenia : System.Collections.Generic.List<Zlecenie>
	{
	}
}
