/*
 * Configures the fields P_56 through P_60 of a JPK V7K2 declaration, each mapping a model property
 * under Deklaracja to a schema property under PozycjeSzczegolowe through a converter. P_56, P_560,
 * P_57 and P_58 form a group in which at most one can stay true: when a handler sees its field
 * become true, it sets the other three, plus P_540 and P_55, to false. It then writes its own name
 * into ItemElementName, which maps to an enum on the schema side. Each handler reaches these
 * sibling fields by name through the "Naglowek" section, so a renamed field has to be renamed in
 * every handler too.
 */
#pragma warning disable 1591

namespace Dalbeno.Jpk.V7K2.DocumentModel
{
    using Common;
    using Common.DocumentModel.Configurators;
    using Common.Mapping.Configuration.Model;
    using Common.Mapping.Configuration.Schema;
    using Common.Mapping.Converters;
    using Common.Mapping.Extensions;
    using Common.Mapping.FormatProviders;
    using Model;
    using Schema;

    internal sealed class JpkV7K2DocumentConfigurator
        : JpkDocumentConfigurator<JpkV7K2, JPK, JpkV7K2Document>
    {
        public JpkV7K2DocumentConfigurator()
        {
            // Starts false. Turning it on clears the other choices, but turning it off clears
            // nothing and leaves ItemElementName at its previous value.
            this.Field("P_56")
                .Description("typ podmiotu - czy podatnik posiada osobowość prawną")
                .Mandatory()
                .Value(false)
                .Mapping(model => model.Property(m => m.Deklaracja.P_56),
                    schema => schema.Property(m => m.Deklaracja.PozycjeSzczegolowe.P_56)
                        .ConvertUsing<FlagaToBoolConverter>())
                .OnChange(((document, field) =>
                {
                    // Every handler reads and writes sibling fields through this one section,
                    // indexed by field name.
                    var section = document["Naglowek"];

                    // The cast assumes the value is always a bool. The false default and
                    // FlagaToBoolConverter keep it that way.
                    if ((bool) field.Value)
                    {
                        // A sibling set to false here runs its own handler only if assignment
                        // raises OnChange. Even then it takes the false branch and changes nothing
                        // more.
                        section["P_540"].Value = false;
                        section["P_55"].Value = false;
                        section["P_560"].Value = false;
                        section["P_57"].Value = false;
                        section["P_58"].Value = false;

                        // The schema maps this string with PropertyAsEnum, so it has to match an
                        // enum member name exactly.
                        section["ItemElementName"].Value = "P_56";
                    }
                    
                    // Runs on every change, true or false, so the section's validity reflects the
                    // siblings that were just cleared.
                    section.UpdateValidity();
                }));

            // Same rule as P_56, with "P_560" as the recorded choice.
            this.Field("P_560")
                .Description("typ podmiotu - pozycja P_560")
                .Mandatory()
                .Value(false)
                .Mapping(model => model.Property(m => m.Deklaracja.P_560),
                    schema => schema.Property(m => m.Deklaracja.PozycjeSzczegolowe.P_560)
                        .ConvertUsing<FlagaToBoolConverter>())
                .OnChange(((document, field) =>
                {
                    var section = document["Naglowek"];

                    if ((bool) field.Value)
                    {
                        section["P_540"].Value = false;
                        section["P_55"].Value = false;
                        section["P_56"].Value = false;
                        section["P_57"].Value = false;
                        section["P_58"].Value = false;

                        section["ItemElementName"].Value = "P_560";
                    }

                    section.UpdateValidity();
                }));

            // Same rule as P_56, with "P_57" as the recorded choice.
            this.Field("P_57")
                .Description("typ podmiotu - czy podatnik jest osobą fizyczną")
                .Mandatory()
                .Value(false)
                .Mapping(model => model.Property(m => m.Deklaracja.P_57),
                    schema => schema.Property(m => m.Deklaracja.PozycjeSzczegolowe.P_57)
                        .ConvertUsing<FlagaToBoolConverter>())
                .OnChange(((document, field) =>
                {
                    var section = document["Naglowek"];

                    if ((bool) field.Value)
                    {
                        section["P_540"].Value = false;
                        section["P_55"].Value = false;
                        section["P_56"].Value = false;
                        section["P_560"].Value = false;
                        section["P_58"].Value = false;

                        section["ItemElementName"].Value = "P_57";
                    }

                    section.UpdateValidity();
                }));

            // Same rule as P_56, with "P_58" as the recorded choice.
            this.Field("P_58")
                .Description("typ podmiotu - czy podatnik jest jednostką niepodlegająca przepisom o rachunkowości")
                .Mandatory()
                .Value(false)
                .Mapping(model => model.Property(m => m.Deklaracja.P_58),
                    schema => schema.Property(m => m.Deklaracja.PozycjeSzczegolowe.P_58)
                        .ConvertUsing<FlagaToBoolConverter>())
                .OnChange(((document, field) =>
                {
                    var section = document["Naglowek"];

                    if ((bool) field.Value)
                    {
                        section["P_540"].Value = false;
                        section["P_55"].Value = false;
                        section["P_56"].Value = false;
                        section["P_560"].Value = false;
                        section["P_57"].Value = false;

                        section["ItemElementName"].Value = "P_58";
                    }

                    section.UpdateValidity();
                }));

            // Mandatory with no default value. It stays empty until one of the group handlers sets
            // it or a value is mapped in.
            this.Field("ItemElementName")
                .NeverSerialize()
                .Mandatory()
                .Mapping(model => model
                    .Property(m => m.Deklaracja.ItemElementName),
                    schema => schema
                        .PropertyAsEnum(m => m.Deklaracja.PozycjeSzczegolowe.ItemElementName));

            // The model side is always the constant 1, narrowed to sbyte for the schema.
            this.Field("Item")
                .NeverSerialize()
                .Mapping(model => model
                    .Constant(1),
                    schema => schema
                        .Property(m => m.Deklaracja.PozycjeSzczegolowe.Item)
                        .ConvertUsing<Int32ToSByteConverter>());

            // Outside the exclusive group and has no OnChange handler. Unlike the group's flag
            // converter, it uses BoolToSByteConverter.
            this.Field("P_59")
                .Description("typ podmiotu - czy podatnik jest jednostką o której mowa w przepisach o rachunkowości")
                .Mandatory()
                .Value(false)
                .Mapping(model => model.Property(m => m.Deklaracja.P_59),
                    schema => schema.Property(m => m.Deklaracja.PozycjeSzczegolowe.P_59)
                        .ConvertUsing<BoolToSByteConverter>());

            // Mandatory but given no default. A nullable int is converted to the schema's string,
            // so an empty value can pass through.
            this.Field("P_60")
                .Description("typ podmiotu - czy podatnik nie jest wymieniony w P_56 do P_59")
                .Mandatory()
                .Mapping(model => model.Property(m => m.Deklaracja.P_60),
                    schema => schema.Property(m => m.Deklaracja.PozycjeSzczegolowe.P_60)
                        .ConvertUsing<NullableInt32ToStringConverter>());
        }
    }
}
