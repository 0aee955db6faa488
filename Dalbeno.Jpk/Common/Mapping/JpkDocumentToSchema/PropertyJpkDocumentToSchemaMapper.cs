/*
 * Copies one field's value from a section into a schema object through a setter delegate, turning
 * the field's null-replacement value back into null.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Dalbeno.Jpk.Common.Mapping.JpkDocumentToSchema
{
    public class PropertyJpkDocumentToSchemaMapper : JpkDocumentToSchemaMapper
    {
        private readonly Delegate setProperty;
        private readonly string debugView;
        public PropertyJpkDocumentToSchemaMapper(Delegate setProperty, string debugView)
        {
            this.setProperty = setProperty;
            this.debugView = debugView;
        }

        public override void MapJpkDocumentToSchema(JpkDocumentToSchemaMapperContext context)
        {
            var jpkField = context.CurrentSection[context.CurrentFieldName];
            object value;
            // The comparison uses the value's own Equals, so a value equal to the field's
            // NullReplacementValue reaches the schema as null; a null value passes through
            // unchanged.
            if (jpkField.Value != null && jpkField.Value.Equals(jpkField.NullReplacementValue))
            {
                value = null;
            }
            else
            {
                value = jpkField.Value;
            }

            // Exceptions thrown by the setter arrive wrapped in TargetInvocationException.
            setProperty.DynamicInvoke(context.Schema, value);
        }

        public override string ToString()
        {
            return GetType() + ": " + debugView;
        }
    }
}
