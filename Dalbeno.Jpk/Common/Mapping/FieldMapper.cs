/*
 * Binds one field name to three direction-specific mapping strategies, so Mapper can find one
 * object per field and call whichever direction it is running. Each Map method passes its context
 * straight to the stored strategy and keeps no state of its own. The field name is the key that
 * Mapper compares with each section field name or table column header name.
 */
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.Mapping.ModelToJpkDocument;
using Dalbeno.Jpk.Common.Mapping.JpkDocumentToSchema;
using Dalbeno.Jpk.Common.Mapping.SchemaToJpkDocument;

namespace Dalbeno.Jpk.Common.Mapping
{
    public class FieldMapper
    {
        private readonly ModelToJpkDocumentMapper modelToJpkDocumentMapper;
        private readonly JpkDocumentToSchemaMapper jpkDocumentToSchemaMapper;
        private readonly SchemaToJpkDocumentMapper schemaToJpkDocumentMapper;
        private readonly string fieldName;
        /// <summary>
        /// Takes all three strategies without checks; a null one only fails, with
        /// NullReferenceException, when its direction is run.
        /// </summary>
        public FieldMapper( string fieldName, ModelToJpkDocumentMapper modelToJpkDocumentMapper, JpkDocumentToSchemaMapper jpkDocumentToSchemaMapper, SchemaToJpkDocumentMapper schemaToJpkDocumentMapper)
        {
            this.fieldName = fieldName;
            this.modelToJpkDocumentMapper = modelToJpkDocumentMapper;
            this.jpkDocumentToSchemaMapper = jpkDocumentToSchemaMapper;
            this.schemaToJpkDocumentMapper = schemaToJpkDocumentMapper;
        }

        public string FieldName
        {
            get { return this.fieldName; }
        }

        public void MapModelToJpkDocument(ModelToJpkDocumentMapperContext context)
        {
            this.modelToJpkDocumentMapper.MapModelToJpkDocument(context);
        }
        public void MapJpkDocumentToSchema(JpkDocumentToSchemaMapperContext context)
        {
            this.jpkDocumentToSchemaMapper.MapJpkDocumentToSchema(context);
        }
        public void MapSchemaToJpkDocument(SchemaToJpkDocumentMapperContext context)
        {
            this.schemaToJpkDocumentMapper.MapSchemaToJpkDocument(context);
        }
    }
}
