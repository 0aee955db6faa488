using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;
using System.ComponentModel;

namespace Dalbeno.Ksef.DocumentModel.Helpers
{
    public static class ReflectionExtensions
    {
        // Gets first attribute of specified type that was applied to provider.
        // In case of no attributes returns null.
        public static T GetAttribute<T>(this ICustomAttributeProvider provider) where T : Attribute
        {
            // Inherited attributes are not searched, because inherit is false.
            return provider.GetCustomAttributes(typeof(T), false).Cast<T>().FirstOrDefault();
        }

        // Gets all attributes of specified type that was applied to provider.
        // In case of no attributes returns empty array.
        public static T[] GetAttributes<T>(this ICustomAttributeProvider provider) where T : Attribute
        {
            return provider.GetCustomAttributes(typeof(T), false).Cast<T>().ToArray();
        }

        public static bool IsNullableEnum(this Type type)
        {
            // True for Nullable of an enum, such as TStawkaPodatku?, but false for the plain enum.
            return type.IsGenericType && Nullable.GetUnderlyingType(type) != null && Nullable.GetUnderlyingType(type).IsEnum;
        }

        public static bool IsCollection(this Type type)
        {
            // Only generic ICollection<> counts. Arrays also implement it, but a non-generic
            // collection does not.
            return type.GetInterfaces().Any(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(ICollection<>));
        }

        public static Type GetCollectionItemType(this Type collectionType)
        {
            // Throws if the type does not implement ICollection<>, so check IsCollection first.
            return collectionType.GetInterfaces().First(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(ICollection<>)).GetGenericArguments()[0];
        }

        public static bool IsSimple(this Type type)
        {
            // A type is "simple" when its TypeConverter can parse strings, which covers
            // primitives, string, enums, DateTime and their Nullable forms.
            return TypeDescriptor.GetConverter(type).CanConvertFrom(typeof(string));
        }

        // Gets public properties that can be set to custom values.
        // Excludes:
        //      read-only properties
        //      properties that should not appear in UI
        //      properties that are only for serialization
        public static List<PropertyInfo> GetElementProperties(this Type type)
        {
            return type
                .GetProperties(BindingFlags.Instance | BindingFlags.Public)
                .Where(p => p.CanRead && p.CanWrite)
                .Where(p => !p.Name.EndsWith("Specified"))
                .Where(p => p.GetAttribute<EditorBrowsableAttribute>()?.State != EditorBrowsableState.Never)
                .ToList();
        }

        // Gets public properties used in serialization.
        // Excludes:
        //      read-only properties
        //      properties ignored by the XML serializer
        public static List<PropertyInfo> GetSerializableProperties(this Type type)
        {
            return type
                .GetProperties(BindingFlags.Instance | BindingFlags.Public)
                .Where(p => p.CanRead && p.CanWrite)
                .Where(p => !p.Name.EndsWith("Specified"))
                .Where(p => p.GetAttribute<XmlIgnoreAttribute>() == null)
                .ToList();
        }

        // Invokes property set method on specified object.
        public static void Set(this object obj, PropertyInfo property, object value)
        {
            property.SetValue(obj, value, new object[0]);
        }

        // Invokes property get method on specified object.
        public static object Get(this object obj, PropertyInfo property) 
        {
            return property.GetValue(obj, new object[0]);
        }

        // Creates an instance of specified type. Handles abstract types.
        public static object New(this Type type)
        {
            if (type.IsAbstract)
            {
                // Only the first XmlInclude is used. Without one, an abstract type throws.
                Type instanceType = type.GetAttribute<XmlIncludeAttribute>()?.Type;
                if (instanceType == null)
                    throw new InvalidOperationException($"Could not find non-abstract type derived from {type}");
                return Activator.CreateInstance(instanceType);
            }

            return Activator.CreateInstance(type);
        }
    }
}
