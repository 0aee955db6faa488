/*
 * Configures the header fields of the V7K2 document. Each private method receives a
 * FieldConfigurator typed on Model.JpkV7K2, Schema.JPK and JpkV7K2Document and fills it in with
 * four calls: a string field id, the schema name "Naglowek", a pair of callbacks that configure
 * the model-side and schema-side mappers, and the ExtractFieldData extractor. Every method in this
 * part shares that shape, the same schema name and the same extractor, and differs only in the id
 * literal and the two mapper methods it names. Adding a header field therefore means copying one
 * method and changing the id and both mapper names together.
 */
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;

namespace Dalbeno.Jpk.V7K2.DocumentModel {
    internal sealed partial class JpkV7K2DocumentConfigurator :
        Dalbeno.Jpk.Common.DocumentModel.Configurators.DocumentConfigurator
        <
            Model.JpkV7K2, 
            Schema.JPK, 
            JpkV7K2Document
        >
    {
        /// <summary>
        /// Configures the header element itself. Its id names the whole element, and its mappers
        /// are the ZRodzajemJpkNaglowek pair rather than a pair named after the method, so the
        /// method name alone will not lead you to its mappers.
        /// </summary>
        private void ConfigureNaglowek(Dalbeno.Jpk.Common.DocumentModel.Configurators.FieldConfigurator<Model.JpkV7K2, Schema.JPK, JpkV7K2Document> field) {
            field.SetFieldId("D_ZMOD_JpkNaglowek");
            field.SetSchemaName("Naglowek");
            // The first lambda gets the model-side mapping configuration and the second the
            // schema-side one, in the same order as the Model.JpkV7K2 and Schema.JPK generic
            // arguments. Each lambda forwards its argument unchanged to a private instance method,
            // so swapping the two would pair a model mapper setup with a schema mapping
            // configuration.
            field.SetMappingConfiguration(x => ConfigureZRodzajemJpkNaglowekModelMapper(x), x => ConfigureZRodzajemJpkNaglowekSchemaMapper(x));
            // ExtractFieldData is passed as a method group. Every method in this part uses the
            // same extractor, so any change to it affects all of these header fields at once.
            field.SetFieldDataExtractor(ExtractFieldData);
        }

        /// <summary>
        /// The id ends in "Dekl" while the method name does not. Look fields up by the literal,
        /// because the method name and the id can differ.
        /// </summary>
        private void ConfigureKodFormularza(Dalbeno.Jpk.Common.DocumentModel.Configurators.FieldConfigurator<Model.JpkV7K2, Schema.JPK, JpkV7K2Document> field) {
            field.SetFieldId("D_ZMOD_KodFormularzaDekl");
            field.SetSchemaName("Naglowek");
            // The mapper names here end in "Deklaracji", which matches neither the method name nor
            // the id, so a rename has to follow each name separately.
            field.SetMappingConfiguration(x => ConfigureKodFormularzaDeklaracjiModelMapper(x), x => ConfigureKodFormularzaDeklaracjiSchemaMapper(x));
            field.SetFieldDataExtractor(ExtractFieldData);
        }

        /// <summary>
        /// This id uses the shortened "Dekl" suffix, as does the mapper pair, while the method name
        /// omits it.
        /// </summary>
        private void ConfigureWariantFormularza(Dalbeno.Jpk.Common.DocumentModel.Configurators.FieldConfigurator<Model.JpkV7K2, Schema.JPK, JpkV7K2Document> field) {
            field.SetFieldId("D_ZMOD_WariantFormularzaDekl");
            field.SetSchemaName("Naglowek");
            field.SetMappingConfiguration(x => ConfigureWariantFormularzaDeklModelMapper(x), x => ConfigureWariantFormularzaDeklSchemaMapper(x));
            field.SetFieldDataExtractor(ExtractFieldData);
        }

        /// <summary>
        /// The mapper pair carries a "WDniuJpk" suffix that neither the method name nor the id
        /// D_ZMOD_DataWytworzeniaJPK has. The id also spells "JPK" in capitals, unlike the method's
        /// "Jpk", so a case-sensitive search by method name will miss the id.
        /// </summary>
        private void ConfigureDataWytworzeniaJpk(Dalbeno.Jpk.Common.DocumentModel.Configurators.FieldConfigurator<Model.JpkV7K2, Schema.JPK, JpkV7K2Document> field) {
            field.SetFieldId("D_ZMOD_DataWytworzeniaJPK");
            field.SetSchemaName("Naglowek");
            field.SetMappingConfiguration(x => ConfigureDataWytworzeniaJpkWDniuJpkModelMapper(x), x => ConfigureDataWytworzeniaJpkWDniuJpkSchemaMapper(x));
            field.SetFieldDataExtractor(ExtractFieldData);
        }

        /// <summary>
        /// Here the method name, the id and the mapper names all use the same "CelZlozenia" stem.
        /// </summary>
        private void ConfigureCelZlozenia(Dalbeno.Jpk.Common.DocumentModel.Configurators.FieldConfigurator<Model.JpkV7K2, Schema.JPK, JpkV7K2Document> field) {
            field.SetFieldId("D_ZMOD_CelZlozenia");
            field.SetSchemaName("Naglowek");
            field.SetMappingConfiguration(x => ConfigureCelZlozeniaModelMapper(x), x => ConfigureCelZlozeniaSchemaMapper(x));
            field.SetFieldDataExtractor(ExtractFieldData);
        }

        /// <summary>
        /// The id, method and mapper names agree, and the schema name is "Naglowek", as it is for
        /// the other header fields.
        /// </summary>
        private void ConfigureNazwaRaportu(Dalbeno.Jpk.Common.DocumentModel.Configurators.FieldConfigurator<Model.JpkV7K2, Schema.JPK, JpkV7K2Document> field) {
            field.SetFieldId("D_ZMOD_NazwaRaportu");
            field.SetSchemaName("Naglowek");
            field.SetMappingConfiguration(x => ConfigureNazwaRaportuModelMapper(x), x => ConfigureNazwaRaportuSchemaMapper(x));
            field.SetFieldDataExtractor(ExtractFieldData);
        }

        /// <summary>
        /// Follows the same four-call pattern. The only per-field inputs are the id and the two
        /// mapper methods.
        /// </summary>
        private void ConfigureTerminZaplaty(Dalbeno.Jpk.Common.DocumentModel.Configurators.FieldConfigurator<Model.JpkV7K2, Schema.JPK, JpkV7K2Document> field) {
            field.SetFieldId("D_ZMOD_TerminZaplaty");
            field.SetSchemaName("Naglowek");
            field.SetMappingConfiguration(x => ConfigureTerminZaplatyModelMapper(x), x => ConfigureTerminZaplatySchemaMapper(x));
            field.SetFieldDataExtractor(ExtractFieldData);
        }

        /// <summary>
        /// The id, method and mapper names agree. Keep "ImieNazwisko" distinct from the separate
        /// "Wypelnil" first-name and last-name fields further down, which have different ids.
        /// </summary>
        private void ConfigureImieNazwisko(Dalbeno.Jpk.Common.DocumentModel.Configurators.FieldConfigurator<Model.JpkV7K2, Schema.JPK, JpkV7K2Document> field) {
            field.SetFieldId("D_ZMOD_ImieNazwisko");
            field.SetSchemaName("Naglowek");
            field.SetMappingConfiguration(x => ConfigureImieNazwiskoModelMapper(x), x => ConfigureImieNazwiskoSchemaMapper(x));
            field.SetFieldDataExtractor(ExtractFieldData);
        }

        /// <summary>
        /// Follows the same pattern with a "Telefon" id and mappers.
        /// </summary>
        private void ConfigureTelefon(Dalbeno.Jpk.Common.DocumentModel.Configurators.FieldConfigurator<Model.JpkV7K2, Schema.JPK, JpkV7K2Document> field) {
            field.SetFieldId("D_ZMOD_Telefon");
            field.SetSchemaName("Naglowek");
            field.SetMappingConfiguration(x => ConfigureTelefonModelMapper(x), x => ConfigureTelefonSchemaMapper(x));
            field.SetFieldDataExtractor(ExtractFieldData);
        }

        /// <summary>
        /// Registers under D_ZMOD_NazwaWypelnaj, an id that does not follow the method name. Code
        /// keyed on the field id must use this literal, while the mapper methods keep the
        /// "WypelnilOsobaFizyczna" name.
        /// </summary>
        private void ConfigureWypelnilOsobaFizyczna(Dalbeno.Jpk.Common.DocumentModel.Configurators.FieldConfigurator<Model.JpkV7K2, Schema.JPK, JpkV7K2Document> field) {
            field.SetFieldId("D_ZMOD_NazwaWypelnaj");
            field.SetSchemaName("Naglowek");
            field.SetMappingConfiguration(x => ConfigureWypelnilOsobaFizycznaModelMapper(x), x => ConfigureWypelnilOsobaFizycznaSchemaMapper(x));
            field.SetFieldDataExtractor(ExtractFieldData);
        }

        /// <summary>
        /// This id uses the "Wypelnaj" suffix, like the previous and next methods, while the method
        /// and mapper names use the "Wypelnil" prefix.
        /// </summary>
        private void ConfigureWypelnilImie(Dalbeno.Jpk.Common.DocumentModel.Configurators.FieldConfigurator<Model.JpkV7K2, Schema.JPK, JpkV7K2Document> field) {
            field.SetFieldId("D_ZMOD_ImieWypelnaj");
            field.SetSchemaName("Naglowek");
            field.SetMappingConfiguration(x => ConfigureWypelnilImieModelMapper(x), x => ConfigureWypelnilImieSchemaMapper(x));
            field.SetFieldDataExtractor(ExtractFieldData);
        }

        /// <summary>
        /// This is the last of the "Wypelnaj" ids: D_ZMOD_NazwiskoWypelnaj pairs with the
        /// "WypelnilNazwisko" mappers.
        /// </summary>
        private void ConfigureWypelnilNazwisko(Dalbeno.Jpk.Common.DocumentModel.Configurators.FieldConfigurator<Model.JpkV7K2, Schema.JPK, JpkV7K2Document> field) {
            field.SetFieldId("D_ZMOD_NazwiskoWypelnaj");
            field.SetSchemaName("Naglowek");
            field.SetMappingConfiguration(x => ConfigureWypelnilNazwiskoModelMapper(x), x => ConfigureWypelnilNazwiskoSchemaMapper(x));
            field.SetFieldDataExtractor(ExtractFieldData);
        }

        /// <summary>
        /// Registers as D_ZMOD_Identyfikator, so the id shares no word with the method name. Its
        /// mappers still use "AdresNipPodatnika".
        /// </summary>
        private void ConfigureAdresNipPodatnika(Dalbeno.Jpk.Common.DocumentModel.Configurators.FieldConfigurator<Model.JpkV7K2, Schema.JPK, JpkV7K2Document> field) {
            field.SetFieldId("D_ZMOD_Identyfikator");
            field.SetSchemaName("Naglowek");
            field.SetMappingConfiguration(x => ConfigureAdresNipPodatnikaModelMapper(x), x => ConfigureAdresNipPodatnikaSchemaMapper(x));
            field.SetFieldDataExtractor(ExtractFieldData);
        }

        /// <summary>
        /// The id keeps only "PelnaNazwa" and drops both "Adres" and "Podatnika", which stay in the
        /// method and mapper names.
        /// </summary>
        private void ConfigureAdresPelnaNazwaPodatnika(Dalbeno.Jpk.Common.DocumentModel.Configurators.FieldConfigurator<Model.JpkV7K2, Schema.JPK, JpkV7K2Document> field) {
            field.SetFieldId("D_ZMOD_PelnaNazwa");
            field.SetSchemaName("Naglowek");
            field.SetMappingConfiguration(x => ConfigureAdresPelnaNazwaPodatnikaModelMapper(x), x => ConfigureAdresPelnaNazwaPodatnikaSchemaMapper(x));
            field.SetFieldDataExtractor(ExtractFieldData);
        }

        /// <summary>
        /// The Adres methods from here to ConfigureAdresKraj drop the "Adres" prefix in their ids
        /// but keep it in the mapper names. For example, ConfigureAdresWojewodztwo sets
        /// D_ZMOD_Wojewodztwo and uses ConfigureAdresWojewodztwoModelMapper.
        /// </summary>
        private void ConfigureAdresWojewodztwo(Dalbeno.Jpk.Common.DocumentModel.Configurators.FieldConfigurator<Model.JpkV7K2, Schema.JPK, JpkV7K2Document> field) {
            field.SetFieldId("D_ZMOD_Wojewodztwo");
            field.SetSchemaName("Naglowek");
            field.SetMappingConfiguration(x => ConfigureAdresWojewodztwoModelMapper(x), x => ConfigureAdresWojewodztwoSchemaMapper(x));
            field.SetFieldDataExtractor(ExtractFieldData);
        }

        /// <summary>
        /// Follows the same rule: the id is D_ZMOD_Powiat and the mappers are ConfigureAdresPowiat.
        /// </summary>
        private void ConfigureAdresPowiat(Dalbeno.Jpk.Common.DocumentModel.Configurators.FieldConfigurator<Model.JpkV7K2, Schema.JPK, JpkV7K2Document> field) {
            field.SetFieldId("D_ZMOD_Powiat");
            field.SetSchemaName("Naglowek");
            field.SetMappingConfiguration(x => ConfigureAdresPowiatModelMapper(x), x => ConfigureAdresPowiatSchemaMapper(x));
            field.SetFieldDataExtractor(ExtractFieldData);
        }

        /// <summary>
        /// Follows the same rule: the id is D_ZMOD_Gmina and the mappers are ConfigureAdresGmina.
        /// </summary>
        private void ConfigureAdresGmina(Dalbeno.Jpk.Common.DocumentModel.Configurators.FieldConfigurator<Model.JpkV7K2, Schema.JPK, JpkV7K2Document> field) {
            field.SetFieldId("D_ZMOD_Gmina");
            field.SetSchemaName("Naglowek");
            field.SetMappingConfiguration(x => ConfigureAdresGminaModelMapper(x), x => ConfigureAdresGminaSchemaMapper(x));
            field.SetFieldDataExtractor(ExtractFieldData);
        }

        /// <summary>
        /// Follows the same rule: the id is D_ZMOD_Ulica and the mappers are ConfigureAdresUlica.
        /// </summary>
        private void ConfigureAdresUlica(Dalbeno.Jpk.Common.DocumentModel.Configurators.FieldConfigurator<Model.JpkV7K2, Schema.JPK, JpkV7K2Document> field) {
            field.SetFieldId("D_ZMOD_Ulica");
            field.SetSchemaName("Naglowek");
            field.SetMappingConfiguration(x => ConfigureAdresUlicaModelMapper(x), x => ConfigureAdresUlicaSchemaMapper(x));
            field.SetFieldDataExtractor(ExtractFieldData);
        }

        /// <summary>
        /// The house number and the unit number below are separate fields, each with its own id and
        /// mapper pair.
        /// </summary>
        private void ConfigureAdresNrDomu(Dalbeno.Jpk.Common.DocumentModel.Configurators.FieldConfigurator<Model.JpkV7K2, Schema.JPK, JpkV7K2Document> field) {
            field.SetFieldId("D_ZMOD_NrDomu");
            field.SetSchemaName("Naglowek");
            field.SetMappingConfiguration(x => ConfigureAdresNrDomuModelMapper(x), x => ConfigureAdresNrDomuSchemaMapper(x));
            field.SetFieldDataExtractor(ExtractFieldData);
        }

        /// <summary>
        /// Follows the same rule: the id is D_ZMOD_NrLokalu and the mappers are
        /// ConfigureAdresNrLokalu.
        /// </summary>
        private void ConfigureAdresNrLokalu(Dalbeno.Jpk.Common.DocumentModel.Configurators.FieldConfigurator<Model.JpkV7K2, Schema.JPK, JpkV7K2Document> field) {
            field.SetFieldId("D_ZMOD_NrLokalu");
            field.SetSchemaName("Naglowek");
            field.SetMappingConfiguration(x => ConfigureAdresNrLokaluModelMapper(x), x => ConfigureAdresNrLokaluSchemaMapper(x));
            field.SetFieldDataExtractor(ExtractFieldData);
        }

        /// <summary>
        /// Follows the same rule: the id is D_ZMOD_Miejscowosc and the mappers are
        /// ConfigureAdresMiejscowosc.
        /// </summary>
        private void ConfigureAdresMiejscowosc(Dalbeno.Jpk.Common.DocumentModel.Configurators.FieldConfigurator<Model.JpkV7K2, Schema.JPK, JpkV7K2Document> field) {
            field.SetFieldId("D_ZMOD_Miejscowosc");
            field.SetSchemaName("Naglowek");
            field.SetMappingConfiguration(x => ConfigureAdresMiejscowoscModelMapper(x), x => ConfigureAdresMiejscowoscSchemaMapper(x));
            field.SetFieldDataExtractor(ExtractFieldData);
        }

        /// <summary>
        /// Follows the same rule: the id is D_ZMOD_KodPocztowy and the mappers are
        /// ConfigureAdresKodPocztowy.
        /// </summary>
        private void ConfigureAdresKodPocztowy(Dalbeno.Jpk.Common.DocumentModel.Configurators.FieldConfigurator<Model.JpkV7K2, Schema.JPK, JpkV7K2Document> field) {
            field.SetFieldId("D_ZMOD_KodPocztowy");
            field.SetSchemaName("Naglowek");
            field.SetMappingConfiguration(x => ConfigureAdresKodPocztowyModelMapper(x), x => ConfigureAdresKodPocztowySchemaMapper(x));
            field.SetFieldDataExtractor(ExtractFieldData);
        }

        /// <summary>
        /// This is the last Adres field; its id drops the prefix (D_ZMOD_Kraj) while its mappers
        /// keep it.
        /// </summary>
        private void ConfigureAdresKraj(Dalbeno.Jpk.Common.DocumentModel.Configurators.FieldConfigurator<Model.JpkV7K2, Schema.JPK, JpkV7K2Document> field) {
            field.SetFieldId("D_ZMOD_Kraj");
            field.SetSchemaName("Naglowek");
            field.SetMappingConfiguration(x => ConfigureAdresKrajModelMapper(x), x => ConfigureAdresKrajSchemaMapper(x));
            field.SetFieldDataExtractor(ExtractFieldData);
        }

        /// <summary>
        /// The PoleNN methods repeat their number in the id and in both mapper names; for example,
        /// 24 appears in D_ZMOD_Pole24, ConfigurePole24ModelMapper and ConfigurePole24SchemaMapper.
        /// A copied method must have the number changed in all three places.
        /// </summary>
        private void ConfigurePole24(Dalbeno.Jpk.Common.DocumentModel.Configurators.FieldConfigurator<Model.JpkV7K2, Schema.JPK, JpkV7K2Document> field) {
            field.SetFieldId("D_ZMOD_Pole24");
            field.SetSchemaName("Naglowek");
            field.SetMappingConfiguration(x => ConfigurePole24ModelMapper(x), x => ConfigurePole24SchemaMapper(x));
            field.SetFieldDataExtractor(ExtractFieldData);
        }

        /// <summary>
        /// Follows the numbered pattern with 25 in the id and in both mapper names.
        /// </summary>
        private void ConfigurePole25(Dalbeno.Jpk.Common.DocumentModel.Configurators.FieldConfigurator<Model.JpkV7K2, Schema.JPK, JpkV7K2Document> field) {
            field.SetFieldId("D_ZMOD_Pole25");
            field.SetSchemaName("Naglowek");
            field.SetMappingConfiguration(x => ConfigurePole25ModelMapper(x), x => ConfigurePole25SchemaMapper(x));
            field.SetFieldDataExtractor(ExtractFieldData);
        }

        /// <summary>
        /// Follows the numbered pattern with 26. Like the fields above, it uses the "Naglowek"
        /// schema name and ExtractFieldData.
        /// </summary>
        private void ConfigurePole26(Dalbeno.Jpk.Common.DocumentModel.Configurators.FieldConfigurator<Model.JpkV7K2, Schema.JPK, JpkV7K2Document> field) {
            field.SetFieldId("D_ZMOD_Pole26");
            field.SetSchemaName("Naglowek");
            field.SetMappingConfiguration(x => ConfigurePole26ModelMapper(x), x => ConfigurePole26SchemaMapper(x));
            field.SetFieldDataExtractor(ExtractFieldData);
        }
    }
}
