/*
 * Reads Valbelor_PolaDodatkoweReferencja rows and checks whether such values exist. Each row
 * stores an integer value together with a table name and a primary key column name, beside the
 * usual document guid, field name and document type. The per-document read sets user parameters
 * and a filter name on this instance and lets FirstPage fetch all rows, returning a DataTable or a
 * List built from it. The existence checks run a named command through ExecuteScalar and convert
 * its scalar with DataGettingHelper.ToBool.
 */
namespace DatabaseLibraries
{
	using BaseClasses.Helpers;
	using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
	using DatabaseLibraries.Enums;
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Data.SqlClient;
	using System.Linq;

	public class NavBDPolaDodatkoweReferencja : BaseDescriptiveNavigable, INavBDPolaDodatkowe
	{
		#region Constructor
		public NavBDPolaDodatkoweReferencja()
			: base("NavBDPolaDodatkoweReferencja", "Valbelor_PolaDodatkoweReferencja", String.Empty)
		{
			this.PageSize = Int32.MaxValue;
			this.HasDeleteFlagColumn = false;

			this.AddColumn("Valbelor_PolaDodatkoweReferencja", SqlDbType.Int, false);
			this.AddColumn("Valbelor_PolaDodatkoweReferencja_guid", SqlDbType.UniqueIdentifier, false,  columnEquivalent: Columns.Undefined);
			this.AddColumn("Guid_dokument", SqlDbType.UniqueIdentifier, false,  columnEquivalent: Columns.Undefined);
			this.AddColumn("Nazwa_pola", SqlDbType.NVarChar, false,  columnEquivalent: Columns.Undefined);
			this.AddColumn("Typdokumentu_pola", SqlDbType.NVarChar, false,  columnEquivalent: Columns.Undefined);
			// These three columns store the value as an int plus the names of a table and of its
			// primary key column, all as plain data. Nothing in this class queries the named
			// table.
			this.AddColumn("Valbelor_PolaDodatkoweReferencja_WartoscInt", SqlDbType.Int, false,  columnEquivalent: Columns.Undefined);
			this.AddColumn("Valbelor_PolaDodatkoweReferencja_Table", SqlDbType.NVarChar, false,  columnEquivalent: Columns.Undefined);
			this.AddColumn("Valbelor_PolaDodatkoweReferencja_PrimaryKeyColumn", SqlDbType.NVarChar, false,  columnEquivalent: Columns.Undefined);

		}
		#endregion

		#region Public Methods
		/// <summary>
		/// Sets Guid_dokument first because the delegate sets only Guid_dokument_do_porownania. The
		/// same filter name is then applied again by the delegate before FirstPage runs.
		/// </summary>
		public List<DataRow> DajPolaDodatkoweDoDokumentu(Guid dokumentGuid)
		{
			this.SetUserParameter("Guid_dokument", dokumentGuid);
			this.SetFilter("DajPolaDodatkoweReferencja_dokument");
			return this.DajTabelePolDodatkowychDoDokumentu(dokumentGuid).Rows.Cast<DataRow>().ToList();
		}

		public DataTable DajTabelePolDodatkowychDoDokumentu(Guid dokumentGuid)
		{
			this.SetUserParameter("Guid_dokument_do_porownania", dokumentGuid);
			this.SetFilter("DajPolaDodatkoweReferencja_dokument");
			return this.FirstPage();
		}

		public bool IstniejeWartoscPolaDodatkowego(String nazwa, PolaDodatkoweTypDokumentu typDokumentu)
		{
			String cmd = "Valbelor_PolaDodatkoweReferencja_IstniejeWartosc_DodatkowegoMetodaNazwaDokument";
			return DataGettingHelper.ToBool(this.ExecuteScalar(cmd, new SqlParameter[]
			{
				new SqlParameter("@p_nazwa", System.Data.SqlDbType.NVarChar) { Value = nazwa },
				new SqlParameter("@p_typDokumentu", System.Data.SqlDbType.NVarChar) { Value = typDokumentu.ToString() }
			}));
		}

		public bool IstniejeWartoscPolaDodatkowego(PolaDodatkoweTypDokumentu typDokumentu)
		{
			String cmd = "Valbelor_PolaDodatkoweReferencja_IstniejeWartosc_DodatkowegoMetodaDokument";
			return DataGettingHelper.ToBool(this.ExecuteScalar(cmd, new SqlParameter[]
			{
				new SqlParameter("@p_typDokumentu", System.Data.SqlDbType.NVarChar) { Value = typDokumentu.ToString() }
			}));
		}
		#endregion
	}
}
