using BaseClasses.Database;

namespace DatabaseLibraries.DatabaseObjectProvider.Produkcja
{
    /// <summary>
    /// Receipt of a produced (or, when undoing production, a released) material into the
    /// warehouse: the entry that closes each run of component issues in a production plan.
    /// </summary>
    internal class ProdukcjaOperacja : ProdukcjaTowaru
    {
        public ProdukcjaOperacja()
        {
            OperationType = OperationType.Przyjecie;
        }

        public CMaterial Towar { get; set; }
    }
}
