/*
 * Holds one declaration's data (header, subject, declaration part, sales rows and purchase rows)
 * and derives two tax totals from the rows each time they are read. The constructor creates every
 * part and an empty list for each row kind, so on a fresh instance both totals return 0 instead of
 * throwing. Setting either list to null makes the matching total throw. Nothing is cached, so the
 * totals always reflect the current list contents.
 */
using System.Collections.Generic;
using System.Linq;

namespace Dalbeno.Jpk.V7K2.Model
{
    public partial class JpkV7K2
    {
        private JpkV7K2Naglowek _naglowek;
        private JpkV7K2Podmiot1 _podmiot1;
        private JpkV7K2Deklaracja _deklaracja;
        private List<JpkV7K2SprzedazWiersz> _wierszeSprzedazy;
        private List<JpkV7K2ZakupWiersz> _wierszeZakupu;
        /// <summary>
        /// Plain stored number; this class neither checks its range nor uses it in any total.
        /// </summary>
        private int _kwartal;

        public JpkV7K2()
        {
            Naglowek = new JpkV7K2Naglowek();
            Podmiot1 = new JpkV7K2Podmiot1();
            Deklaracja = new JpkV7K2Deklaracja();
            WierszeSprzedazy = new List<JpkV7K2SprzedazWiersz>();
            WierszeZakupu = new List<JpkV7K2ZakupWiersz>();
        }

        public JpkV7K2Naglowek Naglowek
        {
            get { return _naglowek; }
            set { _naglowek = value; }
        }

        public JpkV7K2Podmiot1 Podmiot1
        {
            get { return _podmiot1; }
            set { _podmiot1 = value; }
        }

        public JpkV7K2Deklaracja Deklaracja
        {
            get { return _deklaracja; }
            set { _deklaracja = value; }
        }

        public List<JpkV7K2SprzedazWiersz> WierszeSprzedazy
        {
            get { return _wierszeSprzedazy; }
            set { _wierszeSprzedazy = value; }
        }

        public List<JpkV7K2ZakupWiersz> WierszeZakupu
        {
            get { return _wierszeZakupu; }
            set { _wierszeZakupu = value; }
        }

        public int Kwartal
        {
            get { return _kwartal; }
            set { _kwartal = value; }
        }

        /// <summary>
        /// Adds the sums of ten sales fields (K_16, K_18, K_20, K_24, K_26, K_28, K_30, K_32, K_33,
        /// K_34) and subtracts the sums of K_35 and K_36, with a null field counted as 0. Each of
        /// the twelve terms filters the list again, so the rows are walked twelve times. Example:
        /// one row with K_16 = 23, K_18 = 8, K_35 = 5 and the rest null gives 23 + 8 - 5 = 26.
        /// </summary>
        public decimal PodatekNalezny
        {
            get
            {
                // Rows whose document code is "FP" are left out of every term; a row with no
                // document designation has a null code, which is not "FP", so it is counted.
                return
                    this.WierszeSprzedazy
                    .Where(o => o.OznaczenieDowoduSprzedazy?.Kod != "FP")
                    .Sum(o => o.K_16 ?? 0m)
                    +
                    this.WierszeSprzedazy
                    .Where(o => o.OznaczenieDowoduSprzedazy?.Kod != "FP")
                    .Sum(o => o.K_18 ?? 0m)
                    +
                    this.WierszeSprzedazy
                    .Where(o => o.OznaczenieDowoduSprzedazy?.Kod != "FP")
                    .Sum(o => o.K_20 ?? 0m)
                    +
                    this.WierszeSprzedazy
                    .Where(o => o.OznaczenieDowoduSprzedazy?.Kod != "FP")
                    .Sum(o => o.K_24 ?? 0m)
                    +
                    this.WierszeSprzedazy
                    .Where(o => o.OznaczenieDowoduSprzedazy?.Kod != "FP")
                    .Sum(o => o.K_26 ?? 0m)
                    +
                    this.WierszeSprzedazy
                    .Where(o => o.OznaczenieDowoduSprzedazy?.Kod != "FP")
                    .Sum(o => o.K_28 ?? 0m)
                    +
                    this.WierszeSprzedazy
                    .Where(o => o.OznaczenieDowoduSprzedazy?.Kod != "FP")
                    .Sum(o => o.K_30 ?? 0m)
                    +
                    this.WierszeSprzedazy
                    .Where(o => o.OznaczenieDowoduSprzedazy?.Kod != "FP")
                    .Sum(o => o.K_32 ?? 0m)
                    +
                    this.WierszeSprzedazy
                    .Where(o => o.OznaczenieDowoduSprzedazy?.Kod != "FP")
                    .Sum(o => o.K_33 ?? 0m)
                    +
                    this.WierszeSprzedazy
                    .Where(o => o.OznaczenieDowoduSprzedazy?.Kod != "FP")
                    .Sum(o => o.K_34 ?? 0m)
                    - 
                    this.WierszeSprzedazy
                    .Where(o => o.OznaczenieDowoduSprzedazy?.Kod != "FP")
                    .Sum(o => o.K_35 ?? 0m)
                    -
                    this.WierszeSprzedazy
                    .Where(o => o.OznaczenieDowoduSprzedazy?.Kod != "FP")
                    .Sum(o => o.K_36 ?? 0m);
            }
        }

        /// <summary>
        /// Adds the sums of K_41, K_43, K_44, K_45, K_46 and K_47 over all purchase rows, with a
        /// null field counted as 0, and no document-code filter here. An empty list gives 0.
        /// Example: rows with K_41 = 10, K_43 = 2.3 and K_47 = -1 give 11.3. The configurator maps
        /// this value onto ZakupCtrl.PodatekNaliczony.
        /// </summary>
        public decimal PodatekNaliczony
        {
            get
            {
                return
                    this.WierszeZakupu.Sum(o => o.K_41 ?? 0m)
                    +
                    this.WierszeZakupu.Sum(o => o.K_43 ?? 0m)
                    +
                    this.WierszeZakupu.Sum(o => o.K_44 ?? 0m)
                    +
                    this.WierszeZakupu.Sum(o => o.K_45 ?? 0m)
                    +
                    this.WierszeZakupu.Sum(o => o.K_46 ?? 0m)
                    +
                    this.WierszeZakupu.Sum(o => o.K_47 ?? 0m);
            }
        }
    }
}
