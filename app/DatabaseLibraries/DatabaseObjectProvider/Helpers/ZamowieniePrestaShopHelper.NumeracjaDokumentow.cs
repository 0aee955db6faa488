using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using DatabaseLibraries.DatabaseObjectProvider.SklepPS;
using BaseClasses.Helpers;

namespace DatabaseLibraries.DatabaseObjectProvider.Helpers
{
    /// <summary>
    /// Dostarcza dodatkowych funkacjonalności do pobierania dokumentów zamówień PrestaShop
    /// </summary>
    public class ZamowieniePrestaShopHelper
    {
        /// <summary>
        /// Sprawdza, czy zamówienie PrestaShop o podanym numerze i danym <see cref="PodmiotID"/> istnieje w bazie.
        /// </summary>
        /// <param name="idPodmiotu">Identyfiaktor kontrahenta w bazie Nawigatora.</param>
        /// <param name="numer">Numer zamówienia do sprawdzenia.</param>
        public static bool IstniejeNumer(int idPodmiotu, string numer)
        {
            // The query is the same as in ZamowienieHelper, using kind 5 only, so both answer the
            // same question for a given customer and number.
            using (var control = new CBDBase())
            return DataGettingHelper.ToInt(control.ExecuteScalar(@"
SELECT
    count(*) as il
FROM
    NumeracjaDokumentow as r (nolock)                   
WHERE r.PodmiotID = @PodmiotID and
      r.DokumentNumer = @DokumentNumer and
      r.Rodzaj in (5) --Zamówienie do dostawcy/od odbiorcy ", new[]{
                        new SqlParameter("@PodmiotID",    idPodmiotu),
                        new SqlParameter("@DokumentNumer", numer)}), 0) > 0;
        }

        /// <summary>
        /// Pobiera statusy zamówień.
        /// </summary>
        public static List<CStatusZamowieniaPS> DajStatusyZamowien()
        {
            // Only the first page of statuses is read; any rows beyond it are not returned.
            using (var navBD = new NavBDSklepPSStatusyZamowien())
                return navBD.FirstPage().Rows.Cast<System.Data.DataRow>().Select(CStatusZamowieniaPS.UtworzDokument).ToList();
        }
    }
}
