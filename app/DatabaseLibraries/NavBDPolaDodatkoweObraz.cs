/*
 * Reads Valbelor_PolaDodatkoweObraz rows, whose WartoscBlob column holds VarBinary data, and
 * checks whether such values exist. The constructor describes the columns to
 * BaseDescriptiveNavigable and sets paging so one page covers every row. Reads set user parameters
 * and a filter name on the instance before FirstPage runs: either by document guid, or by field
 * name alone through DajPolaDodatkowe. Existence checks call ExecuteScalar with a command name and
 * NVarChar parameters and return the scalar as a bool.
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
	public class NavBDPolaDodatkoweObraz : BaseDescriptiveNavigable, INavBDPolaDodatkowe
	{
		#region Constructor
		public NavBDPolaDodatkoweObraz()
			: base("NavBDPolaDodatkoweObraz", "Valbelor_PolaDodatkoweObraz", String.Empty)
		{
			this.PageSize = Int32.MaxValue;
			this.HasDeleteFlagColumn = false;

			this.AddColumn("Valbelor_PolaDodatkoweObraz", SqlDbType.Int, false);
			this.AddColumn("Valbelor_PolaDodatkoweObraz_guid", SqlDbType.UniqueIdentifier, false,  columnEquivalent: Columns.Undefined);
			this.AddColumn("Guid_dokument", SqlDbType.UniqueIdentifier, false,  columnEquivalent: Columns.Undefined);
			this.AddColumn("Nazwa_pola", SqlDbType.NVarChar, false,  columnEquivalent: Columns.Undefined);
			this.AddColumn("Typdokumentu_pola", SqlDbType.NVarChar, false,  columnEquivalent: Columns.Undefined);
			// Registered as VarBinary, so FirstPage rows carry this value as binary data.
			this.AddColumn("WartoscBlob", SqlDbType.VarBinary, false,  columnEquivalent: Columns.Undefined);
		}
		#endregion

		#region Public Methods
		public List<DataRow> DajPolaDodatkoweDoDokumentu(Guid dokumentGuid)
		{
			this.SetUserParameter("Guid_dokument", dokumentGuid);
			this.SetFilter("DajPolaDodatkoweObraz_dokument");
			return this.DajTabelePolDodatkowychDoDokumentu(dokumentGuid).Rows.Cast<DataRow>().ToList();
		}

		public DataTable DajTabelePolDodatkowychDoDokumentu(Guid dokumentGuid)
		{
			this.SetUserParameter("Guid_dokument_do_porownania", dokumentGuid);
			this.SetFilter("DajPolaDodatkoweObraz_dokument");
			return this.FirstPage();
		}

		/// <summary>
		/// Selects by Nazwa_pola alone, with no document guid or document type, so it can return
		/// rows from every document that uses this field name. It sets no other parameter, so
		/// values set by earlier calls on this instance are not cleared here.
		/// </summary>
		public List<DataRow> DajPolaDodatkowe(String nazwa)
		{
			this.SetUserParameter("Nazwa_pola", nazwa);
			this.SetFilter("DajPolaDodatkoweObraz_Nazwa");
			return this.FirstPage().Rows.Cast<DataRow>().ToList();
		}

		public bool IstniejeWartoscPolaDodatkowego(String nazwa, PolaDodatkoweTypDokumentu typDokumentu)
		{
			String cmd = "Valbelor_PolaDodatkoweObraz_IstniejeWartosc_DodatkowegoMetodaNazwaDokument";
			return DataGettingHelper.ToBool(this.ExecuteScalar(cmd, new SqlParameter[]
			{
				new SqlParameter("@p_nazwa", System.Data.SqlDbType.NVarChar) { Value = nazwa },
				new SqlParameter("@p_typDokumentu", System.Data.SqlDbType.NVarChar) { Value = typDokumentu.ToString() }
			}));
		}
		public bool IstniejeWartoscPolaDodatkowego(PolaDodatkoweTypDokumentu typDokumentu)
		{
			String cmd = "Valbelor_PolaDodatkoweObraz_IstniejeWartosc_DodatkowegoMetodaDokument";
			return DataGettingHelper.ToBool(this.ExecuteScalar(cmd, new SqlParameter[]
			{
				new SqlParameter("@p_typDokumentu", System.Data.SqlDbType.NVarChar) { Value = typDokumentu.ToString() }
			}));
		}
		#endregion
	}
}
