/*
 * Fetches an editable row for one contractor id through the inherited GetTableForEdit, returning
 * its first row or null when none matches.
 */
namespace DatabaseLibraries
{
	using System.Data;
	public class CBDDrukAdresow : CBDUniversalTable
	{
		public CBDDrukAdresow()
			: base(m.a(-602195083), new string[1] { m.a(-602180030) }, m.a(-602177710))
		{
		}

		public System.Data.DataRow DajDlaKontrahenta(int idKontrahenta)
		{
			System.Data.DataTable dataTable = GetTableForEdit(string.Format(m.a(-602195321), idKontrahenta));
			if (dataTable.Rows.Count <= 0)
			{
				return null;
			}
			return dataTable.Rows[0];
		}
	}
}
