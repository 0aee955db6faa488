using System.Collections.Generic;
using BaseClasses.PriceComputator;

namespace BaseClasses.Interfaces
{
    /// <summary>
    /// Supplies VAT rate positions together with the calculation mode they were computed under.
    /// </summary>
    public interface IStawkiVATProvider
    {
        /// <summary>
        /// Sposob liczenia
        /// </summary>
        SposobLiczenia SposobLiczenia { get; }

        /// <summary>
        /// Zwraca liste obiektów PozycjaStawkiVAT
        /// </summary>
        IEnumerable<PozycjaStawkiVAT> PobierzStawki();
    }
}
