/*
 * Extension that returns the first attribute of the given type on a type, inherited ones included,
 * or null when none is present.
 */
using System;
using System.Linq;

namespace Wydruki.Helpers
{
    public static class TypeHelper
    {
        public static TAttribute GetAttribute<TAttribute>(this Type type) where TAttribute : Attribute
        {
            return type.GetCustomAttributes(typeof(TAttribute), true).Cast<TAttribute>().FirstOrDefault();
        }
    }
}
