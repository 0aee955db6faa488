/*
 * Reads and writes warehouse rows of the Magazyn table through BaseNavigable. The constructor
 * registers the columns, with the store picture column added only when asked for. The methods
 * fetch one row by IdMagazynu or Guid, move the Domyslny flag to a single row, hide a row through
 * Ukryty, and insert a new row that is then read back by its Guid.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using BaseClasses.Database;
using BaseClasses.Helpers;


namespace DatabaseLibraries
{
	/// <summary>
	/// Klasa zapewnia dostęp do tablicy Magazyn.
	/// </summary>
	public class NavBDMagazyn : BaseNavigable
	{

		/// <summary>
		/// PageSize is set to int.MaxValue so that a single page holds every matching row.
		/// </summary>
		public NavBDMagazyn(string connectionString, bool includeStorePicture = false, bool includeDeletedEntries = false)
			: base("Magazyn", "IdMagazynu", connectionString)
		{
			PageSize = int.MaxValue;

			AddColumn("IdMagazynu", SqlDbType.Int, false, null, null);
			AddColumn("Guid", SqlDbType.UniqueIdentifier, false, null, null);
			AddColumn("HashToken", SqlDbType.VarChar, false, null, null);
			AddColumn("DataUtworzenia", SqlDbType.DateTime, false, null, null);
			AddColumn("DataModyfikacji", SqlDbType.DateTime, false, null, null);
			AddColumn("Nazwa", SqlDbType.NVarChar, false, null, null);
			AddColumn("KodWlasny", SqlDbType.NVarChar, false, null, null);
			AddColumn("Kraj", SqlDbType.NVarChar, false, null, null);
			AddColumn("Wojewodztwo", SqlDbType.NVarChar, false, null, null);
			AddColumn("Pow", SqlDbType.NVarChar, false, null, null);
			AddColumn("Gmina", SqlDbType.NVarChar, false, null, null);
			AddColumn("Miasto", SqlDbType.NVarChar, false, null, null);
			AddColumn("Ulica", SqlDbType.NVarChar, false, null, null);
			AddColumn("PosiadaWydzielneMagazyny", SqlDbType.Bit, false, null, null);
			AddColumn("Domyslny", SqlDbType.Bit, false, null, null);
			AddColumn("Ukryty", SqlDbType.Bit, false, null, null);

			if (includeStorePicture)
				AddColumn("ObrazekSklepu", SqlDbType.VarBinary, false, null, null);

			// HasDeleteFlagColumn is only changed when deleted entries are requested; otherwise
			// the base class value stays as it is.
			if (includeDeletedEntries)
				HasDeleteFlagColumn = false;

		}

		/// <summary>
		/// Passes String.Empty as the connection string to the main constructor.
		/// </summary>
		public NavBDMagazyn(bool includeStorePicture = false, bool includeDeletedEntries = false)
			: this(String.Empty, includeStorePicture, includeDeletedEntries)
		{
		}

		/// <summary>
		/// If no row matches, Rows[0] throws IndexOutOfRangeException rather than returning null;
		/// the Guid overload below behaves the same way.
		/// </summary>
		public DataRow DajMagazyn(int idMagazynu)
		{
			return GetRow(idMagazynu).Tables[TableName].Rows[0];
		}
		public DataRow DajMagazyn(Guid guid)
		{
			return GetRow("Guid", guid).Tables[TableName].Rows[0];
		}

		/// <summary>
		/// The order matters: every row is reset first, and then only the given id is set. If the
		/// id matches no row, no warehouse is left as the default.
		/// </summary>
		public void UstawDomyslnyMagazyn(int id)
		{
			ExecuteQuery(string.Format("UPDATE {0} SET Domyslny = 0", TableName));

			ExecuteQuery(string.Format("UPDATE {0} SET Domyslny = 1 WHERE IdMagazynu = {1}", TableName, id));
		}

		/// <summary>
		/// Hides the row by setting Ukryty and stamping DataModyfikacji with the server's
		/// GETDATE(); the row itself stays in the table.
		/// </summary>
		public void UsunMagazyn(int idMagazynu)
		{
			ExecuteQuery(string.Format("UPDATE {0} SET Ukryty = 1, DataModyfikacji = GETDATE() WHERE IdMagazynu = {1}", TableName, idMagazynu));
		}

		/// <summary>
		/// Sets only the Guid, the creation time and the flags, saves with UpdateData, and then
		/// reads the row back by the same Guid. The returned row therefore includes values that the
		/// database filled in, such as IdMagazynu.
		/// </summary>
		public DataRow UtworzNowyMagazyn(Guid guid)
		{
			var data = GetEmptyDataSet();
			var row = data.Tables[0].NewRow();

			//ustawianie kolumn domyślnych
			row["Guid"] = guid;
			row["DataUtworzenia"] = DateTime.Now;
			row["Domyslny"] = true;

			row["PosiadaWydzielneMagazyny"] = false;
			row["Ukryty"] = false;


			data.Tables[0].Rows.Add(row);
			UpdateData();

			return DajMagazyn(guid);
		}
	}
}
