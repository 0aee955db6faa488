/*
 * Writes the same fixed value into the field on every model-to-document pass; the model is never
 * read.
 */
namespace Dalbeno.Jpk.Common.Mapping.ModelToJpkDocument
{
    public class ConstantModelToJpkDocumentMapper : ModelToJpkDocumentMapper
    {
        private readonly object value;
        public ConstantModelToJpkDocumentMapper(object value)
        {
            this.value = value;
        }

        public override void MapModelToJpkDocument(ModelToJpkDocumentMapperContext context)
        {
            context.CurrentSection[context.CurrentFieldName].Value = this.value;
        }
    }
}
