/*
 * Describes one enum type and lists its values, with a separate list for the nullable form of the
 * enum.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Dalbeno.Ksef.DocumentModel.DocumentModel;

namespace Dalbeno.Ksef.DocumentModel.Models
{
    public partial interface IEnumDescriptor
    {
        Type EnumType { get; }
        List<EnumValueInfo> GetEnumValues();
        List<EnumValueInfo> GetNullableEnumValues();
    }
}
