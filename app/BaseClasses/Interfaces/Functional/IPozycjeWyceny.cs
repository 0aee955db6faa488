/*
 * Exposes the rows of a valuation as a read-only sequence of IWierszPrzeliczalny.
 */
using BaseClasses.Interfaces.Entities;
using System.Collections.Generic;

namespace BaseClasses.Interfaces.Functional
{
    public interface IPozycjeWyceny
    {
        IEnumerable<IWierszPrzeliczalny> Pozycje { get; }
    }
}
