/*
 * Maps the OdbiorcyDanychDok table, keyed by IdNoty, onto a navigable source with five columns and
 * no delete-flag column, filtered by contractor id.
 */
using BaseClasses;
using BaseClasses.Enums;
using System.Data;

namespace DatabaseLibraries
{
    public class NavBDOdbiorcyDanych : BaseNavigable
    {
        public NavBDOdbiorcyDanych() : base("OdbiorcyDanychDok", "IdNoty", string.Empty)
        {
            AddColumn("IdNoty", SqlDbType.Int, false, null, null);
            AddColumn("IdDefinicji", SqlDbType.Int, false, null, null);
            AddColumn("LogDataUtworzenia", SqlDbType.DateTime, false, null, null);
            AddColumn("LogUtworzonyNazwaOperatora", SqlDbType.NVarChar, false, null, null);
            AddColumn("LogNazwaOperatora", SqlDbType.NVarChar, false, null, null);

            HasDeleteFlagColumn = false;
        }

        public void SetFilter(int idKontrahenta)
        {
            // The id is quoted, so 42 gives AND ([IdKontrahenta]='42'); the string argument binds
            // to the base SetFilter(string) overload, not to this one.
            string where = string.Format("AND ([IdKontrahenta]='{0}')", idKontrahenta);

            SetFilter(where);
        }
    }
}
