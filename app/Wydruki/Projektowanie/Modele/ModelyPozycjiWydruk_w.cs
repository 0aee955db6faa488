/*
 * Plain data holders for printout rows. Every row class keeps private fields behind get/set
 * properties and does no arithmetic or checks, so each total, rate or difference is whatever the
 * filling code assigns. Several rows have two layers: PozycjaWyceny holds text values plus a
 * PozycjaWycenyRaw of decimals in _Dane, and PozycjaStawkiTuple groups three PozycjaStawkiKorekty
 * rows. Classes that hold nested objects create them in their constructors, so a new row can be
 * filled through Dane, Wartosci, _Dane, Faktura, Korekta or Roznica without a null check. The
 * List-derived types at the end only give each printout its own named collection type.
 */
using System;

namespace Wydruki.Projektowanie.Modele
{
    /// <summary>
    /// Pairs a DanePozycjiRejestru with a WartosciPozycjiRejestruOSS. The row does not link them,
    /// so the filling code must keep the two objects consistent.
    /// </summary>
    public class PozycjaRejestruVATOSS
    {
        private DanePozycjiRejestru _Dane;

        private WartosciPozycjiRejestruOSS _Wartosci;

        /// <summary>
        /// Both parts are created here, so a new row never has a null Dane or Wartosci. The setters
        /// accept any value, including null, and store the given reference as is.
        /// </summary>
        public PozycjaRejestruVATOSS()
        {
            Dane = new DanePozycjiRejestru();
            Wartosci = new WartosciPozycjiRejestruOSS();
        }

        public DanePozycjiRejestru Dane { get => _Dane; set => _Dane = value; }
        public WartosciPozycjiRejestruOSS Wartosci { get => _Wartosci; set => _Wartosci = value; }
    }

    /// <summary>
    /// Stores its numeric values as decimal and derives none of them. For example, Ilosc 3 and
    /// CenaNetto 10 leave WartoscNetto at 0 until the caller assigns it.
    /// </summary>
    public class PozycjaRemanentu
    {
        private int _Lp;

        private int _IdTowaru;

        private string _NazwaTowaru;

        private decimal _Ilosc;

        private string _Jednostka;

        private string _Grupa;

        private string _KodPKWiU;

        private decimal _CenaNetto;

        private decimal _CenaBrutto;

        private decimal _Vat;

        private decimal _WartoscNetto;

        private decimal _WartoscBrutto;

        private string _KodTowaru;

        /// <summary>
        /// The constructor does not create this field, so it stays null until _OpisTowaru is
        /// assigned.
        /// </summary>
        private OpisTowaru __OpisTowaru;

        public PozycjaRemanentu()
        {
        }

        public int Lp { get => _Lp; set => _Lp = value; }
        public int IdTowaru { get => _IdTowaru; set => _IdTowaru = value; }
        public string NazwaTowaru { get => _NazwaTowaru; set => _NazwaTowaru = value; }
        public decimal Ilosc { get => _Ilosc; set => _Ilosc = value; }
        public string Jednostka { get => _Jednostka; set => _Jednostka = value; }
        public string Grupa { get => _Grupa; set => _Grupa = value; }
        public string KodPKWiU { get => _KodPKWiU; set => _KodPKWiU = value; }
        public decimal CenaNetto { get => _CenaNetto; set => _CenaNetto = value; }
        public decimal CenaBrutto { get => _CenaBrutto; set => _CenaBrutto = value; }
        public decimal Vat { get => _Vat; set => _Vat = value; }
        public decimal WartoscNetto { get => _WartoscNetto; set => _WartoscNetto = value; }
        public decimal WartoscBrutto { get => _WartoscBrutto; set => _WartoscBrutto = value; }
        public string KodTowaru { get => _KodTowaru; set => _KodTowaru = value; }
        /// <summary>
        /// The property name starts with one underscore and its backing field with two. Code
        /// reading the row must use _OpisTowaru, not a property named OpisTowaru.
        /// </summary>
        public OpisTowaru _OpisTowaru { get => __OpisTowaru; set => __OpisTowaru = value; }
    }

    /// <summary>
    /// Every value is held as a string, so any number formatting happens before assignment. The
    /// class never parses, sums or checks Netto, Brutto or Podatek against Stawka.
    /// </summary>
    public class PozycjaStawki
    {
        private string _Stawka;

        private string _Netto;

        private string _Brutto;

        private string _Podatek;


        public PozycjaStawki()
        {
        }

        public string Stawka { get => _Stawka; set => _Stawka = value; }
        public string Netto { get => _Netto; set => _Netto = value; }
        public string Brutto { get => _Brutto; set => _Brutto = value; }
        public string Podatek { get => _Podatek; set => _Podatek = value; }
    }

    /// <summary>
    /// Holds two decimal sets, plain and PLN-suffixed, with no conversion between them. With
    /// KwotaNetto 100, KwotaNettoPLN stays 0 until it is set separately.
    /// </summary>
    public class PozycjaStawkiFaktury
    {
        private string _StawkaVAT;

        private decimal _KwotaNetto;

        private decimal _KwotaBrutto;
        private decimal _KwotaVAT;
        private decimal _KwotaNettoPLN;
        private decimal _KwotaBruttoPLN;
        private decimal _KwotaVATPLN;

        public PozycjaStawkiFaktury()
        {
        }

        public string StawkaVAT { get => _StawkaVAT; set => _StawkaVAT = value; }
        public decimal KwotaNetto { get => _KwotaNetto; set => _KwotaNetto = value; }
        public decimal KwotaBrutto { get => _KwotaBrutto; set => _KwotaBrutto = value; }
        public decimal KwotaVAT { get => _KwotaVAT; set => _KwotaVAT = value; }
        public decimal KwotaNettoPLN { get => _KwotaNettoPLN; set => _KwotaNettoPLN = value; }
        public decimal KwotaBruttoPLN { get => _KwotaBruttoPLN; set => _KwotaBruttoPLN = value; }
        public decimal KwotaVATPLN { get => _KwotaVATPLN; set => _KwotaVATPLN = value; }
    }

    /// <summary>
    /// Has the same members as PozycjaStawkiFaktury but is a separate type with no shared base.
    /// Moving values between the two types means copying them member by member.
    /// </summary>
    public class PozycjaStawkiKorekty
    {
        private string _StawkaVAT;

        private decimal _KwotaNetto;

        private decimal _KwotaBrutto;
        private decimal _KwotaVAT;
        private decimal _KwotaNettoPLN;
        private decimal _KwotaBruttoPLN;
        private decimal _KwotaVATPLN;

        public PozycjaStawkiKorekty()
        {
        }

        public string StawkaVAT { get => _StawkaVAT; set => _StawkaVAT = value; }
        public decimal KwotaNetto { get => _KwotaNetto; set => _KwotaNetto = value; }
        public decimal KwotaBrutto { get => _KwotaBrutto; set => _KwotaBrutto = value; }
        public decimal KwotaVAT { get => _KwotaVAT; set => _KwotaVAT = value; }
        public decimal KwotaNettoPLN { get => _KwotaNettoPLN; set => _KwotaNettoPLN = value; }
        public decimal KwotaBruttoPLN { get => _KwotaBruttoPLN; set => _KwotaBruttoPLN = value; }
        public decimal KwotaVATPLN { get => _KwotaVATPLN; set => _KwotaVATPLN = value; }
    }

    /// <summary>
    /// Groups three PozycjaStawkiKorekty rows of the same shape under the names Faktura, Korekta
    /// and Roznica.
    /// </summary>
    public class PozycjaStawkiTuple
    {
        private PozycjaStawkiKorekty _Faktura;

        private PozycjaStawkiKorekty _Korekta;

        private PozycjaStawkiKorekty _Roznica;

        /// <summary>
        /// All three parts are created here, but Roznica is never computed. With Faktura.KwotaNetto
        /// 100 and Korekta.KwotaNetto 80, Roznica.KwotaNetto stays 0 unless the caller assigns it.
        /// </summary>
        public PozycjaStawkiTuple()
        {
            Faktura = new PozycjaStawkiKorekty();
            Korekta = new PozycjaStawkiKorekty();
            Roznica = new PozycjaStawkiKorekty();
        }

        public PozycjaStawkiKorekty Faktura { get => _Faktura; set => _Faktura = value; }
        public PozycjaStawkiKorekty Korekta { get => _Korekta; set => _Korekta = value; }
        public PozycjaStawkiKorekty Roznica { get => _Roznica; set => _Roznica = value; }
    }

    /// <summary>
    /// Keeps prices, quantities and values as strings, and keeps their decimal counterparts in
    /// _Dane. Setting Ilosc to "2" does not change _Dane.Ilosc, so both layers must be filled
    /// separately.
    /// </summary>
    public class PozycjaWyceny
    {
        private string _Ilosc;
        private string _NazwaTowaru;
        /// <summary>
        /// This field is exposed through the Opis property, not through a property named after the
        /// field.
        /// </summary>
        private string _OpisDodatkowy;
        private string _CenaNetto;
        private string _CenaNettoPoRabacie;
        private string _CenaBrutto;
        private string _CenaBruttoPoRabacie;
        private string _Rabat;
        private string _Vat;
        private string _WartoscBrutto;
        private string _WartoscBruttoPoRabacie;
        private string _WartoscNetto;
        private string _WartoscNettoPoRabacie;
        private string _WartoscVAT;
        private OpisTowaru __OpisTowaru;
        /// <summary>
        /// Unlike the other values, Lp is an int, so an unset row reads as 0.
        /// </summary>
        private int _Lp;
        private string _Jednostka;

        private string _KodTowaru;
        private string _KodGTU;
        private string _KodPKWiU;
        private string _KodCN;

        /// <summary>
        /// The decimal layer of the row. It matches the text fields by name but has no Lp, name,
        /// code or unit members.
        /// </summary>
        private PozycjaWycenyRaw __Dane;

        /// <summary>
        /// Creates _Dane so it is never null on a new row. The empty constructors of
        /// PozycjaWycenyMM, PozycjaWycenyPZ, PozycjaWycenyWZ and PozycjaZlecenia call this one
        /// implicitly, so those rows get _Dane too.
        /// </summary>
        public PozycjaWyceny()
        {
            _Dane = new PozycjaWycenyRaw();
        }

        public PozycjaWycenyRaw _Dane { get => __Dane; set => __Dane = value; }
        public int Lp { get => _Lp; set => _Lp = value; }
        public string NazwaTowaru { get => _NazwaTowaru; set => _NazwaTowaru = value; }
        public string Opis { get => _OpisDodatkowy; set => _OpisDodatkowy = value; }
        public string KodTowaru { get => _KodTowaru; set => _KodTowaru = value; }
        public string KodGTU { get => _KodGTU; set => _KodGTU = value; }
        public string KodPKWiU { get => _KodPKWiU; set => _KodPKWiU = value; }
        public string KodCN { get => _KodCN; set => _KodCN = value; }

        public string Ilosc { get => _Ilosc; set => _Ilosc = value; }
        public string Jednostka { get => _Jednostka; set => _Jednostka = value; }

        public string CenaNetto { get => _CenaNetto; set => _CenaNetto = value; }
        public string CenaNettoPoRabacie { get => _CenaNettoPoRabacie; set => _CenaNettoPoRabacie = value; }
        public string CenaBrutto { get => _CenaBrutto; set => _CenaBrutto = value; }
        public string CenaBruttoPoRabacie { get => _CenaBruttoPoRabacie; set => _CenaBruttoPoRabacie = value; }
        public string Rabat { get => _Rabat; set => _Rabat = value; }
        public string Vat { get => _Vat; set => _Vat = value; }
        public string WartoscBrutto { get => _WartoscBrutto; set => _WartoscBrutto = value; }
        public string WartoscBruttoPoRabacie { get => _WartoscBruttoPoRabacie; set => _WartoscBruttoPoRabacie = value; }
        public string WartoscNetto { get => _WartoscNetto; set => _WartoscNetto = value; }
        public string WartoscNettoPoRabacie { get => _WartoscNettoPoRabacie; set => _WartoscNettoPoRabacie = value; }
        public string WartoscVAT { get => _WartoscVAT; set => _WartoscVAT = value; }
        public OpisTowaru _OpisTowaru { get => __OpisTowaru; set => __OpisTowaru = value; }
    }

    /// <summary>
    /// Has no VAT or netto/brutto split, no decimal companion and no base class. It cannot be added
    /// to the lists typed for PozycjaWyceny; it only fits PozycjeBezPodatku.
    /// </summary>
    public class PozycjaWycenyBezPodatku
    {
        private int _Lp;

        private string _NazwaTowaru;
        private string _KodTowaru;
        private string _KodGTU;
        private string _KodPKWiU;
        private string _KodCN;

        private string _Ilosc;
        private string _Jednostka;
        private string _Cena;
        private string _CenaPoRabacie;
        private string _Rabat;
        private string _Wartosc;
        private string _WartoscPoRabacie;
        private OpisTowaru __OpisTowaru;

        public PozycjaWycenyBezPodatku()
        {
        }

        public int Lp { get => _Lp; set => _Lp = value; }
        public string NazwaTowaru { get => _NazwaTowaru; set => _NazwaTowaru = value; }
        public string KodTowaru { get => _KodTowaru; set => _KodTowaru = value; }
        public string KodGTU { get => _KodGTU; set => _KodGTU = value; }
        public string KodPKWiU { get => _KodPKWiU; set => _KodPKWiU = value; }
        public string KodCN { get => _KodCN; set => _KodCN = value; }
        public string Ilosc { get => _Ilosc; set => _Ilosc = value; }
        public string Jednostka { get => _Jednostka; set => _Jednostka = value; }
        public string Cena { get => _Cena; set => _Cena = value; }
        public string CenaPoRabacie { get => _CenaPoRabacie; set => _CenaPoRabacie = value; }
        public string Rabat { get => _Rabat; set => _Rabat = value; }
        public string Wartosc { get => _Wartosc; set => _Wartosc = value; }
        public string WartoscPoRabacie { get => _WartoscPoRabacie; set => _WartoscPoRabacie = value; }
        public OpisTowaru _OpisTowaru { get => __OpisTowaru; set => __OpisTowaru = value; }
    }

    /// <summary>
    /// Adds IdentyfikatorTowaru and a decimal Waga to the text-based row. The Waga property is
    /// decimal, whereas the inherited price and quantity properties are strings.
    /// </summary>
    public class PozycjaWycenyMM : PozycjaWyceny
    {
        private string _IdentyfikatorTowaru;
        private decimal _Waga;

        public PozycjaWycenyMM()
        {
        }

        public string IdentyfikatorTowaru { get => _IdentyfikatorTowaru; set => _IdentyfikatorTowaru = value; }
        public decimal Waga { get => _Waga; set => _Waga = value; }
    }

    /// <summary>
    /// Declares the same two members as PozycjaWycenyMM and PozycjaWycenyWZ, each with its own
    /// private fields. The three types are related only through PozycjaWyceny, so none can be cast
    /// to another.
    /// </summary>
    public class PozycjaWycenyPZ : PozycjaWyceny
    {
        private string _IdentyfikatorTowaru;
        private decimal _Waga;

        public PozycjaWycenyPZ()
        {
        }

        public string IdentyfikatorTowaru { get => _IdentyfikatorTowaru; set => _IdentyfikatorTowaru = value; }
        public decimal Waga { get => _Waga; set => _Waga = value; }
    }

    /// <summary>
    /// Every field is decimal and defaults to 0. No value is derived from the others: Rabat is not
    /// applied to produce the PoRabacie values, and WartoscVAT is not taken from Vat.
    /// </summary>
    public class PozycjaWycenyRaw
    {
        private decimal _Ilosc;
        private decimal _CenaNetto;
        private decimal _CenaNettoPoRabacie;
        private decimal _CenaBrutto;
        private decimal _CenaBruttoPoRabacie;
        private decimal _Rabat;
        private decimal _Vat;
        private decimal _WartoscBrutto;
        private decimal _WartoscBruttoPoRabacie;
        private decimal _WartoscNetto;
        private decimal _WartoscNettoPoRabacie;
        private decimal _WartoscVAT;

        public PozycjaWycenyRaw()
        {
        }

        public decimal Ilosc { get => _Ilosc; set => _Ilosc = value; }
        public decimal CenaNetto { get => _CenaNetto; set => _CenaNetto = value; }
        public decimal CenaNettoPoRabacie { get => _CenaNettoPoRabacie; set => _CenaNettoPoRabacie = value; }
        public decimal CenaBrutto { get => _CenaBrutto; set => _CenaBrutto = value; }
        public decimal CenaBruttoPoRabacie { get => _CenaBruttoPoRabacie; set => _CenaBruttoPoRabacie = value; }
        public decimal Rabat { get => _Rabat; set => _Rabat = value; }
        public decimal Vat { get => _Vat; set => _Vat = value; }
        public decimal WartoscBrutto { get => _WartoscBrutto; set => _WartoscBrutto = value; }
        public decimal WartoscBruttoPoRabacie { get => _WartoscBruttoPoRabacie; set => _WartoscBruttoPoRabacie = value; }
        public decimal WartoscNetto { get => _WartoscNetto; set => _WartoscNetto = value; }
        public decimal WartoscNettoPoRabacie { get => _WartoscNettoPoRabacie; set => _WartoscNettoPoRabacie = value; }
        public decimal WartoscVAT { get => _WartoscVAT; set => _WartoscVAT = value; }
    }

    /// <summary>
    /// This is the element type of PozycjeWZ, which accepts only this class and not PozycjaWycenyMM
    /// or PozycjaWycenyPZ.
    /// </summary>
    public class PozycjaWycenyWZ : PozycjaWyceny
    {
        private string _IdentyfikatorTowaru;
        private decimal _Waga;

        public PozycjaWycenyWZ()
        {
        }

        public string IdentyfikatorTowaru { get => _IdentyfikatorTowaru; set => _IdentyfikatorTowaru = value; }
        public decimal Waga { get => _Waga; set => _Waga = value; }
    }

    /// <summary>
    /// A flat row that repeats seller and buyer data as strings on each entry, next to the amounts
    /// and dates of one NumerRachunku.
    /// </summary>
    public class PozycjaZestawieniaRachunkow
    {
        private string _SprzedawcaAdres;
        private string _SprzedawcaNazwa;
        private string _SprzedawcaNip;
        private string _NabywcaAdres;
        private string _NabywcaNazwa;
        private string _NabywcaNip;
        private string _NumerRachunku;
        private string _Waluta;

        /// <summary>
        /// The rate is stored alongside Wartosc but is not applied to it anywhere in the class.
        /// </summary>
        private decimal _WalutaKurs;

        private decimal _Wartosc;

        /// <summary>
        /// Kept apart from Wartosc and not derived from it, so a row with Wartosc 500 reads 0 here
        /// until assigned.
        /// </summary>
        private decimal _PozostaloDoZaplaty;

        /// <summary>
        /// DateTime is a value type, so an unset date reads as DateTime.MinValue rather than null.
        /// Code that prints these dates cannot detect a missing date by a null check.
        /// </summary>
        private DateTime _DataWystawienia;

        private DateTime _DataSprzedazy;

        private DateTime _TerminZaplaty;

        public PozycjaZestawieniaRachunkow()
        {
        }

        public string SprzedawcaAdres { get => _SprzedawcaAdres; set => _SprzedawcaAdres = value; }
        public string SprzedawcaNazwa { get => _SprzedawcaNazwa; set => _SprzedawcaNazwa = value; }
        public string SprzedawcaNip { get => _SprzedawcaNip; set => _SprzedawcaNip = value; }
        public string NabywcaAdres { get => _NabywcaAdres; set => _NabywcaAdres = value; }
        public string NabywcaNazwa { get => _NabywcaNazwa; set => _NabywcaNazwa = value; }
        public string NabywcaNip { get => _NabywcaNip; set => _NabywcaNip = value; }
        public string NumerRachunku { get => _NumerRachunku; set => _NumerRachunku = value; }
        public string Waluta { get => _Waluta; set => _Waluta = value; }
        public decimal WalutaKurs { get => _WalutaKurs; set => _WalutaKurs = value; }
        public decimal Wartosc { get => _Wartosc; set => _Wartosc = value; }
        public decimal PozostaloDoZaplaty { get => _PozostaloDoZaplaty; set => _PozostaloDoZaplaty = value; }
        public DateTime DataWystawienia { get => _DataWystawienia; set => _DataWystawienia = value; }
        public DateTime DataSprzedazy { get => _DataSprzedazy; set => _DataSprzedazy = value; }
        public DateTime TerminZaplaty { get => _TerminZaplaty; set => _TerminZaplaty = value; }
    }

    /// <summary>
    /// Adds no members and only gives the PozycjaWyceny row its own type. The base constructor
    /// still runs, so _Dane is created.
    /// </summary>
    public class PozycjaZlecenia : PozycjaWyceny
    {
        public PozycjaZlecenia()
        {
        }
    }

    // Typy list poszczególnych wydruków.
    public class PozycjeBezPodatku : System.Collections.Generic.List<PozycjaWycenyBezPodatku>
    {
        public PozycjeBezPodatku()
        {
        }
    }

    /// <summary>
    /// Adds nothing to List and starts empty. It accepts PozycjaWyceny and any type derived from
    /// it, such as PozycjaWycenyWZ or PozycjaZlecenia.
    /// </summary>
    public class PozycjeFaktury : System.Collections.Generic.List<PozycjaWyceny>
    {
        public PozycjeFaktury()
        {
        }
    }

    public class PozycjeKorekty : System.Collections.Generic.List<PozycjaKorektyTuple>
    {
        public PozycjeKorekty()
        {
        }
    }

    public class PozycjeKorektyPoprzednichZaliczek : System.Collections.Generic.List<PozycjaKorektyPoprzedniejZaliczkiTuple>
    {
        public PozycjeKorektyPoprzednichZaliczek()
        {
        }
    }

    public class PozycjeKorektyZaliczki : System.Collections.Generic.List<PozycjaKorektyZaliczkiTuple>
    {
        public PozycjeKorektyZaliczki()
        {
        }
    }

    public class PozycjeKorektyZamowienia : System.Collections.Generic.List<PozycjaKorektyZamowieniaTuple>
    {
        public PozycjeKorektyZamowienia()
        {
        }
    }

    /// <summary>
    /// Holds the same element type as PozycjeFaktury, PozycjeZaliczki and PozycjeZamowienia, but
    /// the four are distinct types. A PozycjeFaktury cannot be passed where a PozycjeParagonu is
    /// expected; its contents can be copied with AddRange.
    /// </summary>
    public class PozycjeParagonu : System.Collections.Generic.List<PozycjaWyceny>
    {
        public PozycjeParagonu()
        {
        }
    }

    public class PozycjeRachunku : System.Collections.Generic.List<PozycjaRachunku>
    {
        public PozycjeRachunku()
        {
        }
    }

    /// <summary>
    /// The list does not assign Lp, so adding or removing rows does not renumber the
    /// PozycjaRemanentu entries.
    /// </summary>
    public class PozycjeRemanentu : System.Collections.Generic.List<PozycjaRemanentu>
    {
        public PozycjeRemanentu()
        {
        }
    }

    /// <summary>
    /// Each element carries the three PozycjaStawkiKorekty sets that PozycjaStawkiTuple creates in
    /// its constructor.
    /// </summary>
    public class PozycjeStawekKorekty : System.Collections.Generic.List<PozycjaStawkiTuple>
    {
        public PozycjeStawekKorekty()
        {
        }
    }

    /// <summary>
    /// Typed to PozycjaWycenyWZ, so rows built as PozycjaWyceny or the MM and PZ variants are
    /// rejected at compile time.
    /// </summary>
    public class PozycjeWZ : System.Collections.Generic.List<PozycjaWycenyWZ>
    {
        public PozycjeWZ()
        {
        }
    }

    /// <summary>
    /// Same element type as PozycjeFaktury, so the same row objects can be added to both lists; the
    /// lists then share those references.
    /// </summary>
    public class PozycjeZaliczki : System.Collections.Generic.List<PozycjaWyceny>
    {
        public PozycjeZaliczki()
        {
        }
    }

    /// <summary>
    /// Like the other PozycjaWyceny lists, it adds nothing to List beyond its own type name.
    /// </summary>
    public class PozycjeZamowienia : System.Collections.Generic.List<PozycjaWyceny>
    {
        public PozycjeZamowienia()
        {
        }
    }
}
