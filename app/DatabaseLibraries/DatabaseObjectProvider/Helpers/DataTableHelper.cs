/*
 * Grows or shrinks a DataTable to a target row count. Rows are added at the end, and rows are
 * deleted starting from the end.
 */
using System;
using System.Data;

namespace DatabaseLibraries.DatabaseObjectProvider.Helpers
{
	public static class DataTableHelper
	{
		public static void WyrownajLiczbeWierszy(this DataTable table, Int32 docelowaLiczbaWierszy)
		{
			Int32 roznica = docelowaLiczbaWierszy - table.Rows.Count;
			if (roznica > 0)
			{
				while (roznica > 0)
				{
					table.Rows.Add(table.NewRow());
					roznica--;
				}
			}
			else if (roznica < 0)
			{
				// Example: 4 rows with a target of 2 gives roznica = -2, so Delete is called on
				// rows[3] and then rows[2]. A row in the Added state is removed outright; other
				// rows stay in the table and are only marked deleted.
				Int32 ostatniWiersz = table.Rows.Count;
				while (roznica < 0)
				{
					table.Rows[ostatniWiersz - 1].Delete();
					ostatniWiersz--;
					roznica++;
				}
			}
		}
	}
}
