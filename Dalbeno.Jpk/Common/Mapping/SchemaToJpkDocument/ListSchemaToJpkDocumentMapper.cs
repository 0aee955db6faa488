/*
 * Expands a list on the schema into table rows. The table grows to at least the list's length,
 * then each item is mapped by an inner mapper as the Schema of its own context, under the field
 * name suffixed with its index.
 */
using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using Dalbeno.Jpk.Common.DocumentModel;

namespace Dalbeno.Jpk.Common.Mapping.SchemaToJpkDocument
{
    public class ListSchemaToJpkDocumentMapper : SchemaToJpkDocumentMapper
    {
        private readonly Delegate listGetter;
        private readonly SchemaToJpkDocumentMapper schemaToJpkDocumentMapper;
        private readonly string listeDebugView;

        public ListSchemaToJpkDocumentMapper(Delegate listGetter, string listeDebugView, SchemaToJpkDocumentMapper schemaToJpkDocumentPropertyMapper)
        {
            this.listGetter = listGetter;
            this.listeDebugView = listeDebugView;
            this.schemaToJpkDocumentMapper = schemaToJpkDocumentPropertyMapper;
        }
        public override void MapSchemaToJpkDocument(SchemaToJpkDocumentMapperContext context)
        {
            // A null or non-list result becomes null through `as`, and list.Count below then
            // throws NullReferenceException.
            var list = listGetter.DynamicInvoke(context.Schema) as IList;
            // Throws InvalidCastException unless the section is a table.
            var jpkTable = ((JpkTable)context.CurrentSection);
            var rows = jpkTable.Rows;

            int currentJpkTableRows = rows.Count;
            // Example: 4 rows and 6 items add 2 rows; 6 rows and 4 items add none and remove none.
            for (int i = 0; i < list.Count - currentJpkTableRows; i++)
            {
                jpkTable.AddNewRow();
            }

            // The loop runs over the list's items, so rows beyond the list's length are left
            // as they are.
            for (int i = 0; i < list.Count; i++)
            {
                object item = list[i];
                schemaToJpkDocumentMapper.MapSchemaToJpkDocument(new SchemaToJpkDocumentMapperContext
                {
                    CurrentSection = context.CurrentSection,
                    CurrentFieldName = context.CurrentFieldName + "[" + i + "]",
                    Schema = item
                });
            }
        }

        public override string ToString()
        {
            return GetType() + ": " + listeDebugView;
        }
    }
}
