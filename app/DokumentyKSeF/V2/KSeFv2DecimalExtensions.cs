using System;

namespace DokumentyKSeF.V2
{
    /// <summary>
    /// Rounds the amounts written to an FA(2) document: money to grosze, quantities to the number
    /// of decimal places the program is set to.
    /// </summary>
    public static class KSeFv2DecimalExtensions
    {
        public static decimal AsMoney(this decimal value)
        {
            return Math.Round(value, 2, MidpointRounding.AwayFromZero);
        }

        public static decimal AsAmount(this decimal value, int miejscPoPrzecinku)
        {
            return Math.Round(value, miejscPoPrzecinku, MidpointRounding.AwayFromZero);
        }
    }
}
