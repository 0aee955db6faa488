/*
 * Converts a VAT rate enum of an invoice line to display text and back. The three non-numeric
 * rates map to fixed dotted labels, and other members show their enum name without its leading
 * underscore. The reverse direction matches the same labels case-insensitively and rebuilds
 * numeric names by restoring the underscore.
 */
namespace Dalbeno.Jpk.Fa2.DocumentModel.Converters
{
    using Dalbeno.Jpk.Common;
    using Dalbeno.Jpk.Common.Mapping.Converters;
    using Dalbeno.Jpk.Fa2.Schema;

    public class P12ValueConverter : IValueConverter<JPKFakturaWierszP_12>
    {
        public object ConvertToDisplayValue(JPKFakturaWierszP_12 value)
        {
            if (value == JPKFakturaWierszP_12.zw)
            {
                return "zw.";
            }

            if (value == JPKFakturaWierszP_12.np)
            {
                return "np.";
            }

            if (value == JPKFakturaWierszP_12.oo)
            {
                return "o.o.";
            }

            var result = value.ToString();
            if (result.StartsWith("_"))
            {
                // Drops the leading underscore of a numeric rate's name, so _23 shows as 23.
                result = result.Remove(0, 1);
            }

            return result;
        }

        public JPKFakturaWierszP_12 ConvertFromDisplayValue(object displayValue)
        {
            // Lowercasing lets input such as "ZW." or "O.O." match the dotted labels below.
            var val = displayValue.ToString().ToLower();

            if (val == "zw.")
            {
                return JPKFakturaWierszP_12.zw;
            }

            if (val == "np.")
            {
                return JPKFakturaWierszP_12.np;
            }

            if (val == "o.o.")
            {
                return JPKFakturaWierszP_12.oo;
            }

            // Restores the underscore the display form dropped, so "23" becomes "_23" before
            // AsEnum resolves it.
            return ("_" + val).AsEnum<JPKFakturaWierszP_12>();
        }
    }
}
