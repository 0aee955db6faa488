/*
 * Orders the country-code choices with PL first, then codes whose names appear in TKodyKrajowUE,
 * then all others, each group sorted alphabetically by name. The EU name list is read once into a
 * static field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dalbeno.Ksef.DocumentModel.DocumentModel;

namespace Dalbeno.Ksef.DocumentModel.Models.Fa2v10e
{
    public class TKodKrajuEnumDescriptor : EnumDescriptor<TKodKraju>
    {
        private static readonly string[] _euCountries = EuCountries();

        protected override List<EnumValueInfo> CreateEnumValues()
        {
            // Example: PL gets key 0, DE gets key 1 if it is named in TKodyKrajowUE, and US gets
            // key 2.
            var items = base.CreateEnumValues()
                .OrderBy(x => ((TKodKraju)x.Value) == TKodKraju.PL ? 0 : (_euCountries.Contains(x.Value.ToString()) ? 1 : 2 ))
                .ThenBy(x => x.Value.ToString())
                .ToList();

            return items;
        }

        private static string[] EuCountries()
        {
            var euCountries = Enum.GetNames(typeof(TKodyKrajowUE));
            return euCountries;
        }
    }
}
