namespace BaseClasses.Models
{
    /// <summary>
    /// Interfejs dokumentu sprzedaży z informacją o oznaczeniach. 
    /// </summary>
    public interface IDokumentOznaczenia
    {
        /// <summary>
        /// Informacja opowiednich oznaczeniach spelnianych przy sprzedaży.
        /// </summary>
        string Oznaczenie { get; }
    }
}
