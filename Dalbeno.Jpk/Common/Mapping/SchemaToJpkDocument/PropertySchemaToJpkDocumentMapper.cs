/*
 * Reads one value from a schema object through a getter delegate and stores it in the named field
 * of the current section, the reverse of the document-to-schema property mapper.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Dalbeno.Jpk.Common.Mapping.SchemaToJpkDocument
{
    public class PropertySchemaToJpkDocumentMapper : SchemaToJpkDocumentMapper
    {
        private readonly string debugView;
        private readonly Delegate getProperty;
        public PropertySchemaToJpkDocumentMapper(Delegate getProperty, string debugView)
        {
            this.getProperty = getProperty;
            this.debugView = debugView;
        }

        public override void MapSchemaToJpkDocument(SchemaToJpkDocumentMapperContext context)
        {
            var value = getProperty.DynamicInvoke(context.Schema);
            var jpkField = context.CurrentSection[context.CurrentFieldName];

            // Null reaches the field only when the field is required; an optional field keeps its
            // previous value.
            if (jpkField.IsRequired || value != null)
            {
                jpkField.Value = value;
            }
        }

        public override string ToString()
        {
            return debugView;
        }
    }
}
