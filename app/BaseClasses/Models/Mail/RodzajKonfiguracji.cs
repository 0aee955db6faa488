namespace BaseClasses.Models.Mail
{
    /// <summary>
    /// Zakres użycia ustawień dla wysyłki wiadomości.
    /// </summary>
    public enum RodzajKonfiguracji
    {
        /// <summary>
        /// Konfiguracja globalna obowiązująca dla wszystkich użytkowników i podmiotów.
        /// </summary>
        Globalna,

        /// <summary>
        /// Konfiguracja przypisana do użytkownika.
        /// </summary>
        WedlugUzytkownika,

        /// <summary>
        /// Konfiguracja przypisana do podmiotu.
        /// </summary>
        WedlugPodmiotu
    }
}
