/*
 * Sets the mapping rules for two header fields and for declaration items P_10 to P_18 of the V7M2
 * document model onto the JPK schema object. Each static method takes a field configurator and
 * records rules on it: whether the field is required, its default, and a map from a source to a
 * target property, with an optional converter. The two header methods map constants rather than
 * document properties, so the schema version code and form variant stay fixed whatever the
 * document holds.
 */
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.V7M2.Model;
using Dalbeno.Jpk.V7M2.Schema;

namespace Dalbeno.Jpk.V7M2.DocumentModel
{
    internal sealed partial class JpkV7M2DocumentConfigurator : JpkDocumentConfiguratorBase<JpkV7M2, JPK, JpkV7M2Document>
    {
        /// <summary>
        /// Marks the field required and maps a constant into the schema version attribute of the
        /// form code. The default and the mapped constant are the same literal, so the default
        /// matches what is written; changing only one of them would make them differ.
        /// </summary>
        private static void ConfigureKodSystemowy(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> fieldConfigurator)
        {
            fieldConfigurator.Required(true);
            fieldConfigurator.DefaultValue("JPK_V7M (1)");
            fieldConfigurator.Map(_ => _.Constant("JPK_V7M (1)"), _ => _.Property(x => x.Deklaracja.Naglowek.KodFormularzaDekl.wersjaSchemy));
        }

        /// <summary>
        /// Maps the constant 22 into WariantFormularzaDekl through Int32ToSByteConverter. 22 lies
        /// inside the sbyte range of -128 to 127; a variant above 127 would not fit the target
        /// type.
        /// </summary>
        private static void ConfigureWariantFormularza(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> fieldConfigurator)
        {
            fieldConfigurator.Required(true);
            fieldConfigurator.DefaultValue(22);
            fieldConfigurator.Map(_ => _.Constant(22), _ => _.Property(x => x.Deklaracja.Naglowek.WariantFormularzaDekl).ConvertUsing<Common.Mapping.Converters.Int32ToSByteConverter>());
        }

        /// <summary>
        /// Unlike the header fields, this sets neither Required nor DefaultValue. It maps
        /// Deklaracja.P_10 to PozycjeSzczegolowe.P_10, converting with Int32ToStringConverter.
        /// </summary>
        private static void ConfigureP_10(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> fieldConfigurator)
        {
            fieldConfigurator.Map(_ => _.Property(x => x.Deklaracja.P_10), _ => _.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_10).ConvertUsing<Int32ToStringConverter>());
        }

        private static void ConfigureP_11(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> fieldConfigurator)
        {
            fieldConfigurator.Map(_ => _.Property(x => x.Deklaracja.P_11), _ => _.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_11).ConvertUsing<Int32ToStringConverter>());
        }

        private static void ConfigureP_12(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> fieldConfigurator)
        {
            fieldConfigurator.Map(_ => _.Property(x => x.Deklaracja.P_12), _ => _.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_12).ConvertUsing<Int32ToStringConverter>());
        }

        private static void ConfigureP_13(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> fieldConfigurator)
        {
            fieldConfigurator.Map(_ => _.Property(x => x.Deklaracja.P_13), _ => _.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_13).ConvertUsing<Int32ToStringConverter>());
        }

        private static void ConfigureP_14(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> fieldConfigurator)
        {
            fieldConfigurator.Map(_ => _.Property(x => x.Deklaracja.P_14), _ => _.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_14).ConvertUsing<Int32ToStringConverter>());
        }

        private static void ConfigureP_15(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> fieldConfigurator)
        {
            fieldConfigurator.Map(_ => _.Property(x => x.Deklaracja.P_15), _ => _.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_15).ConvertUsing<Int32ToStringConverter>());
        }

        private static void ConfigureP_16(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> fieldConfigurator)
        {
            fieldConfigurator.Map(_ => _.Property(x => x.Deklaracja.P_16), _ => _.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_16).ConvertUsing<Int32ToStringConverter>());
        }

        private static void ConfigureP_17(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> fieldConfigurator)
        {
            fieldConfigurator.Map(_ => _.Property(x => x.Deklaracja.P_17), _ => _.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_17).ConvertUsing<Int32ToStringConverter>());
        }

        private static void ConfigureP_18(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> fieldConfigurator)
        {
            // Follows the P_10 pattern, as do P_11 to P_17: each item maps to the same-numbered
            // item under PozycjeSzczegolowe.
            fieldConfigurator.Map(_ => _.Property(x => x.Deklaracja.P_18), _ => _.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_18).ConvertUsing<Int32ToStringConverter>());
        }
    }
}
