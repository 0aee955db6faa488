/*
 * Prepares the JPK schema object for output and configures the header section of the JPK_V7M(2)
 * document model. PrepareSchemaForSerialization reads the header content value to decide which
 * optional parts get their Specified flags, then picks the Podmiot1 item. The section and field
 * configurators bind each header field to a model side (constant or property) and a schema
 * property. Two of those fields are linked at run time: a change to the purpose field can lock and
 * overwrite the content field through the document's field lookup.
 */
using System;
using Dalbeno.Jpk.Common;
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.V7M2.Model;
using Dalbeno.Jpk.V7M2.Schema;
using System.Collections.Generic;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Converters;
using Dalbeno.Jpk.Common.Mapping.Extensions;

namespace Dalbeno.Jpk.V7M2.DocumentModel
{
    /// <summary>
    /// Konfigurator modelu JPK_V7M(2)
    /// </summary>
    internal sealed partial class JpkV7M2DocumentConfigurator : JpkConfigurator<JpkV7M2, JPK, JpkV7M2Document>
    {
        /// <summary>
        /// Sets the Specified flags and the Podmiot1 item on the finished schema object, deriving
        /// each from values already present in it.
        /// </summary>
        private static void PrepareSchemaForSerialization(JPK jpk)
        {
            // Runs first because the lines below dereference Naglowek,
            // Deklaracja.PozycjeSzczegolowe, Ewidencja.SprzedazWiersz and Podmiot1 without null
            // checks.
            ObjectSerializationExtensions.InitializeEmptyProperties(jpk);
            // The second compared string is shared with the next line, so that content value turns
            // on both Deklaracja and Ewidencja. A content value matching neither line leaves both
            // flags false.
            jpk.DeklaracjaSpecified = jpk.Naglowek.ZawartoscPliku == Strings.Get(-1483563046) || jpk.Naglowek.ZawartoscPliku == Strings.Get(-1483563063);
            jpk.EwidencjaSpecified = jpk.Naglowek.ZawartoscPliku == Strings.Get(-1483563212) || jpk.Naglowek.ZawartoscPliku == Strings.Get(-1483563063);

            var pozycje = jpk.Deklaracja.PozycjeSzczegolowe;
            // True when any of the six boolean positions is set. With all six false, the item
            // stays unspecified.
            pozycje.ItemSpecified = pozycje.P_540 || pozycje.P_55 || pozycje.P_56 || pozycje.P_560 || pozycje.P_57 || pozycje.P_58;

            foreach (JPKEwidencjaSprzedazWiersz wiersz in jpk.Ewidencja.SprzedazWiersz)
            {
                // Each row is evaluated on its own. A row with a payment date but no deadline
                // still gets true, and a row with neither gets false.
                wiersz.ItemSpecified = wiersz.DataZaplaty.HasValue || wiersz.TerminPlatnosci.HasValue;
            }

            // Item holds whichever person variant matches CzyOsobaFizyczna, so only one of the two
            // is carried into the output.
            if (jpk.Podmiot1.CzyOsobaFizyczna)
            {
                jpk.Podmiot1.Item = jpk.Podmiot1.OsobaFizyczna;
            }
            else
            {
                jpk.Podmiot1.Item = jpk.Podmiot1.OsobaNiefizyczna;
            }
            // Set after the branch and unconditionally, so the subject item is flagged whichever
            // variant was chosen.
            jpk.Podmiot1.ItemSpecified = true;
        }

        private static void ConfigureSections(GroupConfigurator<JpkV7M2, JPK, JpkV7M2Document> group)
        {
            // The first key here is the same one OnCelZlozeniaChanged uses to find the header
            // section.
            group.Section(Strings.Get(-1483531509), Strings.Get(-1483563228), ConfigureHeaderSection);
            group.Section(Strings.Get(-1483532697), null, ConfigureSecondSection);
        }

        private static void ConfigureHeaderSection(SectionConfigurator<JpkV7M2, JPK, JpkV7M2Document> section)
        {
            // Fields are registered in this order, each with its declared value type. The key on
            // the ZawartoscPliku line is the one the purpose change handler looks up.
            section.Field(Strings.Get(-1483534218), typeof(string), ConfigureKodFormularza);
            section.Field(Strings.Get(-1483534118), typeof(string), ConfigureKodSystemowy);
            section.Field(Strings.Get(-1483534279), typeof(string), ConfigureWersjaSchemy);
            section.Field(Strings.Get(-1483534312), typeof(int), ConfigureWariantFormularza);
            section.Field(Strings.Get(-1483534246), typeof(DateTime), ConfigureDataWytworzeniaJpk);
            section.Field(Strings.Get(-1483532686), typeof(string), ConfigureNazwaSystemu);
            section.Field(Strings.Get(-1483534336), typeof(string), ConfigureCelZlozenia);
            section.Field(Strings.Get(-1483563139), typeof(string), ConfigureZawartoscPliku);
            section.Field(Strings.Get(-1483563172), typeof(string), ConfigureHeaderField9);
            section.Field(Strings.Get(-1483532798), typeof(string), ConfigureHeaderField10);
            section.Field(Strings.Get(-1483563194), typeof(int), ConfigureHeaderField11);
            section.Field(Strings.Get(-1483563844), typeof(int), ConfigureHeaderField12);
        }

        private static void ConfigureKodFormularza(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> field)
        {
            field.ReadOnly(true);
            field.DefaultValue(Strings.Get(-1483563858));
            // Model side and default are the same constant, so the field never takes a user value.
            // The schema side writes it into KodFormularza.Value as an enum.
            field.Map(
                model => model.Constant(Strings.Get(-1483563858)),
                schema => schema.PropertyAsEnum(x => x.Naglowek.KodFormularza.Value));
        }

        private static void ConfigureKodSystemowy(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> field)
        {
            field.ReadOnly(true);
            field.DefaultValue(Strings.Get(-1483657700));
            field.Map(
                model => model.Constant(Strings.Get(-1483657700)),
                schema => schema.Property(x => x.Naglowek.KodFormularza.kodSystemowy));
        }

        private static void ConfigureWersjaSchemy(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> field)
        {
            field.ReadOnly(true);
            field.DefaultValue(Strings.Get(-1483656314));
            field.Map(
                model => model.Constant(Strings.Get(-1483656314)),
                schema => schema.Property(x => x.Naglowek.KodFormularza.wersjaSchemy));
        }

        private static void ConfigureWariantFormularza(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> field)
        {
            field.ReadOnly(true);
            field.DefaultValue(2);
            field.Map(
                model => model.Constant(2),
                schema => schema.Property(x => x.Naglowek.WariantFormularza).ConvertUsing<Int32ToSByteConverter>());
        }

        private static void ConfigureDataWytworzeniaJpk(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> field)
        {
            field.Caption(Strings.Get(-1483563781));
            field.Required(true);
            // The model property DataWytworzeniaJpk and the schema property DataWytworzeniaJPK
            // differ only in letter case.
            field.Map(
                model => model.Property(x => x.Naglowek.DataWytworzeniaJpk),
                schema => schema.Property(x => x.Naglowek.DataWytworzeniaJPK));
        }

        private static void ConfigureNazwaSystemu(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> field)
        {
            field.Caption(Strings.Get(-1483563972));
            field.ReadOnly(true);
            // Read-only, yet mapped from a model property rather than a constant, so its value
            // comes from the model.
            field.Map(
                model => model.Property(x => x.Naglowek.NazwaSystemu),
                schema => schema.Property(x => x.Naglowek.NazwaSystemu));
        }

        private static void ConfigureCelZlozenia(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> field)
        {
            field.Caption(Strings.Get(-1483563935));
            field.ListOnly(true);
            field.Required(true);
            // ListOnly restricts input to these two values. The first of them drives the locking
            // in OnCelZlozeniaChanged.
            field.Values(new List<object> { Strings.Get(-1483578293), Strings.Get(-1483577932) });
            field.Map(
                model => model.Property(x => x.Naglowek.CelZlozenia),
                schema => schema.Property(x => x.Naglowek.CelZlozenia.Value).ConvertUsing<CelZlozeniaConverter>());
            field.OnValueChanged(OnCelZlozeniaChanged);
        }

        private static void OnCelZlozeniaChanged(JpkV7M2Document document, JpkField field)
        {
            JpkField zawartoscPliku = document[Strings.Get(-1483531509)][Strings.Get(-1483563139)];
            // If the value is null, the ?. yields null, which does not match, so the content field
            // is only unlocked. Picking the first purpose value locks the content field and forces
            // it to the value that enables both sections. Any other choice unlocks it and leaves
            // its current value in place.
            if (field.Value?.ToString() == Strings.Get(-1483578293))
            {
                zawartoscPliku.IsReadOnly = true;
                zawartoscPliku.Value = Strings.Get(-1483563063);
                return;
            }
            zawartoscPliku.IsReadOnly = false;
        }

        private static void ConfigureZawartoscPliku(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> field)
        {
            field.Caption(Strings.Get(-1483563524));
            field.ListOnly(true);
            field.Required(true);
            // These are the three content values compared in PrepareSchemaForSerialization.
            field.Values(new List<object> { Strings.Get(-1483563046), Strings.Get(-1483563212), Strings.Get(-1483563063) });
            field.Map(
                model => model.Constant(Strings.Get(-1483563063)),
                schema => schema.Property(x => x.Naglowek.ZawartoscPliku));
            field.OnValueChanged(OnZawartoscPlikuChanged);
        }
    }
}
