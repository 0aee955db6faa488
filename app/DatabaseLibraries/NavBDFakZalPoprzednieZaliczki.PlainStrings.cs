/*
 * Registers the columns of a table of earlier advance payments linked to a document. It lists
 * those entries for one document Guid, sorted by Nr, and looks up an entry's integer Id from its
 * Guid. The list read clears user parameters first and then binds @guid and sets the filter before
 * FirstPage runs. The id lookup uses its own parameter list through ExecuteScalar.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using BaseClasses.Helpers;

namespace DatabaseLibraries
{
	public class NavBDFakZalPoprzednieZaliczki : BaseNavigable
	{
		public NavBDFakZalPoprzednieZaliczki() : base("FakZalPoprzednieZaliczki", "Id", string.Empty)
		{
			HasDeleteFlagColumn = false;
			PageSize = int.MaxValue;

			AddColumn("Id", SqlDbType.Int, false);
			AddColumn("Guid", SqlDbType.UniqueIdentifier, false);
			AddColumn("GuidDokumentu", SqlDbType.UniqueIdentifier, false);
			AddColumn("Nr", SqlDbType.Int, false);
			AddColumn("NrDokumentu", SqlDbType.NVarChar, false);
			AddColumn("NrPlatnosci", SqlDbType.NVarChar, false);
			AddColumn("DataWystawienia", SqlDbType.DateTime, false);
			AddColumn("DataOperacji", SqlDbType.DateTime, false);
			AddColumn("Kwota", SqlDbType.Decimal, false);
			AddColumn("OpisPlatnosci", SqlDbType.NVarChar, false);
			AddColumn("DoRozliczenia", SqlDbType.Decimal, false);
			AddColumn("GuidZamowieniaFinansowego", SqlDbType.UniqueIdentifier, false);
			AddColumn("GuidZaliczki", SqlDbType.UniqueIdentifier, false);
		}

		public DataTable DajZaliczkiDoDokumentu(Guid guidDokumentu)
		{
			// Clearing first keeps parameters set by an earlier call on this instance out of this
			// query.
			ClearUserParameters();
			SetUserParameter("@guid", guidDokumentu);
			SetFilter("GuidDokumentu = @guid");

			return FirstPage("Nr", CommonClasses.Interfaces.SortingDirection.Ascending);
		}

		public int DajId(Guid guid)
		{
			var parametry = new List<SqlParameter>
			{
				new SqlParameter("@guid",SqlDbType.VarChar)
				{
					// Upper-case "D" text, e.g. 8-4-4-4-12 hex digit groups, is what the VarChar
					// parameter compares against [Guid].
					Value = guid.ToString("D").ToUpper()
				}
			};

			var idPlatnosciObj = ExecuteScalar($"SELECT {IdColumn} FROM {TableName} WHERE [Guid]=@guid", parametry);
			return DataGettingHelper.ToInt(idPlatnosciObj);
		}
	}
}
