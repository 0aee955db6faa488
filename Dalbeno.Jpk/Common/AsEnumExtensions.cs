/*
 * Converts any object to an enum value of type T by parsing its ToString text, and throws instead
 * of returning a default when conversion fails.
 */
using System;
using Dalbeno.Jpk.Annotations;

namespace Dalbeno.Jpk.Common {
    public static class AsEnumExtensions {
        public static T AsEnum<T>(this object @this) where T: struct {
            if (@this == null) {
                throw new ArgumentNullException("this");
            }

            T result;
            // Enum.TryParse is case-sensitive here and also accepts numeric text as well as member
            // names.
            if (!Enum.TryParse(@this.ToString(), out result)) {
                string names = String.Join(", ", Enum.GetNames(typeof(T)));
                throw new FormatException(String.Format("Value: '{0}' cannot be converted to: '{1}'. Available values: {2}", @this, typeof (T), names));
            }

            return result;
        }
    }
}
