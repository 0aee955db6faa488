/*
 * Reads Valbelor_PolaDodatkoweObject rows, whose value column WartoscObject is held as NVarChar,
 * and checks whether such values exist. Read methods work by setting user parameters and a filter
 * name on this instance and then calling FirstPage. The parameters stay on the object, so one
 * method's settings can still be present when another runs. Besides the per-document read,
 * DajPolaDodatkowe selects rows by field name and document type. The existence checks run a named
 * command through ExecuteScalar and convert the result with DataGettingHelper.ToBool.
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

	public class NavBDPolaDodatkoweObject : BaseDescriptiveNavigable, INavBDPolaDodatkowe
	{
		#region Constructor
		public NavBDPolaDodatkoweObject()
			: base("NavBDPolaDodatkoweObject", "Valbelor_PolaDodatkoweObject", String.Empty)
		{
			this.PageSize = Int32.MaxValue;
			this.HasDeleteFlagColumn = false;

			this.AddColumn("Valbelor_PolaDodatkoweObject", SqlDbType.Int, false);
			this.AddColumn("Valbelor_PolaDodatkoweObject_guid", SqlDbType.UniqueIdentifier, false,  columnEquivalent: Columns.Undefined);
			this.AddColumn("Guid_dokument", SqlDbType.UniqueIdentifier, false,  columnEquivalent: Columns.Undefined);
			this.AddColumn("Nazwa_pola", SqlDbType.NVarChar, false,  columnEquivalent: Columns.Undefined);
			this.AddColumn("Typdokumentu_pola", SqlDbType.NVarChar, false,  columnEquivalent: Columns.Undefined);
			this.AddColumn("WartoscObject", SqlDbType.NVarChar, false,  columnEquivalent: Columns.Undefined);
		}
		#endregion

		#region Public Methods
		public List<DataRow> DajPolaDodatkoweDoDokumentu(Guid dokumentGuid)
		{
			this.SetUserParameter("Guid_dokument", dokumentGuid);
			this.SetFilter("DajPolaDodatkoweObject_dokument");
			return this.DajTabelePolDodatkowychDoDokumentu(dokumentGuid).Rows.Cast<DataRow>().ToList();
		}

		public DataTable DajTabelePolDodatkowychDoDokumentu(Guid dokumentGuid)
		{
			this.SetUserParameter("Guid_dokument_do_porownania", dokumentGuid);
			this.SetFilter("DajPolaDodatkoweObject_dokument");
			return this.FirstPage();
		}

		/// <summary>
		/// Filters by Nazwa_pola and Typdokumentu_pola across all documents. The type is passed as
		/// typDokumentu.Name here, whereas the existence checks below send typDokumentu.ToString().
		/// The whole first page becomes a list, which is empty when nothing matches.
		/// </summary>
		public List<DataRow> DajPolaDodatkowe(String nazwa, PolaDodatkoweTypDokumentu typDokumentu)
		{
			this.SetUserParameter("Nazwa_pola", nazwa);
			this.SetUserParameter("Typdokumentu_pola", typDokumentu.Name);
			this.SetFilter("DajPolaDodatkoweObject_NazwaDokument");
			return this.FirstPage().Rows.Cast<DataRow>().ToList();
		}

		public bool IstniejeWartoscPolaDodatkowego(String nazwa, PolaDodatkoweTypDokumentu typDokumentu)
		{
			String cmd = "Valbelor_PolaDodatkoweObject_IstniejeWartosc_DodatkowegoMetodaNazwaDokument";
			return DataGettingHelper.ToBool(this.ExecuteScalar(cmd, new SqlParameter[]
			{
				new SqlParameter("@p_nazwa", System.Data.SqlDbType.NVarChar) { Value = nazwa },
				new SqlParameter("@p_typDokumentu", System.Data.SqlDbType.NVarChar) { Value = typDokumentu.ToString() }
			}));
		}
		/// <summary>
		/// Takes only the document type, so rows with any field name under that type count toward
		/// the result.
		/// </summary>
		public bool IstniejeWartoscPolaDodatkowego(PolaDodatkoweTypDokumentu typDokumentu)
		{
			String cmd = "Valbelor_PolaDodatkoweObject_IstniejeWartosc_DodatkowegoMetodaDokument";
			return DataGettingHelper.ToBool(this.ExecuteScalar(cmd, new SqlParameter[]
			{
				new SqlParameter("@p_typDokumentu", System.Data.SqlDbType.NVarChar) { Value = typDokumentu.ToString() }
			}));
		}
		#endregion
	}
}
