namespace DocumentLibrariesVat.Helpers
{
    /// <summary>
    /// Texts the document forms share: the description of the empty entry of a flag picker.
    /// </summary>
    public static class Constants
    {
        public const string EmptyItemDescription = "Brak";
    }
}
