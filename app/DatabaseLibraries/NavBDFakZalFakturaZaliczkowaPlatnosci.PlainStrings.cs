/*
 * Maps a table of advance-invoice payments onto BaseNavigable by registering its columns, then
 * offers two reads. One lists the payments of a single advance invoice, sorted by payment number.
 * The other resolves a payment row's integer id from its Guid. The list read clears user
 * parameters before it sets the @guid parameter and the filter, and only then calls FirstPage, so
 * the filter and its parameter are in place when the page is fetched.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using BaseClasses.Helpers;

namespace DatabaseLibraries
{
	public class NavBDFakZalFakturaZaliczkowaPlatnosci : BaseNavigable
	{
		public NavBDFakZalFakturaZaliczkowaPlatnosci() : base("FakZalFakturaZaliczkowaPlatnosci", "Id", string.Empty)
		{
			HasDeleteFlagColumn = false;
			// PageSize is int.MaxValue, so the single page returned by FirstPage can hold every
			// payment of the invoice.
			PageSize = int.MaxValue;

			AddColumn("Id", SqlDbType.Int, false);
			AddColumn("Guid", SqlDbType.UniqueIdentifier, false);
			AddColumn("GuidPlatnosci", SqlDbType.UniqueIdentifier, false);
			AddColumn("NrPlatnosci", SqlDbType.Int, false);
			AddColumn("NrFakturyZaliczkowej", SqlDbType.NVarChar, false);
			AddColumn("NrZamowienia", SqlDbType.NVarChar, false);
			AddColumn("GuidZamowienia", SqlDbType.NVarChar, false);
			AddColumn("DataZaplaty", SqlDbType.DateTime, false);
			AddColumn("DataOperacji", SqlDbType.DateTime, false);
			AddColumn("FormaZaplaty", SqlDbType.Int, false);
			AddColumn("WartoscPlatnosci", SqlDbType.Decimal, false);
			AddColumn("WartoscRozliczona", SqlDbType.Decimal, false);
			AddColumn("OpisPlatnosci", SqlDbType.NVarChar, false);
			AddColumn("KursPlatnosci", SqlDbType.Decimal, false);
			AddColumn("AnulujacaPlatnosc", SqlDbType.UniqueIdentifier, false);
			AddColumn("GuidZamowieniaFinansowego", SqlDbType.UniqueIdentifier, false);
			AddColumn("GuidFakturyZaliczkowej", SqlDbType.UniqueIdentifier, false);
		}

		public DataTable DajPlatnosciDoFakturyZaliczkowej(string guidDokumentu)
		{
			// Guid.Parse throws ArgumentNullException on null and FormatException on text that is
			// not a GUID, before any query is built.
			return DajPlatnosciDoFakturyZaliczkowej(Guid.Parse(guidDokumentu));
		}

		public DataTable DajPlatnosciDoFakturyZaliczkowej(Guid guidDokumentu)
		{
			ClearUserParameters();
			SetUserParameter("@guid", guidDokumentu);
			SetFilter("GuidFakturyZaliczkowej = @guid");

			return FirstPage("NrPlatnosci", CommonClasses.Interfaces.SortingDirection.Ascending);
		}

		public int DajId(Guid guid)
		{
			var parametry = new List<SqlParameter>
			{
				new SqlParameter("@guid",SqlDbType.VarChar)
				{
					// The Guid is sent as upper-case hyphenated text in a VarChar parameter, e.g.
					// 32 hex digits in 8-4-4-4-12 groups.
					Value = guid.ToString("D").ToUpper()
				}
			};

			// Only the table and id column names are interpolated; the Guid value travels as the
			// @guid parameter.
			var idPlatnosciObj = ExecuteScalar($"SELECT {IdColumn} FROM {TableName} WHERE [Guid]=@guid", parametry);
			return DataGettingHelper.ToInt(idPlatnosciObj);
		}
	}
}
