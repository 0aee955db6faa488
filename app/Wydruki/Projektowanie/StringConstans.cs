namespace Wydruki.Projektowanie
{
    /// <summary>
    /// The texts and formats the final-invoice model (DataSourceFactory.FakturaKoncowa) is built with, the same
    /// ones the advance-invoice and sales-invoice pieces write in place.
    /// </summary>
    internal static class StringConstans
    {
        public const string NUMBER_FORMAT_FOR_LABEL = "0.00";
        public const string RAZEM = "W tym: ";
        public const string X = " ";
        public const string MAGAZYN_UWAGI_ZAMOWIENIE_PRESET = "Faktura_{0}_Uwagi";
        public const string MAGAZYN_STOPKA_ZAMOWIENIE_PRESET = "Faktura_{0}_Stopka";
        public const string NIP_PREFIX = "NIP: {0}";
        public const string OPIS_PLATNOSC_FAKTURA = "Zapłata za fakturę {0}";
    }
}
