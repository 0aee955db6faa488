namespace CommonClasses.Interfaces
{
    /// <summary>
    /// Interfejs implementowany przez komponent nazw w celu zapisu nowego wiersza.
    /// </summary>
    public interface INewRowSaver
    {
        /// <summary>
        /// Metoda służąca do dodania nowego wiersza. Typ wiersza jest ustalany w zależności od wywołującego komponentu.
        /// </summary>
        /// <param name="name">Nazwa nowego wiersza.</param>
        void AddNewRow(string name);
    }
}
