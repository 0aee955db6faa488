/*
 * Holds the values for a printed sales invoice correction. These cover seller, buyer and recipient
 * data, the corrected document, line items, rate summaries, totals in figures and in words,
 * payment and bank details, currency rates, KSeF identifiers and print-layout switches. Nearly
 * every member is a plain get/set pair over a private backing field with no validation, so
 * whatever fills the model decides what the printout shows. Only two properties compute anything:
 * DataWystawienia lets the KSeF issue date override the locally stored one, and
 * OznaczenieOryginalKopiaDuplikat builds a copy label from three independent flags.
 */
using System;
using Wydruki.PolaDodatkowe.Providers;
using BaseClasses.Interfaces.Entities;


namespace Wydruki.Projektowanie.Modele.Dokumenty
{
	[CalculatedFieldsProvider(typeof(KorektaFakturySprzedazyCalculatedFieldsProvider))]
	public class KorektaFakturySprzedazy : BaseDataModel, IOznaczeniaJPK, IKSeFDokument, IOryginalKopiaDuplikat
	{
		#region Pola wewnętrzne

		/// <summary>
		/// Read only through DataWystawienia, and only while _kSeFDataWystawienia is null; like the
		/// other non-nullable DateTime fields, it reads back as DateTime.MinValue if never set.
		/// </summary>
		private DateTime _dataWystawienia;
		/// <summary>
		/// The nested section models for items, advance and order corrections, rate summaries,
		/// parties and post-correction totals start as null and are never created by this class, so
		/// anything reading them must allow for a missing section.
		/// </summary>
		private PozycjeKorekty _pozycjeKorekty;
		private KorektaDoZaliczki _korektaDoZaliczki;
		private KorektaDoZamowienia _korektaDoZamowienia;
		private KorektaDoPoprzednichZaliczek _korektaDoPoprzednichZaliczek;
		private StawkiKorekty _stawki;
		private Podmiot _danePodmiotu;
		private OpisKontrahenta _daneKontrahenta;
		private SumyPoKorekcie _wartosciPoKorekcie;
		/// <summary>
		/// These dates cannot be empty, so an unset date is indistinguishable from
		/// DateTime.MinValue here; the UsunDate flags further down are separate switches that this
		/// class never applies to these fields.
		/// </summary>
		private DateTime _dataSprzedazy;
		private DateTime _dataDuplikatu;
		private DateTime _terminZaplaty;
		private DateTime _dokumentKorygowanyData;
		private string _dokumentKorygowanyNumer;
		private string _tytulKorekty;
		/// <summary>
		/// The amount due is kept as text alongside the decimal totals; nothing here parses or
		/// formats it, or keeps it in step with _razemBrutto.
		/// </summary>
		private string _doZaplaty;
		private string _doZaplatyEtykieta;
		private string _dokumentOdebral;
		private string _dokumentWystawil;
		private string _formaPlatnosci;
		private string _uwagi;
		private string _kodQR;
		/// <summary>
		/// Independent of _widocznyKursOryginal and _widocznyKursKorekta; setting one visibility
		/// flag changes none of the others.
		/// </summary>
		private bool _kursWalutyWidoczny;
		private string _miejsceWystawienia;
		private string _nabywcaAdres;
		private string _nabywcaNazwa;
		private string _nabywcaNip;
		private string _odbiorcaAdres;
		private string _odbiorcaNazwa;
		private string _odbiorcaNip;
		private string _numerKorekty;
		private string _numerKonta;
		private bool _opcjaDodatniRabat;
		private string _oznaczenieFaktury;
		private string _platnoscLink;
		/// <summary>
		/// Decimal totals and their word forms below are stored separately; the class never
		/// recomputes one from the other.
		/// </summary>
		private decimal _razemBrutto;
		private string _razemEtykieta;
		private decimal _razemNetto;
		/// <summary>
		/// Eight amount-in-words strings in all: a plain set and a WPLN set, each in Polish,
		/// English, German and French.
		/// </summary>
		private string _razemSlownie;
		private string _razemSlownieEN;
		private string _razemSlownieDE;
		private string _razemSlownieFR;
		private string _razemSlownieWPLN_PL;
		private string _razemSlownieWPLN_EN;
		private string _razemSlownieWPLN_DE;
		private string _razemSlownieWPLN_FR;
		private decimal _razemNettoPLN;
		private decimal _razemBruttoPLN;
		private string _sprzedawcaAdres;
		private string _sprzedawcaNazwa;
		private string _sprzedawcaNip;
		private string _stopkaRTF;
		private bool _usunDateDostawy;
		private bool _usunDateZaplaty;
		private bool _usunFormeZaplaty;
		private bool _usunKodQR;
		private bool _usunPodpisy;
		private bool _usunStawkiVAT;
		private string _uwagiRTF;
		private string _wartoscRabatuNetto;
		private string _dokumentKorygowany;
		private string _walutaKursOryginal;
		private string _walutaKursKorekta;
		private string _walutaOryginal;
		private string _walutaKorekta;
		private bool _widocznyKursOryginal;
		private bool _widocznyKursKorekta;
		/// <summary>
		/// A plain int with no range check, so any value assigned comes back unchanged from
		/// ZnakKorekty.
		/// </summary>
		private int _znakKorekty;
		private string _jpkKodyGTU;
		private string _jpkKodyProcedur;
		private string _kSeFNumerDokumentu;
		/// <summary>
		/// Nullable on purpose: a non-null value here takes precedence over _dataWystawienia in the
		/// DataWystawienia getter.
		/// </summary>
		private DateTime? _kSeFDataWystawienia;
		private string _kSeFLinkWeryfikacyjny;
		/// <summary>
		/// The three copy flags can be set in any combination; OznaczenieOryginalKopiaDuplikat
		/// decides which combination wins.
		/// </summary>
		private bool _opcjaDuplikat;
		private bool _opcjaKopia;
		private bool _opcjaOryginal;
		/// <summary>
		/// The digit-only NIP forms are stored apart from _sprzedawcaNip and _nabywcaNip; neither
		/// is derived from the other here.
		/// </summary>
		private string _sprzedawcaNipCyfry;
		private string _nabywcaNipCyfry;
		/// <summary>
		/// Kept independently of _terminZaplaty; setting one does not move the other.
		/// </summary>
		private int _dniPlatnosci;
		/// <summary>
		/// The split-payment flag and the VAT account number are not cross-checked; either can be
		/// set without the other.
		/// </summary>
		private bool _splitPayment;
		private string _rachunekNazwaBanku;
		private string _rachunekNumerKonta;
		private string _rachunekNumerKontaVAT;
		private string _rachunekSWIFT;
		private OpisFlagi _flaga;//UWAGA ! To pole nie może być Nullable<>, bo wtedy układ interfejsów użytkownika jest generowany dynamicznie i wszystko się rozsypuje
		#endregion

		#region Właściwości

		public PozycjeKorekty PozycjeKorekty
		{
			get
			{
				return _pozycjeKorekty;
			}
			set
			{
				_pozycjeKorekty = value;
			}
		}

		public KorektaDoZaliczki KorektaDoZaliczki
		{
			get
			{
				return _korektaDoZaliczki;
			}
			set
			{
				_korektaDoZaliczki = value;
			}
		}	

		public KorektaDoZamowienia KorektaDoZamowienia
		{
			get
			{
				return _korektaDoZamowienia;
			}
			set
			{
				_korektaDoZamowienia = value;
			}
		}


		public KorektaDoPoprzednichZaliczek KorektaDoPoprzednichZaliczek
		{
			get
			{
				return _korektaDoPoprzednichZaliczek;
			}
			set
			{
				_korektaDoPoprzednichZaliczek = value;
			}
		}


		public StawkiKorekty Stawki
		{
			get
			{
				return _stawki;
			}
			set
			{
				_stawki = value;
			}
		}

		public Podmiot DanePodmiotu
		{
			get
			{
				return _danePodmiotu;
			}
			set
			{
				_danePodmiotu = value;
			}
		}

		public OpisKontrahenta DaneKontrahenta
		{
			get
			{
				return _daneKontrahenta;
			}
			set
			{
				_daneKontrahenta = value;
			}
		}

		public SumyPoKorekcie WartosciPoKorekcie
		{
			get
			{
				return _wartosciPoKorekcie;
			}
			set
			{
				_wartosciPoKorekcie = value;
			}
		}         
		
		/// <summary>
		/// Passes straight through; unlike DataWystawienia, no KSeF value overrides the sale date.
		/// </summary>
		public DateTime DataSprzedazy
		{
			get
			{
				return _dataSprzedazy;
			}
			set
			{
				_dataSprzedazy = value;
			}
		}

		public DateTime DataWystawienia
		{
			get
			{
				// KSeF date first: whenever KSeFDataWystawienia holds a value, that value is
				// returned and the stored local date is ignored.
				if (KSeFDataWystawienia != null)
				{
					return KSeFDataWystawienia.Value;
				}
				return _dataWystawienia;
			}
			// The setter always writes the local field, even while a KSeF date is present. For
			// example, with KSeFDataWystawienia set to day B, assigning day A here and reading
			// back still yields B.
			set
			{
				_dataWystawienia = value;
			}
		}


		/// <summary>
		/// Not tied to OpcjaDuplikat; a duplicate date can be stored while the duplicate flag is
		/// false, and the other way round.
		/// </summary>
		public DateTime DataDuplikatu
		{
			get
			{
				return _dataDuplikatu;
			}
			set
			{
				_dataDuplikatu = value;
			}
		}

		public DateTime TerminZaplaty
		{
			get
			{
				return _terminZaplaty;
			}
			set
			{
				_terminZaplaty = value;
			}
		}


		/// <summary>
		/// The corrected document's date, its number and DokumentKorygowany are three separate
		/// values; none is built from the others.
		/// </summary>
		public DateTime DokumentKorygowanyData
		{
			get
			{
				return _dokumentKorygowanyData;
			}
			set
			{
				_dokumentKorygowanyData = value;
			}

		}

		public string DokumentKorygowanyNumer
		{
			get
			{
				return _dokumentKorygowanyNumer;
			}
			set
			{
				_dokumentKorygowanyNumer = value;
			}
		}

		public string TytulKorekty
		{
			get
			{
				return _tytulKorekty;
			}
			set
			{
				_tytulKorekty = value;
			}
		}

		public string DoZaplaty
		{
			get
			{
				return _doZaplaty;
			}
			set
			{
				_doZaplaty = value;
			}
		}

		public string DoZaplatyEtykieta
		{
			get
			{
				return _doZaplatyEtykieta;
			}
			set
			{
				_doZaplatyEtykieta = value;
			}
		}

		public string DokumentOdebral
		{
			get
			{
				return _dokumentOdebral;
			}
			set
			{
				_dokumentOdebral = value;
			}
		}

		public string DokumentWystawil
		{
			get
			{
				return _dokumentWystawil;
			}
			set
			{
				_dokumentWystawil = value;
			}
		}
		
		public string FormaPlatnosci
		{
			get
			{
				return _formaPlatnosci;
			}
			set
			{
				_formaPlatnosci = value;
			}
		}
		
		public string Uwagi
		{
			get
			{
				return _uwagi;
			}
			set
			{
				_uwagi = value;
			}

		}
		public string KodQR
		{
			get
			{
				return _kodQR;
			}
			set
			{
				_kodQR = value;
			}
		}

		/// <summary>
		/// One of three currency-rate visibility flags; WidocznyKursOryginal and
		/// WidocznyKursKorekta are set independently of it.
		/// </summary>
		public bool KursWalutyWidoczny
		{
			get
			{
				return _kursWalutyWidoczny;
			}
			set
			{
				_kursWalutyWidoczny = value;
			}

		}
		public string MiejsceWystawienia
		{
			get
			{
				return _miejsceWystawienia;
			}
			set
			{
				_miejsceWystawienia = value;
			}
		}

		public string NabywcaAdres
		{
			get
			{
				return _nabywcaAdres;
			}
			set
			{
				_nabywcaAdres = value;
			}
		}

		public string NabywcaNazwa
		{
			get
			{
				return _nabywcaNazwa;
			}
			set
			{
				_nabywcaNazwa = value;
			}
		}

		public string NabywcaNip
		{
			get
			{
				return _nabywcaNip;
			}
			set
			{
				_nabywcaNip = value;
			}
		}

		public string OdbiorcaAdres
		{
			get
			{
				return _odbiorcaAdres;
			}
			set
			{
				_odbiorcaAdres = value;
			}
		}


		public string OdbiorcaNazwa
		{
			get
			{
				return _odbiorcaNazwa;
			}
			set
			{
				_odbiorcaNazwa = value;
			}
		}

		public string OdbiorcaNip
		{
			get
			{
				return _odbiorcaNip;
			}
			set
			{
				_odbiorcaNip = value;
			}
		}

		public string NumerKorekty
		{
			get
			{
				return _numerKorekty;
			}
			set
			{
				_numerKorekty = value;
			}
		}

		public string NumerKonta
		{
			get
			{
				return _numerKonta;
			}
			set
			{
				_numerKonta = value;
			}
		}

		/// <summary>
		/// Stored only; this flag does not change the text in WartoscRabatuNetto anywhere in this
		/// class.
		/// </summary>
		public bool OpcjaDodatniRabat
		{
			get
			{
				return _opcjaDodatniRabat;
			}
			set
			{
				_opcjaDodatniRabat = value;
			}
		}


		public string OznaczenieFaktury
		{
			get
			{
				return _oznaczenieFaktury;
			}
			set
			{
				_oznaczenieFaktury = value;
			}
		}        

		public string PlatnoscLink
		{
			get
			{
				return _platnoscLink;
			}
			set
			{
				_platnoscLink = value;
			}
		}

		/// <summary>
		/// Assigned as given, with no rounding and no check against RazemNetto or the PLN totals.
		/// </summary>
		public decimal RazemBrutto
		{
			get
			{
				return _razemBrutto;
			}
			set
			{
				_razemBrutto = value;
			}

		}

		public string RazemEtykieta
		{
			get
			{
				return _razemEtykieta;
			}
			set
			{
				_razemEtykieta = value;
			}
		}

		public decimal RazemNetto
		{
			get
			{
				return _razemNetto;
			}
			set
			{
				_razemNetto = value;
			}
		}

		public string RazemSlownie
		{
			get
			{
				return _razemSlownie;
			}
			set
			{
				_razemSlownie = value;
			}
		}

		public string RazemSlownieEN
		{
			get
			{
				return _razemSlownieEN;
			}
			set
			{
				_razemSlownieEN = value;
			}
		}

		public string RazemSlownieDE
		{
			get
			{
				return _razemSlownieDE;
			}
			set
			{
				_razemSlownieDE = value;
			}
		}

		public string RazemSlownieFR
		{
			get
			{
				return _razemSlownieFR;
			}
			set
			{
				_razemSlownieFR = value;
			}
		}

		public string RazemSlownieWPLN_PL
		{
			get
			{
				return _razemSlownieWPLN_PL;
			}
			set
			{
				_razemSlownieWPLN_PL = value;
			}
		}

		public string RazemSlownieWPLN_EN
		{
			get
			{
				return _razemSlownieWPLN_EN;
			}
			set
			{
				_razemSlownieWPLN_EN = value;
			}
		}

		public string RazemSlownieWPLN_DE
		{
			get
			{
				return _razemSlownieWPLN_DE;
			}
			set
			{
				_razemSlownieWPLN_DE = value;
			}
		}

		public string RazemSlownieWPLN_FR
		{
			get
			{
				return _razemSlownieWPLN_FR;
			}
			set
			{
				_razemSlownieWPLN_FR = value;
			}
		}


		/// <summary>
		/// The PLN totals are separate inputs, not converted from RazemNetto or RazemBrutto using
		/// the stored rates.
		/// </summary>
		public decimal RazemNettoPLN
		{
			get
			{
				return _razemNettoPLN;
			}
			set
			{
				_razemNettoPLN = value;
			}
		}
		public decimal RazemBruttoPLN
		{
			get
			{
				return _razemBruttoPLN;
			}
			set
			{
				_razemBruttoPLN = value;
			}

		}
		
		public string SprzedawcaAdres
		{
			get
			{
				return _sprzedawcaAdres;
			}
			set
			{
				_sprzedawcaAdres = value;
			}

		}

		public string SprzedawcaNazwa
		{
			get
			{
				return _sprzedawcaNazwa;
			}
			set
			{
				_sprzedawcaNazwa = value;
			}

		}

		public string SprzedawcaNip
		{
			get
			{
				return _sprzedawcaNip;
			}
			set
			{
				_sprzedawcaNip = value;
			}
		}

		public string StopkaRTF
		{
			get
			{
				return _stopkaRTF;
			}
			set
			{
				_stopkaRTF = value;
			}
		}

		/// <summary>
		/// The Usun switches only carry a choice to the layout; the matching data fields keep their
		/// values whatever these are set to.
		/// </summary>
		public bool UsunDateDostawy
		{
			get
			{
				return _usunDateDostawy;
			}
			set
			{
				_usunDateDostawy = value;
			}
		}

		public bool UsunDateZaplaty
		{
			get
			{
				return _usunDateZaplaty;
			}
			set
			{
				_usunDateZaplaty = value;
			}
		}

		public bool UsunFormeZaplaty
		{
			get
			{
				return _usunFormeZaplaty;
			}
			set
			{
				_usunFormeZaplaty = value;
			}
		}

		public bool UsunKodQR 
		{
			get
			{
				return _usunKodQR;
			}
			set
			{
				_usunKodQR = value;
			}
		}

		public bool UsunPodpisy   
		{
			get
			{
				return _usunPodpisy;
			}
			set
			{
				_usunPodpisy = value;
			}
		}

		public bool UsunStawkiVAT   
		{
			get
			{
				return _usunStawkiVAT;
			}
			set
			{
				_usunStawkiVAT = value;
			}
		}

		public string UwagiRTF
		{
			get
			{
				return _uwagiRTF;
			}
			set
			{
				_uwagiRTF = value;
			}
		}

		/// <summary>
		/// Held as text rather than decimal, so any sign or formatting must already be applied by
		/// whoever sets it.
		/// </summary>
		public string WartoscRabatuNetto
		{
			get
			{
				return _wartoscRabatuNetto;
			}
			set
			{
				_wartoscRabatuNetto = value;
			}
		}

		
		public string DokumentKorygowany
		{
			get
			{
				return _dokumentKorygowany;
			}
			set
			{
				_dokumentKorygowany = value;
			}
		}

		/// <summary>
		/// Rates are strings, so this class does no arithmetic with them; the original and
		/// correction rates are shown or hidden through their own Widoczny flags.
		/// </summary>
		public string WalutaKursOryginal
		{
			get
			{
				return _walutaKursOryginal;
			}
			set
			{
				_walutaKursOryginal = value;
			}
		}

		public string WalutaKursKorekta
		{
			get
			{
				return _walutaKursKorekta;
			}
			set
			{
				_walutaKursKorekta = value;
			}
		}		
		
		public string WalutaOryginal
		{
			get
			{
				return _walutaOryginal;
			}
			set
			{
				_walutaOryginal = value;
			}
		}

		public string WalutaKorekta
		{
			get
			{
				return _walutaKorekta;
			}
			set
			{
				_walutaKorekta = value;
			}
		}

		public bool WidocznyKursOryginal
		{
			get
			{
				return _widocznyKursOryginal;
			}
			set
			{
				_widocznyKursOryginal = value;
			}
		}

		public bool WidocznyKursKorekta
		{
			get
			{
				return _widocznyKursKorekta;
			}
			set
			{
				_widocznyKursKorekta= value;
			}
		}

		/// <summary>
		/// Returns exactly what was assigned; no sign normalisation to plus or minus one happens
		/// here.
		/// </summary>
		public int ZnakKorekty
		{
			get
			{
				return _znakKorekty;
			}
			set
			{
				_znakKorekty = value;
			}
		}

		public string JpkKodyGTU
		{
			get
			{
				return _jpkKodyGTU;
			}
			set
			{
				_jpkKodyGTU = value;
			}
		}

		public string JpkKodyProcedur
		{
			get
			{
				return _jpkKodyProcedur;
			}
			set
			{
				_jpkKodyProcedur = value;
			}
		}

		public string KSeFNumerDokumentu
		{
			get
			{
				return _kSeFNumerDokumentu;
			}
			set
			{
				_kSeFNumerDokumentu = value;
			}
		}

		/// <summary>
		/// Assigning a value changes what DataWystawienia returns; assigning null again restores
		/// the locally stored issue date.
		/// </summary>
		public DateTime? KSeFDataWystawienia
		{
			get
			{
				return _kSeFDataWystawienia;
			}
			set
			{
				_kSeFDataWystawienia = value;
			}
		}


		public string KSeFLinkWeryfikacyjny
		{
			get
			{
				return _kSeFLinkWeryfikacyjny;
			}
			set
			{
				_kSeFLinkWeryfikacyjny = value;
			}
		}

		/// <summary>
		/// Each flag is stored on its own; combinations are resolved only when
		/// OznaczenieOryginalKopiaDuplikat is read.
		/// </summary>
		public bool OpcjaDuplikat
		{
			get
			{
				return _opcjaDuplikat;
			}
			set
			{
				_opcjaDuplikat = value;
			}
		}

		public bool OpcjaKopia
		{
			get
			{
				return _opcjaKopia;
			}
			set
			{
				_opcjaKopia = value;
			}
		}

		public bool OpcjaOryginal
		{
			get
			{
				return _opcjaOryginal;
			}
			set
			{
				_opcjaOryginal = value;
			}
		}  

		/// <summary>
		/// Read-only and recomputed on every read, so it always reflects the current flags.
		/// </summary>
		public string OznaczenieOryginalKopiaDuplikat
		{
			get
			{
				// Duplicate outranks everything: with all three flags true the label is still
				// "DUPLIKAT".
				if (OpcjaDuplikat) return "DUPLIKAT";
				// Must run before the single-flag checks. If it came later, original plus copy
				// would stop at the next test and print only "ORYGINAŁ".
				if (OpcjaOryginal && OpcjaKopia) return "ORYGINAŁ + KOPIA";
				if (OpcjaOryginal) return "ORYGINAŁ";
				if (OpcjaKopia) return "KOPIA";
				// With no flag set the label is an empty string, never null.
				return string.Empty;
			}
		}

		public string SprzedawcaNipCyfry
		{
			get
			{
				return _sprzedawcaNipCyfry;
			}
			set
			{
				_sprzedawcaNipCyfry = value;
			}
		}

		/// <summary>
		/// Stored separately from NabywcaNip; changing one leaves the other as it was.
		/// </summary>
		public string NabywcaNipCyfry
		{
			get
			{
				return _nabywcaNipCyfry;
			}
			set
			{
				_nabywcaNipCyfry = value;
			}
		}


		/// <summary>
		/// No relation to TerminZaplaty is enforced; for example, 14 days and any due date can
		/// coexist.
		/// </summary>
		public int DniPlatnosci
		{
			get
			{
				return _dniPlatnosci;
			}
			set
			{
				_dniPlatnosci = value;
			}
		}


		/// <summary>
		/// Setting this does not require RachunekNumerKontaVAT to be filled.
		/// </summary>
		public bool SplitPayment
		{
			get
			{
				return _splitPayment;
			}
			set
			{
				_splitPayment = value;
			}
		}

		public string RachunekNazwaBanku
		{
			get
			{
				return _rachunekNazwaBanku;
			}
			set
			{
				_rachunekNazwaBanku = value;
			}
		}




		public string RachunekNumerKonta
		{
			get
			{
				return _rachunekNumerKonta;
			}
			set
			{
				_rachunekNumerKonta = value;
			}
		}


		public string RachunekNumerKontaVAT
		{
			get
			{
				return _rachunekNumerKontaVAT;
			}
			set
			{
				_rachunekNumerKontaVAT = value;
			}
		}


		/// <summary>
		/// Bank name, account, VAT account and SWIFT are four independent strings, none validated
		/// or formatted here.
		/// </summary>
		public string RachunekSWIFT
		{
			get
			{
				return _rachunekSWIFT;
			}
			set
			{
				_rachunekSWIFT = value;
			}
		}

		/// <summary>
		/// Exposed with the same non-nullable type as _flaga; giving the property a nullable type
		/// would break the constraint noted on that field.
		/// </summary>
		public OpisFlagi Flaga
		{
			get
			{
				return _flaga;
			}
			set
			{
				_flaga = value;
			}
		}

			#endregion
	}
}
