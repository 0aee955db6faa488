/*
 * Adds the payout date DataWyplaty to the shared KP/KW header from DokumentKPKW, and through its
 * attribute names DokumentKWCalculatedFieldsProvider as its calculated-fields provider.
 */
using System;
using Wydruki.PolaDodatkowe.Providers;

namespace Wydruki.Projektowanie.Modele.Dokumenty
{
    /// <summary>
    /// Dane dokumentu KW
    /// </summary>
    [CalculatedFieldsProvider(typeof(DokumentKWCalculatedFieldsProvider))]
    public class DokumentKW : DokumentKPKW
    {
        #region -- Pola prywatne --
        DateTime fDataWyplaty;
        #endregion

        /// <summary>
        /// Tworzy instancję dokumentu.
        /// </summary>
        public DokumentKW()
        {
        }

        #region -- Właściwości --
        /// <summary>
        /// Not nullable, so it reads as DateTime.MinValue if never set.
        /// </summary>
        public DateTime DataWyplaty
        {
            get { return fDataWyplaty; }
            set { fDataWyplaty = value; }
        }
        #endregion
    }
}
