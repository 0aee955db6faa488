using System;
using System.ComponentModel.DataAnnotations;

namespace Dalbeno.Ksef.DocumentModel.Models
{
    /// <summary>
    /// Introduces maximum length limit for property.
    /// </summary>
    /// <remarks>
    /// Applied automatically by code generator.
    /// </remarks>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter, AllowMultiple = false)]
    public class MaxLengthAttribute : 
        StringLengthAttribute // – added to the generated properties, indicates maximum length limit (not enforced on properties with empty values)
    {
        /// <summary>
        /// Initialize a new instance of the <see cref="T:System.ComponentModel.DataAnnotations.StringLengthAttribute"/> class.
        /// </summary>
        /// <param name="length">Maximum length allowed in the field.</param>
        public MaxLengthAttribute(int length)
            : base(length)
        {
            // With zero as the minimum only the upper bound applies; for example length 10 accepts
            // 0 to 10 characters, and null passes by base-class behaviour.
            MinimumLength = 0;
        }
    }
}
