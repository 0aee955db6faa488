/*
 * Checks whether an owner already has an HM.ZK record whose G_NrExt equals a number, and loads
 * PrestaShop order statuses.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using BaseClasses.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.SklepPS;
using DataGettingHelper = BaseClasses.Helpers.DataGettingHelper;

namespace DatabaseLibraries.DatabaseObjectProvider.Helpers
{
    public class ZamowieniePrestaShopHelper
    {
        public static bool IstniejeNumer(int idPodmiotu, string numer)
        {
            using (var del = new CBDBase())
            {
                var res = del.ExecuteScalar(
                    "select count(*) from HM.ZK where PodmiotPosiadajacy = @idPodmiotu AND G_NrExt = @Numer",
                    new[]
                    {
                        new SqlParameter("@idPodmiotu", idPodmiotu),
                        new SqlParameter("@Numer", numer)
                    });

                // Any count above zero returns true.
                return DataGettingHelper.ToInt(res) > 0;
            }
        }

        public static List<CStatusZamowieniaPS> DajStatusyZamowien()
        {
            using (var del = new NavBDSklepPSStatusyZamowien())
            {
                // Each DataRow from FirstPage is mapped through
                // CStatusZamowieniaPS.UtworzDokument. ToList runs inside the using block, so the
                // lazy Select is enumerated before the source is disposed.
                return del.FirstPage().Rows.Cast<DataRow>().Select(CStatusZamowieniaPS.UtworzDokument).ToList();
            }
        }
    }
}
