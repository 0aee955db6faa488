/*
 * Gathers the tax IDs of cached Podmioty not marked Usuniety, pairs them with licence numbers
 * parsed from the stored licence entries setting, and sends the pairs to the web service. The
 * reply is saved under "Other.LicenceData" only when it is a non-empty Base64 string, and is
 * returned either way.
 */
#region Using
using BaseClasses;
using BaseClasses.Helpers;
using BaseClasses.Licencje;
using DatabaseLibraries;
using DatabaseObjectProvider = DatabaseLibraries.DatabaseObjectProvider;
#endregion
using System;
using System.Collections.Generic;
using System.Linq;

namespace DialogsStarting.Helpers
{
    public static class LicenceService
    {
        /// <summary>
        /// Passes both arguments straight to RsaHybridCrypto.Decrypt and returns its result
        /// unchanged.
        /// </summary>
        public static string DecryptLicence(string key, string encoded)
        {
            return RsaHybridCrypto.Decrypt(key, encoded);
        }

        public static List<LicenceClient> GetStoredLicenceClients()
        {
            string[] entries = PENHelper.D(CCommonSettings.WpisyLicencyjne).Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            List<LicenceClient> clients = new List<LicenceClient>();
            foreach (string entry in entries)
            {
                // Empty pieces are dropped, so "a;;b" still gives two parts and is kept, while
                // "a;b;c" gives three and is skipped.
                string[] parts = entry.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length == 2)
                {
                    string taxId = ValidationHelper.ExtractDigits(parts[0]);
                    string licenceNumber = ValidationHelper.ExtractDigits(parts[1]);
                    clients.Add(new LicenceClient(taxId, licenceNumber));
                }
            }
            return clients;
        }

        public static string Licence()
        {
            List<LicenceClient> clients = new List<LicenceClient>();
            List<LicenceClient> uniquePayersTaxIds = DatabaseObjectProvider.Cache.DatabaseCache.Cache.Podmioty.Where(a => !a.Usuniety).Select(a => ValidationHelper.ExtractDigits(a.Nip.ToString())).Distinct().Select(a => new LicenceClient(a, null)).ToList();
            List<LicenceClient> licenceClients = GetStoredLicenceClients();
            foreach (LicenceClient client in uniquePayersTaxIds)
            {
                // Both tax IDs here went through ExtractDigits, so they match in the same form. A
                // tax ID with several stored entries yields one client per entry.
                List<LicenceClient> relatedClients = licenceClients.Where(a => a.TaxID == client.TaxID).ToList();
                if (relatedClients.Any())
                {
                    foreach (LicenceClient storedClient in relatedClients)
                    {
                        clients.Add(new LicenceClient(client.TaxID, ValidationHelper.ExtractDigits(storedClient.LicenceNumber)));
                    }
                }
                else
                {
                    // With no stored entry for this tax ID, the client is built from the null
                    // licence number it was created with above.
                    clients.Add(new LicenceClient(client.TaxID, ValidationHelper.ExtractDigits(client.LicenceNumber)));
                }
            }

            if (clients.Count > 0)
            {
                string payerLicenceData = string.Empty;
                try
                {
                    payerLicenceData = WebAccess.WebAccess.GetPayerLicenceData(clients);
                    CCommonSettings.LicenceDataRequestedInCurrentSession = true;
                }
                catch (Exception ex)
                {
                    // On failure the error is logged and payerLicenceData stays empty, so nothing
                    // is stored and an empty string is returned.
                    ErrorHelper.SaveErrorInformation(ex);
                }


                if (StringHelper.IsNonEmptyBase64String(payerLicenceData))
                {
                    UstawieniaHelper.SetLargeString("Other.LicenceData", payerLicenceData);
                }
                return payerLicenceData;
            }
            else
            {
                return string.Empty;
            }
        }
    }
}
