/*
 * Builds the editable model of an FA3 JPK document. The constructor registers five groups and a
 * schema step with the base configurator. Each group callback adds sections, and each section
 * callback adds typed fields with labels, model and schema mappings, change handlers and
 * validators. The entity section's country field controls the rest: no handler caches whether the
 * country code equals a fixed resource value; each one reads the field again. From that test,
 * three fields lock or unlock, and edits to the general address fields are copied into either the
 * Domestic or the Foreign set of fields.
 */
using System;
using System.Linq;
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.Fa3.Model;
using Dalbeno.Jpk.Fa3.Schema;

namespace Dalbeno.Jpk.Fa3.DocumentModel {
    internal sealed partial class JpkFa3DocumentConfigurator : JpkDocumentConfigurator<JpkFa3, JPK, JpkFa3Document> {
        /// <summary>
        /// Registers the groups in this order, each paired with the callback that fills it, and
        /// passes null as the second argument for every group. InitializeSchema is called only
        /// after all five groups are registered.
        /// </summary>
        public JpkFa3DocumentConfigurator(JpkFa3Document jpkDocument)
            : base(jpkDocument) {
            Group(StringResources.Get(-1483499921), null, ConfigureEntityGroup);
            Group(StringResources.Get(-1483501597), null, ConfigureInvoicesGroup);
            Group(StringResources.Get(-1483501603), null, ConfigureInvoicesControlGroup);
            Group(StringResources.Get(-1483580848), null, ConfigureInvoiceRowsGroup);
            Group(StringResources.Get(-1483580857), null, ConfigureInvoiceRowsControlGroup);
            InitializeSchema(PrepareSchema);
        }

        /// <summary>
        /// Uses the same resource key that ConfigureEntityGroup uses to register the entity
        /// section, so this lookup finds the section built by ConfigureEntitySection.
        /// </summary>
        static JpkSection GetEntitySection(JpkFa3Document document) {
            return document[StringResources.Get(-1483532697)];
        }

        /// <summary>
        /// Reads the country field through "as string", so a missing or non-string value comes back
        /// as null instead of throwing.
        /// </summary>
        string GetCountryCode(JpkFa3Document document) {
            return GetEntitySection(document)[StringResources.Get(-1483580520)].Value as string;
        }

        /// <summary>
        /// Returns true for any country code other than the fixed resource value. If that resource
        /// is a non-null string, a null or unset country code also counts as foreign.
        /// </summary>
        bool IsForeign(JpkFa3Document document) {
            return GetCountryCode(document) != StringResources.Get(-1483532426);
        }

        void UpdateDomesticOnlyFields(JpkFa3Document document) {
            JpkSection section = GetEntitySection(document);
            bool foreign = IsForeign(document);
            section[StringResources.Get(-1483580432)].IsReadOnly = foreign;
            section[StringResources.Get(-1483580469)].IsReadOnly = foreign;
            section[StringResources.Get(-1483580627)].IsReadOnly = foreign;
            if (foreign) {
                section[StringResources.Get(-1483580432)].Value = null;
                section[StringResources.Get(-1483580469)].Value = null;
                section[StringResources.Get(-1483580627)].Value = null;
            }
        }

        /// <summary>
        /// The entity group holds two sections. Only the first gets a non-null second argument.
        /// </summary>
        void ConfigureEntityGroup(GroupConfigurator<JpkFa3, JPK, JpkFa3Document> group) {
            group.Section(StringResources.Get(-1483531509), StringResources.Get(-1483502452), ConfigureIdentificationSection);
            group.Section(StringResources.Get(-1483532697), null, ConfigureEntitySection);
        }

        /// <summary>
        /// Registers the general address fields first, then a Domestic set and a Foreign set. The
        /// change handlers copy edits from the general fields into one of those two sets. The
        /// Foreign set has no province, district or commune counterpart.
        /// </summary>
        void ConfigureEntitySection(SectionConfigurator<JpkFa3, JPK, JpkFa3Document> section) {
            section.Field(StringResources.Get(-1483532720), typeof(string), ConfigureTaxIdField);
            section.Field(StringResources.Get(-1483532394), typeof(string), ConfigureNameField);
            section.Field(StringResources.Get(-1483580520), typeof(string), ConfigureCountryField);
            section.Field(StringResources.Get(-1483580627), typeof(string), ConfigureProvinceField);
            section.Field(StringResources.Get(-1483580469), typeof(string), ConfigureDistrictField);
            section.Field(StringResources.Get(-1483580432), typeof(string), ConfigureCommuneField);
            section.Field(StringResources.Get(-1483580550), typeof(string), ConfigureStreetField);
            section.Field(StringResources.Get(-1483580579), typeof(string), ConfigureHouseNumberField);
            section.Field(StringResources.Get(-1483581257), typeof(string), ConfigureFlatNumberField);
            section.Field(StringResources.Get(-1483581297), typeof(string), ConfigureCityField);
            section.Field(StringResources.Get(-1483581212), typeof(string), ConfigurePostalCodeField);
            section.Field(StringResources.Get(-1483532514), typeof(string), ConfigureDomesticCountryField);
            section.Field(StringResources.Get(-1483532435), typeof(string), ConfigureDomesticProvinceField);
            section.Field(StringResources.Get(-1483533133), typeof(string), ConfigureDomesticDistrictField);
            section.Field(StringResources.Get(-1483533173), typeof(string), ConfigureDomesticCommuneField);
            section.Field(StringResources.Get(-1483533075), typeof(string), ConfigureDomesticStreetField);
            section.Field(StringResources.Get(-1483533255), typeof(string), ConfigureDomesticHouseNumberField);
            section.Field(StringResources.Get(-1483533302), typeof(string), ConfigureDomesticFlatNumberField);
            section.Field(StringResources.Get(-1483533222), typeof(string), ConfigureDomesticCityField);
            section.Field(StringResources.Get(-1483532905), typeof(string), ConfigureDomesticPostalCodeField);
            section.Field(StringResources.Get(-1483581391), typeof(string), ConfigureForeignCountryField);
            section.Field(StringResources.Get(-1483581421), typeof(string), ConfigureForeignStreetField);
            section.Field(StringResources.Get(-1483581320), typeof(string), ConfigureForeignHouseNumberField);
            section.Field(StringResources.Get(-1483581340), typeof(string), ConfigureForeignFlatNumberField);
            section.Field(StringResources.Get(-1483581370), typeof(string), ConfigureForeignCityField);
            section.Field(StringResources.Get(-1483581019), typeof(string), ConfigureForeignPostalCodeField);
        }

        /// <summary>
        /// The country field only accepts entries from its own item list and must not be empty. Its
        /// change handler drives the foreign/domestic switch for the whole section.
        /// </summary>
        void ConfigureCountryField(FieldConfigurator<JpkFa3, JPK, JpkFa3Document> field) {
            field.Label(StringResources.Get(-1483581052));
            field.LimitToList(true);
            field.Required(true);
            // Builds one list item per TKodKraju value, in the order Enum.GetValues returns them
            // (sorted by underlying value).
            field.Items(Enum.GetValues(typeof(TKodKraju)).Cast<TKodKraju>().Select(ToCountryListItem).ToList());
            field.Map(MapCountryModel, MapCountrySchema);
            field.ValueChanged(OnCountryChanged);
        }

        /// <summary>
        /// The order matters. First the three fields are locked and possibly cleared. Then the new
        /// code is copied into exactly one of the Foreign or Domestic country fields. Last, the
        /// dependent fields are refreshed. For example, a change from the fixed code to another
        /// code locks and nulls province, district and commune, writes the new code to the Foreign
        /// country field, and leaves the Domestic country field holding the old code.
        /// </summary>
        void OnCountryChanged(JpkFa3Document document, JpkField field) {
            UpdateDomesticOnlyFields(document);
            JpkSection section = GetEntitySection(document);
            if (IsForeign(document)) {
                section[StringResources.Get(-1483581391)].Value = field.Value;
            } else {
                section[StringResources.Get(-1483532514)].Value = field.Value;
            }
            // The refreshed fields include every field here whose validator consults IsForeign
            // (province, district, commune, street and house number), plus postal code and city.
            section[StringResources.Get(-1483580627)].Refresh();
            section[StringResources.Get(-1483580469)].Refresh();
            section[StringResources.Get(-1483580432)].Refresh();
            section[StringResources.Get(-1483581212)].Refresh();
            section[StringResources.Get(-1483581297)].Refresh();
            section[StringResources.Get(-1483580579)].Refresh();
            section[StringResources.Get(-1483580550)].Refresh();
        }

        void ConfigureProvinceField(FieldConfigurator<JpkFa3, JPK, JpkFa3Document> field) {
            field.Label(StringResources.Get(-1483532467));
            field.Map(MapProvinceModel, MapProvinceSchema);
            field.ValueChanged(OnProvinceChanged);
            field.Validate(ValidateProvince);
        }

        /// <summary>
        /// Copies only while the country is domestic, because the Foreign set has no province
        /// field. Under a foreign country the field is locked and cleared by
        /// UpdateDomesticOnlyFields anyway.
        /// </summary>
        void OnProvinceChanged(JpkFa3Document document, JpkField field) {
            if (!IsForeign(document)) {
                GetEntitySection(document)[StringResources.Get(-1483532435)].Value = field.Value;
            }
        }

        /// <summary>
        /// An empty value is an error only while the country code equals the fixed value. Under a
        /// foreign country this check never fails. The same error message is used by every
        /// validator in this file.
        /// </summary>
        void ValidateProvince(JpkFieldValidationContext<JpkFa3, JPK, JpkFa3Document> context) {
            if (!IsForeign(context.JpkDocument) && context.Field.IsEmpty()) {
                context.SetError(StringResources.Get(-1483531568));
            }
        }

        void ConfigureDistrictField(FieldConfigurator<JpkFa3, JPK, JpkFa3Document> field) {
            field.Label(StringResources.Get(-1483533160));
            field.Map(MapDistrictModel, MapDistrictSchema);
            field.ValueChanged(OnDistrictChanged);
            field.Validate(ValidateDistrict);
        }

        /// <summary>
        /// Same rule as the province handler: the value is mirrored into the Domestic district
        /// field only while the country is domestic.
        /// </summary>
        void OnDistrictChanged(JpkFa3Document document, JpkField field) {
            if (!IsForeign(document)) {
                GetEntitySection(document)[StringResources.Get(-1483533133)].Value = field.Value;
            }
        }

        /// <summary>
        /// Required only for a domestic country, like the province check.
        /// </summary>
        void ValidateDistrict(JpkFieldValidationContext<JpkFa3, JPK, JpkFa3Document> context) {
            if (!IsForeign(context.JpkDocument) && context.Field.IsEmpty()) {
                context.SetError(StringResources.Get(-1483531568));
            }
        }

        void ConfigureCommuneField(FieldConfigurator<JpkFa3, JPK, JpkFa3Document> field) {
            field.Label(StringResources.Get(-1483533071));
            field.Map(MapCommuneModel, MapCommuneSchema);
            field.ValueChanged(OnCommuneChanged);
            field.Validate(ValidateCommune);
        }

        /// <summary>
        /// Mirrors into the Domestic commune field only while domestic. There is no Foreign
        /// counterpart.
        /// </summary>
        void OnCommuneChanged(JpkFa3Document document, JpkField field) {
            if (!IsForeign(document)) {
                GetEntitySection(document)[StringResources.Get(-1483533173)].Value = field.Value;
            }
        }

        /// <summary>
        /// Required only for a domestic country, like the province check.
        /// </summary>
        void ValidateCommune(JpkFieldValidationContext<JpkFa3, JPK, JpkFa3Document> context) {
            if (!IsForeign(context.JpkDocument) && context.Field.IsEmpty()) {
                context.SetError(StringResources.Get(-1483531568));
            }
        }

        void ConfigureStreetField(FieldConfigurator<JpkFa3, JPK, JpkFa3Document> field) {
            field.Label(StringResources.Get(-1483580940));
            field.Map(MapStreetModel, MapStreetSchema);
            field.ValueChanged(OnStreetChanged);
            field.Validate(ValidateStreet);
        }

        /// <summary>
        /// Unlike province, street has a counterpart in both sets. The early return makes sure
        /// exactly one of Foreign street or Domestic street is written for each change.
        /// </summary>
        void OnStreetChanged(JpkFa3Document document, JpkField field) {
            if (IsForeign(document)) {
                GetEntitySection(document)[StringResources.Get(-1483581421)].Value = field.Value;
                return;
            }
            GetEntitySection(document)[StringResources.Get(-1483533075)].Value = field.Value;
        }

        void ValidateStreet(JpkFieldValidationContext<JpkFa3, JPK, JpkFa3Document> context) {
            if (!IsForeign(context.JpkDocument) && context.Field.IsEmpty()) {
                context.SetError(StringResources.Get(-1483531568));
            }
        }

        void ConfigureHouseNumberField(FieldConfigurator<JpkFa3, JPK, JpkFa3Document> field) {
            field.Label(StringResources.Get(-1483580960));
            field.Map(MapHouseNumberModel, MapHouseNumberSchema);
            field.ValueChanged(OnHouseNumberChanged);
            field.Validate(ValidateHouseNumber);
        }

        /// <summary>
        /// Writes to exactly one of the Foreign or Domestic house number fields, chosen by the
        /// current country test.
        /// </summary>
        void OnHouseNumberChanged(JpkFa3Document document, JpkField field) {
            if (IsForeign(document)) {
                GetEntitySection(document)[StringResources.Get(-1483581320)].Value = field.Value;
                return;
            }
            GetEntitySection(document)[StringResources.Get(-1483533255)].Value = field.Value;
        }

        /// <summary>
        /// House number is mandatory only for a domestic country.
        /// </summary>
        void ValidateHouseNumber(JpkFieldValidationContext<JpkFa3, JPK, JpkFa3Document> context) {
            if (!IsForeign(context.JpkDocument) && context.Field.IsEmpty()) {
                context.SetError(StringResources.Get(-1483531568));
            }
        }

        /// <summary>
        /// No validator is attached, so flat number may stay empty under either country.
        /// </summary>
        void ConfigureFlatNumberField(FieldConfigurator<JpkFa3, JPK, JpkFa3Document> field) {
            field.Label(StringResources.Get(-1483533195));
            field.Map(MapFlatNumberModel, MapFlatNumberSchema);
            field.ValueChanged(OnFlatNumberChanged);
        }

        /// <summary>
        /// Mirrors into exactly one of the two flat number fields, like the street and house number
        /// handlers.
        /// </summary>
        void OnFlatNumberChanged(JpkFa3Document document, JpkField field) {
            if (IsForeign(document)) {
                GetEntitySection(document)[StringResources.Get(-1483581340)].Value = field.Value;
                return;
            }
            GetEntitySection(document)[StringResources.Get(-1483533302)].Value = field.Value;
        }

        /// <summary>
        /// City is required for every country, unlike street and house number, whose emptiness is
        /// checked only while the country is domestic.
        /// </summary>
        void ConfigureCityField(FieldConfigurator<JpkFa3, JPK, JpkFa3Document> field) {
            field.Label(StringResources.Get(-1483580969));
            field.Required(true);
            field.Map(MapCityModel, MapCitySchema);
            field.ValueChanged(OnCityChanged);
        }
    }
}
