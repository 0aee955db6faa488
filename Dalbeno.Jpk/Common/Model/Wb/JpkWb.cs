using System.Collections.Generic;

namespace Dalbeno.Jpk.Common.Model.Wb
{
    /// <summary>
    /// The JPK_WB model: header, subject, the bank account, its opening and closing balances, the
    /// statement lines and their credit and debit sums, as JpkWbDocument maps them.
    /// </summary>
    public class JpkWb
    {
        /// <summary>
        /// Parts start non-null, so the mappers can fill a fresh instance.
        /// </summary>
        public JpkWb()
        {
            Naglowek = new Naglowek();
            Podmiot = new Podmiot();
            Wiersze = new List<WyciagWiersz>();
        }

        public Naglowek Naglowek { get; set; }

        public Podmiot Podmiot { get; set; }

        public string NumerRachunku { get; set; }

        public decimal SaldoPoczatkowe { get; set; }

        public decimal SaldoKoncowe { get; set; }

        public List<WyciagWiersz> Wiersze { get; set; }

        public decimal SumaUznan { get; set; }

        public decimal SumaObciazen { get; set; }
    }
}
