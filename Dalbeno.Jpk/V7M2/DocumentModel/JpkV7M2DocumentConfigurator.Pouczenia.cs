/*
 * Sets up part of the JPK V7M2 declaration: the P_69 schema conversion, the P_ORDZU field, the
 * Pouczenia field with its choices, default, mapping and validation, and the table and section of
 * the Deklaracja group. Field setup hands Map one delegate for the model path and one for the
 * schema path. Each delegate is kept in a field after first use.
 */
using System;

using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Common.Mapping;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;

using Dalbeno.Jpk.V7M2.Model;
using Dalbeno.Jpk.V7M2.Mapping;
using Dalbeno.Jpk.V7M2.Schema;

namespace Dalbeno.Jpk.V7M2.DocumentModel
{
	internal sealed partial class JpkV7M2DocumentConfigurator : DocumentBaseConfigurator<JpkV7M2, JPK, JpkV7M2Document>
	{
        private sealed partial class dv
        {
            /// <summary>
            /// P_69 gets only a schema-side mapping here. Its value passes through
            /// P69ValueConverter on the way to the schema.
            /// </summary>
            internal void MapP69(IConfigureSchemaMapper<JPK> mapper)
            {
                mapper
                    .Property(s => s.Deklaracja.PozycjeSzczegolowe.P_69)
                    .ConvertUsing<P69ValueConverter>();
            }

            internal void ConfigureOrdzuField(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> field)
            {
                field.WithLabel(StringResources.Get(-1483555119));
                field.WithDescription(StringResources.Get(-1483555921));
                // Map takes the model mapping first and the schema mapping second. The ??
                // assignment builds each delegate once and reuses it on later calls.
                field.Map(
                    jal ?? (jal = new Action<IConfigureModelMapper<JpkV7M2>>(ipi.MapOrdzu)),
                    jam ?? (jam = new Action<IConfigureSchemaMapper<JPK>>(ipi.MapOrdzu)));
            }

            internal void MapOrdzu(IConfigureModelMapper<JpkV7M2> mapper)
            {
                mapper
                    .Property(m => m.Deklaracja.P_ORDZU);
            }

            /// <summary>
            /// In the schema, P_ORDZU sits under PozycjeSzczegolowe, while the model keeps it
            /// directly under Deklaracja.
            /// </summary>
            internal void MapOrdzu(IConfigureSchemaMapper<JPK> mapper)
            {
                mapper
                    .Property(s => s.Deklaracja.PozycjeSzczegolowe.P_ORDZU);
            }

            internal void ConfigurePouczeniaSection(SectionConfigurator<JpkV7M2, JPK, JpkV7M2Document> section)
            {
                // The field key is a literal, and its type is string. The configurator delegate is
                // cached the same way as the others.
                section.RegisterField("StdNazwaSystemuInformatycznego", typeof (string),
                    jar ?? (jar = new Action<FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document>>(ipi.ConfigurePouczeniaField)));
            }

            internal void ConfigurePouczeniaField(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> field)
            {
                field.WithLabel(StringResources.Get(-1483555210));
                field.VisibleOnView(true);
                // The default below is the second of these two allowed values, so a new field
                // starts inside the allowed set.
                field.WithAllowedValues(new object[] { StringResources.Get(-1483535544), StringResources.Get(-1483535534) });
                field.CanChangeVisibilityOnView(true);
                field.WithDefaultValue(StringResources.Get(-1483535534));
                field.Map(
                    jao ?? (jao = new Action<IConfigureModelMapper<JpkV7M2>>(ipi.MapPouczenia)),
                    jap ?? (jap = new Action<IConfigureSchemaMapper<JPK>>(ipi.MapPouczenia)));
                // Validation is added after mapping and runs with the document, the field and its
                // value in the context.
                field.AddValidation(jaq ?? (jaq = new Action<JpkFieldValidationContext<JpkV7M2, JPK, JpkV7M2Document>>(ipi.ValidatePouczenia)));
            }

            internal void MapPouczenia(IConfigureModelMapper<JpkV7M2> mapper)
            {
                mapper
                    .Property(m => m.Deklaracja.Pouczenia);
            }

            internal void MapPouczenia(IConfigureSchemaMapper<JPK> mapper)
            {
                // Only the schema side converts the value. The model keeps Pouczenia as a plain
                // property.
                mapper
                    .Property(s => s.Deklaracja.Pouczenia)
                    .ConvertUsing<PouczeniaValueConverter>();
            }

            internal void ValidatePouczenia(JpkFieldValidationContext<JpkV7M2, JPK, JpkV7M2Document> context)
            {
                // Reads a string from a field in another part of the document and falls back to a
                // default when it has no value.
                var cel = context.JpkDocument[StringResources.Get(-1483531509)].GetFieldValueOrDefault<string>(StringResources.Get(-1483563139));

                // string.Equals is an ordinal, case-sensitive match, so a null or differently
                // cased value skips the check.
                if (string.Equals(cel, StringResources.Get(-1483563063)) || string.Equals(cel, StringResources.Get(-1483563046)))
                {
                    // A value equal to NullReplacementValue counts as empty, just as null does.
                    if (context.Field.Value == null || object.Equals(context.Field.Value, context.Field.NullReplacementValue))
                    {
                        context.SetError(StringResources.Get(-1483531568));
                    }
                }
            }

            internal void ConfigureDeklaracjaGroup(GroupConfigurator<JpkV7M2, JPK, JpkV7M2Document> group)
            {
                // Each registration takes two resource strings and a cached configurator delegate.
                group.RegisterTable(StringResources.Get(-1483564449), StringResources.Get(-1483555550),
                    jip ?? (jip = new Action<TableConfigurator<JpkV7M2, JPK, JpkV7M2Document>>(ipi.jln)));
                group.RegisterSection(StringResources.Get(-1483563395), StringResources.Get(-1483558145),
                    jiw ?? (jiw = new Action<SectionConfigurator<JpkV7M2, JPK, JpkV7M2Document>>(ipi.jlr)));
            }
        }
    }
}
