namespace DatabaseLibraries
{
    /// <summary>
    /// Column and parameter names of the settings table (Ustawienia) and the statements that
    /// Ustawienia runs on it. A text value has type 1 and sits in TEXT; a number or flag has type
    /// 2 and sits in INTEGER.
    /// </summary>
    internal static class UstawieniaMethods
    {
        internal const string Id = "ID";
        internal const string BigText = "TEXT";
        internal const string Value = "INTEGER";
        internal const string IdType = "FLAG";

        internal const string ParamRegionalSett = "@id";
        internal const string ParamBigText = "@Text";
        internal const string ParamValue = "@Integer";
        internal const string ParamIdType = "@Flag";

        internal const string DateFormat = "yyyy-MM-dd";

        /// <summary>
        /// Updates the setting or inserts it when it is not there yet.
        /// </summary>
        internal static string CreateInsertNative()
        {
            return "MERGE INTO Ustawienia WITH (HOLDLOCK) as target USING (select ID = @id) as source on (target.ID = source.ID) " +
                   "WHEN MATCHED THEN UPDATE SET TEXT = @Text, INTEGER = @Integer, FLAG = @Flag " +
                   "WHEN NOT MATCHED THEN INSERT (ID, TEXT, INTEGER, FLAG) VALUES (@id, @Text, @Integer, @Flag);";
        }

        /// <summary>
        /// The caller appends the escaped id and the closing quote.
        /// </summary>
        internal static string CreateGetValueNative()
        {
            return "SELECT FLAG, TEXT, INTEGER FROM Ustawienia WHERE ID = '";
        }

        /// <summary>
        /// The caller appends the escaped id and the closing quote.
        /// </summary>
        internal static string CreateExistsQuery()
        {
            return "SELECT COUNT(*) FROM Ustawienia WHERE ID = '";
        }

        internal static string CreateSetLargeString()
        {
            return "UPDATE Ustawienia SET TEXT = @Text WHERE ID = @id";
        }
    }
}
