/*
 * Declares the mappings for declaration positions P_61 through P_69, plus P_660, inside one part
 * of the partial configurator's Configure override. Each Field call names a field under Deklaracja
 * on the target, and MapMember binds it to the member of the same name under
 * Deklaracja.PozycjeSzczegolowe on the source. Optional converter and nullability settings are
 * then chained onto that binding.
 */
using System;
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.Mapping.Conversion;
using Dalbeno.Jpk.Common.Mapping.Converters.Enums;
using Dalbeno.Jpk.Common.Utility;
using Dalbeno.Jpk.V7M2.Model;
using Dalbeno.Jpk.V7M2.Schema;

namespace Dalbeno.Jpk.V7M2.DocumentModel
{
    #region JpkV7M2DocumentConfigurator

    /// <summary>
    /// 	The JpkV7M2DocumentConfigurator declarative configuration class.
    ///  Define a document fields here in a declarative way.
    /// </summary>
    sealed partial class JpkV7M2DocumentConfigurator : DocumentConfigurator<JpkV7M2, JPK, JpkV7M2Document>
    {
        #region Methods

        /// <summary>
        /// Each chain is a separate registration, so a position can be changed without touching its
        /// neighbours.
        /// </summary>
        protected override void Configure()
        {
            // P_61 is bound directly with no converter, unlike every other position here.
            this.Field(t => t.Deklaracja.P_61)
                .MapMember(s => s.Deklaracja.PozycjeSzczegolowe.P_61);

            // P_62 uses the nullable-decimal converter and has no Nullable call, so its
            // nullability stays at the configurator's default.
            this.Field(t => t.Deklaracja.P_62)
                .MapMember(s => s.Deklaracja.PozycjeSzczegolowe.P_62)
                .ConvertUsingDtoMap<NullableDecimalTwoValueFormatConverter>();

            // P_63 to P_67, with P_660, share TwoValueFormatConverter and are all marked
            // non-nullable.
            this.Field(t => t.Deklaracja.P_63)
                .MapMember(s => s.Deklaracja.PozycjeSzczegolowe.P_63)
                .ConvertUsingDtoMap<TwoValueFormatConverter>()
                .Nullable(isNullable: false);    

            this.Field(t => t.Deklaracja.P_64)
                .MapMember(s => s.Deklaracja.PozycjeSzczegolowe.P_64)
                .ConvertUsingDtoMap<TwoValueFormatConverter>()
                .Nullable(isNullable: false);


            this.Field(t => t.Deklaracja.P_65)
                .MapMember(s => s.Deklaracja.PozycjeSzczegolowe.P_65)
                .ConvertUsingDtoMap<TwoValueFormatConverter>()
                .Nullable(isNullable: false);           

            this.Field(t => t.Deklaracja.P_66)
                .MapMember(s => s.Deklaracja.PozycjeSzczegolowe.P_66)
                .ConvertUsingDtoMap<TwoValueFormatConverter>()
                .Nullable(isNullable: false);      

            // P_660 sits between P_66 and P_67 and follows the same non-nullable pattern.
            this.Field(t => t.Deklaracja.P_660)
                .MapMember(s => s.Deklaracja.PozycjeSzczegolowe.P_660)
                .ConvertUsingDtoMap<TwoValueFormatConverter>()
                .Nullable(isNullable: false); 

            this.Field(t => t.Deklaracja.P_67)
                .MapMember(s => s.Deklaracja.PozycjeSzczegolowe.P_67)
                .ConvertUsingDtoMap<TwoValueFormatConverter>()
                .Nullable(isNullable: false); 

            // P_68 and P_69 return to the P_62 pattern: the nullable-decimal converter and default
            // nullability.
            this.Field(t => t.Deklaracja.P_68)
                .MapMember(s => s.Deklaracja.PozycjeSzczegolowe.P_68)
                .ConvertUsingDtoMap<NullableDecimalTwoValueFormatConverter>();

            this.Field(t => t.Deklaracja.P_69)
                .MapMember(s => s.Deklaracja.PozycjeSzczegolowe.P_69)
                .ConvertUsingDtoMap<NullableDecimalTwoValueFormatConverter>();
        }
        #endregion
    }
    #endregion
}
