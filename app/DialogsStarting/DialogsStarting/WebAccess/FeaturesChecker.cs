/*
 * Reports which application features are switched off for this installation by calling a remote
 * web service. GetFeaturesInfo first writes the licence number and NIP into the shared static
 * CCommonSettings, then builds a query with application id 5, the program version and that licence
 * number. It serializes the query to XML, encrypts it with RsaHybridCrypto and POSTs it, returning
 * the response text unchanged. UnpackFeaturesInfo decrypts such text, deserializes a list of
 * Feature objects and keeps only their ids as strings.
 */
using BaseClasses;
using BaseClasses.DependencyResolver;
using BaseClasses.Features;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Functional;
using BaseClasses.Licencje;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;

namespace DialogsStarting.WebAccess
{
    public class FeaturesChecker
    {
        private static string key = "ENCRYPTION_KEY_PLACEHOLDER";

        public static string GetFeaturesInfo()
        {
            // Must run before the query is built, because the query reads
            // CCommonSettings.LicenceNumber, which this call may set.
            SetLicenceNumberAndNIP();
            ToggledOffFeaturesQuery query = new ToggledOffFeaturesQuery() { ApplicationId = 5, ApplicationVersion = CCommonSettings.WersjaProgramu, LicenceNumber = CCommonSettings.LicenceNumber };
            string queryXml = new UniversalXmlSerializer().Serialize(query);
            string dataToSend = RsaHybridCrypto.Encrypt(key, queryXml);

            var request = WebRequest.Create("http://203.0.113.10:82/Features/GetDisabledFeatures");
            request.Method = "POST";
            request.ContentType = "application/json";

            // ContentLength has to be set from the encoded byte count before the request stream is
            // written.
            var byteArray = Encoding.ASCII.GetBytes(dataToSend);
            request.ContentLength = byteArray.Length;
            request.GetRequestStream().Write(byteArray, 0, byteArray.Length);

            // The body is returned as one string without decryption.
            using (var stream = new StreamReader(request.GetResponse().GetResponseStream()))
            {
                return stream.ReadToEnd();
            }
        }

        public static FeaturesInfo UnpackFeaturesInfo(string data)
        {
            string unencryptedData = RsaHybridCrypto.Decrypt("DECRYPTION_KEY_PLACEHOLDER", data);
            List<Feature> features = new UniversalXmlSerializer().Deserialize<List<Feature>>(unencryptedData);

            // Each feature's Id becomes a string, so an empty list gives an empty
            // DisabledFeatures.
            return new FeaturesInfo() { DisabledFeatures = features.Select(a => a.Id.ToString()).ToList() };
        }

        private static void SetLicenceNumberAndNIP()
        {
            using (Resolvable<ILicenceManager> licMan = DependencyContainer.Resolve<ILicenceManager>())
            {
                if (licMan.Instance.AnyNotExpiredLicenceExists())
                {
                    List<Licencja> licences = licMan.Instance.GetLicences();
                    // Only licences that have an expiry date are considered.
                    var notExpiredLicences = licences.Where(a => a.DataWaznosci != null);
                    if (notExpiredLicences.Any())
                    {
                        // Sorting by expiry ascending and taking the last element picks the
                        // licence with the latest expiry date.
                        var licence = notExpiredLicences.OrderBy(a => a.DataWaznosci).LastOrDefault();
                        if (licence == null) licence = licences.Last();
                        CCommonSettings.KodNIP = licence.NIP;
                        // An empty client licence number is replaced by a fixed fallback value.
                        CCommonSettings.LicenceNumber = string.IsNullOrEmpty(licence.NumerLicencjiKlienta) ? "WWW.LICENCE.EXAMPLE" : licence.NumerLicencjiKlienta;
                    }
                }
            }
            // If no licence supplied a NIP, the first entity in the database cache is used, and
            // First throws when there are none.
            if (string.IsNullOrEmpty(CCommonSettings.KodNIP))
            {
                using (Resolvable<IDatabaseCache> cache = DependencyContainer.Resolve<IDatabaseCache>())
                {
                    CCommonSettings.KodNIP = cache.Instance.Podmioty.First().Nip;
                }
            }
        }
    }
}
