/*
 * Holds parsed CSV rows and uses an import schema to pick the data rows between skipped leading
 * and trailing lines. IsValid and GetBankStatementLines both go through GetRowsWithData, so they
 * see the same rows.
 */
using FormEditCommon.Helpers.BankStatements;
using System.Collections.Generic;
using System.Linq;

namespace FormEditCommon.Model.BankStatements.Csv
{
    public class BankStatementCsvFile
    {
        readonly List<BankStatementCsvRow> _rows = new List<BankStatementCsvRow>();
        public List<BankStatementCsvRow> Rows => _rows;

        public bool IsValid(BankStatementCsvImportSchema schema)
        {
            // All returns true when no rows qualify, including when the schema is null.
            return GetRowsWithData(schema)
                    .All(x => x.IsValid(schema));
        }

        public List<BankStatementCsvRow> GetRowsWithData(BankStatementCsvImportSchema schema)
        {
            if (schema == null)
                return new List<BankStatementCsvRow>();

            // Rows must not be empty here, because Last throws on an empty list. With
            // SkipStartingLines 2, a last LineNumber of 20 and SkipEndingLines 1, the bounds
            // passed to IsDataRow are 3 and 19.
            var firstDataLine = schema.SkipStartingLines + 1;
            var lastDataLine = Rows.Last().LineNumber - schema.SkipEndingLines;
            return Rows.Where(x => x.IsDataRow(firstDataLine, lastDataLine))
                        .ToList();
        }

        public List<BankStatementLineModel> GetBankStatementLines(BankStatementCsvImportSchema schema)
        {
            var result = new List<BankStatementLineModel>();

            foreach (var csvRow in GetRowsWithData(schema))
            {
                result.Add(new BankStatementLineModel
                {
                    MD5 = csvRow.Md5,
                    CurrencyCode = "PLN",
                    Date = csvRow.GetDate(schema).ToDateTime(),
                    Value = csvRow.GetAmount(schema).ToDecimal(),
                    Description = csvRow.GetDescription(schema),
                    Payer = csvRow.GetPayer(schema)
                });
            }

            return result;
        }
    }
}
