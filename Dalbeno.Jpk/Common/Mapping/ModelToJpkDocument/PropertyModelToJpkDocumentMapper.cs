/*
 * Reads one value from the model through a getter delegate and stores it in the named field of the
 * current section.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Dalbeno.Jpk.Common.Mapping.ModelToJpkDocument
{
    public class PropertyModelToJpkDocumentMapper : ModelToJpkDocumentMapper
    {
        private readonly Delegate getProperty;
        private readonly string debugView;

        public PropertyModelToJpkDocumentMapper(Delegate getProperty, string debugView)
        {
            this.getProperty = getProperty;
            this.debugView = debugView;
        }

        public override void MapModelToJpkDocument(ModelToJpkDocumentMapperContext context)
        {
            var value = getProperty.DynamicInvoke(context.Model);
            var jpkField = context.CurrentSection[context.CurrentFieldName];

            // A null value overwrites only a required field; an optional field keeps whatever
            // value it already had.
            if (jpkField.IsRequired || value != null)
            {
                jpkField.Value = value;
            }
        }

        /// <summary>
        /// Returns just the debug text, without the type name that the list mappers prefix.
        /// </summary>
        public override string ToString()
        {
            return debugView;
        }
    }
}
