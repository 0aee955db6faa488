/*
 * Keeps a string but shows it as an sbyte, so text such as "128" throws OverflowException when
 * shown.
 */
namespace Dalbeno.Jpk.Common.Mapping.Converters
{
	public class StringToSByteConverter : IValueConverter<string>
	{
		public object ConvertToDisplayValue(string value)
		{
			return sbyte.Parse(value);
		}

		public string ConvertFromDisplayValue(object displayValue)
		{
			return displayValue.ToString();
		}
	}
}
