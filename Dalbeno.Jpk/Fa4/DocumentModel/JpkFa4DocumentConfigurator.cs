/*
 * Builds the editable form model for a JpkFa4Document. The constructor registers five groups and
 * an after-decoding hook, and the first group adds the header section and a "J_P_K" section whose
 * fields are set up by per-field callbacks. Each callback sets a label and a pair of mapping
 * methods, and many also add change handlers and validation. The NaglowekTyp value in "J_P_K"
 * drives the rest: unless it is the N member of TNaglownekTyp, the three date fields become
 * read-only and are cleared, and the blank-value checks are skipped.
 */
using System.Linq;
using Dalbeno.Jpk.Annotations;
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Fa4.Model;
using Dalbeno.Jpk.Fa4.Schema;
using Enum = System.Enum;
using TKodKraju = Dalbeno.Jpk.Fa3.Schema.TKodKraju;

namespace Dalbeno.Jpk.Fa4.DocumentModel
{
    internal sealed partial class JpkFa4DocumentConfigurator : JpkDocumentConfigurator<JpkFa4, JPK, JpkFa4Document>
    {
        /// <summary>
        /// Registers the groups in this order, each with a callback that configures its sections,
        /// then registers AfterDecoding_Schema to run once the document has been decoded from XML.
        /// </summary>
        public JpkFa4DocumentConfigurator([NotNull] JpkFa4Document o)
            : base(o)
        {
            Group(JpkFa4Document.GroupNames.DaneOgolne, null, KodFormularza_Section);
            Group(JpkFa4Document.GroupNames.Faktury, null, Second_Group);
            Group(JpkFa4Document.GroupNames.WierszeFaktur, null, Third_Group);
            Group(JpkFa4Document.GroupNames.Zamowienia, null, Fourth_Group);
            Group(JpkFa4Document.GroupNames.WierszeZamowien, null, Fifth_Group);
            AfterDecodingFromXml(AfterDecoding_Schema);
        }

        /// <summary>
        /// Every helper and handler below reaches the section through this lookup, so the "J_P_K"
        /// key must match the one passed to o.Section in KodFormularza_Section.
        /// </summary>
        [NotNull]
        private static JpkSection BaseSection([NotNull] JpkFa4Document o)
        {
            return o["J_P_K"];
        }

        /// <summary>
        /// The "as string" cast yields null when Value is null or not a string, for example a boxed
        /// TNaglownekTyp taken from the dictionary values rather than its name.
        /// </summary>
        [CanBeNull]
        private string NaglowekTyp([NotNull] JpkFa4Document o)
        {
            return BaseSection(o)["NaglowekTyp"].Value as string;
        }

        /// <summary>
        /// Compares text against the enum member's name, so null or any other string counts as not
        /// normal; an unset header type therefore makes the dates read-only and switches off their
        /// blank checks.
        /// </summary>
        private bool IsNaglowekTypNotNormal([NotNull] JpkFa4Document o)
        {
            return NaglowekTyp(o) != TNaglownekTyp.N.ToString();
        }

        /// <summary>
        /// Called first from the NaglowekTyp change handler, so the dates are locked and cleared
        /// before the dependent fields recompute their visibility.
        /// </summary>
        private void InvokeDependedFieldsVisibility([NotNull] JpkFa4Document o)
        {
            JpkSection baseSection = BaseSection(o);
            bool readOnly = IsNaglowekTypNotNormal(o);

            baseSection["DataOd"].IsReadOnly = readOnly;
            baseSection["DataDo"].IsReadOnly = readOnly;
            baseSection["DataWytworzeniaJPK"].IsReadOnly = readOnly;

            // Values are only cleared, never restored: switching back to normal leaves the dates
            // empty but editable, and their validation then reports them blank until they are
            // filled in.
            if (readOnly)
            {
                baseSection["DataOd"].Value = null;
                baseSection["DataDo"].Value = null;
                baseSection["DataWytworzeniaJPK"].Value = null;
            }
        }

        /// <summary>
        /// The header section is added before "J_P_K", and BaseSection depends on the "J_P_K" key
        /// given here.
        /// </summary>
        private void KodFormularza_Section([NotNull] GroupConfigurator<JpkFa4, JPK, JpkFa4Document> o)
        {
            o.Section(JpkFa4GroupName.JPK_NAGLOWEK, JpkFa4ConstGroupLabel.JPK_NAGLOWEK,
                configureSection: JPK_NAGLOWEK_Section);
            o.Section("J_P_K", null, configureSection: Base_Section);
        }

        /// <summary>
        /// Fields come in three runs: main fields keyed by name, then a run set up by Normal
        /// callbacks and a run set up by Correction callbacks; the change handlers below copy
        /// edited main-field values into fields of this same section.
        /// </summary>
        private void Base_Section([NotNull] SectionConfigurator<JpkFa4, JPK, JpkFa4Document> o)
        {
            o.Field("", typeof(string), configureField: Base1_Field);
            o.Field("", typeof(string), configureField: Base2_Field);
            o.Field("", typeof(string), configureField: Base3_Field);
            o.Field("", typeof(string), configureField: Base4_Field);

            o.Field("NaglowekTyp", typeof(string), configureField: NaglowekTyp_Field);

            o.Field("DataWytworzeniaJPK", typeof(string), configureField: DataWytworzeniaJPK_Field);
            o.Field("DataDo", typeof(string), configureField: DataDo_Field);
            o.Field("DataOd", typeof(string), configureField: DataOd_Field);
            o.Field("KodSystemowy", typeof(string), configureField: KodSystemowy_Field);
            o.Field("WariantFormularza", typeof(string), configureField: WariantFormularza_Field);
            o.Field("", typeof(string), configureField: CelZlozenia_Field);
            o.Field("DomyslnyKodWaluty", typeof(string), configureField: DomyslnyKodWaluty_Field);
            o.Field("KodUrzedu", typeof(string), configureField: KodUrzedu_Field);

            o.Field("", typeof(string), configureField: NormalNaglowekTyp_Field);
            o.Field("", typeof(string), configureField: NormalDataWytworzeniaJPK_Field);
            o.Field("", typeof(string), configureField: NormalDataDo_Field);
            o.Field("", typeof(string), configureField: NormalDataOd_Field);
            o.Field("", typeof(string), configureField: NormalKodSystemowy_Field);
            o.Field("", typeof(string), configureField: NormalWariantFormularza_Field);
            o.Field("", typeof(string), configureField: NormalCelZlozenia_Field);
            o.Field("", typeof(string), configureField: NormalDomyslnyKodWaluty_Field);
            o.Field("", typeof(string), configureField: NormalKodUrzedu_Field);

            o.Field("", typeof(string), configureField: CorrectionNaglowekTyp_Field);
            o.Field("", typeof(string), configureField: CorrectionKodSystemowy_Field);
            o.Field("", typeof(string), configureField: CorrectionWariantFormularza_Field);
            o.Field("", typeof(string), configureField: CorrectionCelZlozenia_Field);
            o.Field("", typeof(string), configureField: CorrectionDomyslnyKodWaluty_Field);
            o.Field("", typeof(string), configureField: CorrectionKodUrzedu_Field);
        }

        /// <summary>
        /// The header type is mandatory and read-only, so its change handler runs only when the
        /// value is set programmatically or by mapping.
        /// </summary>
        private void NaglowekTyp_Field([NotNull] FieldConfigurator<JpkFa4, JPK, JpkFa4Document> o)
        {
            o.Label("");
            o.Mandatory(true);
            o.ReadOnly(true);
            // Enum.GetValues returns every TNaglownekTyp member; each one is boxed to object so
            // the dictionary list has one element type.
            o.SetDictionaryValues(Enum.GetValues(typeof (TNaglownekTyp)).Cast<TNaglownekTyp>().Select(x => (object) x).ToList());
            o.Map(NaglowekTyp_MapModel, NaglowekTyp_MapSchema);
            // Order matters here: dates are locked and possibly cleared first, the value is then
            // copied, and only then does each dependent field recompute its visibility from its
            // now-current value.
            o.OnChange((document, field) =>
                {
                    InvokeDependedFieldsVisibility(document);
                    JpkSection baseSection = BaseSection(document);
                    if (IsNaglowekTypNotNormal(document))
                        baseSection[""].Value = field.Value;
                    else
                        baseSection[""].Value = field.Value;
                    // Runs after InvokeDependedFieldsVisibility, so for a non-normal header the
                    // three dates are already null when their visibility is decided.
                    baseSection["DataWytworzeniaJPK"].SetControlVisibilityDependOnValue();
                    baseSection["DataDo"].SetControlVisibilityDependOnValue();
                    baseSection["DataOd"].SetControlVisibilityDependOnValue();
                    baseSection["KodUrzedu"].SetControlVisibilityDependOnValue();
                    baseSection["DomyslnyKodWaluty"].SetControlVisibilityDependOnValue();
                    baseSection["WariantFormularza"].SetControlVisibilityDependOnValue();
                    baseSection["KodSystemowy"].SetControlVisibilityDependOnValue();
                });
        }

        /// <summary>
        /// The change handler mirrors the date only while the header type is normal; the validation
        /// flags an empty value only in that state, since outside it the field is cleared and
        /// locked.
        /// </summary>
        private void DataOd_Field([NotNull] FieldConfigurator<JpkFa4, JPK, JpkFa4Document> o)
        {
            o.Label("");
            o.Map(DataOd_MapModel, DataOd_MapSchema);
            o.OnChange((document, field) =>
                {
                    if (!IsNaglowekTypNotNormal(document)) BaseSection(document)[""].Value = field.Value;
                });
            o.SetValidation(context =>
                {
                    if (!IsNaglowekTypNotNormal(context.JpkDocument) && context.Field.IsEmpty())
                        context.SetError(JpkFa4Message.ValueIsBlank);
                });
        }

        /// <summary>
        /// Follows the same rules as DataOd_Field: the value is copied on change and required only
        /// while the header type is normal.
        /// </summary>
        private void DataDo_Field([NotNull] FieldConfigurator<JpkFa4, JPK, JpkFa4Document> o)
        {
            o.Label("");
            o.Map(DataDo_MapModel, DataDo_MapSchema);
            o.OnChange((document, field) =>
                {
                    if (!IsNaglowekTypNotNormal(document)) BaseSection(document)[""].Value = field.Value;
                });
            o.SetValidation(context =>
                {
                    if (!IsNaglowekTypNotNormal(context.JpkDocument) && context.Field.IsEmpty())
                        context.SetError(JpkFa4Message.ValueIsBlank);
                });
        }

        /// <summary>
        /// Follows the same rules as DataOd_Field, so the date is copied and required only under a
        /// normal header type.
        /// </summary>
        private void DataWytworzeniaJPK_Field([NotNull] FieldConfigurator<JpkFa4, JPK, JpkFa4Document> o)
        {
            o.Label("");
            o.Map(DataWytworzeniaJPK_MapModel, DataWytworzeniaJPK_MapSchema);
            o.OnChange((document, field) =>
                {
                    if (!IsNaglowekTypNotNormal(document)) BaseSection(document)[""].Value = field.Value;
                });
            o.SetValidation(context =>
                {
                    if (!IsNaglowekTypNotNormal(context.JpkDocument) && context.Field.IsEmpty())
                        context.SetError(JpkFa4Message.ValueIsBlank);
                });
        }

        /// <summary>
        /// The change handler branches on the header type, and the early return makes each change
        /// perform exactly one write; the blank check applies only under a normal header type.
        /// </summary>
        private void KodSystemowy_Field([NotNull] FieldConfigurator<JpkFa4, JPK, JpkFa4Document> o)
        {
            o.Label("");
            o.Map(KodSystemowy_MapModel, KodSystemowy_MapSchema);
            o.OnChange((document, field) =>
                {
                    if (IsNaglowekTypNotNormal(document))
                    {
                        BaseSection(document)[""].Value = field.Value;
                        return;
                    }
                    BaseSection(document)[""].Value = field.Value;
                });
            o.SetValidation(context =>
                {
                    if (!IsNaglowekTypNotNormal(context.JpkDocument) && context.Field.IsEmpty())
                        context.SetError(JpkFa4Message.ValueIsBlank);
                });
        }

        /// <summary>
        /// Uses the same one-write change handler and normal-only blank check as
        /// KodSystemowy_Field.
        /// </summary>
        private void WariantFormularza_Field([NotNull] FieldConfigurator<JpkFa4, JPK, JpkFa4Document> o)
        {
            o.Label("");
            o.Map(WariantFormularza_MapModel, WariantFormularza_MapSchema);
            o.OnChange((document, field) =>
                {
                    if (IsNaglowekTypNotNormal(document))
                    {
                        BaseSection(document)[""].Value = field.Value;
                        return;
                    }
                    BaseSection(document)[""].Value = field.Value;
                });
            o.SetValidation(context =>
                {
                    if (!IsNaglowekTypNotNormal(context.JpkDocument) && context.Field.IsEmpty())
                        context.SetError(JpkFa4Message.ValueIsBlank);
                });
        }

        /// <summary>
        /// Unlike the neighbouring fields, no validation is set here, so an empty value is accepted
        /// whatever the header type.
        /// </summary>
        private void CelZlozenia_Field([NotNull] FieldConfigurator<JpkFa4, JPK, JpkFa4Document> o)
        {
            o.Label("");
            o.Map(CelZlozenia_MapModel, CelZlozenia_MapSchema);
            o.OnChange((document, field) =>
                {
                    if (IsNaglowekTypNotNormal(document))
                    {
                        BaseSection(document)[""].Value = field.Value;
                        return;
                    }
                    BaseSection(document)[""].Value = field.Value;
                });
        }
    }
}
