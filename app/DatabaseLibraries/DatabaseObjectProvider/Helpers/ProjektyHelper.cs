using System.Data.SqlClient;
using BaseClasses;
using BaseClasses.Helpers;

namespace DatabaseLibraries.DatabaseObjectProvider.Helpers
{
    /// <summary>
    /// Lookups of project numbers.
    /// </summary>
    public class ProjektyHelper
    {
        #region Sprawdzenie istnieje projekt
        /// <summary>
        /// Sprawdza czy istnieje projekt o podanym numerze
        /// </summary>
        /// <param name="idPodmiotu">ID podmiotu</param>
        /// <param name="numer">Wpisany numer projektu</param>
        /// <returns></returns>
        public static bool IstniejeNumer(int idPodmiotu, string numer)
        {
            // The number is checked only within one entity (IDPodmiot); no row gives the default
            // 0, so the result is false.
            using (var cbdConnection = new CBDConnectionBase())
                return DataGettingHelper.ToInt(cbdConnection.ExecuteScalar("Select 1 from BD_PROJEKTY where IDPodmiot = @IDPodmiot and Numer = @Numer",
                    new[] { new SqlParameter("@IDPodmiot", idPodmiotu), new SqlParameter("@Numer", numer) }), 0) > 0;
        }
        #endregion
    }
}
