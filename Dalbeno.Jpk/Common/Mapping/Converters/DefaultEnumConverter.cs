/*
 * Converts enum values to and from display strings by dropping or adding an "Item" prefix. For
 * example, a member named Item1 is shown as "1", and "1" reads back as Item1. Values that start
 * with a letter pass through unchanged.
 */
using System;

namespace Dalbeno.Jpk.Common.Mapping.Converters
{
	public class DefaultEnumConverter<TEnum> : IValueConverter<TEnum> where TEnum : struct
	{
		public object ConvertToDisplayValue(TEnum value)
		{
			var str = value.ToString();
			if (str.StartsWith("Item"))
				str = str.Remove(0, 4);

			return str;
		}

		public TEnum ConvertFromDisplayValue(object displayValue)
		{
			var str = displayValue != null ? displayValue.ToString() : null;
			if (str != null && char.IsDigit(str[0]))
				str = "Item" + str;

			return str.AsEnum<TEnum>();
		}
	}
}
