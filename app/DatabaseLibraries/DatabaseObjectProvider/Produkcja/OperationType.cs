/*
 * Three operation kinds, with BrakTowaru as the zero default value.
 */
namespace DatabaseLibraries.DatabaseObjectProvider.Produkcja
{
    public enum OperationType
    {
        BrakTowaru = 0,
        Przyjecie = 1,
        Wydanie = 2
    }
}
