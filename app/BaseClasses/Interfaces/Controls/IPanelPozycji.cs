/*
 * Gives a positions panel's warehouse ID and its rows, each of which carries warehouse numbering.
 */
namespace BaseClasses.Interfaces.Controls
{
    using System.Collections.Generic;
    using Interfaces.Entities;


    public interface IPanelPozycji
    {
        int IdMagazynu { get; }

        IEnumerable<IWierszPrzeliczalnyMagazynowy> Pozycje { get; }
    }
}
