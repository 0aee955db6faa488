/*
 * Maps one additional-field definition to and from a DataRow. LoadFromRow reads the id, Guid,
 * document type and content, wrapping any conversion error in RowConversionException, and
 * SaveToRow writes the same values back to the same columns.
 */
using System;
using System.Data;
using BaseClasses.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.SklepPS;

namespace DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe
{
	public class CPolaDodatkoweDefinicja
	{
		#region "Inicjalizacja"
		public CPolaDodatkoweDefinicja()
		{

		}
		#endregion

		#region "Właściwości"
		private int? _id;
		public int? Id {
			get { return _id; }
			set { _id = value; }
		}

		private Guid _guid;

		public Guid Guid {
			get { return _guid; }
			set { _guid = value; }
		}

		private PolaDodatkoweTypDokumentu _typDokumentu;

		public PolaDodatkoweTypDokumentu TypDokumentu {
			get { return _typDokumentu; }
			set { _typDokumentu = value; }
		}

		private string _zawartosc;
		public string Zawartosc {
			get { return _zawartosc; }
			set { _zawartosc = value; }
		}
		#endregion

		#region "Metody"

		/// <summary>
		/// Wczytuje obiekt z wiersza rekordu ze źródła danych
		/// </summary>
		/// <param name="row"></param>
		public void LoadFromRow(DataRow row)
		{
			try {
				Id = DataGettingHelper.ToInt(row["POLAD_ID"]);
				Guid = DataGettingHelper.ToGuid(row["PODMIOT_GUID"], null);
				// The document type is stored by name, so FromName here and TypDokumentu.Name in
				// SaveToRow must agree on names for a value to round-trip.
				TypDokumentu = PolaDodatkoweTypDokumentu.FromName(DataGettingHelper.ToString(row["WYD_TYPE"]));
				Zawartosc = DataGettingHelper.ToString(row["POLAD_ZAWARTOSC"]);
			} catch (Exception ex) {
				throw BaseClasses.RowConversionException.GetException(row, ex);
			}
		}

		/// <summary>
		/// Zapisuje obiekt do wiersza rekordu źródła danych
		/// </summary>
		/// <param name="row"></param>
		public void SaveToRow(DataRow row)
		{
			// Id is nullable, so it goes through DBNullHelpers.ValueOrDBNull instead of being
			// assigned to the row directly.
			row["POLAD_ID"] = DBNullHelpers.ValueOrDBNull(Id);
			row["PODMIOT_GUID"] = Guid;
			row["WYD_TYPE"] = TypDokumentu.Name;
			row["POLAD_ZAWARTOSC"] = Zawartosc;
			// Every save writes false to PODM_USUNIETY, a column that LoadFromRow does not read.
			row["PODM_USUNIETY"] = false;
		}
		#endregion
	}
}
