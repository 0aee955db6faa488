/*
 * Recalculates the figures of an ICena from one another. It derives net and gross from a purchase
 * price and markup, markup and margin from purchase and net, gross and net from each other through
 * the VAT rate, and markup and margin from each other. Prices are rounded to 2 decimals and
 * computed markup to 4. Only the first two methods are extension methods.
 */
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.PriceComputator;

namespace BaseClasses.Database
{
    public static class CenaTowaruHelper
    {
        public static void WyznaczCenyZNarzutu(this ICena cena, decimal cenaZakupuNetto)
        {
            var po = Zaokraglanie.DecimalRound(cenaZakupuNetto, 2);
            var stawkaVat = StawkiVATHelper.ToCalculation(cena.StawkaVat);
            // With purchase 8.00 and markup 25, net is 8.00 * 125 / 100 = 10.00. At a calculation
            // rate of 23, gross is 12.30.
            var nt = Zaokraglanie.DecimalRound(po * (100 + cena.Narzut) / 100, 2);
            var br = Zaokraglanie.DecimalRound(nt * (100 + stawkaVat) / 100, 2);

            cena.Netto = nt;
            cena.Brutto = br;
        }

        public static void WyznaczNarzutIMarze(this ICena cena, decimal cenaZakupuNetto)
        {
            var po = DataGettingHelper.ToDecimalRounded(cenaZakupuNetto, 0M, 2);
            var nt = DataGettingHelper.ToDecimalRounded(cena.Netto, 0M, 2);

            // A zero or negative purchase price gives no base for a markup, so the markup is 0.
            // Purchase 8.00 and net 10.00 give (1000 - 800) / 8 = 25.
            if (po > 0M)
            {
                var narzut = 0M;
                
                if (nt != po)
                {
                    narzut = Zaokraglanie.DecimalRound((Zaokraglanie.DecimalRound(100 * nt, 2) - Zaokraglanie.DecimalRound(100 * po, 2))
                                                    / po, 4);
                }

                cena.Narzut = narzut;
            }
            else
            {
                cena.Narzut = 0M;
            }

            cena.Marza = cena.Narzut == -100M ? 0M : 100M * (cena.Narzut / (100M + cena.Narzut));
        }

        public static void WyznaczCeneBruttoZNetto(ICena cena)
        {
            var nt = DataGettingHelper.ToDecimalRounded(cena.Netto, 0M, 2);
            var stawkaVat = StawkiVATHelper.ToCalculation(cena.StawkaVat);

            cena.Brutto = Zaokraglanie.DecimalRound(nt * (100 + stawkaVat) / 100, 2);
        }

        public static void WyznaczCeneNettoZBrutto(ICena cena)
        {
            var br = DataGettingHelper.ToDecimalRounded(cena.Brutto, 0M, 2);
            var stawkaVat = StawkiVATHelper.ToCalculation(cena.StawkaVat);

            // Divides by 100 + rate before multiplying by 100. Gross 12.30 at rate 23 gives 0.1 *
            // 100 = 10.00.
            cena.Netto = Zaokraglanie.DecimalRound(br / (100 + stawkaVat) * 100, 2);
        }

        public static void WyznaczNarzutZMarzy(ICena cena)
        {
            // Inverse of the margin formula: a margin of 20 gives 20 / 80 * 100 = 25. A margin of
            // 100 would divide by zero, so it yields 0.
            cena.Narzut = 100M * (cena.Marza == 100M ? 0M : cena.Marza / (100M - cena.Marza));
        }
        public static void WyznaczMarzeZNarzutu(ICena cena)
        {
            cena.Marza = cena.Narzut == -100M ? 0M : 100M * (cena.Narzut / (100M + cena.Narzut));
        }
    }
}
