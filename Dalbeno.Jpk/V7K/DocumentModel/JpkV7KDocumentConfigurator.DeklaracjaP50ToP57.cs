/*
 * Configures the P_50 to P_57 fields of the "Wyliczanie zobowiązania" section of the JPK V7K
 * document. For each field it sets the header wording and value property and maps a Deklaracja
 * model property to the matching PozycjeSzczegolowe schema element through a converter:
 * string-to-int for amounts, a Tak/Nie choice converter for flags. Validators on P_51, P_53 and
 * P_55 read sibling fields of the same section by name, so those names and the section name must
 * stay in step with this configuration. P_55, P_56 and P_57 act as one exclusive choice: switching
 * one to true clears the other two, writes its own name into P_01 and recalculates P_04.
 */
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.V7K.Model;
using Dalbeno.Jpk.V7K.Schema;
using System.Collections.Generic;
using System.Linq;

namespace Dalbeno.Jpk.V7K.DocumentModel
{
    /// <summary>
    /// Configurator of <see cref="JpkV7KDocument"/>
    /// </summary>
    internal sealed partial class JpkV7KDocumentConfigurator : JpkDocumentConfigurator<JpkV7K, JPK, JpkV7KDocument>
    {
        #region configuration

        /// <summary>
        /// Sets the document and sections specific configuration.
        /// </summary>
        protected override void SetConfiguration()
        {
            // P01
            ConfigureField("P_50")
                .Configure(field =>
                {
                    // The header and validation wording use the label P47, which the P_51 error
                    // message also uses for the first term of its limit.
                    field.SetHeaderWording("P47");
                    field.SetValueProperty("Wartość");
                    field.HasMandatoryValue().WithValidationWording("P47");
                    // Every amount field maps the same way, so a model value and its schema
                    // element stay linked by identical field names.
                    field.Map(
                        model => model.Property(x => x.Deklaracja.P_50),
                        schema => schema.Property(s => s.Deklaracja.PozycjeSzczegolowe.P_50).ConvertUsing<StringToIntConverter>());
                });

            // P02
            ConfigureField("P_51")
                .AddValidator(context =>
                {
                    // An empty P_51 passes; the limit is checked only once a value is entered.
                    var value = context.Field.GetValueOrDefault<int?>();
                    if (!value.HasValue)
                        return;

                    // LINQ First throws if no section has this exact name, so a renamed section
                    // makes the validator fail instead of skipping the check.
                    var section = context.JpkDocument.Sections.First(section_ => section_.Name == "Wyliczanie zobowiązania");

                    var P01 = section["P_50"].GetValueOrDefault<int>();
                    var P04 = section["P_53"].GetValueOrDefault<int>();
                    var P05 = section["P_54"].GetValueOrDefault<int>();

                    // The limit is P_50 minus P_53 minus P_54. With 100, 30 and 20 the limit is
                    // 50, so 60 is rejected and 50 accepted. With 40, 30 and 20 the result is -10,
                    // so only 0 is accepted.
                    if (P01 - P04 - P05 <= 0)
                    {
                        // A non-positive limit allows nothing but 0, so that the declared value
                        // cannot turn negative.
                        if (value != 0)
                            context.SetError("'P49' musi być równe zero, aby wartość deklaracji nie była ujemna.");
                    }
                    else if (value > P01 - P04 - P05)
                    {
                        context.SetError("Wartość nie może być większa od P47 - P50 - P51.");
                    }
                })
                .Configure(field =>
                {
                    field.SetHeaderWording("P49");
                    field.SetValueProperty("Wartość");
                    // Unlike P_50, this field uses SetMandatory rather than HasMandatoryValue, and
                    // it sets no validation wording of its own.
                    field.SetMandatory(true);
                    field.Map(
                        model => model.Property(x => x.Deklaracja.P_51),
                        schema => schema.Property(s => s.Deklaracja.PozycjeSzczegolowe.P_51).ConvertUsing<StringToIntConverter>());
                });

            // P03
            ConfigureField("P_52")
                .Configure(field =>
                {
                    field.SetHeaderWording("P52");
                    // This field exposes its value through "Słownie" rather than "Wartość", but it
                    // is still mapped with the string-to-int converter.
                    field.SetValueProperty("Słownie");
                    field.Map(
                        model => model.Property(x => x.Deklaracja.P_52),
                        schema => schema.Property(s => s.Deklaracja.PozycjeSzczegolowe.P_52).ConvertUsing<StringToIntConverter>());
                });

            // P04
            ConfigureField("P_53")
                .AddValidator(context =>
                {
                    // The section is looked up before the null check, so a missing section throws
                    // even when P_53 is empty.
                    var section = context.JpkDocument.Sections.First(section_ => section_.Name == "Wyliczanie zobowiązania");

                    if (context.Field.Value == null)
                        return;

                    // Any non-null P_53, including 0, requires P_54 to hold a value, which is read
                    // as a nullable int.
                    if (!section["P_54"].GetValueOrDefault<int?>().HasValue)
                        context.SetError("Jeżeli 'P50' jest inne niż 0, pole 'P51' nie może być puste.");
                })
                .Configure(field =>
                {
                    field.SetHeaderWording("P53");
                    field.SetValueProperty("Wartość");
                    field.Map(
                        model => model.Property(x => x.Deklaracja.P_53),
                        schema => schema.Property(s => s.Deklaracja.PozycjeSzczegolowe.P_53).ConvertUsing<StringToIntConverter>());
                });

            // P05
            ConfigureField("P_54")
                .Configure(field =>
                {
                    field.SetHeaderWording("P54");
                    field.SetValueProperty("Wartość");
                    field.Map(
                        model => model.Property(x => x.Deklaracja.P_54),
                        schema => schema.Property(s => s.Deklaracja.PozycjeSzczegolowe.P_54).ConvertUsing<StringToIntConverter>());
                });

            // P06
            ConfigureField("P_55")
                .AddValidator(context =>
                {
                    // Here the section is fetched through the document's name indexer rather than
                    // by searching Sections.
                    var zobowiazanie = context.JpkDocument["Wyliczanie zobowiązania"];
                    var p55 = zobowiazanie["P_55"];
                    var p56 = zobowiazanie["P_56"];
                    var p57 = zobowiazanie["P_57"];
                    var p51 = zobowiazanie["P_51"];

                    // The two checks together require the choice to be filled in exactly when at
                    // least one of P_55, P_56, P_57 or P_51 is not empty.
                    if (context.Field.IsEmpty())
                    {
                        if (!p55.IsEmpty() || !p56.IsEmpty() || !p57.IsEmpty() || !p51.IsEmpty())
                            context.SetError("Należy zaznaczyć wybór");
                    }

                    // This is the reverse case: a filled choice is rejected when all four related
                    // fields are empty.
                    if (!context.Field.IsEmpty() && p55.IsEmpty() && p56.IsEmpty() && p57.IsEmpty() && p51.IsEmpty())
                        context.SetError("Pole może być zaznaczone tylko, gdy kwota podatku przed korektą (P50 - P53 - P54), nadpłata z poprzednich okresów (P56), różnica korekty podatku i nadpłaty (P57) lub wartość podatku do rozliczenia w następnych okresach (P51) jest inna niż zero");
                })
                .Configure(field =>
                {
                    field.SetHeaderWording("P55");
                    field.SetValueProperty("Wartość");
                    // The flag starts as false, giving the exclusive choice a definite initial
                    // state.
                    field.SetValue(false);
                    field.Map(
                        model => model.Property(x => x.Deklaracja.P_55),
                        schema => schema.Property(s => s.Deklaracja.PozycjeSzczegolowe.P_55).ConvertUsing<BoolToTakNieWyborLooseConverter>());
                    // Casting Value to bool throws if the value is null or not a bool, so this
                    // handler relies on the flag always holding a boolean.
                    field.OnValueChanged((document, changedField) =>
                    {
                        var section = document["Wyliczanie zobowiązania"];
                        // Turning the flag on clears the other two flags and records "P_55" in
                        // P_01 as the selected option. Turning it off leaves the other flags and
                        // P_01 unchanged.
                        if ((bool)changedField.Value)
                        {
                            section["P_56"].Value = false;
                            section["P_57"].Value = false;

                            section["P_01"].Value = "P_55";
                        }

                        // P_04 is recalculated on every change, whether the flag was switched on
                        // or off.
                        section["P_04"].CalculateValue();
                    });
                });

            // P07
            ConfigureField("P_56")
                .Configure(field =>
                {
                    field.SetHeaderWording("P56");
                    field.SetValueProperty("Wartość");
                    field.SetValue(false);
                    field.Map(
                        model => model.Property(x => x.Deklaracja.P_56),
                        schema => schema.Property(s => s.Deklaracja.PozycjeSzczegolowe.P_56).ConvertUsing<BoolToTakNieWyborLooseConverter>());
                    // Mirrors the P_55 handler: turning P_56 on clears P_55 and P_57 and records
                    // "P_56" in P_01.
                    field.OnValueChanged((document, changedField) =>
                    {
                        var section = document["Wyliczanie zobowiązania"];
                        if ((bool)changedField.Value)
                        {
                            section["P_55"].Value = false;
                            section["P_57"].Value = false;

                            section["P_01"].Value = "P_56";
                        }

                        // As for P_55, this recalculation runs after both true and false changes.
                        section["P_04"].CalculateValue();
                    });
                });

            // P08
            ConfigureField("P_57")
                .Configure(field =>
                {
                    field.SetHeaderWording("P57");
                    field.SetValueProperty("Wartość");
                    field.SetValue(false);
                    field.Map(
                        model => model.Property(x => x.Deklaracja.P_57),
                        schema => schema.Property(s => s.Deklaracja.PozycjeSzczegolowe.P_57).ConvertUsing<BoolToTakNieWyborLooseConverter>());
                    // Mirrors the other two handlers: turning P_57 on clears P_55 and P_56 and
                    // records "P_57" in P_01.
                    field.OnValueChanged((document, changedField) =>
                    {
                        var section = document["Wyliczanie zobowiązania"];
                        if ((bool)changedField.Value)
                        {
                            section["P_55"].Value = false;
                            section["P_56"].Value = false;

                            section["P_01"].Value = "P_57";
                        }

                        // P_04 is refreshed after each change to complete the exclusive-choice
                        // update.
                        section["P_04"].CalculateValue();
                    });
                });
        }

        #endregion
    }
}
