/*
 * Helpers over the element tree. They classify an element by its data type, supply its default
 * value, build column headers for a collection, and find descendants by dotted relative path. Path
 * lookup walks one name segment per level through GetElementByName and gives null as soon as a
 * segment is not found. Column headers and item-template lookup both work on a collection's item
 * template, so the paths they handle are relative to that template.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Dalbeno.Ksef.DocumentModel.Helpers;

namespace Dalbeno.Ksef.DocumentModel.DocumentModel.Extensions
{
    public static class ElementExtensions
    {

        /// <summary>
        /// Checks run in this order: string; then decimal, int, bool and DateTime together with
        /// their nullable forms; then enums, collections and finally any non-simple type. A simple
        /// type that matches none of these throws.
        /// </summary>
        public static ElementType Type(this IElement element)
        {
            Type elementType = element.DataType;
            if (elementType == typeof(string))
            {
                return ElementType.String;
            }
            if (elementType == typeof(decimal) || elementType == typeof(Nullable<decimal>))
            {
                return ElementType.Decimal;
            }
            if (elementType == typeof(int) || elementType == typeof(Nullable<int>))
            {
                return ElementType.Int;
            }
            if (elementType == typeof(bool) || elementType == typeof(Nullable<bool>))
            {
                return ElementType.Bool;
            }
            if (elementType == typeof(DateTime) || elementType == typeof(Nullable<DateTime>))
            {
                // Date and DateTime share one CLR type, so the XSD type name decides. Only
                // "dateTime" gives DateTime; anything else, including null, gives Date.
                return element.XmlDataType == "dateTime" ? ElementType.DateTime : ElementType.Date;
            }
            if (elementType.IsEnum || elementType.IsNullableEnum())
            {
                return ElementType.Enum;
            }
            if (elementType.IsCollection())
            {
                return ElementType.Collection;
            }
            
            if(!elementType.IsSimple())
            {
                return ElementType.ComplexType;
            }
            throw new InvalidOperationException($"Unknown element type. Element: {element}");
        }

        public static object DefaultValue(this IElement element)
        {
            return Default.Of(element.DataType);
        }
        /// <summary>
        /// Builds one header per visible descendant of the item template, ordered by Order.
        /// Descendants that are not Element instances are skipped.
        /// </summary>
        public static List<ColumnHeader> GetColumns(this IElementCollection element)
        {
            List<ColumnHeader> headers = new List<ColumnHeader>();
            var elementTemplates = element.ItemElementTemplate
                .GetDescendants()
                .OfType<Element>()
                .Where(e => e.IsVisible)
                .OrderBy(e => e.Order);

            foreach (Element elementTemplate in elementTemplates)
            {
                // Items of a wrapped simple-type collection bind to their Value property.
                // Otherwise the field name is the template's path with the collection path prefix
                // removed, e.g. collection Invoice.Lines and template Invoice.Lines.Net.Amount
                // give Net.Amount.
                ColumnHeader header = new ColumnHeader()
                {
                    Template = elementTemplate,
                    FieldName = element is SimpleTypeWrapperElementCollection
                        ? "Value"
                        : elementTemplate.Path.Replace(element.Path + ".", string.Empty)
                };
                headers.Add(header);
            }

            return headers;
        }

        public static IElement GetDescendantByRelativePath(this IElement element, string relativePath)
        {
            return GetDescendantByPath(element, SplitPath(relativePath));
        }
        
        public static IElement GetDescendantByRelativePath(this IElement element, string[] relativePath)
        {
            return GetDescendantByPath(element, relativePath);
        }

        /// <summary>
        /// The lambda's text, e.g. "i =&gt; i.Net.Amount", is split on dots and its first piece, "i
        /// =&gt; i", is dropped. That leaves "Net.Amount" to look up under the item template.
        /// </summary>
        public static IElement GetItemTemplateFor<TItem, TValue>(this IElementCollection element, Expression<Func<TItem, TValue>> itemPath)
        {
            string itemPathString = itemPath.ToString();
            var relativePath = string.Join(".", itemPathString.Split('.').Skip(1));
            
            return element.ItemElementTemplate.GetDescendantByRelativePath(relativePath);
        }

        /// <summary>
        /// Recursive: each call consumes one segment, and when no segments are left it returns the
        /// element reached so far.
        /// </summary>
        private static IElement GetDescendantByPath(IElement parent, string[] path)
        {
            if (path.Length == 0)
            {
                return parent;
            }
            IElement childElement = parent.GetElementByName(path.First());
            if (childElement == null)
            {
                return null;
            }
            return GetDescendantByPath(childElement, path.Skip(1).ToArray());
        }

        private static string[] SplitPath(string path)
        {
            return path.Split('.').ToArray();
        }
    }
}
