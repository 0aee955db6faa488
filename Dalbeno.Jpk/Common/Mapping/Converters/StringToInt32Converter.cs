/*
 * Keeps the value as a string but shows it as an int. Non-numeric text throws FormatException when
 * shown.
 */
namespace Dalbeno.Jpk.Common.Mapping.Converters
{
	public class StringToInt32Converter : IValueConverter<string>
	{
		public object ConvertToDisplayValue(string value)
		{
			return int.Parse(value);
		}

		public string ConvertFromDisplayValue(object displayValue)
		{
			return displayValue.ToString();
		}
	}
}
