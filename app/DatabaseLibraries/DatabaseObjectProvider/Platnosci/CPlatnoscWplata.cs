/*
 * Builds one payment entry from a DataRow. Any conversion error is rethrown wrapped together with
 * the row, just as for the payment document.
 */
using BaseClasses;
using BaseClasses.Helpers;
using System;
using System.Data;

namespace DatabaseLibraries.DatabaseObjectProvider.Platnosci
{
	public class CPlatnoscWplata
	{
		public DateTime? DataWplaty { get; set; }

		public int? DniPoTerminie { get; set; }

		public int? ID { get; set; }

		public string Numer { get; set; }

		public string Tytul { get; set; }

		public string WalutaSymbol { get; set; }

		public decimal Wartosc { get; set; }

		public static CPlatnoscWplata UtworzDokument(DataRow row)
		{
			try
			{
				// ID, DataWplaty and DniPoTerminie keep null when the column is empty. Wartosc
				// gets 0 as its default, and no default currency is given.
				return new CPlatnoscWplata
				{
					ID = DataGettingHelper.ToNullableInt(row["ID"]),
					Numer = DataGettingHelper.ToString(row["Numer"]),
					Tytul = DataGettingHelper.ToString(row["Tytul"]),
					DataWplaty = DataGettingHelper.ToNullableDateTime(row["DataWplaty"]),
					Wartosc = DataGettingHelper.ToDecimal(row["Wartosc"], 0m, 2),
					DniPoTerminie = DataGettingHelper.ToNullableInt(row["DniPoTerminie"]),
					WalutaSymbol = DataGettingHelper.ToString(row["Waluta"])
				};
			}
			catch (Exception ex)
			{
				throw RowConversionException.GetException(row, ex);
			}
		}
	}
}
