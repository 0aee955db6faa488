namespace Wydruki.Projektowanie
{
    /// <summary>
    /// Column names of the goods (Materialy) that the inventory rows handed to the printout carry.
    /// </summary>
    internal static class Consts
    {
        internal static class Towary
        {
            internal const string IdTowaru = "IdTowaru";
            internal const string nazwa = "Nazwa";
            internal const string kod = "Kod";
            internal const string jednostka = "Jednostka";
        }
    }
}
