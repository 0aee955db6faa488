/*
 * A product category record with an id, its own Guid, its parent's Guid and a name. UtworzDokument
 * reads these four from a DataRow, rethrowing conversion failures as RowConversionException, and
 * WriteRow writes the same four columns back.
 */
using System;
using System.Data;
using BaseClasses;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using DatabaseLibraries.DatabaseObjectProvider.SklepPS;

namespace DatabaseLibraries.DatabaseObjectProvider.KategorieTowarów
{
	public class CKategoriaTowaru : IKategoria
	{
		public int? ID { get; set; }

		public Guid Guid { get; set; }

		public Guid GuidRodzica { get; set; }

		public string Nazwa { get; set; }

		public string Sciezka { get; set; }

		/// <summary>
		/// Puts spaces around each backslash for display, so A\B becomes "A \ B". Sciezka is not
		/// set from the row, and a null Sciezka makes Replace throw.
		/// </summary>
		public string SciezkaWyswietlana => Sciezka.Replace(@"\", @" \ ");

		public static CKategoriaTowaru UtworzDokument(DataRow row)
		{
			try
			{
				return new CKategoriaTowaru
				{
					ID = DataGettingHelper.ToInt(row["Id"]),
					Guid = DataGettingHelper.ToGuid(row["G_UID_Założony"], null),
					GuidRodzica = DataGettingHelper.ToGuid(row["G_UID_Rodzica"], null),
					Nazwa = DataGettingHelper.ToString(row["Nazwa"])
				};
			}
			catch (Exception ex)
			{
                throw RowConversionException.GetException(row, ex);
			}
        }

		public static void WriteRow(CKategoriaTowaru kategoria, DataRow row)
		{
			row["Id"] = DBNullHelpers.ValueOrDBNull(kategoria.ID);
			row["G_UID_Założony"] = kategoria.Guid;
			row["G_UID_Rodzica"] = kategoria.GuidRodzica;
			row["Nazwa"] = kategoria.Nazwa;
        }
	}
}
