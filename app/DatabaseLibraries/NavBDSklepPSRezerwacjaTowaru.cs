/*
 * Reads the product reservations in SklepPSRezerwacjaTowaru and totals the reserved quantity per
 * product. The table is registered without a delete-flag column.
 */
using System;
using System.Data;
using BaseClasses.Helpers;

namespace DatabaseLibraries
{
    public class NavBDSklepPSRezerwacjaTowaru : BaseNavigable
    {
        public NavBDSklepPSRezerwacjaTowaru() : base("SklepPSRezerwacjaTowaru", "IdTowaru", string.Empty)
        {
            PageSize = int.MaxValue;
            HasDeleteFlagColumn = false;

            AddColumn("IdTowaru", SqlDbType.Int);
            AddColumn("Ilosc", SqlDbType.Decimal);
        }

        /// <summary>
        /// Only rows with a positive Ilosc are summed. SUM returns NULL when no row matches, and
        /// decimal.Zero is passed to ToDecimal as the default for that case.
        /// </summary>
        public decimal DajIloscZarezerwowana(int idTowaru)
        {
            return DataGettingHelper.ToDecimal(ExecuteScalar(string.Format("SELECT SUM(Ilosc) AS Ilosc FROM SklepPSRezerwacjaTowaru WHERE IdTowaru = {0} AND Ilosc>0", idTowaru)), decimal.Zero);
        }
    }
}
