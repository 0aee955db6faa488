namespace DatabaseLibraries.DatabaseObjectProvider.Produkcja
{
    /// <summary>
    /// Internal and abstract, so only subclasses inside this assembly can be created from it.
    /// </summary>
    abstract class ProdukcjaTowaru : OperacjaProdukcji
    {
        /// <summary>
        ///     Id Towaru ( <see cref="CMaterial.IDTowaru" /> )
        /// </summary>
        public int IdTowaru { get; set; }
        /// <summary>
        ///     Ilość
        /// </summary>
        public decimal Ilosc { get; set; }

    }
}
