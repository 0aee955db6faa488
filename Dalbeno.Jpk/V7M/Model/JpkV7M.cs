/*
 * Holds one report as a header, a subject, a declaration and two row lists (sales and purchases),
 * and derives two tax totals from those rows. The constructor fills every part so a fresh instance
 * is ready to use. The totals are read-only properties that are recomputed on every read, so they
 * always match the current list contents and nothing is cached.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dalbeno.Jpk.V7M.Model
{
    public class JpkV7M
    {
        private JpkV7MNaglowek _naglowek;
        private JpkV7MPodmiot1 _podmiot1;
        private JpkV7MDeklaracja _deklaracja;
        private List<JpkV7MSprzedazWiersz> _wierszeSprzedazy;
        private List<JpkV7MZakupWiersz> _wierszeZakupu;

        /// <summary>
        /// Creating every part up front lets callers add rows at once without null checks. Both
        /// totals read zero on a new instance because the lists start empty.
        /// </summary>
        public JpkV7M()
        {
            Naglowek = new JpkV7MNaglowek();
            Podmiot1 = new JpkV7MPodmiot1();
            Deklaracja = new JpkV7MDeklaracja();
            WierszeSprzedazy = new List<JpkV7MSprzedazWiersz>();
            WierszeZakupu = new List<JpkV7MZakupWiersz>();
        }

        public JpkV7MNaglowek Naglowek
        {
            get { return _naglowek; }
            set { _naglowek = value; }
        }

        public JpkV7MPodmiot1 Podmiot1
        {
            get { return _podmiot1; }
            set { _podmiot1 = value; }
        }

        public JpkV7MDeklaracja Deklaracja
        {
            get { return _deklaracja; }
            set { _deklaracja = value; }
        }

        /// <summary>
        /// The setter keeps whatever list is passed, without copying it. Later changes to that list
        /// show up in PodatekNalezny. A null list makes that total throw ArgumentNullException from
        /// LINQ.
        /// </summary>
        public List<JpkV7MSprzedazWiersz> WierszeSprzedazy
        {
            get { return _wierszeSprzedazy; }
            set { _wierszeSprzedazy = value; }
        }

        /// <summary>
        /// The setter stores the given list as is. Setting null makes PodatekNaliczony throw
        /// ArgumentNullException when it is read.
        /// </summary>
        public List<JpkV7MZakupWiersz> WierszeZakupu
        {
            get { return _wierszeZakupu; }
            set { _wierszeZakupu = value; }
        }

        /// <summary>
        /// Each read walks the sales list once per summed field, so its cost grows with the row
        /// count times twelve.
        /// </summary>
        public decimal PodatekNalezny
        {
            get
            {
                // Rows whose document code is "FP" are left out; a row with no document marking
                // counts, since a null Kod differs from "FP". Missing amounts count as zero;
                // K_35 and K_36 are subtracted, the rest added. Example: one row with K_16 = 100,
                // K_35 = 10 gives 90.
                return
                    WierszeSprzedazy.Where(o => o.OznaczenieDowoduSprzedazy?.Kod != "FP").Sum(
                        o => o.K_16 ?? Decimal.Zero)
                    + WierszeSprzedazy.Where(o => o.OznaczenieDowoduSprzedazy?.Kod != "FP").Sum(
                        o => o.K_18 ?? Decimal.Zero)
                    +
                    WierszeSprzedazy.Where(o => o.OznaczenieDowoduSprzedazy?.Kod != "FP").Sum(
                        o => o.K_20 ?? Decimal.Zero)
                    +
                    WierszeSprzedazy.Where(o => o.OznaczenieDowoduSprzedazy?.Kod != "FP").Sum(
                        o => o.K_24 ?? Decimal.Zero)
                    +
                    WierszeSprzedazy.Where(o => o.OznaczenieDowoduSprzedazy?.Kod != "FP").Sum(
                        o => o.K_26 ?? Decimal.Zero)
                    +
                    WierszeSprzedazy.Where(o => o.OznaczenieDowoduSprzedazy?.Kod != "FP").Sum(
                        o => o.K_28 ?? Decimal.Zero)
                    +
                    WierszeSprzedazy.Where(o => o.OznaczenieDowoduSprzedazy?.Kod != "FP").Sum(
                        o => o.K_30 ?? Decimal.Zero)
                    +
                    WierszeSprzedazy.Where(o => o.OznaczenieDowoduSprzedazy?.Kod != "FP").Sum(
                        o => o.K_32 ?? Decimal.Zero)
                    +
                    WierszeSprzedazy.Where(o => o.OznaczenieDowoduSprzedazy?.Kod != "FP").Sum(
                        o => o.K_33 ?? Decimal.Zero)
                    +
                    WierszeSprzedazy.Where(o => o.OznaczenieDowoduSprzedazy?.Kod != "FP").Sum(
                        o => o.K_34 ?? Decimal.Zero) -
                    WierszeSprzedazy.Where(o => o.OznaczenieDowoduSprzedazy?.Kod != "FP").Sum(
                        o => o.K_35 ?? Decimal.Zero) -
                    WierszeSprzedazy.Where(o => o.OznaczenieDowoduSprzedazy?.Kod != "FP").Sum(o => o.K_36 ?? Decimal.Zero);
            }
        }

        /// <summary>
        /// Sums K_41 and K_43 to K_47 over every purchase row, with no filter on document marking,
        /// and treats missing amounts as zero. For example, a row with K_41 = 50 and K_43 = 20 adds
        /// 70.
        /// </summary>
        public decimal PodatekNaliczony
        {
            get
            {
                return WierszeZakupu.Sum(o => o.K_41 ?? Decimal.Zero)
                       + WierszeZakupu.Sum(o => o.K_43 ?? Decimal.Zero)
                       + WierszeZakupu.Sum(o => o.K_44 ?? Decimal.Zero)
                       + WierszeZakupu.Sum(o => o.K_45 ?? Decimal.Zero)
                       + WierszeZakupu.Sum(o => o.K_46 ?? Decimal.Zero)
                       + WierszeZakupu.Sum(o => o.K_47 ?? Decimal.Zero);
            }
        }
    }
}
