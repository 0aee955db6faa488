/*
 * Holds one imported service record as plain get/set properties, with no validation or price
 * arithmetic between them. The constructor gives every string except Grupa an empty value, zero
 * prices, a VAT of 23 and no TerminWaznosci, so a caller that fills only some fields still gets
 * these defaults.
 */
using System;

namespace BaseClasses.Database
{
    public class CUslugaImportowana
    {
        private decimal _CenaBrutto;
        private decimal _CenaNetto;
        private string _Grupa;
        private string _Jednostka;
        private string _Kod;
        private string _KodPKWiU;
        private bool _LiczOdCenBrutto;
        private string _Nazwa;
        private DateTime? _TerminWaznosci;
        private int _VAT;

        /// <summary>
        /// Grupa is not assigned here and stays null until set, unlike the other string properties.
        /// </summary>
        public CUslugaImportowana()
        {
            Nazwa = string.Empty;
            Kod = string.Empty;
            Jednostka = string.Empty;
            KodPKWiU = string.Empty;

            CenaNetto = decimal.Zero;
            // VAT is an int, so a fractional rate cannot be stored; 23 applies until a caller
            // overwrites it.
            VAT = 23;
            CenaBrutto = decimal.Zero;
            LiczOdCenBrutto = false;

            TerminWaznosci = null;
        }

        public decimal CenaBrutto
        {
            get { return _CenaBrutto; }
            set { _CenaBrutto = value; }
        }

        public decimal CenaNetto
        {
            get { return _CenaNetto; }
            set { _CenaNetto = value; }
        }

        public string Grupa
        {
            get { return _Grupa; }
            set { _Grupa = value; }
        }

        public string Jednostka
        {
            get { return _Jednostka; }
            set { _Jednostka = value; }
        }

        public string Kod
        {
            get { return _Kod; }
            set { _Kod = value; }
        }

        public string KodPKWiU
        {
            get { return _KodPKWiU; }
            set { _KodPKWiU = value; }
        }

        /// <summary>
        /// The flag is only stored; nothing in this class recomputes CenaNetto or CenaBrutto from
        /// it or from VAT.
        /// </summary>
        public bool LiczOdCenBrutto
        {
            get { return _LiczOdCenBrutto; }
            set { _LiczOdCenBrutto = value; }
        }

        public string Nazwa
        {
            get { return _Nazwa; }
            set { _Nazwa = value; }
        }

        public DateTime? TerminWaznosci
        {
            get { return _TerminWaznosci; }
            set { _TerminWaznosci = value; }
        }

        public int VAT
        {
            get { return _VAT; }
            set { _VAT = value; }
        }
    }
}
