/*
 * Maps the RemanentPozycje table, which has the same quantity columns as RemanentIlosci but no
 * IdentyfikatorProcesuPrzetwarzania, and turns a CFiltrRemanent into the filter used by the
 * inherited navigation queries. The active filter parts are joined with AND; the date and material
 * are bound as parameters and the warehouse id is written into the SQL text.
 */
#region Using Directives

using System;
using System.Data.SqlClient;
using System.Data;

using BaseClasses;
using BaseClasses.Consts;
using BaseClasses.Enums;
using BaseClasses.Filters;
using BaseClasses.Helpers;
using BaseClasses.Logics;

#endregion

namespace DatabaseLibraries
{
    #region NavBDRemanentPozycje

    public class NavBDRemanentPozycje : BaseNavigable
    {
        public NavBDRemanentPozycje()
            : base(
                   "RemanentPozycje"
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
        }

        public void SetFilter(CFiltrRemanent filtr)
        {
            string filter = string.Empty;

            // Clearing first drops any @Data or @IdMaterialu set by an earlier call, so switching
            // a part off also removes its parameter.
            ClearUserParameters();

            if (filtr.StatusData == Filtr.Status.Aktywny)
            {
                filter += " AND " + TableName + ".Data = @Data";
                // Only the date part is bound, at midnight, so rows stored with a time of day
                // other than midnight do not match.
                SetUserParameter("@Data", filtr.Data.Date);
            }

            if (filtr.StatusMagazyn == Filtr.Status.Aktywny)
            {
                filter += string.Format(" AND {0}.IdMagazynu = {1}", TableName, filtr.IdMagazynu);
            }

            if (filtr.StatusMaterial == Filtr.Status.Aktywny)
            {
                // The material value is compared with the BasePath decimal column.
                filter += string.Format(" AND {0}.BasePath = @IdMaterialu", TableName);
                SetUserParameter("@IdMaterialu", filtr.IdMaterialu);
            }

            // Substring(4) removes the first "AND" and keeps one leading space, giving for example
            // " RemanentPozycje.IdMagazynu = 3" when only warehouse 3 is active. With no active
            // part, an empty filter is set.
            if (filter.StartsWith(" AND "))
            {
                filter = filter.Substring(4);
            }

            SetFilter(filter);
        }
    }

    #endregion
}
