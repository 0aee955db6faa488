/*
 * Reads a GUID string from a file placed above the per-product folders and returns it trimmed and
 * upper-cased; it fails if the file is missing or its content is not a GUID.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace CommonClasses
{
    public class FakturyGuidHelper
    {
        private const string nazwaPlikuGuid = "FakturyGuid";

        public static string ReadFakturyGuid()
        {
            var productName = Application.ProductName;

            var katalogProduktu = string.Concat(productName, Path.DirectorySeparatorChar.ToString(), Application.ProductVersion);

            // Removing ProductName\ProductVersion from CommonAppDataPath leaves the company-level
            // folder, so all product versions read the same file.
            var filePath = Path.Combine(Application.CommonAppDataPath.Replace(katalogProduktu, string.Empty), nazwaPlikuGuid);

            try
            {
                using (StreamReader sr = new StreamReader(filePath))
                {
                    string guid = sr.ReadToEnd().Trim().ToUpperInvariant();
                    // Constructing the Guid only validates the text and throws FormatException on
                    // bad content; the string is returned, not the Guid.
                    Guid result = new Guid(guid);
                    return guid;
                }
            }
            catch (Exception ex)
            {
                // Every failure is logged and then rethrown unchanged to the caller.
                BaseClasses.Helpers.ErrorHelper.SaveErrorInformation(ex);
                throw;
            }
        }
    }
}
