/*
 * Plain data holder that pairs a document identifier and a transaction identifier with three
 * decimal amounts: gross, net and VAT. The setters store values as given and do not check how the
 * amounts relate. For example, KwotaBrutto is not computed from KwotaNetto plus KwotaVAT, so any
 * consistency must come from the code that fills the object.
 */
namespace BaseClasses.Models.Autoksiegowanie
{
    public class DokumentTransakcjaKwota
    {
        private string dokument;
        /// <summary>
        /// Decimal is used for the amounts so money values avoid binary floating-point rounding.
        /// </summary>
        private decimal kwotaBrutto;
        private decimal kwotaNetto;
        private decimal kwotaVAT;
        /// <summary>
        /// Free-text transaction key, stored alongside Dokument without validation.
        /// </summary>
        private string transakcja;

        #region Constructors and attributes

        public DokumentTransakcjaKwota()
        {
        }

        public string Dokument
        {
            get
            {
                return this.dokument;
            }

            set
            {
                this.dokument = value;
            }
        }

        public decimal KwotaBrutto
        {
            get
            {
                return this.kwotaBrutto;
            }

            set
            {
                this.kwotaBrutto = value;
            }
        }

        public decimal KwotaNetto
        {
            get
            {
                return this.kwotaNetto;
            }

            set
            {
                this.kwotaNetto = value;
            }
        }

        public decimal KwotaVAT
        {
            get
            {
                return this.kwotaVAT;
            }

            set
            {
                this.kwotaVAT = value;
            }
        }

        public string Transakcja
        {
            get
            {
                return this.transakcja;
            }

            set
            {
                this.transakcja = value;
            }
        }
        #endregion
    }
}
