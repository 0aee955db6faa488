/*
 * Fills a list property of a schema object from a table section. It grows the list until it has at
 * least as many items as the table has rows, then maps each item through a property mapper under
 * the field name suffixed with the item's index.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Dalbeno.Jpk.Common.DocumentModel;

namespace Dalbeno.Jpk.Common.Mapping.JpkDocumentToSchema
{
    public class ListJpkDocumentToSchemaMapper : JpkDocumentToSchemaMapper
    {
        private readonly Delegate getListProperty;
        private readonly PropertyJpkDocumentToSchemaMapper itemMapper;
        private readonly string getListDebugView;
        public ListJpkDocumentToSchemaMapper(Delegate getListProperty, string getListDebugView, PropertyJpkDocumentToSchemaMapper itemMapper)
        {
            this.getListProperty = getListProperty;
            this.getListDebugView = getListDebugView;
            this.itemMapper = itemMapper;
        }

        public override void MapJpkDocumentToSchema(JpkDocumentToSchemaMapperContext context)
        {
            // Throws InvalidCastException when the section isn't a table.
            var jpkTable = (JpkTable) context.CurrentSection;
            var list = (IList) getListProperty.DynamicInvoke(context.Schema);
            // The item type comes from the list's IList<T> interface; Single throws when the list
            // implements none or several, and Activator needs a public parameterless constructor
            // on that type.
            var itemType = list.GetType().GetInterfaces().Single(o => o.IsGenericType && o.GetGenericTypeDefinition() == typeof(IList<>)).GetGenericArguments()[0];

            int currentListRows = list.Count;
            // Example: 2 items and 5 rows add 3 new items; with more items than rows the bound is
            // negative, so nothing is added or removed.
            for (int i = 0; i < jpkTable.Rows.Count - currentListRows; i++)
            {
                list.Add(Activator.CreateInstance(itemType));
            }

            for (int i = 0; i < list.Count; i++)
            {
                var item = list[i];
                itemMapper.MapJpkDocumentToSchema(new JpkDocumentToSchemaMapperContext
                {
                    CurrentSection = context.CurrentSection,
                    CurrentFieldName = context.CurrentFieldName + "[" + i + "]",
                    Schema = item
                });
            }
        }

        public override string ToString()
        {
            return GetType() + ": " + getListDebugView;
        }
    }
}
