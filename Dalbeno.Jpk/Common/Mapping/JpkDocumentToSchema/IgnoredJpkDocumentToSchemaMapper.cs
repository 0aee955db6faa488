/*
 * Does nothing when copying a document into a schema, so the schema keeps whatever it held for
 * this field.
 */
namespace Dalbeno.Jpk.Common.Mapping.JpkDocumentToSchema
{
    public class IgnoredJpkDocumentToSchemaMapper : JpkDocumentToSchemaMapper
    {
        public IgnoredJpkDocumentToSchemaMapper()
        {
        }

        public override void MapJpkDocumentToSchema(JpkDocumentToSchemaMapperContext context)
        {
            // do nothing
        }
    }
}
