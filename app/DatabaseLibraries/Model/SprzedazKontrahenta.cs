/*
 * Plain data holder for one contractor's sales totals, margins and PozycjaSprzedazy list; no
 * member computes or checks another.
 */
namespace DatabaseLibraries.Model
{
    using BaseClasses.Database;
    using System.Collections.Generic;

    public class SprzedazKontrahenta
    {
        #region Public Properties

        /// <summary>
        /// Set separately from NazwaKontrahenta and PanstwoKontrahenta; this class never copies
        /// those strings from the object, so callers fill each one.
        /// </summary>
        public CKontrahent Kontrahent { get; set; }

        public decimal MarzaKwotowo { get; set; }

        public decimal MarzaKwotowoBrutto { get; set; }

        public decimal? MarzaOdSta { get; set; }

        public decimal? MarzaWStu { get; set; }

        public string NazwaKontrahenta { get; set; }

        public string PanstwoKontrahenta { get; set; }

        public List<PozycjaSprzedazy> PozycjeSprzedazy { get; set; }

        public decimal SumaSprzedazyBrutto { get; set; }

        public decimal SumaSprzedazyNetto { get; set; }

        public decimal SumaZakupuBrutto { get; set; }

        public decimal SumaZakupuNetto { get; set; }

        #endregion Public Properties
    }
}
