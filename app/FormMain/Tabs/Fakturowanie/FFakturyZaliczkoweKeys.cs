namespace FormMain.Tabs.Fakturowanie
{
    /// <summary>
    /// The names the advance invoices list (FFakturyZaliczkowe) reads as Localization.Database.*:
    /// the first commit does not hold the table they came from. Column, field and setting names are
    /// the names themselves; each message is the text its name spells.
    /// </summary>
    internal static class Localization
    {
        internal static class Database
        {
            /// <summary>Advance invoices: the list's columns and its messages.</summary>
            internal static class FZ
            {
                internal const string BDGuidFakturowania = "BDGuidFakturowania";
                internal const string BDGuidZamowienia = "BDGuidZamowienia";
                internal const string CzyMaZastawionaNaleznosc = "CzyMaZastawionaNaleznosc";
                internal const string GuidLiniiNumeracji = "GuidLiniiNumeracji";
                internal const string IDFaktury = "IDFaktury";
                internal const string IDKontrahenta = "IDKontrahenta";
                internal const string IDMagazynu = "IDMagazynu";
                internal const string IDPodmiotu = "IDPodmiotu";
                internal const string KursWaluty = "KursWaluty";
                internal const string NaleznoscWalutaSystemowa = "NaleznoscWalutaSystemowa";
                internal const string NumerFaktury = "NumerFaktury";
                internal const string Waluta = "Waluta";
                internal const string WartoscBrutto = "WartoscBrutto";
                internal const string KorektaJestDostePoOstZal = "Korekta jest dostępna tylko do ostatniej faktury zaliczkowej.";
                internal const string StanRozliczeniaToOplacona = "Faktura zaliczkowa jest opłacona (rozliczona) i nie można jej usunąć.";
                internal const string UsunTylkoFaktureZaliczkowa = "Czy usunąć fakturę zaliczkową?";
                internal const string ZaWymaganyUsunacTezFakKonc = "Do zamówienia wystawiono fakturę końcową. Czy mimo to usunąć fakturę zaliczkową?";
            }

            /// <summary>Orders (the list's order tab): columns.</summary>
            internal static class SZ
            {
                internal const string BDGuidFakturowania = "BDGuidFakturowania";
                internal const string WartoscBruttoWWalucieDokumentu = "WartoscBruttoWWalucieDokumentu";
            }

            /// <summary>Final invoices: columns.</summary>
            internal static class FK
            {
                internal const string CzyRoz = "CzyRozliczona";
            }

            /// <summary>Common: the entry-lock bit field and a message.</summary>
            internal static class CB
            {
                internal const string JestBlokadaWprowadzania = "JestBlokadaWprowadzania";
                internal const string NieWybranoDokWeWlasciwymStanie = "Nie wybrano dokumentu we właściwym stanie.";
            }

            /// <summary>Orders: messages.</summary>
            internal static class OZ
            {
                internal const string NieMogWystSkapo = "Nie można wystawić faktury do zamówienia o zerowej wartości.";
                internal const string NieMoznaUsunacSungdysaZaliczki = "Nie można usunąć zamówienia, do którego wystawiono faktury zaliczkowe.";
                internal const string UsunTylkoZamowienieDoZaliczki = "Czy usunąć zamówienie?";
            }

            /// <summary>Advance invoices' editing: messages.</summary>
            internal static class EKFz
            {
                internal const string BlokPowiazFak = "Korekta zablokuje powiązane faktury. Czy kontynuować?";
                internal const string BrakProdNieWystZalFakt = "Do zamówienia wystawiono fakturę końcową: nie można wystawić kolejnej faktury zaliczkowej.";
                internal const string JuzWystKonczFakzusunFaktKonc = "Do zamówienia wystawiono już fakturę końcową. Czy wystawić kolejną?";
            }

            /// <summary>The list's setting names.</summary>
            internal static class Registry
            {
                internal const string PathSubKeyXtraTab_Fakturowanie = @"XtraTab\Fakturowanie";
                internal const string Checkbox1 = "Checkbox1";
                internal const string CheckBox2 = "CheckBox2";
                internal const string CheckBox3 = "CheckBox3";
                internal const string CheckBox4 = "CheckBox4";
                internal const string CheckBox5 = "CheckBox5";
                internal const string CheckBox6 = "CheckBox6";
                internal const string CheckBox7 = "CheckBox7";
                internal const string CheckBox8 = "CheckBox8";
                internal const string FilterBox3Filter1On = "FilterBox3Filter1On";
                internal const string FilterBox3Filter2On = "FilterBox3Filter2On";
                internal const string FilterBox3Filter3On = "FilterBox3Filter3On";
                internal const string FilterBox4Filter1From = "FilterBox4Filter1From";
                internal const string FilterBox4Filter1On = "FilterBox4Filter1On";
                internal const string FilterBox4Filter2On = "FilterBox4Filter2On";
                internal const string FilterBox4Filter3From = "FilterBox4Filter3From";
                internal const string FilterBox4Filter3On = "FilterBox4Filter3On";
                internal const string FilterBox5Filter1On = "FilterBox5Filter1On";
                internal const string FilterBox5Filter2From = "FilterBox5Filter2From";
                internal const string FilterBox5Filter2On = "FilterBox5Filter2On";
                internal const string FilterBox5Filter2To = "FilterBox5Filter2To";
                internal const string FilterBox5Filter3On = "FilterBox5Filter3On";
                internal const string FiltrBox1Filter1From = "FiltrBox1Filter1From";
                internal const string FiltrBox1Filter1On = "FiltrBox1Filter1On";
                internal const string FiltrBox1Filter3On = "FiltrBox1Filter3On";
                internal const string FiltrBox1Filter4From = "FiltrBox1Filter4From";
                internal const string FiltrBox1Filter4On = "FiltrBox1Filter4On";
                internal const string FiltrBox1Filter5On = "FiltrBox1Filter5On";
                internal const string KontrahentID = "KontrahentID";
                internal const string PodmiotID = "PodmiotID";
            }
        }
    }

    /// <summary>
    /// The object names a deleted advance invoice and a deleted order are written to the change
    /// history under.
    /// </summary>
    internal static class HistoryObjectNames
    {
        internal const string FAKTURYZALICZKOWANR = "FAKTURY_ZALICZKOWE";
        internal const string ZAMOWIENIEDOZALICZKI = "ZAMOWIENIA_DO_ZALICZKI";
    }
}
