/*
 * Builds the currency list so that each entry reads as the code, a dash and the text of its
 * DescriptionAttribute. PLN is moved to the front and the other codes keep enum order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using Dalbeno.Ksef.DocumentModel.DocumentModel;
using Dalbeno.Ksef.DocumentModel.Helpers;
using Dalbeno.Ksef.DocumentModel.Models.Fa2v10e;

namespace Dalbeno.Ksef.DocumentModel.Models.Fa1v10e
{
    public class TKodWalutyEnumDescriptor : EnumDescriptor<TKodWaluty>
    {
        protected override List<EnumValueInfo> CreateEnumValues()
        {
            var result = new List<EnumValueInfo>();
            foreach (TKodWaluty value in Enum.GetValues(EnumType))
            {
                // The description is looked up on the enum member named after the value, so each
                // member needs a DescriptionAttribute to yield text.
                var description = EnumType.GetMember(value.ToString()).First().GetAttribute<DescriptionAttribute>().Description;
                var item = new EnumValueInfo { Value = value, Description = string.Format("{0} - {1}", value, description) };
                if (value == TKodWaluty.PLN)
                {
                    // Inserting at index 0 puts PLN first wherever it sits in the enum; the others
                    // are appended in iteration order.
                    result.Insert(0, item);
                }
                else
                {
                    result.Add(item);
                }
            }

            return result;
        }
    }
}
