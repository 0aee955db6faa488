/*
 * Stores an sbyte but shows it as an int. Reading parses the text, so "200" throws
 * OverflowException.
 */
namespace Dalbeno.Jpk.Common.Mapping.Converters
{
	public class Int32ToSByteConverter : IValueConverter<sbyte>
	{
		public object ConvertToDisplayValue(sbyte value)
		{
			return (int)value;
		}

		public sbyte ConvertFromDisplayValue(object displayValue)
		{
			return sbyte.Parse(displayValue.ToString());
		}
	}
}
