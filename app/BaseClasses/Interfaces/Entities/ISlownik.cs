/*
 * A dictionary entry: name, value, description and a visibility switch.
 */
namespace BaseClasses.Interfaces.Entities
{
    public interface ISlownik
    {
        string Nazwa { get; set; }

        string Wartosc { get; set; }

        string Opis { get; set; }

        bool Widoczny { get; set; }
    }
}
