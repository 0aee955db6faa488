using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;
using Dalbeno.Ksef.DocumentModel.DocumentModel;
using Dalbeno.Ksef.DocumentModel.Helpers;

namespace Dalbeno.Ksef.DocumentModel.Models
{
    /// <summary>
    /// Delivers display names for one specified enum type.
    /// </summary>
    /// <remarks>
    /// This is base class for all generated enum descriptors.
    /// </remarks>
    public class EnumDescriptor<TEnum> : IEnumDescriptor// – base class for all generated enumeration descriptors
        where TEnum : struct
    {
        /// <summary>
        /// Built once on first use and reused; the list returned from GetEnumValues is a fresh copy
        /// each time, so callers may modify it.
        /// </summary>
        private readonly Lazy<List<EnumValueInfo>> _descriptions;

        /// <summary>
        /// The enum to get descriptions for.
        /// </summary>
        public Type EnumType => typeof(TEnum);

        /// <summary>
        /// Gets the empty value.
        /// </summary>
        public virtual EnumValueInfo GetEmptyValue()
        {
            // The placeholder carries default(TEnum), the enum member with value zero, so it can
            // match a real member when one has value zero.
            return new EnumValueInfo
            {
                Value = default(TEnum),
                Description = string.Empty
            };
        }

        /// <summary>
        /// Gets the null value.
        /// </summary>
        public virtual EnumValueInfo GetNullValue()
        {
            // A null Value stands for "not set" on nullable enum properties.
            return new EnumValueInfo
            {
                Value = null,
                Description = String.Empty
            };
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EnumDescriptor&lt;TEnum&gt;"/> class.
        /// </summary>
        public EnumDescriptor()
        {
            // CreateEnumValues is virtual and is called lazily, so an override runs after the
            // derived constructor has finished.
            _descriptions = new Lazy<List<EnumValueInfo>>(CreateEnumValues);
        }

        /// <summary>
        /// Gets the enum values with descriptions.
        /// </summary>
        /// <returns></returns>
        public List<EnumValueInfo> GetEnumValues()
        {
            // The empty placeholder always comes first, ahead of all real members.
            var values = new List<EnumValueInfo> {GetEmptyValue()};
            values.AddRange(_descriptions.Value);
            return values;
        }

        /// <summary>
        /// Gets the nullable enum values with descriptions.
        /// </summary>
        /// <returns></returns>
        public List<EnumValueInfo> GetNullableEnumValues()
        {
            var values = new List<EnumValueInfo> {GetNullValue()};
            values.AddRange(_descriptions.Value);
            return values;
        }

        /// <summary>
        /// Creates the enum values.
        /// </summary>
        /// <returns></returns>
        protected virtual List<EnumValueInfo> CreateEnumValues()
        {
            var descriptions = new List<EnumValueInfo>();
            foreach (var enumValue in Enum.GetValues(EnumType).Cast<object>())
            {
                // Aliased members (same underlying value) resolve by ToString to one name, so only
                // that member's attributes are used.
                var member = EnumType.GetMember(enumValue.ToString()).First();

                var xmlAttr = member.GetAttribute<XmlEnumAttribute>();
                var searchableName = xmlAttr?.Name;
                // The XML serialized name wins over the C# member name, so the list shows codes as
                // they appear in the document.
                var valueInDictionary = searchableName ?? member.Name;

                var descriptionAttribute = member.GetAttribute<DescriptionAttribute>();

                // Purely numeric XML codes show only the description; other codes show "code -
                // description", for example "VAT - value added tax". Without a description the
                // code alone is shown.
                var displayName = descriptionAttribute == null
                    ? valueInDictionary
                    : searchableName != null && searchableName.All(c => c >= '0' && c <= '9')
                        ? descriptionAttribute.Description
                        : valueInDictionary + " - " + descriptionAttribute.Description;

                var enumDescription = new EnumValueInfo
                {
                    Value = enumValue,
                    Description = displayName
                };
                descriptions.Add(enumDescription);
            }

            return descriptions;
        }
    }
}
