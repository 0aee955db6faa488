/*
 * Static lookups keyed by idRachunku or idPodmiotu: correction ids come from NavBDKorektaRachunek,
 * an existence check goes through the SQL function IstniejeNrRachunku, and the number comes from
 * NavBDRachunki. Each call creates its own connection object, so no state is shared.
 */
using BaseClasses.Helpers;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace DatabaseLibraries.DatabaseObjectProvider.Helpers
{
    public class RachunekHelper
    {
        public static List<int> DajKorektyDoRachunku(int idRachunku)
        {
            // ToList runs inside the using block, so all rows are read before db is disposed.
            using (NavBDKorektaRachunek db = new NavBDKorektaRachunek())
                return db.DajKorektyDoRachunku(idRachunku).Select(wiersz => DataGettingHelper.ToInt(wiersz["idKorektaRachunek"])).ToList();
        }

        public static bool IstniejeNumer(int idPodmiotu, string nrRachunku)
        {
            using (CBDConnectionBase db = new CBDConnectionBase())
            {
                // ToInt gets 0 as its second argument. The scalar must exceed 0, so 1 gives true
                // and 0 gives false.
                return DataGettingHelper.ToInt(db.ExecuteScalar("SELECT [dbo].IstniejeNrRachunku(@IdPodmiotu, @NrRachunku) ",
                    new[]
                    {
                        new SqlParameter("IdPodmiotu", idPodmiotu),
                        new SqlParameter("NrRachunku", nrRachunku)

                    }), 0) > 0;
            }
        }

        public static string DajNumerRachunku(int idRachunku)
        {
            return NavBDRachunki.PobierzNumerRachunku(idRachunku);
        }
    }
}
