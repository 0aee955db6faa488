/*
 * Names document list columns apart from their database names; IColummMapper turns each value into
 * a column name, and Undefined (0) is the default.
 */
namespace DatabaseLibraries.Enums
{
    public enum Columns
    {
        Undefined = 0,
        Id = 1,
        Guid = 2,
        Numer = 3,
        DataWystawienia = 4,
        IdPodmiotu = 5,
        IdKontrahenta = 6,
        IdFlagi = 7,
        SprzedawcaNazwa = 8,
        SprzedawcaAdres = 9,
        SprzedawcaNIP = 10,
        KontrahentNazwa = 11,
        NabywcaAdres = 12,
        NabywcaNIP = 13,
        Usuniety = 14,
        FlagaKolor = 15,
        FlagaNazwa = 16,
        WaroscNetto = 17,
        WartoscBrutto = 18
    }
}
