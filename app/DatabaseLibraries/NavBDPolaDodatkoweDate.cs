/*
 * Reads date values from the Valbelor_PolaDodatkoweDate table, one row per document guid, field
 * name and document type, and checks whether such values exist. Reads go through the base class's
 * filter mechanism: a user parameter and a filter name are placed on the instance, and FirstPage
 * runs the query. Existence checks instead call ExecuteScalar with a command name and NVarChar
 * parameters, and convert the scalar result to bool. The constructor's column list must match the
 * table, including WartoscData as DateTime.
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

	public class NavBDPolaDodatkoweDate : BaseDescriptiveNavigable, INavBDPolaDodatkowe
	{
		#region Constructor
		public NavBDPolaDodatkoweDate()
			: base("NavBDPolaDodatkoweDate", "Valbelor_PolaDodatkoweDate", String.Empty)
		{
			this.PageSize = Int32.MaxValue;
			this.HasDeleteFlagColumn = false;

			this.AddColumn("Valbelor_PolaDodatkoweDate", SqlDbType.Int, false);
			this.AddColumn("Valbelor_PolaDodatkoweDate_guid", SqlDbType.UniqueIdentifier, false,  columnEquivalent: Columns.Undefined);
			this.AddColumn("Guid_dokument", SqlDbType.UniqueIdentifier, false,  columnEquivalent: Columns.Undefined);
			this.AddColumn("Nazwa_pola", SqlDbType.NVarChar, false,  columnEquivalent: Columns.Undefined);
			this.AddColumn("Typdokumentu_pola", SqlDbType.NVarChar, false,  columnEquivalent: Columns.Undefined);
			this.AddColumn("WartoscData", SqlDbType.DateTime, false,  columnEquivalent: Columns.Undefined);
		}
		#endregion

		#region Public Methods
		public List<DataRow> DajPolaDodatkoweDoDokumentu(Guid dokumentGuid)
		{
			this.SetUserParameter("Guid_dokument", dokumentGuid);
			this.SetFilter("DajPolaDodatkoweDate_dokument");
			return this.DajTabelePolDodatkowychDoDokumentu(dokumentGuid).Rows.Cast<DataRow>().ToList();
		}

		/// <summary>
		/// Only Guid_dokument_do_porownania is set here. A direct call does not set Guid_dokument,
		/// which DajPolaDodatkoweDoDokumentu sets before delegating.
		/// </summary>
		public DataTable DajTabelePolDodatkowychDoDokumentu(Guid dokumentGuid)
		{
			this.SetUserParameter("Guid_dokument_do_porownania", dokumentGuid);
			this.SetFilter("DajPolaDodatkoweDate_dokument");
			return this.FirstPage();
		}

		/// <summary>
		/// A null nazwa is stored as a null SqlParameter.Value, which ADO.NET treats as an
		/// unsupplied parameter rather than as DBNull.
		/// </summary>
		public bool IstniejeWartoscPolaDodatkowego(String nazwa, PolaDodatkoweTypDokumentu typDokumentu)
		{
			String cmd = "Valbelor_PolaDodatkoweDate_IstniejeWartosc_DodatkowegoMetodaNazwaDokument";
			return DataGettingHelper.ToBool(this.ExecuteScalar(cmd, new SqlParameter[]
			{
				new SqlParameter("@p_nazwa", System.Data.SqlDbType.NVarChar) { Value = nazwa },
				new SqlParameter("@p_typDokumentu", System.Data.SqlDbType.NVarChar) { Value = typDokumentu.ToString() }
			}));
		}

		public bool IstniejeWartoscPolaDodatkowego(PolaDodatkoweTypDokumentu typDokumentu)
		{
			String cmd = "Valbelor_PolaDodatkoweDate_IstniejeWartosc_DodatkowegoMetodaDokument";
			return DataGettingHelper.ToBool(this.ExecuteScalar(cmd, new SqlParameter[]
			{
				new SqlParameter("@p_typDokumentu", System.Data.SqlDbType.NVarChar) { Value = typDokumentu.ToString() }
			}));
		}
		#endregion
	}
}
