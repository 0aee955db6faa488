/*
 * Base for strategies that copy one document field or column into a schema object.
 */
namespace Dalbeno.Jpk.Common.Mapping.JpkDocumentToSchema
{
    public abstract class JpkDocumentToSchemaMapper
    {
        public abstract void MapJpkDocumentToSchema(JpkDocumentToSchemaMapperContext context);
    }
}
