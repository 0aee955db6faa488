/*
 * Plain data holder for one GrupaTowaru value: sale and purchase sums in net and gross, margin
 * amounts, two nullable decimals and a PozycjaSprzedazy list, with no logic of its own.
 */
namespace DatabaseLibraries.Model
{
    using System.Collections.Generic;

    public class SprzedazGrupyTowaru
    {
        #region Public Properties

        public string GrupaTowaru { get; set; }

        public decimal MarzaKwotowo { get; set; }

        public decimal MarzaKwotowoBrutto { get; set; }

        public decimal? MarzaOdSta { get; set; }

        public decimal? MarzaWStu { get; set; }

        /// <summary>
        /// Starts as null, since nothing in this class creates the list.
        /// </summary>
        public List<PozycjaSprzedazy> PozycjeSprzedazy { get; set; }

        public decimal SumaSprzedazyBrutto { get; set; }

        public decimal SumaSprzedazyNetto { get; set; }

        public decimal SumaZakupuBrutto { get; set; }

        public decimal SumaZakupuNetto { get; set; }

        #endregion Public Properties
    }
}
