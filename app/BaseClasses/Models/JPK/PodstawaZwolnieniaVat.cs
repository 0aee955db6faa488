namespace BaseClasses.Models.JPK
{
    /// <summary>
    /// Wyliczenie reprezentujące wszstkie możliwe informacje o podstawie zwolnienia.
    /// </summary>
    public enum PodstawaZwolnieniaVat
    {
        /// <summary>
        /// Przypisuje dopuszczalny metadatami JPK brak podstawy.
        /// </summary>
        Brak = 0,

        /// <summary>
        /// Przypisuje dopuszczalna metadatami JPK ustawę.
        /// </summary>
        Ustawa = 1,

        /// <summary>
        /// Przypisuje dopuszczalna metadatami JPK dyrektywę.
        /// </summary>
        Dyrektywa = 2,

        /// <summary>
        /// Przypisuje dopuszczalna metadatami JPK inną metodę wykazania.
        /// </summary>
        Inna = 3
    }
}
