/*
 * Configures the taxpayer fields of the V7M document, binding one flat set of model properties to
 * the separate physical-person and non-physical-person branches of the schema. The name and
 * birth-date rules check IsPhysicalPerson, so only the branch that applies demands values. A
 * visible Email field stays out of the schema and copies each change into other fields. Hidden
 * Email fields, bound to the same model property, write it into each branch.
 */
namespace Dalbeno.Jpk.V7M.DocumentModel
{
    using Dalbeno.Jpk.Common.DocumentModel;
    using Dalbeno.Jpk.Common.DocumentModel.Configurators;
    using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
    using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
    using Dalbeno.Jpk.V7M.DocumentModel.Internal;
    using Dalbeno.Jpk.V7M.Model;
    using Dalbeno.Jpk.V7M.Schema;
    using static Dalbeno.Jpk.Common.Tools.Tools;

    internal sealed partial class JpkV7MDocumentConfigurator : JpkDocumentConfigurator<JpkV7M, JPK, JpkV7MDocument>
    {
        /// <summary>
        /// Only a schema path is registered here, with no model property paired, unlike the field
        /// configurators below.
        /// </summary>
        private static void MapNipOsobaFizycznaSchema(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(x => x.Podmiot1.OsobaFizyczna.NIP);
        }

        /// <summary>
        /// The field is hidden and points the same model NIP at the non-physical-person branch, so
        /// one model value can feed either schema branch.
        /// </summary>
        private static void ConfigureNipOsobaNiefizycznaField(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> field)
        {
            field.Visible(false);
            field.Map(
                model => model.Property(x => x.Podmiot1.NIP),
                schema => schema.Property(x => x.Podmiot1.OsobaNiefizyczna.NIP));
        }

        private static void ConfigurePelnaNazwaField(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> field)
        {
            field.Label("");
            field.Map(
                model => model.Property(x => x.Podmiot1.PelnaNazwa),
                schema => schema.Property(x => x.Podmiot1.OsobaNiefizyczna.PelnaNazwa));
            field.Validate(context =>
            {
                // The full name is required only when IsPhysicalPerson reports false; for a
                // physical person an empty name passes.
                if (!IsPhysicalPerson(context))
                {
                    // Value?.ToString() gives null for a missing value, so null, empty and
                    // whitespace-only values such as "  " all fail alike.
                    if (string.IsNullOrWhiteSpace(context.Field.Value?.ToString()))
                    {
                        context.SetError("");
                    }
                }
            });
        }

        private static void ConfigureImiePierwszeField(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> field)
        {
            field.Label("");
            field.Map(
                model => model.Property(x => x.Podmiot1.ImiePierwsze),
                schema => schema.Property(x => x.Podmiot1.OsobaFizyczna.ImiePierwsze));
            field.Validate(context =>
            {
                // This is the reverse of the full-name rule: the first name is required only for a
                // physical person.
                if (IsPhysicalPerson(context))
                {
                    if (string.IsNullOrWhiteSpace(context.Field.Value?.ToString()))
                    {
                        context.SetError("");
                    }
                }
            });
        }

        private static void ConfigureNazwiskoField(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> field)
        {
            field.Label("");
            field.Map(
                model => model.Property(x => x.Podmiot1.Nazwisko),
                schema => schema.Property(x => x.Podmiot1.OsobaFizyczna.Nazwisko));
            field.Validate(context =>
            {
                // The surname follows the same physical-person-only rule as the first name.
                if (IsPhysicalPerson(context))
                {
                    if (string.IsNullOrWhiteSpace(context.Field.Value?.ToString()))
                    {
                        context.SetError("");
                    }
                }
            });
        }

        private static void ConfigureDataUrodzeniaField(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> field)
        {
            field.Label("");
            field.Map(
                model => model.Property(x => x.Podmiot1.DataUrodzenia),
                schema => schema.Property(x => x.Podmiot1.OsobaFizyczna.DataUrodzenia));
            field.Validate(context =>
            {
                if (IsPhysicalPerson(context))
                {
                    // The check is only on the string form, so any non-null value that does not
                    // print as blank passes; no date format is checked here.
                    if (string.IsNullOrWhiteSpace(context.Field.Value?.ToString()))
                    {
                        context.SetError("");
                    }
                }
            });
        }

        private static void ConfigureEmailField(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> field)
        {
            // Unlike the name fields, Email is required for both kinds of taxpayer.
            field.Required(true);
            field.Map(
                model => model.Property(x => x.Podmiot1.Email),
                schema => schema.Ignored());
            field.OnChanged((document, changedField) =>
            {
                // Each change is written into two other fields, in this order, through the field
                // lookup GetFields returns.
                GetFields(document)[""].Value = changedField.Value;
                GetFields(document)[""].Value = changedField.Value;
            });
        }

        private static void ConfigureEmailOsobaFizycznaField(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> field)
        {
            field.Visible(false);
            field.Map(
                model => model.Property(x => x.Podmiot1.Email),
                schema => schema.Property(x => x.Podmiot1.OsobaFizyczna.Email));
            // The changed value is not used directly; the handler reads one field of the document
            // and writes that value into another.
            field.OnChanged((document, changedField) =>
            {
                GetFields(document)[""].Value = GetFields(document)[""].Value;
            });
        }

        /// <summary>
        /// The field is bound to the same model Email, but the schema mapping and change handling
        /// are passed to the MapEmailOsobaNiefizycznaSchema and OnEmailOsobaNiefizycznaChanged
        /// methods.
        /// </summary>
        private static void ConfigureEmailOsobaNiefizycznaField(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> field)
        {
            field.Visible(false);
            field.Map(
                model => model.Property(x => x.Podmiot1.Email),
                MapEmailOsobaNiefizycznaSchema);
            field.OnChanged(OnEmailOsobaNiefizycznaChanged);
        }
    }
}
