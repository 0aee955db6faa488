/*
 * Registers the JPK V7M declaration fields P_59 to P_67 on a partial document configurator, one
 * field at a time. Each ConfigureP method sets a description, a section label and sometimes a
 * default, then passes a pair of mapper methods to Mapping. In each pair, the model mapper names a
 * property on JpkV7M.Deklaracja and the schema mapper names the property with the same number
 * under JPK.Deklaracja.PozycjeSzczegolowe. Converters are declared on the schema side only.
 */
using Dalbeno.Jpk.Common.Mapping.Converters;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.V7M.Model;
using Dalbeno.Jpk.V7M.Schema;

namespace Dalbeno.Jpk.V7M.DocumentModel
{
    internal sealed partial class JpkV7MDocumentConfigurator
        : DocumentConfigurator<JpkV7M, JPK, JpkV7MDocument>
    {
        /// <summary>
        /// Maps the schema's Item property through Int32ToSByteConverter. Unlike the numbered
        /// fields below, it is a lone schema mapper with no Configure method or model mapper beside
        /// it here.
        /// </summary>
        private static void MapItemSchema(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(jpk => jpk.Deklaracja.PozycjeSzczegolowe.Item).ConvertUsing<Int32ToSByteConverter>();
        }

        /// <summary>
        /// P_59 is the only Section 1 field in this group given a default value of false. P_60,
        /// P_61 and P_62 set no default.
        /// </summary>
        private static void ConfigureP59(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> field)
        {
            field.Description("P_59");
            field.Section("Section 1");
            field.DefaultValue(false);
            // Mapping takes the model mapper first and the schema mapper second. Both methods in a
            // pair must name the same P_ number, or the field's value is tied to a different
            // schema element.
            field.Mapping(MapP59Model, MapP59Schema);
        }

        private static void MapP59Model(IConfigureModelMapper<JpkV7M> model)
        {
            model.Property(m => m.Deklaracja.P_59);
        }

        private static void MapP59Schema(IConfigureSchemaMapper<JPK> schema)
        {
            // A boolean model field is stored in the schema through BooleanToSByteConverter. P_63
            // to P_66 use the same converter.
            schema.Property(jpk => jpk.Deklaracja.PozycjeSzczegolowe.P_59).ConvertUsing<BooleanToSByteConverter>();
        }

        /// <summary>
        /// Same shape as P_59, but without a DefaultValue call.
        /// </summary>
        private static void ConfigureP60(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> field)
        {
            field.Description("P_60");
            field.Section("Section 1");
            field.Mapping(MapP60Model, MapP60Schema);
        }

        private static void MapP60Model(IConfigureModelMapper<JpkV7M> model)
        {
            model.Property(m => m.Deklaracja.P_60);
        }

        private static void MapP60Schema(IConfigureSchemaMapper<JPK> schema)
        {
            // P_60 and P_62 both go through Int32ToStringConverter. P_61 has no converter.
            schema.Property(jpk => jpk.Deklaracja.PozycjeSzczegolowe.P_60).ConvertUsing<Int32ToStringConverter>();
        }

        private static void ConfigureP61(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> field)
        {
            field.Description("P_61");
            field.Section("Section 1");
            field.Mapping(MapP61Model, MapP61Schema);
        }

        private static void MapP61Model(IConfigureModelMapper<JpkV7M> model)
        {
            model.Property(m => m.Deklaracja.P_61);
        }

        private static void MapP61Schema(IConfigureSchemaMapper<JPK> schema)
        {
            // No ConvertUsing is given, so the schema property is mapped without conversion. This
            // relies on the model and schema property types lining up directly.
            schema.Property(jpk => jpk.Deklaracja.PozycjeSzczegolowe.P_61);
        }

        private static void ConfigureP62(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> field)
        {
            field.Description("P_62");
            field.Section("Section 1");
            field.Mapping(MapP62Model, MapP62Schema);
        }

        private static void MapP62Model(IConfigureModelMapper<JpkV7M> model)
        {
            model.Property(m => m.Deklaracja.P_62);
        }

        private static void MapP62Schema(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(jpk => jpk.Deklaracja.PozycjeSzczegolowe.P_62).ConvertUsing<Int32ToStringConverter>();
        }

        /// <summary>
        /// Section 2 starts here. P_63 to P_67 each get a default of false, and P_63 to P_66 pair
        /// with BooleanToSByteConverter on the schema side.
        /// </summary>
        private static void ConfigureP63(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> field)
        {
            field.Description("P_63");
            field.Section("Section 2");
            field.DefaultValue(false);
            field.Mapping(MapP63Model, MapP63Schema);
        }

        private static void MapP63Model(IConfigureModelMapper<JpkV7M> model)
        {
            model.Property(m => m.Deklaracja.P_63);
        }

        private static void MapP63Schema(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(jpk => jpk.Deklaracja.PozycjeSzczegolowe.P_63).ConvertUsing<BooleanToSByteConverter>();
        }

        private static void ConfigureP64(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> field)
        {
            field.Description("P_64");
            field.Section("Section 2");
            field.DefaultValue(false);
            field.Mapping(MapP64Model, MapP64Schema);
        }

        private static void MapP64Model(IConfigureModelMapper<JpkV7M> model)
        {
            model.Property(m => m.Deklaracja.P_64);
        }

        private static void MapP64Schema(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(jpk => jpk.Deklaracja.PozycjeSzczegolowe.P_64).ConvertUsing<BooleanToSByteConverter>();
        }

        private static void ConfigureP65(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> field)
        {
            field.Description("P_65");
            field.Section("Section 2");
            field.DefaultValue(false);
            field.Mapping(MapP65Model, MapP65Schema);
        }

        private static void MapP65Model(IConfigureModelMapper<JpkV7M> model)
        {
            model.Property(m => m.Deklaracja.P_65);
        }

        private static void MapP65Schema(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(jpk => jpk.Deklaracja.PozycjeSzczegolowe.P_65).ConvertUsing<BooleanToSByteConverter>();
        }

        private static void ConfigureP66(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> field)
        {
            field.Description("P_66");
            field.Section("Section 2");
            field.DefaultValue(false);
            field.Mapping(MapP66Model, MapP66Schema);
        }

        private static void MapP66Model(IConfigureModelMapper<JpkV7M> model)
        {
            model.Property(m => m.Deklaracja.P_66);
        }

        private static void MapP66Schema(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(jpk => jpk.Deklaracja.PozycjeSzczegolowe.P_66).ConvertUsing<BooleanToSByteConverter>();
        }

        /// <summary>
        /// Follows the Section 2 pattern of P_63 to P_66: same section label and the same false
        /// default.
        /// </summary>
        private static void ConfigureP67(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> field)
        {
            field.Description("P_67");
            field.Section("Section 2");
            field.DefaultValue(false);
            // The schema mapper passed here is MapP67Schema, following the same naming pair as the
            // other fields.
            field.Mapping(MapP67Model, MapP67Schema);
        }

        private static void MapP67Model(IConfigureModelMapper<JpkV7M> model)
        {
            // Reads P_67 from the model's Deklaracja, the same path the other model mappers use.
            model.Property(m => m.Deklaracja.P_67);
        }
    }
}
