/*
 * Plain data holder for one material's sold quantity, net and gross sale and purchase sums,
 * margins and its PozycjaSprzedazy list, with no logic of its own.
 */
namespace DatabaseLibraries.Model
{
    using BaseClasses.Database;
    using System.Collections.Generic;

    public class SprzedazTowaru
    {
        #region Public Properties

        /// <summary>
        /// IDMaterialu and Material are set independently, and nothing here keeps them in step.
        /// </summary>
        public int IDMaterialu { get; set; }

        public decimal Ilosc { get; set; }

        public decimal MarzaKwotowo { get; set; }

        public decimal MarzaKwotowoBrutto { get; set; }

        public decimal? MarzaOdSta { get; set; }

        public decimal? MarzaWStu { get; set; }

        public CMaterial Material { get; set; }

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
