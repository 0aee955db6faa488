namespace DatabaseLibraries
{
    /// <summary>
    /// The invoice id column of the sales invoice and correction views (Kupiec.vFaktureSprzedazy,
    /// Kupiec.vKorektySprzedazy), on which their joined views are matched.
    /// </summary>
    public static class FakturaId
    {
        public const string Column = "FakturaId";
    }

    /// <summary>
    /// The unique identifier column of the sales invoice view (Kupiec.vFaktureSprzedazy).
    /// </summary>
    public static class GId
    {
        public const string Column = "GId";
    }
}
