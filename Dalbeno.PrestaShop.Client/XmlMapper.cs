// Written from its callers in app/Sklepy: the maker's PrestaShop client library is not in the first commit.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace Dalbeno.PrestaShop.Client.ApiClient
{
    /// <summary>
    /// Reads and writes the models as the webservice's XML. A property is the element of its name in
    /// snake_case (DateUpd: date_upd) unless [XmlElement] names it; [XmlAttribute] and [XmlText] mark the
    /// id attribute and text of a language entry, [XmlIgnore] keeps a property off the wire. A List&lt;T&gt;
    /// property holds the repeated child elements of its name (associations: categories/category).
    /// Empty properties (null), read-only fields and prices with tax are not written.
    /// </summary>
    /// <summary>Marks a price with tax that the shop computes on reading (price[alias][use_tax]=1); it is never sent.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class TaxIncludedPriceAttribute : Attribute
    {
    }

    internal static class XmlMapper
    {
        /// <summary>The query parameters that ask the shop for the type's prices with tax.</summary>
        public static string PriceParameters(Type type) =>
            string.Concat(Mapped(type).Where(p => p.IsDefined(typeof(TaxIncludedPriceAttribute)))
                .Select(p => "&price[" + ElementName(p) + "][use_tax]=1"));

        private static bool Sent(PropertyInfo property) =>
            !property.IsDefined(typeof(TaxIncludedPriceAttribute)) && !(property.GetCustomAttribute<System.ComponentModel.ReadOnlyAttribute>()?.IsReadOnly ?? false);

        public static string ElementName(MemberInfo member)
        {
            var element = member.GetCustomAttribute<XmlElementAttribute>();
            if (element != null && !string.IsNullOrEmpty(element.ElementName)) return element.ElementName;
            var attribute = member.GetCustomAttribute<XmlAttributeAttribute>();
            if (attribute != null && !string.IsNullOrEmpty(attribute.AttributeName)) return attribute.AttributeName;
            return SnakeCase(member.Name);
        }

        public static string SnakeCase(string name)
        {
            var sb = new StringBuilder();
            for (int i = 0; i < name.Length; i++)
            {
                if (char.IsUpper(name[i]) && i > 0) sb.Append('_');
                sb.Append(char.ToLowerInvariant(name[i]));
            }
            return sb.ToString();
        }

        private static IEnumerable<PropertyInfo> Mapped(Type type) =>
            type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0 && !p.IsDefined(typeof(XmlIgnoreAttribute)));

        public static T Read<T>(XElement element) where T : new() => (T)Read(typeof(T), element);

        public static object Read(Type type, XElement element)
        {
            if (type == typeof(string)) return element.Value;
            if (typeof(IXmlValue).IsAssignableFrom(type))
            {
                // An empty element (a blank record's <id/>) is no value, so it is not sent back either.
                if (string.IsNullOrWhiteSpace(element.Value))
                    return null;
                var value = (IXmlValue)Activator.CreateInstance(type);
                value.Text = element.Value;
                return value;
            }
            var result = Activator.CreateInstance(type);
            foreach (var property in Mapped(type))
            {
                var name = ElementName(property);
                if (property.IsDefined(typeof(XmlTextAttribute)))
                {
                    property.SetValue(result, element.Value);
                    continue;
                }
                var child = element.Elements().FirstOrDefault(e => e.Name.LocalName == name);
                if (child == null && IsList(property.PropertyType, out _))
                {
                    // A container with no items (<categories/>) reads as an empty list.
                    property.SetValue(result, Activator.CreateInstance(property.PropertyType));
                    continue;
                }
                if (child == null)
                {
                    // A list of ids (no display) gives the id as an attribute.
                    var attribute = element.Attribute(name);
                    if (attribute != null)
                        property.SetValue(result, Read(property.PropertyType, new XElement(name, attribute.Value)));
                    continue;
                }
                if (IsList(property.PropertyType, out var itemType))
                {
                    var list = (IList)Activator.CreateInstance(property.PropertyType);
                    foreach (var item in element.Elements().Where(e => e.Name.LocalName == name))
                        list.Add(Read(itemType, item));
                    property.SetValue(result, list);
                }
                else
                {
                    property.SetValue(result, Read(property.PropertyType, child));
                }
            }
            return result;
        }

        /// <summary>The element of a value; with wire false every field is written (a copy, not a request).</summary>
        public static XElement Write(object value, string name, bool wire = true)
        {
            var element = new XElement(name);
            if (value is string text) { element.Value = text; return element; }
            if (value is IXmlValue xmlValue) { element.Value = xmlValue.Text; return element; }
            foreach (var property in Mapped(value.GetType()).Where(p => !wire || Sent(p)))
            {
                var propertyValue = property.GetValue(value);
                if (propertyValue == null) continue;
                var propertyName = ElementName(property);
                if (property.IsDefined(typeof(XmlTextAttribute)))
                    element.Add(new XText(propertyValue.ToString()));
                else if (property.IsDefined(typeof(XmlAttributeAttribute)))
                    element.SetAttributeValue(propertyName, propertyValue);
                else if (IsList(property.PropertyType, out _))
                    foreach (var item in (IEnumerable)propertyValue)
                        element.Add(Write(item, propertyName, wire));
                else
                    element.Add(Write(propertyValue, propertyName, wire));
            }
            return element;
        }

        private static bool IsList(Type type, out Type itemType)
        {
            itemType = type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>) ? type.GetGenericArguments()[0] : null;
            return itemType != null;
        }
    }
}
