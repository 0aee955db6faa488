using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using BaseClasses.Helpers;

namespace DatabaseLibraries.DatabaseObjectProvider.Helpers
{
    /// <summary>
    /// Dostarcza dodatkowych funkacjonalności do pobierania dokumentów Rachunków.
    /// </summary>
    public class RachunekHelper
    {
        /// <summary>
        /// Pobiera ID Korekt wystawionych do podanego Rachunku.
        /// </summary>
        /// <param name="idRachunku">Identyfiaktor Rachunku w bazie Nawigatora.</param>
        public static List<int> DajKorektyDoRachunku(int idRachunku)
        {
            // Each returned row yields one correction ID taken from its "id" column, so the list
            // is empty when no correction points at this bill.
            using (var control = new NavBDKorektaRachunek())
                return control.DajKorektyDoRachunku(idRachunku).Select(row => DataGettingHelper.ToInt(row["id"])).ToList();
        }

        /// <summary>
        /// Sprawdza, czy rachunek o podanym numerze i danym <see cref="PodmiotID"/> istnieje w bazie.
        /// </summary>
        /// <param name="idPodmiotu">Identyfiaktor kontrahenta w bazie Nawigatora.</param>
        /// <param name="nrRachunku">Numer rachunku do sprawdzenia.</param>
        public static bool IstniejeNumer(int idPodmiotu, string nrRachunku)
        {
            // The count is done across kinds 0, 1, 3 and 7 together, so a number already used by
            // any of them counts as taken for this customer. A null scalar converts to 0, which
            // gives false.
            using (var control = new CBDConnectionBase())
                return DataGettingHelper.ToInt(control.ExecuteScalar(@"
SELECT
    count(*) as il
FROM
    NumeracjaDokumentow as r (nolock)
WHERE r.PodmiotID = @PodmiotID and
      r.DokumentNumer = @DokumentNumer and
      r.Rodzaj in (0,1,3,7) --Rachunek Sprzedaży, Rachunek Zakupu, Rachunek proforma, Korekta rachunku", 
                        new[] { new SqlParameter("@PodmiotID",   idPodmiotu), 
                                new SqlParameter("@DokumentNumer", nrRachunku) }), 0) > 0;
        }

        /// <summary>
        /// Pobiera numer rachunku.
        /// </summary>
        /// <param name="idRachunku">ID pobieranego rachunku.</param>
        /// <returns>Numer rachunku.</returns>
        public static string DajNumerRachunku(int idRachunku)
        {
            // Only passes the ID through; this class adds nothing to the lookup.
            return NavBDRachunki.PobierzNumerRachunku(idRachunku);
        }
    }
}
