namespace DatabaseLibraries
{
    /// <summary>
    /// Table names the data classes use.
    /// </summary>
    internal static class CNazwyTabel
    {
        public const string DokumentWZWiersze = "ewz_WZ_wiersze";
    }

    /// <summary>
    /// Column names the data classes use.
    /// </summary>
    internal static class CKolumnyBD
    {
        /// <summary>The goods of a line of an issue document (ewz_WZ_wiersze).</summary>
        public const string IdMaterialuFakturyWiersze = "id_materialu";
    }
}
