using System.Linq;

namespace BaseClasses.Interfaces
{
    /// <summary>
    /// Wrapper na zapytanie LINQ, które wymaga odświeżenia bazy danych kontrolowanego context'u
    /// </summary>
    public interface IQueryableContextHolder
    {
        /// <summary>
        /// Zapytanie LINQ
        /// </summary>
        IQueryable QueryableSet { get; }

        /// <summary>
        /// Metoda wywołująca odświeżenie context'u.
        /// </summary>
        void RefreshData();

        /// <summary>
        /// Czyszczenie zasobów
        /// </summary>
        void Dispose();
    }
}
