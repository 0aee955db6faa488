/*
 * Maps the fis_Kasy cash registers with an unlimited page size and offers a direct existence check
 * by ID_Kasy.
 */
using BaseClasses.Database;
using BaseClasses.Helpers;
using System;
using System.Data;

namespace DatabaseLibraries
{
    public class NavBDKasa : BaseNavigable
    {
        #region Constructors

        public NavBDKasa() : base("fis_Kasy", "ID_Kasy", string.Empty)
        {
            PageSize = int.MaxValue;
            AddColumn("ID_Kasy", SqlDbType.Int);
            AddColumn("Nazwa", SqlDbType.VarChar);
            AddColumn("Numer", SqlDbType.VarChar);
            AddColumn("Aktywna", SqlDbType.DateTime);
            AddColumn("Status", SqlDbType.Bit);
        }

        #endregion Constructors

        #region Metody publiczne

        public bool CzyIstnieje(int idKasa)
        {
            // The row count from count(*) is turned into a bool by DataGettingHelper.ToBool, with
            // false as its fallback value.
            return DataGettingHelper.ToBool(ExecuteScalar(string.Format("select count(*) from fis_Kasy where ID_Kasy = {0}", idKasa)), false);
        }

        #endregion
    }
}
