namespace FormEditCommon.Model.BankStatements.Csv
{
    /// <summary>
    /// Describes where the needed fields sit in one bank's CSV export. Column indexes are
    /// zero-based positions into the parsed fields of a row; an index past the end of a row yields
    /// an empty field rather than an error.
    /// </summary>
    public class BankStatementCsvImportSchema
    {
        /// <summary>
        /// Skips header lines before the first transaction row. Must match the bank's export
        /// exactly, or header text gets read as data and fails the date or amount check.
        /// </summary>
        public int SkipStartingLines { get; set; } // liczba linii do pominięcia na początku CSV
        /// <summary>
        /// Skips trailer lines such as summaries at the end of the file; zero means every line
        /// after the header is a candidate row.
        /// </summary>
        public int SkipEndingLines { get; set; } // liczba linii do pominięcia na końcu CSV

        /// <summary>
        /// Zero-based, so 0 is the first column. Several fields may not share an index.
        /// </summary>
        public int DateColumnIndex { get; set; } // numer kolumny w CSV z datą płatności
        public int DescriptionColumnIndex { get; set; } // numer kolumny w CSV z tytułem płatności
        public int PayerColumnIndex { get; set; } // numer kolumny w CSV z nadawcą
        public int AmountColumnIndex { get; set; } // numer kolumny w CSV z wartością transakcji


        /// <summary>
        /// Each preset is a single shared instance, so changing one of its properties affects every
        /// import that uses that bank.
        /// </summary>
        public static BankStatementCsvImportSchema MBank { get; } = new BankStatementCsvImportSchema()
        {
            SkipStartingLines = 38,
            SkipEndingLines = 5,

            DateColumnIndex = 0,
            DescriptionColumnIndex = 3,  // tytul
            PayerColumnIndex = 4, // nadawca
            AmountColumnIndex = 6, // kwota
        };

        public static BankStatementCsvImportSchema NestBank { get; } = new BankStatementCsvImportSchema()
        {
            SkipStartingLines = 7,
            SkipEndingLines = 0,

            DateColumnIndex = 0,
            DescriptionColumnIndex = 7, // tytul
            PayerColumnIndex = 5, // nadawca
            AmountColumnIndex = 3, // kwota
        };

        public static BankStatementCsvImportSchema Santander { get; } = new BankStatementCsvImportSchema()
        {
            SkipStartingLines = 1,
            SkipEndingLines = 0,

            DateColumnIndex = 0,
            DescriptionColumnIndex = 2, // tytul
            PayerColumnIndex = 3, // nadawca
            AmountColumnIndex = 5, // kwota
        };

        /// <summary>
        /// Here the date sits in the second column (index 1) and the payer comes before the title,
        /// unlike most other presets.
        /// </summary>
        public static BankStatementCsvImportSchema ING { get; } = new BankStatementCsvImportSchema()
        {
            SkipStartingLines = 19,
            SkipEndingLines = 3,

            DateColumnIndex = 1,
            DescriptionColumnIndex = 3, // tytul
            PayerColumnIndex = 2, // nadawca
            AmountColumnIndex = 8, // kwota
        };

        public static BankStatementCsvImportSchema Alior { get; } = new BankStatementCsvImportSchema()
        {
            SkipStartingLines = 4,
            SkipEndingLines = 0,

            DateColumnIndex = 1,
            DescriptionColumnIndex = 4, // tytul
            PayerColumnIndex = 2, // nadawca
            AmountColumnIndex = 5, // kwota
        };

        public static BankStatementCsvImportSchema Millenium { get; } = new BankStatementCsvImportSchema()
        {
            SkipStartingLines = 1,
            SkipEndingLines = 0,

            DateColumnIndex = 1,
            DescriptionColumnIndex = 6, // tytul
            PayerColumnIndex = 5,// nadawca
            AmountColumnIndex = 8, // kwota
        };

        public static BankStatementCsvImportSchema Pekao { get; } = new BankStatementCsvImportSchema()
        {
            SkipStartingLines = 1,
            SkipEndingLines = 0,

            DateColumnIndex = 0,
            DescriptionColumnIndex = 6, // tytul
            PayerColumnIndex = 2, // nadawca
            AmountColumnIndex = 7, // kwota
        };
    }
}
