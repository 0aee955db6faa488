/*
 * Maps the BaseLinker_Statusy_Zamowien table, where each row names and describes an order status
 * under its BaseLinker_OrderStatusId, and finds a status by that id.
 */
using System.Data;
using System.Linq;

namespace DatabaseLibraries
{
    /// <summary>
    ///     Tablica przechowująca wszystkie powiązane pomiędzy statusem zamówienia w Wizualizerze, a BaseLinkerem.
    /// </summary>
    public class NavBDSklepBLStatusyZamowien : BaseNavigable
    {
        public NavBDSklepBLStatusyZamowien() : base("BaseLinker_Statusy_Zamowien", "Id", string.Empty)
        {
            PageSize = int.MaxValue;

            AddColumn("Id", SqlDbType.Int);
            AddColumn(ColumnName: "BaseLinker_OrderStatusId", SqlDbType: SqlDbType.Int);
            AddColumn(ColumnName: "Status_Zamowienia_Nazwa", SqlDbType: SqlDbType.NVarChar);
            AddColumn(ColumnName: "Status_Zamowienia_Opis", SqlDbType: SqlDbType.NVarChar);
            AddColumn(ColumnName: "Hidden", SqlDbType: SqlDbType.Bit);
        }

        /// <summary>
        /// Uses GetRow on BaseLinker_OrderStatusId without setting a filter first, and returns the
        /// first row of the first table, or null when nothing matches.
        /// </summary>
        public DataRow DajStatusDlaBaseLinkerOrderStatusId(int baseLinkerId)
        {
            return GetRow("BaseLinker_OrderStatusId", baseLinkerId).Tables[0]
                .Rows.OfType<DataRow>().FirstOrDefault();
        }
    }
}
