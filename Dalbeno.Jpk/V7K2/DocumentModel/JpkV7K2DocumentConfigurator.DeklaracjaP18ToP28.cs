/*
 * Registers eleven declaration fields, P_18 through P_28, inside the configurator's
 * ConfigureProperties override. Each field is set up twice. The model side reads it straight from
 * Deklaracja. The schema side reads it from Deklaracja.PozycjeSzczegolowe and converts it with
 * NullableIntToStringConverter. The calls come in model-then-schema pairs, one pair per field, in
 * ascending field order.
 */
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.V7K2.Model;
using Dalbeno.Jpk.V7K2.Schema;
namespace Dalbeno.Jpk.V7K2.DocumentModel {
    internal sealed partial class JpkV7K2DocumentConfigurator : DocumentConfiguratorBase<JpkV7K2, JPK, JpkV7K2Document> {
        /// <summary>
        /// Every pair below follows one pattern, so a field is added by copying a pair and changing
        /// the P_ number in both lambdas.
        /// </summary>
        protected override void ConfigureProperties() {
            // The model path reaches P_18 directly on Deklaracja, while the schema path goes one
            // level deeper through PozycjeSzczegolowe, so both lambdas of a pair must name the
            // same field number.
            ConfigureModel(m => m.Property(x => x.Deklaracja.P_18));
            // The converter is given as a type argument, not passed as an instance.
            ConfigureSchema(s => s.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_18).ConvertUsing<NullableIntToStringConverter>());
            
            ConfigureModel(m => m.Property(x => x.Deklaracja.P_19));
            ConfigureSchema(s => s.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_19).ConvertUsing<NullableIntToStringConverter>());
            
            ConfigureModel(m => m.Property(x => x.Deklaracja.P_20));
            ConfigureSchema(s => s.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_20).ConvertUsing<NullableIntToStringConverter>());
            
            ConfigureModel(m => m.Property(x => x.Deklaracja.P_21));
            ConfigureSchema(s => s.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_21).ConvertUsing<NullableIntToStringConverter>());
            
            ConfigureModel(m => m.Property(x => x.Deklaracja.P_22));
            ConfigureSchema(s => s.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_22).ConvertUsing<NullableIntToStringConverter>());
            
            ConfigureModel(m => m.Property(x => x.Deklaracja.P_23));
            ConfigureSchema(s => s.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_23).ConvertUsing<NullableIntToStringConverter>());
            
            ConfigureModel(m => m.Property(x => x.Deklaracja.P_24));
            ConfigureSchema(s => s.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_24).ConvertUsing<NullableIntToStringConverter>());
            
            ConfigureModel(m => m.Property(x => x.Deklaracja.P_25));
            ConfigureSchema(s => s.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_25).ConvertUsing<NullableIntToStringConverter>());
            
            ConfigureModel(m => m.Property(x => x.Deklaracja.P_26));
            ConfigureSchema(s => s.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_26).ConvertUsing<NullableIntToStringConverter>());
            
            ConfigureModel(m => m.Property(x => x.Deklaracja.P_27));
            ConfigureSchema(s => s.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_27).ConvertUsing<NullableIntToStringConverter>());
            
            // P_28 closes the range and uses the same converter as the ten fields before it.
            ConfigureModel(m => m.Property(x => x.Deklaracja.P_28));
            ConfigureSchema(s => s.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_28).ConvertUsing<NullableIntToStringConverter>());

        }
    }
}
