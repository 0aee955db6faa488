/*
 * Orders the country-code list with PL first, then the codes whose names appear in TKodyKrajowUE,
 * then all the rest. Within each group, codes are sorted alphabetically by name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dalbeno.Ksef.DocumentModel.DocumentModel;
using Dalbeno.Ksef.DocumentModel.Models.Fa2v10e;

namespace Dalbeno.Ksef.DocumentModel.Models.Fa1v10e
{
    public class TKodKrajuEnumDescriptor : EnumDescriptor<TKodKraju>
    {
        /// <summary>
        /// The EU code names are read once, when the static field initialises.
        /// </summary>
        private static readonly string[] _euCountries = EuCountries();

        protected override List<EnumValueInfo> CreateEnumValues()
        {
            return base.CreateEnumValues()
                .OrderBy(x => (TKodKraju)x.Value == TKodKraju.PL ? 0 : Array.Exists(_euCountries, region => region == x.Value.ToString()) ? 1 : 2)
                .ThenBy(x => x.Value.ToString()).ToList();
        }

        private static string[] EuCountries()
        {
            return Enum.GetNames(typeof(TKodyKrajowUE));
        }
    }
}
