namespace CommonClasses.Zasoby
{
    /// <summary>
    /// These are const because attribute arguments such as Display(Name) must be compile-time
    /// constants.
    /// </summary>
    public static class ResourcePropertyTypeDescription
    {
        /// <summary>
        /// Tekst
        /// </summary>
        public const string Text = "Tekst";

        /// <summary>
        /// Data
        /// </summary>
        public const string Date = "Data";

        /// <summary>
        /// Liczba całkowita
        /// </summary>
        public const string Integer = "Liczba całkowita";

        /// <summary>
        /// Liczba (0.00)
        /// </summary>
        public const string Decimal2Scale = "Liczba (0.00)";

        /// <summary>
        /// Liczba (0.0000)
        /// </summary>
        public const string Decimal4Scale = "Liczba (0.0000)";

        /// <summary>
        /// Wartość logiczna
        /// </summary>
        public const string Boolean = "Wartość logiczna";
    }
}
