using System.Data.SqlClient;
using BaseClasses.Helpers;

namespace DatabaseLibraries.DatabaseObjectProvider.Helpers
{
    /// <summary>
    /// Dostarcza dodatkowych funkacjonalności do pobierania dokumentów Zleceń.
    /// </summary>
    public class ZlecenieHelper
    {
        /// <summary>
        /// Sprawdza, czy zlecenie o podanym numerze i danym <see cref="PodmiotID"/> istnieje w bazie.
        /// </summary>
        /// <param name="idPodmiotu">Identyfiaktor kontrahenta w bazie Nawigatora.</param>
        /// <param name="numer">Numer zlecenia do sprawdzenia.</param>
        public static bool IstniejeNumer(int idPodmiotu, string numer)
        {
            // Only kind 10 is counted, so job numbers are checked apart from bills and orders.
            using (var control = new CBDBase())
                return DataGettingHelper.ToInt(control.ExecuteScalar(@"
SELECT
    count(*) as il
FROM
    NumeracjaDokumentow as r (nolock)                   
WHERE r.PodmiotID = @PodmiotID and
      r.DokumentNumer = @DokumentNumer and
      r.Rodzaj in (10) --Zlecenie sprzedaży ", new[]{
                        new SqlParameter("@PodmiotID",    idPodmiotu),
                        new SqlParameter("@DokumentNumer", numer)}), 0) > 0;
        }
    }
}
