/*
 * Holds summary data per VAT rate. PozycjaStawkiTuple keeps three PozycjaStawkiVAT objects under
 * Faktura, Korekta and Roznica; PozycjeStawekKorekty is a list of such tuples; StawkiKorekty holds
 * that list next to six totals. Nothing here computes a value: callers set every total, and no
 * total is derived from Pozycje.
 */
using System.Collections.Generic;
using BaseClasses;

namespace DatabaseLibraries.DatabaseObjectProvider.Korekty
{
    public class PozycjaStawkiTuple
    {

        private PozycjaStawkiVAT faktura;

        private PozycjaStawkiVAT korekta;

        private PozycjaStawkiVAT roznica;

        /// <summary>
        /// Creates all three objects at once, so none of them is null unless a caller later assigns
        /// null, unlike the other tuple classes, which start empty.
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

    /// <summary>
    /// A named List with no members of its own.
    /// </summary>
    public class PozycjeStawekKorekty : List<PozycjaStawkiTuple>
    {
    }


    public class StawkiKorekty
    {
        /// <summary>
        /// Has no initializer, so Pozycje is null until a caller assigns a list.
        /// </summary>
        private PozycjeStawekKorekty pozycje;

        private decimal sumaNetto;

        private decimal sumaBrutto;

        private decimal sumaPodatek;

        /// <summary>
        /// The PLN totals are stored separately from the three plain totals, and nothing here
        /// converts one into the other.
        /// </summary>
        private decimal sumaNettoPLN;

        private decimal sumaBruttoPLN;

        private decimal sumaPodatekPLN;
        
         
        
         #region Properties

        public PozycjeStawekKorekty Pozycje
        {
            get { return pozycje; }
            set { pozycje = value; }
        }


        public decimal SumaNetto
        {
            get { return sumaNetto; }
            set { sumaNetto = value; }
        }


        public decimal SumaBrutto
        {
            get { return sumaBrutto; }
            set { sumaBrutto = value; }
        }


        public decimal SumaPodatek
        {
            get { return sumaPodatek; }
            set { sumaPodatek = value; }
        }


        public decimal SumaNettoPLN
        {
            get { return sumaNettoPLN; }
            set { sumaNettoPLN = value; }
        }


        public decimal SumaBruttoPLN
        {
            get { return sumaBruttoPLN; }
            set { sumaBruttoPLN = value; }
        }


        public decimal SumaPodatekPLN
        {
            get { return sumaPodatekPLN; }
            set { sumaPodatekPLN = value; }
        }
        #endregion
    }
}
