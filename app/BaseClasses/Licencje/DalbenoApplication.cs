namespace BaseClasses.Licencje
{
    /// <summary>
    /// Aplikacje, do których sprzedawane są licencje.
    /// </summary>
    public enum DalbenoApplication
    {
        /// <summary>
        /// Unknown is the zero default.
        /// </summary>
        Unknown,
        Poligraf,
        Faktury,
        Firma,
        FakturyPremium,
        FirmaPremium
    }
}
