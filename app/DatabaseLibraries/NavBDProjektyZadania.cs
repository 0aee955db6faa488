/*
 * Registers eleven columns for a third table behind BaseNavigable and returns one project's rows
 * by the same pattern as the two item classes. It shares the first two column arguments and the
 * last three column entries with them. DajTabelePozycji calls GetRows with the second column's
 * argument and the project id, after setting PageSize to the largest int value.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dalbeno;

namespace DatabaseLibraries
{
    public class NavBDProjektyZadania : BaseNavigable
    {
        /// <summary>
        /// Unlike the item classes there are no Decimal columns here; the two DateTime columns
        /// after the third Int column are added in this fixed order.
        /// </summary>
        public NavBDProjektyZadania() : base(m.a(1087534303), m.a(1087649225), String.Empty)
        {
            PageSize = Int32.MaxValue;
            HasDeleteFlagColumn = false;
            AddColumn(m.a(1087649225), System.Data.SqlDbType.Int, false);
            AddColumn(m.a(1087649548), System.Data.SqlDbType.Int, false);
            AddColumn(m.a(1087417911), System.Data.SqlDbType.Int, false);
            AddColumn(m.a(1087449703), System.Data.SqlDbType.DateTime, false);
            AddColumn(m.a(1087449749), System.Data.SqlDbType.DateTime, false);
            AddColumn(m.a(1087680782), System.Data.SqlDbType.NVarChar, false);
            AddColumn(m.a(1087451060), System.Data.SqlDbType.NVarChar, false);
            AddColumn(m.a(1087391997), System.Data.SqlDbType.Int, false);
            AddColumn(m.a(1087662294), System.Data.SqlDbType.Int, false);
            AddColumn(m.a(1087662325), System.Data.SqlDbType.VarChar, false);
            AddColumn(m.a(1087662866), System.Data.SqlDbType.DateTime, false);
        }
        public List<DataRow> DajPozycje(int idProjektu) => DajTabelePozycji(idProjektu).Rows.OfType<DataRow>().ToList();
        /// <summary>
        /// Returns the DataSet's table named TableName; DajPozycje relies on this for its list.
        /// </summary>
        public DataTable DajTabelePozycji(int idProjektu)
        {
            PageSize = Int32.MaxValue;
            return GetRows(m.a(1087649548), idProjektu).Tables[TableName];
        }
    }
}
