/*
 * Talks to three remote services, for licences, statements and email consent, each at an address
 * read from site settings with a built-in fallback. Outgoing payloads are serialized and encrypted
 * with RsaHybridCrypto under requestKey, and email-service replies are decrypted with responseKey
 * before use. The email methods share one stored setting holding the registration id:
 * RegisterEmail writes the id the service returns, and RefreshEmailConsent and
 * SendPasswordResetEmail send it back. RegisterEmail and RefreshEmailConsent also write a second
 * setting holding the consent flag.
 */
namespace DialogsStarting.WebAccess
{
    using BaseClasses;
    using BaseClasses.Helpers;
    using BaseClasses.Interfaces.Entities;
    using BaseClasses.Licencje;
    using CommonClasses.WebAccess;
    using DatabaseLibraries;
    using DialogsStarting.DTO;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net;

    public class WebAccess
    {
        private static string requestKey = h.a(-2022338894);
        private static string responseKey = h.a(-2022312081);

        public static string GetPayerLicenceData(IEnumerable<LicenceClient> clients)
        {
            // Each client becomes a LicenceQuery carrying only its licence number and tax id; the
            // mapper delegate is cached in a static field after the first call.
            List<LicenceQuery> licenceQueryList = clients.Select<LicenceClient, LicenceQuery>(LicenceQueryMapper.mapperDelegateCache ?? (LicenceQueryMapper.mapperDelegateCache = new Func<LicenceClient, LicenceQuery>(LicenceQueryMapper.Instance.MapToLicenceQuery))).ToList<LicenceQuery>();
            UniversalXmlSerializer universalXmlSerializer = new UniversalXmlSerializer();
            List<LicenceQuery> t = licenceQueryList;
            string str1 = universalXmlSerializer.Serialize(t);
            string str2 = requestKey;
            string text = str1;
            // The reply is returned as read, without decryption, and the method has no catch, so
            // network or encryption errors reach the caller. An empty client list still produces
            // and posts a serialized empty list.
            return WebRequestsHelper.ReadContent(WebRequestsHelper.PostText(GetLicenceServiceAddress() + h.a(-2022337685), RsaHybridCrypto.Encrypt(str2, text)));
        }

        public static StatementModel GetStatement(string statementName)
        {
            // The statement name is appended directly after the fixed path segment, and the body
            // is parsed as JSON rather than XML; errors propagate to the caller.
            return JsonConvert.DeserializeObject<StatementModel>(WebRequestsHelper.ReadContent(WebRequestsHelper.Get(GetStatementServiceAddress() + h.a(-2022337727) + statementName)));
        }

        internal static void RefreshEmailConsent()
        {
            try
            {
                Guid result;
                // TryParse leaves result as Guid.Empty when the stored id is missing or malformed,
                // so an install with no stored id still sends a request.
                Guid.TryParse(UstawieniaHelper.GetString(h.a(-2022337618), string.Empty), out result);
                // The encrypted text is converted to URL-safe Base64 because it travels in the
                // address of a GET request.
                string urlBase64 = WebRequestsHelper.Base64ToUrlBase64(RsaHybridCrypto.Encrypt(requestKey, string.Format(h.a(-2022337632), (object)result)));
                HttpWebResponse httpWebResponse = WebRequestsHelper.Get(GetEmailServiceAddress() + h.a(-2022337655) + urlBase64);
                EmailDataView emailDataView = new UniversalXmlSerializer().Deserialize<EmailDataView>(WebRequestsHelper.ReadAndDecryptContent(httpWebResponse, responseKey));
                string key = h.a(-2022341707);
                bool? accepted = emailDataView.Accepted;
                bool flag = true;
                // Stores 1 only when Accepted is true; a false or a null Accepted both store 0.
                int num = accepted.GetValueOrDefault() == flag & accepted.HasValue ? 1 : 0;
                UstawieniaHelper.SetInt(key, num);
            }
            catch (Exception ex)
            {
                // Failures are only logged, which leaves the stored consent flag as it was.
                ErrorHelper.SaveErrorInformation(ex);
            }
        }

        internal static void RegisterEmail(string email, IPodmiot company, bool technicalAccepted, bool marketingAccepted)
        {
            try
            {
                Guid result;
                // Guid.Empty is sent when no id is stored yet, and the id in the service's reply
                // is the one stored for later calls.
                Guid.TryParse(UstawieniaHelper.GetString(h.a(-2022337618), string.Empty), out result);
                OwnCompany ownCompany = new OwnCompany();
                // company is read without a null check, so a null company throws inside the try
                // and goes to HandleException.
                ownCompany.TaxId = company.Nip;
                ownCompany.CompanyName = company.NazwaFirmy;
                ownCompany.Street = company.Ulica;
                ownCompany.BuildingNumber = company.NrDomu;
                ownCompany.ZipCode = company.Kod;
                ownCompany.City = company.Miejscowosc;
                EmailDataNew emailDataNew = new EmailDataNew();
                emailDataNew.Id = result;
                emailDataNew.Email = email;
                emailDataNew.IsTechnicalMailingAccepted = technicalAccepted;
                emailDataNew.IsMarketingMailingAccepted = marketingAccepted;
                emailDataNew.Context = CCommonSettings.NazwaProgramu;
                emailDataNew.DataSource = h.a(-2022337599);
                emailDataNew.Company = ownCompany;
                EmailDataNew emailDataNew1 = emailDataNew;
                string str1 = new UniversalXmlSerializer().Serialize(emailDataNew1);
                string str2 = RsaHybridCrypto.Encrypt(requestKey, str1);
                string str3 = WebRequestsHelper.ReadAndDecryptContent(WebRequestsHelper.Post(GetEmailServiceAddress() + h.a(-2022337484), str2), responseKey);
                // The returned id is formatted with the h.a format string and upper-cased before
                // it replaces the stored id that the other email methods read back.
                UstawieniaHelper.SetString(h.a(-2022337618), WebRequestsHelper.XmlToGuid(str3).ToString(h.a(-2022340170)).ToUpperInvariant());
                // Resets the consent flag that RefreshEmailConsent writes, so it reads 0 until a
                // later refresh reports acceptance.
                UstawieniaHelper.SetInt(h.a(-2022341707), 0);
            }
            catch (Exception ex)
            {
                // Errors here go to ErrorHelper.HandleException, not to SaveErrorInformation as in
                // RefreshEmailConsent.
                ErrorHelper.HandleException(ex);
            }
        }

        internal static void SendPasswordResetEmail(string applicationName, string applicationYear, string userName, string newPassword)
        {
            try
            {
                Guid result;
                Guid.TryParse(UstawieniaHelper.GetString(h.a(-2022337618), string.Empty), out result);
                ResetPasswordEmailData passwordEmailData = new ResetPasswordEmailData();
                passwordEmailData.EmailId = result;
                passwordEmailData.ApplicationName = applicationName;
                passwordEmailData.ApplicationYear = applicationYear;
                passwordEmailData.ApplicationUserName = userName;
                passwordEmailData.ApplicationNewPassword = newPassword;
                ResetPasswordEmailData emailDataView = passwordEmailData;
                string str1 = new UniversalXmlSerializer().Serialize(emailDataView);
                string str2 = RsaHybridCrypto.Encrypt(requestKey, str1);
                // The reply is neither read nor decrypted, so only an exception from the post
                // signals failure.
                WebRequestsHelper.Post(GetEmailServiceAddress() + h.a(-2022337411), str2);
            }
            catch (Exception ex)
            {
                ErrorHelper.HandleException(ex);
            }
        }

        internal static string DecryptResponse(string value)
        {
            // Null, empty or whitespace input returns an empty string without calling the
            // decryptor.
            if (!string.IsNullOrWhiteSpace(value))
            {
                return RsaHybridCrypto.Decrypt(responseKey, value);
            }
            return string.Empty;
        }

        private static string GetEmailServiceAddress()
        {
            // A null or empty configured address falls back to a built-in default; the licence and
            // statement address getters follow the same pattern with their own setting keys.
            string siteAddress = GlobalHelper.GetSiteAddress(h.a(-2022337471));
            if (string.IsNullOrEmpty(siteAddress))
            {
                siteAddress = h.a(-2022337368);
            }
            return siteAddress;
        }

        private static string GetLicenceServiceAddress()
        {
            string siteAddress = GlobalHelper.GetSiteAddress(h.a(-2022337284));
            if (string.IsNullOrEmpty(siteAddress))
            {
                siteAddress = h.a(-2022337307);
            }
            return siteAddress;
        }

        private static string GetStatementServiceAddress()
        {
            string siteAddress = GlobalHelper.GetSiteAddress(h.a(-2022337220));
            if (string.IsNullOrEmpty(siteAddress))
            {
                siteAddress = h.a(-2022337244);
            }
            return siteAddress;
        }

        [Serializable]
        private sealed class LicenceQueryMapper
        {
            public static Func<LicenceClient, LicenceQuery> mapperDelegateCache;
            public static readonly WebAccess.LicenceQueryMapper Instance = new WebAccess.LicenceQueryMapper();

            public LicenceQueryMapper()
            {
            }

            internal LicenceQuery MapToLicenceQuery(LicenceClient client)
            {
                // Copies only the licence number and tax id, so no other LicenceClient data is
                // sent.
                return new LicenceQuery()
                {
                    LicenceNumber = client.LicenceNumber,
                    TaxId = client.TaxID
                };
            }
        }
    }
}
