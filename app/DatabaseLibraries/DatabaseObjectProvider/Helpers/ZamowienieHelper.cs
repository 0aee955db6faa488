/*
 * Checks whether an owner already has an HM.ZK record with a given G_NO number. Fetching the
 * number of an order by id is handed to NavBDZamowienia.
 */
using System.Data.SqlClient;
using System.Linq;
using BaseClasses.Helpers;
using DataGettingHelper = BaseClasses.Helpers.DataGettingHelper;

namespace DatabaseLibraries.DatabaseObjectProvider.Helpers
{
    public class ZamowienieHelper
    {
        public static bool IstniejeNumer(int idPodmiotu, string numer)
        {
            using (var del = new CBDBase())
            {
                var res = del.ExecuteScalar(
                    "select count(*) from HM.ZK where PodmiotPosiadajacy = @idPodmiotu AND G_NO = @Numer",
                    new[]
                    {
                        new SqlParameter("@idPodmiotu", idPodmiotu),
                        new SqlParameter("@Numer", numer)
                    });
                
                // Any count above zero returns true, duplicates included. Both values go in as
                // SqlParameter objects rather than being spliced into the SQL text.
                return DataGettingHelper.ToInt(res) > 0;
            }
        }

        public static string DajNumerZamowienia (int idZamowienia)
        {
            return NavBDZamowienia.PobierzNumerZamowienia(idZamowienia);
        }
    }
}
