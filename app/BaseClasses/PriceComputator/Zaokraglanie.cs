/*
 * Rounds decimal and double values half away from zero, to two places by default.
 */
using System;

namespace BaseClasses.PriceComputator
{
    public static class Zaokraglanie
    {
        /// <summary>
        /// Half away from zero gives 2.345 → 2.35 and -2.345 → -2.35.
        /// </summary>
        public static Decimal DecimalRound(this Decimal d, int liczbaCyfr = 2)
        {
            return Math.Round(d, liczbaCyfr, MidpointRounding.AwayFromZero);
        }

        public static double Round(double d, int liczbaCyfr = 2)
        {
            // Going through decimal rounds 2.675 to 2.68; NaN or infinity makes Convert.ToDecimal
            // throw.
            return Convert.ToDouble(Math.Round(Convert.ToDecimal(d), liczbaCyfr, MidpointRounding.AwayFromZero));
        }
    }
}
