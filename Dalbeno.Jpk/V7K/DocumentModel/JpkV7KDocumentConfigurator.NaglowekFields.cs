/*
 * Configures the header (Naglowek) fields and the Podmiot1 and Podmiot2 fields of the JPK V7K
 * document. Each Configure method chains calls on one FieldConfigurator to set the field's form
 * code and section dictionary, link it to a JpkV7K model property and to a path in the JPK schema
 * object, and attach a creation hook. Most fields share OnCreateField. The NIP field instead uses
 * OnCreateNip, which also refreshes the Podmiot1 PelnaNazwa field. Validation is added only to
 * KodUrzedu, NIP, PelnaNazwa, AdresKoresp and Wojewodztwo.
 */
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using System.Linq;
using Dalbeno.Jpk.V7K.Model;
using Dalbeno.Jpk.V7K.Schema;


namespace Dalbeno.Jpk.V7K.DocumentModel
{
    internal sealed partial class JpkV7KDocumentConfigurator : JpkDocumentConfigurator<JpkV7K, JPK, JpkV7KDocument>
    {
        #pragma warning disable 1591
        /// <summary>
        /// Tworzy konfigurację pola KodFormularza w sekcji Naglowek.
        /// </summary>
        private void ConfigureNaglowekKodFormularza(FieldConfigurator <JpkV7K, JPK, JpkV7KDocument > field)
        {
            field.HasFormFieldCode(SchemaCode.KodFormularza);
            // Every header field here uses Strings.Naglowek, so they all end up in one dictionary
            // group.
            field.HasDictionaryName(Strings.Naglowek);
            // HasMapper selects the model property, and HasSchemaMapper selects where the same
            // value sits in the generated schema object.
            field.HasMapper(x => x.NaglowekKodFormularza);
            field.HasSchemaMapper(x => x.Naglowek.KodFormularza);
            field.OnCreated(OnCreateField);
        }

        /// <summary>
        /// Tworzy konfigurację pola WersjaSchemy w sekcji Naglowek.
        /// </summary>
        private void ConfigureNaglowekWersjaSchemy(FieldConfigurator <JpkV7K, JPK, JpkV7KDocument > field)
        {
            field.HasFormFieldCode(SchemaCode.WersjaSchemy);
            field.HasDictionaryName(Strings.Naglowek);
            field.HasMapper(x => x.NaglowekWersjaSchemy);
            // The schema version is a member of the KodFormularza node, so this field and the form
            // code field read from the same schema element.
            field.HasSchemaMapper(x => x.Naglowek.KodFormularza.wersjaSchemy);
            field.OnCreated(OnCreateField);
        }

        /// <summary>
        /// Tworzy konfigurację pola WariantFormularza w sekcji Naglowek.
        /// </summary>
        private void ConfigureNaglowekWariantFormularza(FieldConfigurator <JpkV7K, JPK, JpkV7KDocument > field)
        {
            field.HasFormFieldCode(SchemaCode.WariantFormularza);
            field.HasDictionaryName(Strings.Naglowek);
            field.HasMapper(x => x.NaglowekWariantFormularza);
            // Like the other header fields, this one has no OnValidate, so any value, including an
            // empty one, passes.
            field.HasSchemaMapper(x => x.Naglowek.WariantFormularza);
            field.OnCreated(OnCreateField);
        }

        /// <summary>
        /// Tworzy konfigurację pola CelZlozenia w sekcji Naglowek.
        /// </summary>
        private void ConfigureNaglowekCelZlozenia(FieldConfigurator <JpkV7K, JPK, JpkV7KDocument > field)
        {
            field.HasFormFieldCode(SchemaCode.CelZlozenia);
            field.HasDictionaryName(Strings.Naglowek);
            field.HasMapper(x => x.NaglowekCelZlozenia);
            field.HasSchemaMapper(x => x.Naglowek.CelZlozenia);
            field.OnCreated(OnCreateField);
        }

        /// <summary>
        /// Tworzy konfigurację pola DataWytworzeniaJPK w sekcji Naglowek.
        /// </summary>
        private void ConfigureNaglowekDataWytworzeniaJPK(FieldConfigurator <JpkV7K, JPK, JpkV7KDocument > field)
        {
            field.HasFormFieldCode(SchemaCode.DataWytworzeniaJPK);
            field.HasDictionaryName(Strings.Naglowek);
            field.HasMapper(x => x.NaglowekDataWytworzeniaJpk);
            // Only the mapping is set here; the date is read straight from
            // Naglowek.DataWytworzeniaJPK without a format check.
            field.HasSchemaMapper(x => x.Naglowek.DataWytworzeniaJPK);
            field.OnCreated(OnCreateField);
        }

        /// <summary>
        /// Tworzy konfigurację pola NazwaSystemu w sekcji Naglowek.
        /// </summary>
        private void ConfigureNaglowekNazwaSystemu(FieldConfigurator <JpkV7K, JPK, JpkV7KDocument > field)
        {
            field.HasFormFieldCode(SchemaCode.NazwaSystemu);
            field.HasDictionaryName(Strings.Naglowek);
            field.HasMapper(x => x.NaglowekNazwaSystemu);
            field.HasSchemaMapper(x => x.Naglowek.NazwaSystemu);
            field.OnCreated(OnCreateField);
        }

        /// <summary>
        /// Tworzy konfigurację pola KodUrzedu w sekcji Naglowek.
        /// </summary>
        private void ConfigureNaglowekKodUrzedu(FieldConfigurator <JpkV7K, JPK, JpkV7KDocument > field)
        {
            field.HasFormFieldCode(SchemaCode.KodUrzedu);
            field.HasDictionaryName(Strings.Naglowek);
            field.HasMapper(x => x.NaglowekKodUrzedu);
            field.HasSchemaMapper(x => x.Naglowek.KodUrzedu);
            field.OnCreated(OnCreateField);
            // KodUrzedu is the only header field that is required, so a null or empty office code
            // produces an error.
            field.OnValidate(x => { x.Result.ErrorIfNullOrEmpty(); });
        }

        /// <summary>
        /// Tworzy konfigurację pola Rok w sekcji Naglowek.
        /// </summary>
        private void ConfigureNaglowekRok(FieldConfigurator <JpkV7K, JPK, JpkV7KDocument > field)
        {
            field.HasFormFieldCode(SchemaCode.Rok);
            field.HasDictionaryName(Strings.Naglowek);
            field.HasMapper(x => x.NaglowekRok);
            field.HasSchemaMapper(x => x.Naglowek.Rok);
            // Rok is mapped directly from the header with no range check.
            field.OnCreated(OnCreateField);
        }

        /// <summary>
        /// Tworzy konfigurację pola NIP w sekcji Podmiot1.
        /// </summary>
        private void ConfigurePodmiot1IdentyfikatorPodatkowyNIP(FieldConfigurator <JpkV7K, JPK, JpkV7KDocument > field)
        {
            field.HasFormFieldCode(SchemaCode.NIP);
            field.HasDictionaryName(Strings.Podmiot1);
            field.HasMapper(x => x.Podmiot1IdentyfikatorPodatkowyNip);
            // The NIP value comes from the Item member of IdentyfikatorPodatkowy rather than from
            // a named property.
            field.HasSchemaMapper(x => x.Podmiot1.IdentyfikatorPodatkowy.Item);
            // Two checks are chained: the value must not be null or empty, and it must pass
            // NIP.Validator.IsValid, which otherwise reports Strings.InvalidNIP.
            field.OnValidate(x => { x.Result.ErrorIfNullOrEmpty().ErrorIfNot(NIP.Validator.IsValid, Strings.InvalidNIP); });
            // Unlike its sibling fields, NIP uses OnCreateNip so that creating it also touches the
            // dependent name field.
            field.OnCreated(OnCreateNip);
        }

        /// <summary>
        /// Obsługuje utworzenie pola NIP i odświeża zależne pole sekcji Podmiot1.
        /// </summary>
        private void OnCreateNip(JpkV7KDocument document, JpkField field)
        {
            // The shared creation handling runs first, so the dependent refresh below happens only
            // after the NIP field is set up.
            OnCreateField(document, field);
            // First throws InvalidOperationException if the document has no section with code
            // Podmiot1, so that section must exist before the NIP field is created.
            document.Sections.First(s => s.Code == SchemaCode.Podmiot1)[SchemaCode.PelnaNazwa].Refresh();
        }

        /// <summary>
        /// Tworzy konfigurację pola PelnaNazwa w sekcji Podmiot1.
        /// </summary>
        private void ConfigurePodmiot1PelnaNazwa(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> field)
        {
            field.HasFormFieldCode(SchemaCode.PelnaNazwa);
            field.HasDictionaryName(Strings.Podmiot1);
            field.HasMapper(x => x.Podmiot1PelnaNazwa);
            // The full name is read from the choice member DaneIdentyfikacyjne.Item without
            // checking which choice is present.
            field.HasSchemaMapper(x => x.Podmiot1.DaneIdentyfikacyjne.Item);
            // The limit is 240 characters, so a 240-character name passes and a 241-character name
            // yields Strings.FieldTooLong.
            field.OnValidate(x => { x.Result.ErrorIfNullOrEmpty().ErrorIf(v => v.Length > 240, Strings.FieldTooLong); });
            field.OnCreated(OnCreateField);
        }

        /// <summary>
        /// Tworzy konfigurację pola AdresKoresp w sekcji Podmiot1.
        /// </summary>
        private void ConfigurePodmiot1AdresKoresp(FieldConfigurator <JpkV7K, JPK, JpkV7KDocument > field)
        {
            field.HasFormFieldCode(SchemaCode.AdresKoresp);
            field.HasDictionaryName(Strings.Podmiot1);
            field.HasMapper(x => x.Podmiot1AdresKoresp);
            // The cast with as gives null when Item is not a string, and null then fails the
            // required check below.
            field.HasSchemaMapper(x => x.Podmiot1.DaneIdentyfikacyjne.Item as string);
            // This uses the same required rule and 240-character limit as PelnaNazwa.
            field.OnValidate(x => { x.Result.ErrorIfNullOrEmpty().ErrorIf(v => v.Length > 240, Strings.FieldTooLong); });
            field.OnCreated(OnCreateField);
        }

        /// <summary>
        /// Tworzy konfigurację pola Wojewodztwo w sekcji Podmiot1.
        /// </summary>
        private void ConfigurePodmiot1Wojewodztwo(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> field)
        {
            field.HasFormFieldCode(SchemaCode.Wojewodztwo);
            field.HasDictionaryName(Strings.Podmiot1);
            field.HasMapper(x => x.Podmiot1Wojewodztwo);
            // Item is returned only when ItemElementName is AdresZamieszkania. Any other choice,
            // or an Item that is not a string, maps to null.
            field.HasSchemaMapper(x => x.Podmiot1.DaneIdentyfikacyjne.ItemElementName == ItemChoiceType.AdresZamieszkania ? x.Podmiot1.DaneIdentyfikacyjne.Item as string : null);
            field.OnCreated(OnCreateField);
            field.OnValidate(x => {
                // The province must be present and accepted by Wojewodztwo.Validator.IsValid,
                // otherwise Strings.WrongWojewodztwo is reported.
                x.Result.ErrorIfNullOrEmpty().ErrorIfNot(Wojewodztwo.Validator.IsValid, Strings.WrongWojewodztwo);

            });
        }

        /// <summary>
        /// Tworzy konfigurację pola Telefon w sekcji Podmiot1.
        /// </summary>
        private void ConfigurePodmiot1NrTelefonu(Dalbeno.Jpk.Common.DocumentModel.Configurators.FieldConfigurator<Dalbeno.Jpk.V7K.Model.JpkV7K, Dalbeno.Jpk.V7K.Schema.JPK, JpkV7KDocument> field)
        {
            // Podmiot1 and Podmiot2 phone fields share SchemaCode.Telefon, so only the dictionary
            // name on the next line tells them apart.
            field.HasFormFieldCode(SchemaCode.Telefon);
            field.HasDictionaryName(Strings.Podmiot1);
            field.HasMapper(x => x.Podmiot1NrTelefonu);
            field.HasSchemaMapper(x => x.Podmiot1.DaneKontaktowe.Telefon);
            field.OnCreated(OnCreateField);
        }

        /// <summary>
        /// Tworzy konfigurację pola Telefon w sekcji Podmiot2.
        /// </summary>
        private void ConfigurePodmiot2NrTelefonu(FieldConfigurator <JpkV7K, JPK, JpkV7KDocument > field)
        {
            field.HasFormFieldCode(SchemaCode.Telefon);
            // Strings.Podmiot2 keeps this phone field separate from the Podmiot1 phone field,
            // which has the same form code.
            field.HasDictionaryName(Strings.Podmiot2);
            field.HasMapper(x => x.Podmiot2NrTelefonu);
            field.HasSchemaMapper(x => x.Podmiot2.DaneKontaktowe.Telefon);
            // Neither phone field has validation, so an empty or malformed number is accepted.
            field.OnCreated(OnCreateField);
        }

        /// <summary>
        /// Tworzy konfigurację pola Email w sekcji Podmiot2.
        /// </summary>
        private void ConfigurePodmiot2Email(FieldConfigurator <JpkV7K, JPK, JpkV7KDocument > field)
        {
            field.HasFormFieldCode(SchemaCode.Email);
            field.HasDictionaryName(Strings.Podmiot2);
            field.HasMapper(x => x.Podmiot2Email);
            // The email is read from Podmiot2.DaneKontaktowe, the same contact node the Podmiot2
            // phone field uses.
            field.HasSchemaMapper(x => x.Podmiot2.DaneKontaktowe.Email);
            // The email field gets no OnValidate, so its format is not checked here.
            field.OnCreated(OnCreateField);
        }
        #pragma warning restore 1591
    }
}
