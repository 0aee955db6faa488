/*
 * Pairs one employee description with a list of CzynnosciPrzetwarzania entries, and through its
 * attribute names the calculated-fields provider type tied to this model; it mirrors the
 * counterparty variant, with OpisPracownika in place of OpisKontrahenta.
 */
using DevExpress.XtraPrinting.Native;
using System.Collections.Generic;
using Wydruki.PolaDodatkowe.Providers;

namespace Wydruki.Projektowanie.Modele.Dokumenty
{
    /// <summary>
    /// Czynności przetwarzania na danych osobowych pracownika
    /// </summary>
    [CalculatedFieldsProvider(typeof(CzynnosciNaDanychOsobowychPracownikaCalculatedFieldsProvider))]
    public class CzynnosciNaDanychOsobowychPracownika : BaseDataModel
    {
        #region -- Pola prywatne --
        List<CzynnosciPrzetwarzania> fCzynnosciPrzetwarzania;
        OpisPracownika fDanePracownika;
        #endregion

        #region -- Konstruktor --

        /// <summary>
        /// Tworzy instancję dokumentu.
        /// </summary>
        public CzynnosciNaDanychOsobowychPracownika()
        {
            // The empty list keeps the getter non-null until a caller assigns null through the
            // setter.
            CzynnosciPrzetwarzania = new List<CzynnosciPrzetwarzania>();
        }

        #endregion

        #region -- Właściwości --
        public List<CzynnosciPrzetwarzania> CzynnosciPrzetwarzania
        {
            get { return fCzynnosciPrzetwarzania; }
            set { fCzynnosciPrzetwarzania = value; }
        }
        public OpisPracownika DanePracownika
        {
            get { return fDanePracownika; }
            set { fDanePracownika = value; }
        }
        #endregion
    }
}
