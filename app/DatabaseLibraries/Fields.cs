namespace DatabaseLibraries.Fields
{
    /// <summary>
    /// The bit columns of dbo.DokumentyMarza that NavBDFakturyMarza.UstawPoleBitowe sets.
    /// </summary>
    public static class FakturaMarza
    {
        public static class KorektaSprzedazy
        {
            public static class Action
            {
                public const string FI_DOZAPLATY = "DoZaplaty";
                public const string FI_DRUKOWANO = "Wydrukowana";
            }
        }
    }
}
