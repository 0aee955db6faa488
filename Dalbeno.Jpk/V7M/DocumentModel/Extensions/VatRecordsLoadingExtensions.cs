/*
 * Fills a named field of the "Naglowek" header section of a JPK document with the whole-number
 * total of one column from a records table. Sales use the "EWiN" table and skip rows whose K_10
 * cell is "---". Purchases use the "ZDP036" table and sum every row. Each method throws
 * InvalidOperationException if either section is missing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dalbeno.Jpk.Common.DocumentModel;

namespace Dalbeno.Jpk.V7M.DocumentModel.Extensions
{
    public static class VatRecordsLoadingExtensions
    {
        public static void LoadFromVatSalesRecords(this JpkDocument jpk, string declarationFieldName,
            string vatRecordsColumnName)
        {
            var headerSection = jpk.Sections.FirstOrDefault(o => o.Name == "Naglowek");
            if (headerSection == null)
                throw new InvalidOperationException("Section Nagłówek not found.");

            var innerTable = jpk.Sections.FirstOrDefault(o => o.Name == "EWiN") as JpkTable;
            if (innerTable == null)
                throw new InvalidOperationException("Section EWiN not found.");

            var declarationField = headerSection[declarationFieldName];
            var val = innerTable.Rows.Where(o => o["K_10"].GetValueOrDefault<string>() != "---")
                .Select(o => o[vatRecordsColumnName].GetValueOrDefault<decimal?>())
                .ToList()
                .SumForJpk();

            // If there are no rows, or every cell in the column is null, the field gets null
            // rather than zero.
            declarationField.Value = val;
        }
        
        public static void LoadFromVatPurchaseRecords(this JpkDocument jpk, string declarationFieldName,
            string vatRecordsColumnName)
        {
            var headerSection = jpk.Sections.FirstOrDefault(o => o.Name == "Naglowek");
            if (headerSection == null)
                throw new InvalidOperationException("Section Nagłówek not found.");

            var innerTable = jpk.Sections.FirstOrDefault(o => o.Name == "ZDP036") as JpkTable;
            if (innerTable == null)
                throw new InvalidOperationException("Section EWiN not found.");

            var declarationField = headerSection[declarationFieldName];
            var val = innerTable.Rows
                .Select(o => o[vatRecordsColumnName].GetValueOrDefault<decimal?>())
                .ToList()
                .SumForJpk();

            declarationField.Value = val;
        }

        /// <summary>
        /// valIfNulls is returned when no non-null value exists; both callers leave it at null.
        /// </summary>
        private static int? SumForJpk(this IEnumerable<decimal?> enumerable, int? valIfNulls = null)
        {
            var arr = enumerable
                .Where(o => o.HasValue)
                .Select(o => o.Value)
                .ToArray();
            // Midpoints round away from zero, so 12.5 becomes 13 and -12.5 becomes -13. A total
            // beyond the int range makes the cast throw OverflowException.
            return arr.Any() ? (int?) Math.Round(arr.Sum(), 0, MidpointRounding.AwayFromZero) : valIfNulls;
        }
    }
}
