#pragma warning disable CA1050

namespace BaseClasses.Database;

public enum DodatkowePoleRodzaj
{
    /// <summary>
    /// Tekst is 0, so an unset DodatkowePoleRodzaj reads as a text field.
    /// </summary>
    Tekst = 0,
    Data = 1,
    Memo = 2,
    Lista = 3,
    Checkbox = 4,
    // A number field, as 030's prints name it.
    Liczba = 5
}
#pragma warning restore CA1050
