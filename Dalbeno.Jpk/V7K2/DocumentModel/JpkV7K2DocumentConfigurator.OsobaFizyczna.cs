/*
 * Configures the header's first-subject fields: how each is displayed, edited, validated and
 * mapped between the V7K2 model and the schema, whose subject splits into a natural-person branch
 * and a non-natural-person branch. Single model properties such as NIP and Email are registered
 * once per schema branch, so one model value reaches both branches. The name and birth-date checks
 * depend on IsNaturalPerson, so only the branch that applies must be filled. The email entries
 * copy their value into both branch email fields whenever they are validated, which keeps those
 * fields equal.
 */
using System;
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.V7K2.Model;
using Dalbeno.Jpk.V7K2.Schema;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.Common.DocumentModel.Configurators;

namespace Dalbeno.Jpk.V7K2.DocumentModel
{
    internal sealed partial class JpkV7K2DocumentConfigurator : JpkDocumentConfigurator<JpkV7K2, JPK, JpkV7K2Document>
    {
        /// <summary>
        /// Builds every header entry in sequence on the same header builder; each chain sets
        /// display, editability, validation and the model-to-schema mapping for one field.
        /// </summary>
        protected override void ConfigureHeader(Header header)
        {
            // The role is read from the model role value and written to the schema role field.
            header
                .Property(m => m.Podmiot1.Rola)
                    .ReadOnly(false)
                    .MapTo(
                        model => model
                            .Property(p => p.Podmiot1.Rola),
                        schema => schema
                            .Property(p => p.Podmiot1.rola));

            // Sends the model NIP to the natural-person branch; the next registration sends the
            // same model property to the other branch.
            header
                .Global(p => p.Podmiot1.NIP)
                    .Displayed()
                    .MapTo(
                        model => model
                            .Property(p => p.Podmiot1.NIP),
                        schema => schema
                            .Property(p => p.Podmiot1.OsobaFizyczna.NIP));

            // Second NIP mapping, so the value is present whichever branch the schema ends up
            // using.
            header
                .Global(p => p.Podmiot1.NIP)
                    .Displayed()
                    .MapTo(
                        model => model
                            .Property(p => p.Podmiot1.NIP),
                        schema => schema
                            .Property(p => p.Podmiot1.OsobaNiefizyczna.NIP));

            header
                .Global(p => p.Podmiot1.PelnaNazwa)
                    .Displayed()
                    .Required()
                    .Validate((c) => {
                        // The full name is checked only when IsNaturalPerson returns false,
                        // because it belongs to the non-natural-person branch.
                        if (!IsNaturalPerson(c))
                        {
                            // A null Value becomes a null string through the ?. operator, so null,
                            // "" and "   " all produce the error.
                            if (String.IsNullOrWhiteSpace(c.Field.Value?.ToString()))
                            {
                                c.SetError($"Wartość nie może być pusta.");
                            }
                        }
                    })
                    .MapTo(
                        model => model
                            .Property(p => p.Podmiot1.PelnaNazwa),
                        schema => schema
                            .Property(p => p.Podmiot1.OsobaNiefizyczna.PelnaNazwa));

            // The first name maps only to the natural-person branch, so its check below runs the
            // other way round from the full-name check.
            header
                .Global(p => p.Podmiot1.ImiePierwsze)
                    .Displayed()
                    .Required()
                    .Validate(c => {
                        // When IsNaturalPerson returns false, an empty first name produces no
                        // error here.
                        if (IsNaturalPerson(c))
                        {
                            if (String.IsNullOrWhiteSpace(c.Field.Value?.ToString()))
                            {
                                c.SetError($"Wartość nie może być pusta.");
                            }
                        }
                    })
                    .MapTo(
                        model => model
                            .Property(p => p.Podmiot1.ImiePierwsze),
                        schema => schema
                            .Property(p => p.Podmiot1.OsobaFizyczna.ImiePierwsze));

            // Surname follows the same rule as the first name: it is checked only for a natural
            // person.
            header
                .Global(p => p.Podmiot1.Nazwisko)
                    .Displayed()
                    .Required()
                    .Validate(c =>
                    {
                        if (IsNaturalPerson(c))
                        {
                            if (String.IsNullOrWhiteSpace(c.Field.Value?.ToString()))
                            {
                                c.SetError($"Wartość nie może być pusta.");
                            }
                        }
                    })
                    .MapTo(
                        model => model
                            .Property(p => p.Podmiot1.Nazwisko),
                        schema => schema
                            .Property(p => p.Podmiot1.OsobaFizyczna.Nazwisko));

            // Birth date is turned to a string before the emptiness test, so only a null or blank
            // rendering fails.
            header
                .Global(p => p.Podmiot1.DataUrodzenia)
                    .Displayed()
                    .Required()
                    .Validate(c => {
                        if (IsNaturalPerson(c))
                        {
                            if (String.IsNullOrWhiteSpace(c.Field.Value?.ToString()))
                            {
                                c.SetError($"Wartość nie może być pusta.");
                            }
                        }
                    })
                    .MapTo(
                        model => model
                            .Property(p => p.Podmiot1.DataUrodzenia),
                        schema => schema
                            .Property(p => p.Podmiot1.OsobaFizyczna.DataUrodzenia));

            // This entry is displayed but ignored on both the model and schema side, so it never
            // maps a value itself; its validation callback still copies the value.
            header
                .Global(p => p.Podmiot1.Email)
                    .Displayed()
                    .Validate((d, f) =>
                    {
                        // Writes the validated value into both branch email fields; for example,
                        // entering a value here leaves both fields holding that same value.
                        GetFields(d)[F.podmiot1_OsobaFizyczna_Email].Value = f.Value;
                        GetFields(d)[F.podmiot1_OsobaNiefizyczna_Email].Value = f.Value;

                    })
                    .MapTo(
                        model => model
                            .Property(p => p.Podmiot1.Email)
                            .Ignored(),
                        schema => schema
                            .Ignored());

            // Editable email entry mapped to the natural-person branch, with the same copy into
            // both branch fields on validation.
            header
                .Global(p => p.Podmiot1.Email)
                    .ReadOnly(false)
                    .Validate((d, f) =>
                    {
                        GetFields(d)[F.podmiot1_OsobaFizyczna_Email].Value = f.Value;
                        GetFields(d)[F.podmiot1_OsobaNiefizyczna_Email].Value = f.Value;

                    })
                    .MapTo(
                        model => model
                            .Property(p => p.Podmiot1.Email),
                        schema => schema
                            .Property(p => p.Podmiot1.OsobaFizyczna.Email));

            // Editable email entry for the non-natural-person branch; because all three email
            // entries run the same copy, whichever was validated last sets both fields.
            header
                .Global(p => p.Podmiot1.Email)
                    .ReadOnly(false)
                    .Validate((d, f) =>
                    {
                        GetFields(d)[F.podmiot1_OsobaFizyczna_Email].Value = f.Value;
                        GetFields(d)[F.podmiot1_OsobaNiefizyczna_Email].Value = f.Value;

                    })
                    .MapTo(
                        model => model
                            .Property(p => p.Podmiot1.Email),
                        schema => schema
                            .Property(p => p.Podmiot1.OsobaNiefizyczna.Email));

        }
    }
}
