namespace FormEditCommon.Fields
{
    /// <summary>
    /// The invoice columns the lists read from their rows (the margin invoices' dbo.DokumentyMarza).
    /// </summary>
    public static class Faktura
    {
        public const string FI_NUMER = "NrDokumentu";
        public const string FI_WALUTA = "WalutaSymbol";
        public const string FI_KURSWALUTY = "WalutaKurs";
        public const string FI_WARTOSCBRUTTO = "WartoscBrutto";
        public const string FI_KASA = "IDKasy";
    }
}
