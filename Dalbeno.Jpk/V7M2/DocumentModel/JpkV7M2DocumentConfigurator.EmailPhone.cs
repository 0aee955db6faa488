/*
 * Configures the subject's email and phone fields and the declaration header fields of the V7M2
 * document, pairing each field's model property with a schema property through Map. Value-change
 * handlers look up sibling fields by name through GetFields and copy values into the hidden
 * natural-person and legal-person variants, so one visible entry feeds both schema branches.
 * Header fields are read-only and map fixed constants, so the exported header does not depend on
 * user input.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Common.Mapping;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.Common.Mapping.Extensions;
using Dalbeno.Jpk.V7M2.Model;
using Dalbeno.Jpk.V7M2.Schema;

namespace Dalbeno.Jpk.V7M2.DocumentModel {
    internal sealed partial class JpkV7M2DocumentConfigurator : JpkDocumentConfigurator<JpkV7M2, JPK, JpkV7M2Document> {
        #region Methods

        /// <summary>
        /// Registers only the schema side, the natural-person email target, with no model property
        /// attached here.
        /// </summary>
        private static void MapNaturalPersonEmail(IConfigureSchemaMapper<JPK> schema) {
            schema.Property(x => x.Podmiot1.OsobaFizyczna.Email);
        }

        /// <summary>
        /// The field argument is not read; the value always comes from the Email field, so the
        /// result is the same whichever field triggered the call.
        /// </summary>
        private static void CopyEmailToNaturalPerson(JpkV7M2Document document, JpkField field) {
            GetFields(document)["OsobaFizycznaEmail"].Value = GetFields(document)["Email"].Value;
        }

        private static void ConfigureLegalPersonEmailField(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> field) {
            field.Visible(false);
            // Reads Podmiot1.Email from the model but writes it under the legal-person branch of
            // the schema.
            field.Map(model => model.Property(x => x.Podmiot1.Email), schema => schema.Property(x => x.Podmiot1.OsobaNiefizyczna.Email));
            // Copies from the Email field rather than using changed.Value, so the legal-person
            // copy tracks Email.
            field.OnValueChanged((document, changed) => GetFields(document)["OsobaNiefizycznaEmail"].Value = GetFields(document)["Email"].Value);
        }

        private static void ConfigurePhoneField(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> field) {
            field.Description("Telefon");
            // The schema side is ignored, so this visible field reaches the output only through
            // the two hidden phone fields it updates below.
            field.Map(model => model.Property(x => x.Podmiot1.Telefon), schema => schema.Ignored());
            field.OnValueChanged((document, changed) => {
                // Both branches get the same number: entering 123 sets OsobaNiefizycznaTelefon and
                // OsobaFizycznaTelefon to 123.
                GetFields(document)["OsobaNiefizycznaTelefon"].Value = changed.Value;
                GetFields(document)["OsobaFizycznaTelefon"].Value = changed.Value;
            });
        }

        private static void ConfigureNaturalPersonPhoneField(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> field) {
            field.Visible(false);
            // Shares the model property Podmiot1.Telefon with the visible phone field; only the
            // schema target differs.
            field.Map(model => model.Property(x => x.Podmiot1.Telefon), schema => schema.Property(x => x.Podmiot1.OsobaFizyczna.Telefon));
            // The copied value comes from the TelefonZrodlowy field, not from changed.Value.
            field.OnValueChanged((document, changed) => GetFields(document)["OsobaFizycznaTelefon"].Value = GetFields(document)["TelefonZrodlowy"].Value);
        }

        private static void ConfigureLegalPersonPhoneField(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> field) {
            field.Visible(false);
            field.Map(model => model.Property(x => x.Podmiot1.Telefon), schema => schema.Property(x => x.Podmiot1.OsobaNiefizyczna.Telefon));
            field.OnValueChanged((document, changed) => GetFields(document)["OsobaNiefizycznaTelefon"].Value = GetFields(document)["TelefonZrodlowy"].Value);
        }

        private static void ConfigureDeclarationHeaderSection(SectionConfigurator<JpkV7M2, JPK, JpkV7M2Document> section) {
            section.Field("KodFormularza", typeof(string), field => {
                field.Description("Kod formularza");
                field.Required(true);
                // The allowed values hold just the VAT7 name, so together with ReadOnly and the
                // default this field can carry no other value.
                field.AllowedValues(new List<object> { TKodFormularzaVAT7.VAT7.ToString() });
                field.ReadOnly(true);
                field.DefaultValue(TKodFormularzaVAT7.VAT7.ToString());
                // The model side is a constant, so no model property is read; the schema side maps
                // the value as an enum.
                field.Map(model => model.Constant(TKodFormularzaVAT7.VAT7.ToString()), schema => schema.PropertyAsEnum(x => x.Deklaracja.Naglowek.KodFormularzaDekl.Value));
            });
            // The next three fields follow one pattern: read-only, a default equal to the constant
            // they map, and a target attribute of KodFormularzaDekl.
            section.Field("KodSystemowy", typeof(string), field => {
                field.ReadOnly(true);
                field.DefaultValue("KOD_SYSTEMOWY");
                field.Map(model => model.Constant("KOD_SYSTEMOWY"), schema => schema.Property(x => x.Deklaracja.Naglowek.KodFormularzaDekl.kodSystemowy));
            });
            section.Field("KodPodatku", typeof(string), field => {
                field.ReadOnly(true);
                field.DefaultValue("KOD_PODATKU");
                field.Map(model => model.Constant("KOD_PODATKU"), schema => schema.Property(x => x.Deklaracja.Naglowek.KodFormularzaDekl.kodPodatku));
            });
            section.Field("RodzajZobowiazania", typeof(string), field => {
                field.ReadOnly(true);
                field.DefaultValue("RODZAJ_ZOBOWIAZANIA");
                field.Map(model => model.Constant("RODZAJ_ZOBOWIAZANIA"), schema => schema.Property(x => x.Deklaracja.Naglowek.KodFormularzaDekl.rodzajZobowiazania));
            });
            // The last two header fields use shared configurators, one typed string and one typed
            // int.
            section.Field("NaglowekPole5", typeof(string), ConfigureHeaderTextField);
            section.Field("NaglowekPole6", typeof(int), ConfigureHeaderNumberField);
        }

        #endregion
    }
}
