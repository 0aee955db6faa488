namespace BaseClasses.Interfaces.Entities
{
    /// <summary>
    /// Interfejs dla każdego obiektu, który chcemy zapisywać do logu operacji na dokumentach
    /// </summary>
    public interface IAuditableDocument
    {
        /// <summary>
        /// Konwertuje obiekt do Xml
        /// </summary>
        string ToAuditableXml();

        /// <summary>
        /// Konwertuje obiekt tylko na potrzeby wyświetlenia głównych pól w logu operacji na dokumentach
        /// </summary>
        string ToModelPreviewXml();

        /// <summary>
        /// Zwraca identyfikator dokumentu
        /// </summary>
        int AuditDocumentId { get; }

        /// <summary>
        /// Zwraca nazwę dokumentu
        /// </summary>
        string AuditDocumentName { get; }
    }
}
