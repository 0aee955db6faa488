/*
 * Declares how each declaration position from P_33 to P_43 maps between a property of the JpkV7M
 * model and the matching element under Deklaracja.PozycjeSzczegolowe in the JPK schema. Each
 * position has MapPnn overloads: one takes a model mapper and only names the property, and one
 * takes a schema mapper and also routes the value through AmountConverter. P_33 has only the
 * schema overload. ConfigureP37 and ConfigureP38 add a display name and section to a field and
 * pass both overloads of their position to field.Map, which joins the model and schema sides into
 * one field.
 */
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.V7M.Model;
using Dalbeno.Jpk.V7M.Schema;

namespace Dalbeno.Jpk.V7M.DocumentModel
{
    internal sealed partial class JpkV7MDocumentConfigurator
    : ConfiguratorBase<JpkV7M, JPK, JpkV7MDocument>
    {
        private static void MapP33(IConfigureSchemaMapper<JPK> schema)
        {
            // Only schema-side mappings attach AmountConverter, so any amount conversion happens
            // between the value and the schema element, not on the model property.
            schema.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_33).ConvertUsing<AmountConverter>();
        }

        private static void MapP34(IConfigureModelMapper<JpkV7M> model)
        {
            // The model side registers the property with no converter; the same-named schema
            // overload below supplies the conversion.
            model.Property(x => x.Deklaracja.P_34);
        }

        private static void MapP34(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_34).ConvertUsing<AmountConverter>();
        }

        private static void MapP35(IConfigureModelMapper<JpkV7M> model)
        {
            model.Property(x => x.Deklaracja.P_35);
        }

        private static void MapP35(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_35).ConvertUsing<AmountConverter>();
        }

        private static void MapP36(IConfigureModelMapper<JpkV7M> model)
        {
            model.Property(x => x.Deklaracja.P_36);
        }

        private static void MapP36(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_36).ConvertUsing<AmountConverter>();
        }

        private static void ConfigureP37(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> field)
        {
            // The field name and section given here are plain strings; they are separate from the
            // P_37 property paths chosen in the two MapP37 overloads.
            field.Name("Sprzedaz");
            field.Section("PozycjeSzczegolowe");
            // The method group MapP37 is passed twice, and the compiler resolves each argument to
            // the overload whose parameter type fits that position of Map, so one name yields both
            // the model and schema mappers.
            field.Map(MapP37, MapP37);
        }

        private static void MapP37(IConfigureModelMapper<JpkV7M> model)
        {
            model.Property(x => x.Deklaracja.P_37);
        }

        private static void MapP37(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_37).ConvertUsing<AmountConverter>();
        }

        private static void ConfigureP38(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> field)
        {
            field.Name("Eksport");
            field.Section("PozycjeSzczegolowe");
            // P38 is the only field here marked optional; ConfigureP37 sets no such flag.
            field.Optional(true);
            field.Map(MapP38, MapP38);
        }

        private static void MapP38(IConfigureModelMapper<JpkV7M> model)
        {
            model.Property(x => x.Deklaracja.P_38);
        }

        private static void MapP38(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_38).ConvertUsing<AmountConverter>();
        }

        /// <summary>
        /// From P_39 to P_43 the pattern repeats without its own Configure method in this file: a
        /// model overload naming the property and a schema overload adding AmountConverter.
        /// </summary>
        private static void MapP39(IConfigureModelMapper<JpkV7M> model)
        {
            model.Property(x => x.Deklaracja.P_39);
        }

        private static void MapP39(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_39).ConvertUsing<AmountConverter>();
        }

        private static void MapP40(IConfigureModelMapper<JpkV7M> model)
        {
            model.Property(x => x.Deklaracja.P_40);
        }

        private static void MapP40(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_40).ConvertUsing<AmountConverter>();
        }

        private static void MapP41(IConfigureModelMapper<JpkV7M> model)
        {
            model.Property(x => x.Deklaracja.P_41);
        }

        private static void MapP41(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_41).ConvertUsing<AmountConverter>();
        }

        private static void MapP42(IConfigureModelMapper<JpkV7M> model)
        {
            model.Property(x => x.Deklaracja.P_42);
        }

        private static void MapP42(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_42).ConvertUsing<AmountConverter>();
        }

        private static void MapP43(IConfigureModelMapper<JpkV7M> model)
        {
            model.Property(x => x.Deklaracja.P_43);
        }

        private static void MapP43(IConfigureSchemaMapper<JPK> schema)
        {
            // As with every schema overload here, the path goes through PozycjeSzczegolowe, while
            // the model path reads P_43 straight from Deklaracja.
            schema.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_43).ConvertUsing<AmountConverter>();
        }
    }
}
