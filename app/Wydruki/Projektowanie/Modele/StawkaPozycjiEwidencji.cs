/*
 * Holds one entry's gross, net and VAT amounts twice, once in base amounts and once in Waluta
 * amounts, with all six starting at zero.
 */
using BaseClasses;
using BaseClasses.PriceComputator;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider;

namespace Wydruki.Projektowanie.Modele
{
    public class StawkaPozycjiEwidencji
    {
        public StawkaPozycjiEwidencji()
        {
            Brutto = 0.00M;
            Netto = 0.00M;
            VAT = 0.00M;
            WalutaBrutto = 0.00M;
            WalutaNetto = 0.00M;
            WalutaVAT = 0.00M;
        }

        public decimal Brutto { get; set; }
        public decimal Netto { get; set; }
        public decimal VAT { get; set; }

        /// <summary>
        /// These are set on their own. Nothing here derives them from the three amounts above or
        /// checks them against those amounts.
        /// </summary>
        public decimal WalutaBrutto { get; set; }
        public decimal WalutaNetto { get; set; }
        public decimal WalutaVAT { get; set; }
    }
}
