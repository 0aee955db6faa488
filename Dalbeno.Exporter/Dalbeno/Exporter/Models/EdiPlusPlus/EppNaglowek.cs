/*
 * Holds one document header as a flat record of 62 values, each property tagged with its output
 * position by Index and many text properties also tagged with MaxLength. The inherited
 * GetOrderedFields reads every Index-tagged public property by reflection and returns the values
 * sorted by that position, so the Index numbers, not declaration order, decide the layout. Every
 * property is a plain pass-through to its private field, with no checks, trimming or conversion.
 * The constructor presets four coded fields, and every other value stays at its type's default
 * (null for strings and nullable types, false, 0) until a caller assigns it.
 */
using System;
using Dalbeno.Exporter.Models.EdiPlusPlus.EnumerationTypes;

namespace Dalbeno.Exporter.Models.EdiPlusPlus
{
    /// <summary>
    ///     Nagłówki dokumentów
    ///     Pola oznaczone jako nieużywane są zarezerwowane.
    /// </summary>
    public class EppNaglowek : EppRecord
    {
        /// <summary>
        /// The four assignments below are the only starting values the constructor gives; every
        /// other field reads back as its type's default, which GetOrderedFields passes through
        /// unchanged.
        /// </summary>
        public EppNaglowek()
        {
            #region Konstruktor

            StatusRejestracjiFiskalnejDokumentu = EppStatusRejestracjiFiskalnejDokumentu.NieZarejestrowany;
            ZaokraglenieVat = EppZaokraglenie.Do1Grosza;
            ZaokraglenieDoZaplaty = EppZaokraglenie.Do1Grosza;
            PrzeprowadzonyImportDokumentu = EppPrzeprowadzonyImportDokumentu.NiePrzeprowadzony;

            #endregion
        }

        /// <summary>
        /// One backing field per exported property; names mostly match, but NumerZamowienia reads
        /// _numerZamowieniaZewnetrznego and WartosVat reads _wartoscVat, so search by field name
        /// when tracing a value.
        /// </summary>
        private EppTypDokumentu _typDokumentu;
        private EppStatusDokumentu _statusDokumentu;
        private EppStatusRejestracjiFiskalnejDokumentu _statusRejestracjiFiskalnejDokumentu;
        /// <summary>
        /// Nullable, so a header with no number yields null at this position in the
        /// GetOrderedFields array instead of 0.
        /// </summary>
        private long? _numerDokumentu;
        private string _numerDokumentuDostawcy;
        private string _rozszerzenieNumeruDokumentuWpisanePrzezUzytkownika;
        private string _pelnyNumerDokumentu;
        private string _numerDokumentuKorygowanego;
        private DateTime? _dataWystawieniaDokumentuKorygowanego;
        private string _numerZamowieniaZewnetrznego;
        private string _magazynDocelowyDlaMm;
        private string _kontrahentKodIdentyfikacyjny;
        private string _kontrahentNazwaSkrocona;
        private string _kontrahentNazwaPelna;
        private string _kontrahentMiasto;
        private string _kontrahentKodPocztowy;
        private string _kontrahentUlicaINumer;
        private string _kontrahentNip;
        private string _kategoriaDokumentu;
        private string _kategoriaDokumentuPodtytul;
        private string _miejsceWystawienia;
        private DateTime? _dataWystawienia;
        private DateTime? _dataSprzedazy;
        private DateTime? _dataOtrzymania;
        private int _liczbaPozycji;
        /// <summary>
        /// The bool fields are not nullable, so each one exports false unless a caller sets it.
        /// </summary>
        private bool _czyDokumentWgCenNetto;
        private string _aktywnaCena;
        private decimal? _wartoscNetto;
        private decimal? _wartoscVat;
        private decimal? _wartoscBrutto;
        private decimal? _koszt;
        private string _rabatNazwa;
        private decimal? _rabatProcent;
        private string _formaPlatnosci;
        private DateTime? _terminPlatnosci;
        private decimal? _zaplacono;
        private decimal? _doZaplaty;
        private EppZaokraglenie _zaokraglenieDoZaplaty;
        private EppZaokraglenie _zaokraglenieVat;
        private bool _czyAutomatyczniePrzeliczanaTabelaVatIWartosci;
        private EppStatusyRozszerzoneISpecjalneDokumentow _statusyRozszerzoneISpecjalneDokumentow;
        private string _nazwiskoIImieOsobyWystawiajacejDokument;
        private string _nazwiskoIImieOsobyOdbierajacejDokument;
        private string _podstawaWydaniaDokumentu;
        private decimal? _wartoscWydanychOpakowan;
        private decimal? _wartoscZwroconychOpakowan;
        private string _walutaSymbol;
        private decimal? _walutaKurs;
        private string _uwagi;
        private string _komentarz;
        private string _podtytul;
        private string _nieuzywane1;
        private EppPrzeprowadzonyImportDokumentu _przeprowadzonyImportDokumentu;
        private bool _czyDokumentEksportowy;
        private EppRodzajTransakcji _rodzajTransakcji;
        private string _platnoscKartaNazwa;
        private decimal? _platnoscKartaKwota;
        private string _platnoscKredytowaNazwa;
        private decimal? _platnoscKredytowaKwota;
        private string _panstwoKontrahenta;
        private string _panstwoKontrahentaPrefiks;
        private bool _czyKontrahentUnijny;

        /// <summary>
        ///     Typ dokumentu
        /// </summary>
        [Index(1)]
        [MaxLength(3)]
        public EppTypDokumentu TypDokumentu
        {
            // Index(1) makes this the first element returned by GetOrderedFields. MaxLength here,
            // as on every property in this class, is only a tag: the accessors store and return
            // values unchanged, so any length limit has to be applied by whatever reads the
            // attribute.
            get { return _typDokumentu; }
            set { _typDokumentu = value; }
        }

        /// <summary>
        /// No default is set in the constructor, so this reads as its type's default until
        /// assigned.
        /// </summary>
        [Index(2)]
        public EppStatusDokumentu StatusDokumentu
        {
            get { return _statusDokumentu; }
            set { _statusDokumentu = value; }
        }

        /// <summary>
        /// Starts as NieZarejestrowany from the constructor, so this column has a value even when
        /// the caller never sets it.
        /// </summary>
        [Index(3)]
        public EppStatusRejestracjiFiskalnejDokumentu StatusRejestracjiFiskalnejDokumentu
        {
            get { return _statusRejestracjiFiskalnejDokumentu; }
            set { _statusRejestracjiFiskalnejDokumentu = value; }
        }

        /// <summary>
        /// Indexes run from 1 to 62 with no gaps or repeats, so each value lands at Index minus one
        /// in the array: this one at element 3, PelnyNumerDokumentu at element 6.
        /// </summary>
        [Index(4)]
        public long? NumerDokumentu
        {
            get { return _numerDokumentu; }
            set { _numerDokumentu = value; }
        }

        /// <summary>
        /// A separate text field from the numeric NumerDokumentu at Index 4; neither is filled from
        /// the other.
        /// </summary>
        [Index(5)]
        [MaxLength(20)]
        public string NumerDokumentuDostawcy
        {
            get { return _numerDokumentuDostawcy; }
            set { _numerDokumentuDostawcy = value; }
        }

        /// <summary>
        /// Stored apart from PelnyNumerDokumentu at Index 7; nothing here assembles the full number
        /// from NumerDokumentu and this extension, so the caller must keep the three consistent.
        /// </summary>
        [Index(6)]
        [MaxLength(10)]
        public string RozszerzenieNumeruDokumentuWpisanePrzezUzytkownika
        {
            get { return _rozszerzenieNumeruDokumentuWpisanePrzezUzytkownika; }
            set { _rozszerzenieNumeruDokumentuWpisanePrzezUzytkownika = value; }
        }

        [Index(7)]
        [MaxLength(30)]
        public string PelnyNumerDokumentu
        {
            get { return _pelnyNumerDokumentu; }
            set { _pelnyNumerDokumentu = value; }
        }

        [Index(8)]
        [MaxLength(30)]
        public string NumerDokumentuKorygowanego
        {
            get { return _numerDokumentuKorygowanego; }
            set { _numerDokumentuKorygowanego = value; }
        }

        /// <summary>
        /// Like NumerDokumentuKorygowanego above, this stays null unless set; nothing here ties
        /// either of them to TypDokumentu.
        /// </summary>
        [Index(9)]
        public DateTime? DataWystawieniaDokumentuKorygowanego
        {
            get { return _dataWystawieniaDokumentuKorygowanego; }
            set { _dataWystawieniaDokumentuKorygowanego = value; }
        }

        [Index(10)]
        [MaxLength(30)]
        public string NumerZamowienia
        {
            get { return _numerZamowieniaZewnetrznego; }
            set { _numerZamowieniaZewnetrznego = value; }
        }

        [Index(11)]
        [MaxLength(3)]
        public string MagazynDocelowyDlaMM
        {
            get { return _magazynDocelowyDlaMm; }
            set { _magazynDocelowyDlaMm = value; }
        }

        /// <summary>
        /// Indexes 12 to 18 form the contractor block; each string, including null or an empty
        /// string, is passed through exactly as set, so KontrahentNip keeps whatever separators the
        /// caller wrote.
        /// </summary>
        [Index(12)]
        [MaxLength(20)]
        public string KontrahentKodIdentyfikacyjny
        {
            get { return _kontrahentKodIdentyfikacyjny; }
            set { _kontrahentKodIdentyfikacyjny = value; }
        }

        [Index(13)]
        [MaxLength(40)]
        public string KontrahentNazwaSkrocona
        {
            get { return _kontrahentNazwaSkrocona; }
            set { _kontrahentNazwaSkrocona = value; }
        }

        [Index(14)]
        [MaxLength(255)]
        public string KontrahentNazwaPelna
        {
            get { return _kontrahentNazwaPelna; }
            set { _kontrahentNazwaPelna = value; }
        }

        [Index(15)]
        [MaxLength(30)]
        public string KontrahentMiasto
        {
            get { return _kontrahentMiasto; }
            set { _kontrahentMiasto = value; }
        }

        [Index(16)]
        [MaxLength(6)]
        public string KontrahentKodPocztowy
        {
            get { return _kontrahentKodPocztowy; }
            set { _kontrahentKodPocztowy = value; }
        }

        [Index(17)]
        [MaxLength(50)]
        public string KontrahentUlicaINumer
        {
            get { return _kontrahentUlicaINumer; }
            set { _kontrahentUlicaINumer = value; }
        }

        [Index(18)]
        [MaxLength(20)]
        public string KontrahentNip
        {
            get { return _kontrahentNip; }
            set { _kontrahentNip = value; }
        }

        [Index(19)]
        [MaxLength(30)]
        public string KategoriaDokumentu
        {
            get { return _kategoriaDokumentu; }
            set { _kategoriaDokumentu = value; }
        }

        [Index(20)]
        [MaxLength(50)]
        public string KategoriaDokumentuPodtytul
        {
            get { return _kategoriaDokumentuPodtytul; }
            set { _kategoriaDokumentuPodtytul = value; }
        }

        [Index(21)]
        [MaxLength(30)]
        public string MiejsceWystawienia
        {
            get { return _miejsceWystawienia; }
            set { _miejsceWystawienia = value; }
        }

        /// <summary>
        /// The dates at Indexes 22 to 24 keep any time-of-day part they were given; nothing here
        /// truncates or formats them, and unset ones export null.
        /// </summary>
        [Index(22)]
        public DateTime? DataWystawienia
        {
            get { return _dataWystawienia; }
            set { _dataWystawienia = value; }
        }

        [Index(23)]
        public DateTime? DataSprzedazy
        {
            get { return _dataSprzedazy; }
            set { _dataSprzedazy = value; }
        }

        [Index(24)]
        public DateTime? DataOtrzymania
        {
            get { return _dataOtrzymania; }
            set { _dataOtrzymania = value; }
        }

        /// <summary>
        /// Not computed from anything in this class; the caller must set it, and otherwise it
        /// exports 0 because the field is a plain int.
        /// </summary>
        [Index(25)]
        public int LiczbaPozycji
        {
            get { return _liczbaPozycji; }
            set { _liczbaPozycji = value; }
        }

        [Index(26)]
        public bool CzyDokumentWgCenNetto
        {
            get { return _czyDokumentWgCenNetto; }
            set { _czyDokumentWgCenNetto = value; }
        }

        /// <summary>
        /// Unlike the strings at Indexes 19 to 21, AktywnaCena, RabatNazwa and FormaPlatnosci carry
        /// no MaxLength tag.
        /// </summary>
        [Index(27)]
        public string AktywnaCena
        {
            get { return _aktywnaCena; }
            set { _aktywnaCena = value; }
        }

        /// <summary>
        /// Net, VAT and gross totals are stored independently and nothing checks that they add up,
        /// so setting 100.00 net and 23.00 VAT with no gross still exports null for WartoscBrutto.
        /// </summary>
        [Index(28)]
        public decimal? WartoscNetto
        {
            get { return _wartoscNetto; }
            set { _wartoscNetto = value; }
        }

        /// <summary>
        /// The property is named WartosVat while its field is _wartoscVat; reflection places it by
        /// its Index 29, so renaming the property changes no position.
        /// </summary>
        [Index(29)]
        public decimal? WartosVat

        {
            get { return _wartoscVat; }
            set { _wartoscVat = value; }
        }

        [Index(30)]
        public decimal? WartoscBrutto
        {
            get { return _wartoscBrutto; }
            set { _wartoscBrutto = value; }
        }

        [Index(31)]
        public decimal? Koszt
        {
            get { return _koszt; }
            set { _koszt = value; }
        }

        /// <summary>
        /// RabatNazwa and RabatProcent at 32 and 33 are independent, and the discount is not
        /// applied to any of the amounts above.
        /// </summary>
        [Index(32)]
        public string RabatNazwa
        {
            get { return _rabatNazwa; }
            set { _rabatNazwa = value; }
        }

        /// <summary>
        /// Stored as given with no range check, so negative values or values above 100 pass
        /// through.
        /// </summary>
        [Index(33)]
        public decimal? RabatProcent
        {
            get { return _rabatProcent; }
            set { _rabatProcent = value; }
        }

        [Index(34)]
        public string FormaPlatnosci
        {
            get { return _formaPlatnosci; }
            set { _formaPlatnosci = value; }
        }

        [Index(35)]
        public DateTime? TerminPlatnosci
        {
            get { return _terminPlatnosci; }
            set { _terminPlatnosci = value; }
        }

        [Index(36)]
        public decimal? Zaplacono
        {
            get { return _zaplacono; }
            set { _zaplacono = value; }
        }

        /// <summary>
        /// DoZaplaty is not derived from WartoscBrutto minus Zaplacono; both are set directly and
        /// can disagree.
        /// </summary>
        [Index(37)]
        public decimal? DoZaplaty
        {
            get { return _doZaplaty; }
            set { _doZaplaty = value; }
        }

        /// <summary>
        /// Both rounding modes start at Do1Grosza from the constructor and are independent;
        /// changing one leaves the other as it was.
        /// </summary>
        [Index(38)]
        public EppZaokraglenie ZaokraglenieDoZaplaty
        {
            get { return _zaokraglenieDoZaplaty; }
            set { _zaokraglenieDoZaplaty = value; }
        }

        [Index(39)]
        public EppZaokraglenie ZaokraglenieVat
        {
            get { return _zaokraglenieVat; }
            set { _zaokraglenieVat = value; }
        }

        /// <summary>
        /// Only a flag carried in the record; this class recalculates nothing whatever its value.
        /// </summary>
        [Index(40)]
        public bool CzyAutomatyczniePrzeliczanaTabelaVatIWartosci
        {
            get { return _czyAutomatyczniePrzeliczanaTabelaVatIWartosci; }
            set { _czyAutomatyczniePrzeliczanaTabelaVatIWartosci = value; }
        }

        [Index(41)]
        public EppStatusyRozszerzoneISpecjalneDokumentow StatusyRozszerzoneISpecjalneDokumentow
        {
            get { return _statusyRozszerzoneISpecjalneDokumentow; }
            set { _statusyRozszerzoneISpecjalneDokumentow = value; }
        }

        [Index(42)]
        [MaxLength(35)]
        public string NazwiskoIImieOsobyWystawiajacejDokument
        {
            get { return _nazwiskoIImieOsobyWystawiajacejDokument; }
            set { _nazwiskoIImieOsobyWystawiajacejDokument = value; }
        }

        [Index(43)]
        [MaxLength(35)]
        public string NazwiskoIImieOsobyOdbierajacejDokument
        {
            get { return _nazwiskoIImieOsobyOdbierajacejDokument; }
            set { _nazwiskoIImieOsobyOdbierajacejDokument = value; }
        }

        [Index(44)]
        [MaxLength(35)]
        public string PodstawaWydaniaDokumentu
        {
            get { return _podstawaWydaniaDokumentu; }
            set { _podstawaWydaniaDokumentu = value; }
        }

        /// <summary>
        /// The packaging values at 45 and 46 are stored as given and do not feed into the document
        /// totals.
        /// </summary>
        [Index(45)]
        public decimal? WartoscWydanychOpakowan
        {
            get { return _wartoscWydanychOpakowan; }
            set { _wartoscWydanychOpakowan = value; }
        }

        [Index(46)]
        public decimal? WartoscZwroconychOpakowan
        {
            get { return _wartoscZwroconychOpakowan; }
            set { _wartoscZwroconychOpakowan = value; }
        }

        /// <summary>
        /// WalutaSymbol and WalutaKurs are separate values; nothing here converts the amounts at
        /// Indexes 28 to 37 by this rate, and an unset rate exports null.
        /// </summary>
        [Index(47)]
        [MaxLength(3)]
        public string WalutaSymbol
        {
            get { return _walutaSymbol; }
            set { _walutaSymbol = value; }
        }

        [Index(48)]
        public decimal? WalutaKurs
        {
            get { return _walutaKurs; }
            set { _walutaKurs = value; }
        }

        [Index(49)]
        [MaxLength(255)]
        public string Uwagi
        {
            get { return _uwagi; }
            set { _uwagi = value; }
        }

        /// <summary>
        /// Uwagi, Komentarz and Podtytul are separate text columns, and Podtytul here is distinct
        /// from KategoriaDokumentuPodtytul at Index 20.
        /// </summary>
        [Index(50)]
        [MaxLength(50)]
        public string Komentarz
        {
            get { return _komentarz; }
            set { _komentarz = value; }
        }

        [Index(51)]
        [MaxLength(50)]
        public string Podtytul
        {
            get { return _podtytul; }
            set { _podtytul = value; }
        }

        /// <summary>
        /// Reserved column: keep this property even though it carries nothing, because
        /// GetOrderedFields packs values by sorted Index, so removing it would move
        /// PrzeprowadzonyImportDokumentu from element 52 to 51 and shift every later column with
        /// it.
        /// </summary>
        [Index(52)]
        public string Nieuzywane1
        {
            get { return _nieuzywane1; }
            set { _nieuzywane1 = value; }
        }

        /// <summary>
        /// Starts as NiePrzeprowadzony from the constructor.
        /// </summary>
        [Index(53)]
        public EppPrzeprowadzonyImportDokumentu PrzeprowadzonyImportDokumentu
        {
            get { return _przeprowadzonyImportDokumentu; }
            set { _przeprowadzonyImportDokumentu = value; }
        }

        [Index(54)]
        public bool CzyDokumentEksportowy
        {
            get { return _czyDokumentEksportowy; }
            set { _czyDokumentEksportowy = value; }
        }

        [Index(55)]
        public EppRodzajTransakcji RodzajTransakcji
        {
            get { return _rodzajTransakcji; }
            set { _rodzajTransakcji = value; }
        }

        /// <summary>
        /// Card and credit payments are name and amount pairs at Indexes 56 to 59; a name without
        /// an amount, or the reverse, is exported as set with no check.
        /// </summary>
        [Index(56)]
        [MaxLength(50)]
        public string PlatnoscKartaNazwa
        {
            get { return _platnoscKartaNazwa; }
            set { _platnoscKartaNazwa = value; }
        }

        [Index(57)]
        public decimal? PlatnoscKartaKwota
        {
            get { return _platnoscKartaKwota; }
            set { _platnoscKartaKwota = value; }
        }

        [Index(58)]
        [MaxLength(50)]
        public string PlatnoscKredytowaNazwa
        {
            get { return _platnoscKredytowaNazwa; }
            set { _platnoscKredytowaNazwa = value; }
        }

        [Index(59)]
        public decimal? PlatnoscKredytowaKwota
        {
            get { return _platnoscKredytowaKwota; }
            set { _platnoscKredytowaKwota = value; }
        }

        [Index(60)]
        [MaxLength(50)]
        public string PanstwoKontrahenta
        {
            get { return _panstwoKontrahenta; }
            set { _panstwoKontrahenta = value; }
        }

        /// <summary>
        /// Not derived from PanstwoKontrahenta; the two are set separately, and the two-character
        /// tag is not enforced here.
        /// </summary>
        [Index(61)]
        [MaxLength(2)]
        public string PanstwoKontrahentaPrefiks
        {
            get { return _panstwoKontrahentaPrefiks; }
            set { _panstwoKontrahentaPrefiks = value; }
        }

        /// <summary>
        /// Last exported column, element 61 of the 62-value array; it is set by the caller and not
        /// inferred from the country fields.
        /// </summary>
        [Index(62)]
        public bool CzyKontrahentUnijny
        {
            get { return _czyKontrahentUnijny; }
            set { _czyKontrahentUnijny = value; }
        }
    }
}
