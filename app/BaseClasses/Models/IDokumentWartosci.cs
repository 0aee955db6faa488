namespace BaseClasses.Models
{
    /// <summary>
    /// Interfejs zapewniający możliwość uzyskania informacji o wartościach.
    /// </summary>
    public interface IDokumentWartosci
    {
        /// <summary>
        /// Wartość netto.
        /// </summary>
        decimal WartoscNetto { get; }

        /// <summary>
        /// Wartość brutto.
        /// </summary>
        decimal WartoscBrutto { get; }
    }
}
