/*
 * Base for strategies that write one document field from a schema object.
 */
namespace Dalbeno.Jpk.Common.Mapping.SchemaToJpkDocument
{
    public abstract class SchemaToJpkDocumentMapper
    {
        public abstract void MapSchemaToJpkDocument(SchemaToJpkDocumentMapperContext context);
    }
}
