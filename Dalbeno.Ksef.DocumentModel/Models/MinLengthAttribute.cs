using System;
using System.ComponentModel.DataAnnotations;

namespace Dalbeno.Ksef.DocumentModel.Models
{
    /// <summary>
    /// Introduces minimun length limit for property.
    /// </summary>
    /// <remarks>
    /// Applied automatically by code generator when specified in property declaration (not inferred from XML).
    /// </remarks>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter, AllowMultiple = false)]
    public class MinLengthAttribute : 
        StringLengthAttribute // – added to the generated properties, indicates minimun length limit (not enforced on properties with empty values)
    {
        /// <summary>
        /// Initialize a new instance of the <see cref="MinLengthAttribute"/> class.
        /// </summary>
        /// <param name="length">Minimum allowed length.</param>
        public MinLengthAttribute(int length)
            : base(int.MaxValue)
        {
            // int.MaxValue as the maximum leaves only the lower bound effective.
            MinimumLength = length;
        }

        public override bool IsValid(object value)
        {
            // Empty and null are accepted so optional fields left blank do not fail; the minimum
            // applies only once text is entered.
            if (value is string && (string) value == string.Empty || value == null)
            {
                return true;
            }
            return base.IsValid(value);
        }

        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            // Mirrors the check in the other overload so both validation paths agree on empty
            // input.
            if (value is string && (string)value == string.Empty || value == null)
            {
                return ValidationResult.Success;
            }
            return base.IsValid(value, validationContext);
        }
    }
}
