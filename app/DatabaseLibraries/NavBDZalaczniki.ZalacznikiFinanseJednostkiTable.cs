/*
 * Reads, creates and deletes attachment records, joined to the settings for extra fields. Deletion
 * also clears the attachments' stored file data. Most reads go through the inherited GetRow,
 * GetRows or filtered FirstPage calls. New rows are written with UpdateData and then read back by
 * their Guid. The static UsunZalacznikiDoDokumentu opens its own instance, collects the ids of a
 * document's attachments and passes them to UsunZalaczniki. That method deletes from both the
 * attachment table and the file table.
 */
using BaseClasses.Helpers;
using BaseClasses.Wydruki;
using Dalbeno.CommonClasses.WydrukiDanych;
using Dalbeno.CommonClasses.WydrukiDanych.Headers;
using Dalbeno.CommonClasses.WydrukiDanych.Types;
using Dalbeno.CommonClasses.WydrukiDanych.Types.Data;
using DatabaseLibraries;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using BaseClasses;

namespace DatabaseLibraries
{
	public class NavBDZalaczniki : BaseNavigable
	{
		#region Constructors

		/// <summary>
		/// Soft deletion is off (HasDeleteFlagColumn is false), so the two deletes in
		/// UsunZalaczniki remove rows outright. The last three columns come from the joined
		/// settings table for extra fields and are registered with a false final flag.
		/// </summary>
		public NavBDZalaczniki() : base(GlobalLanguageDatabase.Table_ZalacznikiFinanseJednostki, GlobalLanguageDatabase.Column_ZalacznikiFinanseJednostkiId, string.Empty)
		{
			HasDeleteFlagColumn = false;
			AddColumn(GlobalLanguageDatabase.Column_ZalacznikiFinanseJednostkiGuidRODO, SqlDbType.UniqueIdentifier);
			AddColumn(GlobalLanguageDatabase.Column_ZalacznikiFinanseJednostkiGuid, SqlDbType.UniqueIdentifier);
			AddColumn(GlobalLanguageDatabase.Column_ZalacznikiFinanseJednostkiId, SqlDbType.Int);
			AddColumn(GlobalLanguageDatabase.Column_ZalacznikiFinanseJednostkiIdJednostki, SqlDbType.Int);
			AddColumn(GlobalLanguageDatabase.Column_ZalacznikiFinanseJednostkiDataModyfikacji, SqlDbType.DateTime);
			AddColumn(GlobalLanguageDatabase.Column_ZalacznikiFinanseJednostkiNazwaPliku, SqlDbType.NVarChar);
			AddColumn(GlobalLanguageDatabase.Column_ZalacznikiFinanseJednostkiDocumentGuid, SqlDbType.NVarChar);
			AddColumn(GlobalLanguageDatabase.Column_ZalacznikiFinanseJednostkiDocumentKod, SqlDbType.NVarChar);
			AddColumn(GlobalLanguageDatabase.Column_ZalacznikiFinanseJednostkiUserId, SqlDbType.NVarChar);
			AddColumn(GlobalLanguageDatabase.Column_ZalacznikiFinanseJednostkiWersja, SqlDbType.NVarChar);
			AddColumn(GlobalLanguageDatabase.Table_UstawieniaPolDodatkowychData, GlobalLanguageDatabase.Column_UstawieniaPolDodatkowychNazwaPola, SqlDbType.NVarChar, false);
			AddColumn(GlobalLanguageDatabase.Table_UstawieniaPolDodatkowychData, GlobalLanguageDatabase.Column_UstawieniaPolDodatkowychOpis, SqlDbType.NVarChar, false);
			AddColumn(GlobalLanguageDatabase.Table_UstawieniaPolDodatkowychData, GlobalLanguageDatabase.Column_UstawieniaPolDodatkowychId, SqlDbType.Int, false);

			AddJoinCondition(GlobalLanguageDatabase.ZalacznikiLOD_JoinCondition, false);
		}

		#endregion Constructors

		#region Public (static) Methods

		/// <summary>
		/// Attachments are matched on the GuidRODO column, the same lookup that
		/// DajZalacznikiDoDokumentu uses. The using block disposes the instance after both steps
		/// have run.
		/// </summary>
		public static void UsunZalacznikiDoDokumentu(Guid parentDocumentGuid)
		{
			using (NavBDZalaczniki navZalaczniki = new NavBDZalaczniki())
			{
				// Reads only the first table of the returned DataSet and converts each Id value
				// with DataGettingHelper.ToInt.
				List<int> ids = navZalaczniki
					.DajZalacznikiDoDokumentu(parentDocumentGuid)
					.Tables[0].Rows.OfType<DataRow>()
					.Select(x => DataGettingHelper.ToInt(x[GlobalLanguageDatabase.Column_ZalacznikiFinanseJednostkiId]))
					.ToList();
				navZalaczniki.UsunZalaczniki(ids);
			}
		}

		#endregion Public (static) Methods

		#region Public Methods

		/// <summary>
		/// The user parameter is set before the filter, and both stay on the instance. Only the
		/// first page of results is returned.
		/// </summary>
		public DataTable DajTabeleZalacznikowZPolDodatkowychDoDokumentu(Guid dokumentGuid)
		{
			this.SetUserParameter(GlobalLanguageDatabase.Param_DocumentGuid, dokumentGuid);
			this.SetFilter(GlobalLanguageDatabase.FilterZPolDodatkowych);
			return this.FirstPage();
		}

		/// <summary>
		/// Rows[0] throws IndexOutOfRangeException when no attachment has this id. The same holds
		/// for the Guid overload below.
		/// </summary>
		public DataRow DajZalacznik(int idZalacznika)
		{
			return base.GetRow(idZalacznika).Tables[TableName].Rows[0];
		}

		public DataRow DajZalacznik(Guid guidZalacznika)
		{
			return base.GetRow(GlobalLanguageDatabase.Column_ZalacznikiFinanseJednostkiGuid, guidZalacznika).Tables[TableName].Rows[0];
		}

		public DataSet DajZalacznikiDoDokumentu(Guid parentDocumentGuid)
		{
			return base.GetRows(GlobalLanguageDatabase.Column_ZalacznikiFinanseJednostkiGuidRODO, parentDocumentGuid);
		}

		public List<DataRow> DajZalacznikiZPolDodatkowychDoDokumentu(Guid dokumentGuid)
		{
			return this.DajTabeleZalacznikowZPolDodatkowychDoDokumentu(dokumentGuid).Rows.Cast<DataRow>().ToList();
		}

		/// <summary>
		/// Passes the field name as a typed NVarChar parameter and converts the scalar result with
		/// DataGettingHelper.ToBool.
		/// </summary>
		public bool IstniejeWartoscPolaDodatkowego(string nazwaPolaDodatkowego)
		{
			return DataGettingHelper.ToBool(ExecuteScalar(GlobalLanguageDatabase.ZalacznikiIstniejeWartoscPolaDodatkowego,
				new SqlParameter[] { new SqlParameter(GlobalLanguageDatabase.Param_NazwaPolaDodatkowego, SqlDbType.NVarChar) { Value = nazwaPolaDodatkowego } }));
		}

		public void UsunZalacznik(int idZalacznika)
		{
			UsunZalaczniki(new int[] { idZalacznika });
		}

		/// <summary>
		/// Builds a comma-separated id list that skips every id of zero or below. For example, {5,
		/// 0, 7} becomes ",5,7", and Substring(1) turns that into "5,7". If no positive id remains,
		/// the builder stays empty and no query runs.
		/// </summary>
		public void UsunZalaczniki(IEnumerable<int> idsToRemove)
		{
			StringBuilder sb = new StringBuilder();
			foreach (var idToRemove in idsToRemove.Where(x => x > 0))
			{
				sb.Append(',');
				sb.Append(idToRemove);
			}
			if (sb.Length > 0)
			{
				string inRemove = sb.ToString().Substring(1);
				// The list holds only digits and commas because it is built from ints. The same
				// list goes into the delete for the attachment table and then the delete for the
				// file table.
				ExecuteQuery(GlobalLanguageDatabase.ZalacznikiFinanseJednostkiDelete + inRemove + GlobalLanguageDatabase.CloseComment);
				ExecuteQuery(GlobalLanguageDatabase.ZalacznikiFinanseJednostkiPlikiDeleteList + inRemove + GlobalLanguageDatabase.CloseComment);
			}
		}

		/// <summary>
		/// Adds a row that holds only the Guid to an empty DataSet and saves it with UpdateData. It
		/// then reads the row back by that Guid, so the caller gets the row as it was stored.
		/// </summary>
		public DataRow UtworzNowyZalacznik(Guid guid)
		{
			DataSet ds = GetEmptyDataSet();
			DataRow newRow = ds.Tables[0].NewRow();
			newRow[GlobalLanguageDatabase.Column_ZalacznikiFinanseJednostkiGuid] = guid;
			ds.Tables[0].Rows.Add(newRow);

			this.UpdateData();
			return this.DajZalacznik(guid);
		}

		#endregion Public Methods
	}
}
