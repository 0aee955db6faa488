/*
 * Holds one VAT rate's totals: the integer percentage and its text label, plus net, gross and VAT
 * amounts both in the document currency and in PLN. The parameterized constructor fills only the
 * rate, label, PLN amounts and currency, leaving the document-currency amounts at 0 until they are
 * set.
 */
namespace BaseClasses
{
    public class PozycjaStawkiVAT
    {
        public PozycjaStawkiVAT()
        {
        }

        /// <summary>
        /// A rate's totals in PLN, as a document of the currency waluta counts them.
        /// </summary>
        public PozycjaStawkiVAT(int stopaProcentowa, decimal kwotaVATPLN, decimal kwotaNettoPLN, decimal kwotaBruttoPLN, string waluta)
        {
            StopaProcentowa = stopaProcentowa;
            // The label is always derived from the integer rate here, so both stay consistent
            // unless a setter changes one later.
            StawkaVAT = StawkiVATHelper.ToActualString(stopaProcentowa);
            KwotaVATPLN = kwotaVATPLN;
            KwotaNettoPLN = kwotaNettoPLN;
            KwotaBruttoPLN = kwotaBruttoPLN;
            Waluta = waluta;
        }

        public string Waluta { get; set; }

        public string StawkaVAT { get; set; }

        public decimal KwotaNetto { get; set; }

        public decimal KwotaBrutto { get; set; }

        public decimal KwotaVAT { get; set; }

        public decimal KwotaNettoPLN { get; set; }

        public decimal KwotaBruttoPLN { get; set; }

        public decimal KwotaVATPLN { get; set; }

        public int StopaProcentowa { get; set; }
    }
}
