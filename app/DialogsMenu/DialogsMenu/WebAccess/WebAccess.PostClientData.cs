/*
 * Sends a client's identification data to a web API. It builds a ClientDataModelDto from an
 * IPodmiot and posts it to the site address, followed by a fixed path and the caller's actionUrl.
 */
using System;

namespace DialogsMenu.WebAccess {
    public class WebAccess {
        private static string GetSiteAddress() {
            string siteAdrress = BaseClasses.Helpers.GlobalHelper.GetSiteAddress(BaseClasses.CCommonSettings.WebSitePostContactAddress);

            // If the setting yields no address, a fixed default address is used.
            if (string.IsNullOrEmpty(siteAdrress))
                siteAdrress = @"https://secure.example";

            return siteAdrress;
        }

        internal static void PostClientData(string actionUrl, BaseClasses.Interfaces.Entities.IPodmiot p, bool showException) {
            try {
                new BaseClasses.Helpers.UniversalXmlSerializer().Serialize(p);

                var data = new DTO.ClientDataModelDto {
                    CompanyName = p.NazwaFirmy,
                    TaxId = p.Nip,
                    Email = p.Email,
                    Street = p.Ulica,
                    BuildingNumber = p.NrDomu,
                    City = p.Miejscowosc,
                    ZipCode = p.Kod,
                    Context = BaseClasses.CCommonSettings.NazwaProgramu
                };

                // With actionUrl "register", the target is the site address plus
                // "/api/developers/clientIdentification/register". The response is read, and its
                // content is not kept.
                CommonClasses.WebAccess.WebRequestsHelper.ReadContent(
                    CommonClasses.WebAccess.WebRequestsHelper.PostObject(
                        GetSiteAddress() + @"/api/developers/clientIdentification/" + actionUrl, data));
            } catch (Exception ex) {
                // When showException is true, the caller receives the exception; otherwise
                // ErrorHelper handles it and the call returns normally.
                if (showException)
                    throw ex;
                else
                    BaseClasses.Helpers.ErrorHelper.HandleException(ex);
            }
        }
    }
}
