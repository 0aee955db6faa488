/*
 * Holds the VAT-rate entries of a correction together with net, gross and tax totals, plus a
 * second set of those totals in PLN.
 */
using BaseClasses;

namespace DatabaseLibraries.DatabaseObjectProvider.Korekty
{
    public class StawkiKorekty
    {
        /// <summary>
        /// Null until assigned, because the constructor does not create a list.
        /// </summary>
        private PozycjeStawekKorekty pozycje;
        /// <summary>
        /// The totals are plain stored values; nothing here sums them from Pozycje, so they change
        /// only when a caller sets them.
        /// </summary>
        private decimal sumaNetto;
        private decimal sumaBrutto;
        private decimal sumaPodatek;
        /// <summary>
        /// The PLN totals are set independently of the plain ones; no currency conversion happens
        /// here.
        /// </summary>
        private decimal sumaNettoPLN;
        private decimal sumaBruttoPLN;
        private decimal sumaPodatekPLN;

        public StawkiKorekty()
        {
        }

        public PozycjeStawekKorekty Pozycje
        {
            get { return pozycje; }
            set { pozycje = value; }
        }

        public decimal SumaNetto
        {
            get
            {
                return sumaNetto;
            }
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
    }
}
