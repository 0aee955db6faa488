/*
 * Describes a bank branch read from a DataRow. Codes and names are copied as they are, and the
 * address is put together from the street, building number and town columns.
 */
using System;
using System.Data;
using BaseClasses;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;

namespace DatabaseLibraries.DatabaseObjectProvider.KontaBankowe
{
	public class COpisBanku : IOpisBanku
	{
		public string KodBanku { get; set; }

		public string KodOddzialu { get; set; }

		public string NazwaPodstawowa { get; set; }

		public string NazwaOddzialu { get; set; }

		public string Adres { get; set; }

		public static COpisBanku UtworzDokument(DataRow row)
		{
			var opisBanku = new COpisBanku();
			opisBanku.LoadFromRow(row);
			return opisBanku;
		}

		public virtual void LoadFromRow(DataRow row)
		{
			try
			{
				KodBanku = DataGettingHelper.ToString(row["G_NR"]);
				KodOddzialu = DataGettingHelper.ToString(row["G_FL"]);
				NazwaPodstawowa = DataGettingHelper.ToString(row["G_NZP"]);
				NazwaOddzialu = DataGettingHelper.ToString(row["G_NZP1"]);
				var nrBudynku = DataGettingHelper.ToString(row["G_NRA"]);
				var miejscowosc = DataGettingHelper.ToString(row["G_POC"]);
				var ulica = DataGettingHelper.ToString(row["G_ULC"]);

				// The format is "street number, town". The separators stay when parts are empty,
				// so an empty street with number 12 and town T gives " 12, T".
				Adres = ulica + " " + nrBudynku + ", " + miejscowosc;
			}

			catch (Exception ex)
			{
                // A missing column or a conversion error surfaces as a RowConversionException
                // built from the row.
                throw RowConversionException.GetException(row, ex);
			}
		}
	}
}
