/*
 * Reads NVarChar text values from the Valbelor_PolaDodatkoweText table and checks whether values
 * exist for a document type, optionally with a field name. Reads place user parameters and a
 * filter name on this instance, then FirstPage returns the rows in a single page.
 * DajPolaDodatkoweDoDokumentu sets the document guid parameter and reuses
 * DajTabelePolDodatkowychDoDokumentu for the query. The existence checks run named commands via
 * ExecuteScalar and map the scalar to bool.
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
	public class NavBDPolaDodatkoweText : BaseDescriptiveNavigable, INavBDPolaDodatkowe
	{
		#region Constructor
		public NavBDPolaDodatkoweText()
			: base("NavBDPolaDodatkoweText", "Valbelor_PolaDodatkoweText", String.Empty)
		{
			// With no delete-flag column declared, the base class has no such column to filter on,
			// so rows are returned as the query finds them.
			this.PageSize = Int32.MaxValue;
			this.HasDeleteFlagColumn = false;

			this.AddColumn("Valbelor_PolaDodatkoweText", SqlDbType.Int, false);
			this.AddColumn("Valbelor_PolaDodatkoweText_guid", SqlDbType.UniqueIdentifier, false,  columnEquivalent: Columns.Undefined);
			this.AddColumn("Guid_dokument", SqlDbType.UniqueIdentifier, false,  columnEquivalent: Columns.Undefined);
			this.AddColumn("Nazwa_pola", SqlDbType.NVarChar, false,  columnEquivalent: Columns.Undefined);
			this.AddColumn("Typdokumentu_pola", SqlDbType.NVarChar, false,  columnEquivalent: Columns.Undefined);
			this.AddColumn("WartoscText", SqlDbType.NVarChar, false,  columnEquivalent: Columns.Undefined);
		}
		#endregion

		#region Public Methods
		public List<DataRow> DajPolaDodatkoweDoDokumentu(Guid dokumentGuid)
		{
			this.SetUserParameter("Guid_dokument", dokumentGuid);
			this.SetFilter("DajPolaDodatkoweText_dokument");
			return this.DajTabelePolDodatkowychDoDokumentu(dokumentGuid).Rows.Cast<DataRow>().ToList();
		}

		public DataTable DajTabelePolDodatkowychDoDokumentu(Guid dokumentGuid)
		{
			this.SetUserParameter("Guid_dokument_do_porownania", dokumentGuid);
			this.SetFilter("DajPolaDodatkoweText_dokument");
			return this.FirstPage();
		}

		/// <summary>
		/// Both values are typed NVarChar. The type is sent as its ToString() text, and a null
		/// nazwa goes out as an unsupplied parameter.
		/// </summary>
		public bool IstniejeWartoscPolaDodatkowego(String nazwa, PolaDodatkoweTypDokumentu typDokumentu)
		{
			String cmd = "Valbelor_PolaDodatkoweText_IstniejeWartosc_DodatkowegoMetodaNazwaDokument";
			return DataGettingHelper.ToBool(this.ExecuteScalar(cmd, new SqlParameter[]
			{
				new SqlParameter("@p_nazwa", System.Data.SqlDbType.NVarChar) { Value = nazwa },
				new SqlParameter("@p_typDokumentu", System.Data.SqlDbType.NVarChar) { Value = typDokumentu.ToString() }
			}));
		}

		public bool IstniejeWartoscPolaDodatkowego(PolaDodatkoweTypDokumentu typDokumentu)
		{
			String cmd = "Valbelor_PolaDodatkoweText_IstniejeWartosc_DodatkowegoMetodaDokument";
			return DataGettingHelper.ToBool(this.ExecuteScalar(cmd, new SqlParameter[]
			{
				new SqlParameter("@p_typDokumentu", System.Data.SqlDbType.NVarChar) { Value = typDokumentu.ToString() }
			}));
		}
		#endregion
	}
}
