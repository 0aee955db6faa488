/*
 * Maps a template table of id, Guid and three text columns. A new template is made by adding a row
 * that holds only a fresh Guid, saving it and reading it back by that Guid. Lookups by Guid, Guid
 * string or id each return the first matching row.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using BaseClasses.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.SzablonWydruku;

namespace DatabaseLibraries
{
	public class NavBDSzablonyMaili : BaseNavigable
	{
		public NavBDSzablonyMaili()
			: base(m.a(1087523495), m.a(1087649225), string.Empty)
		{
			HasDeleteFlagColumn = false;
			AddColumn(m.a(1087649225), SqlDbType.Int, false, null, null);
			AddColumn(m.a(1087649278), SqlDbType.UniqueIdentifier, false, null, null);
			AddColumn(m.a(1087430983), SqlDbType.NVarChar, false, null, null);
			AddColumn(m.a(1087448347), SqlDbType.NVarChar, false, null, null);
			AddColumn(m.a(1087448335), SqlDbType.Text, false, null, null);
		}

		/// <summary>
		/// Pobrarnie id szablonu
		/// </summary>
		public int DajIdSzablonu(string guid)
		{
			// Guid.Parse throws FormatException for a malformed string and ArgumentNullException
			// for null, before any query runs.
			var guidParameter = new SqlParameter(m.a(1087402246), SqlDbType.UniqueIdentifier) { Value = Guid.Parse(guid) };
			var result = ExecuteScalar(m.a(1087523539), new[] { guidParameter });
			// Only a DBNull result raises the exception; any other result goes through ToInt.
			if (result == DBNull.Value)
				throw new ApplicationException(m.a(1087523567));

			return DataGettingHelper.ToInt(result);
		}

		/// <summary>
		/// Tworzenie nowego szablonu
		/// </summary>
		public DataRow DajNowySzablon()
		{
			Guid test = Guid.NewGuid();
			var dataSet = GetEmptyDataSet();

			DataRow newRow = dataSet.Tables[0].NewRow();

			// Only the Guid column is filled on the new row; every other column is left unset.
			newRow[m.a(1087649278)] = test;

			dataSet.Tables[0].Rows.Add(newRow);

			// Saving must come first, because DajSzablon looks the row up by the Guid and its
			// Rows[0] throws if no row is found.
			UpdateData();

			return DajSzablon(test);
		}

		/// <summary>
		/// Pobranie szablonu o wskazanym guid'zie
		/// </summary>
		public DataRow DajSzablon(Guid guid)
		{
			var ds = GetRow(m.a(1087649278), guid);
			return ds.Tables[TableName].Rows[0];
		}

		/// <summary>
		/// Pobranie szablonu o wskazanym guid'zie
		/// </summary>
		public DataRow DajSzablon(string guid)
		{
			// The string is converted with ToGuid, using null as its second argument, and then
			// passed to the Guid overload.
			return DajSzablon(DataGettingHelper.ToGuid(guid, null));
		}

		/// <summary>
		/// Pobranie szablonu o wskazanym ID
		/// </summary>
		public DataRow DajSzablon(int id)
		{
			return GetRow(id).Tables[TableName].Rows[0];
		}
	}
}
