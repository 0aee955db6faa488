using System;
using Dalbeno.Jpk.Common.Mapping.Converters;

namespace Dalbeno.Jpk.V7K.DocumentModel.Converters
{
    /// <summary>
    /// The declaration's whole-zloty amounts: an int in the document, a decimal in the schema.
    /// </summary>
    public class Int32ToDecimalConverter : IValueConverter<decimal>
    {
        public object ConvertToDisplayValue(decimal value)
        {
            return (int)value;
        }

        public decimal ConvertFromDisplayValue(object displayValue)
        {
            return Convert.ToDecimal(displayValue);
        }
    }
}
