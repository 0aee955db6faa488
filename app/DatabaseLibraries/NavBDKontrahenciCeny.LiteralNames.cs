/*
 * Reads TowaryCeny price rows, each holding a partner Guid, product, price kind and four prices,
 * and returns them as DataTables selected by product, by partner, or by the price kind with
 * RodzajCenyId 0.
 */
using System.Collections.Generic;
using System.Data;
using System.Text;

namespace DatabaseLibraries
{
    public class NavBDKontrahenciCeny : BaseNavigable
    {
        public NavBDKontrahenciCeny() : base("TowaryCeny", "Id", string.Empty)
        {
            HasDeleteFlagColumn = false;
            // An unlimited page size lets FirstPage return every matching row on one page.
            PageSize = int.MaxValue;
            AddColumn("Id", SqlDbType.Int);
            AddColumn("KontrahentGuid", SqlDbType.UniqueIdentifier);
            AddColumn("TowarId", SqlDbType.Int);
            AddColumn("RodzajCenyId", SqlDbType.Int);
            AddColumn("CenaNetto", SqlDbType.Decimal);
            AddColumn("CenaBrutto", SqlDbType.Decimal);
            AddColumn("CenaSrednia", SqlDbType.Decimal);
            AddColumn("CenaMarzy", SqlDbType.Decimal);
        }

        public DataTable DajCeny()
        {
            SetPermanentUserFilter("RodzajCenyId = 0");
            return FirstPage();
        }

        public DataTable DajCenyDoTowarow(List<int> idTowarow)
        {
            StringBuilder tyt = new StringBuilder();

            foreach (int idTowar in idTowarow)
            {
                tyt.AppendFormat(",{0}", idTowar);
            }

            // The list must hold at least one id. Substring(1) cuts the leading comma, and on an
            // empty list that call throws. Ids 5 and 7 give "TowaryCeny.TowarId IN (5,7) and
            // RodzajCenyId = 0".
            string query = TableName + ".TowarId IN (" + tyt.ToString().Substring(1) + ") and RodzajCenyId = 0";

            SetPermanentUserFilter(query);
            return FirstPage();

        }

        public DataTable DajCenyDoTowaru(int idTowaru)
        {
            return GetRows("TowarId", idTowaru).Tables[TableName];
        }

        public DataTable DajCenyDoKontrahenta(System.Guid guidKontrahenta)
        {
            return GetRows("KontrahentGuid", guidKontrahenta).Tables[TableName];
        }
    }
}
