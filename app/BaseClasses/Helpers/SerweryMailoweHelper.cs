/*
 * Treats an address as a Gmail account when its upper-cased form contains the GMAIL or GOOGLE enum
 * string value.
 */
namespace BaseClasses.Helpers
{
    public static class SerweryMailoweHelper
    {
        public static bool KontoGmail(string adres) => 
            adres.ToUpperInvariant().Contains(Enums.SerweryMailowe.GMAIL.GetStringValue())
            || adres.ToUpperInvariant().Contains(Enums.SerweryMailowe.GOOGLE.GetStringValue());
    }
}
