/*
 * Fills a declaration field of the current document with the rounded sum of one column from its
 * sales or purchase record rows, together with the rows of any earlier documents passed in. Each
 * public method gathers nullable decimals from every document, then passes them to one shared
 * helper that sums and rounds them into the current document's detailed-positions section.
 */
using System.Collections.Generic;
using System.Linq;

using Dalbeno.Jpk.Common.DocumentModel;

namespace Dalbeno.Jpk.V7K2.DocumentModel.Extensions
{
    public static class VatRecordsLoadingExtensions
    {
        public static void LoadFromVatSalesRecords(
            this JpkDocument currentJpk,
            IEnumerable<JpkDocument> previousJpkDocuments,
            string declarationFieldName,
            string vatRecordsColumnName)
        {
            var vatRecords = new List<decimal?>();

            // Union yields the current document first and drops duplicates under default equality,
            // so a document listed twice is counted once.
            foreach (var jpkDocument in new[] { currentJpk }.Union(previousJpkDocuments))
            {
                var jpkTable = jpkDocument.Sections.FirstOrDefault(o => o.Name == JpkV7K2Document.SectionNames.Ewidencja_SprzedazWiersz) as JpkTable;

                // Any document lacking the sales table, an earlier one included, aborts the load
                // before any field is written.
                if (jpkTable == null)
                { 
                    throw new System.InvalidOperationException("Nie można załadować wartości pól szczególnych. Brak tabeli SprzedazWiersz.");
                }

                // Rows whose GTU_12 flag reads true are left out of the sum; each remaining row
                // adds one value, which may be null.
                vatRecords.AddRange(jpkTable.Rows
                                            .Where(o => !o[JpkV7K2Document.ColumnNames.GTU_12].GetValueOrDefault<bool>())
                                            .Select(o => o[vatRecordsColumnName].GetValueOrDefault<decimal?>())
                                            .ToList());
            }

            var currentJpkRejestrySprzedazyVatSection = currentJpk.Sections.FirstOrDefault(o => o.Name == JpkV7K2Document.SectionNames.Deklaracja_PozycjeSzczegolowe);

            if (currentJpkRejestrySprzedazyVatSection == null)
            {
                throw new System.InvalidOperationException("Nie można załadować wartości pól szczególnych. Brak sekcji Deklaracja/PozycjeSzczegolowe.");
            }

            // The result is always written to the current document's Deklaracja/PozycjeSzczegolowe section, never to
            // earlier documents.
            var field = currentJpkRejestrySprzedazyVatSection[declarationFieldName];

            field.Value = CreateIntegralValue(vatRecords);
        }

        public static void LoadFromVatPurchaseRecords(
            this JpkDocument currentJpk,
            IEnumerable<JpkDocument> previousJpkDocuments,
            string declarationFieldName,
            string vatRecordsColumnName)
        {
            var vatRecords = new List<decimal?>();

            foreach (var jpkDocument in new[] { currentJpk }.Union(previousJpkDocuments))
            {
                var jpkTable = jpkDocument.Sections.FirstOrDefault(o => o.Name == JpkV7K2Document.SectionNames.Ewidencja_ZakupWiersz) as JpkTable;

                if (jpkTable == null)
                {
                    throw new System.InvalidOperationException("Nie można załadować wartości pól szczególnych. Brak tabeli SprzedazWiersz.");
                }

                // Unlike the sales variant, purchase rows are not filtered, so every row's value
                // is collected.
                vatRecords.AddRange(jpkTable.Rows
                                            .Select(o => o[vatRecordsColumnName].GetValueOrDefault<decimal?>())
                                            .ToList());
            }

            var currentJpkRejestryZakupuVatSection = currentJpk.Sections.FirstOrDefault(o => o.Name == JpkV7K2Document.SectionNames.Deklaracja_PozycjeSzczegolowe);

            if (currentJpkRejestryZakupuVatSection == null)
            {
                throw new System.InvalidOperationException("Nie można załadować wartości pól szczególnych. Brak sekcji Deklaracja/PozycjeSzczegolowe.");
            }

            var field = currentJpkRejestryZakupuVatSection[declarationFieldName];

            field.Value = CreateIntegralValue(vatRecords);
        }

        private static int? CreateIntegralValue(IEnumerable<decimal?> vatRecords, int? integralValue = null)
        {
            // Nulls are dropped before summing, so a column that is null in every row yields
            // integralValue (null by default), not 0.
            var values = vatRecords.Where(o => o.HasValue).Select(o => o.Value).ToArray();

            // Midpoint rounding goes away from zero: 12.5 becomes 13, -12.5 becomes -13, 12.49
            // becomes 12; a sum beyond the int range makes the cast throw OverflowException.
            return values.Any() ? (int)decimal.Round(values.Sum(), 0, System.MidpointRounding.AwayFromZero) : integralValue;
        }
    }
}
