/*
 * Lists the values of TWybor1 offered for selection with their display text; only Item1 is
 * offered, labelled with the quoted digit 1.
 */
using System.Collections.Generic;
using Dalbeno.Ksef.DocumentModel.Models.Fa1v10e;
using Dalbeno.Ksef.DocumentModel.DocumentModel;
using Dalbeno.Ksef.DocumentModel.Models.Fa2v10e;

namespace Dalbeno.Ksef.DocumentModel.Models.Fa1v10e
{
    public class Wybor1EnumValuedDescriptor : EnumDescriptor<TWybor1>
    {
        protected override List<EnumValueInfo> CreateEnumValues()
        {
            return new List<EnumValueInfo>
            {
               new EnumValueInfo { Value = TWybor1.Item1, Description = "\"1\" - TAK" },
            };
        }
    }
}
