/*
 * Configures the Podmiot1 fields of a JPK V7K document. Each Configure method receives a field
 * configurator and sets the field's label or visibility, maps one model property to a schema
 * property under either the OsobaFizyczna or the OsobaNiefizyczna branch, and attaches validation
 * or change handlers. Validators make a field required only when IsNaturalPerson agrees with the
 * branch the field maps to. Email edits are copied by OnChange handlers into other fields looked
 * up through StringTable keys.
 */
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.Common.Mapping.RecordProcessing;
using Dalbeno.Jpk.Common.ModelBase;
using Dalbeno.Jpk.Utils;
using Dalbeno.Jpk.V7K.Model;
using Dalbeno.Jpk.V7K.Schema;

namespace Dalbeno.Jpk.V7K.DocumentModel
{
    /// <summary>
    ///     Fluencjalne api konfigurowania dokumentu jpk
    ///     Za za pomocą tej klasy obsługiwane są walidacje danych wejściowych
    /// </summary>
    internal sealed partial class JpkV7KDocumentConfigurator : BaseJpkDocumentConfigurator<JpkV7K, JPK, JpkV7KDocument>
    {
        /// <summary>
        /// Hidden field that reads the same model NIP as ConfigureNipOsobyNiefizycznej but writes
        /// it under OsobaFizyczna, so one visible value can feed either schema branch.
        /// </summary>
        private static void ConfigureNipOsobyFizycznej(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> o)
        {
            o.Visible(false);
            o.Map(
                m => m.Property(x => x.Podmiot1.NIP),
                s => s.Property(x => x.Podmiot1.OsobaFizyczna.NIP));
        }

        private static void ConfigureNipOsobyNiefizycznej(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> o)
        {
            o.Visible(false);
            o.Map(
                m => m.Property(x => x.Podmiot1.NIP),
                s => s.Property(x => x.Podmiot1.OsobaNiefizyczna.NIP));
        }

        private static void ConfigurePelnaNazwa(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> o)
        {
            o.Label(StringTable.Get(-1483532305));
            o.Map(
                m => m.Property(x => x.Podmiot1.PelnaNazwa),
                s => s.Property(x => x.Podmiot1.OsobaNiefizyczna.PelnaNazwa));
            // Required only for entities that are not natural persons, because the value is
            // written into the OsobaNiefizyczna branch.
            o.Validate(context =>
            {
                if (!IsNaturalPerson(context))
                {
                    // Converting through ToString makes a null value and a whitespace-only value
                    // such as "  " both fail the check.
                    if (string.IsNullOrWhiteSpace(context.Field.Value?.ToString()))
                    {
                        context.SetError(StringTable.Get(-1483531568));
                    }
                }
            });
        }

        private static void ConfigureImiePierwsze(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> o)
        {
            o.Label(StringTable.Get(-1483566790));
            o.Map(
                m => m.Property(x => x.Podmiot1.ImiePierwsze),
                s => s.Property(x => x.Podmiot1.OsobaFizyczna.ImiePierwsze));
            // The condition is the reverse of the PelnaNazwa check, so a non-natural person may
            // leave the first name empty.
            o.Validate(context =>
            {
                if (IsNaturalPerson(context))
                {
                    if (string.IsNullOrWhiteSpace(context.Field.Value?.ToString()))
                    {
                        context.SetError(StringTable.Get(-1483531568));
                    }
                }
            });
        }

        private static void ConfigureNazwisko(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> o)
        {
            o.Label(StringTable.Get(-1483566823));
            o.Map(
                m => m.Property(x => x.Podmiot1.Nazwisko),
                s => s.Property(x => x.Podmiot1.OsobaFizyczna.Nazwisko));
            o.Validate(context =>
            {
                if (IsNaturalPerson(context))
                {
                    if (string.IsNullOrWhiteSpace(context.Field.Value?.ToString()))
                    {
                        context.SetError(StringTable.Get(-1483531568));
                    }
                }
            });
        }

        private static void ConfigureDataUrodzenia(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> o)
        {
            o.Label(StringTable.Get(-1483566838));
            o.Map(
                m => m.Property(x => x.Podmiot1.DataUrodzenia),
                s => s.Property(x => x.Podmiot1.OsobaFizyczna.DataUrodzenia));
            // The date is checked only for non-blank text; it is not parsed, so any non-null value
            // with non-blank text passes.
            o.Validate(context =>
            {
                if (IsNaturalPerson(context))
                {
                    if (string.IsNullOrWhiteSpace(context.Field.Value?.ToString()))
                    {
                        context.SetError(StringTable.Get(-1483531568));
                    }
                }
            });
        }

        /// <summary>
        /// The schema side is ignored, so this visible value is not serialized directly; it only
        /// reaches the output through the fields that OnChange fills.
        /// </summary>
        private static void ConfigureEmail(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> o)
        {
            o.Enabled(true);
            o.Map(
                m => m.Property(x => x.Podmiot1.Email),
                s => s.Ignored());
            // Each change writes the same value into two other fields, which keeps them in step
            // with this one.
            o.OnChange((document, field) =>
            {
                GetFields(document)[StringTable.Get(-1483567011)].Value = field.Value;
                GetFields(document)[StringTable.Get(-1483566985)].Value = field.Value;
            });
        }

        private static void ConfigureEmailOsobyFizycznej(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> o)
        {
            // Hidden twin of the email field, serialized under OsobaFizyczna.Email.
            o.Visible(false);
            o.Map(
                m => m.Property(x => x.Podmiot1.Email),
                s => s.Property(x => x.Podmiot1.OsobaFizyczna.Email));
            // The value assigned comes from another field looked up by key, not from the field
            // that raised the change.
            o.OnChange((document, field) =>
            {
                GetFields(document)[StringTable.Get(-1483566985)].Value = GetFields(document)[StringTable.Get(-1483567089)].Value;
            });
        }
    }
}
