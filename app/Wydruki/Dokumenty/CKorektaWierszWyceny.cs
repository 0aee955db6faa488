/*
 * Groups the three pricing rows for one printed correction line: the original invoice row, the
 * corrected row, and their difference.
 */
namespace Wydruki.Dokumenty
{
    public class CKorektaWierszWyceny
    {
        private CWierszWyceny faktura;
        private CWierszWyceny korekta;
        private CWierszWyceny roznica;

        public CWierszWyceny Faktura
        {
            get { return this.faktura; }
            set { this.faktura = value; }
        }

        public CWierszWyceny Korekta
        {
            get { return this.korekta; }
            set { this.korekta = value; }
        }

        public CWierszWyceny Roznica
        {
            get { return this.roznica; }
            set { this.roznica = value; }
        }
    }
}
