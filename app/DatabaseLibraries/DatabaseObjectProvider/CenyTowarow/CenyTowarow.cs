/*
 * Recalculates purchase and sales price figures for materials. AktualizujMarzeTowarow reads every
 * price row, groups the rows by material and recomputes markup and margin for each non-purchase
 * price against that material's default purchase price, then saves everything in one update.
 * AktualizujWgCenyZakupuNetto sets a new purchase net price for one material and derives gross
 * prices from VAT. It rewrites the sales prices from their markups only when the material allows
 * it, then recomputes markup and margin for each sales price before saving.
 */
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Helpers;
using BaseClasses.PriceComputator;
using DatabaseLibraries.DatabaseObjectProvider.Towary;
using System;
using System.Linq;

namespace DatabaseLibraries.DatabaseObjectProvider.CenyTowarow
{
    public static class CenyTowarow
    {
        #region Fields

        private const string GrupaCenSprzedazy = "GRUPA_CEN_SPRZEDAZY";

        #endregion Fields

        #region Methods

        /// <summary>
        /// Aktualizuje marze towarów
        /// </summary>
        /// <param name="progressCallback">(procent ukończenia, maksymalna wartość)</param>
        public static void AktualizujMarzeTowarow(Action<int, int> progressCallback)
        {
            using (var navTowaryCeny = new NavBDMaterialyCenyBezRodzaju())
            {
                // Each row is paired with its parsed document so changes can be written back to
                // that row, and grouping by IdTowaru gives one group per material.
                var towaryCenyGrupa = navTowaryCeny.AllDataRows()
                    .Select(t => new { Row = t, Dokument = CenaTowaru.UtworzDokument(t) })
                    .ToList()
                    .GroupBy(t => t.Dokument.IdTowaru)
                    .ToList();

                for (int i = 0; i < towaryCenyGrupa.Count; i++)
                {
                    var towary = towaryCenyGrupa[i];

                    // Reports progress every tenth group and on the last one: for 25 groups the
                    // callback receives 1, 11, 21 and 25, each with a maximum of 25.
                    if (i % 10 == 0 || (i + 1) == towaryCenyGrupa.Count)
                        progressCallback(i + 1, towaryCenyGrupa.Count);

                    var cenaZakupu = towary.FirstOrDefault(t => t.Dokument.GuidRodzajuCeny == BaseClasses.CCommonSettings.DomyslnyRodzajCenyZakupu);

                    foreach (var cena in towary.Where(t => t.Dokument.GuidRodzajuCeny != BaseClasses.CCommonSettings.DomyslnyRodzajCenyZakupu).ToList())
                    {
                        // A material without a default purchase price is treated as having a
                        // purchase net price of 0.
                        decimal netto = cenaZakupu?.Dokument.Netto ?? 0m;

                        CenaTowaruHelper.WyznaczNarzutIMarze(cena.Dokument, netto);
                        cena.Dokument.SaveToRow(cena.Row);
                    }
                }

                // One UpdateData call persists every row changed by SaveToRow above.
                navTowaryCeny.UpdateData();
            }
        }

        /// <summary>
        /// Aktualizuje ceny wycliczając vat i ceny sprzedaży wg. narzutu
        /// </summary>
        /// <param name="idTowaru"></param>
        /// <param name="cenaNetto"></param>
        public static void AktualizujWgCenyZakupuNetto(int idTowaru, decimal cenaNetto)
        {
            Towar towar = Towar.WczytajTowar(idTowaru);

            var netto = Zaokraglanie.DecimalRound(cenaNetto, 4);
            // Gross is net raised by the VAT figure and rounded to four places; if ToCalculation
            // yields 23, a net of 100 gives 123.0000.
            var brutto = Zaokraglanie.DecimalRound(netto * (100m + StawkiVATHelper.ToCalculation(towar.Dokument.CenaZakupuVat)) / 100m, 4);

            // Single throws unless exactly one price has the default purchase price kind.
            var cenaZakupu = towar.Dokument.Ceny.Single(t => t.GuidRodzajuCeny == BaseClasses.CCommonSettings.DomyslnyRodzajCenyZakupu);
            cenaZakupu.Netto = netto;
            cenaZakupu.Brutto = brutto;

            foreach (var cenaSprzedazy in towar.Dokument.Ceny.Where(t => t.Grupa == GrupaCenSprzedazy))
            {
                // Sales net is purchase net raised by the stored markup, so a net of 100 with a
                // markup of 25 gives 125.0000.
                var nettoSprz = Zaokraglanie.DecimalRound((netto * (100m + cenaSprzedazy.Narzut) / 100m), 4);
                var bruttoSprz = Zaokraglanie.DecimalRound((nettoSprz * (100m + StawkiVATHelper.ToCalculation(cenaSprzedazy.StawkaVat)) / 100m), 4);

                // When AktualizujCeneSprzedazy is false, the sales prices keep their values and
                // the markup below is recomputed from them instead.
                if (towar.Dokument.AktualizujCeneSprzedazy)
                {
                    cenaSprzedazy.Netto = nettoSprz;
                    cenaSprzedazy.Brutto = bruttoSprz;
                }

                WyznaczNarzut(cenaZakupu, cenaSprzedazy);
                WyznaczMarze(cenaSprzedazy);
            }

            Towar.ZapiszTowar(towar);
        }

        /// <summary>
        /// Pobiera cenę zakupu netto
        /// </summary>
        /// <param name="idTowaru"></param>
        public static decimal DajCeneZakupuMaterialuNetto(int idTowaru)
        {
            var towar = Towar.WczytajTowar(idTowaru);

            return towar.Dokument.CenaZakupuNetto;
        }

        /// <summary>
        /// Markup is the percentage by which sales net exceeds purchase net, with both first
        /// rounded to two places. A purchase price of 80 and a sales price of 100 give (10000 −
        /// 8000) / 80 = 25. A zero or negative purchase price, or equal prices, give a markup of 0.
        /// </summary>
        private static void WyznaczNarzut(CenaTowaru zakup, CenaTowaru sprzedaz)
        {
            decimal netto = DataGettingHelper.ToDecimalRounded(zakup.Netto, 0m, 2);
            decimal nettoSprz = DataGettingHelper.ToDecimalRounded(sprzedaz.Netto, 0m, 2);

            if (netto > 0m)
            {
                decimal narzut = 0m;

                if (nettoSprz != netto)
                {
                    narzut = Zaokraglanie.DecimalRound((Zaokraglanie.DecimalRound(100 * nettoSprz, 2) - Zaokraglanie.DecimalRound(100 * netto, 2)) / netto, 4);
                }

                sprzedaz.Narzut = narzut;
            }
            else
            {
                sprzedaz.Narzut = 0;
            }
        }

        private static void WyznaczMarze(CenaTowaru towarCena)
        {
            decimal narzut = towarCena.Narzut;

            // Margin is the markup expressed as a share of the sales price: a markup of 25 gives
            // 100 × 25 / 125 = 20. A markup of −100 would divide by zero, so it yields 0.
            towarCena.Marza = narzut == -100 ? 0 : (100 * (narzut / (100 + narzut)));
        }

        #endregion Methods
    }
}
