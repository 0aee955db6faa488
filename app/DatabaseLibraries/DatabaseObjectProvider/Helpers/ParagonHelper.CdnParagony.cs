using System.Data.SqlClient;

namespace DatabaseLibraries.DatabaseObjectProvider.Helpers
{
    /// <summary>
    /// Klasa zawierająca funkcje do bazy danych z paragonami
    /// </summary>
    public class ParagonHelper
    {
        #region POLA I WŁAŚCIWOŚCI
        #endregion
        #region METODY PUBLICZNE KLASY
        /// <summary>
        /// Metoda, która służy jako uproszczona metoda do sprawdzenia czy paragon o podanym wystawcy i numerze istnieje,
        /// </summary>
        /// <param name="idPodmiotu"></param>
        /// <param name="numer"></param>
        /// <returns>bool</returns>
        public static bool IstniejeNumer(int idPodmiotu, string numer)
        {
            using (CBDConnectionBase cDB = new CBDConnectionBase())
            {
                // A number counts as taken only for receipts of type 2032 from this issuer.
                return BaseClasses.Helpers.DataGettingHelper.ToInt(
                    cDB.ExecuteScalar(
                        "SELECT COUNT(*) FROM CDN.Paragony WHERE PAR_ParTyp=2032 AND PAR_PlaCDNObjId=@idPodmiotu AND PAR_PARNumerPelny=@numer",
                        new SqlParameter[]
                        {
                            new SqlParameter("@idPodmiotu", idPodmiotu),
                            new SqlParameter("@numer", numer)
                        }), 0) > 0;
            }
        }
        /// <summary>
        /// Uniwersalna metoda do odczytu id paragonu na podstawie id zlecenia, w którego wszystkie docelowe rejestracje zostały wykonane
        /// </summary>
        /// <param name="idZlecenia"></param>
        /// <returns>id paragonu | null</returns>
        public static int? DajParagonDoZlecenia(int idZlecenia)
        {
            using (CBDConnectionBase cDB = new CBDConnectionBase())
            {
                // MAX returns null when nothing matches, and ToNullableInt passes that on as null.
                return BaseClasses.Helpers.DataGettingHelper.ToNullableInt(
                    cDB.ExecuteScalar(string.Format(
                        @"SELECT 
MAX(Par_ParGIDNumer)
FROM CDN.Paragony 
INNER JOIN CDN.POZPlatnosci POZ1 ON Par_PozId=POZ1.POZ_GIDNumer
INNER JOIN CDN.POZPlatnosci POZ2 ON POZ1.POZ_GIDNumerSchodka=POZ2.POZ_GIDNumer 
INNER JOIN CDN.POZPlatnosci POZ3 ON POZ2.POZ_GIDNumer=POZ3.POZ_GIDNumerSchodka
INNER JOIN CDN.Platnosci ON POZ3.POZ_PlaId=PLT_PltId
INNER JOIN CDN.ZamSalda ON PLT_ZamId=ZaS_DoSaldaPltId
INNER JOIN CDN.Zamowienia ON ZaS_ZamId=ZAM_ZamId
WHERE ZAM_ZamId={0}", idZlecenia)));
            }
        }
        /// <summary>
        /// Uniwersalna metoda do odczytu numeru paragonu na podstawie id paragonu, w którego wszystkie docelowe rejestracje zostały wykonane
        /// </summary>
        /// <param name="idParagonu"></param>
        /// <returns></returns>
        public static string DajNumerParagonu(int idParagonu)
        {
            return NavBDParagony.PobierzNumerParagonu(idParagonu);
        }
        #endregion
    }
}
