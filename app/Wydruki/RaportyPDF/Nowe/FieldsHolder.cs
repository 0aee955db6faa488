namespace Wydruki.RaportyPDF.Nowe
{
    /// <summary>
    /// The invoice-row columns XrFakturaSprzedazy1 reads. Where the sister prints
    /// (XrFakturaSprzedazy2/3) read the same value, its column name is taken; the others are the
    /// column names the identifiers spell. The signature caption's text is not in the first
    /// commit and stays empty.
    /// </summary>
    internal static class FieldsHolder
    {
        public const string IDPODMIOTU = "IdPodmiotu";
        public const string NIP = "NIP";
        public const string MIEJSCEWYSTAWIENIA = "MiejsceWystawienia";
        public const string UWAGI = "Uwagi";
        public const string DRUKUJLOGOTYP = "DrukujLogotyp";
        public const string NRSERIALIZACJI = "NrSerializacji";
        public const string WAL = "FlagiLogiczne_Waluta";
        public const string FvParagonem = "FakturaDoParagonu";
        public const string WaluteObcaNieGeneruj = "FlagiLogiczne_NieDrukujSumWWalucieObcej";
        public const string DrukujWBurcie = "DrukujNettoWWalucieObcej";
        public const string DrukujWPLN = "DrukujVatWWalucieObcej";
        public const string WaluteObcaKurs = "OpisKursuWaluty";
        public const string STOPKA = "Stopka";
        public const string UKRYJDATESPRZEDAZY = "UkryjDateSprzedazy";
        public const string UKRYJDATEZAPLATY = "UkryjDateZaplaty";
        public const string UKRYJDATEPLATNOSCI = "UkryjDatePlatnosci";
        public const string WYMAGANEPODPISY = "";
    }
}
