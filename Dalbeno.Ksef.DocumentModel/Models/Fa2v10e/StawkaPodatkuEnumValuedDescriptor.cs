using System.Collections.Generic;
using Dalbeno.Ksef.DocumentModel.DocumentModel;

namespace Dalbeno.Ksef.DocumentModel.Models.Fa2v10e
{
    /// <summary>
    /// Metadane dla enum-a <see cref="TStawkaPodatku"/> ze względu na pewnie wymagania
    /// odnośnie kolejności sposobu wyświetlani tak specyficznych łańcuchów znaków.
    /// 
    /// Na pewno można to zrobić lepiej, ale uznałem, że łatwiej będę w
    /// stanie zmienić jeśli będzie taka potrzeba.
    /// </summary>
    public class StawkaPodatkuEnumValuedDescriptor : EnumDescriptor<TStawkaPodatku>
    {
        /// <summary>
        /// Fixes the display order and labels of the tax rates: numeric rates from highest to
        /// lowest, then ZW, OO and NP.
        /// </summary>
        protected override List<EnumValueInfo> CreateEnumValues()
        {
            // Any value of TStawkaPodatku left out of this list is not offered at all, so a new
            // rate must be added here by hand.
            return new List<EnumValueInfo>
                       {
                           new EnumValueInfo {Value = TStawkaPodatku.Item23, Description = "23%"},
                           new EnumValueInfo {Value = TStawkaPodatku.Item22, Description = "22%"},
                           new EnumValueInfo {Value = TStawkaPodatku.Item8, Description = "8%"},
                           new EnumValueInfo {Value = TStawkaPodatku.Item7, Description = "7%"},
                           new EnumValueInfo {Value = TStawkaPodatku.Item5, Description = "5%"},
                           new EnumValueInfo {Value = TStawkaPodatku.Item4, Description = "4%"},
                           new EnumValueInfo {Value = TStawkaPodatku.Item3, Description = "3%"},
                           new EnumValueInfo {Value = TStawkaPodatku.Item0, Description = "0%"},
                           new EnumValueInfo {Value = TStawkaPodatku.Zw, Description = "ZW"},
                           new EnumValueInfo {Value = TStawkaPodatku.Oo, Description = "OO"},
                           new EnumValueInfo {Value = TStawkaPodatku.Np, Description = "NP"}
                       };
        }
    }
}
