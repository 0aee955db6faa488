/*
 * Reads access-rights rows, either those whose ClmID_OP column matches a given user id or the
 * whole table. The constructor registers five columns, two of them named from SYS_OPERATORZY. Each
 * read method sets PageSize to int.MaxValue again before it queries.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using static DatabaseLibraries.DatabaseObjectProvider;

namespace DatabaseLibraries
{
    public class NavBDAdmAccessRights : BaseNavigable
    {
        public NavBDAdmAccessRights()
            : base(NavNames.BD_ADM_ACCESS_RIGHTS, NavNames.BD_ADM_ACCESS_RIGHTS_ClmID, string.Empty)
        {
            PageSize = int.MaxValue;
            HasDeleteFlagColumn = false;
            AddColumn(NavNames.BD_ADM_ACCESS_RIGHTS_ClmID, SqlDbType.Int);
            AddColumn(NavNames.BD_ADM_ACCESS_RIGHTS_ClmID_OP, SqlDbType.Int);
            AddColumn(NavNames.BD_ADM_ACCESS_RIGHTS_ClmDane, SqlDbType.VarChar);
            AddColumn(NavNames.SYS_OPERATORZY_ClmIDPracownika, SqlDbType.Int);
            AddColumn(NavNames.SYS_OPERATORZY_ClmNazwa, SqlDbType.VarChar);
        }

        public List<DataRow> DajPozycje(int idUzytkownika)
        {
            // The rows are copied into a new List, so callers get an indexable list separate from
            // the DataRowCollection.
            return DajTabelePozycji(idUzytkownika).Rows.OfType<DataRow>().ToList();
        }

        public DataTable DajTabelePozycji(int idUzytkownika)
        {
            // PageSize is reset here as well as in the constructor, because it may have been
            // changed on this instance since construction.
            PageSize = int.MaxValue;

            return GetRows(NavNames.BD_ADM_ACCESS_RIGHTS_ClmID_OP, idUzytkownika).Tables[TableName];
        }

        public DataTable DajTabelePozycji()
        {
            PageSize = int.MaxValue;
            return AllDataTable();
        }
    }
}
