namespace BaseClasses.Interfaces.Entities
{
    /// <summary>
    /// Interfejs dla klas zawierających pojedynczy dokument z elementami nowymi i usuniętymi.
    /// </summary>
    /// <typeparam name="TDokument">Typ dokumentu</typeparam>
    public interface IDokument<TDokument> where TDokument : IIdentifiableDocument
    {
        /// <summary>
        /// Read-only; the holder owns the document instance.
        /// </summary>
        TDokument Dokument { get; }
    }
}
