namespace BaseClasses.Models
{
    /// <summary>
    /// Deklaracja dokumentu, który powinien posiadać identyfikator kasy.
    /// </summary>
    public interface IDokumentKasa
    {
        /// <summary>
        /// Identyfikator kasy.
        /// </summary>
        int IDKasy { get; set; }
    }
}
