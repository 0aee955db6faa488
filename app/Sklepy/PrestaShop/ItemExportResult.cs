/*
 * Success for one exported item means that no ExportError was attached.
 */
namespace Sklepy.PrestaShop
{
    public class ItemExportResult
    {
        public bool Succeeded => Error == null;
        public ExportError Error { get; set; }
    }
}
