/*
 * Picks the number shown for a sales document: its KSeF reference number when non-empty, otherwise
 * its custom reference number.
 */
using BaseClasses.Models;

namespace BaseClasses.Helpers
{
    public static class DokumentSprzedazyDoKSeFHelper
    {
        public static string KSeFDisplayNumber(this IDokumentSprzedazyDoKSeF dokument)
        {
            if (StringHelper.IsNonEmptyString(dokument.KSeFReferenceNumber))
            {
                return dokument.KSeFReferenceNumber;
            }
            return dokument.KSeFCustomReferenceNumber;
        }
    }
}
