/*
 * Reads the PS_RezerwacjaTowaru table of BD_Sklep, which is declared without a delete-flag column,
 * and sums Loc1 for one PSMaterialy value.
 */
using System;
using System.Data;
using BaseClasses.Helpers;

namespace DatabaseLibraries
{
    public class NavBDSklepPSRezerwacjaTowaru : BaseNavigable
    {
        public NavBDSklepPSRezerwacjaTowaru()
            : base("BD_Sklep", "PS_RezerwacjaTowaru", string.Empty )
        {
            PageSize = int.MaxValue;
            HasDeleteFlagColumn = false;
            AddColumn("PSMaterialy", SqlDbType.Int);
            AddColumn("Loc1", SqlDbType.Decimal);
        }

        /// <summary>
        /// SQL SUM gives NULL rather than 0 when no row has this PSMaterialy, so the scalar goes
        /// through DataGettingHelper.ToDecimal with Decimal.Zero as its second argument.
        /// </summary>
        public Decimal DajIloscZarezerwowana(int idTowaru)
        {
            return DataGettingHelper.ToDecimal(ExecuteScalar(string.Format(@"select Sum(Loc1)Loc1 from PS_RezerwacjaTowaru with(NoLock) where PSMaterialy={0}", idTowaru)),Decimal.Zero);
        }
    }
}
