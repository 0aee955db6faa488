/*
 * Reads rows of the Ceny price table, together with the name, Guid, currency symbol and default
 * flag of each row's price type, which come through a LEFT JOIN to RodzajeCen. The constructor
 * registers the columns and the join. Each query method then either runs its own scalar SQL or
 * sets a permanent user filter, plus parameters where needed, before calling FirstPage, so the
 * filter must be in place before the page is fetched. Only the goods-id lookup goes through
 * GetRows instead.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

using BaseClasses.Interfaces.Entities;
using CommonClasses.Interfaces;

namespace DatabaseLibraries
{
    public class NavBDMaterialyCeny : BaseNavigable
    {
        public NavBDMaterialyCeny()
            : base("Ceny", "IdCeny", string.Empty)
        {
            HasDeleteFlagColumn = false;
            // With the page size at Int32.MaxValue, a call to FirstPage is not cut short by a
            // small page size.
            PageSize = Int32.MaxValue;

            AddColumn("IdCeny", SqlDbType.Int, false, null, null);
            AddColumn("Guid", SqlDbType.UniqueIdentifier, false, null, null);
            AddColumn("IdTowaru", SqlDbType.Int, false, null, null);
            AddColumn("IdRodzajuCeny", SqlDbType.Int, false, null, null);
            AddColumn("CenaNetto", SqlDbType.Decimal, false, null, null);
            AddColumn("CenaBrutto", SqlDbType.Decimal, false, null, null);
            AddColumn("CenaNettoWaluta", SqlDbType.Decimal, false, null, null);
            AddColumn("KursWaluty", SqlDbType.Decimal, false, null, null);
            AddColumn("CzyPozycja", SqlDbType.Bit, false, null, null);
            // The goods editor's price (CenaTowaru) keeps its kind, rate and markup in these.
            AddColumn("cen_lp", SqlDbType.Int, false, null, null);
            AddColumn("cen_aktywny", SqlDbType.Bit, false, null, null);
            AddColumn("cen_id_rc", SqlDbType.UniqueIdentifier, false, null, null);
            AddColumn("cen_grupa", SqlDbType.NVarChar, false, null, null);
            AddColumn("cen_rodzaj", SqlDbType.NVarChar, false, null, null);
            AddColumn("cen_stawka_vat", SqlDbType.Int, false, null, null);
            AddColumn("cen_narzut", SqlDbType.Decimal, false, null, null);
            AddColumn("cen_marza", SqlDbType.Decimal, false, null, null);
            AddColumn("cen_aktual", SqlDbType.Bit, false, null, null);

            // These four columns come from RodzajeCen rather than Ceny and are filled through the
            // join added at the end of the constructor.
            AddColumn("RodzajeCen", "Nazwa",
                SqlDbType.Int, false, null, null, false);
            AddColumn("RodzajeCen", "Guid",
                SqlDbType.NVarChar, false, null, null, false);
            AddColumn("RodzajeCen", "id_Symbol_Waluty",
                SqlDbType.NVarChar, false, null, null, false);
            AddColumn("RodzajeCen", "Domyslny",
                SqlDbType.Bit, false, null, null, false);

            // A LEFT JOIN keeps price rows whose IdRodzajuCeny has no matching RodzajeCen row;
            // their four RodzajeCen columns come back null instead of the row being dropped.
            AddJoinCondition("LEFT JOIN RodzajeCen ON Ceny.IdRodzajuCeny = RodzajeCen.IdRodzaju", false);
        }

        /// <summary>
        /// Executes a ready to use function that 
        /// checks if a price type exists among the records in the Prices table.
        /// </summary>
        public static bool RodzajUzywany(Guid rodzajCeny)
        {
            // The navigator lives only for this one query and is disposed when the using block
            // ends.
            using (NavBDMaterialyCeny navigator = new NavBDMaterialyCeny())
            {
                return navigator.CzyRodzajUzywany(rodzajCeny);
            }
        }

        /// <summary>
        /// Executes a ready to use function that 
        /// checks if a price type exists among the records in the Prices table.
        /// </summary>
        public bool CzyRodzajUzywany(Guid rodzajCeny)
        {
            SqlParameter parmRodzajCeny = new SqlParameter("Guid", SqlDbType.UniqueIdentifier) { Value = rodzajCeny };

            // The subquery turns the type Guid into its IdRodzaju. If no type has that Guid, the
            // subquery yields NULL and the equality matches nothing, so the count is 0 and the
            // result is false. The 0 passed to ToInt is the fallback when the scalar cannot be
            // read as an int.
            return BaseClasses.Helpers.DataGettingHelper.ToInt(ExecuteScalar(
                "select count(IdCeny) from DBA.Ceny where IdRodzajuCeny = (select top 1 IdRodzaju from DBA.RodzajeCen" +
                " where GUID = @Guid)", new[] { parmRodzajCeny }), 0) > 0;
        }

        /// <summary>
        /// Returns a table containing the prices.
        /// </summary>
        public DataTable DajCeny()
        {
            // This keeps only rows with CzyPozycja = 0. DajCenyDoTowaru below applies no such
            // condition.
            SetPermanentUserFilter("CzyPozycja = 0");
            return FirstPage();
        }

        public DataTable DajCenyDoTowarow(IEnumerable<int> idTowarow)
        {
            // For ids 5 and 7 the filter becomes "<TableName>.IdTowaru in (5,7) and CzyPozycja = 0
            // ". An empty sequence gives "in ()", which SQL Server rejects.
            string warunek = TableName + ".IdTowaru in (" + String.Join(",", idTowarow)
                + ") and CzyPozycja = 0 ";
            SetPermanentUserFilter(warunek);
            return FirstPage();
        }

        public DataTable DajCenyDoTowarow(List<int> idTowarow, IRodzajCeny rodzajCeny)
        {
            StringBuilder listaTowarow = new StringBuilder();
            foreach (int towar in idTowarow)
            {
                // Each id is written with a leading comma, so 5 and 7 give ",5,7". Substring(1)
                // below trims this to "5,7". An empty list leaves an empty string, on which
                // Substring(1) throws ArgumentOutOfRangeException.
                listaTowarow.AppendFormat(",{0}", towar);
            }
            string warunki = TableName + ".IdRodzajuCeny = (select top 1 IdRodzaju from RodzajeCen where Guid = @Guid) and " +
                    TableName + ".IdTowaru in (" + listaTowarow.ToString().Substring(1) + ") and CzyPozycja = 0 ";
            // Parameters left from an earlier call on this instance are cleared first, so only
            // @Guid is bound for the new filter.
            ClearUserParameters();
            SetUserParameter("Guid", rodzajCeny.Guid);
            SetPermanentUserFilter(warunki);
            return FirstPage();
        }

        /// <summary>
        /// Returns a table containing all prices of the material.
        /// </summary>
        /// <param name="idTowaru">Material ID.</param>
        public DataTable DajCenyDoTowaru(int idTowaru)
        {
            // Unlike the DajCenyDoTowarow overloads, this returns rows regardless of CzyPozycja.
            return GetRows("IdTowaru", idTowaru).Tables[TableName];
        }
    }
}
