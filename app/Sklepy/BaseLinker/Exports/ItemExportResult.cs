/*
 * Holds an item's export outcome: it succeeded exactly when Error is null.
 */
namespace Sklepy.BaseLinker.Exports
{
    public class ItemExportResult
    {
        public bool Succeeded => Error == null;
        public ExportError Error { get; set; }
    }
}
