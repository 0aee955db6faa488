namespace FormEditCommon.Helpers
{
    /// <summary>
    /// Columns of the advance invoice table (NavBDFakZalFakturaZaliczkowa) that FakturyZaliczkowe sets and reads.
    /// </summary>
    public static class CommonColumns
    {
        public const string Wydrukowano = "Wydrukowano";

        public const string Wyslano = "CzyWyslanaMailem";
    }

    public static class SpecColumns
    {
        public const string NumerPelny = "NrDokumentu";
    }
}
