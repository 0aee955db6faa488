/*
 * Reads XML serialization names and flags from reflection attributes, falling back to the CLR name
 * when no attribute supplies one.
 */
using System;
using System.Reflection;
using System.Xml.Linq;
using System.Xml.Serialization;
using Dalbeno.Ksef.DocumentModel.Helpers;

namespace Dalbeno.Ksef.DocumentModel.DocumentModel.Extensions
{
    public static class XmlExtensions
    {
        public static string GetXmlRootName(this Type type)
        {           
            return type.GetAttribute<XmlRootAttribute>()?.ElementName ?? type.Name;
        }

        public static string GetXmlElementName(this PropertyInfo property)
        {
            // If the property has no XmlElement attribute itself, the attribute on a sibling
            // property named with a Value suffix is used instead, e.g. Amount falls back to the
            // attribute on AmountValue.
            var xmlElementAttribute = property.GetAttribute<XmlElementAttribute>() ?? property.DeclaringType?.GetProperty(property.Name + "Value")?.GetAttribute<XmlElementAttribute>();
            return xmlElementAttribute?.ElementName ?? property.Name;
        }
        
        public static bool IsXmlText(this PropertyInfo property)
        {
            var xmlTextAttribute = property.GetAttribute<XmlTextAttribute>() ?? property.DeclaringType?.GetProperty(property.Name + "Value")?.GetAttribute<XmlTextAttribute>();
            return xmlTextAttribute != null;
        }
    }
}
