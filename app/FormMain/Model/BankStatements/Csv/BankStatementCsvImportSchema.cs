/*
 * Describes where one bank's CSV export keeps its data: how many leading and trailing lines to
 * skip, and which column holds the date, description, payer and amount. Five ready-made static
 * instances cover specific banks.
 */
namespace FormMain.Model.BankStatements.Csv
{
    public class BankStatementCsvImportSchema
    {
        /// <summary>
        /// The first data line is SkipStartingLines + 1.
        /// </summary>
        private int m_SkipStartingLines;
        /// <summary>
        /// Counted back from the LineNumber of the file's last row.
        /// </summary>
        private int m_SkipEndingLines;
        private int m_DateColumnIndex;
        private int m_DescriptionColumnIndex;
        private int m_PayerColumnIndex;
        private int m_AmountColumnIndex;


        public BankStatementCsvImportSchema()
        {
        }


        public int SkipStartingLines
        {
            get { return m_SkipStartingLines; }
            set { m_SkipStartingLines = value; }
        }

        public int SkipEndingLines
        {
            get { return m_SkipEndingLines; }
            set { m_SkipEndingLines = value; }
        }

        public int DateColumnIndex
        {
            get { return m_DateColumnIndex; }
            set { m_DateColumnIndex = value; }
        }

        public int DescriptionColumnIndex
        {
            get { return m_DescriptionColumnIndex; }
            set { m_DescriptionColumnIndex = value; }
        }

        public int PayerColumnIndex
        {
            get { return m_PayerColumnIndex; }
            set { m_PayerColumnIndex = value; }
        }

        public int AmountColumnIndex
        {
            get { return m_AmountColumnIndex; }
            set { m_AmountColumnIndex = value; }
        }

        /// <summary>
        /// The presets are shared. readonly only fixes the reference, so changing a property
        /// through a static getter affects every later user of that preset.
        /// </summary>
        private static readonly BankStatementCsvImportSchema _mBank = new BankStatementCsvImportSchema() { SkipStartingLines = 38, SkipEndingLines = 5, DateColumnIndex = 0, DescriptionColumnIndex = 3, PayerColumnIndex = 4, AmountColumnIndex = 6 };
        private static readonly BankStatementCsvImportSchema _nestBank = new BankStatementCsvImportSchema() { SkipStartingLines = 7, SkipEndingLines = 0, DateColumnIndex = 0, DescriptionColumnIndex = 7, PayerColumnIndex = 5, AmountColumnIndex = 3 };
        private static readonly BankStatementCsvImportSchema _santander = new BankStatementCsvImportSchema() { SkipStartingLines = 1, SkipEndingLines = 0, DateColumnIndex = 0, DescriptionColumnIndex = 2, PayerColumnIndex = 3, AmountColumnIndex = 5 };
        /// <summary>
        /// Unlike the other presets, ING and Alior keep the date in column 1 rather than 0.
        /// </summary>
        private static readonly BankStatementCsvImportSchema _ing = new BankStatementCsvImportSchema() { SkipStartingLines = 19, SkipEndingLines = 3, DateColumnIndex = 1, DescriptionColumnIndex = 3, PayerColumnIndex = 2, AmountColumnIndex = 8 };
        private static readonly BankStatementCsvImportSchema _alior = new BankStatementCsvImportSchema() { SkipStartingLines = 4, SkipEndingLines = 0, DateColumnIndex = 1, DescriptionColumnIndex = 4, PayerColumnIndex = 2, AmountColumnIndex = 5 };

        public static BankStatementCsvImportSchema MBank
        {
            get { return _mBank; }
        }

        public static BankStatementCsvImportSchema NestBank
        {
            get { return _nestBank; }
        }

        public static BankStatementCsvImportSchema Santander
        {
            get { return _santander; }
        }

        public static BankStatementCsvImportSchema ING
        {
            get { return _ing; }
        }

        public static BankStatementCsvImportSchema Alior
        {
            get { return _alior; }
        }
    }
}
