using System.Data.SqlClient;

namespace DatabaseLibraries.DatabaseObjectProvider.Helpers
{
    /// <summary>
    /// Klasa zawierająca funkcje do bazy danych z ofertami
    /// </summary>
    public class OfertaHelper
    {
        #region POLA I WŁAŚCIWOŚCI
        #endregion
        #region METODY PUBLICZNE KLASY
        /// <summary>
        /// Metoda, która służy jako uproszczona metoda do sprawdzenia czy oferta o podanym wystawcy i numerze istnieje,
        /// </summary>
        /// <param name="idPodmiotu"></param>
        /// <param name="numer"></param>
        /// <returns>bool</returns>
        public static bool IstniejeNumer(int idPodmiotu, string numer)
        {
            using (CBDConnectionBase cDB = new CBDConnectionBase())
            {
                // A number counts as taken only for offers of type 2688 from this issuer.
                return BaseClasses.Helpers.DataGettingHelper.ToInt(
                    cDB.ExecuteScalar(
                    "SELECT COUNT(*) FROM CDN.Oferty WHERE OFE_OfeTyp=2688 AND OFE_PlatId=@idPodmiotu AND OFE_OfeNumerPelny=@numer",
                    new SqlParameter[]
                    {
                        new SqlParameter("@idPodmiotu", idPodmiotu),
                        new SqlParameter("@numer", numer)
                    }), 0) > 0;
            }
        }
        #endregion
    }
}
