namespace Wydruki.Projektowanie.Modele
{
    /// <summary>
    /// Model reprezentujący ceny z kartoteki towarowej.
    /// </summary>
    public class CenaKartotekowa
    {
        #region -- Pola prywatne --
        /// <summary>
        /// StawkaVAT is kept as text, not a number, so a rate is printed as given; nothing here
        /// ties Brutto and Netto to it or checks that they agree.
        /// </summary>
        private decimal fBrutto;
        private decimal fNetto;
        private string fStawkaVAT;
        #endregion

        #region -- Właściwości --

        /// <summary>
        /// Ceny brutto
        /// </summary>
        public decimal Brutto
        {
            get { return fBrutto; }
            set { fBrutto = value; }
        }

        /// <summary>
        /// Ceny netto
        /// </summary>
        public decimal Netto
        {
            get { return fNetto; }
            set { fNetto = value; }
        }

        /// <summary>
        /// Stawka VAT
        /// </summary>
        public string StawkaVAT
        {
            get { return fStawkaVAT; }
            set { fStawkaVAT = value; }
        }

        #endregion
    }
}
