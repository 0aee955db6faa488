/*
 * Maps NavBDRodoCzynnoscDaneOsobowe, left-joined to NavBDPodmiot and NavBDPracownik. It returns
 * rows filtered either by activity guid or by a contractor or employee id. The two id lookups
 * share nIdSzczegolyZrodlaDanych and tell contractor from employee through nIdContext.
 */
using System.Data;
using System;

namespace DatabaseLibraries
{
    public class NavBDRodoCzynnoscDaneOsobowe : BaseNavigable
    {
        #region Konstruktor
        public NavBDRodoCzynnoscDaneOsobowe()
            : base("NavBDRodoCzynnoscDaneOsobowe", "nId", string.Empty)
        {
            // Set to the largest int so a single page can hold every matching row.
            PageSize = int.MaxValue;
            HasDeleteFlagColumn = false;
            AddColumn("nId", System.Data.SqlDbType.Int);
            AddColumn("gIdRodoCzynnosci", System.Data.SqlDbType.UniqueIdentifier);
            AddColumn("cNazwa", System.Data.SqlDbType.NVarChar);
            AddColumn("nIdContext", System.Data.SqlDbType.Int);
            AddColumn("nIdSzczegolyZrodlaDanych", System.Data.SqlDbType.Int);
            AddColumn("dOkresPrzechowywanych", System.Data.SqlDbType.DateTime);
            AddColumn("nIdDokumentuSprzedazy", System.Data.SqlDbType.Int);
            AddColumn("cNazwaDokumentuSprzedazy", System.Data.SqlDbType.NVarChar);
            AddColumn("dDataDokumentuSprzedazy", System.Data.SqlDbType.DateTime);
            AddColumn("RodoKategoria", "Kategoria", System.Data.SqlDbType.VarChar);
            AddColumn("nIdKontrahenta", System.Data.SqlDbType.NVarChar, true, null, "0");
            AddJoinCondition("left join NavBDPodmiot on NavBDPodmiot.nID = NavBDRodoCzynnoscDaneOsobowe.nIdKontrahenta");
            AddJoinCondition("left join NavBDPracownik on NavBDPracownik.nID = NavBDRodoCzynnoscDaneOsobowe.nIdPracownika");
        }
        #endregion

        #region Metody publiczne
        public System.Data.DataTable DajTabeleDanychDlaCzynnosci(Guid guidCzynnosci)
        {
            ClearUserParameters();
            SetUserParameter("@gNavVAT_GID", guidCzynnosci);
            SetFilter(TableName + ".gIdRodoCzynnosci = @gNavVAT_GID");
            return AllDataTable();
        }

        /// <summary>
        /// nIdContext 1 marks rows whose nIdSzczegolyZrodlaDanych holds a contractor id. Parameters
        /// are cleared because this filter binds none. For idKontrahenta 12 the filter reads
        /// nIdContext = 1 and nIdSzczegolyZrodlaDanych = 12.
        /// </summary>
        public DataTable DajTabeleDanychDlaKontrahenta(int idKontrahenta)
        {
            ClearUserParameters();
            SetFilter(string.Format(@"{0}.nIdContext = 1 and {0}.nIdSzczegolyZrodlaDanych = {1}", TableName, idKontrahenta));
            return AllDataTable();
        }

        /// <summary>
        /// Works like the contractor lookup but with nIdContext 2, so the same id value returns
        /// different rows here.
        /// </summary>
        public DataTable DajTabeleDanychDlaPracownika(int idPracownika)
        {
            ClearUserParameters();
            SetFilter(string.Format(@"{0}.nIdContext = 2 and {0}.nIdSzczegolyZrodlaDanych = {1}", TableName, idPracownika));
            return AllDataTable();
        }
        #endregion
    }
}
