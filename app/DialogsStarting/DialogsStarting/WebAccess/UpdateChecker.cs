/*
 * Reports this installation's licence state, software versions and hardware details to a remote
 * update service and returns its reply as update information. GetUpdateInfo calls CreateRequest,
 * which builds an XML description of the machine, serializes and encrypts it, and posts it over
 * HTTP. The raw reply is passed to WebAccess.DecryptResponse and then deserialized into
 * ApplicationUpdateInformation. No state is shared between calls except the fixed encryption key.
 */
using System;
using System.Net;
using System.Text;
using System.Xml.Linq;
using BaseClasses;
using BaseClasses.Helpers;

namespace DialogsStarting.WebAccess
{
    public class UpdateChecker
    {
        /// <summary>
        /// Key handed to RsaHybridCrypto.Encrypt for every outgoing request.
        /// </summary>
        private static string encryptionKey = "<ENCRYPTION_KEY_PLACEHOLDER>";
		
		/// <summary>
		/// If CreateRequest fails, DecryptResponse receives an empty string rather than a server
		/// reply.
		/// </summary>
		public static ApplicationUpdateInformation GetUpdateInfo()
        {
            string response = WebAccess.DecryptResponse(CreateRequest());
            var serializer = new UniversalXmlSerializer();
            return serializer.Deserialize<ApplicationUpdateInformation>(response);
        }

        /// <summary>
        /// Returns the raw response body, or an empty string after any exception, which is logged
        /// and not rethrown.
        /// </summary>
        private static string CreateRequest()
        {
            try
            {
                HardwareInfo systemInfo = SystemInfo.GetHardwareInfo();
                ConfigValues processorInfo = CpuInfo.GetCurrent();

                
                // LicenceValidDate is written only when set and its year is after 1900. For
                // example, 0001-01-01 gives null content, which produces an empty LicenceValidDate
                // element.
                var applicationUpdateInformationRequest = new ApplicationUpdateInformationRequest
                {
                    ApplicationName = "Maxima",
                    RequestDataXml = new XElement("Drrqst",
                        new XElement("UID", CCommonSettings.CID),
                        new XElement("GUID", CCommonSettings.FakturyGuid),
                        new XElement("DemoDaysLeft", CCommonSettings.DemoDaysLeft),
                        new XElement("TrybLicencjonowany", CCommonSettings.TrybLicencjonowany),
                        new XElement("LicenceValidDate",
                            CCommonSettings.LicenceValidDate.HasValue && CCommonSettings.LicenceValidDate.Value.Year > 1900 ? CCommonSettings.LicenceValidDate.Value.ToString("yyyy-MM-dd") : null),
                        new XElement("TestPeriodExpired", CCommonSettings.TestPeriodExpired),
                        new XElement("Application", "Dalbeno"),
                        new XElement("Version", CCommonSettings.WersjaProgramu),
                        new XElement("FirstInstallation", CCommonSettings.FirstInstallation.ToString("yyyy-MM-dd")),
                        new XElement("SQLServerVersion", CCommonSettings.SQLServerVersion),
                        new XElement("OSVersion", Environment.OSVersion),
                        new XElement("Domain", systemInfo.ProductId),
                        new XElement("ModelComputer", systemInfo.Model),
                        new XElement("ModelMainboard", systemInfo.SerialNumber),
                        new XElement("SerialSystem", systemInfo.Manufacturer),
                        new XElement("DateCheck", DateTime.Now.ToString("yyyy-MM-dd")),
                        new XElement("ProcessorNumber", processorInfo.GetThirdValue()),
                        new XElement("ProcesorFamily", processorInfo.GetFourthValue()),
                        new XElement("ProcessorDescription", processorInfo.GetSecondValue()),
                        new XElement("ProcessorMarketingName", processorInfo.GetFifthValue()),
                        new XElement("ProcessorSerial", processorInfo.GetFirstValue()),
                        new XElement("ProcessorData", processorInfo.GetSixthValue()),
                        new XElement("RemoteTime", CCommonSettings.RunTime),
                        new XElement("NetworkInterfaceType", Environment.Version.ToString())
                        ).ToString()
                };

                var serializer = new UniversalXmlSerializer();

                string serializedXml = serializer.Serialize(applicationUpdateInformationRequest);
				
				// The whole serialized request object is encrypted, not only the inner XML string.
				serializedXml = RsaHybridCrypto.Encrypt(encryptionKey, serializedXml);
                

                WebRequest webRequest = WebRequest.Create("http://update-service.example/FakturySubscription/UpdateService.svc/GetInformation");

                webRequest.Method = "post";
                webRequest.ContentType = @"text/xml; charset=utf-8";

                // ASCII gives one byte per character, so the byte count equals the string length,
                // and any non-ASCII character becomes '?'.
                ASCIIEncoding encoding = new ASCIIEncoding();
                byte[] byte1 = encoding.GetBytes(serializedXml);

                // ContentLength has to be set before GetRequestStream opens the body for writing.
                webRequest.ContentLength = byte1.Length;
                webRequest.GetRequestStream().Write(byte1, 0, byte1.Length);

                // GetResponse throws a WebException for error HTTP status codes, and that
                // exception lands in the catch block below.
                using (var reader = new System.IO.StreamReader(((HttpWebResponse)webRequest.GetResponse()).GetResponseStream()))
                {
                    string serializedResponse = reader.ReadToEnd();

                    return serializedResponse;
                }
            }
            catch (Exception ex)
            {
                ErrorHelper.SaveErrorInformation(ex);
            }

            // Reached only when an exception was caught, because the success path returns from
            // inside the using block.
            return string.Empty;
        }
    }
}
