/*
 * Pairs a template Element with a field name for one column.
 */
namespace Dalbeno.Ksef.DocumentModel.DocumentModel
{
    public class ColumnHeader
    {
        public Element Template { get; set; }
        public string FieldName { get; set; }
    }
}
