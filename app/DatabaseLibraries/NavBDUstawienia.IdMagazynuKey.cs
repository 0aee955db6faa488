/*
 * Maps the Ustawienia table, keyed by IdMagazynu, with all rows on one page and the delete-flag
 * handling turned off.
 */
using System.Data;

namespace DatabaseLibraries
{
    public class NavBDUstawienia : BaseNavigable
    {
        public NavBDUstawienia()
            : base("Ustawienia", "IdMagazynu", string.Empty)
        {
            PageSize = int.MaxValue;
            HasDeleteFlagColumn = false;

            AddColumn("IdMagazynu", SqlDbType.Int, false, null, null);
            // Here Id is an ordinary varchar column; the key given to the base constructor is
            // IdMagazynu.
            AddColumn("Id", SqlDbType.VarChar, false, null, null);
            AddColumn("Symbol", SqlDbType.VarChar, false, null, null);
            AddColumn("ToAccept", SqlDbType.Int, false, null, null);
            AddColumn("LastOrderId", SqlDbType.Int, false, null, null);
        }
    }
}
