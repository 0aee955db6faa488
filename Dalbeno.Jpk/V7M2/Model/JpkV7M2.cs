using System.Collections.Generic;
using System.Linq;

namespace Dalbeno.Jpk.V7M2.Model
{
    /// <summary>
    ///     Reprezentuje glowna klase modelu dokumentu JPK_VAT.
    /// </summary>
    public class JpkV7M2
    {
        /// <summary>
        ///     Inicjalizuje nową instancję klasy <see cref="JpkV7M2" />.
        /// </summary>
        public JpkV7M2()
        {
            // All members start non-null so the totals below can enumerate the row lists without
            // null checks; assigning null to a list later makes the totals throw.
            Naglowek = new JpkV7M2Naglowek();
            Podmiot1 = new JpkV7M2Podmiot1();
            Deklaracja = new JpkV7M2Deklaracja();
            WierszeSprzedazy = new List<JpkV7M2SprzedazWiersz>();
            WierszeZakupu = new List<JpkV7M2ZakupWiersz>();
        }

        #region Properties

        /// <summary>
        ///     Naglowek.
        /// </summary>
        public JpkV7M2Naglowek Naglowek { get; set; }

        /// <summary>
        ///     Podmiot 1.
        /// </summary>
        public JpkV7M2Podmiot1 Podmiot1 { get; set; }

        /// <summary>
        ///     Deklaracja.
        /// </summary>
        public JpkV7M2Deklaracja Deklaracja { get; set; }

        /// <summary>
        ///     Wiersze sprzedazy.
        /// </summary>
        public List<JpkV7M2SprzedazWiersz> WierszeSprzedazy { get; set; }

        /// <summary>
        ///     Wiersze zakupu.
        /// </summary>
        public List<JpkV7M2ZakupWiersz> WierszeZakupu { get; set; }

        /// <summary>
        ///     Suma podatku naleznego z wierszy sprzedazy.
        /// </summary>
        public decimal PodatekNalezny
        {
            // Recomputed on every read by scanning the sales rows once per field, so a large list
            // costs twelve passes per access.
            get
            {
                // Rows marked FP are excluded; a row with no document marking counts, because the
                // null-conditional yields null, which differs from FP. Null fields count as zero.
                // K_35 and K_36 are subtracted: fields summing to 1000 with K_35 = 50 and K_36 =
                // 30 give 920. An empty list gives 0.
                return
                    WierszeSprzedazy.Where(o => o.OznaczenieDowoduSprzedazy?.Kod != "FP").Sum(o => o.K_16 ?? 0) +
                    WierszeSprzedazy.Where(o => o.OznaczenieDowoduSprzedazy?.Kod != "FP").Sum(o => o.K_18 ?? 0) +
                    WierszeSprzedazy.Where(o => o.OznaczenieDowoduSprzedazy?.Kod != "FP").Sum(o => o.K_20 ?? 0) +
                    WierszeSprzedazy.Where(o => o.OznaczenieDowoduSprzedazy?.Kod != "FP").Sum(o => o.K_24 ?? 0) +
                    WierszeSprzedazy.Where(o => o.OznaczenieDowoduSprzedazy?.Kod != "FP").Sum(o => o.K_26 ?? 0) +
                    WierszeSprzedazy.Where(o => o.OznaczenieDowoduSprzedazy?.Kod != "FP").Sum(o => o.K_28 ?? 0) +
                    WierszeSprzedazy.Where(o => o.OznaczenieDowoduSprzedazy?.Kod != "FP").Sum(o => o.K_30 ?? 0) +
                    WierszeSprzedazy.Where(o => o.OznaczenieDowoduSprzedazy?.Kod != "FP").Sum(o => o.K_32 ?? 0) +
                    WierszeSprzedazy.Where(o => o.OznaczenieDowoduSprzedazy?.Kod != "FP").Sum(o => o.K_33 ?? 0) +
                    WierszeSprzedazy.Where(o => o.OznaczenieDowoduSprzedazy?.Kod != "FP").Sum(o => o.K_34 ?? 0) -
                    WierszeSprzedazy.Where(o => o.OznaczenieDowoduSprzedazy?.Kod != "FP").Sum(o => o.K_35 ?? 0) -
                    WierszeSprzedazy.Where(o => o.OznaczenieDowoduSprzedazy?.Kod != "FP").Sum(o => o.K_36 ?? 0);
            }
        }

        /// <summary>
        ///     Suma podatku naliczonego z wierszy zakupu.
        /// </summary>
        public decimal PodatekNaliczony
        {
            // Unlike the sales total, purchase rows are not filtered and nothing is subtracted.
            get
            {
                // Null fields count as zero and an empty list gives 0; K_42 is not part of the
                // sum.
                return
                    WierszeZakupu.Sum(o => o.K_41 ?? 0) +
                    WierszeZakupu.Sum(o => o.K_43 ?? 0) +
                    WierszeZakupu.Sum(o => o.K_44 ?? 0) +
                    WierszeZakupu.Sum(o => o.K_45 ?? 0) +
                    WierszeZakupu.Sum(o => o.K_46 ?? 0) +
                    WierszeZakupu.Sum(o => o.K_47 ?? 0);
            }
        }

        #endregion
    }
}
