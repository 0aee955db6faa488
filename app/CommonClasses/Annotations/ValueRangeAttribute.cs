using System;

namespace CommonClasses.Annotations
{
    /// <summary>
    /// Describes the lower and upper bound of the value a method returns or a parameter takes.
    /// </summary>
    [AttributeUsage(
        AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter | AttributeTargets.Delegate,
        AllowMultiple = true)]
    public sealed class ValueRangeAttribute : Attribute
    {
        /// <summary>
        /// Both bounds are stored as boxed values, so From and To keep the signed or unsigned type
        /// of the constructor that was chosen.
        /// </summary>
        public ValueRangeAttribute(long from, long to)
        {
            From = from;
            To = to;
        }

        public ValueRangeAttribute(ulong from, ulong to)
        {
            From = from;
            To = to;
        }

        /// <summary>
        /// A single value sets both bounds, so the range holds exactly one value.
        /// </summary>
        public ValueRangeAttribute(long value)
        {
            From = To = value;
        }

        public ValueRangeAttribute(ulong value)
        {
            From = To = value;
        }

        // Use object rather than double as actually integer types are allowed.
        // ReSharper disable once MemberCanBePrivate.Global
        public object From
        {
            get;
        }

        // Use object rather than double as actually integer types are allowed.
        // ReSharper disable once MemberCanBePrivate.Global
        public object To
        {
            get;
        }
    }
}
