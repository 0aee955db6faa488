/*
 * Reads decimal values from the Valbelor_PolaDodatkoweDecimal table and checks whether values
 * exist for a field name and document type. Each read stores parameters and a filter name on this
 * object before FirstPage runs, so calls on one instance share that state.
 * DajPolaDodatkoweDoDokumentu wraps DajTabelePolDodatkowychDoDokumentu and turns its DataTable
 * into a List of rows. The existence checks use ExecuteScalar with a named command, sending the
 * document type as its ToString() text, and map the result through DataGettingHelper.ToBool.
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

	public class NavBDPolaDodatkoweDecimal : BaseDescriptiveNavigable, INavBDPolaDodatkowe
	{
		#region Constructor
		public NavBDPolaDodatkoweDecimal()
			: base("NavBDPolaDodatkoweDecimal", "Valbelor_PolaDodatkoweDecimal", String.Empty)
		{
			// Paging is effectively turned off, and the base class is told the table has no
			// delete-flag column to filter on.
			this.PageSize = Int32.MaxValue;
			this.HasDeleteFlagColumn = false;

			this.AddColumn("Valbelor_PolaDodatkoweDecimal", SqlDbType.Int, false);
			this.AddColumn("Valbelor_PolaDodatkoweDecimal_guid", SqlDbType.UniqueIdentifier, false,  columnEquivalent: Columns.Undefined);
			this.AddColumn("Guid_dokument", SqlDbType.UniqueIdentifier, false,  columnEquivalent: Columns.Undefined);
			this.AddColumn("Nazwa_pola", SqlDbType.NVarChar, false,  columnEquivalent: Columns.Undefined);
			this.AddColumn("Typdokumentu_pola", SqlDbType.NVarChar, false,  columnEquivalent: Columns.Undefined);
			this.AddColumn("WartoscDecimal", SqlDbType.Decimal, false,  columnEquivalent: Columns.Undefined);
		}
		#endregion

		#region Public Methods
		public List<DataRow> DajPolaDodatkoweDoDokumentu(Guid dokumentGuid)
		{
			this.SetUserParameter("Guid_dokument", dokumentGuid);
			this.SetFilter("DajPolaDodatkoweDecimal_dokument");
			return this.DajTabelePolDodatkowychDoDokumentu(dokumentGuid).Rows.Cast<DataRow>().ToList();
		}

		public DataTable DajTabelePolDodatkowychDoDokumentu(Guid dokumentGuid)
		{
			this.SetUserParameter("Guid_dokument_do_porownania", dokumentGuid);
			this.SetFilter("DajPolaDodatkoweDecimal_dokument");
			return this.FirstPage();
		}

		public bool IstniejeWartoscPolaDodatkowego(String nazwa, PolaDodatkoweTypDokumentu typDokumentu)
		{
			String cmd = "Valbelor_PolaDodatkoweDecimal_IstniejeWartosc_DodatkowegoMetodaNazwaDokument";
			return DataGettingHelper.ToBool(this.ExecuteScalar(cmd, new SqlParameter[]
			{
				new SqlParameter("@p_nazwa", System.Data.SqlDbType.NVarChar) { Value = nazwa },
				new SqlParameter("@p_typDokumentu", System.Data.SqlDbType.NVarChar) { Value = typDokumentu.ToString() }
			}));
		}

		public bool IstniejeWartoscPolaDodatkowego(PolaDodatkoweTypDokumentu typDokumentu)
		{
			String cmd = "Valbelor_PolaDodatkoweDecimal_IstniejeWartosc_DodatkowegoMetodaDokument";
			return DataGettingHelper.ToBool(this.ExecuteScalar(cmd, new SqlParameter[]
			{
				new SqlParameter("@p_typDokumentu", System.Data.SqlDbType.NVarChar) { Value = typDokumentu.ToString() }
			}));
		}
		#endregion
	}
}
