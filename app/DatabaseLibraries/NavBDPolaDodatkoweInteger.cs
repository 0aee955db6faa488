/*
 * Reads integer values from the Valbelor_PolaDodatkoweInteger table and answers existence
 * questions about them. Rows hold a document guid, a field name, a document type string and a
 * WartoscInt value. Per-document reads set the Guid_dokument parameters and a filter on the
 * instance, then FirstPage fetches the rows, returned either as a DataTable or as a List of rows.
 * Existence is tested by ExecuteScalar against a command name, either by field name and type or by
 * type alone, and the scalar becomes a bool.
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

	public class NavBDPolaDodatkoweInteger : BaseDescriptiveNavigable, INavBDPolaDodatkowe
	{
		#region Constructor
		public NavBDPolaDodatkoweInteger()
			: base("NavBDPolaDodatkoweInteger", "Valbelor_PolaDodatkoweInteger", String.Empty)
		{
			this.PageSize = Int32.MaxValue;
			this.HasDeleteFlagColumn = false;

			// The key column is registered without a columnEquivalent argument, while every other
			// column passes Columns.Undefined.
			this.AddColumn("Valbelor_PolaDodatkoweInteger", SqlDbType.Int, false);
			this.AddColumn("Valbelor_PolaDodatkoweInteger_guid", SqlDbType.UniqueIdentifier, false,  columnEquivalent: Columns.Undefined);
			this.AddColumn("Guid_dokument", SqlDbType.UniqueIdentifier, false,  columnEquivalent: Columns.Undefined);
			this.AddColumn("Nazwa_pola", SqlDbType.NVarChar, false,  columnEquivalent: Columns.Undefined);
			this.AddColumn("Typdokumentu_pola", SqlDbType.NVarChar, false,  columnEquivalent: Columns.Undefined);
			this.AddColumn("WartoscInt", SqlDbType.Int, false,  columnEquivalent: Columns.Undefined);
		}
		#endregion

		#region Public Methods
		public List<DataRow> DajPolaDodatkoweDoDokumentu(Guid dokumentGuid)
		{
			this.SetUserParameter("Guid_dokument", dokumentGuid);
			this.SetFilter("DajPolaDodatkoweInteger_dokument");
			return this.DajTabelePolDodatkowychDoDokumentu(dokumentGuid).Rows.Cast<DataRow>().ToList();
		}

		public DataTable DajTabelePolDodatkowychDoDokumentu(Guid dokumentGuid)
		{
			this.SetUserParameter("Guid_dokument_do_porownania", dokumentGuid);
			this.SetFilter("DajPolaDodatkoweInteger_dokument");
			return this.FirstPage();
		}

		/// <summary>
		/// The document type goes out as typDokumentu.ToString(), so stored Typdokumentu_pola
		/// strings count as a match only when they equal that text.
		/// </summary>
		public bool IstniejeWartoscPolaDodatkowego(String nazwa, PolaDodatkoweTypDokumentu typDokumentu)
		{
			String cmd = "Valbelor_PolaDodatkoweInteger_IstniejeWartosc_DodatkowegoMetodaNazwaDokument";
			return DataGettingHelper.ToBool(this.ExecuteScalar(cmd, new SqlParameter[]
			{
				new SqlParameter("@p_nazwa", System.Data.SqlDbType.NVarChar) { Value = nazwa },
				new SqlParameter("@p_typDokumentu", System.Data.SqlDbType.NVarChar) { Value = typDokumentu.ToString() }
			}));
		}

		public bool IstniejeWartoscPolaDodatkowego(PolaDodatkoweTypDokumentu typDokumentu)
		{
			String cmd = "Valbelor_PolaDodatkoweInteger_IstniejeWartosc_DodatkowegoMetodaDokument";
			return DataGettingHelper.ToBool(this.ExecuteScalar(cmd, new SqlParameter[]
			{
				new SqlParameter("@p_typDokumentu", System.Data.SqlDbType.NVarChar) { Value = typDokumentu.ToString() }
			}));
		}
		#endregion
	}
}
