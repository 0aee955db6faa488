/*
 * Yields the enum value whose underlying number is zero, even when no member declares it; the
 * generic form casts it back.
 */
using System;

namespace Dalbeno.Ksef.DocumentModel.Helpers
{
    public static class EnumValues
    {
        public static object DefaultValue(Type enumType)
        {
            return Enum.ToObject(enumType, 0);
        }

        public static TEnum DefaultValue<TEnum>() where TEnum : struct
        {
            return (TEnum)DefaultValue(typeof(TEnum));
        }
    }
}
