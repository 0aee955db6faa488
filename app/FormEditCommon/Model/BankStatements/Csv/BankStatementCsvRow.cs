/*
 * Wraps one line of a bank-statement CSV export: its line number, raw text and parsed fields.
 * Fields are read through a schema that maps each column role to a field index. The Get methods
 * pick the field at that index, and the validity checks try to convert those strings to a decimal
 * or a date. A row counts as data only when both conversions succeed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FormEditCommon.Helpers.BankStatements;

namespace FormEditCommon.Model.BankStatements.Csv
{
    public class BankStatementCsvRow
    {
        public BankStatementCsvRow()
        {
        }

        public long LineNumber { get; set; }
        public string RawLine { get; set; }
        /// <summary>
        /// Recomputed from RawLine on every read; nothing is cached.
        /// </summary>
        public string Md5 => Md5Helper.Compute(this.RawLine);

        public List<BankStatementCsvField> Fields { get; set; } = new List<BankStatementCsvField>();

        public BankStatementCsvField GetField(int index)
        {
            // Only indexes past the end are caught here, so a missing column yields an empty field
            // instead of failing; a negative index still reaches the list indexer, which throws.
            if (index >= Fields.Count)
            {
                return new BankStatementCsvField();
            }

            return Fields[index];
        }

        public string GetAmount(BankStatementCsvImportSchema schema)
        {
            return GetField(schema.AmountColumnIndex).Value;
        }

        public string GetDate(BankStatementCsvImportSchema schema)
        {
            return GetField(schema.DateColumnIndex).Value;
        }

        public string GetDescription(BankStatementCsvImportSchema schema)
        {
            return GetField(schema.DescriptionColumnIndex).Value;
        }

        public string GetPayer(BankStatementCsvImportSchema schema)
        {
            return GetField(schema.PayerColumnIndex).Value;
        }

        public bool IsAmountValid(BankStatementCsvImportSchema schema)
        {
            return ConversionHelper.ToNullableDecimal(this.GetAmount(schema)).HasValue;
        }

        public bool IsDateValid(BankStatementCsvImportSchema schema)
        {
            return ConversionHelper.ToNullableDateTime(this.GetDate(schema)).HasValue;
        }

        /// <summary>
        /// A data row holds both a valid amount and a valid date.
        /// </summary>
        public bool IsValid(BankStatementCsvImportSchema schema)
        {
            // Short-circuits: the date is not converted when the amount already fails.
            return IsAmountValid(schema) && IsDateValid(schema);
        }

        /// <summary>
        /// Both bounds are line numbers of data rows, inclusive.
        /// </summary>
        public bool IsDataRow(long firstDataLine, long lastDataLine)
        {
            return LineNumber >= firstDataLine && LineNumber <= lastDataLine;
        }

        public override string ToString()
        {
            return LineNumber + ": " + string.Join(", ", this.Fields);
        }
    }
}
