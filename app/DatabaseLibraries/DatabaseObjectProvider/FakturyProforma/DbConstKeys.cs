namespace DatabaseLibraries.DatabaseObjectProvider.FakturyProforma
{
    /// <summary>
    /// Column names of the pro forma invoice rows that FakturaProforma reads.
    /// </summary>
    internal static class DbConstKeys
    {
        /// <summary>
        /// The key of a new row (CFakturaProforma reads it as ID).
        /// </summary>
        internal const string IdField = "ID";
    }
}
