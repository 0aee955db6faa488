/*
 * Leaves the field's current document value as it is during model-to-document mapping.
 */
namespace Dalbeno.Jpk.Common.Mapping.ModelToJpkDocument
{
    public class IgnoredModelToJpkDocumentMapper : ModelToJpkDocumentMapper
    {
        public IgnoredModelToJpkDocumentMapper()
        {
        }

        public override void MapModelToJpkDocument(ModelToJpkDocumentMapperContext context)
        {
            // do nothing
        }
    }
}
