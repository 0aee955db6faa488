/*
 * Converts invoice-line P_12 enum values to and from display text. The members zw, np and oo show
 * as their own names. Any other member drops a leading "P_12_" for display, and parsing puts that
 * prefix back.
 */
using System;
using Dalbeno.Jpk.Common;
using Dalbeno.Jpk.Common.Mapping.Converters;
using Dalbeno.Jpk.Fa3.Schema;

namespace Dalbeno.Jpk.Fa3.DocumentModel.Converters {
    public class P12ValueConverter : IValueConverter<JPKFakturaWierszP_12> {
        #region IValueConverter<JPKFakturaWierszP_12> Members

        public object ConvertToDisplayValue(JPKFakturaWierszP_12 value) {
            if (value == JPKFakturaWierszP_12.zw) {
                return "zw";
            }
            if (value == JPKFakturaWierszP_12.np) {
                return "np";
            }
            if (value == JPKFakturaWierszP_12.oo) {
                return "oo";
            }
            // A member named "P_12_x" displays as "x". A name without the prefix is returned
            // unchanged.
            var stringValue = value.ToString();
            if (stringValue.StartsWith("P_12_")){
                stringValue = stringValue.Remove(0, 5);
            }
            return stringValue;
        }

        public JPKFakturaWierszP_12 ConvertFromDisplayValue(object displayValue) {
            // Lowercasing lets "ZW" or "Np" match the three named codes. displayValue must not be
            // null.
            var value = displayValue.ToString().ToLower();
            if (value == "zw") {
                return JPKFakturaWierszP_12.zw;
            }
            if (value == "np") {
                return JPKFakturaWierszP_12.np;
            }
            if (value == "oo") {
                return JPKFakturaWierszP_12.oo;
            }
            // Rebuilds the member name, so "x" parses as "P_12_x".
            return ("P_12_" + value).AsEnum<JPKFakturaWierszP_12>();
        }

        #endregion
    }
}
