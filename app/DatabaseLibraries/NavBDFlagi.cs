/*
 * Maps a small table of six typed columns, with no delete-flag column and unlimited page size;
 * NavBDFakZalZamowienie names this same table as the source of three joined columns.
 */
using System;
using System.Data;

namespace DatabaseLibraries
{

	public class NavBDFlagi : BaseNavigable
	{
		public NavBDFlagi()
			: base(m.a(1087441434), m.a(1087649225), string.Empty)
		{
            PageSize = Int32.MaxValue;
            HasDeleteFlagColumn = false;
			AddColumn(m.a(1087649225), SqlDbType.Int);
			AddColumn(m.a(1087652218), SqlDbType.Int);
			AddColumn(m.a(1087765968), SqlDbType.NVarChar);
			AddColumn(m.a(1087664574), SqlDbType.NVarChar);
			AddColumn(m.a(1087430983), SqlDbType.NVarChar);
			AddColumn(m.a(1087644227), SqlDbType.Int);
	    }
	}
}
