/*
 * Reads rows of the Ceny price table without the price-type join. Callers choose rows by one or
 * more price-type Guids, by goods ids, or by both. Each method builds a filter string and binds
 * any @Guid parameters, then sets the filter as the permanent user filter and calls FirstPage.
 * None of these filters test CzyPozycja, so rows of either CzyPozycja value come back.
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
    public class NavBDMaterialyCenyBezRodzaju : BaseNavigable
    {
        public NavBDMaterialyCenyBezRodzaju()
            : base("Ceny", "IdCeny", string.Empty)
        {
            HasDeleteFlagColumn = false;
            // Int32.MaxValue as the page size keeps FirstPage from cutting the result to a small
            // page.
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
            // CenaTowaru keeps its kind, rate and markup in these, as in NavBDMaterialyCeny.
            AddColumn("cen_lp", SqlDbType.Int, false, null, null);
            AddColumn("cen_aktywny", SqlDbType.Bit, false, null, null);
            AddColumn("cen_id_rc", SqlDbType.UniqueIdentifier, false, null, null);
            AddColumn("cen_grupa", SqlDbType.NVarChar, false, null, null);
            AddColumn("cen_rodzaj", SqlDbType.NVarChar, false, null, null);
            AddColumn("cen_stawka_vat", SqlDbType.Int, false, null, null);
            AddColumn("cen_narzut", SqlDbType.Decimal, false, null, null);
            AddColumn("cen_marza", SqlDbType.Decimal, false, null, null);
            AddColumn("cen_aktual", SqlDbType.Bit, false, null, null);
        }

        /// <summary>
        /// Returns a table containing prices of the given price types.
        /// </summary>
        /// <param name="rodzajCeny">Price type.</param>
        public DataTable DajCeny(IRodzajCeny[] rodzajCeny)
        {
            StringBuilder warunki = new StringBuilder();
            for (int i = 0; i < rodzajCeny.Length; i++)
            {
                // Each type gets its own placeholder, @Guid0, @Guid1 and so on, so one statement
                // can test any number of types.
                warunki.Append(string.Format(" or {0}.IdRodzajuCeny = (select RodzajeCen.IdRodzaju from RodzajeCen where RodzajeCen.Guid = @Guid{1})", TableName, i));
            }
            // Strips the leading " or", so two types give "T.IdRodzajuCeny = (... @Guid0) or
            // T.IdRodzajuCeny = (... @Guid1)". An empty array makes Remove(0, 3) throw, so at least one
            // type is needed.
            warunki.Remove(0, 3);

            // Clearing first drops parameters bound by an earlier call, so only the
            // @Guid0..@Guid{n-1} names built above remain.
            ClearUserParameters();
            for (int i = 0; i < rodzajCeny.Length; i++)
            {
                // The name is built with the same index as the placeholder in the filter, so
                // rodzajCeny[i] binds to @Guid{i}.
                SetUserParameter(string.Format("Guid{0}", i), rodzajCeny[i].Guid);
            }

            SetPermanentUserFilter(warunki.ToString());
            return FirstPage();
        }

        public DataTable DajCenyDoTowarow(List<int> idTowarow)
        {
            StringBuilder listaTowarow = new StringBuilder();
            foreach (int towar in idTowarow)
            {
                // Ids 3 and 9 give ",3,9", and Substring(1) makes "3,9". An empty list makes
                // Substring(1) throw ArgumentOutOfRangeException.
                listaTowarow.AppendFormat(",{0}", towar);
            }
            string warunki = TableName + ".IdTowaru in (" + listaTowarow.ToString().Substring(1) + ")";
            SetPermanentUserFilter(warunki);
            return FirstPage();
        }

        public DataTable DajCenyDoTowarow(List<int> idTowarow, IRodzajCeny rodzajCeny)
        {
            StringBuilder listaTowarow = new StringBuilder();
            foreach (int towar in idTowarow)
            {
                listaTowarow.AppendFormat(",{0}", towar);
            }
            // Both conditions must hold: the price type named by @Guid and a goods id in the list.
            string warunki = TableName + ".IdRodzajuCeny = (select RodzajeCen.IdRodzaju from RodzajeCen where RodzajeCen.Guid = @Guid) and " +
                TableName + ".IdTowaru in (" + listaTowarow.ToString().Substring(1) + ")";
            // Earlier parameters are cleared so that only @Guid is bound when FirstPage runs.
            ClearUserParameters();
            SetUserParameter("Guid", rodzajCeny.Guid);
            SetPermanentUserFilter(warunki);
            return FirstPage();
        }
    }
}
