/*
 * Formats discount and VAT-rate values as text for report rows.
 */
using System;

namespace Wydruki.Dokumenty
{
    public static class WierszWycenyHelper
    {
        #region Pobieranie pojedynczego rabatu dla wiersza raportu

        public static String RabatActualString(decimal rabat)
        {
            // The "f0" format drops decimals, so 15 becomes "15%".
            return String.Format("{0}%", rabat.ToString("f0"));
        }


        public static String VATActualString(Int32 vat)
        {
            //znaczenie specjalnych stawek vat: 255-ZW, 254-OO, 253-NP, 252-np, 251-OSS
            if (vat == 255)
            {
                return "ZW";
            }
            if (vat == 254)
            {
                return "OO";
            }
            if (vat == 253)
            {
                return "NP";
            }
            if (vat == 252)
            {
                return string.Empty;
            }
            if (vat == 251)
            {
                return "OSS";
            }
            // Ordinary rates print with a percent sign, so 23 gives "23%"; code 252 is the one
            // special code that returns empty text.
            return String.Format("{0}%", vat);
        }

        #endregion
    }
}
