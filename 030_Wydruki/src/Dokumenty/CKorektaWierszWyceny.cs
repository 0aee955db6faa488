namespace Wydruki.Dokumenty
{
    /// <summary>
    /// Holds the three views of one line so a report row can bind to each separately.
    /// </summary>
    public class CKorektaWierszWyceny
    {
        private BaseClasses.Wyceny.B2B.CWierszWyceny faktura;
        private BaseClasses.Wyceny.B2B.CWierszWyceny korekta;
        private BaseClasses.Wyceny.B2B.CWierszWyceny roznica;

        public BaseClasses.Wyceny.B2B.CWierszWyceny Faktura
        {
            get { return this.faktura; }
            set { this.faktura = value; }
        }

        public BaseClasses.Wyceny.B2B.CWierszWyceny Korekta
        {
            get { return this.korekta; }
            set { this.korekta = value; }
        }

        /// <summary>
        /// Computed by subtracting the invoice line from the correction line, so positive means an
        /// increase.
        /// </summary>
        public BaseClasses.Wyceny.B2B.CWierszWyceny Roznica
        {
            get { return this.roznica; }
            set { this.roznica = value; }
        }
    }
}
