namespace DatabaseLibraries.DatabaseObjectProvider.RejestrVAT
{
    /// <summary>
    /// Side of a VAT transaction: a sales register row or a purchase register row.
    /// </summary>
    public enum RodzajTransakcjiVAT
    {
        Sprzedaz = 0,
        Zakup = 1
    }
}
