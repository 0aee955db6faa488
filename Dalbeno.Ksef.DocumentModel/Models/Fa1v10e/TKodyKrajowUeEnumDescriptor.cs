/*
 * Orders the EU country codes with PL first and the remaining codes alphabetically by name. PL
 * gets sort key 0 and every other code gets key 1.
 */
using System.Collections.Generic;
using System.Linq;
using Dalbeno.Ksef.DocumentModel.DocumentModel;
using Dalbeno.Ksef.DocumentModel.Models.Fa2v10e;

namespace Dalbeno.Ksef.DocumentModel.Models.Fa1v10e
{
    public class TKodyKrajowUeEnumDescriptor : EnumDescriptor<TKodyKrajowUE>
    {
        protected override List<EnumValueInfo> CreateEnumValues()
        {
            return base.CreateEnumValues()
                .OrderBy(x => (TKodyKrajowUE)x.Value == TKodyKrajowUE.PL ? 0 : 1)
                .ThenBy(x => x.Value.ToString()).ToList();
        }
    }
}
