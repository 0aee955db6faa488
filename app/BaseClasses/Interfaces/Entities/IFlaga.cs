/*
 * A flag with an ID, a colour, a name, an integer value and a Dokument string.
 */
using System.Drawing;

namespace BaseClasses.Interfaces.Entities
{
    public interface IFlaga
    {
        int ID { get; set; }

        Color Kolor { get; set; }

        string Dokument { get; set; }

        string Nazwa { get; set; }

        int Wartosc { get; set; }
    }
}
