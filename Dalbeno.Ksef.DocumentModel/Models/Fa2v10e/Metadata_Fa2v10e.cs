/*
 * Builds the value lists and editing and validation rules for the document model by overriding
 * hooks of generic descriptor and validator bases. The currency and EU country descriptors put PLN
 * and PL first. The fixed-choice descriptors offer only hand-picked values with set labels. A
 * property descriptor makes SystemInfo read-only, and an element validator adds a conditional
 * bank-account rule.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Dalbeno.Ksef.DocumentModel.DocumentModel;
using Dalbeno.Ksef.DocumentModel.DocumentModel.Validation;
using Dalbeno.Ksef.DocumentModel.Helpers;
 
namespace Dalbeno.Ksef.DocumentModel.Models.Fa2v10e
{
	#region Enum Descriptors Code
	
	
	
			
			
			public class TKodWalutyEnumDescriptor : EnumDescriptor<TKodWaluty>
			{
				protected override List<EnumValueInfo> CreateEnumValues()
				{
					var res = new List<EnumValueInfo>();
					
					 foreach (var val in EnumType.GetEnumValues().Cast<object>())
					{						
						var desc = EnumType.GetMember(val.ToString())
							.First().GetAttribute<DescriptionAttribute>().Description;
						
						// Each label joins the member name and its Description attribute text as
						// "name - text".
						var item = new EnumValueInfo { Value = val, Description = $"{val} - {desc}" };
						
						// PLN goes in at index 0 so it heads the list; the other currencies keep
						// the order GetEnumValues returns.
						if ((TKodWaluty)val == TKodWaluty.PLN)
						{       
							res.Insert(0, item);
						}
						else
						{
							res.Add(item);
						}            
					}
																
					return res;
				}
			}
			
			public class TKodyKrajowUeEnumDescriptor : EnumDescriptor<TKodyKrajowUE>
			{
				protected override List<EnumValueInfo> CreateEnumValues()
				{
					// PL gets sort key 0 and all others key 1, so PL comes first and the rest
					// follow alphabetically by member name.
					return base.CreateEnumValues().OrderBy(x => (TKodyKrajowUE)x.Value == TKodyKrajowUE.PL ? 0 : 1).ThenBy(x => x.Value.ToString()).ToList();
				}
			}
			 

 
			
			public class TNaglowekPropertyDescriptor : PropertyDescriptor<TNaglowek>
			{
				public override bool IsReadOnly(string propertyName, object propertyOwner)
				{          
					  
						// SystemInfo is always read-only, and every other property falls back to
						// the base decision.
						if(propertyName == nameof(TNaglowek.SystemInfo))
						{
							return true;
						}         
					
					return base.IsReadOnly(propertyName, propertyOwner);
				}
			}
			 
			
			public class TRachunekBankowyElementValidator : ElementValidator<TRachunekBankowy>
			{
				public TRachunekBankowyElementValidator()
				{
					// The rule is checked only when SWIFT is non-empty, so an account with both
					// fields empty passes and one with SWIFT but no NrRB fails.
					RuleFor(x => x.NrRB, x => !String.IsNullOrEmpty(x.NrRB), @"Pole [NrRB] nie może być puste, jeśli uzupełniono pole [SWIFT]")
					.If(x => !String.IsNullOrEmpty(x.SWIFT));			
					
				}
			}
			 
			
			public class Wybor1EnumValuedDescriptor : EnumDescriptor<TWybor1>
			{
				protected override List<EnumValueInfo> CreateEnumValues()
				{
					// Only Item1 is listed, so it is the one value offered for this choice.
					return new List<EnumValueInfo> { new EnumValueInfo { Value = TWybor1.Item1, Description = "\"1\" - TAK" } };
				}
			}
			
			public class Wybor2EnumValuedDescriptor : EnumDescriptor<TWybor1_2>
			{
				protected override List<EnumValueInfo> CreateEnumValues()
				{
					return new List<EnumValueInfo> { new EnumValueInfo { Value = TWybor1_2.Item1, Description = "\"1\" - TAK" },
													 new EnumValueInfo { Value = TWybor1_2.Item2, Description = "\"2\" - NIE" }  };
				}
			}
			 
			
			public class ZaplataEnumDescriptor : EnumDescriptor<Zaplata>
			{
				protected override List<EnumValueInfo> CreateEnumValues()
				{
					// The three members are listed in a fixed order, and each label is just its
					// Description text, with no member-name prefix.
					return new List<EnumValueInfo> 
					{ new EnumValueInfo { Value = Zaplata.Brak, Description = EnumType.GetMember(Zaplata.Brak.ToString()).First().GetAttribute<DescriptionAttribute>().Description }, 
					  new EnumValueInfo { Value = Zaplata.Calkowita, Description = EnumType.GetMember(Zaplata.Calkowita.ToString()).First().GetAttribute<DescriptionAttribute>().Description },
					  new EnumValueInfo { Value = Zaplata.Czesciowa, Description = EnumType.GetMember(Zaplata.Czesciowa.ToString()).First().GetAttribute<DescriptionAttribute>().Description } };
				}
			}
			 
	#endregion
}
