/*
 * Expands a list on the model into table rows. It adds rows until the table is at least as long as
 * the list, then maps each item through an inner mapper under the field name suffixed with its
 * index.
 */
using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using Dalbeno.Jpk.Common.DocumentModel;

namespace Dalbeno.Jpk.Common.Mapping.ModelToJpkDocument
{
    public class ListModelToJpkDocumentMapper : ModelToJpkDocumentMapper
    {
        private readonly Delegate listGetter;
        private readonly ModelToJpkDocumentMapper modelToJpkDocumentMapper;
        private readonly string listeDebugView;
        public ListModelToJpkDocumentMapper(Delegate listGetter, string listeDebugView, ModelToJpkDocumentMapper modelToJpkDocumentPropertyMapper)
        {
            this.listGetter = listGetter;
            this.listeDebugView = listeDebugView;
            this.modelToJpkDocumentMapper = modelToJpkDocumentPropertyMapper;
        }

        public override void MapModelToJpkDocument(ModelToJpkDocumentMapperContext context)
        {
            // `as IList` yields null for a null or non-list result, and list.Count below then
            // throws NullReferenceException.
            var list = listGetter.DynamicInvoke(context.Model) as IList;
            var jpkTable = (JpkTable) context.CurrentSection;
            var rows = jpkTable.Rows;

            int currentJpkTableRows = rows.Count;
            // Example: 3 rows and 5 items add 2 rows; 5 rows and 3 items make the bound negative,
            // so no row is added or removed.
            for (int i = 0; i < list.Count - currentJpkTableRows; i++)
            {
                jpkTable.AddNewRow();
            }

            // The loop runs over the list, not the rows, so rows beyond the list length are left
            // untouched.
            for (int i = 0; i < list.Count; i++)
            {
                object modelElement = list[i];
                // The item becomes Model of a fresh context, so the inner mapper reads from the
                // item rather than the parent model; for a column X the names are X[0], X[1] and
                // so on.
                modelToJpkDocumentMapper.MapModelToJpkDocument(new ModelToJpkDocumentMapperContext
                {
                    CurrentSection = context.CurrentSection,
                    CurrentFieldName = context.CurrentFieldName + "[" + i + "]",
                    Model = modelElement
                });
            }
        }

        public override string ToString()
        {
            return GetType() + ": " + listeDebugView;
        }
    }
}
