namespace DatabaseLibraries
{
    /// <summary>
    /// Columns of the shared tables that other tables' rows point at.
    /// </summary>
    public static class BazaWspolnych
    {
        /// <summary>
        /// The key of the subjects table (Podmioty), which a document's id_podmiotu refers to.
        /// </summary>
        public const string ID_PODMIOTU = "Podmioty.nIDPodmiotu";
    }
}
