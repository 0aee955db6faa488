/*
 * Holds one parsed line of a bank statement CSV: its line number, its raw text and its list of
 * field objects. It reads the amount, date, description and payer from the column indexes that a
 * BankStatementCsvImportSchema supplies. Each Get* accessor goes through GetField, and
 * IsAmountValid and IsDateValid parse those same strings with ConversionHelper.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FormMain.Helpers.BankStatements;

namespace FormMain.Model.BankStatements.Csv
{
    public class BankStatementCsvRow
    {
        long _lineNumber;

        string _rawLine;

        List<BankStatementCsvField> _fields = new List<BankStatementCsvField>();

        public BankStatementCsvRow()
        {
        }

        public long LineNumber
        {
            get { return _lineNumber; }
            set { _lineNumber = value; }
        }

        public string RawLine
        {
            get { return _rawLine; }
            set { _rawLine = value; }
        }

        /// <summary>
        /// Recomputed from RawLine by Md5Helper.Compute on each read and never cached, so changing
        /// RawLine changes the result.
        /// </summary>
        public string Md5
        {
            get { return Md5Helper.Compute(RawLine); }
        }

        public List<BankStatementCsvField> Fields
        {
            get { return _fields; }
            set { _fields = value; }
        }

        /// <summary>
        /// An index at or past the end of Fields returns a new default field instead of throwing,
        /// so a schema column beyond a short row reads that field's Value.
        /// </summary>
        public BankStatementCsvField GetField(int index)
        {
            if (index >= this.Fields.Count)
                return new BankStatementCsvField();

            return this.Fields[index];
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

        /// <summary>
        /// True only when ConversionHelper.ToNullableDecimal gives a non-null result for the amount
        /// string.
        /// </summary>
        public bool IsAmountValid(BankStatementCsvImportSchema schema)
        {
            return ConversionHelper.ToNullableDecimal(GetAmount(schema)) != null;
        }

        public bool IsDateValid(BankStatementCsvImportSchema schema)
        {
            return ConversionHelper.ToNullableDateTime(GetDate(schema)) != null;
        }

        public override string ToString()
        {
            return LineNumber + $" {string.Join(" | ", Fields)}";
        }
    }
}
