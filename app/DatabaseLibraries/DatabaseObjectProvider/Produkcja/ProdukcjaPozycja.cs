using BaseClasses.Database;

namespace DatabaseLibraries.DatabaseObjectProvider.Produkcja
{
    /// <summary>
    /// Issue of one component for a production run; Towar is the product it is issued for.
    /// </summary>
    internal class ProdukcjaPozycja : ProdukcjaTowaru
    {
        public ProdukcjaPozycja()
        {
            OperationType = OperationType.Wydanie;
        }

        public CMaterial Towar { get; set; }
    }
}
