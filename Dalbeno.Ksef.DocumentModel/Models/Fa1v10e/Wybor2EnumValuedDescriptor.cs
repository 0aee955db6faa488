/*
 * Lists the values of TWybor1_2 offered for selection with their display text: Item1 and Item2,
 * labelled with the quoted digits 1 and 2 followed by the words TAK and NIE.
 */
using System.Collections.Generic;
using Dalbeno.Ksef.DocumentModel.Models.Fa1v10e;
using Dalbeno.Ksef.DocumentModel.DocumentModel;
using Dalbeno.Ksef.DocumentModel.Models.Fa2v10e;

namespace Dalbeno.Ksef.DocumentModel.Models.Fa1v10e
{
    public class Wybor2EnumValuedDescriptor : EnumDescriptor<TWybor1_2>
    {
        protected override List<EnumValueInfo> CreateEnumValues()
        {
            return new List<EnumValueInfo>
            {
               new EnumValueInfo { Value = TWybor1_2.Item1, Description="\"1\" - TAK"},
               new EnumValueInfo { Value = TWybor1_2.Item2, Description="\"2\" - NIE"},             
            };
        }
    }
}
