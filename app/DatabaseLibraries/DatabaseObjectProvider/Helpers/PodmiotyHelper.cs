using BaseClasses;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using DatabaseLibraries.DatabaseObjectProvider.Cache;
using System.Data.SqlClient;
using System.Linq;

namespace DatabaseLibraries.DatabaseObjectProvider.Helpers
{
    public class PodmiotyHelper
    {
        public PodmiotyHelper()
        {

        }
        public static bool IstniejePodmiot(int idPodmiotu)
        {
            using (CBDConnectionBase db = new CBDConnectionBase())
            {
                // Only an exact 1 counts as existing. No row gives false.
                return DataGettingHelper.ToInt(db.ExecuteScalar("select 1 from CompanyInfo where ID=@idPodmiotu", new SqlParameter("@idPodmiotu", idPodmiotu))) == 1;

            }
        }
        //pobiera podmiot z cache porównując ID
        public static IPodmiot DajPodmiot(int idPodmiotu)
        {
            // Throws EExPodmioty instead of returning null when the ID is not cached.
            var podmiot = DatabaseCache.Cache.Podmioty.FirstOrDefault(a => a.ID == idPodmiotu);
            if (podmiot == null) throw new EExPodmioty("Nie znaleziono podmiotu");
            return podmiot;
        }

        //pobiera podmiot z cache porównując nip jako string z dowolnym formatowaniem i ewentualnie idPodmiotu
        public static IPodmiot DajPodmiot(string nipAsString, int idPodmiotu = 1)
        {
            // Only digits are compared, so "123-456-78-90" matches "1234567890".
            var cache = DatabaseCache.Cache.Podmioty.Where(a => ValidationHelper.ExtractDigits(a.Nip) == ValidationHelper.ExtractDigits(nipAsString)).ToList();
            if (cache.Count == 1) return cache.First();
            else if (cache.Count > 1) return cache.First(a => a.ID == idPodmiotu); //domyślnie zwracamy polski podmiot w przypadku gdy w bazie jest wiece niż jeden o tym samym nipie
            else throw new EExPodmioty("Nie znaleziono podmiotu");
        }


    }
}
