/*
 * Adds the payment date DataWplaty to the shared KP/KW header from DokumentKPKW, and through its
 * attribute names DokumentKPCalculatedFieldsProvider as its calculated-fields provider.
 */
using System;
using Wydruki.PolaDodatkowe.Providers;

namespace Wydruki.Projektowanie.Modele.Dokumenty
{
    /// <summary>
    /// Dane dokumentu KP
    /// </summary>
    [CalculatedFieldsProvider(typeof(DokumentKPCalculatedFieldsProvider))]
    public class DokumentKP : DokumentKPKW
    {
        #region -- Pola prywatne --
        DateTime fDataWplaty;
        #endregion

        /// <summary>
        /// Tworzy instancję dokumentu.
        /// </summary>
        public DokumentKP()
        {
        }

        #region -- Właściwości --
        /// <summary>
        /// Not nullable, so it reads as DateTime.MinValue if never set.
        /// </summary>
        public DateTime DataWplaty
        {
            get { return fDataWplaty; }
            set { fDataWplaty = value; }
        }
        #endregion
    }
}
