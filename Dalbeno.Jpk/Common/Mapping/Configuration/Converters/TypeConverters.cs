namespace Dalbeno.Jpk.Common.Mapping.Configuration.Converters
{
    using System;
    using System.Linq;

    using Common.Mapping.Converters;

    /// <summary>
    /// The string integer converter.
    /// </summary>
    internal sealed class StringIntegerConverter : IValueConverter<string>
    {
        #region Public Methods and Operators

        /// <summary>
        /// The convert to display value.
        /// </summary>
        /// <param name="value">
        /// The value.
        /// </param>
        /// <returns>
        /// The <see cref="object"/>.
        /// </returns>
        public object ConvertToDisplayValue(string value)
        {
            // Throws on null, empty or non-numeric input and on values outside the int range;
            // there is no fallback value.
            return int.Parse(value);
        }

        /// <summary>
        /// The convert from display value.
        /// </summary>
        /// <param name="value">
        /// The value.
        /// </param>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        public string ConvertFromDisplayValue(object value)
        {
            // A null display value maps back to a null string instead of throwing.
            if (value == null)
            {
                return null;
            }

            // Formats with the current culture, so the result only matches the stored text when
            // the int form round-trips; for example "007" displays as 7 and is stored back as "7".
            return value.ToString();
        }

        #endregion
    }

    /// <summary>
    /// The byte bool converter.
    /// </summary>
    internal sealed class ByteBoolConverter : IValueConverter<sbyte>
    {
        #region Public Methods and Operators

        /// <summary>
        /// The convert to display value.
        /// </summary>
        /// <param name="value">
        /// The value.
        /// </param>
        /// <returns>
        /// The <see cref="object"/>.
        /// </returns>
        public object ConvertToDisplayValue(sbyte value)
        {
            // Only 1 counts as true; 0, 2 and negative values all display as false.
            return value == 1;
        }

        /// <summary>
        /// The convert from display value.
        /// </summary>
        /// <param name="value">
        /// The value.
        /// </param>
        /// <returns>
        /// The <see cref="sbyte"/>.
        /// </returns>
        public sbyte ConvertFromDisplayValue(object value)
        {
            // The cast throws when the display value is null or is not a boxed bool; a true value
            // stores 1 and false stores 0.
            return (bool)value ? (sbyte)1 : (sbyte)0;
        }

        #endregion
    }

    /// <summary>
    /// The bool bool converter.
    /// </summary>
    internal sealed class BoolBoolConverter : IValueConverter<bool>
    {
        #region Public Methods and Operators

        /// <summary>
        /// The convert to display value.
        /// </summary>
        /// <param name="value">
        /// The value.
        /// </param>
        /// <returns>
        /// The <see cref="object"/>.
        /// </returns>
        public object ConvertToDisplayValue(bool value)
        {
            return value;
        }

        /// <summary>
        /// The convert from display value.
        /// </summary>
        /// <param name="value">
        /// The value.
        /// </param>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        public bool ConvertFromDisplayValue(object value)
        {
            // Anything other than a boxed true, including null or the string "true", maps to
            // false.
            return Equals(true, value);    
        }

        #endregion
    }

    /// <summary>
    /// The bool string converter.
    /// </summary>
    internal sealed class BoolStringConverter : IValueConverter<bool>
    {
        #region Public Methods and Operators

        /// <summary>
        /// The convert to display value.
        /// </summary>
        /// <param name="value">
        /// The value.
        /// </param>
        /// <returns>
        /// The <see cref="object"/>.
        /// </returns>
        public object ConvertToDisplayValue(bool value)
        {
            // The two display strings must stay paired with the string that
            // ConvertFromDisplayValue compares against, or true would no longer round-trip.
            return value
                       ? p.ex(-1483535544)
                       : p.ex(-1483535534);
        }

        /// <summary>
        /// The convert from display value.
        /// </summary>
        /// <param name="value">
        /// The value.
        /// </param>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        public bool ConvertFromDisplayValue(object value)
        {
            // Only an exact, case-sensitive match of the true string gives true; null and any
            // other text give false.
            return value?.ToString() == p.ex(-1483535544);
        }

        #endregion
    }

    /// <summary>
    /// The bool converter.
    /// </summary>
    internal sealed class BoolConverter : IValueConverter<decimal>
    {
        #region Public Methods and Operators

        /// <summary>
        /// The convert to display value.
        /// </summary>
        /// <param name="value">
        /// The value.
        /// </param>
        /// <returns>
        /// The <see cref="object"/>.
        /// </returns>
        public object ConvertToDisplayValue(decimal value)
        {
            // Only exactly 1 displays as the true string; 0, 2 and fractional values all display
            // as the false string.
            return value == 1m ? p.ex(-1483535544) : p.ex(-1483535534);
        }

        /// <summary>
        /// The convert from display value.
        /// </summary>
        /// <param name="value">
        /// The value.
        /// </param>
        /// <returns>
        /// The <see cref="decimal"/>.
        /// </returns>
        public decimal ConvertFromDisplayValue(object value)
        {
            // The round trip narrows values: a stored 2 displays as false and is written back as
            // 0.
            return value?.ToString() == p.ex(-1483535544) ? 1m : 0m;
        }

        #endregion
    }

    /// <summary>
    /// The k pk cb converter.
    /// </summary>
    internal sealed class KPkCbConverter : IValueConverter<sbyte>
    {
        #region Public Methods and Operators

        /// <summary>
        /// The convert to display value.
        /// </summary>
        /// <param name="value">
        /// The value.
        /// </param>
        /// <returns>
        /// The <see cref="object"/>.
        /// </returns>
        public object ConvertToDisplayValue(sbyte value)
        {
            // Only codes 1 and 2 are defined; any other code throws instead of showing a default.
            if (value == 1)
                return p.ex(-1483578293);
            if (value == 2)
                return p.ex(-1483577932);
            // The unsupported code is put into the message so the failing value can be seen.
            throw new NotSupportedException(string.Format(p.ex(-1483577958), value));
        }

        /// <summary>
        /// The convert from display value.
        /// </summary>
        /// <param name="value">
        /// The value.
        /// </param>
        /// <returns>
        /// The <see cref="sbyte"/>.
        /// </returns>
        public sbyte ConvertFromDisplayValue(object value)
        {
            // Matching is on the exact display string, so null or any other text falls through to
            // the exception.
            if (value?.ToString() == p.ex(-1483578293))
                return 1;
            if (value?.ToString() == p.ex(-1483577932))
                return 2;
            // The message carries the rejected value and both accepted strings.
            throw new NotSupportedException(string.Format(p.ex(-1483577896), value, p.ex(-1483578293), p.ex(-1483577932)));
        }

        #endregion
    }

    /// <summary>
    /// The k pk sv converter.
    /// </summary>
    internal sealed class KPkSvConverter : IValueConverter<decimal>
    {
        #region Public Methods and Operators

        /// <summary>
        /// The convert to display value.
        /// </summary>
        /// <param name="value">
        /// The value.
        /// </param>
        /// <returns>
        /// The <see cref="object"/>.
        /// </returns>
        public object ConvertToDisplayValue(decimal value)
        {
            // Same mapping as the flag converter: only 1 reads as true, and any other stored value
            // is written back as 0.
            return value == 1m ? p.ex(-1483535544) : p.ex(-1483535534);
        }

        /// <summary>
        /// The convert from display value.
        /// </summary>
        /// <param name="value">
        /// The value.
        /// </param>
        /// <returns>
        /// The <see cref="decimal"/>.
        /// </returns>
        public decimal ConvertFromDisplayValue(object value)
        {
            // Null or any text other than the true string stores 0.
            return value?.ToString() == p.ex(-1483535544) ? 1m : 0m;
        }

        #endregion
    }

    /// <summary>
    /// The k pk wz co converter.
    /// </summary>
    internal sealed class KPkWzCoConverter : IValueConverter<decimal>
    {
        #region Public Methods and Operators

        /// <summary>
        /// The convert to display value.
        /// </summary>
        /// <param name="value">
        /// The value.
        /// </param>
        /// <returns>
        /// The <see cref="object"/>.
        /// </returns>
        public object ConvertToDisplayValue(decimal value)
        {
            // Only exactly 1 shows as true; a stored value other than 0 or 1 does not survive the
            // round trip.
            return value == 1m ? p.ex(-1483535544) : p.ex(-1483535534);
        }

        /// <summary>
        /// The convert from display value.
        /// </summary>
        /// <param name="value">
        /// The value.
        /// </param>
        /// <returns>
        /// The <see cref="decimal"/>.
        /// </returns>
        public decimal ConvertFromDisplayValue(object value)
        {
            // Null or any unmatched text stores 0.
            return value?.ToString() == p.ex(-1483535544) ? 1m : 0m;
        }

        #endregion
    }

    /// <summary>
    /// The k pk nk converter.
    /// </summary>
    internal sealed class KPkNkConverter : IValueConverter<sbyte>
    {
        #region Public Methods and Operators

        /// <summary>
        /// The convert to display value.
        /// </summary>
        /// <param name="value">
        /// The value.
        /// </param>
        /// <returns>
        /// The <see cref="object"/>.
        /// </returns>
        public object ConvertToDisplayValue(sbyte value)
        {
            // Accepts only codes 1 and 2, in the same way as the other two-code converters.
            if (value == 1)
                return p.ex(-1483578293);
            if (value == 2)
                return p.ex(-1483577932);
            // Throws for any code outside 1 and 2, including 0.
            throw new NotSupportedException(string.Format(p.ex(-1483577958), value));
        }

        /// <summary>
        /// The convert from display value.
        /// </summary>
        /// <param name="value">
        /// The value.
        /// </param>
        /// <returns>
        /// The <see cref="sbyte"/>.
        /// </returns>
        public sbyte ConvertFromDisplayValue(object value)
        {
            // The display strings here must match those returned by ConvertToDisplayValue, or a
            // shown value could not be saved.
            if (value?.ToString() == p.ex(-1483578293))
                return 1;
            if (value?.ToString() == p.ex(-1483577932))
                return 2;
            // The message lists the rejected value and both accepted strings.
            throw new NotSupportedException(string.Format(p.ex(-1483577896), value, p.ex(-1483578293), p.ex(-1483577932)));
        }

        #endregion
    }

    /// <summary>
    /// The k pk et converter.
    /// </summary>
    internal sealed class KPkEtConverter : IValueConverter<sbyte>
    {
        #region Public Methods and Operators

        /// <summary>
        /// The convert to display value.
        /// </summary>
        /// <param name="value">
        /// The value.
        /// </param>
        /// <returns>
        /// The <see cref="object"/>.
        /// </returns>
        public object ConvertToDisplayValue(sbyte value)
        {
            // Only codes 1 and 2 map to display strings; every other code throws.
            if (value == 1)
                return p.ex(-1483578293);
            if (value == 2)
                return p.ex(-1483577932);
            // Throws for unsupported codes; there is no default display value.
            throw new NotSupportedException(string.Format(p.ex(-1483577958), value));
        }

        /// <summary>
        /// The convert from display value.
        /// </summary>
        /// <param name="value">
        /// The value.
        /// </param>
        /// <returns>
        /// The <see cref="sbyte"/>.
        /// </returns>
        public sbyte ConvertFromDisplayValue(object value)
        {
            // An exact string match is required; null falls through and throws.
            if (value?.ToString() == p.ex(-1483578293))
                return 1;
            if (value?.ToString() == p.ex(-1483577932))
                return 2;
            // The message shows the rejected value and the two accepted strings.
            throw new NotSupportedException(string.Format(p.ex(-1483577896), value, p.ex(-1483578293), p.ex(-1483577932)));
        }

        #endregion
    }

    /// <summary>
    /// The k s mpk converter.
    /// </summary>
    internal sealed class KSMpkConverter : IValueConverter<decimal>
    {
        #region Public Methods and Operators

        /// <summary>
        /// The convert to display value.
        /// </summary>
        /// <param name="value">
        /// The value.
        /// </param>
        /// <returns>
        /// The <see cref="object"/>.
        /// </returns>
        public object ConvertToDisplayValue(decimal value)
        {
            // Only exactly 1 shows as true; every other stored value shows as false.
            return value == 1m ? p.ex(-1483535544) : p.ex(-1483535534);
        }

        /// <summary>
        /// The convert from display value.
        /// </summary>
        /// <param name="value">
        /// The value.
        /// </param>
        /// <returns>
        /// The <see cref="decimal"/>.
        /// </returns>
        public decimal ConvertFromDisplayValue(object value)
        {
            // Null or unmatched text stores 0, so the stored value always ends up as 0 or 1 after
            // a round trip.
            return value?.ToString() == p.ex(-1483535544) ? 1m : 0m;
        }

        #endregion
    }
}
