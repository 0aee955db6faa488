namespace CommonPanels
{
    /// <summary>
    /// Captions and the flag kind the document panels read. The first commit names this class but
    /// does not hold it.
    /// </summary>
    internal static class Captions
    {
        /// <summary>
        /// Flag kind of the panels' flag columns; empty lists every flag, as the other warehouse
        /// lists do (FZestawienieOperacjiMagazynowych).
        /// </summary>
        public const string Edycja = "";

        public const string WydaniaZewnetrzneDokumentu = "Wydania zewnętrzne dokumentu";
    }
}
