namespace DatabaseLibraries
{
    // The names under which another version's list (014's FFakturyProforma) reads its hidden strings
    // by a text key. Their text is not in the first commit and nothing here decodes it: each hands
    // the key back as it stands.

    public static class NavBDDokument
    {
        public static string b(string key) { return key; }
    }

    public static class NavBDFormatka
    {
        public static string b(string key) { return key; }
    }

    public static class NavBDRodzajKarty
    {
        public static string b(string key) { return key; }
    }
}
