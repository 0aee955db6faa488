/*
 * Part of the JPK_V7K(2) document configurator: it maps the filer's e-mail and telephone fields
 * and fixes the declaration header codes. A visible Telefon field feeds two hidden fields, one for
 * the natural-person node and one for the non-natural-person node. Each hidden field copies the
 * shared value whenever its own value changes. The header fields are read-only and map a constant
 * string, so every generated declaration carries the same form code, system code, tax code,
 * obligation type and schema version. ConfigureNaglowek registers the header fields under string
 * keys, each with a value type and the method that configures it.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using Dalbeno.Jpk.Common;
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Common.Extensions;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.Common.Mapping.Extensions;
using Dalbeno.Jpk.V7K2.Model;
using Dalbeno.Jpk.V7K2.Schema;

namespace Dalbeno.Jpk.V7K2.DocumentModel
{
    internal sealed partial class JpkV7K2DocumentConfigurator : FormConfigurator<JpkV7K2, JPK, JpkV7K2Document>
    {
        /// <summary>
        /// Registers only the natural-person e-mail path on the schema mapper; it sets no label,
        /// visibility or change handler.
        /// </summary>
        private void MapEmailOsobaFizyczna(IConfigureSchemaMapper<JPK> d)
        {
            d.Property(d2 => d2.Podmiot1.OsobaFizyczna.Email);
        }

        private void OnEmailOsobaFizycznaChanged(JpkV7K2Document document, JpkField field)
        {
            // Reads the value from the shared Podmiot1.Email entry rather than from the field
            // passed in, so the hidden entry always takes the shared value.
            GetFields(document)["Podmiot1.EmailOsobaFizyczna"].Value = GetFields(document)["Podmiot1.Email"].Value;
        }

        private void ConfigureEmailOsobaNiefizyczna(FieldConfigurator<JpkV7K2, JPK, JpkV7K2Document> r)
        {
            // Hidden, because users edit the shared e-mail value and this field only carries it
            // into the non-natural-person e-mail node.
            r.Visible = false;
            r.Map(
                d => d.Property(d2 => d2.Podmiot1.Email),
                d => d.Property(d2 => d2.Podmiot1.OsobaNiefizyczna.Email));
            r.OnValueChanged((document, field) =>
                GetFields(document)["Podmiot1.EmailOsobaNiefizyczna"].Value = GetFields(document)["Podmiot1.Email"].Value);
        }

        /// <summary>
        /// The only visible phone field; its second mapping is Ignored, so the value reaches the
        /// person-specific phone nodes only through the two hidden fields.
        /// </summary>
        private void ConfigureTelefon(FieldConfigurator<JpkV7K2, JPK, JpkV7K2Document> r)
        {
            r.Label = "Telefon";
            r.Map(
                d => d.Property(d2 => d2.Podmiot1.Telefon),
                d => d.Ignored());
            r.OnValueChanged((document, field) =>
            {
                // Pushes the new value into both hidden fields at once, because the form does not
                // decide here which kind of filer applies.
                GetFields(document)["Podmiot1.TelefonOsobaNiefizyczna"].Value = field.Value;
                GetFields(document)["Podmiot1.TelefonOsobaFizyczna"].Value = field.Value;
            });
        }

        private void ConfigureTelefonOsobaFizyczna(FieldConfigurator<JpkV7K2, JPK, JpkV7K2Document> r)
        {
            r.Visible = false;
            r.Map(
                d => d.Property(d2 => d2.Podmiot1.Telefon),
                d => d.Property(d2 => d2.Podmiot1.OsobaFizyczna.Telefon));
            // Like the non-natural-person handler, this re-reads Podmiot1.Telefon, so the hidden
            // value follows the visible one.
            r.OnValueChanged((document, field) =>
                GetFields(document)["Podmiot1.TelefonOsobaFizyczna"].Value = GetFields(document)["Podmiot1.Telefon"].Value);
        }

        private void ConfigureTelefonOsobaNiefizyczna(FieldConfigurator<JpkV7K2, JPK, JpkV7K2Document> r)
        {
            r.Visible = false;
            r.Map(
                d => d.Property(d2 => d2.Podmiot1.Telefon),
                d => d.Property(d2 => d2.Podmiot1.OsobaNiefizyczna.Telefon));
            r.OnValueChanged((document, field) =>
                GetFields(document)["Podmiot1.TelefonOsobaNiefizyczna"].Value = GetFields(document)["Podmiot1.Telefon"].Value);
        }

        private void ConfigureKodFormularza(FieldConfigurator<JpkV7K2, JPK, JpkV7K2Document> r)
        {
            r.Label = "Kod formularza";
            // Strict, with a single allowed value and read-only, so the form code stays VAT7K,
            // written as the enum member through PropertyAsEnum.
            r.Strict = true;
            r.DefaultValues = new List<object> { TKodFormularzaVATK.VAT7K.ToString() };
            r.ReadOnly = true;

            r.DefaultValue = TKodFormularzaVATK.VAT7K.ToString();
            r.Map(
                d => d.Constant(TKodFormularzaVATK.VAT7K.ToString()),
                d => d.PropertyAsEnum<JPK, TKodFormularzaVATK>(d2 => d2.Deklaracja.Naglowek.KodFormularzaDekl.Value));
        }

        private void ConfigureKodSystemowy(FieldConfigurator<JpkV7K2, JPK, JpkV7K2Document> r)
        {
            r.ReadOnly = true;
            // Default and constant mapping carry the same text so that a fresh document and its
            // written output agree.
            r.DefaultValue = "JPK_V7K (2)";
            r.Map(
                d => d.Constant("JPK_V7K (2)"),
                d => d.Property(d2 => d2.Deklaracja.Naglowek.KodFormularzaDekl.kodSystemowy));
        }

        private void ConfigureKodPodatku(FieldConfigurator<JpkV7K2, JPK, JpkV7K2Document> r)
        {
            r.ReadOnly = true;
            r.DefaultValue = "VAT (2)";
            r.Map(
                d => d.Constant("VAT (2)"),
                d => d.Property(d2 => d2.Deklaracja.Naglowek.KodFormularzaDekl.kodPodatku));
        }

        private void ConfigureRodzajZobowiazania(FieldConfigurator<JpkV7K2, JPK, JpkV7K2Document> r)
        {
            r.ReadOnly = true;
            // Obligation type is fixed at "2" for this form variant, both as default and as
            // written constant.
            r.DefaultValue = "2";
            r.Map(
                d => d.Constant("2"),
                d => d.Property(d2 => d2.Deklaracja.Naglowek.KodFormularzaDekl.rodzajZobowiazania));
        }

        private void ConfigureWersjaSchemyDekl(FieldConfigurator<JpkV7K2, JPK, JpkV7K2Document> r)
        {
            r.ReadOnly = true;
            // The default must match the constant written to wersjaSchemy below.
            r.DefaultValue = "1-2E";
            r.Map(
                d => d.Constant("1-2E"),
                d => d.Property(d2 => d2.Deklaracja.Naglowek.KodFormularzaDekl.wersjaSchemy));
        }

        private void ConfigureNaglowek(SectionConfigurator<JpkV7K2, JPK, JpkV7K2Document> s)
        {
            // Keys under KodFormularzaDekl name its attributes with a dotted suffix. The form code
            // itself sits under the bare key.
            s.Field("KodFormularzaDekl", typeof(string), ConfigureKodFormularza);
            s.Field("KodFormularzaDekl.kodSystemowy", typeof(string), ConfigureKodSystemowy);
            s.Field("KodFormularzaDekl.kodPodatku", typeof(string), ConfigureKodPodatku);
            s.Field("KodFormularzaDekl.rodzajZobowiazania", typeof(string), ConfigureRodzajZobowiazania);
            s.Field("KodFormularzaDekl.wersjaSchemy", typeof(string), ConfigureWersjaSchemyDekl);
            s.Field("Naglowek.KodUrzedu", typeof(string), ConfigureKodUrzedu);
            s.Field("Naglowek.NrRejestruUrzeduSkarbowego", typeof(int), ConfigureNrRejestruUrzeduSkarbowego);
            s.Field("Naglowek.GroupByNaglowek", typeof(int), ConfigureGroupByNaglowek);
        }
    }
}
