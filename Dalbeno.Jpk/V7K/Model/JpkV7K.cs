/*
 * Holds one V7K submission as plain model data: header, Podmiot1, declaration, sales and purchase
 * row lists, and the quarter number. The constructor fills every reference member with an empty
 * instance, so rows can be added right away. The two tax totals are not stored; each read
 * recomputes them from the current row lists, so they track later edits. The configurator maps
 * WierszeZakupu.Count and PodatekNaliczony into the schema's ZakupCtrl.
 */
using System.Collections.Generic;
using System.Linq;

namespace Dalbeno.Jpk.V7K.Model
{
    public class JpkV7K
    {
        private JpkV7KNaglowek _naglowek;
        private JpkV7KPodmiot1 _podmiot1;
        private JpkV7KDeklaracja _deklaracja;
        private List<JpkV7KSprzedazWiersz> _wierszeSprzedazy;
        /// <summary>
        /// Each entry is one purchase row; the configurator maps the list's Count as the purchase
        /// row count.
        /// </summary>
        private List<JpkV7KZakupWiersz> _wierszeZakupu;
        /// <summary>
        /// Has no initializer, so a new instance reports Kwartal 0 until it is set.
        /// </summary>
        private int _kwartal;

        public JpkV7K()
        {
            Naglowek = new JpkV7KNaglowek();
            Podmiot1 = new JpkV7KPodmiot1();
            Deklaracja = new JpkV7KDeklaracja();
            WierszeSprzedazy = new List<JpkV7KSprzedazWiersz>();
            WierszeZakupu = new List<JpkV7KZakupWiersz>();
        }

        public JpkV7KNaglowek Naglowek
        {
            get { return _naglowek; }
            set { _naglowek = value; }
        }

        public JpkV7KPodmiot1 Podmiot1
        {
            get { return _podmiot1; }
            set { _podmiot1 = value; }
        }

        public JpkV7KDeklaracja Deklaracja
        {
            get { return _deklaracja; }
            set { _deklaracja = value; }
        }

        public List<JpkV7KSprzedazWiersz> WierszeSprzedazy
        {
            get { return _wierszeSprzedazy; }
            set { _wierszeSprzedazy = value; }
        }

        public List<JpkV7KZakupWiersz> WierszeZakupu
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
        /// Adds K_16, K_18, K_20, K_24, K_26, K_28, K_30, K_32, K_33 and K_34, then subtracts K_35
        /// and K_36, over sales rows whose OznaczenieDowoduSprzedazy code is not "WEW". A null
        /// column counts as 0, and an empty list gives 0. A row with no OznaczenieDowoduSprzedazy
        /// has a null code, which is not equal to "WEW", so that row is counted. Example: a row
        /// with K_16 = 23 and K_36 = 5 plus a WEW row with K_16 = 100 gives 23 - 5 = 18. The list
        /// is filtered once per column.
        /// </summary>
        public decimal PodatekNalezny => WierszeSprzedazy
            .Where(k => k.OznaczenieDowoduSprzedazy?.Kod != "WEW")
            .Sum(k => k.K_16 != null ? (decimal)k.K_16 : 0) +
            WierszeSprzedazy
            .Where(k => k.OznaczenieDowoduSprzedazy?.Kod != "WEW")
            .Sum(k => k.K_18 != null ? (decimal)k.K_18 : 0) +
            WierszeSprzedazy
            .Where(k => k.OznaczenieDowoduSprzedazy?.Kod != "WEW")
            .Sum(k => k.K_20 != null ? (decimal)k.K_20 : 0) +
            WierszeSprzedazy
            .Where(k => k.OznaczenieDowoduSprzedazy?.Kod != "WEW")
            .Sum(k => k.K_24 != null ? (decimal)k.K_24 : 0) +
            WierszeSprzedazy
            .Where(k => k.OznaczenieDowoduSprzedazy?.Kod != "WEW")
            .Sum(k => k.K_26 != null ? (decimal)k.K_26 : 0) +
            WierszeSprzedazy
            .Where(k => k.OznaczenieDowoduSprzedazy?.Kod != "WEW")
            .Sum(k => k.K_28 != null ? (decimal)k.K_28 : 0) +
            WierszeSprzedazy
            .Where(k => k.OznaczenieDowoduSprzedazy?.Kod != "WEW")
            .Sum(k => k.K_30 != null ? (decimal)k.K_30 : 0) +
            WierszeSprzedazy
            .Where(k => k.OznaczenieDowoduSprzedazy?.Kod != "WEW")
            .Sum(k => k.K_32 != null ? (decimal)k.K_32 : 0) +
            WierszeSprzedazy
            .Where(k => k.OznaczenieDowoduSprzedazy?.Kod != "WEW")
            .Sum(k => k.K_33 != null ? (decimal)k.K_33 : 0) +
            WierszeSprzedazy
            .Where(k => k.OznaczenieDowoduSprzedazy?.Kod != "WEW")
            .Sum(k => k.K_34 != null ? (decimal)k.K_34 : 0) -
            WierszeSprzedazy
            .Where(k => k.OznaczenieDowoduSprzedazy?.Kod != "WEW")
            .Sum(k => k.K_35 != null ? (decimal)k.K_35 : 0) -
            WierszeSprzedazy
            .Where(k => k.OznaczenieDowoduSprzedazy?.Kod != "WEW")
            .Sum(k => k.K_36 != null ? (decimal)k.K_36 : 0);

        /// <summary>
        /// Adds K_41, K_43, K_44, K_45, K_46 and K_47 over every purchase row, with no filter. A
        /// null column counts as 0, and an empty list gives 0. Example: K_41 = 10 and K_43 = 4 on
        /// one row, plus K_47 = -1 on another, give 13.
        /// </summary>
        public decimal PodatekNaliczony => WierszeZakupu.Sum(k => k.K_41 != null ? (decimal)k.K_41 : 0) +
                                           WierszeZakupu.Sum(k => k.K_43 != null ? (decimal)k.K_43 : 0) +
                                           WierszeZakupu.Sum(k => k.K_44 != null ? (decimal)k.K_44 : 0) +
                                           WierszeZakupu.Sum(k => k.K_45 != null ? (decimal)k.K_45 : 0) +
                                           WierszeZakupu.Sum(k => k.K_46 != null ? (decimal)k.K_46 : 0) +
                                           WierszeZakupu.Sum(k => k.K_47 != null ? (decimal)k.K_47 : 0);
    }
}
