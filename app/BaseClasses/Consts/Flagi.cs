/*
 * Groups short string codes for document and record kinds as compile-time constants. Because they
 * are const, their values are copied into any code that references them, so changing a value means
 * rebuilding that code too. Every value in the class is distinct, so each code maps back to
 * exactly one constant; a new code must keep that rule.
 */
#pragma warning disable CA1707
namespace BaseClasses.Consts;

public static class Flagi
{
    public const string Wszystkie = "";
    public const string Ogolny = "BRAK";

    public const string DokumentCykliczny = "DOKCYK";
    public const string FakturaRolnika = "RR";
    public const string FakturaSprzedazy = "FS";
    public const string FakturaZakupu = "FZ";
    public const string FakturaProforma = "FP";
    public const string FakturaMarza = "FM";
    public const string Kontrahent = "KONTRAHENT";
    public const string DokumentKP = "KP";
    public const string DokumentKW = "KW";
    public const string KorektaSprzedazy = "KORSPR";
    public const string KorektaZakupu = "KORZAK";
    public const string MagazynUsluga = "MAGUSL";
    public const string MagazynTowar = "MAGTOW";
    public const string MagazynZamowienie = "MAGZAM";
    /// <summary>
    /// These warehouse document codes are plain two-letter codes, unlike the MAG-prefixed codes
    /// above.
    /// </summary>
    public const string MagazynPZ = "PZ";
    public const string MagazynWZ = "WZ";
    public const string MagazynPW = "PW";
    public const string MagazynRW = "RW";
    public const string MagazynMM = "MM";
    public const string NotaOdsetkowa = "ODSETK";
    public const string Oferta = "OF";
    public const string Paragon = "PA";
    public const string Pracownik = "PRACOWNIK";
    public const string Rachunek = "RA";

    public const string RejestrZakupuVAT = "REJZAK";
    public const string RejestrSprzedazyVAT = "REJSPR";
    public const string RodoZadanie = "RODOZAD";
    public const string RodoNaruszenie = "RODONAR";
    public const string WezwanieDoZaplaty = "WEZWANIE";
    /// <summary>
    /// The three ZAL-prefixed codes differ only in their last three letters.
    /// </summary>
    public const string ZaliczkaZamowienie = "ZALZAM";
    public const string ZaliczkaFakturaZal = "ZALFZA";
    public const string ZaliczkaFakturaKon = "ZALFKO";
    public const string Zlecenie = "ZL";
    public const string Projekt = "PROJEKT";
}
