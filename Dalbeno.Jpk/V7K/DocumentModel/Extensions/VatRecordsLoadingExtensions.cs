/*
 * Fills one field of the current document's Deklaracja section with the rounded total of one
 * column. That column is taken from the sales table (Tabela_Wiersz_Sprzedazy) or the purchase
 * table (Tabela_Wiersz_Zakupu) of the current document together with the given previous documents.
 * Both public methods gather the column values across all of these documents, then hand them to
 * CalcVatRecordsValueSum. That method drops nulls, sums the rest and rounds the result.
 */
using System.Collections.Generic;
using System.Linq;
using Dalbeno.Jpk.Common.DocumentModel;

namespace Dalbeno.Jpk.V7K.DocumentModel.Extensions
{
    public static class VatRecordsLoadingExtensions
    {
        public static void LoadFromVatSalesRecords(this JpkDocument currentJpk, IEnumerable<JpkDocument> previousJpkDocuments, string declarationFieldName, string vatRecordsColumnName)
        {
            List<decimal?> columnValues = new List<decimal?>();
            // Union places the current document first and drops duplicates by default equality, so
            // a document that also appears in previousJpkDocuments is read only once. A null
            // previousJpkDocuments makes Union throw ArgumentNullException.
            IEnumerable<JpkDocument> enumerable = Enumerable.Union(new JpkDocument[1] { currentJpk }, previousJpkDocuments);
            foreach (JpkDocument item2 in enumerable)
            {
                JpkTable item = item2.Sections.FirstOrDefault((JpkSection o) => o.Name == "Tabela_Wiersz_Sprzedazy") as JpkTable;
                if (item == null)
                {
                    // A single document without the table aborts the whole load. Because the field
                    // is assigned only at the end, nothing is written in that case.
                    throw new System.InvalidOperationException("Couldn't find any table 'VAT sales table' in JPK data.");
                }
                // Rows whose ETYKIETA_KOLUMNY exactly equals "  SPRZEDAŻ OGÓŁEM", including the
                // two leading spaces, are left out of the total. A label with different spacing is
                // still summed.
                columnValues.AddRange((from o in item.Rows
                    where o["ETYKIETA_KOLUMNY"].GetValueOrDefault<string>() != "  SPRZEDAŻ OGÓŁEM"
                    select o[vatRecordsColumnName].GetValueOrDefault<decimal?>()).ToList());
            }
            JpkSection item4 = currentJpk.Sections.FirstOrDefault((JpkSection o) => o.Name == "Deklaracja");
            if (item4 == null)
            {
                throw new System.InvalidOperationException("Couldn't find section 'Deklaracja' in JPK data.");
            }
            // Only the current document's declaration receives the total; the earlier documents
            // contribute rows but are never modified.
            JpkField jpkDeclarationField = item4[declarationFieldName];
            jpkDeclarationField.Value = currentJpk.CalcVatRecordsValueSum(columnValues);
        }

        public static void LoadFromVatPurchaseRecords(this JpkDocument currentJpk, IEnumerable<JpkDocument> previousJpkDocuments, string declarationFieldName, string vatRecordsColumnName)
        {
            List<decimal?> columnValues = new List<decimal?>();
            IEnumerable<JpkDocument> enumerable = Enumerable.Union(new JpkDocument[1] { currentJpk }, previousJpkDocuments);
            foreach (JpkDocument item2 in enumerable)
            {
                JpkTable item = item2.Sections.FirstOrDefault((JpkSection o) => o.Name == "Tabela_Wiersz_Zakupu") as JpkTable;
                if (item == null)
                {
                    throw new System.InvalidOperationException("Couldn't find any table 'VAT sales table' in JPK data.");
                }
                // Unlike the sales variant, every purchase row is included, with no label filter.
                columnValues.AddRange((from o in item.Rows
                    select o[vatRecordsColumnName].GetValueOrDefault<decimal?>()).ToList());
            }
            JpkSection item4 = currentJpk.Sections.FirstOrDefault((JpkSection o) => o.Name == "Deklaracja");
            if (item4 == null)
            {
                throw new System.InvalidOperationException("Couldn't find section 'Deklaracja' in JPK data.");
            }
            JpkField jpkDeclarationField = item4[declarationFieldName];
            jpkDeclarationField.Value = currentJpk.CalcVatRecordsValueSum(columnValues);
        }

        /// <summary>
        /// Null entries are ignored; the remaining values are summed and rounded half away from
        /// zero to an int. Example: 10.4, null and 2.1 give 12.5, which rounds to 13, while -0.5
        /// becomes -1. An empty or all-null list returns null rather than 0. A total outside the
        /// int range makes the cast throw OverflowException.
        /// </summary>
        private static int? CalcVatRecordsValueSum(this JpkDocument currentJpk, IEnumerable<decimal?> columnValues)
        {
            decimal[] source = columnValues.Where((decimal? o) => o.HasValue).Select((decimal? o) => o.Value).ToArray();
            if (source.Any())
            {
                return (int)decimal.Round(source.Sum(), 0, System.MidpointRounding.AwayFromZero);
            }
            return null;
        }
    }
}
