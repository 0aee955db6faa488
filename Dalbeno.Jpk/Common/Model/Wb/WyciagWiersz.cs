using System;

namespace Dalbeno.Jpk.Common.Model.Wb
{
    /// <summary>
    /// One statement line: a credit has a positive amount, a debit a negative one.
    /// </summary>
    public class WyciagWiersz
    {
        public int NumerWiersza { get; set; }

        public DateTime DataOperacji { get; set; }

        public string NazwaPodmiotu { get; set; }

        public string OpisOperacji { get; set; }

        public decimal KwotaOperacji { get; set; }

        public decimal SaldoOperacji { get; set; }
    }
}
