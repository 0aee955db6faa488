/*
 * Holds one VAT-rate entry of a printed correction as preformatted text. Amount fields carry
 * several newline-separated values, and Stawka carries the rate label.
 */
namespace Wydruki.Dokumenty
{
    public class COpisStawkiKorekty
    {
        private string kwotaVat;
        /// <summary>
        /// Stays null unless the correction is in a foreign currency. In that case it holds the VAT
        /// converted with the exchange rate.
        /// </summary>
        private string kwotaVatWPLN;
        private string stawka;
        private string wartoscBrutto;
        private string wartoscNetto;


        public string KwotaVat
        {
            get { return this.kwotaVat; }
            set { this.kwotaVat = value; }
        }
        public string KwotaVatWPLN
        {
            get { return this.kwotaVatWPLN; }
            set { this.kwotaVatWPLN = value; }
        }
        public string Stawka
        {
            get { return this.stawka; }
            set { this.stawka = value; }
        }
        public string WartoscBrutto
        {
            get { return this.wartoscBrutto; }
            set { this.wartoscBrutto = value; }
        }

        public string WartoscNetto
        {
            get { return this.wartoscNetto; }
            set { this.wartoscNetto = value; }
        }

    }
}
