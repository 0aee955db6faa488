/*
 * Builds a typed API client from two configured site addresses and falls back to fixed defaults
 * when either lookup is empty. Before building, it fills the shared CCommonSettings NIP and
 * licence number from the licence manager. If no NIP results, it takes the NIP of the first entity
 * in the database cache. The options object reads those settings, so the fill step must run before
 * the options are created.
 */
using System.Linq;
using BaseClasses.DependencyResolver;
using BaseClasses.Interfaces.Functional;
using Dalbeno.Gold.Client;
using BaseClasses.Licencje;

namespace BaseClasses.Helpers
{
    public class GoldHelper
    {
        public static T CreateClient<T>()
        {
            var authUrl = GlobalHelper.GetSiteAddress("GOLDSRV");
            var apiUrl = GlobalHelper.GetSiteAddress("GOLDAPI");

            if(string.IsNullOrEmpty(authUrl))
            {
                authUrl = "http://goldsrv.example:8010/connect/token";
            }
                
            if(string.IsNullOrEmpty(apiUrl))
            {
                apiUrl = "http://goldsrv.example:8011";
            }

            var encryptionKey = "<encryption-key>";
            // Must run before the initializer below, which reads CCommonSettings.LicenceNumber and
            // KodNIP at the moment it is built.
            AutomaticallyFillNipAndLicenceNumber();
            return ApiClientFactory.CreateClient<T>(new ApiClientOptions
            {
                ApiBaseUrl = apiUrl,
                AuthBaseUrl = authUrl,
                LicenceNumber = CCommonSettings.LicenceNumber,
                VatNumber = CCommonSettings.KodNIP,
                EncryptionKeyProvider = new EncryptionKeyProvider(encryptionKey)
            });
        }

        private static void AutomaticallyFillNipAndLicenceNumber()
        {
            using (var licenceManagerResolvable = DependencyContainer.Resolve<ILicenceManager>())
            {
                if (licenceManagerResolvable.Instance.AnyNotExpiredLicenceExists())
                {
                    var licences = licenceManagerResolvable.Instance.GetLicences();
                    // Keeps only licences that have a DataWaznosci value; no date is compared with
                    // today here.
                    var notExpiredLicences = licences.Where(x => x.DataWaznosci != null);
                    if (notExpiredLicences.Any())
                    {
                        // Sorting ascending and taking the last element picks the licence with the
                        // latest DataWaznosci; among equal dates, the stable OrderBy leaves the
                        // last one in the original order.
                        var lastNotExpiredLicence =
                            notExpiredLicences.OrderBy(x => x.DataWaznosci)
                                              .LastOrDefault();
                        if (lastNotExpiredLicence == null)
                        {
                            lastNotExpiredLicence = licences.Last();
                        }
                        
                        CCommonSettings.KodNIP = lastNotExpiredLicence.NIP;
                        // A null or empty customer licence number is stored as "0".
                        CCommonSettings.LicenceNumber = string.IsNullOrEmpty(lastNotExpiredLicence.NumerLicencjiKlienta) ? "0" : lastNotExpiredLicence.NumerLicencjiKlienta;
                    }
                }
            }

            // Runs whether or not the licence branch set a NIP, so it covers no qualifying licence
            // as well as a chosen licence without a NIP; First() throws if the cache holds no
            // entities.
            if (string.IsNullOrEmpty(CCommonSettings.KodNIP))
            {
                using(var remoteCache = DependencyContainer.Resolve<IDatabaseCache>()) 
                {
                    CCommonSettings.KodNIP = remoteCache.Instance.Podmioty.First().Nip;
                }
            }
        }
    }
}
