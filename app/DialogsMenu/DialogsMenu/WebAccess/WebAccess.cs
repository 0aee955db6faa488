/*
 * Sends a client's company details to a web service. SendClientData copies the IPodmiot fields
 * into a ClientDataModelDto and posts it to a URL built from GetSiteUrl, the create-client path
 * and the identifier. The caller decides whether failures propagate or go to the shared error
 * handler.
 */
namespace DialogsMenu.WebAccess
{

    #region Using directives
    #region USING PROJECT NAMESPACES
    using BaseClasses;
    using BaseClasses.Helpers;
    using BaseClasses.Interfaces.Entities;
    using CommonClasses.WebAccess;
    using DialogsMenu.WebAccess.DTO;

    #endregion

    #region USING EXTERNAL NAMESPACES

    #endregion
    #endregion

    public class WebAccess
    {
        internal static void SendClientData(string identificator, IPodmiot podmiot, bool throwException)
        {
            try
            {
                IPodmiot po = podmiot;
                var business = new BaseClasses.Helpers.UniversalXmlSerializer();
                business.Serialize(po);

                // Context tags the data with the program name taken from CCommonSettings.
                var clientModel = new ClientDataModelDto
                {
                    CompanyName = podmiot.NazwaFirmy,
                    TaxId = podmiot.Nip,
                    Email = podmiot.Email,
                    Street = podmiot.Ulica,
                    BuildingNumber = podmiot.NrDomu,
                    City = podmiot.Miejscowosc,
                    ZipCode = podmiot.Kod,
                    Context = CCommonSettings.NazwaProgramu
                };

                // The identifier becomes the last path segment; for example, "abc" gives the site
                // address followed by /Clients/CreateApiClient/abc.
                var json = WebRequestsHelper.PostObject(GetSiteUrl() + "/Clients/CreateApiClient/" + identificator, clientModel);
                WebRequestsHelper.ReadContent(json);
            }
            catch (System.Exception ex)
            {
                // With throwException set, the caller receives the error. Otherwise the error is
                // passed to ErrorHelper and the method returns normally.
                if (throwException) throw ex;
                ErrorHelper.HandleException(ex);
            }
        }

        private static string GetSiteUrl()
        {
            // Falls back to a built-in default address when the lookup returns null or an empty
            // string.
            var siteadres = GlobalHelper.GetSiteAddress("840ab4ed-20fa-4d99-a94b-70e5c71663e2");
            if (string.IsNullOrEmpty(siteadres))
            {
                siteadres = "https://portal.example";
            }
            return siteadres;
        }
    }
}
