using System.Data.SqlClient;
using BaseClasses.Helpers;

namespace DatabaseLibraries.DatabaseObjectProvider.Helpers
{
    /// <summary>
    /// Dostarcza dodatkowych funkacjonalności do pobierania dokumentów Zamówień.
    /// </summary>
    public class ZamowienieHelper
    {
        /// <summary>
        /// Sprawdza, czy zamówienie o podanym numerze i danym <see cref="PodmiotID"/> istnieje w bazie.
        /// </summary>
        /// <param name="idPodmiotu">Identyfiaktor kontrahenta w bazie Nawigatora.</param>
        /// <param name="numer">Numer zamówienia do sprawdzenia.</param>
        public static bool IstniejeNumer(int idPodmiotu, string numer)
        {
            // Only kind 5 is counted, so an order number is checked separately from bill numbers
            // for the same customer. A null scalar converts to 0, which gives false.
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
        /// Pobiera numer zamówienia.
        /// </summary>
        /// <param name="idZamowienia">ID pobieranego zamówienia.</param>
        /// <returns>Numer zamówienia.</returns>
        public static string DajNumerZamowienia(int idZamowienia)
        {
            // Only passes the ID through to the order lookup.
            return NavBDZamowienia.PobierzNumerZamowienia(idZamowienia);
        }
    }
}
