/*
 * Returns the text of an enum value's DescriptionAttribute, or the value's own name when its
 * member carries none.
 */
using System;
using System.ComponentModel;
using System.Linq;

namespace PolaDodatkowe.Extensions
{
    public static class EnumExtensions
    {
        public static string GetEnumDescription(this System.Enum value)
        {
            var attributes = value.GetType().GetField(value.ToString()).GetCustomAttributes(typeof(DescriptionAttribute), false) as DescriptionAttribute[];

            if (attributes != null && attributes.Any())
            {
                // Only the first attribute is used, and the false argument above leaves out
                // inherited attributes.
                return attributes.First().Description;
            }

            return value.ToString();
        }
    }
}
