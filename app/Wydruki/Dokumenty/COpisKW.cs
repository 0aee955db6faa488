namespace Wydruki.Dokumenty
{
    /// <summary>
    /// The columns of a KW document's row (CDokumentKW.OpisKW) that its print reads; the names are
    /// those the KP print (CashReceiptReport) reads from its own row for the same fields.
    /// </summary>
    public static class COpisKW
    {
        public const string kKWLp = "Numer";
        public const string kID_FirmaObcego = "IDPodmiotu";
        public const string kKOD_SLOW = "IDKontrahenta";
        public const string kKW_DATAW = "DataWystawienia";
        public const string kKW_NREW = "Symbol kursu";
        public const string kKW_WK_B = "WartoscKW";
        public const string kKW_WALUTA = "Symbol waluty";
        public const string kKW_UW = "Tytul";
    }
}
