namespace FormMain.Dialogi
{
    /// <summary>
    /// The column names the stocktaking editor (FEdycjaInwentaryzacji) reads, which the first commit
    /// does not hold: the header is NavBDInwentaryzacja's BDInwentaryzacja, the lines are
    /// NavBDInwentaryzacjaWiersze's BDInwentaryzacjaWiersze. The surplus and shortage columns are
    /// the grid's unbound ones; the names the editor gives to other tables (stock levels, PW/RW
    /// lines) are kept as it spells them.
    /// </summary>
    internal static class DataColumnsNames
    {
        internal static class Inwentaryzacja
        {
            internal const string Id = "BDIN_ID";
            internal const string Nazwa = "BDIN_Nazwa";
            internal const string Opis = "BDIN_Opis";
            internal const string Data = "BDIN_Data";
            internal const string MagazynId = "BDIN_IDMagazynu";
            internal const string Wystawil = "BDIN_Wystawil";
            internal const string Odebral = "BDIN_Odebral";
            internal const string Zrealizowana = "BDIN_ZatwierdzonaMagazynowo";
            internal const string Usunieta = "BDIN_Usuniete";
            internal const string SystemSyncGuid = "BDIN_Guid";
            internal const string IdDokumentuPw = "BDIN_IDPW";
            internal const string IdDokumentuRw = "BDIN_IDRW";

            internal const string InwentaryzacjaId = "BDIW_IDInwentaryzacji";
            internal const string MaterialId = "BDIW_IDTowaru";
            internal const string NazwaMaterialu = "BDIW_Towar";
            internal const string NazwaGrupy = "BDIW_GrupaTowaru";
            internal const string OznaczenieKodowe = "BDIW_OznaczenieKodowe";
            internal const string KodEAN = "BDIW_KodEAN";
            internal const string KodKreskowy = KodEAN;
            internal const string IloscSystemowa = "BDIW_Zastane";
            internal const string IloscPostInwen = "BDIW_Stan";
            internal const string CenaZakupuNetto = "BDIW_CenaZakupu";
            internal const string Zaznaczony = "BDIW_Zaznaczony";
            /// <summary>No table has this flag: "1 = 0" fetches an empty table to add new lines to.</summary>
            internal const string StanPoSmierciUzytkownika = "1";

            internal const string IloscNadwyzkaMalejaca = "IloscNadwyzka";
            internal const string IloscNadwyzkaMrosnaca = "IloscUbytek";
        }

        /// <summary>The grid's columns over the lines.</summary>
        internal static class GridView
        {
            internal const string Lp = "Lp";
            internal const string Grupa = Inwentaryzacja.NazwaGrupy;
            internal const string OznaczenieKodowe = Inwentaryzacja.OznaczenieKodowe;
            internal const string IloscSystemowa = Inwentaryzacja.IloscSystemowa;
            internal const string NadwyzkaMMalejaca = Inwentaryzacja.IloscPostInwen;
            internal const string NadwyzkaMRosnaca = Inwentaryzacja.Zaznaczony;
        }

        internal static class MaterialsDictionary
        {
            internal const string CenaNetto = Inwentaryzacja.CenaZakupuNetto;
        }

        internal static class StanyMagazynu
        {
            internal const string Ilosc = "Ilosc";
        }

        internal static class DokumentPWRWWiersz
        {
            internal const string DCDate = "DCDate";
            internal const string DCUserId = "DCUserId";
            internal const string Format = "Format";
            internal const string Ilosc = "Ilosc";
            internal const string Jednostka = "Jednostka";
            internal const string KodCN = "KodCN";
            internal const string KodGTU = "KodGTU";
            internal const string KodPKWiU = "KodPKWiU";
            internal const string OznaczenieKodowe = "OznaczenieKodowe";
            internal const string Rabat = "Rabat";
            internal const string StawkaVat = "StawkaVat";
            internal const string Upust = "Upust";
            internal const string Usuniety = "Usuniety";
            internal const string WartoscBrutto = "WartoscBrutto";
            internal const string WartoscNetto = "WartoscNetto";
            internal const string WartoscVat = "WartoscVat";
        }
    }

    /// <summary>The stocktaking editor's captions.</summary>
    internal static class Captions
    {
        internal const string ANULUJ = "Anuluj";
        internal const string ZAPISZ = "Zapisz";
        internal const string CENA_NETTO = "Cena netto";
        internal const string DATA_INWENTARYZACJI = "Data inwentaryzacji";
        internal const string DODAJ_WSZYSTKIE_MATERIALY = "Dodaj wszystkie towary";
        internal const string EKSPORT_DO_EXCELA = "Eksport do Excela";
        internal const string GENERUJ_DOKUMENTY = "Generuj dokumenty PW/RW";
        internal const string ILOSC = "Ilość";
        internal const string ILOSC_PO_INWENTARYZACJI = "Po inwentaryzacji";
        internal const string ILOSC_SYSTEMOWA = "Systemowa";
        internal const string INWENTARYZACJA_DOKUMENTY_INFO = "Dokumenty wygenerowane z inwentaryzacji:";
        internal const string INWENTARYZACJA_UWAGA = "Uwaga: zakończenie inwentaryzacji zmienia stany magazynu.";
        internal const string KOD_KRESKOWY = "Kod kreskowy";
        internal const string LP = "Lp.";
        internal const string MAGAZYN = "Magazyn";
        internal const string MAGAZYN_GLOWNY = "Magazyn główny";
        internal const string NADWYZKA = "Nadwyżka";
        internal const string UBYTEK = "Ubytek";
        internal const string ODEBRAL = "Odebrał";
        internal const string WYSTAWIL = "Wystawił";
        internal const string OZNACZENIE_KODOWE = "Oznaczenie kodowe";
        internal const string PW = "PW:";
        internal const string RW = "RW:";
        internal const string WYBIERZ_PRACOWNIKA = "Wybierz pracownika";
        internal const string WYZERUJ_ILOSCI = "Wyzeruj ilości";
        internal const string ZAZNACZ = "Zaznacz";
    }

    internal static class Titles
    {
        internal const string INWENTARYZACJA = "Inwentaryzacja";
        internal const string INWENTARYZACJA_PLIK = "Inwentaryzacja {0}";
        internal const string INWENTARYZACJA_TYTUL_DOKUMENTU = "Inwentaryzacja z dnia {0}";

        /// <summary>The title of an editing window of the given document.</summary>
        internal static string Edition(string document)
        {
            return "Edycja: " + document;
        }
    }

    internal static class Messages
    {
        internal const string BRAK = "(brak)";
        internal const string POTWIERDZENIE = "Czy zapisać zmiany?";
        internal const string INWENTARYZACJA_WYZERUJ_ILOSCI = "Czy wyzerować ilości po inwentaryzacji?";
        internal const string INWENTARYZACJA_ZMIANA_STANOW = "Stany magazynu zmieniły się od rozpoczęcia inwentaryzacji. Czy uzupełnić listę?";
    }

    internal static class Formats
    {
        internal const string DATA = "yyyy-MM-dd";
        internal const string ILOSC = "n2";
        internal const string ILOSC_SPIN = "n4";
        internal const string LP = "n0";
    }

    internal static class FileFilters
    {
        internal const string Xlsx = "Pliki Excel (*.xlsx)|*.xlsx";
        internal const string XlsxExtension = "xlsx";
    }
}

namespace CommonClasses
{
    /// <summary>The stocktaking editor's question on a change of warehouse.</summary>
    internal static class Question
    {
        internal const string INWENTARYZACJA_ZMIANA_MAGAZYNU = "Zmiana magazynu usunie wprowadzone ilości. Czy kontynuować?";
    }
}

namespace CommonClasses.Enums
{
    /// <summary>The net price column of the stocktaking editor's lines.</summary>
    internal static class DatabaseColumnsNames
    {
        internal static class MaterialsDictionary
        {
            internal const string CenaNetto = FormMain.Dialogi.DataColumnsNames.MaterialsDictionary.CenaNetto;
        }
    }
}
