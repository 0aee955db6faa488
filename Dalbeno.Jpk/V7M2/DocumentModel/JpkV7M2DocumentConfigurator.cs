/*
 * Configures the document model of a JPK V7M2 document by registering groups, sections and fields
 * at pipe-separated paths. The constructor configures four groups: the invoice header, the
 * calculated invoices summary, the controls and the declaration annotations. It then registers a
 * postprocessor that revalidates the invoice total pay amount field. The summary group lays out
 * fields P01 to P66 as a table, each with a value type and its own ConfigureFieldNN callback.
 * Field P01's calculation refreshes every auto-calculated field of the document.
 */
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.V7M2.Model;
using Dalbeno.Jpk.V7M2.Schema;

namespace Dalbeno.Jpk.V7M2.DocumentModel
{
    internal sealed partial class JpkV7M2DocumentConfigurator : JpkDocumentConfigurator<JpkV7M2, JPK, JpkV7M2Document>
    {
        /// <summary>
        /// The base class receives the document first, so the group configurations below can act on
        /// it. All configuration happens during construction, in the written order, with the
        /// revalidation postprocessor registered last.
        /// </summary>
        public JpkV7M2DocumentConfigurator(JpkV7M2Document jpkDocument) : base(jpkDocument)
        {
            ConfigureInvoiceHeaderGroup();
            ConfigureCalculatedInvoicesSummaryGroup();
            ConfigureControlsGroup();
            ConfigureDeclarationGroup();

            UseFieldsRevalidationPostprocessor(_ => _.RevalidateInvoiceTotalPayAmountField());
        }

        /// <summary>
        /// Returns true only when the header's KodFormularza value, turned into a string, equals
        /// "JPK_VAT" exactly, using case-sensitive ordinal comparison. A null value stays null
        /// through the ?. operator and compares false, so an unset form code counts as not set.
        /// </summary>
        private static bool IsJpkVersionSet(JpkFieldValidationContext<JpkV7M2, JPK, JpkV7M2Document> context)
        {
            return (GetHeaderSection(context.JpkDocument)["KodFormularza"].Value?.ToString() == "JPK_VAT");
        }

        /// <summary>
        /// Looks up the header section by its name through the document's indexer.
        /// </summary>
        private static JpkSection GetHeaderSection(JpkV7M2Document document)
        {
            return document["Naglowek"];
        }

        private void ConfigureInvoiceHeaderGroup()
        {
            // The path addresses NaglowekCzesc1RozdzialuI nested under Deklaracja, and the header
            // section setup runs on each matched group.
            Groups("Deklaracja|NaglowekCzesc1RozdzialuI", null, grp => grp.ConfigureInvoiceHeaderSection());
        }

        private void ConfigureCalculatedInvoicesSummaryGroup()
        {
            // This goes one level deeper than the header group, to FormularzDeklaracjiVAT7M, and
            // hands each matched group to the instance method below.
            Groups("Deklaracja|NaglowekCzesc1RozdzialuI|FormularzDeklaracjiVAT7M", null, grp => ConfigureCalculatedInvoicesSummarySection(grp));
        }

        private void ConfigureCalculatedInvoicesSummarySection(GroupConfigurator<JpkV7M2, JPK, JpkV7M2Document> grp)
        {
            // GR11 and PZ2 are configured through Sections, while PZ is configured through Section
            // with the title "PZ" and a table layout.
            grp.Sections("I|GrupaElementowRozdzialuI|GR11", null, sec => sec.ConfigureCalculatedInvoicesSummarySection());
            grp.Section("I|GrupaElementowRozdzialuI|PZ", "PZ", JpkSectionLayout.Table, ConfigureCalculatedInvoicesSummaryFields);
            grp.Sections("I|GrupaElementowRozdzialuI|PZ2", null, ConfigureCalculatedInvoicesSummaryFooterSection);
        }

        /// <summary>
        /// The types are not uniform across the range. P46 to P51, P54 and P58 to P63 are bool.
        /// P52, P56 and P66 are string. Every other field is int. Changing a type here changes the
        /// value type the field is registered with.
        /// </summary>
        private void ConfigureCalculatedInvoicesSummaryFields(SectionConfigurator<JpkV7M2, JPK, JpkV7M2Document> sec)
        {
            sec.Field("P01", typeof(int), ConfigureField01);
            sec.Field("P02", typeof(int), ConfigureField02);
            sec.Field("P03", typeof(int), ConfigureField03);
            sec.Field("P04", typeof(int), ConfigureField04);
            sec.Field("P05", typeof(int), ConfigureField05);
            sec.Field("P06", typeof(int), ConfigureField06);
            sec.Field("P07", typeof(int), ConfigureField07);
            sec.Field("P08", typeof(int), ConfigureField08);
            sec.Field("P09", typeof(int), ConfigureField09);
            sec.Field("P10", typeof(int), ConfigureField10);
            sec.Field("P11", typeof(int), ConfigureField11);
            sec.Field("P12", typeof(int), ConfigureField12);
            sec.Field("P13", typeof(int), ConfigureField13);
            sec.Field("P14", typeof(int), ConfigureField14);
            sec.Field("P15", typeof(int), ConfigureField15);
            sec.Field("P16", typeof(int), ConfigureField16);
            sec.Field("P17", typeof(int), ConfigureField17);
            sec.Field("P18", typeof(int), ConfigureField18);
            sec.Field("P19", typeof(int), ConfigureField19);
            sec.Field("P20", typeof(int), ConfigureField20);
            sec.Field("P21", typeof(int), ConfigureField21);
            sec.Field("P22", typeof(int), ConfigureField22);
            sec.Field("P23", typeof(int), ConfigureField23);
            sec.Field("P24", typeof(int), ConfigureField24);
            sec.Field("P25", typeof(int), ConfigureField25);
            sec.Field("P26", typeof(int), ConfigureField26);
            sec.Field("P27", typeof(int), ConfigureField27);
            sec.Field("P28", typeof(int), ConfigureField28);
            sec.Field("P29", typeof(int), ConfigureField29);
            sec.Field("P30", typeof(int), ConfigureField30);
            sec.Field("P31", typeof(int), ConfigureField31);
            sec.Field("P32", typeof(int), ConfigureField32);
            sec.Field("P33", typeof(int), ConfigureField33);
            sec.Field("P34", typeof(int), ConfigureField34);
            sec.Field("P35", typeof(int), ConfigureField35);
            sec.Field("P36", typeof(int), ConfigureField36);
            sec.Field("P37", typeof(int), ConfigureField37);
            sec.Field("P38", typeof(int), ConfigureField38);
            sec.Field("P39", typeof(int), ConfigureField39);
            sec.Field("P40", typeof(int), ConfigureField40);
            sec.Field("P41", typeof(int), ConfigureField41);
            sec.Field("P42", typeof(int), ConfigureField42);
            sec.Field("P43", typeof(int), ConfigureField43);
            sec.Field("P44", typeof(int), ConfigureField44);
            sec.Field("P45", typeof(int), ConfigureField45);
            sec.Field("P46", typeof(bool), ConfigureField46);
            sec.Field("P47", typeof(bool), ConfigureField47);
            sec.Field("P48", typeof(bool), ConfigureField48);
            sec.Field("P49", typeof(bool), ConfigureField49);
            sec.Field("P50", typeof(bool), ConfigureField50);
            sec.Field("P51", typeof(bool), ConfigureField51);
            sec.Field("P52", typeof(string), ConfigureField52);
            sec.Field("P53", typeof(int), ConfigureField53);
            sec.Field("P54", typeof(bool), ConfigureField54);
            sec.Field("P55", typeof(int), ConfigureField55);
            sec.Field("P56", typeof(string), ConfigureField56);
            sec.Field("P57", typeof(int), ConfigureField57);
            sec.Field("P58", typeof(bool), ConfigureField58);
            sec.Field("P59", typeof(bool), ConfigureField59);
            sec.Field("P60", typeof(bool), ConfigureField60);
            sec.Field("P61", typeof(bool), ConfigureField61);
            sec.Field("P62", typeof(bool), ConfigureField62);
            sec.Field("P63", typeof(bool), ConfigureField63);
            sec.Field("P64", typeof(int), ConfigureField64);
            sec.Field("P65", typeof(int), ConfigureField65);
            sec.Field("P66", typeof(string), ConfigureField66);
        }

        /// <summary>
        /// P01 gets both a name-based mapping and calculation and a delegate-based mapping and
        /// calculation. FieldConfigurator decides how the two registrations combine.
        /// </summary>
        private void ConfigureField01(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> fld)
        {
            fld.HasMapping("P01");
            // The calculation is registered by the field name "P01" before the delegate overload
            // is applied on the following lines.
            fld.HasCalculation("P01");
            fld.HasMapping(ConfigureField01ModelMapping, ConfigureField01SchemaMapping);
            fld.HasCalculation(RecalculateFormB);
        }

        private void ConfigureControlsGroup()
        {
            // Configures the control section of each group under part II of the
            // FormularzDeklaracjiVAT7M form.
            Groups("Deklaracja|NaglowekCzesc1RozdzialuI|FormularzDeklaracjiVAT7M|II", null, grp => grp.ConfigureControlSection());
        }

        /// <summary>
        /// The field argument is ignored. Instead of updating only the fields that depend on the
        /// one given, the method recalculates every auto-calculated field in the document. For
        /// example, a change to P01 triggers a full refresh of all derived values.
        /// </summary>
        private void RecalculateFormB(JpkV7M2Document document, JpkField field)
        {
            document.RefreshAutoCalculatedFields();
        }

        private void ConfigureDeclarationGroup()
        {
            // Configures the declaration section of each group found under ADNOTACJE.
            Groups("Deklaracja|NaglowekCzesc1RozdzialuI|ADNOTACJE", null, grp => grp.ConfigureDeclarationSection());
        }
    }
}
