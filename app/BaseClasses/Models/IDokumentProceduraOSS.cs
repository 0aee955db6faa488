namespace BaseClasses.Models
{
    /// <summary>
    /// Interfejs dokumentu sprzedaży z informacją o ProceduraOSS. 
    /// </summary>
    public interface IDokumentProceduraOSS
    {
        /// <summary>
        /// Informacja czy wystawiono procedurze OSS.
        /// </summary>
        bool ProceduraOSS { get; }
    }
}
