/*
 * Converts an invoice row's tax-rate enum to a display value and back. The exempt and zero members
 * map to fixed constants. Any other member's name loses its prefix for display, and parsing puts
 * the prefix back before converting to the enum.
 */
namespace Dalbeno.Jpk.Fa.DocumentModel.Converters
{
    using Dalbeno.Jpk.Common;
    using Dalbeno.Jpk.Common.Mapping.Converters;
    using Dalbeno.Jpk.Fa.Schema;

    public class P12ValueConverter : IValueConverter<JPKFakturaWierszP_12>
    {
        #region IValueConverter<JPKFakturaWierszP_12> Members

        public object ConvertToDisplayValue(JPKFakturaWierszP_12 value)
        {
            if (value == JPKFakturaWierszP_12.zw)
            {
                return Constants.TaxRateExempt;
            }

            if (value == JPKFakturaWierszP_12.Item0)
            {
                return Constants.TaxRateFree;
            }

            string stringValue = value.ToString();

            if (stringValue.StartsWith(Constants.TaxRatePrefix))
            {
                // Removes the first four characters, so display text shows the rate without the
                // prefix.
                stringValue = stringValue.Remove(0, 4);
            }

            return stringValue;
        }

        public JPKFakturaWierszP_12 ConvertFromDisplayValue(object displayValue)
        {
            // Lowercasing makes the comparisons below ignore case; a null displayValue throws
            // here.
            string displayStringValue = displayValue.ToString().ToLower();

            if (displayStringValue == Constants.TaxRateExempt)
            {
                return JPKFakturaWierszP_12.zw;
            }

            // Two different display strings both map back to the zero rate.
            if (displayStringValue == Constants.TaxRateFree || displayStringValue == Constants.TaxRateFree2)
            {
                return JPKFakturaWierszP_12.Item0;
            }

            return (Constants.TaxRatePrefix + displayStringValue).AsEnum<JPKFakturaWierszP_12>();
        }

        #endregion
    }
}
