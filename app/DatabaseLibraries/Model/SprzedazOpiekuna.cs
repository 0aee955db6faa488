/*
 * Plain data holder for sales totals, margins and a PozycjaSprzedazy list grouped under one
 * Opiekun string.
 */
namespace DatabaseLibraries.Model
{
    using System.Collections.Generic;

    public class SprzedazOpiekuna
    {
        #region Public Properties

        public decimal MarzaKwotowo { get; set; }

        public decimal MarzaKwotowoBrutto { get; set; }

        public decimal? MarzaOdSta { get; set; }

        public decimal? MarzaWStu { get; set; }

        /// <summary>
        /// Null until a caller assigns a list; the decimal totals default to 0.
        /// </summary>
        public List<PozycjaSprzedazy> PozycjeSprzedazy { get; set; }

        public string Opiekun { get; set; }

        public decimal SumaSprzedazyBrutto { get; set; }

        public decimal SumaSprzedazyNetto { get; set; }

        public decimal SumaZakupuBrutto { get; set; }

        public decimal SumaZakupuNetto { get; set; }

        #endregion Public Properties
    }
}
