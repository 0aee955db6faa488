using System.ComponentModel;

namespace BaseClasses.Enums
{
    /// <summary>
    /// Null = 0 is the default of an unset field, so a document without a stock movement reads as
    /// neither receipt nor issue.
    /// </summary>
    public enum OperacjaMagazynowa
    {
        Null = 0,
        Przychod = 1,
        Rozchod = 2,
        // The names the stock movement list counts receipts and issues by.
        PrzyjecieZew = Przychod,
        WydanieZew = Rozchod
    }

    /// <summary>
    /// Values are explicit and likely persisted; adding a kind means appending a new number, never
    /// renumbering existing ones.
    /// </summary>
    public enum RodzajDokumentu
    {
        FakturaSprzedazy = 0,
        FakturaZakupu = 1,
        FakturaProforma = 2,
        FakturaMarza = 3,
        FakturaZaliczkowa = 4,
        FakturaKoncowa = 5,
        Paragon = 6,
        Rachunek = 7,
        Zlecenie = 8,
        KorektaFakturySprzedazy = 9,
        KorektaFakturyZakupu = 10,
        DokumentCykliczny = 11,
        FakturaRR = 12,
        FakturaSprzedazyRR = FakturaRR,
        ZamowienieTowaru = 13,
        Oferta = 14,
        DokumentPZ = 15,
        DokumentWZ = 16,
        DokumentPW = 17,
        DokumentRW = 18,
        ZamowienieDoZaliczki = 19,
        DokumentPEF = 20,
        NotaOdsetkowa = 21,
        NotaKsiegowa = 22,
        Wezwanie = 23,
        Projekt = 24,
        Inny = 25,
        SklepPSZamowienie = 26,
        SklepBLZamowienie = 27,
        DokumentKSeF = 28,
        KSeFDokumentSprzedazy =29,
        KSeFDokumentZakupu =30,
        Towar = 31,
        Kontrahent = 32,
        Pracownik = 33,
        DokumentMMMM = 34,
        DokumentMMWM = 35,
        DokumentInwentaryzacji = 36,
        DokumentMMRW = 37,
        DokumentMMPW = 38,
        DokumentMMPZ = 39,
        DokumentPHPZ = 40,
        DokumentPWPZ = 41,
        DokumentPAKP = 42,
        DokumentMMPAKP = 43,
        DokumentWZPAKP = 44,
        DokumentPAKW = 45,
        DokumentMMPAKW = 46,
        // Kinds that 003's PanelDokumentowWZ names its captions for.
        FakturaSprzedazyEksport = 47,
        FakturaSprzedazyWewnetrzna = 48,
        FakturaUsluga = 49,
        FakturaSprzedazyWeksportCIS = 50,
        FakturaSprzedazyWeksportNieCIS = 51,
        FakturaCydroZakupow = 52,
        // The partner and staff kinds whose custom-field tabs FDodatkowePola lays out.
        DriverPersonal = 53,
        PracownikFloty = 54,
        Klient = 55,
        Dostawca = 56,
        Kontrakt = 57,
        Passenger = 58,
        DokumentUproszczony = 59,
        // The names the KSeF save dialog counts the sent sales documents by.
        DokumentSprzedaży = FakturaSprzedazy,
        DokumentSprzedażyDetalicznej = Paragon,
        DokumentZaliczkowy = FakturaZaliczkowa,
        DokumentKorygujący = KorektaFakturySprzedazy,
        DokumentRozliczeniowy = FakturaKoncowa,
        // The names the correction registers delete their cash and stock documents by.
        KorektaSprzedazy = KorektaFakturySprzedazy,
        KorektaZakupu = KorektaFakturyZakupu,
        // The names 004's PanelZadania links its calendar entries by.
        Zlecenia = Zlecenie,
        Ofert = Oferta,
        Projekty = Projekt,
        FakturyVAT = FakturaSprzedazy,
        FakturyKosztowe = FakturaZakupu,
        FakturyMarza = FakturaMarza,
        Rachunki = Rachunek,
        Paragony = Paragon,
        Proforma = FakturaProforma,
        Wezwania = Wezwanie,
        NotyOdsetkowe = NotaOdsetkowa,
        NotyKsiegowe = NotaKsiegowa,
        ZamowieniaZaliczki = ZamowienieDoZaliczki,
        Zaliczki = FakturaZaliczkowa,
        FakturyProjekty = FakturaKoncowa,
        ZamowienieTowarow = ZamowienieTowaru,
        PrzyjecieZewnetrzne = DokumentPZ,
        WydanieZewnetrzne = DokumentWZ,
        // The kinds 039's SchedulerEvent maps to the table names of linked events.
        Faktura = FakturaSprzedazy,
        KorektaFaktury = KorektaFakturySprzedazy,
        RodoWniosekABI = 60,
        KorektaWPZ = 61,
        KorektaZEW = 62,
        PozycjaKasowa = 63,
        DokumentKasowy_KP = 64,
        DokumentKasowy_KW = 65,
        ZamowienieProformaWPZ = 66,
        WniosekOWydanieTowaru = 67,
        PrzepustkaDostawcy = 68,
        PrzepustkaKlienta = 69,
        KalkulacjeWZ = 70,
        KalkulacjeMM = 71,
        KorektaRachunku = 72,
        // The names 013's project editor lists its linked and costed documents by.
        FakturaProForma = FakturaProforma,
        ZleceniaProdukcji = Zlecenie,
        ZamowieniaOdbiorców = ZamowienieTowaru,
        RentalIn = DokumentPW,
        RentalOut = DokumentRW,
        DokumentZamiaru = KorektaFakturyZakupu,
        ProtokółZaliczki = ZamowienieDoZaliczki,
        Transaction = Inny
    }

    /// <summary>
    /// Values of a receipt or issue note's Typ; a new note made for an invoice is written with 0.
    /// </summary>
    public static class TypDokumentuPrzyjeciaWydania
    {
        public const int WydanieZMagazynu = 0;
    }

    /// <summary>
    ///  Rodzaje faktur zakupu w formacie JPK_VAT (tabela Kody sekcji C JPK_VAT)
    /// </summary>
    public enum RodzajFakturyZakupu
    {
        Faktura = 1,
        FakturaZaliczkowa = 2,
        FakturaKoncowa = 3,
        FakturaMarza = 4,
        // The names the KSeF purchase import (008's KSeFv2Importer) uses for the same kinds.
        Standardowa = Faktura,
        Zaliczkowa = FakturaZaliczkowa,
        Rozliczeniowa = FakturaKoncowa,
        FakturaMarzy = FakturaMarza
    }

    /// <summary>
    /// Keys for separate numbering series; explicit values mean new series must take the next free
    /// number.
    /// </summary>
    public enum DokumentNumerowany
	{
		FAKTURA = 0,
		FAKTURAPROFORMA = 1,
        MM = 2,
        PARAGON = 3,
        RACHUNEK = 4,
        FAKTURAMARZA = 5,
        FAKTURARR = 6,
        FAKTURAZAKUP = 7,
        FAKTURA_ZAL_ZAM = 8,
        FAKTURA_ZAL_ZAL = 9,
        FAKTURA_ZAL_KON = 10,
        KOREKTA = 11,
        KOREKTAZAKUP = 12,
        ZLECENIE = 13,
        OFERTA = 14,
        PROJEKT = 15,
        ZAMOWIENIE = 16,
        SKLEP_BL_ZAM = 17,
        SKLEP_PS_ZAM = 18,
        WEZWANIE = 19,
        NOTAKSIEGOWA = 20,
        NOTAODSETKOWA = 21,
        NARUSZENIE_DO = 22
    }

    /// <summary>
    /// Warehouse series are numbered independently of DokumentNumerowany, so equal integers here do
    /// not clash with sales series.
    /// </summary>
    public enum DokumentNumerowanyMagazynowy
    {
        PW = 0,
        RW = 1,
        PZ = 2,
        WZ = 3
    }

    /// <summary>
    /// Cash series have their own numbering, kept apart from the sales and warehouse series.
    /// </summary>
    public enum DokumentNumerowanyKasowy
    {
        KP = 0,
        KW = 1
    }

    /// <summary>
    /// Explicit values identify the operation recorded in document history; existing numbers must
    /// stay fixed.
    /// </summary>
    public enum HistoryOfChangesOperation
    {
        Create = 0,
        Update = 1,
        Delete = 2,
        Open = 3,
        Print = 4,
        Save = 5,
        Usunięcie = Delete
    }

    public enum OdbiorcaWysylkiMaila
    {
        TylkoNabywca = 0,
        TylkoOdbiorca = 1,
        NabywcaIOdbiorca = 2,
        NabywcaLubSprzedawca,
        Faktura,
        SplitPayment,
        Proforma,
        Kontrahent = TylkoNabywca
    }

    /// <summary>
    /// No explicit values, so reordering members changes their integer values and any stored
    /// setting.
    /// </summary>
    public enum SposobLiczeniaSumy
    {
        WedlugStawek,
        WedlugPozycji
    }

    public enum SprzedazPozycjeTowarow
    { CenySprzedazy, CenyDokumentu, CenaPodstawowa, CenaAlternatywna }

    public enum ZamowieniePozycjeTowarow
    { CenyZakupu, CenyDokumentu }

    public enum ZamowieniePozycjeUslug
    { PozycjeDokumentu, PozycjePomin }

    public enum SposobPrzeliczeniaNaPLN
    { PrzeliczeniePodstawyOpodatkowania, PrzeliczeniePodatku, PrzeliczeniePodatkuPoRabacie, PrzeliczenieTabeli };

    /// <summary>
    /// The Description text is what a UI bound to this enum can show, so changing it changes the
    /// visible label.
    /// </summary>
    public enum SposobLiczeniaCeny
    {
        [System.ComponentModel.Description("Od cen netto")]
        Netto = 0,

        [System.ComponentModel.Description("Od cen brutto")]
        Brutto = 1,
    }
}
