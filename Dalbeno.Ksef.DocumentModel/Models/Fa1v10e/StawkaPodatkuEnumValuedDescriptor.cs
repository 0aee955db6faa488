/*
 * Maps each TStawkaPodatku tax-rate value to the label shown for it, by supplying the list that
 * EnumDescriptor asks for through CreateEnumValues.
 */
using System.Collections.Generic;
using Dalbeno.Ksef.DocumentModel.Models.Fa1v10e;
using Dalbeno.Ksef.DocumentModel.DocumentModel;
using Dalbeno.Ksef.DocumentModel.Models.Fa2v10e;

namespace Dalbeno.Ksef.DocumentModel.Models.Fa1v10e
{
    /// <summary>
    /// Only CreateEnumValues is overridden here; all other behaviour comes from
    /// EnumDescriptor&lt;TStawkaPodatku&gt;.
    /// </summary>
    public class StawkaPodatkuEnumValuedDescriptor : EnumDescriptor<TStawkaPodatku>
    {
        /// <summary>
        /// The list order sets the display order, from the highest percentage down to the
        /// non-numeric codes. Every value offered for selection needs an entry here.
        /// </summary>
        protected override List<EnumValueInfo> CreateEnumValues()
        {            
            // Each call builds a new list. Numeric rates are labelled as percentages, for example
            // Item23 becomes "23%". Zw, Oo and Np are labelled with their codes in capitals. Both
            // 23% and 22%, and both 8% and 7%, are listed, so either of each pair can be chosen.
            return new List<EnumValueInfo>
            {
               new EnumValueInfo { Value = TStawkaPodatku.Item23, Description="23%"},
               new EnumValueInfo { Value = TStawkaPodatku.Item22, Description="22%"},
               new EnumValueInfo { Value = TStawkaPodatku.Item8, Description="8%"},
               new EnumValueInfo { Value = TStawkaPodatku.Item7, Description="7%"},
               new EnumValueInfo { Value = TStawkaPodatku.Item5, Description="5%"},
               new EnumValueInfo { Value = TStawkaPodatku.Item4, Description="4%"},
               new EnumValueInfo { Value = TStawkaPodatku.Item3, Description="3%"},
               new EnumValueInfo { Value = TStawkaPodatku.Item0, Description="0%"},
               new EnumValueInfo { Value = TStawkaPodatku.Zw, Description="ZW"},
               new EnumValueInfo { Value = TStawkaPodatku.Oo, Description="OO"},
               new EnumValueInfo { Value = TStawkaPodatku.Np, Description="NP"},               
            };
        }
    }
}
