/*
 * Kinds of record a reference field points to, valued 0 to 3.
 */
namespace CommonClasses.PolaDodatkowe.Enums
{
    public enum ReferenceTarget
    {
        Kontrahent = 0,
        Pracownik = 1,
        SzablonWydruku = 2,
        Flaga = 3
    }
}
