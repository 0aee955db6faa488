using System;

namespace BaseClasses.Enums
{
    /// <summary>
    /// The text an enum member stands for, read by GetStringValue.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class StringValueAttribute : Attribute
    {
        public StringValueAttribute(string value)
        {
            Value = value;
        }

        public string Value { get; }
    }
}

namespace BaseClasses
{
    using System;
    using BaseClasses.Enums;

    public static class StringValueExtensions
    {
        /// <summary>
        /// The member's StringValue, or its name when it has none.
        /// </summary>
        public static string GetStringValue(this Enum value)
        {
            var field = value.GetType().GetField(value.ToString());
            var attribute = field == null ? null : (StringValueAttribute)Attribute.GetCustomAttribute(field, typeof(StringValueAttribute));
            return attribute?.Value ?? value.ToString();
        }
    }
}
