/*
 * Maps the RodoCzynnoscDaneOsobowe table of personal-data entries, each attached to a processing
 * activity by IdCzynnosci, joined to RodoRejestrCzynnosci and through it to
 * RodoUstawieniePolitykiPrywatnosci. Three readers set a filter and load all matching rows: one by
 * activity guid, and two by the person the activity concerns. The kontrahent and pracownik readers
 * differ only in the IdRodzajuDanych value they require.
 */
#region Using Directives

using System;
using System.Data.SqlClient;
using System.Data;

#endregion

namespace DatabaseLibraries
{
    #region NavBDRodoCzynnoscDaneOsobowe

    public class NavBDRodoCzynnoscDaneOsobowe : BaseNavigable
    {
        public NavBDRodoCzynnoscDaneOsobowe()
            : base(
                     "RodoCzynnoscDaneOsobowe"
                   , "Id"
                   , string.Empty
                  )
        {            
            // With the page size at int.MaxValue, the number of rows per page has no practical
            // limit for the AllDataTable calls below.
            PageSize = int.MaxValue;
            HasDeleteFlagColumn = false;
            AddColumn("Id", SqlDbType.Int, false, null, null);
            AddColumn("IdCzynnosci", SqlDbType.UniqueIdentifier, false, null, null);
            AddColumn("OpisDanych", SqlDbType.NVarChar, false, null, null);
            AddColumn("TerminPrzechowywania", SqlDbType.Int, false, null, null);
            AddColumn("KomorkaOrganizacyjnaWlascPrzechowywania", SqlDbType.Int, false, null, null);
            AddColumn("TerminNastepnejWeryfikacji", SqlDbType.DateTime, false, null, null);
            AddColumn("IdUtworzyl", SqlDbType.Int, false, null, null);
            AddColumn("Utworzyl", SqlDbType.NVarChar, false, null, null);
            AddColumn("DataUtworzenia", SqlDbType.DateTime, false, null, null);
            AddColumn("OstatniaWeryfikacja", "LastVerification", SqlDbType.VarChar, false, null, null, false);
            // This is the only column registered with the true flag and a default, and that
            // default is the SQL literal '0'.
            AddColumn("KwalifikacjaDanychDoUsuniecia", SqlDbType.NVarChar, true, null, "'0'");

            // The two joins link each entry to its activity, and then the activity to its
            // privacy-policy setting.
            AddJoinCondition("RodoCzynnoscDaneOsobowe.IdCzynnosci = RodoRejestrCzynnosci.Id", false);
            AddJoinCondition("RodoRejestrCzynnosci.IdUstawieniaPolitykiPrywatnosci = RodoUstawieniePolitykiPrywatnosci.Id", false);

        }

        public DataTable DajTabeleDanychDlaCzynnosci(Guid guidCzynnosci)
        {
            ClearUserParameters();
            SetUserParameter("guid", guidCzynnosci);
            SetFilter(TableName + ".IdCzynnosci=@guid");
            return AllDataTable();
        }

        public DataTable DajTabeleDanychDlaKontrahenta(int idKontrahenta)
        {
            // Parameters are cleared even though this filter uses none, so a @guid left by
            // DajTabeleDanychDlaCzynnosci is not sent with it. The id goes into the text as {1}
            // and the table name as {0}.
            ClearUserParameters();
            // The exists subquery keeps the entries whose activity has IdRodzajuDanych = 2 and an
            // IdPodmiotuDanychOsobowych equal to the id. For example, idKontrahenta 15 yields
            // "IdPodmiotuDanychOsobowych = 15 and RodoCzynnoscDaneOsobowe.IdCzynnosci =
            // RodoRejestrCzynnosci.Id".
            SetFilter(string.Format("exists (select 1 from RodoRejestrCzynnosci where IdRodzajuDanych = 2 and IdPodmiotuDanychOsobowych = {1} and {0}.IdCzynnosci = RodoRejestrCzynnosci.Id)", TableName, idKontrahenta));
            return AllDataTable();
        }

        public DataTable DajTabeleDanychDlaPracownika(int idPracownika)
        {
            ClearUserParameters();
            // This matches the kontrahent query except that it requires IdRodzajuDanych = 3.
            SetFilter(string.Format("exists (select 1 from RodoRejestrCzynnosci where IdRodzajuDanych = 3 and IdPodmiotuDanychOsobowych = {1} and {0}.IdCzynnosci = RodoRejestrCzynnosci.Id)", TableName, idPracownika));
            return AllDataTable();
        }

       
    }



    #endregion
}
