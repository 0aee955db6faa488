/*
 * Maps the table of matched bank statement items onto the BaseNavigable data access layer. The
 * constructor registers the table's columns and their SQL types. UsunPozycje deletes rows through
 * a stored delete query. DajPrzyporzadkowanePozycje reads rows selected by an md5 value. Reads
 * rely on the filter and user-parameter state the instance inherits, so both must be set before
 * FirstPage runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using BaseClasses;
using DatabaseLibraries;

namespace DatabaseLibraries
{
	public class NavBDWyciagiBankowePrzyporzadkowanePozycje : BaseNavigable
	{
		/// <summary>
		/// The base call names the table and its Id key column. The third argument is empty.
		/// </summary>
		public NavBDWyciagiBankowePrzyporzadkowanePozycje() : base(GlobalLanguageDatabase.Table_WyciagiBankowePrzyporzadkowanePozycje, GlobalLanguageDatabase.Column_WyciagiBankowePrzyporzadkowanePozycjeId, string.Empty)
		{
			AddColumn(GlobalLanguageDatabase.Column_WyciagiBankowePrzyporzadkowanePozycjeId, SqlDbType.Int);
			AddColumn(GlobalLanguageDatabase.Column_WyciagiBankowePrzyporzadkowanePozycjeGuidWyciaguBankowego, SqlDbType.UniqueIdentifier);
			AddColumn(GlobalLanguageDatabase.Column_WyciagiBankowePrzyporzadkowanePozycjePozycjaId, SqlDbType.NVarChar);
			AddColumn(GlobalLanguageDatabase.Column_WyciagiBankowePrzyporzadkowanePozycjeDataOperacji, SqlDbType.DateTime);
			AddColumn(GlobalLanguageDatabase.Column_WyciagiBankowePrzyporzadkowanePozycjeDataKsiegowania, SqlDbType.DateTime);
			AddColumn(GlobalLanguageDatabase.Column_WyciagiBankowePrzyporzadkowanePozycjeKwota, SqlDbType.Decimal);
			AddColumn(GlobalLanguageDatabase.Column_WyciagiBankowePrzyporzadkowanePozycjeWaluta, SqlDbType.NVarChar);
			AddColumn(GlobalLanguageDatabase.Column_WyciagiBankowePrzyporzadkowanePozycjeRachunekKontrahenta, SqlDbType.NVarChar);
			AddColumn(GlobalLanguageDatabase.Column_WyciagiBankowePrzyporzadkowanePozycjeTytulPatny, SqlDbType.NVarChar);
			AddColumn(GlobalLanguageDatabase.Column_WyciagiBankowePrzyporzadkowanePozycjeTytulPatny, SqlDbType.NVarChar);
			AddColumn(GlobalLanguageDatabase.Column_WyciagiBankowePrzyporzadkowanePozycjePrzyczynaOperacji, SqlDbType.NVarChar);
			AddColumn(GlobalLanguageDatabase.Column_WyciagiBankowePrzyporzadkowanePozycjeGuidPoprzedniegoWyciaguBankowego, SqlDbType.UniqueIdentifier);
			AddColumn(GlobalLanguageDatabase.Column_WyciagiBankowePrzyporzadkowanePozycjeGuidNastepnegoWyciaguBankowego, SqlDbType.UniqueIdentifier);
			AddColumn(GlobalLanguageDatabase.Column_WyciagiBankowePrzyporzadkowanePozycjePCR, SqlDbType.NVarChar);
			AddColumn(GlobalLanguageDatabase.Column_WyciagiBankowePrzyporzadkowanePozycjeKwotaPrzyporzadkowana, SqlDbType.Decimal);
		}

		/// <summary>
		/// Runs the delete query with the item id bound as Param_Id, so the value reaches SQL as a
		/// parameter rather than as text.
		/// </summary>
		public void UsunPozycje(int pozycjaId)
		{
			this.ExecuteQuery(GlobalLanguageDatabase.WyciagBankowyPrzyporzadkowanePozycjeDeleteByPozycjaId, new SqlParameter[]
				{
					new SqlParameter(GlobalLanguageDatabase.Param_Id, pozycjaId),
				});
		}

		/// <summary>
		/// The returned list holds only the rows on the first page, which is not necessarily every
		/// row that matches.
		/// </summary>
		public List<DataRow> DajPrzyporzadkowanePozycje(string md5)
		{
			// The filter text and the @md5 value persist on this instance, so later reads through
			// the same object reuse them until they are replaced.
			this.SetFilter(GlobalLanguageDatabase.WyciagiBankowePrzyporzadkowanePozycjeFilterFromMd5);
			this.SetUserParameter("@md5", md5);
			return this.FirstPage().Rows.Cast<DataRow>().ToList();
		}
	}
}
