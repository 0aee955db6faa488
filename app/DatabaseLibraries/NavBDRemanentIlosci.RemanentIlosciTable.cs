/*
 * Maps the RemanentIlosci table of quantity rows (IloscPrzed, IloscPo, Roznica) per date, entity,
 * warehouse and symbol, and turns a CFiltrRemanent into a SQL filter for the inherited navigation
 * queries. IstniejeRemanentNaDzien reports whether any row exists for a date. SetFilter combines
 * the active parts of the filter object with AND, binding the date and the IdMaterialu value as
 * parameters and writing the warehouse id into the text.
 */
#region Using Directives

using System;
using System.Data.SqlClient;
using System.Data;

using BaseClasses;
using BaseClasses.Consts;
using BaseClasses.Helpers;
using BaseClasses.Enums;
using BaseClasses.Filters;
using BaseClasses.Logics;

#endregion

namespace DatabaseLibraries
{
    #region NavBDRemanentIlosci

    public class NavBDRemanentIlosci : BaseNavigable
	{
        public NavBDRemanentIlosci()
            : base(
                   "RemanentIlosci"
                   , "Id"
                   , string.Empty
                  )
        {
            HasDeleteFlagColumn = false;
            AddColumn("Id", SqlDbType.Int, false, null, null);
            AddColumn("Data", SqlDbType.DateTime, false, null, null);
            AddColumn("IdPodmiotu", SqlDbType.Int, false, null, null);
            AddColumn("IdMagazynu", SqlDbType.Int, false, null, null);
            AddColumn("NazwaMagazynu", SqlDbType.NVarChar, false, null, null);
            AddColumn("Symbol", SqlDbType.NVarChar, false, null, null);
            AddColumn("Polka", SqlDbType.NVarChar, false, null, null);
            AddColumn("IloscPrzed", SqlDbType.Decimal, false, null, null);
            AddColumn("IloscPo", SqlDbType.Decimal, false, null, null);
            AddColumn("Roznica", SqlDbType.Decimal, false, null, null);
            AddColumn("IdJednostki", SqlDbType.Int, false, null, null);
            AddColumn("BasePath", SqlDbType.Decimal, false, null, null);
            AddColumn("DodRozpoznanie", SqlDbType.Decimal, false, null, null);
            AddColumn("CzyPrzypisywac", SqlDbType.Bit, false, null, null);
            AddColumn("IdentyfikatorProcesuPrzetwarzania", SqlDbType.UniqueIdentifier, false, null, null);
        }

        public bool IstniejeRemanentNaDzien(DateTime dataRemanentu)
        {
            // Compares Data with the exact value passed, time of day included, whereas SetFilter
            // first truncates the date with .Date.
            return DataGettingHelper.ToInt(ExecuteScalar("SELECT COUNT(*) FROM " + TableName + " WHERE Data = @Data", "@Data", SqlDbType.DateTime, dataRemanentu), 0) > 0;
        }

        public void SetFilter(CFiltrRemanent filtr)
        {
            string filter = string.Empty;

            // Clearing first drops any @Data or @IdMaterialu set by an earlier call, so when a
            // filter part is switched off its parameter goes with it.
            ClearUserParameters();

            if (filtr.StatusData == Filtr.Status.Aktywny)
            {
                filter += " AND " + TableName + ".Data = @Data";
                SetUserParameter("@Data", filtr.Data.Date);
            }

            if (filtr.StatusMagazyn == Filtr.Status.Aktywny)
            {
                filter += string.Format(" AND {0}.IdMagazynu = {1}", TableName, filtr.IdMagazynu);
            }

            if (filtr.StatusMaterial == Filtr.Status.Aktywny)
            {
                // Here the material value is matched against the IdentyfikatorProcesuPrzetwarzania
                // guid column, whereas NavBDRemanentPozycje matches it against BasePath.
                filter += string.Format(" AND {0}.IdentyfikatorProcesuPrzetwarzania = @IdMaterialu", TableName);
                SetUserParameter("@IdMaterialu", filtr.IdMaterialu);
            }

            // Each part starts with " AND "; Substring(4) removes the word but keeps one leading
            // space. With the date and warehouse 3 active, the result is " RemanentIlosci.Data =
            // @Data AND RemanentIlosci.IdMagazynu = 3". With no part active, the filter is an
            // empty string.
            if (filter.StartsWith(" AND "))
            {
                filter = filter.Substring(4);
            }

            SetFilter(filter);
        }
    }

    #endregion
}
