/*
 * Pairs one counterparty description with a list of CzynnosciPrzetwarzania entries, and through
 * its attribute names the calculated-fields provider type tied to this model.
 */
using DevExpress.XtraPrinting.Native;
using System.Collections.Generic;
using Wydruki.PolaDodatkowe.Providers;

namespace Wydruki.Projektowanie.Modele.Dokumenty
{
    /// <summary>
    /// Czynności przetwarzania na danych osobowych kontrahenta
    /// </summary>
    [CalculatedFieldsProvider(typeof(CzynnosciNaDanychOsobowychKontrahentaCalculatedFieldsProvider))]
    public class CzynnosciNaDanychOsobowychKontrahenta : BaseDataModel
    {
        #region -- Pola prywatne --
        List<CzynnosciPrzetwarzania> fCzynnosciPrzetwarzania;
        OpisKontrahenta fDaneKontrahenta;
        #endregion

        #region -- Konstruktor --

        /// <summary>
        /// Tworzy instancję dokumentu.
        /// </summary>
        public CzynnosciNaDanychOsobowychKontrahenta()
        {
            // Starts with an empty list so a fresh instance never returns null here; the setter
            // still accepts any list, null included, and replaces the old one rather than merging.
            CzynnosciPrzetwarzania = new List<CzynnosciPrzetwarzania>();
        }

        #endregion

        #region -- Właściwości --
        public List<CzynnosciPrzetwarzania> CzynnosciPrzetwarzania
        {
            get { return fCzynnosciPrzetwarzania; }
            set { fCzynnosciPrzetwarzania = value; }
        }
        public OpisKontrahenta DaneKontrahenta
        {
            get { return fDaneKontrahenta; }
            set { fDaneKontrahenta = value; }
        }
        #endregion
    }
}
