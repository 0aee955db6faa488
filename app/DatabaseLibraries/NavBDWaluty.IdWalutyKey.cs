/*
 * Maps the Waluty table, keyed by IdWaluty, with every row on one page. Delete-flag handling is
 * turned off, and Usunieto is registered as an ordinary column.
 */
using System.Data;

namespace DatabaseLibraries
{
    public class NavBDWaluty : BaseNavigable
    {
        public NavBDWaluty()
            : base("Waluty", "IdWaluty", string.Empty)
        {
            HasDeleteFlagColumn = false;

            PageSize = int.MaxValue;

            AddColumn("IdWaluty", SqlDbType.Int, false, null, null);
            AddColumn("Nazwa", SqlDbType.NVarChar, false, null, null);
            AddColumn("Usunieto", SqlDbType.Bit, false, null, null);
        }
    }
}
