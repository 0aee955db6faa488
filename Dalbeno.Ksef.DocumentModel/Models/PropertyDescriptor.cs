using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Xml.Serialization;
using Dalbeno.Ksef.DocumentModel.Helpers;
using Dalbeno.Ksef.DocumentModel.DocumentModel;
using Dalbeno.Ksef.DocumentModel.DocumentModel.Metadata;
using Dalbeno.Ksef.DocumentModel.DocumentModel.Validation;
using Default = Dalbeno.Ksef.DocumentModel.Helpers.Default;

namespace Dalbeno.Ksef.DocumentModel.Models
{
    /// <summary>
    /// A property descriptor that takes property metadata from .NET attributes (reflection).
    /// </summary>
    public class PropertyDescriptor<T> : 
        IPropertyDescriptor
        where T: class
    {
        /// <summary>
        /// Gets the owner type (programming type) for the descriptors returned from this descriptor class.
        /// </summary>
        public virtual Type PropertyOwnerType => typeof(T);

        /// <summary>
        /// Gets the default value for a property.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <returns></returns>
        public virtual object DefaultValue(string propertyName)
        {
            // GetProperty returns null for an unknown name, which throws here; callers must pass
            // an existing public instance property.
            return Default.Of(GetProperty(propertyName).PropertyType);
        }

        /// <summary>
        /// Gets the name of the property (displayed in editor screens).
        /// </summary>
        public virtual string Name(string propertyName)
        {
            var property = GetProperty(propertyName);
            var name = property.GetAttribute<XmlElementAttribute>()?.ElementName;

            if (name == null)
            {
                // Falls back to a companion property named with a "Value" suffix, which carries
                // the XML element attribute when the visible property wraps it.
                name = GetProperty(propertyName + "Value")?.GetAttribute<XmlElementAttribute>()?.ElementName;
            }

            if(name == null)
            {
                name = property.Name;
            }
            return name;

        }

        /// <summary>
        /// Gets the display name of the property (shown in UI).
        /// </summary>
        public virtual string DisplayName(string propertyName)
        {
            // An explicit display name wins; otherwise the XML element name is shown.
            return GetProperty(propertyName).GetAttribute<DisplayNameAttribute>()?.DisplayName ?? Name(propertyName);
        }

        /// <summary>
        /// Gets the description of the entity or property.
        /// </summary>
        public virtual string Description(string propertyName)
        {
            var property = GetProperty(propertyName);
            var description = property.GetAttribute<DescriptionAttribute>()?.Description;

            if (description == null)
            {
                // Unlike Name, this uses property.Name, which is equal to the argument here since
                // the lookup is by exact name.
                description = GetProperty(property.Name + "Value")?.GetAttribute<DescriptionAttribute>()?.Description;
            }

            if (description == null)
            {
                description = property.GetAttribute<DescriptionAttribute>()?.Description;
            }

            if (description != null)
            {
                var index = description.IndexOf('[');
                if (index > -1)
                {
                    // Text from the first '[' onward is cut off; "Tax rate [P_12]" becomes "Tax
                    // rate".
                    description = description.Substring(0, index).Trim();
                }
            }

            if (description != null)
            {
                return description;
            }
            // The C# property name is the final fallback so a non-null string is always returned.
            return property.Name;
        }

        /// <summary>
        /// Gets a value indicating whether property is visible (on editor screens and elsewhere).
        /// </summary>
        public virtual bool IsVisible(string propertyName)
        {
            return true;
        }

        /// <summary>
        /// Gets a value indicating whether property is required.
        /// </summary>
        public virtual bool IsRequired(string propertyName, object propertyOwner)
        {
            var property = GetProperty(propertyName);
            return property?.GetAttribute<RequiredAttribute>() != null;
        }

        /// <summary>
        /// Gets the minimum length allowed for the property.
        /// </summary>
        public virtual int? MinLength(string propertyName, object propertyOwner)
        {
            var property = GetProperty(propertyName);
            var attr = property?.GetAttribute<MinLengthAttribute>();
            // Only the project's own MinLengthAttribute is read; the framework attribute of the
            // same name is not recognized.
            return attr?.MinimumLength;
        }

        /// <summary>
        /// Gets the maximum length allowed for the property.
        /// </summary>
        public virtual int? MaxLength(string propertyName, object propertyOwner)
        {
            var property = GetProperty(propertyName);
            var attr = property?.GetAttribute<MaxLengthAttribute>();
            return attr?.MaximumLength;
        }

        /// <summary>
        /// Gets a value indicating what XML data type is used for the property.
        /// Can be null if property does not have a matching XML element.
        /// </summary>
        public virtual string XmlDataType(string propertyName, object propertyOwner)
        {
            var property = GetProperty(propertyName);
            var attr = property?.GetAttribute<XmlElementAttribute>();
            return attr?.DataType;
        }

        /// <summary>
        /// Gets a value indicating the order of the property in editor.
        /// </summary>
        public virtual int Order(string propertyName)
        {
            var property = GetProperty(propertyName);
            var attr = property?.GetAttribute<XmlElementAttribute>();
            // Properties with no XML element on themselves or a "Value" companion sort as order 0,
            // before ordered elements.
            return (attr ?? GetProperty(propertyName + "Value")?.GetAttribute<XmlElementAttribute>())?.Order ?? 0;
        }

        /// <summary>
        /// Gets a value indicating whether property is read-only.
        /// </summary>
        public virtual bool IsReadOnly(string propertyName, object propertyOwner)
        {
            var property = GetProperty(propertyName);
            if (property == null)
            {
                return false;
            }

            // Nullable enums stay editable so the value can be cleared, even with a single member.
            if (property.PropertyType.IsNullableEnum())
            {
                return false;
            }

            if (property.PropertyType.IsEnum)
            {
                // An enum with one member or none leaves nothing to choose, so it is shown
                // read-only.
                return Enum.GetValues(property.PropertyType).Length <= 1;
            }

            var attr = property.GetAttribute<FixedValueAttribute>();
            return attr != null;
        }

        /// <summary>
        /// Gets the value indicating a regular expression pattern, which should be used to validate the control value.
        /// Can be null.
        /// </summary>
        public virtual string RegexPattern(string propertyName, object propertyOwner)
        {
            var property = GetProperty(propertyName);
            var attr = property?.GetAttribute<RegularExpressionAttribute>();
            return attr?.Pattern;
        }

        /// <summary>
        /// Gets the validation error for property.
        /// </summary>
        public virtual string ValidationError(string propertyName, object propertyOwner)
        {
            var type = typeof(T);
            var validator = ElementValidatorProvider.Instance.GetElementValidator(type);
            // Types with no registered validator produce an empty string, which means no error.
            var errors = validator?.GetErrors(propertyOwner, propertyName) ?? new string[0];
            return string.Join(Environment.NewLine, errors);
        }

        /// <summary>
        /// Gets the value indicating whether to display the validation error following this property descriptor.
        /// Probably should always be true, considering most properties do not have validation error.
        /// </summary>
        public virtual bool IsValidationErrorVisible(string propertyName)
        {
            return true;
        }

        /// <summary>
        /// Gets the enumeration values for property (if property is of enum type).
        /// </summary>
        public virtual EnumValueInfo[] EnumValues(string propertyName, object propertyOwner)
        {
            var property = GetProperty(propertyName);
            // Unlike the other lookups this does not guard against a missing property and throws
            // on an unknown name.
            if (!property.PropertyType.IsEnum && !property.PropertyType.IsNullableEnum())
            {
                return new EnumValueInfo[0];
            }
            var enumType = property.PropertyType;
            List<EnumValueInfo> descriptions;
            if (enumType.IsNullableEnum())
            {
                enumType = Nullable.GetUnderlyingType(enumType);
                descriptions = EnumDescriptionProvider.GetNullableEnumDescriptions(enumType);
            }
            else
            {
                descriptions = EnumDescriptionProvider.GetEnumDescriptions(enumType);
            }

            var fixedValueAttr = property.GetAttribute<FixedValueAttribute>();
            if (fixedValueAttr != null)
            {
                // With a fixed value, the list is reduced to the placeholder entry (null, or a
                // value equal to int 0) and the member whose ToString equals the fixed text. Boxed
                // enum values are not equal to int 0, so a zero-valued enum placeholder is
                // dropped.
                descriptions = descriptions.Where(x => x.Value == null || x.Value.Equals(0) || x.Value.ToString() == fixedValueAttr.Value).ToList();
            }

            return descriptions.ToArray();
        }

        /// <summary>
        /// Gets the property with specified name from owner type.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <returns></returns>
        protected PropertyInfo GetProperty(string propertyName)
        {
            return typeof(T).GetProperty(propertyName, BindingFlags.Public | BindingFlags.Instance);
        }

        /// <summary>
        /// Gets the value of the property from object (owner property).
        /// </summary>
        /// <param name="propertyName">Name of the property to get value from.</param>
        /// <param name="propertyOwner">the owner of the property.</param>
        /// <returns></returns>
        protected object GetPropertyValue(string propertyName, object propertyOwner)
        {
            var property = GetProperty(propertyName);
            return property.GetValue(propertyOwner, new object[0]);
        }

        /// <summary>
        /// Gets the value of the property from object (owner property).
        /// </summary>
        /// <param name="propertyOwner">the owner of the property.</param>
        /// <param name="property">the expression using object property.</param>
        /// <returns></returns>
        protected TValue GetPropertyValue<TValue>(object propertyOwner, Expression<Func<T, TValue>> property)
        {
            // Expects a plain member access such as "x => x.Amount", whose text is "x.Amount";
            // nested paths or conversions make Single throw.
            var propertyName = property.ToString().Split('.').Skip(1).Single();
            // Throws on cast when the stored value is not of type TValue.
            return ((TValue) GetPropertyValue(propertyName, propertyOwner));
        }
    }
}
