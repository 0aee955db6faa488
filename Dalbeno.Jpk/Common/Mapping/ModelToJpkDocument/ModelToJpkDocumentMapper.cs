/*
 * Base for strategies that write one document field from a model object.
 */
namespace Dalbeno.Jpk.Common.Mapping.ModelToJpkDocument
{
    public abstract class ModelToJpkDocumentMapper
    {
        public abstract void MapModelToJpkDocument(ModelToJpkDocumentMapperContext context);
    }
}
