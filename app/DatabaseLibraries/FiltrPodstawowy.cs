namespace DatabaseLibraries
{
    /// <summary>
    /// Parameter names and text replacements shared by the document list filters.
    /// </summary>
    public static class FiltrPodstawowy
    {
        public const string PARAM_DATAOD = "@parDateFrom";
        public const string PARAM_DATADO = "@parDateTo";

        /// <summary>
        /// A backslash in the built condition is doubled.
        /// </summary>
        public const string SLASH_JUSTOWNIK = "\\";
        public const string PODWOJNY_SLASH_JUSTOWNIK = "\\\\";
    }
}
