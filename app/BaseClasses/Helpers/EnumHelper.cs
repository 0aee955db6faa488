/*
 * Parses a string into enum T, case-sensitively and also from numeric text, returning defaultValue
 * when parsing fails.
 */
using System;

namespace BaseClasses.Helpers
{
    public static class EnumHelper
    {
        public static T ToEnum<T>(string value, T defaultValue = default(T)) where T : struct
        {
            T result;
            if (Enum.TryParse(value, out result))
            {
                return result;
            }
            return defaultValue;
        }
    }
}
