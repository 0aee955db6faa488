/*
 * Holds one goods line of a stock summary: a material, its name, the receipt and issue operation
 * lists, and the receipt and issue quantities and PLN values. Every total is a plain settable
 * value, so nothing here derives it from the operation lists, and whoever fills the lists must set
 * the totals too.
 */
using System.Collections.Generic;

namespace DatabaseLibraries.Helpers
{
    public class PozycjaZestawieniaTowaru
    {
        #region === Private Fields =======================
        private BaseClasses.Database.CMaterial _towar;
        private string _nazwaTowaru;
        private List<Operacja> _operacjePrzychodu;
        private List<Operacja> _operacjeRozchodu;
        /// <summary>
        /// _przyjecieCena backs PrzyjecieWartoscBruttoPLN and _przyjecieWartosc backs
        /// PrzyjecieWartoscNettoPLN, so field names do not mirror property names.
        /// </summary>
        private decimal _przyjecieCena;
        private decimal _przyjecieIlosc;
        private decimal _przyjecieWartosc;
        /// <summary>
        /// Likewise _wydanieCena backs WydanieWartoscNettoPLN and _wydanieWartosc backs
        /// WydanieWartoscBruttoPLN.
        /// </summary>
        private decimal _wydanieCena;
        private decimal _wydanieIlosc;
        private decimal _wydanieWartosc;
        #endregion

        #region === Konstruktory =========================
        /// <summary>
        /// Both lists start empty rather than null, and their setters are private, so callers add
        /// operations to these instances instead of replacing them.
        /// </summary>
        public PozycjaZestawieniaTowaru()
        {
            OperacjePrzychodu = new List<Operacja>();
            OperacjeRozchodu = new List<Operacja>();
        }
        #endregion

        #region === Public Properties ====================
        /// <summary>
        /// Towar and NazwaTowaru are set independently; nothing here fills the name from the
        /// material.
        /// </summary>
        public BaseClasses.Database.CMaterial Towar
        {
            get { return _towar; }
            set { _towar = value; }
        }
        public string NazwaTowaru
        {
            get { return _nazwaTowaru; }
            set { _nazwaTowaru = value; }
        }
        public List<Operacja> OperacjePrzychodu
        {
            get { return _operacjePrzychodu; }
            private set { _operacjePrzychodu = value; }
        }
        public List<Operacja> OperacjeRozchodu
        {
            get { return _operacjeRozchodu; }
            private set { _operacjeRozchodu = value; }
        }
        public decimal PrzyjecieIlosc
        {
            get { return _przyjecieIlosc; }
            set { _przyjecieIlosc = value; }
        }
        public decimal PrzyjecieWartoscBruttoPLN
        {
            get { return _przyjecieCena; }
            set { _przyjecieCena = value; }
        }
        public decimal PrzyjecieWartoscNettoPLN
        {
            get { return _przyjecieWartosc; }
            set { _przyjecieWartosc = value; }
        }
        public decimal WydanieIlosc
        {
            get { return _wydanieIlosc; }
            set { _wydanieIlosc = value; }
        }
        public decimal WydanieWartoscBruttoPLN
        {
            get { return _wydanieWartosc; }
            set { _wydanieWartosc = value; }
        }
        public decimal WydanieWartoscNettoPLN
        {
            get { return _wydanieCena; }
            set { _wydanieCena = value; }
        }
        #endregion
    }
}
