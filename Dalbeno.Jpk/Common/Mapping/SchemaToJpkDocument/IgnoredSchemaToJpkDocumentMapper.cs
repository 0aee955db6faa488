/*
 * Does nothing when copying a schema into a document, so the field keeps its current value.
 */
namespace Dalbeno.Jpk.Common.Mapping.SchemaToJpkDocument
{
    public class IgnoredSchemaToJpkDocumentMapper : SchemaToJpkDocumentMapper
    {
        public IgnoredSchemaToJpkDocumentMapper()
        {
        }

        public override void MapSchemaToJpkDocument(SchemaToJpkDocumentMapperContext context)
        {
            // do nothing
        }
    }
}
