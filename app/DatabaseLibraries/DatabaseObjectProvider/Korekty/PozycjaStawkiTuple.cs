/*
 * Groups the invoice, correction and difference entries for one VAT rate, and PozycjeStawekKorekty
 * is a plain list of such groups.
 */
using BaseClasses;
using System.Collections.Generic;

namespace DatabaseLibraries.DatabaseObjectProvider.Korekty
{
    public class PozycjaStawkiTuple
    {
        private PozycjaStawkiVAT faktura;
        private PozycjaStawkiVAT korekta;
        private PozycjaStawkiVAT roznica;

        /// <summary>
        /// All three entries start as new empty objects, so they stay non-null unless a caller
        /// assigns null.
        /// </summary>
        public PozycjaStawkiTuple()
        {
            Faktura = new PozycjaStawkiVAT();
            Korekta = new PozycjaStawkiVAT();
            Roznica = new PozycjaStawkiVAT();
        }

        public PozycjaStawkiVAT Faktura
        {
            get { return faktura; }
            set { faktura = value; }
        }

        public PozycjaStawkiVAT Korekta
        {
            get { return korekta; }
            set { korekta = value; }
        }

        public PozycjaStawkiVAT Roznica
        {
            get { return roznica; }
            set { roznica = value; }
        }
    }

    public class PozycjeStawekKorekty : List<PozycjaStawkiTuple>
    {
        public PozycjeStawekKorekty() { }
    }
}
