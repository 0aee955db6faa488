/*
 * Supplies metadata for the properties of one owner type, looked up by property name. Display
 * metadata needs only the name. Requirement, length, XML type, read-only state, format, validation
 * error and enum values also take the owning instance, so they may vary with its data.
 */
using System;

namespace Dalbeno.Ksef.DocumentModel.DocumentModel.Metadata
{
    public interface IPropertyDescriptor
    {
        Type PropertyOwnerType { get; }
        object DefaultValue(string propertyName);

        string Name(string propertyName);

        string DisplayName(string propertyName);

        string Description(string propertyName);

        bool IsVisible(string propertyName);

        int Order(string propertyName);

        bool IsRequired(string propertyName, object propertyOwner);

        int? MinLength(string propertyName, object propertyOwner);

        int? MaxLength(string propertyName, object propertyOwner);

        string XmlDataType(string propertyName, object propertyOwner);

        bool IsReadOnly(string propertyName, object propertyOwner);

        string RegexPattern(string propertyName, object propertyOwner);

        string ValidationError(string propertyName, object propertyOwner);

        bool IsValidationErrorVisible(string propertyName);

        EnumValueInfo[] EnumValues(string propertyName, object propertyOwner);
    }
}
