namespace DatabaseLibraries.DatabaseObjectProvider.Maile
{
    /// <summary>
    /// Column names of the Maile table that CMail reads and writes.
    /// </summary>
    public static class NaglowekMail
    {
        public const string ID = "IdMaila";
        public const string Guid = "Guid";
        public const string DataUtworzenia = "DataUtworzenia";
        public const string DataWyslania = "DataWyslania";
        public const string Temat = "Tytul";
        public const string Zakompresowany = "Skompresowane";
        public const string Tresc = "Tresc";
        public const string Od = "AdresOd";
        public const string Do = "AdresDo";
        public const string Dw = "AdresDw";
        public const string Udw = "AdresUdw";
        public const string Status = "Status";
        public const string MaZalaczniki = "MaZalaczniki";
        public const string FormatHTML = "HTML";
        public const string Usuniety = "Ukryty";
        public const string RodzajKonfiguracji = "RodzajKonfiguracji";
        public const string IdUzytkownika = "IdUzytkownika";
        public const string IdPodmiotu = "IdPodmiotu";
    }
}
