/*
 * Converts between an integer VAT code and a category string and percentage. ID maps 0, 251, 253
 * and 255 to fixed strings and any other value up to 99 to "E". Percent zeroes codes of 99 and
 * above or below zero. StawkaVat maps a string back to a code.
 */
using System;

namespace DokumentyPEF.Extensions
{
    public static class VatExtensions
    {
        public static string ID(this int vat)
        {
            if(vat == 0)
            {
                return "RC";
            }
            else if(vat == 253)
            {
                return "B";
            }
            else if(vat == 255)
            {
                return "D";
            }
            else if(vat == 251)
            {
                return "A";
            }
            else if(vat <= 99)
            {
                return "E";
            }
            else
            {
                throw new ApplicationException(string.Format("The given type is not valid tax venat:  {0}", vat));
            }
        }

        public static decimal Percent(this int stawkaVat)
        {
            return (stawkaVat >= 99 || stawkaVat < 0) ? 0 : stawkaVat;
        }

        public static int StawkaVat(this decimal percent, string id)
        {
            switch (id)
            {
                case "RC": return 0;
                case "B": return 253;
                case "A": return 251;
                case "D": return 255;
                // The decimal cast truncates toward zero, so 8.9m gives 8.
                case "E": return (int)percent;
                default: throw new ApplicationException("Unknown id: "+id);
            }
        }
    }
}
