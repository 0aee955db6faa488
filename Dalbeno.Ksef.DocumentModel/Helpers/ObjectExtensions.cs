/*
 * Walks object graphs by reflection to fill them and to prune them. InitNullObjects replaces null
 * non-simple properties with new instances and descends into them and into collection items, so
 * every nested object exists. ClearNullObjects turns empty strings into null and sets nested
 * non-collection objects to null once IsEmpty finds only defaults in them. A type counts as simple
 * when its type converter accepts strings, so strings, numbers, enums and dates are never created
 * or descended into. The fill and prune passes visit element properties while IsEmpty checks
 * serializable ones, so the two property sets can differ.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace Dalbeno.Ksef.DocumentModel.Helpers
{
    public static class ObjectExtensions
    {
        // Recursively initializes all null objects.
        // Does not initialize simple values.
        // Does not initialize attributes.
        public static void InitNullObjects(this object obj)
        {
            // Only readable and writable public properties whose names don't end in Specified and
            // that aren't hidden from editors are visited.
            foreach (PropertyInfo property in obj.GetType().GetElementProperties())
            {
                Type propertyType = property.PropertyType;
                if (propertyType.IsSimple())
                {
                    continue;
                }
                object childObject = obj.Get(property);
                if (childObject == null)
                {
                    // An abstract property type is created through its XmlInclude type; without
                    // one, New throws InvalidOperationException.
                    childObject = propertyType.New();
                    obj.Set(property, childObject);
                }
                // Only existing items of a collection of complex items are filled, and no items
                // are added; other objects, including collections of simple items, are descended
                // into directly.
                if (propertyType.IsCollection() && !propertyType.GetCollectionItemType().IsSimple())
                {
                    foreach (object item in (IEnumerable)childObject)
                    {
                        item.InitNullObjects();
                    }
                }
                else
                {
                    childObject.InitNullObjects();
                }
            }
        }

        // Recursively check all objects and remove objects with just default values
        public static void ClearNullObjects(this object obj)
        {
            if (obj == null)
            {
                return;
            }

            foreach (PropertyInfo property in obj.GetType().GetElementProperties())
            {
                object propertyValue = obj.Get(property);
                // Among simple values only strings change: an empty string becomes null, and every
                // other value stays as it is.
                if (property.PropertyType.IsSimple())
                {
                    if (property.PropertyType == typeof(string))
                    {
                        var propertyString = propertyValue as String;
                        if (propertyString != null && propertyString == string.Empty)
                        {
                            obj.Set(property, null);
                        }
                    }
                }
                else
                {
                    if (property.PropertyType.IsCollection())
                    {
                        if (propertyValue != null)
                        {
                            // Collection items are cleaned in place but never removed, even when
                            // they end up empty.
                            foreach (var item in ((IEnumerable)propertyValue))
                            {
                                item.ClearNullObjects();
                            }
                        }
                    }
                    else
                    {
                        // Children are cleaned first, so nested parts are cleared even when this
                        // property is kept; a null value passes through because both calls accept
                        // null.
                        propertyValue.ClearNullObjects();
                        // Example: a child whose only serializable values are an empty string and
                        // an int of 0 is replaced by null.
                        if (propertyValue.IsEmpty())
                        {
                            obj.Set(property, null);
                        }
                    }
                }
            }
        }

        // Returns true if object contains just default values.
        public static bool IsEmpty(this object obj)
        {
            if (obj == null)
            {
                return true;
            }

            Type type = obj.GetType();
            // Simple values compare against their own default: null or empty for strings, the zero
            // value for enums, and default(T) otherwise, such as 0 for int or false for bool.
            if (type.IsSimple())
            {
                if (type == typeof(string))
                {
                    return String.IsNullOrEmpty(obj as string);
                }
                else if (type.IsEnum)
                {
                    return obj.Equals(EnumValues.DefaultValue(type));
                }

                return obj.Equals(Default.Of(type));
            }

            // Collections are cast to IList, so they count as empty only when they have no items.
            if (type.IsCollection())
            {
                return ((IList)obj).Count == 0;
            }

            // The object is empty only when every serializable property is; the first non-default
            // value returns false.
            foreach (PropertyInfo property in type.GetSerializableProperties())
            {
                Type propertyType = property.PropertyType;
                object propertyValue = obj.Get(property);
                if (propertyType.IsSimple())
                {
                    if (propertyType == typeof(string))
                    {
                        if (String.IsNullOrEmpty(propertyValue as string))
                            continue;
                        return false;
                    }

                    if (propertyType.IsEnum)
                    {
                        if (propertyValue.Equals(EnumValues.DefaultValue(propertyType)))
                            continue;
                        return false;
                    }

                    var propertySimpleDefaultValue = Default.Of(propertyType);
                    // A null default means a reference or nullable type, so only null counts as
                    // empty here.
                    if (propertySimpleDefaultValue == null)
                    {
                        if (propertyValue == null)
                            continue;

                        return false;
                    }

                    if (propertySimpleDefaultValue.Equals(propertyValue))
                        continue;

                    return false;
                }

                // A null collection skips this branch and reaches the recursive call below, where
                // null counts as empty.
                if (propertyType.IsCollection() && propertyValue != null)
                {
                    if (((IList)propertyValue).Count > 0)
                    {
                        return false;
                    }
                    continue;
                }

                if (!propertyValue.IsEmpty())
                {
                    return false;
                }
            }
            return true;
        }
    }
}
