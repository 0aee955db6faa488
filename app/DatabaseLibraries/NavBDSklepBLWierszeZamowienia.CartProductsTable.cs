/*
 * Reads the order lines of one order from the Cart_Products table, each joined to its VAT rate row
 * so that TaxClass_VATCode comes back with the line. The constructor registers the line columns
 * and the join. The query methods then fetch every line whose OrderID matches, as a DataTable, a
 * list of rows or a whole DataSet.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DatabaseLibraries
{
    public class NavBDSklepBLWierszeZamowienia : BaseNavigable
    {
        public NavBDSklepBLWierszeZamowienia()
            : base("Cart_Products", "OrderProductID", string.Empty)
        {
            // The page size is raised to int.MaxValue so a single page holds all lines of an
            // order, however many there are.
            PageSize = int.MaxValue;
            HasDeleteFlagColumn = true;
            AddColumn("OrderProductID", SqlDbType.Int, false, null, null);
            AddColumn("OrderID", SqlDbType.Int, false, null, null);
            AddColumn("ProductID", SqlDbType.Int, false, null, null);
            AddColumn("kasa_id", SqlDbType.Int, false, null, null);
            AddColumn("rabat_id", SqlDbType.Int, false, null, null);
            AddColumn("kurs_id", SqlDbType.Int, false, null, null);
            AddColumn("VATRateID", SqlDbType.Int, false, null, null);
            AddColumn("Quantity", SqlDbType.Int, false, null, null);
            AddColumn("ProductName", SqlDbType.NVarChar, false, null, null);
            AddColumn("ProductCode", SqlDbType.NVarChar, false, null, null);
            AddColumn("ProductEAN", SqlDbType.NVarChar, false, null, null);
            AddColumn("ProductCodeProvider", SqlDbType.NVarChar, false, null, null);
            AddColumn("ProductCodePost", SqlDbType.NVarChar, false, null, null);
            AddColumn("ProductPID", SqlDbType.NVarChar, false, null, null);
            AddColumn("price", SqlDbType.Money, false, null, null);
            AddColumn("last_order_price", SqlDbType.Money, false, null, null);
            AddColumn("jedn_miary", SqlDbType.TinyInt, false, null, null);
            AddColumn("weight", SqlDbType.Money, false, null, null);
            AddColumn("procent_rabatu", SqlDbType.Int, false, null, null);
            AddColumn("deleteflag", SqlDbType.Bit, false, null, null);
            AddColumn("TaxClass_VATCode", "VATRateID", SqlDbType.Int, false, null, null, false);

            AddJoinCondition("cart_products.VATRateID = vatrates.[VATRateID]", false);
        }

        public List<DataRow> DajPozycje(int idZamowienia)
        {
            // Returns the same rows as DajTabelePozycji, only copied into a List; an order without
            // lines gives an empty list.
            return DajTabelePozycji(idZamowienia).Rows.OfType<DataRow>().ToList();
        }

        public DataTable DajTabelePozycji(int idZamowienia)
        {
            // Set again before each query, because PageSize is a settable property and an earlier
            // call may have lowered it.
            PageSize = int.MaxValue;
            return GetRows("OrderID", idZamowienia).Tables[TableName];
        }

        public DataSet DajWierszeDoZamowienia(int idZamowienia)
        {
            PageSize = int.MaxValue;
            // Unlike DajTabelePozycji, this goes through the filter and FirstPage path and hands
            // back the whole DataSet rather than one table.
            SetFilter($"Cart_Products.[OrderID] = {idZamowienia}");
            return FirstPage().DataSet;
        }
    }
}
