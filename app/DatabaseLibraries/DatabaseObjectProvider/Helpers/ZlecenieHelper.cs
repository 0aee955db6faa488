/*
 * Checks whether HM.ZP already holds a record for the given owner whose G_NrDokWyw equals the
 * number. It runs a parameterised count query and returns true for any count above zero.
 */
using System.Data.SqlClient;
using System.Linq;
using BaseClasses.Helpers;
using DataGettingHelper = BaseClasses.Helpers.DataGettingHelper;

namespace DatabaseLibraries.DatabaseObjectProvider.Helpers
{
    public class ZlecenieHelper
    {
        public static bool IstniejeNumer(int idPodmiotu, string numer)
        {
            using (var del = new CBDBase())
            {
                var res = del.ExecuteScalar(
                    "select count(*) from HM.ZP where PodmiotPosiadajacy = @idPodmiotu AND G_NrDokWyw = @Numer",
                    new[]
                    {
                        new SqlParameter("@idPodmiotu", idPodmiotu),
                        new SqlParameter("@Numer", numer)
                    });

                return DataGettingHelper.ToInt(res) > 0;
            }
        }
     }
}
