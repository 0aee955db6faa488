/*
 * Asks a remote service for update information by describing this installation.
 * RequestUpdateInformation gathers licence and install settings from CCommonSettings and hardware
 * values from SystemInfo.GetSystemSnapshot and CpuInfo. It packs them into an XML block inside an
 * ApplicationUpdateInformationRequest, transforms the serialized request with d.b and requestKey,
 * and posts it. GetUpdateInfo passes the raw reply through WebAccess.DecryptResponseValue and
 * deserializes the result into ApplicationUpdateInformation.
 */
namespace DialogsStarting.WebAccess
{
    using BaseClasses;
    using BaseClasses.Helpers;
    using System;
    using System.IO;
    using System.Net;
    using System.Text;
    using System.Xml.Linq;

    public class UpdateChecker
    {
        private static string requestKey = h.a(-2022338894);

        public static ApplicationUpdateInformation GetUpdateInfo()
        {
            // RequestUpdateInformation returns an empty string on any failure, and that empty
            // string is what reaches the decrypt step in that case.
            string updateRequest = WebAccess.DecryptResponseValue(UpdateChecker.RequestUpdateInformation());
            return new UniversalXmlSerializer().Deserialize<ApplicationUpdateInformation>(updateRequest);
        }

        private static string RequestUpdateInformation()
        {
            try
            {
                SystemInfoSnapshot systemInfo = SystemInfo.GetSystemSnapshot();
                var cpuInformation = CpuInfo.a();
                ApplicationUpdateInformationRequest applicationUpdateInformationRequest = new ApplicationUpdateInformationRequest();
                applicationUpdateInformationRequest.ApplicationName = h.a(-2022338125);
                ApplicationUpdateInformationRequest _request = applicationUpdateInformationRequest;
                // _request and _request2 refer to the same object, so setting RequestDataXml
                // through _request2 changes what is serialized from _request below.
                ApplicationUpdateInformationRequest _request2 = _request;
                XName name = h.a(-2022338146);
                // The array size must equal the number of initializers, 24 here, so adding or
                // removing an element means changing both. The licence date element gets null
                // content, and is written empty, when the date is missing or its year is 1900 or
                // earlier; a date of 1 January 1900 gives an empty element.
                object[] array = new object[24]
                {
                    new XElement(h.a(-2022338156), CCommonSettings.CID), new XElement(h.a(-2022338173), CCommonSettings.FakturyGuid), new XElement(h.a(-2022338054), CCommonSettings.DemoDaysLeft),
                    new XElement(h.a(-2022338070), CCommonSettings.TrybLicencjonowany),
                    new XElement(h.a(-2022338088), (!CCommonSettings.LicenceValidDate.HasValue || CCommonSettings.LicenceValidDate.Value.Year <= 1900) ? null : CCommonSettings.LicenceValidDate.Value.ToString(h.a(-2022338102))),
                    new XElement(h.a(-2022338110), CCommonSettings.TestPeriodExpired), new XElement(h.a(-2022337996), h.a(-2022338010)), new XElement(h.a(-2022338019), CCommonSettings.WersjaProgramu), new XElement(h.a(-2022338036), CCommonSettings.FirstInstallation.ToString(h.a(-2022338102))),
                    new XElement(h.a(-2022337924), CCommonSettings.SQLServerVersion), new XElement(h.a(-2022337934), Environment.OSVersion), new XElement(h.a(-2022337944), systemInfo.GetProcessorName()), new XElement(h.a(-2022337953), systemInfo.GetGraphicsCard()), new XElement(h.a(-2022337969), systemInfo.GetMotherboardName()),
                    new XElement(h.a(-2022337862), systemInfo.GetTotalMemory()), new XElement(h.a(-2022337877), DateTime.Now.ToString(h.a(-2022338102))), new XElement(h.a(-2022337890), cpuInformation.bh()), new XElement(h.a(-2022337900), cpuInformation.d()), new XElement(h.a(-2022337912), cpuInformation.b()),
                    new XElement(h.a(-2022337803), cpuInformation.e()), new XElement(h.a(-2022337816), cpuInformation.a()), new XElement(h.a(-2022337829), cpuInformation.f()), new XElement(h.a(-2022337844), CCommonSettings.RunTime), new XElement(h.a(-2022337730), Environment.Version.ToString())
                };
                _request2.RequestDataXml = new XElement(name, array).ToString();
                string requestString = new UniversalXmlSerializer().Serialize<ApplicationUpdateInformationRequest>(_request);
                string encryptedResponse = d.b(requestKey, requestString);
                WebRequest httpWebRequest = WebRequest.Create(h.a(-2022337746));
                httpWebRequest.Method = h.a(-2022338369);
                httpWebRequest.ContentType = h.a(-2022338380);
                // ASCIIEncoding replaces every non-ASCII character with '?', so the transformed
                // request must be ASCII text to reach the server unchanged.
                byte[] bytes = new ASCIIEncoding().GetBytes(encryptedResponse);
                // ContentLength is set before the request stream is opened, as HttpWebRequest
                // requires for a body of fixed length.
                httpWebRequest.ContentLength = bytes.Length;
                httpWebRequest.GetRequestStream().Write(bytes, 0, bytes.Length);
                string str;
                // GetResponse throws a WebException for error status codes, which sends those
                // replies to the catch below.
                using (StreamReader responseStream = new StreamReader(((HttpWebResponse)httpWebRequest.GetResponse()).GetResponseStream()))
                {
                    str = responseStream.ReadToEnd();
                }
                return str;
            }
            catch (Exception ex)
            {
                // Any failure, from the WMI read through the network call, is logged and turned
                // into an empty string rather than thrown.
                ErrorHelper.SaveErrorInformation(ex);
            }
            return string.Empty;
        }
    }
}
