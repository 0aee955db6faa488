/*
 * Exposes a document's list of recalculable rows of type T.
 */
using System.Collections.Generic;

namespace BaseClasses.Interfaces.Entities
{
    public interface IPozycjePrzeliczalne<T> where T : IWierszPrzeliczalny
    {
        List<T> Pozycje { get; }
    }
}
