/*
 * Configures fields P_50 to P_56 of the declaration's financing-sources group and their
 * validators, as one part of the partial document configurator. Each field pairs a model mapper on
 * Deklaracja.P_xx with a schema mapper on Deklaracja.PozycjeSzczegolowe.P_xx that passes through a
 * converter. Validators look up sibling fields by name in the calculation section. P_540, P_55 and
 * P_56 carry change handlers: setting one to true sets the other refund options to false, writes
 * the chosen option's name into TerminZwrotu, and then revalidates P_54 so its cross-field rule
 * runs again.
 */
using System.Linq;
using Dalbeno.Jpk.V7M2.Model;
using Dalbeno.Jpk.V7M2.Schema;
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Common.Localization;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;

namespace Dalbeno.Jpk.V7M2.DocumentModel
{
    internal sealed partial class JpkV7M2DocumentConfigurator : JpkDocumentConfigurator<JpkV7M2, JPK, JpkV7M2Document>
    {
        /// <summary>
        /// Schema side of P_50 only; the value goes through NotEmptyBtoDConverter on its way to or
        /// from the schema property.
        /// </summary>
        private static void MapP50Schema(IConfigureSchemaMapper<JPK> mapper)
        {
            mapper.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_50)
                  .ConvertUsing<NotEmptyBtoDConverter>();
        }

        /// <summary>
        /// Caps the field at P_28 - P_30 - P_34 from the calculation section. For example, P_28 =
        /// 1000, P_30 = 200 and P_34 = 300 give a limit of 500, so 600 is an error and 500 passes.
        /// An empty field is not checked.
        /// </summary>
        private static void ValidateNotAboveCalculatedLimit(JpkFieldValidationContext<JpkV7M2, JPK, JpkV7M2Document> context)
        {
            int? value = context.Field.GetValueOrDefault<int?>();
            if (!value.HasValue)
            {
                return;
            }

            // Enumerable.First throws InvalidOperationException if no section has the calculation
            // name, so this validator needs that section to exist.
            JpkSection section = context.JpkDocument.Sections.First(IsCalculationSection);
            // The three inputs are read as non-nullable ints, so an unset field counts as the
            // type's default rather than skipping the check.
            int p28 = section["P_28"].GetValueOrDefault<int>();
            int p30 = section["P_30"].GetValueOrDefault<int>();
            int p34 = section["P_34"].GetValueOrDefault<int>();

            // When the limit is zero or negative, only 0 is accepted. For example, P_28 = 100 and
            // P_30 = 150 give -50, so any nonzero value fails.
            if (p28 - p30 - p34 <= 0)
            {
                if (value != 0)
                {
                    context.SetError(ValidationStrings.Message_ValueNotEqualTo("0"));
                    return;
                }
            }
            else if (value > p28 - p30 - p34)
            {
                context.SetError(ValidationStrings.Message_ValueNotEqualTo("P_28 - P_30 - P_34"));
            }
        }

        /// <summary>
        /// Matches on the exact section title, so the string must stay identical to the section
        /// name used elsewhere, including its Polish characters.
        /// </summary>
        private static bool IsCalculationSection(JpkSection section)
        {
            return section.Name == "I - SZCZEGÓŁOWA KALKULACJA DOCHODU I PODATKU DOCHODOWEGO";
        }

        /// <summary>
        /// P_51 is read-only, so its value can only arrive through the mappers and not from user
        /// input.
        /// </summary>
        private static void ConfigureP51(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> field)
        {
            field.WithDescription("P_51");
            field.InGroup("B - INFORMACJA O ŹRÓDŁACH FINANSOWANIA DZIAŁALNOŚCI");
            field.IsReadOnly(true);
            field.MapTo(MapP51Model, MapP51Schema);
        }

        private static void MapP51Model(IConfigureModelMapper<JpkV7M2> mapper)
        {
            mapper.Property(x => x.Deklaracja.P_51);
        }

        private static void MapP51Schema(IConfigureSchemaMapper<JPK> mapper)
        {
            mapper.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_51)
                  .ConvertUsing<NotEmptyBtoDConverter>();
        }

        /// <summary>
        /// Model side of P_52; the matching schema mapper follows.
        /// </summary>
        private static void MapP52Model(IConfigureModelMapper<JpkV7M2> mapper)
        {
            mapper.Property(x => x.Deklaracja.P_52);
        }

        private static void MapP52Schema(IConfigureSchemaMapper<JPK> mapper)
        {
            mapper.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_52)
                  .ConvertUsing<NotEmptyBtoDConverter>();
        }

        /// <summary>
        /// When this field holds any value, P_34 in the calculation section must hold an int;
        /// otherwise a mandatory-field error is set.
        /// </summary>
        private static void ValidateRequiresP34(JpkFieldValidationContext<JpkV7M2, JPK, JpkV7M2Document> context)
        {
            // The section is looked up before the null check, so a missing section throws even
            // when this field is empty.
            JpkSection section = context.JpkDocument.Sections.First(IsCalculationSection);
            if (context.Field.Value == null)
            {
                return;
            }

            if (!section["P_34"].GetValueOrDefault<int?>().HasValue)
            {
                context.SetError(ValidationStrings.Message_MandatoryFieldNotSet);
            }
        }

        private static void ConfigureP53(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> field)
        {
            field.WithDescription("P_53");
            field.InGroup("B - INFORMACJA O ŹRÓDŁACH FINANSOWANIA DZIAŁALNOŚCI");
            field.MapTo(MapP53Model, MapP53Schema);
        }

        /// <summary>
        /// Model side of P_53, paired with MapP53Schema through ConfigureP53.
        /// </summary>
        private static void MapP53Model(IConfigureModelMapper<JpkV7M2> mapper)
        {
            mapper.Property(x => x.Deklaracja.P_53);
        }

        private static void MapP53Schema(IConfigureSchemaMapper<JPK> mapper)
        {
            mapper.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_53)
                  .ConvertUsing<NotEmptyBtoDConverter>();
        }

        /// <summary>
        /// Model side of P_54; P_54 is the field the refund-option handlers below revalidate.
        /// </summary>
        private static void MapP54Model(IConfigureModelMapper<JpkV7M2> mapper)
        {
            mapper.Property(x => x.Deklaracja.P_54);
        }

        private static void MapP54Schema(IConfigureSchemaMapper<JPK> mapper)
        {
            mapper.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_54)
                  .ConvertUsing<NotEmptyBtoDConverter>();
        }

        /// <summary>
        /// Enforces a two-way rule between the validated field and the refund options P_540 and
        /// P_55 to P_59.
        /// </summary>
        private static void ValidateRefundOptions(JpkFieldValidationContext<JpkV7M2, JPK, JpkV7M2Document> context)
        {
            JpkSection section = context.JpkDocument["I - SZCZEGÓŁOWA KALKULACJA DOCHODU I PODATKU DOCHODOWEGO"];
            JpkField p540 = section["P_540"];
            JpkField p55 = section["P_55"];
            JpkField p56 = section["P_56"];
            JpkField p57 = section["P_57"];
            JpkField p58 = section["P_58"];
            JpkField p59 = section["P_59"];

            // Direction one: at least one option is non-empty, so the validated field must be
            // filled in as well.
            if (context.Field.IsEmpty())
            {
                if (!p540.IsEmpty() || !p55.IsEmpty() || !p56.IsEmpty() || !p57.IsEmpty() || !p58.IsEmpty() || !p59.IsEmpty())
                {
                    context.SetError(ValidationStrings.Message_MandatoryFieldNotSet);
                }
            }

            // Direction two: the field is filled in, but none of the options is, so an option is
            // required. Both checks can only set the same mandatory-field message.
            if (!context.Field.IsEmpty() && p540.IsEmpty() && p55.IsEmpty() && p56.IsEmpty() && p57.IsEmpty() && p58.IsEmpty() && p59.IsEmpty())
            {
                context.SetError(ValidationStrings.Message_MandatoryFieldNotSet);
            }
        }

        /// <summary>
        /// Starts as false and maps through BoolToBorDConverter, so the schema side receives a
        /// converted value rather than the raw bool.
        /// </summary>
        private static void ConfigureP540(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> field)
        {
            field.WithDescription("P_540");
            field.InGroup("B - INFORMACJA O ŹRÓDŁACH FINANSOWANIA DZIAŁALNOŚCI");
            field.WithDefaultValue(false);
            field.MapTo(MapP540Model, MapP540Schema);
            field.OnValueChanged(OnP540Changed);
        }

        private static void MapP540Model(IConfigureModelMapper<JpkV7M2> mapper)
        {
            mapper.Property(x => x.Deklaracja.P_540);
        }

        private static void MapP540Schema(IConfigureSchemaMapper<JPK> mapper)
        {
            mapper.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_540)
                  .ConvertUsing<BoolToBorDConverter>();
        }

        /// <summary>
        /// Makes P_540 exclusive among the refund options. Switching it to false leaves the other
        /// options and TerminZwrotu unchanged.
        /// </summary>
        private static void OnP540Changed(JpkV7M2Document document, JpkField field)
        {
            JpkSection section = document["I - SZCZEGÓŁOWA KALKULACJA DOCHODU I PODATKU DOCHODOWEGO"];
            // Direct cast of the boxed value; the handler assumes the field holds a bool.
            if ((bool)field.Value)
            {
                section["P_55"].Value = false;
                section["P_56"].Value = false;
                section["P_57"].Value = false;
                section["P_58"].Value = false;
                section["P_59"].Value = false;
                // Records which option was chosen by storing the field's own name as text.
                section["TerminZwrotu"].Value = "P_540";
            }

            // Runs whether the value became true or false, because either change can alter the
            // outcome of the P_54 rule.
            section["P_54"].Revalidate();
        }

        private static void ConfigureP55(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> field)
        {
            field.WithDescription("P_55");
            field.InGroup("B - INFORMACJA O ŹRÓDŁACH FINANSOWANIA DZIAŁALNOŚCI");
            field.WithDefaultValue(false);
            field.MapTo(MapP55Model, MapP55Schema);
            field.OnValueChanged(OnP55Changed);
        }

        private static void MapP55Model(IConfigureModelMapper<JpkV7M2> mapper)
        {
            mapper.Property(x => x.Deklaracja.P_55);
        }

        private static void MapP55Schema(IConfigureSchemaMapper<JPK> mapper)
        {
            mapper.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_55)
                  .ConvertUsing<BoolToBorDConverter>();
        }

        /// <summary>
        /// Mirror of OnP540Changed for P_55: it clears P_540 and P_56 to P_59 instead, and stores
        /// "P_55".
        /// </summary>
        private static void OnP55Changed(JpkV7M2Document document, JpkField field)
        {
            JpkSection section = document["I - SZCZEGÓŁOWA KALKULACJA DOCHODU I PODATKU DOCHODOWEGO"];
            if ((bool)field.Value)
            {
                section["P_540"].Value = false;
                section["P_56"].Value = false;
                section["P_57"].Value = false;
                section["P_58"].Value = false;
                section["P_59"].Value = false;
                section["TerminZwrotu"].Value = "P_55";
            }

            section["P_54"].Revalidate();
        }

        /// <summary>
        /// Same setup as P_540 and P_55, with a false default and a change handler, so P_56 takes
        /// part in the same exclusive group.
        /// </summary>
        private static void ConfigureP56(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> field)
        {
            field.WithDescription("P_56");
            field.InGroup("B - INFORMACJA O ŹRÓDŁACH FINANSOWANIA DZIAŁALNOŚCI");
            field.WithDefaultValue(false);
            field.MapTo(MapP56Model, MapP56Schema);
            field.OnValueChanged(OnP56Changed);
        }

        /// <summary>
        /// Model side of P_56.
        /// </summary>
        private static void MapP56Model(IConfigureModelMapper<JpkV7M2> mapper)
        {
            mapper.Property(x => x.Deklaracja.P_56);
        }
    }
}
