/*
 * Holds the price of a product for one contractor. LoadFromRow reads it from a DataRow and derives
 * Marza from Narzut. SaveToRow writes every field back, including the derived Marza, but not Id.
 */
using System;
using System.Data;
using BaseClasses;
using BaseClasses.Helpers;

namespace DatabaseLibraries.DatabaseObjectProvider.Kontrahenci
{
	public class CKontrahentCena
	{
		public int? Id { get; set; }

		public Guid GuidKontrahenta { get; set; }

		public int IdTowaru { get; set; }

		public decimal Marza { get; set; }

		public decimal Narzut { get; set; }

		public decimal Netto { get; set; }

		public decimal Brutto { get; set; }

	    public int StawkaVat { get; set; }

		public static CKontrahentCena LoadFromRow(DataRow row)
		{
			var cena = new CKontrahentCena();
			try
			{
				cena.Id = DataGettingHelper.ToNullableInt(row["Id"]);
				cena.IdTowaru = DataGettingHelper.ToInt(row["G_TW"]);
                cena.GuidKontrahenta = DataGettingHelper.ToGuid(row["G_KnP"], null);
                cena.StawkaVat = DataGettingHelper.ToInt(row["G_StawkaVat"]);
				cena.Netto = DataGettingHelper.ToDecimal(row["G_WartoscNetto"], 0, 2);
				cena.Brutto = DataGettingHelper.ToDecimal(row["G_WartoscBrutto"], 0, 2);
				cena.Narzut = DataGettingHelper.ToDecimal(row["G_Narzut"], 0, 4);
				// Marza is computed from Narzut as 100·N/(100+N). Example: Narzut 25 gives
				// 100·25/125 = 20. At N = -100 the denominator would be zero, so Marza is set to 0
				// instead.
				cena.Marza = cena.Narzut == -100 ? 0 : 100 * (cena.Narzut / (100 + cena.Narzut));
			}
			catch (Exception ex)
			{
                // Failures are rethrown as a RowConversionException that carries the row.
                throw RowConversionException.GetException(row, ex);
			}

			return cena;
		}

		public static void SaveToRow(CKontrahentCena cena, DataRow row)
		{
			row["G_KnP"] = cena.GuidKontrahenta;
			row["G_TW"] = cena.IdTowaru;
			row["G_StawkaVat"] = cena.StawkaVat;
			row["G_WartoscNetto"] = cena.Netto;
			row["G_WartoscBrutto"] = cena.Brutto;
			row["G_Narzut"] = cena.Narzut;
			// G_Marza is written here, but LoadFromRow never reads it back: it recomputes Marza
			// from G_Narzut.
			row["G_Marza"] = cena.Marza;
        }
    }
}
