/*
 * Registers the mapping between the JpkV7M2 model and the JPK schema for declaration positions
 * P_56 through P_61, and the editor behaviour of the first four. Each Field call configures one
 * field definition. Most bind a model property to a schema property, optionally through a
 * converter, and to a path inside the section at SciezkaSekcji. The P_56, P_560, P_57 and P_58
 * fields share one change-handler pattern. When a field is turned on, its handler clears five
 * entries of the shared section and stores a key in WybraneInformacje.
 */
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Common.Mapping.Converters;
using Dalbeno.Jpk.Common.Mapping.Extensions;
using Dalbeno.Jpk.V7M2.Model;
using Dalbeno.Jpk.V7M2.Schema;

namespace Dalbeno.Jpk.V7M2.DocumentModel
{
    internal sealed partial class JpkV7M2DocumentConfigurator : BaseDocumentConfigurator<JpkV7M2, JPK, JpkV7M2Document>
    {
        /// <summary>
        /// Field definitions are registered in this order, and every Field call reads from the
        /// section at SciezkaSekcji except the two ItemElementName and Item entries.
        /// </summary>
        protected override void Configure()
        {
            // P_56 becomes a bool field with default false, written to the schema through
            // TrueOrNullBoolConverter.
            Field(o =>
            {
                o.UsePath(DocumentSectionFields.IloscWierszyCiagu);
                o.InSection(DocumentSectionFields.SciezkaSekcji);
                o.SetDefaultValue(false);
                o.MapWith(m => m.Property(j => j.Deklaracja.P_56),
                    s => s.Property(j => j.Deklaracja.PozycjeSzczegolowe.P_56).ConvertUsing<TrueOrNullBoolConverter>());
                // The handler receives the document view v and the changed field f, and looks up
                // the section at Sekcja each time rather than caching it.
                o.OnChange((v, f) =>
                {
                    JpkSection section = v[DocumentSectionFields.Sekcja];
                    // The cast unboxes f.Value, so it must hold a bool. Clearing and selection
                    // happen only on true; unticking leaves the other entries as they are.
                    if (((bool)(f.Value)))
                    {
                        section[DocumentSectionFields.DokumentPierwotny].Value = false;
                        section[DocumentSectionFields.TypDokumentu].Value = false;
                        section[DocumentSectionFields.IdentyfikatorPierwotny].Value = false;
                        section[DocumentSectionFields.TypIdentyfikatora].Value = false;
                        section[DocumentSectionFields.NazwaIdentyfikatora].Value = false;
                        section[DocumentSectionFields.WybraneInformacje].Value = DocumentSectionFields.NoweIdDokumentu;
                    }

                    // Enable runs whether the value became true or false, so any change to this
                    // field makes PodmiotUprawniony editable.
                    section[DocumentSectionFields.PodmiotUprawniony].Enable();
                });
            });
            // P_560 works like P_56. When true, it clears NoweIdDokumentu instead of
            // IdentyfikatorPierwotny and stores IdentyfikatorPierwotny in WybraneInformacje.
            Field(o =>
            {
                o.UsePath(DocumentSectionFields.Adresat);
                o.InSection(DocumentSectionFields.SciezkaSekcji);
                o.SetDefaultValue(false);
                o.MapWith(m => m.Property(j => j.Deklaracja.P_560),
                    s => s.Property(j => j.Deklaracja.PozycjeSzczegolowe.P_560).ConvertUsing<TrueOrNullBoolConverter>());
                o.OnChange((v, f) =>
                {
                    JpkSection section = v[DocumentSectionFields.Sekcja];
                    if (((bool)(f.Value)))
                    {
                        section[DocumentSectionFields.DokumentPierwotny].Value = false;
                        section[DocumentSectionFields.TypDokumentu].Value = false;
                        section[DocumentSectionFields.NoweIdDokumentu].Value = false;
                        section[DocumentSectionFields.TypIdentyfikatora].Value = false;
                        section[DocumentSectionFields.NazwaIdentyfikatora].Value = false;
                        section[DocumentSectionFields.WybraneInformacje].Value = DocumentSectionFields.IdentyfikatorPierwotny;
                    }

                    section[DocumentSectionFields.PodmiotUprawniony].Enable();
                });
            });
            // P_57 follows the same pattern. It leaves TypIdentyfikatora untouched and records it
            // as the selected information.
            Field(o =>
            {
                o.UsePath(DocumentSectionFields.PoleP57);
                o.InSection(DocumentSectionFields.SciezkaSekcji);
                o.SetDefaultValue(false);
                o.MapWith(m => m.Property(j => j.Deklaracja.P_57),
                    s => s.Property(j => j.Deklaracja.PozycjeSzczegolowe.P_57).ConvertUsing<TrueOrNullBoolConverter>());
                o.OnChange((v, f) =>
                {
                    JpkSection section = v[DocumentSectionFields.Sekcja];
                    if (((bool)(f.Value)))
                    {
                        section[DocumentSectionFields.DokumentPierwotny].Value = false;
                        section[DocumentSectionFields.TypDokumentu].Value = false;
                        section[DocumentSectionFields.NoweIdDokumentu].Value = false;
                        section[DocumentSectionFields.IdentyfikatorPierwotny].Value = false;
                        section[DocumentSectionFields.NazwaIdentyfikatora].Value = false;
                        section[DocumentSectionFields.WybraneInformacje].Value = DocumentSectionFields.TypIdentyfikatora;
                    }

                    section[DocumentSectionFields.PodmiotUprawniony].Enable();
                });
            });
            // P_58 completes the group. It leaves NazwaIdentyfikatora untouched and records it in
            // WybraneInformacje.
            Field(o =>
            {
                o.UsePath(DocumentSectionFields.PoleP58);
                o.InSection(DocumentSectionFields.SciezkaSekcji);
                o.SetDefaultValue(false);
                o.MapWith(m => m.Property(j => j.Deklaracja.P_58),
                    s => s.Property(j => j.Deklaracja.PozycjeSzczegolowe.P_58).ConvertUsing<TrueOrNullBoolConverter>());
                o.OnChange((v, f) =>
                {
                    JpkSection section = v[DocumentSectionFields.Sekcja];
                    if (((bool)(f.Value)))
                    {
                        section[DocumentSectionFields.DokumentPierwotny].Value = false;
                        section[DocumentSectionFields.TypDokumentu].Value = false;
                        section[DocumentSectionFields.NoweIdDokumentu].Value = false;
                        section[DocumentSectionFields.IdentyfikatorPierwotny].Value = false;
                        section[DocumentSectionFields.TypIdentyfikatora].Value = false;
                        section[DocumentSectionFields.WybraneInformacje].Value = DocumentSectionFields.NazwaIdentyfikatora;
                    }

                    section[DocumentSectionFields.PodmiotUprawniony].Enable();
                });
            });
            // With automatic mapping off and no UsePath, ItemElementName has no section field.
            // CopyFromJpk(true) marks it to be copied from the JPK side, and PropertyAsEnum maps
            // it to the schema as an enum.
            Field(o =>
            {
                o.AutoMapping(false);
                o.CopyFromJpk(true);
                o.MapWith(m => m.Property(j => j.Deklaracja.ItemElementName),
                    s => s.PropertyAsEnum(j => j.Deklaracja.PozycjeSzczegolowe.ItemElementName));
            });
            // The schema's Item is always filled from the constant 1, converted from Int32 to
            // SByte. No model property or section value can change it.
            Field(o =>
            {
                o.AutoMapping(false);
                o.MapWith(m => m.Constant(1),
                    s => s.Property(j => j.Deklaracja.PozycjeSzczegolowe.Item).ConvertUsing<Int32ToSByteConverter>());
            });
            // P_59 defaults to false and goes to the schema as an SByte through
            // BoolToSByteConverter, rather than the true-or-null conversion used by the fields
            // above.
            Field(o =>
            {
                o.UsePath(DocumentSectionFields.PoleP59);
                o.InSection(DocumentSectionFields.SciezkaSekcji);
                o.SetDefaultValue(false);
                o.MapWith(m => m.Property(j => j.Deklaracja.P_59),
                    s => s.Property(j => j.Deklaracja.PozycjeSzczegolowe.P_59).ConvertUsing<BoolToSByteConverter>());
            });
            // P_60 has no default value. The nullable Int32 in the model is paired with a string
            // in the schema through NullableInt32ToStringConverter.
            Field(o =>
            {
                o.UsePath(DocumentSectionFields.IloscDokumentow);
                o.InSection(DocumentSectionFields.SciezkaSekcji);
                o.MapWith(m => m.Property(j => j.Deklaracja.P_60),
                    s => s.Property(j => j.Deklaracja.PozycjeSzczegolowe.P_60).ConvertUsing<NullableInt32ToStringConverter>());
            });
            // P_61 maps the model property straight to the schema property with no converter and
            // no default value.
            Field(o =>
            {
                o.UsePath(DocumentSectionFields.DalszyOpis);
                o.InSection(DocumentSectionFields.SciezkaSekcji);
                o.MapWith(m => m.Property(j => j.Deklaracja.P_61),
                    s => s.Property(j => j.Deklaracja.PozycjeSzczegolowe.P_61));
            });
        }
    }
}
