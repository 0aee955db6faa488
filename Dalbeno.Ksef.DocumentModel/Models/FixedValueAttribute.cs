using System;

namespace Dalbeno.Ksef.DocumentModel.Models
{
    /// <summary>
    /// Used to indicate that the property always contains the specified value.
    /// </summary>
    public class FixedValueAttribute :
        Attribute // – added to the generated properties, indicates constant values
    {
        /// <summary>
        /// The fixed value.
        /// </summary>
        public string Value { get; }

        /// <summary>
        /// Initializes a new instance of <see cref="FixedValueAttribute"/>.
        /// </summary>
        /// <param name="value">The value.</param>
        public FixedValueAttribute(string value)
        {
            // Stored as text; comparisons elsewhere match it against the value's ToString form.
            Value = value;
        }
    }
}
