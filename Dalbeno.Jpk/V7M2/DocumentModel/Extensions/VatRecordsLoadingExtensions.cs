/*
 * Sets a declaration field to the rounded total of one column from a VAT register table in the
 * same JPK document. Both public extensions find the "Deklaracja" section and a named table,
 * throwing InvalidOperationException if either is missing. They then sum the column through the
 * private Round helper, and the sales variant skips rows whose "NrKSeF" is "BRAK".
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dalbeno.Jpk.V7M2.DocumentModel.Extensions
{
	public static class VatRecordsLoadingExtensions
	{
		public static void LoadFromVatSalesRecords(this Common.DocumentModel.JpkDocument jpk, string declarationFieldName, string vatRecordsColumnName)
		{
			var section = jpk.Sections.FirstOrDefault(o => o.Name == "Deklaracja");
			if (section == null)
			{
				throw new InvalidOperationException("Nie odnaleziono sekcji [Deklaracja] w dokumencie.");
			}

			var table = jpk.Sections.FirstOrDefault(o => o.Name == "Ewidencja VAT") as Common.DocumentModel.JpkTable;
			if (table == null)
			{
				throw new InvalidOperationException("Nie odnaleziono sekcji [Ewidencja VAT] w dokumencie.");
			}

			var field = section[declarationFieldName];
			// Rows whose NrKSeF value equals "BRAK" are left out, while null cells are kept here
			// and dropped later in Round.
			field.Value = table.Rows
				.Where(o => o["NrKSeF"].GetValueOrDefault<string>() != "BRAK")
				.Select(o => o[vatRecordsColumnName].GetValueOrDefault<decimal?>())
				.ToList()
				.Round(null);
		}

		public static void LoadFromVatPurchaseRecords(this Common.DocumentModel.JpkDocument jpk, string declarationFieldName, string vatRecordsColumnName)
		{
			var section = jpk.Sections.FirstOrDefault(o => o.Name == "Deklaracja");
			if (section == null)
			{
				throw new InvalidOperationException("Nie odnaleziono sekcji [Deklaracja] w dokumencie.");
			}

			var table = jpk.Sections.FirstOrDefault(o => o.Name == "Zakup VAT") as Common.DocumentModel.JpkTable;
			if (table == null)
			{
				throw new InvalidOperationException("Nie odnaleziono sekcji [Ewidencja VAT] w dokumencie.");
			}

			var field = section[declarationFieldName];
			field.Value = table.Rows
				.Select(o => o[vatRecordsColumnName].GetValueOrDefault<decimal?>())
				.ToList()
				.Round(null);
		}

		/// <summary>
		/// Sums only the non-null values and rounds half away from zero, so 10.25 + 2.25 = 12.5
		/// gives 13. When there are no non-null values it returns defaultValue, so both callers set
		/// the field to null.
		/// </summary>
		private static int? Round(this IEnumerable<decimal?> source, int? defaultValue)
		{
			var values = source.Where(o => o != null).Select(o => (decimal)o).ToArray();
			return values.Any()
				? (int)Math.Round(values.Sum(o => o), 0, MidpointRounding.AwayFromZero)
				: defaultValue;
		}
	}
}
