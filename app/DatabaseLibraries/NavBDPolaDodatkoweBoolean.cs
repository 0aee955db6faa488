/*
 * Reads rows of the Valbelor_PolaDodatkoweBoolean table, where each row ties a document guid, a
 * Nazwa_pola string and a Typdokumentu_pola string to a bit value, and reports whether matching
 * rows exist. The constructor registers the table's columns with BaseDescriptiveNavigable. The two
 * read methods set user parameters and a named filter on this instance and then fetch with
 * FirstPage, so those settings live on the object rather than in each call. The two existence
 * checks bypass the filter: they run a named command through ExecuteScalar and turn the scalar
 * into a bool with DataGettingHelper.ToBool.
 */
namespace DatabaseLibraries
{
	using BaseClasses.Helpers;
	using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
	using DatabaseLibraries.Enums;
	using DatabaseLibraries.Helpers;
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Data.SqlClient;
	using System.Linq;

	public class NavBDPolaDodatkoweBoolean : BaseDescriptiveNavigable, INavBDPolaDodatkowe
	{
		#region Constructor
		public NavBDPolaDodatkoweBoolean()
			: base("NavBDPolaDodatkoweBoolean", "Valbelor_PolaDodatkoweBoolean", String.Empty)
		{
			// Setting the page size to the largest int lets one FirstPage call return every
			// matching row instead of a single slice.
			this.PageSize = Int32.MaxValue;
			this.HasDeleteFlagColumn = false;

			this.AddColumn("Valbelor_PolaDodatkoweBoolean", SqlDbType.Int, false);
			this.AddColumn("Valbelor_PolaDodatkoweBoolean_guid", SqlDbType.UniqueIdentifier, false,  columnEquivalent: Columns.Undefined);
			this.AddColumn("Guid_dokument", SqlDbType.UniqueIdentifier, false,  columnEquivalent: Columns.Undefined);
			this.AddColumn("Nazwa_pola", SqlDbType.NVarChar, false,  columnEquivalent: Columns.Undefined);
			this.AddColumn("Typdokumentu_pola", SqlDbType.NVarChar, false,  columnEquivalent: Columns.Undefined);
			this.AddColumn("WartoscBoolean", SqlDbType.Bit, false,  columnEquivalent: Columns.Undefined);
		}
		#endregion

		#region Public Methods
		/// <summary>
		/// Sets Guid_dokument and then delegates, so after this call both Guid_dokument and
		/// Guid_dokument_do_porownania hold dokumentGuid, and the same filter name has been set
		/// twice. An empty table gives an empty list.
		/// </summary>
		public List<DataRow> DajPolaDodatkoweDoDokumentu(Guid dokumentGuid)
		{
			this.SetUserParameter("Guid_dokument", dokumentGuid);
			this.SetFilter("DajPolaDodatkoweBoolean_dokument");
			return this.DajTabelePolDodatkowychDoDokumentu(dokumentGuid).Rows.Cast<DataRow>().ToList();
		}

		public DataTable DajTabelePolDodatkowychDoDokumentu(Guid dokumentGuid)
		{
			this.SetUserParameter("Guid_dokument_do_porownania", dokumentGuid);
			this.SetFilter("DajPolaDodatkoweBoolean_dokument");
			return this.FirstPage();
		}

		public bool IstniejeWartoscPolaDodatkowego(String nazwa, PolaDodatkoweTypDokumentu typDokumentu)
		{
			String cmd = "Valbelor_PolaDodatkoweBoolean_IstniejeWartosc_DodatkowegoMetodaNazwaDokument";
			return DataGettingHelper.ToBool(this.ExecuteScalar(cmd, new SqlParameter[]
			{
				new SqlParameter("@p_nazwa", System.Data.SqlDbType.NVarChar) { Value = nazwa },
				new SqlParameter("@p_typDokumentu", System.Data.SqlDbType.NVarChar) { Value = typDokumentu.ToString() }
			}));
		}

		public bool IstniejeWartoscPolaDodatkowego(PolaDodatkoweTypDokumentu typDokumentu)
		{
			String cmd = "Valbelor_PolaDodatkoweBoolean_IstniejeWartosc_DodatkowegoMetodaDokument";
			return DataGettingHelper.ToBool(this.ExecuteScalar(cmd, new SqlParameter[]
			{
				new SqlParameter("@p_typDokumentu", System.Data.SqlDbType.NVarChar) { Value = typDokumentu.ToString() }
			}));
		}

		#endregion
	}
}
