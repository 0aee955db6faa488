/*
 * Maps a stock-level table with four own columns and one joined text column, with every row on one
 * page, and offers one method that runs a fixed query without parameters to refresh the stored
 * levels.
 */
using System.Data;

namespace DatabaseLibraries
{
	public class NavBDStanMagazynu : BaseNavigable
	{
		public NavBDStanMagazynu()
			: base(m.a(1087523288), m.a(1087649225), string.Empty)
		{
			PageSize = int.MaxValue;
			HasDeleteFlagColumn = false;
			AddColumn(m.a(1087649225), SqlDbType.Int, false, null, null);
			AddColumn(m.a(1087681145), SqlDbType.Int, false, null, null);
			AddColumn(m.a(1087676679), SqlDbType.Int, false, null, null);
			AddColumn(m.a(1087391997), SqlDbType.Float, false, null, null);
			AddColumn(m.a(1087440195), m.a(1087430983), SqlDbType.VarChar, false, null, null, false);

			AddJoinCondition(m.a(1087523319), false);
		}

		/// <summary>
		/// Aktualizacja stanów magazynowych
		/// </summary>
		public void AktualizujStanyMagazynu()
		{
			ExecuteQuery(m.a(1087522868));
		}
	}
}
