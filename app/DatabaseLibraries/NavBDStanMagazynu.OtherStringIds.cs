/*
 * Maps warehouse stock rows with one join condition and loads every row in a single page, because
 * PageSize is int.MaxValue. AktualizujStanyMagazynu runs one fixed query and takes no arguments.
 */
using BaseClasses;
using BaseClasses.Objects;
using System.Data;

namespace DatabaseLibraries
{
    public class NavBDStanMagazynu : BaseNavigable
    {
        public NavBDStanMagazynu() : base(m.a(-602077092), m.a(-602177710), string.Empty)
        {
            PageSize = int.MaxValue;
            HasDeleteFlagColumn = false;
            AddColumn(m.a(-602177710), SqlDbType.Int, false, null, null);
            AddColumn(m.a(-602146590), SqlDbType.Int, false, null, null);
            AddColumn(m.a(-602149988), SqlDbType.Int, false, null, null);
            AddColumn(m.a(-601946179), SqlDbType.Float, false, null, null);
            AddColumn(m.a(-601991979), m.a(-601902821), SqlDbType.VarChar, false, null, null, false);
            AddJoinCondition(m.a(-602077079), false);
        }

        public void AktualizujStanyMagazynu()
        {
            // Nothing is returned, so callers cannot learn from this method how many rows changed.
            ExecuteQuery(m.a(-602077272));
        }
    }
}
