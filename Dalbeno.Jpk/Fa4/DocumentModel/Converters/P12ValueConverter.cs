/*
 * Converts P_12 enum values to display text and back: three special members map to fixed strings,
 * and the rest show their enum name without a leading prefix, which the reverse conversion adds
 * back before parsing.
 */
using System;
using Dalbeno.Jpk.Common;
using Dalbeno.Jpk.Common.Mapping.Converters;
using Dalbeno.Jpk.Fa4.Schema;

namespace Dalbeno.Jpk.Fa4.DocumentModel.Converters
{
    public class P12ValueConverter : IValueConverter<JPKFakturaWierszP_12>
    {
        public object ConvertToDisplayValue(JPKFakturaWierszP_12 value)
        {
            if (value == JPKFakturaWierszP_12.zw)
                return p.ex(-1483536315);
            if (value == JPKFakturaWierszP_12.np)
                return p.ex(-1483534404);
            if (value == JPKFakturaWierszP_12.oo)
                return p.ex(-1483534421);
            String val = value.ToString();
            // Only names starting with the prefix lose their first four characters, so
            // ConvertFromDisplayValue can rebuild them.
            if (val.StartsWith(p.ex(-1483535515)))
                val = val.Remove(0, 4);
            return val;
        }

        public JPKFakturaWierszP_12 ConvertFromDisplayValue(object displayValue)
        {
            // A null displayValue throws here, and matching below uses lowercased text.
            var txt = displayValue.ToString().ToLower();
            if (txt == p.ex(-1483536315))
                return JPKFakturaWierszP_12.zw;
            if (txt == p.ex(-1483534404))
                return JPKFakturaWierszP_12.np;
            if (txt == p.ex(-1483534421))
                return JPKFakturaWierszP_12.oo;
            // Any other text gets the prefix back before AsEnum parses it.
            return (p.ex(-1483535515) + txt).AsEnum<JPKFakturaWierszP_12>();
        }
    }
}
