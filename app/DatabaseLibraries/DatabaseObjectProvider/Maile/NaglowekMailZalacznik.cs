namespace DatabaseLibraries.DatabaseObjectProvider.Maile
{
    /// <summary>
    /// Column names of the MaileZalaczniki table that CMailZalacznik reads; IdMaila holds the
    /// mail's Guid.
    /// </summary>
    public static class NaglowekMailZalacznik
    {
        public const string ID = "IdZalacznika";
        public const string Guid = "Guid";
        public const string GuidMaila = "IdMaila";
        public const string Nazwa = "Nazwa";
        public const string Plik = "ZawartoscZalacznika";
        public const string Zakompresowany = "Skompresowane";
        public const string Usuniety = "Ukryty";
    }
}
