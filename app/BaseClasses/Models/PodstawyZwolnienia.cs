namespace BaseClasses.Models
{
    /// <summary>
    /// Kopoie najważniejszych podstaw zwolnienia w formie typu całkowitoliczbowego. 
    /// Ponieważ kolejność oraz przypisane wartości całkowitoliczbowe muszą mieć określone wartości, klasa statyczna.
    /// </summary>
    public static class PodstawyZwolnienia
    {
        /// <summary>
        /// Zwolnienie bez podstawy prawnej.
        /// </summary>
        public const int BRAK = 0;
        /// <summary>
        /// Ustawa 
        /// </summary>
        public const int USTAWA = 1;
        /// <summary>
        /// Dyrektywa
        /// </summary>
        public const int DYREKTYWA = 2;
        /// <summary>
        /// Inna.
        /// </summary>
        public const int INNA = 3;
    }
}
