/*
 * Builds the layout and behaviour of a JpkV7KDocument by registering groups, sections and fields
 * through the base configurator while the object is constructed. The constructor calls each
 * Configure* method in turn. Each one passes a callback to DefineGroup, DefineSection or
 * DefineField, and that callback fills in the next level down, so groups hold sections and
 * sections hold fields. Field callbacks attach a description, a format, two-way mapping between
 * the JpkV7K model and the JPK schema, and a value-changed handler. Static helpers read and update
 * the live document: one recomputes auto-calculated fields, and one sets the Deklaracja field's
 * value and read-only state from the period section.
 */
using System.Collections.Generic;

using Dalbeno.Jpk.V7K.Schema;
using Dalbeno.Jpk.V7K.Model;
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;

namespace Dalbeno.Jpk.V7K.DocumentModel
{
    internal sealed partial class JpkV7KDocumentConfigurator : JpkDocumentConfigurator<JpkV7K, JPK, JpkV7KDocument>
    {
        public JpkV7KDocumentConfigurator(JpkV7KDocument document) : base(document)
        {
            // This method orders the way various parts of the configuration will be executed. As a side effect,
            // modifying it changes the order in which they appear in the document as well.
            ConfigureNaglowek();

            // Adds the group whose table section holds the numbered Pole fields. Those fields'
            // value-changed handlers trigger the recalculation.
            ConfigurePozycje();

            // The registers, which the document totals in CalculateChecksums.
            ConfigureEwidencja();

            // The KodFormularza and TrybPrac groups follow the registers, so they come after them
            // in the document.
            ConfigureKodFormularza();

            ConfigureTrybPrac();

            // Registered after every group is defined, so the schema-transform hook is attached
            // once the document structure is complete.
            this.WhenTransforming<JPK>(OnTransformingSchema);
        }

        /// <summary>
        /// Compares the text of the options-section field with a fixed resource value. A field with
        /// no value yields null through ?.ToString(), which does not match a non-null resource
        /// string, so the method returns false.
        /// </summary>
        private static bool PokazNowyKodFormularza(JpkFieldValidationContext<JpkV7K, JPK, JpkV7KDocument> context)
        {
            return GetOptionsSection(context.JpkDocument)[Properties.Resources.NowyWzorFormularza].Value?.ToString() == Properties.Resources.NowyWzorFormularzaWartosc;
        }

        /// <summary>
        /// Every option lookup goes through this indexer on the document by section name. A name
        /// change in the resources must match the section defined for it.
        /// </summary>
        private static JpkSection GetOptionsSection(JpkV7KDocument document)
        {
            return document[Properties.Resources.PolaDodatkowe];
        }

        private void ConfigureNaglowek()
        {
            // Each DefineGroup call passes null for the description, and the callback defines the
            // group's sections.
            this.DefineGroup(Properties.Resources.Rozdzial1, null, ConfigureNaglowekGroup);
        }

        /// <summary>
        /// Has the same (document, field) shape as the value-changed handler used by the Pole
        /// fields. The field argument is not read; the method always works on the period section's
        /// Deklaracja field.
        /// </summary>
        private static void RefreshDeklaracjaField(JpkV7KDocument document, JpkField field)
        {
            JpkSection section = document[Properties.Resources.OkresSekcja];
            JpkField deklaracjaField = section[Properties.Resources.Deklaracja];
            // Only months that divide by 3 allow a declaration choice. For example, month 6 gives
            // 6 % 3 == 0 and goes into this branch, while month 5 gives 2 and falls through to the
            // read-only DeklaracjaBrak value.
            if (section[Properties.Resources.OkresMiesiac].GetValueOrDefault<int>() % 3 == 0)
            {
                // In a month divisible by 3, the declaration type decides the field. The matching
                // type locks the field to DeklaracjaWartosc, and any other type unlocks it.
                if (section[Properties.Resources.RodzajDeklaracji].Value?.ToString() == Properties.Resources.RodzajDeklaracjiWartosc)
                {
                    deklaracjaField.IsReadOnly = true;
                    deklaracjaField.Value = Properties.Resources.DeklaracjaWartosc;
                    return;
                }
                // The value is left as it is when the field is unlocked. Whatever was there
                // before, including a value forced by an earlier branch, stays until the user
                // edits it.
                deklaracjaField.IsReadOnly = false;
                return;
            }
            // The read-only flag is set before the value. Every path that forces a value also
            // locks the field, so the user can't overwrite it.
            deklaracjaField.IsReadOnly = true;
            deklaracjaField.Value = Properties.Resources.DeklaracjaBrak;
        }

        private void ConfigurePozycje()
        {
            this.DefineGroup(Properties.Resources.Rozdzial3, null, ConfigurePozycjeGroup);
        }

        /// <summary>
        /// Ignores which field changed and recomputes every auto-calculated field in the document.
        /// Any single edit therefore refreshes all derived totals.
        /// </summary>
        private void RefreshCalculatedFields(JpkV7KDocument document, JpkField field)
        {
            document.RefreshAutoCalculatedFields();
        }

        private void ConfigureKodFormularza()
        {
            this.DefineGroup(Properties.Resources.KodFormularza, null, ConfigureKodFormularzaGroup);
        }

        private void ConfigureTrybPrac()
        {
            this.DefineGroup(Properties.Resources.TrybPrac, null, ConfigureTrybPracGroup);
        }

        /// <summary>
        /// The three sections are defined in this order: the header, the item table and the
        /// fill-all section. That order is the order they appear in the group.
        /// </summary>
        private void ConfigurePozycjeGroup(GroupConfigurator<JpkV7K, JPK, JpkV7KDocument> innerConfigurator)
        {
            innerConfigurator.DefineSection(Properties.Resources.PozycjeNaglowek, null, ConfigurePozycjeNaglowekSection);

            // Unlike the other sections, this one gets a description and an explicit
            // JpkSectionLayout.Table layout, so its fields appear as table columns.
            innerConfigurator.DefineSection(Properties.Resources.Pozycje, Properties.Resources.PozycjeOpis, JpkSectionLayout.Table, ConfigurePozycjeSection);

            // The title here is a literal string, not a resource lookup, so any code that finds
            // this section by name must use this exact text.
            innerConfigurator.DefineSection("Wypełnij wszystkie pola", null, ConfigureWypelnijWszystkiePolaSection);
        }

        private void ConfigurePozycjeSection(SectionConfigurator<JpkV7K, JPK, JpkV7KDocument> sectionConfigurator)
        {
            // The DefineField sequence fixes the field order within the table. The second argument
            // is the value type: most fields are int, Pole46–49, 52 and 56–60 are bool, and
            // Pole50, 54 and 63 are string.
            sectionConfigurator.DefineField(Properties.Resources.Pole1, typeof(int), ConfigurePole1Field);
            sectionConfigurator.DefineField(Properties.Resources.Pole2, typeof(int), ConfigurePole2Field);
            sectionConfigurator.DefineField(Properties.Resources.Pole3, typeof(int), ConfigurePole3Field);
            sectionConfigurator.DefineField(Properties.Resources.Pole4, typeof(int), ConfigurePole4Field);
            sectionConfigurator.DefineField(Properties.Resources.Pole5, typeof(int), ConfigurePole5Field);
            sectionConfigurator.DefineField(Properties.Resources.Pole6, typeof(int), ConfigurePole6Field);
            sectionConfigurator.DefineField(Properties.Resources.Pole7, typeof(int), ConfigurePole7Field);
            sectionConfigurator.DefineField(Properties.Resources.Pole8, typeof(int), ConfigurePole8Field);
            sectionConfigurator.DefineField(Properties.Resources.Pole9, typeof(int), ConfigurePole9Field);
            sectionConfigurator.DefineField(Properties.Resources.Pole10, typeof(int), ConfigurePole10Field);
            sectionConfigurator.DefineField(Properties.Resources.Pole11, typeof(int), ConfigurePole11Field);
            sectionConfigurator.DefineField(Properties.Resources.Pole12, typeof(int), ConfigurePole12Field);
            sectionConfigurator.DefineField(Properties.Resources.Pole13, typeof(int), ConfigurePole13Field);
            sectionConfigurator.DefineField(Properties.Resources.Pole14, typeof(int), ConfigurePole14Field);
            sectionConfigurator.DefineField(Properties.Resources.Pole15, typeof(int), ConfigurePole15Field);
            sectionConfigurator.DefineField(Properties.Resources.Pole16, typeof(int), ConfigurePole16Field);
            sectionConfigurator.DefineField(Properties.Resources.Pole17, typeof(int), ConfigurePole17Field);
            sectionConfigurator.DefineField(Properties.Resources.Pole18, typeof(int), ConfigurePole18Field);
            sectionConfigurator.DefineField(Properties.Resources.Pole19, typeof(int), ConfigurePole19Field);
            sectionConfigurator.DefineField(Properties.Resources.Pole20, typeof(int), ConfigurePole20Field);
            sectionConfigurator.DefineField(Properties.Resources.Pole21, typeof(int), ConfigurePole21Field);
            sectionConfigurator.DefineField(Properties.Resources.Pole22, typeof(int), ConfigurePole22Field);
            sectionConfigurator.DefineField(Properties.Resources.Pole23, typeof(int), ConfigurePole23Field);
            sectionConfigurator.DefineField(Properties.Resources.Pole24, typeof(int), ConfigurePole24Field);
            sectionConfigurator.DefineField(Properties.Resources.Pole25, typeof(int), ConfigurePole25Field);
            sectionConfigurator.DefineField(Properties.Resources.Pole26, typeof(int), ConfigurePole26Field);
            sectionConfigurator.DefineField(Properties.Resources.Pole27, typeof(int), ConfigurePole27Field);
            sectionConfigurator.DefineField(Properties.Resources.Pole28, typeof(int), ConfigurePole28Field);
            sectionConfigurator.DefineField(Properties.Resources.Pole29, typeof(int), ConfigurePole29Field);
            sectionConfigurator.DefineField(Properties.Resources.Pole30, typeof(int), ConfigurePole30Field);
            sectionConfigurator.DefineField(Properties.Resources.Pole31, typeof(int), ConfigurePole31Field);
            sectionConfigurator.DefineField(Properties.Resources.Pole32, typeof(int), ConfigurePole32Field);
            sectionConfigurator.DefineField(Properties.Resources.Pole33, typeof(int), ConfigurePole33Field);
            sectionConfigurator.DefineField(Properties.Resources.Pole34, typeof(int), ConfigurePole34Field);
            sectionConfigurator.DefineField(Properties.Resources.Pole35, typeof(int), ConfigurePole35Field);
            sectionConfigurator.DefineField(Properties.Resources.Pole36, typeof(int), ConfigurePole36Field);
            sectionConfigurator.DefineField(Properties.Resources.Pole37, typeof(int), ConfigurePole37Field);
            sectionConfigurator.DefineField(Properties.Resources.Pole38, typeof(int), ConfigurePole38Field);
            sectionConfigurator.DefineField(Properties.Resources.Pole39, typeof(int), ConfigurePole39Field);
            sectionConfigurator.DefineField(Properties.Resources.Pole40, typeof(int), ConfigurePole40Field);
            sectionConfigurator.DefineField(Properties.Resources.Pole41, typeof(int), ConfigurePole41Field);
            sectionConfigurator.DefineField(Properties.Resources.Pole42, typeof(int), ConfigurePole42Field);
            sectionConfigurator.DefineField(Properties.Resources.Pole43, typeof(int), ConfigurePole43Field);
            sectionConfigurator.DefineField(Properties.Resources.Pole44, typeof(int), ConfigurePole44Field);
            sectionConfigurator.DefineField(Properties.Resources.Pole45, typeof(int), ConfigurePole45Field);
            // The first bool field; from here on, the types switch between int, bool and string
            // per field, so any mapping for these fields must match the type given here.
            sectionConfigurator.DefineField(Properties.Resources.Pole46, typeof(bool), ConfigurePole46Field);
            sectionConfigurator.DefineField(Properties.Resources.Pole47, typeof(bool), ConfigurePole47Field);
            sectionConfigurator.DefineField(Properties.Resources.Pole48, typeof(bool), ConfigurePole48Field);
            sectionConfigurator.DefineField(Properties.Resources.Pole49, typeof(bool), ConfigurePole49Field);
            sectionConfigurator.DefineField(Properties.Resources.Pole50, typeof(string), ConfigurePole50Field);
            sectionConfigurator.DefineField(Properties.Resources.Pole51, typeof(int), ConfigurePole51Field);
            sectionConfigurator.DefineField(Properties.Resources.Pole52, typeof(bool), ConfigurePole52Field);
            sectionConfigurator.DefineField(Properties.Resources.Pole53, typeof(int), ConfigurePole53Field);
            sectionConfigurator.DefineField(Properties.Resources.Pole54, typeof(string), ConfigurePole54Field);
            sectionConfigurator.DefineField(Properties.Resources.Pole55, typeof(int), ConfigurePole55Field);
            sectionConfigurator.DefineField(Properties.Resources.Pole56, typeof(bool), ConfigurePole56Field);
            sectionConfigurator.DefineField(Properties.Resources.Pole57, typeof(bool), ConfigurePole57Field);
            sectionConfigurator.DefineField(Properties.Resources.Pole58, typeof(bool), ConfigurePole58Field);
            sectionConfigurator.DefineField(Properties.Resources.Pole59, typeof(bool), ConfigurePole59Field);
            sectionConfigurator.DefineField(Properties.Resources.Pole60, typeof(bool), ConfigurePole60Field);
            sectionConfigurator.DefineField(Properties.Resources.Pole61, typeof(int), ConfigurePole61Field);
            sectionConfigurator.DefineField(Properties.Resources.Pole62, typeof(int), ConfigurePole62Field);
            sectionConfigurator.DefineField(Properties.Resources.Pole63, typeof(string), ConfigurePole63Field);
        }

        /// <summary>
        /// Pole1 shows values in the shared amount format and maps both ways, model to document and
        /// document to schema. Any change to its value triggers a recalculation of all
        /// auto-calculated fields.
        /// </summary>
        private void ConfigurePole1Field(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> fieldConfigurator)
        {
            fieldConfigurator.HasDescription(Properties.Resources.Pole1Opis);
            fieldConfigurator.HasFormat(Properties.Resources.FormatKwoty);
            fieldConfigurator.MapsTo(MapPole1ToModel, MapPole1ToSchema);
            fieldConfigurator.OnValueChanged(RefreshCalculatedFields);
        }

        /// <summary>
        /// Follows the same pattern as Pole1: description, amount format, its own pair of mapping
        /// methods, and a full recalculation whenever the value changes.
        /// </summary>
        private void ConfigurePole2Field(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> fieldConfigurator)
        {
            fieldConfigurator.HasDescription(Properties.Resources.Pole2Opis);
            fieldConfigurator.HasFormat(Properties.Resources.FormatKwoty);
            fieldConfigurator.MapsTo(MapPole2ToModel, MapPole2ToSchema);
            fieldConfigurator.OnValueChanged(RefreshCalculatedFields);
        }
    }
}
