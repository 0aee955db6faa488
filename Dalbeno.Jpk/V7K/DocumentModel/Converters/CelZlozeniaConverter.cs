/*
 * Converts the declaration-purpose code between its stored sbyte form and a display string, in
 * both directions. Only 1 ("1 - złożenie") and 2 ("2 - korekta") are recognised; any other value
 * throws NotSupportedException.
 */
using System;
using Dalbeno.Jpk.Common.Mapping.Converters;

namespace Dalbeno.Jpk.V7K.DocumentModel.Converters
{
    public class CelZlozeniaConverter : IValueConverter<sbyte>
    {
        public const string Zlozenie = "1 - złożenie";
        public const string Korekta = "2 - korekta";

        /// <inheritdoc/>
        public object ConvertToDisplayValue(sbyte value)
        {
            if (value == 1)
            {
                return "1 - złożenie";
            }
            if (value == 2)
            {
                return "2 - korekta";
            }
            throw new NotSupportedException($"{nameof(CelZlozeniaConverter)}.{nameof(ConvertToDisplayValue)} for {value} value is not supported.");
        }

        /// <inheritdoc/>
        public sbyte ConvertFromDisplayValue(object displayValue)
        {
            // A null displayValue gives null through ?., so it matches neither label and reaches
            // the throw. Matching is exact and case-sensitive, so "1 - Złożenie" or a label with
            // extra spaces is rejected.
            if (displayValue?.ToString() == "1 - złożenie")
            {
                return 1;
            }
            if (displayValue?.ToString() == "2 - korekta")
            {
                return 2;
            }
            throw new NotSupportedException($"{nameof(CelZlozeniaConverter)}.{nameof(ConvertFromDisplayValue)} for {displayValue} value is not supported, expected '{"1 - złożenie"}' or '{"2 - korekta"}'.");
        }
    }
}
