/*
 * Holds the rows read from a CSV statement. Given a schema, it picks the data rows between the
 * skipped header and footer, checks their dates and amounts, and turns them into
 * BankStatementLineModel objects.
 */
using System.Collections.Generic;
using System.Linq;

namespace FormMain.Model.BankStatements.Csv
{
    public class BankStatementCsvFile
    {
        private readonly List<BankStatementCsvRow> m_Rows = new List<BankStatementCsvRow>();

        public BankStatementCsvFile()
        {
        }

        public List<BankStatementCsvRow> Rows
        {
            get { return m_Rows; }
        }


        public bool IsValid(BankStatementCsvImportSchema schema)
        {
            // A file with no data rows in range counts as valid, because All over an empty
            // sequence is true.
            return GetRowsWithData(schema).All(r => (r.IsAmountValid(schema) && r.IsDateValid(schema)));
        }

        public List<BankStatementCsvRow> GetRowsWithData(BankStatementCsvImportSchema schema)
        {
            // A null schema gives an empty list, so IsValid returns true and GetBankStatementLines
            // returns nothing.
            if (schema == null)
            {
                return new List<BankStatementCsvRow>();
            }

            int firstLineNumber = schema.SkipStartingLines + 1;
            // Lines are counted from 1, and Last throws if Rows is empty. For example, with rows
            // 1–50 and the MBank schema, the range is 39..45.
            long lastLineNumber = Rows.Last().LineNumber - schema.SkipEndingLines;
            return Rows.Where(r => r.LineNumber >= firstLineNumber && r.LineNumber <= lastLineNumber).ToList();
        }

        public List<BankStatementLineModel> GetBankStatementLines(BankStatementCsvImportSchema schema)
        {
            List<BankStatementLineModel> statementLines = new List<BankStatementLineModel>();
            foreach (BankStatementCsvRow row in GetRowsWithData(schema))
            {
                // The currency is fixed to PLN, and Date and Value are converted from the raw cell
                // text by ConversionHelper.
                statementLines.Add(new BankStatementLineModel
                {
                    MD5 = row.Md5,
                    CurrencyCode = "PLN",
                    Date = Helpers.BankStatements.ConversionHelper.ToDateTime(row.GetDate(schema)),
                    Value = Helpers.BankStatements.ConversionHelper.ToDecimal(row.GetAmount(schema)),
                    Description = row.GetDescription(schema),
                    Payer = row.GetPayer(schema)
                });
            }

            return statementLines;
        }
    }
}
