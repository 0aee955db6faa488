/*
 * Builds a read-only snapshot of one document's payment state from a DataRow, holding its amounts,
 * due date, days overdue and currency. Any error while reading the columns is wrapped together
 * with the row.
 */
using BaseClasses;
using BaseClasses.Helpers;
using System;
using System.Data;

namespace DatabaseLibraries.DatabaseObjectProvider.Platnosci
{
	public class CPlatnoscDokument
	{
		public DateTime DataWystawienia { get; set; }

		public int DniPoTerminie { get; set; }

		public int ID { get; set; }

		public int IDKontrahenta { get; set; }

		public int IDPodmiotu { get; set; }

		public string NumerDokumentu { get; set; }

		public decimal PozostaloDoZaplaty { get; set; }

		public int StanZaplaty { get; set; }

		public DateTime TerminZaplaty { get; set; }

		public string Typ { get; set; }

		public string WalutaSymbol { get; set; }

		public decimal WartoscBrutto { get; set; }

		public decimal WartoscZaplacona { get; set; }

		/// <summary>
		/// A missing column or a value that cannot be converted throws inside the initializer. It
		/// is rethrown as the exception built by RowConversionException.GetException from the row
		/// and the cause.
		/// </summary>
		public static CPlatnoscDokument UtworzDokument(DataRow row)
		{
			try
			{
				// Only DniPoT and WalutaSymbol are given explicit defaults, 0 and "PLN". The other
				// columns get whatever the helper returns without one.
				return new CPlatnoscDokument
				{
					Typ = DataGettingHelper.ToString(row["Typ"]),
					NumerDokumentu = DataGettingHelper.ToString(row["NrDok"]),
					ID = DataGettingHelper.ToInt(row["ID"]),
					IDPodmiotu = DataGettingHelper.ToInt(row["IDPodmiotu"]),
					IDKontrahenta = DataGettingHelper.ToInt(row["IDKontrahenta"]),
					DataWystawienia = DataGettingHelper.ToDateTime(row["Data"]),
					TerminZaplaty = DataGettingHelper.ToDateTime(row["TerminP"]),
					StanZaplaty = DataGettingHelper.ToInt(row["Stan"]),
					DniPoTerminie = DataGettingHelper.ToInt(row["DniPoT"], 0),
					WartoscBrutto = DataGettingHelper.ToDecimal(row["WartoscBrutto"]),
					WartoscZaplacona = DataGettingHelper.ToDecimal(row["WartoscZaplacona"]),
					PozostaloDoZaplaty = DataGettingHelper.ToDecimal(row["Pozostalo"]),
					WalutaSymbol = DataGettingHelper.ToString(row["WalutaSymbol"], "PLN")
				};
			}
			catch (Exception ex)
			{
				throw RowConversionException.GetException(row, ex);
			}
		}
	}
}
