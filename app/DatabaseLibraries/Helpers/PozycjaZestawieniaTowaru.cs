/*
 * Holds one row of data: a CMaterial reference with its own name string, two lists of Operacja
 * entries and six decimal totals, a quantity plus Brutto and Netto PLN values for each of two
 * sides. The class computes nothing itself; callers fill the lists and set the totals.
 */
namespace DatabaseLibraries.Helpers
{
    public class PozycjaZestawieniaTowaru
    {
        /// <summary>
        /// Towar and NazwaTowaru are set independently, so nothing keeps the name in step with the
        /// material.
        /// </summary>
        private BaseClasses.Database.CMaterial towar;
        private string nazwaTowaru;
        private System.Collections.Generic.List<Operacja> operacjePrzychodu;
        private System.Collections.Generic.List<Operacja> operacjeRozchodu;
        private decimal przyjecieIlosc;
        private decimal przyjecieWartoscBruttoPLN;
        private decimal przyjecieWartoscNettoPLN;
        private decimal wydanieIlosc;
        private decimal wydanieWartoscBruttoPLN;
        private decimal wydanieWartoscNettoPLN;

        /// <summary>
        /// Creating both lists here means a new instance never has null lists, and callers add to
        /// them directly rather than assigning new ones.
        /// </summary>
        public PozycjaZestawieniaTowaru()
        {
            this.SetOperacjePrzychodu(new System.Collections.Generic.List<Operacja>());
            this.SetOperacjeRozchodu(new System.Collections.Generic.List<Operacja>());
        }

        public BaseClasses.Database.CMaterial Towar
        {
            get { return this.towar; }
            set { this.towar = value; }
        }

        public string NazwaTowaru
        {
            get { return this.nazwaTowaru; }
            set { this.nazwaTowaru = value; }
        }

        /// <summary>
        /// The getter returns the live list, so whatever a caller adds or removes changes this
        /// object's state.
        /// </summary>
        public System.Collections.Generic.List<Operacja> OperacjePrzychodu
        {
            get { return this.operacjePrzychodu; }
        }

        /// <summary>
        /// Being private, the list reference can only be replaced inside the class, and only the
        /// constructor calls this.
        /// </summary>
        private void SetOperacjePrzychodu(System.Collections.Generic.List<Operacja> operacje)
        {
            this.operacjePrzychodu = operacje;
        }

        public System.Collections.Generic.List<Operacja> OperacjeRozchodu
        {
            get { return this.operacjeRozchodu; }
        }

        private void SetOperacjeRozchodu(System.Collections.Generic.List<Operacja> operacje)
        {
            this.operacjeRozchodu = operacje;
        }

        /// <summary>
        /// The totals are stored values, not derived from the operation lists; they stay at zero
        /// unless a caller sets them.
        /// </summary>
        public decimal PrzyjecieIlosc
        {
            get { return this.przyjecieIlosc; }
            set { this.przyjecieIlosc = value; }
        }

        public decimal PrzyjecieWartoscBruttoPLN
        {
            get { return this.przyjecieWartoscBruttoPLN; }
            set { this.przyjecieWartoscBruttoPLN = value; }
        }

        public decimal PrzyjecieWartoscNettoPLN
        {
            get { return this.przyjecieWartoscNettoPLN; }
            set { this.przyjecieWartoscNettoPLN = value; }
        }

        /// <summary>
        /// As with the first side, these are only updated when a caller assigns them.
        /// </summary>
        public decimal WydanieIlosc
        {
            get { return this.wydanieIlosc; }
            set { this.wydanieIlosc = value; }
        }

        public decimal WydanieWartoscBruttoPLN
        {
            get { return this.wydanieWartoscBruttoPLN; }
            set { this.wydanieWartoscBruttoPLN = value; }
        }

        public decimal WydanieWartoscNettoPLN
        {
            get { return this.wydanieWartoscNettoPLN; }
            set { this.wydanieWartoscNettoPLN = value; }
        }
    }
}
