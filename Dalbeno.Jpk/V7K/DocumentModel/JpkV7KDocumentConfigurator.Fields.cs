using System;
using System.Collections.Generic;
using System.Linq;
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Common.Mapping.Configuration.Converters;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.Common.Mapping.Converters;
using Dalbeno.Jpk.V7K.DocumentModel.Converters;
using Dalbeno.Jpk.V7K.Model;
using Dalbeno.Jpk.V7K.Schema;

namespace Dalbeno.Jpk.V7K.DocumentModel
{
    /// <summary>
    /// The groups, sections and fields that the V7K configurator's constructor and ConfigurePozycjeSection
    /// name: the header and the taxpayer (part 1), the declaration's positions P_10 to P_ORDZU in the
    /// order of the schema (part 3), the form code and the extra options; and the sales and purchase
    /// registers with their control sums, which the document totals in CalculateChecksums. The
    /// taxpayer, the choice of P_55 to P_58 and the Deklaracja part are written to the schema in
    /// OnTransformingSchema, from the fields.
    /// </summary>
    internal sealed partial class JpkV7KDocumentConfigurator
    {
        private void ConfigureNaglowekGroup(GroupConfigurator<JpkV7K, JPK, JpkV7KDocument> groupConfigurator)
        {
            groupConfigurator.DefineSection(Properties.Resources.OkresSekcja, null, ConfigureNaglowekSection);
            groupConfigurator.DefineSection(JpkV7KDocument.SectionNames.Podmiot1, null, ConfigurePodmiot1Section);
        }

        private void ConfigureNaglowekSection(SectionConfigurator<JpkV7K, JPK, JpkV7KDocument> s)
        {
            s.DefineField(JpkV7KDocument.FieldNames.CelZlozenia, typeof(string), f =>
            {
                f.IsReadOnly(true);
                f.MapsTo(m => m.Property(x => x.Naglowek.CelZlozenia), x => x.Property(y => y.Naglowek.CelZlozenia.Value).ConvertUsing(v => sbyte.Parse(v.ToString())));
            });
            s.DefineField(JpkV7KDocument.FieldNames.DataWytworzeniaJPK, typeof(DateTime), f =>
            {
                f.IsReadOnly(true);
                f.MapsTo(m => m.Property(x => x.Naglowek.DataWytworzeniaJpk), x => x.Property(y => y.Naglowek.DataWytworzeniaJPK));
            });
            s.DefineField(JpkV7KDocument.FieldNames.NazwaSystemu, typeof(string), f =>
            {
                f.IsReadOnly(true);
                f.MapsTo(m => m.Property(x => x.Naglowek.NazwaSystemu), x => x.Property(y => y.Naglowek.NazwaSystemu));
            });
            s.DefineField(JpkV7KDocument.FieldNames.KodUrzedu, typeof(string), f =>
            {
                f.IsRequired(true);
                f.MapsTo(m => m.Property(x => x.Naglowek.UrzadSkarbowy.Kod), x => x.Property(y => y.Naglowek.KodUrzedu));
            });
            s.DefineField(JpkV7KDocument.FieldNames.Rok, typeof(int), f =>
            {
                f.IsRequired(true);
                f.MapsTo(m => m.Property(x => x.Naglowek.Rok), x => x.Property(y => y.Naglowek.Rok).ConvertUsing<StringIntegerConverter>());
            });
            s.DefineField(Properties.Resources.OkresMiesiac, typeof(int), f =>
            {
                f.IsRequired(true);
                f.MapsTo(m => m.Property(x => x.Naglowek.Miesiac), x => x.Property(y => y.Naglowek.Miesiac).ConvertUsing<Int32ToSByteConverter>());
                f.OnValueChanged(RefreshDeklaracjaField);
            });
            s.DefineField(JpkV7KDocument.FieldNames.Kwartal, typeof(int), f =>
            {
                f.IsReadOnly(true);
                f.MapsTo(m => m.Property(x => x.Kwartal), x => x.Ignored());
            });
            s.DefineField(Properties.Resources.RodzajDeklaracji, typeof(string), f => f.OnValueChanged(RefreshDeklaracjaField));
            s.DefineField(Properties.Resources.Deklaracja, typeof(string), f => { });
        }

        private void ConfigurePodmiot1Section(SectionConfigurator<JpkV7K, JPK, JpkV7KDocument> s)
        {
            s.DefineField(JpkV7KDocument.FieldNames.Wyswietlane_CzyOsobaFizyczna, typeof(string), f => f.MapsTo(m => m.Property(x => x.Podmiot1.CzyOsobaFizyczna), x => x.Ignored()));
            s.DefineField(JpkV7KDocument.FieldNames.Wyswietlane_NIP, typeof(string), f =>
            {
                f.IsRequired(true);
                f.MapsTo(m => m.Property(x => x.Podmiot1.NIP), x => x.Ignored());
            });
            s.DefineField(JpkV7KDocument.FieldNames.OsobaNiefizyczna_PelnaNazwa, typeof(string), f => f.MapsTo(m => m.Property(x => x.Podmiot1.PelnaNazwa), x => x.Ignored()));
            s.DefineField(JpkV7KDocument.FieldNames.OsobaFizyczna_ImiePierwsze, typeof(string), f => f.MapsTo(m => m.Property(x => x.Podmiot1.ImiePierwsze), x => x.Ignored()));
            s.DefineField(JpkV7KDocument.FieldNames.OsobaFizyczna_Nazwisko, typeof(string), f => f.MapsTo(m => m.Property(x => x.Podmiot1.Nazwisko), x => x.Ignored()));
            s.DefineField(JpkV7KDocument.FieldNames.OsobaFizyczna_DataUrodzenia, typeof(DateTime), f => f.MapsTo(m => m.Property(x => x.Podmiot1.DataUrodzenia), x => x.Ignored()));
            s.DefineField(JpkV7KDocument.FieldNames.Wyswietlane_Email, typeof(string), f => f.MapsTo(m => m.Property(x => x.Podmiot1.Email), x => x.Ignored()));
            s.DefineField(JpkV7KDocument.FieldNames.Wyswietlane_Telefon, typeof(string), f => f.MapsTo(m => m.Property(x => x.Podmiot1.Telefon), x => x.Ignored()));
        }

        private void ConfigurePozycjeNaglowekSection(SectionConfigurator<JpkV7K, JPK, JpkV7KDocument> s)
        {
            s.DefineField(JpkV7KDocument.FieldNames.WariantFormularzaDekl, typeof(int), f =>
            {
                f.IsReadOnly(true);
                f.Value(15);
                f.MapsTo(m => m.Ignored(), x => x.Property(y => y.Deklaracja.Naglowek.WariantFormularzaDekl).ConvertUsing<Int32ToSByteConverter>());
            });
        }

        /// <summary>
        /// A heading that asks for every position to be filled in: it holds no fields.
        /// </summary>
        private void ConfigureWypelnijWszystkiePolaSection(SectionConfigurator<JpkV7K, JPK, JpkV7KDocument> s)
        {
        }

        private void ConfigureKodFormularzaGroup(GroupConfigurator<JpkV7K, JPK, JpkV7KDocument> groupConfigurator)
        {
            groupConfigurator.DefineSection(JpkV7KDocument.FieldNames.KodFormularza, null, s =>
            {
                s.DefineField(JpkV7KDocument.FieldNames.KodSystemowy, typeof(string), f =>
                {
                    f.IsReadOnly(true);
                    f.Value(new JPKNaglowekKodFormularza().kodSystemowy);
                    f.MapsTo(m => m.Ignored(), x => x.Property(y => y.Naglowek.KodFormularza.kodSystemowy));
                });
                s.DefineField(JpkV7KDocument.FieldNames.WersjaSchemy, typeof(string), f =>
                {
                    f.IsReadOnly(true);
                    f.Value(new JPKNaglowekKodFormularza().wersjaSchemy);
                    f.MapsTo(m => m.Ignored(), x => x.Property(y => y.Naglowek.KodFormularza.wersjaSchemy));
                });
            });
        }

        private void ConfigureTrybPracGroup(GroupConfigurator<JpkV7K, JPK, JpkV7KDocument> groupConfigurator)
        {
            groupConfigurator.DefineSection(Properties.Resources.PolaDodatkowe, null, s =>
                s.DefineField(Properties.Resources.NowyWzorFormularza, typeof(string), f => { }));
        }

        private static void MapPole1ToModel(IConfigureModelMapper<JpkV7K> model)
        {
            model.Property(x => x.Deklaracja.P_10);
        }

        private static void MapPole1ToSchema(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_10).ConvertUsing<Int32ToDecimalConverter>();
        }

        private static void MapPole2ToModel(IConfigureModelMapper<JpkV7K> model)
        {
            model.Property(x => x.Deklaracja.P_11);
        }

        private static void MapPole2ToSchema(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_11).ConvertUsing<Int32ToDecimalConverter>();
        }

        private void ConfigurePole3Field(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> fieldConfigurator)
        {
            fieldConfigurator.HasDescription(Properties.Resources.Pole3Opis);
            fieldConfigurator.HasFormat(Properties.Resources.FormatKwoty);
            fieldConfigurator.MapsTo(MapPole3ToModel, MapPole3ToSchema);
            fieldConfigurator.OnValueChanged(RefreshCalculatedFields);
        }

        private static void MapPole3ToModel(IConfigureModelMapper<JpkV7K> model)
        {
            model.Property(x => x.Deklaracja.P_12);
        }

        private static void MapPole3ToSchema(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_12).ConvertUsing<Int32ToDecimalConverter>();
        }

        private void ConfigurePole4Field(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> fieldConfigurator)
        {
            fieldConfigurator.HasDescription(Properties.Resources.Pole4Opis);
            fieldConfigurator.HasFormat(Properties.Resources.FormatKwoty);
            fieldConfigurator.MapsTo(MapPole4ToModel, MapPole4ToSchema);
            fieldConfigurator.OnValueChanged(RefreshCalculatedFields);
        }

        private static void MapPole4ToModel(IConfigureModelMapper<JpkV7K> model)
        {
            model.Property(x => x.Deklaracja.P_13);
        }

        private static void MapPole4ToSchema(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_13).ConvertUsing<Int32ToDecimalConverter>();
        }

        private void ConfigurePole5Field(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> fieldConfigurator)
        {
            fieldConfigurator.HasDescription(Properties.Resources.Pole5Opis);
            fieldConfigurator.HasFormat(Properties.Resources.FormatKwoty);
            fieldConfigurator.MapsTo(MapPole5ToModel, MapPole5ToSchema);
            fieldConfigurator.OnValueChanged(RefreshCalculatedFields);
        }

        private static void MapPole5ToModel(IConfigureModelMapper<JpkV7K> model)
        {
            model.Property(x => x.Deklaracja.P_14);
        }

        private static void MapPole5ToSchema(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_14).ConvertUsing<Int32ToDecimalConverter>();
        }

        private void ConfigurePole6Field(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> fieldConfigurator)
        {
            fieldConfigurator.HasDescription(Properties.Resources.Pole6Opis);
            fieldConfigurator.HasFormat(Properties.Resources.FormatKwoty);
            fieldConfigurator.MapsTo(MapPole6ToModel, MapPole6ToSchema);
            fieldConfigurator.OnValueChanged(RefreshCalculatedFields);
        }

        private static void MapPole6ToModel(IConfigureModelMapper<JpkV7K> model)
        {
            model.Property(x => x.Deklaracja.P_15);
        }

        private static void MapPole6ToSchema(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_15).ConvertUsing<Int32ToDecimalConverter>();
        }

        private void ConfigurePole7Field(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> fieldConfigurator)
        {
            fieldConfigurator.HasDescription(Properties.Resources.Pole7Opis);
            fieldConfigurator.HasFormat(Properties.Resources.FormatKwoty);
            fieldConfigurator.MapsTo(MapPole7ToModel, MapPole7ToSchema);
            fieldConfigurator.OnValueChanged(RefreshCalculatedFields);
        }

        private static void MapPole7ToModel(IConfigureModelMapper<JpkV7K> model)
        {
            model.Property(x => x.Deklaracja.P_16);
        }

        private static void MapPole7ToSchema(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_16).ConvertUsing<Int32ToDecimalConverter>();
        }

        private void ConfigurePole8Field(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> fieldConfigurator)
        {
            fieldConfigurator.HasDescription(Properties.Resources.Pole8Opis);
            fieldConfigurator.HasFormat(Properties.Resources.FormatKwoty);
            fieldConfigurator.MapsTo(MapPole8ToModel, MapPole8ToSchema);
            fieldConfigurator.OnValueChanged(RefreshCalculatedFields);
        }

        private static void MapPole8ToModel(IConfigureModelMapper<JpkV7K> model)
        {
            model.Property(x => x.Deklaracja.P_17);
        }

        private static void MapPole8ToSchema(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_17).ConvertUsing<Int32ToDecimalConverter>();
        }

        private void ConfigurePole9Field(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> fieldConfigurator)
        {
            fieldConfigurator.HasDescription(Properties.Resources.Pole9Opis);
            fieldConfigurator.HasFormat(Properties.Resources.FormatKwoty);
            fieldConfigurator.MapsTo(MapPole9ToModel, MapPole9ToSchema);
            fieldConfigurator.OnValueChanged(RefreshCalculatedFields);
        }

        private static void MapPole9ToModel(IConfigureModelMapper<JpkV7K> model)
        {
            model.Property(x => x.Deklaracja.P_18);
        }

        private static void MapPole9ToSchema(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_18).ConvertUsing<Int32ToDecimalConverter>();
        }

        private void ConfigurePole10Field(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> fieldConfigurator)
        {
            fieldConfigurator.HasDescription(Properties.Resources.Pole10Opis);
            fieldConfigurator.HasFormat(Properties.Resources.FormatKwoty);
            fieldConfigurator.MapsTo(MapPole10ToModel, MapPole10ToSchema);
            fieldConfigurator.OnValueChanged(RefreshCalculatedFields);
        }

        private static void MapPole10ToModel(IConfigureModelMapper<JpkV7K> model)
        {
            model.Property(x => x.Deklaracja.P_19);
        }

        private static void MapPole10ToSchema(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_19).ConvertUsing<Int32ToDecimalConverter>();
        }

        private void ConfigurePole11Field(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> fieldConfigurator)
        {
            fieldConfigurator.HasDescription(Properties.Resources.Pole11Opis);
            fieldConfigurator.HasFormat(Properties.Resources.FormatKwoty);
            fieldConfigurator.MapsTo(MapPole11ToModel, MapPole11ToSchema);
            fieldConfigurator.OnValueChanged(RefreshCalculatedFields);
        }

        private static void MapPole11ToModel(IConfigureModelMapper<JpkV7K> model)
        {
            model.Property(x => x.Deklaracja.P_20);
        }

        private static void MapPole11ToSchema(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_20).ConvertUsing<Int32ToDecimalConverter>();
        }

        private void ConfigurePole12Field(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> fieldConfigurator)
        {
            fieldConfigurator.HasDescription(Properties.Resources.Pole12Opis);
            fieldConfigurator.HasFormat(Properties.Resources.FormatKwoty);
            fieldConfigurator.MapsTo(MapPole12ToModel, MapPole12ToSchema);
            fieldConfigurator.OnValueChanged(RefreshCalculatedFields);
        }

        private static void MapPole12ToModel(IConfigureModelMapper<JpkV7K> model)
        {
            model.Property(x => x.Deklaracja.P_21);
        }

        private static void MapPole12ToSchema(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_21).ConvertUsing<Int32ToDecimalConverter>();
        }

        private void ConfigurePole13Field(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> fieldConfigurator)
        {
            fieldConfigurator.HasDescription(Properties.Resources.Pole13Opis);
            fieldConfigurator.HasFormat(Properties.Resources.FormatKwoty);
            fieldConfigurator.MapsTo(MapPole13ToModel, MapPole13ToSchema);
            fieldConfigurator.OnValueChanged(RefreshCalculatedFields);
        }

        private static void MapPole13ToModel(IConfigureModelMapper<JpkV7K> model)
        {
            model.Property(x => x.Deklaracja.P_22);
        }

        private static void MapPole13ToSchema(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_22).ConvertUsing<Int32ToDecimalConverter>();
        }

        private void ConfigurePole14Field(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> fieldConfigurator)
        {
            fieldConfigurator.HasDescription(Properties.Resources.Pole14Opis);
            fieldConfigurator.HasFormat(Properties.Resources.FormatKwoty);
            fieldConfigurator.MapsTo(MapPole14ToModel, MapPole14ToSchema);
            fieldConfigurator.OnValueChanged(RefreshCalculatedFields);
        }

        private static void MapPole14ToModel(IConfigureModelMapper<JpkV7K> model)
        {
            model.Property(x => x.Deklaracja.P_23);
        }

        private static void MapPole14ToSchema(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_23).ConvertUsing<Int32ToDecimalConverter>();
        }

        private void ConfigurePole15Field(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> fieldConfigurator)
        {
            fieldConfigurator.HasDescription(Properties.Resources.Pole15Opis);
            fieldConfigurator.HasFormat(Properties.Resources.FormatKwoty);
            fieldConfigurator.MapsTo(MapPole15ToModel, MapPole15ToSchema);
            fieldConfigurator.OnValueChanged(RefreshCalculatedFields);
        }

        private static void MapPole15ToModel(IConfigureModelMapper<JpkV7K> model)
        {
            model.Property(x => x.Deklaracja.P_24);
        }

        private static void MapPole15ToSchema(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_24).ConvertUsing<Int32ToDecimalConverter>();
        }

        private void ConfigurePole16Field(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> fieldConfigurator)
        {
            fieldConfigurator.HasDescription(Properties.Resources.Pole16Opis);
            fieldConfigurator.HasFormat(Properties.Resources.FormatKwoty);
            fieldConfigurator.MapsTo(MapPole16ToModel, MapPole16ToSchema);
            fieldConfigurator.OnValueChanged(RefreshCalculatedFields);
        }

        private static void MapPole16ToModel(IConfigureModelMapper<JpkV7K> model)
        {
            model.Property(x => x.Deklaracja.P_25);
        }

        private static void MapPole16ToSchema(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_25).ConvertUsing<Int32ToDecimalConverter>();
        }

        private void ConfigurePole17Field(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> fieldConfigurator)
        {
            fieldConfigurator.HasDescription(Properties.Resources.Pole17Opis);
            fieldConfigurator.HasFormat(Properties.Resources.FormatKwoty);
            fieldConfigurator.MapsTo(MapPole17ToModel, MapPole17ToSchema);
            fieldConfigurator.OnValueChanged(RefreshCalculatedFields);
        }

        private static void MapPole17ToModel(IConfigureModelMapper<JpkV7K> model)
        {
            model.Property(x => x.Deklaracja.P_26);
        }

        private static void MapPole17ToSchema(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_26).ConvertUsing<Int32ToDecimalConverter>();
        }

        private void ConfigurePole18Field(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> fieldConfigurator)
        {
            fieldConfigurator.HasDescription(Properties.Resources.Pole18Opis);
            fieldConfigurator.HasFormat(Properties.Resources.FormatKwoty);
            fieldConfigurator.MapsTo(MapPole18ToModel, MapPole18ToSchema);
            fieldConfigurator.OnValueChanged(RefreshCalculatedFields);
        }

        private static void MapPole18ToModel(IConfigureModelMapper<JpkV7K> model)
        {
            model.Property(x => x.Deklaracja.P_27);
        }

        private static void MapPole18ToSchema(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_27).ConvertUsing<Int32ToDecimalConverter>();
        }

        private void ConfigurePole19Field(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> fieldConfigurator)
        {
            fieldConfigurator.HasDescription(Properties.Resources.Pole19Opis);
            fieldConfigurator.HasFormat(Properties.Resources.FormatKwoty);
            fieldConfigurator.MapsTo(MapPole19ToModel, MapPole19ToSchema);
            fieldConfigurator.OnValueChanged(RefreshCalculatedFields);
        }

        private static void MapPole19ToModel(IConfigureModelMapper<JpkV7K> model)
        {
            model.Property(x => x.Deklaracja.P_28);
        }

        private static void MapPole19ToSchema(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_28).ConvertUsing<Int32ToDecimalConverter>();
        }

        private void ConfigurePole20Field(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> fieldConfigurator)
        {
            fieldConfigurator.HasDescription(Properties.Resources.Pole20Opis);
            fieldConfigurator.HasFormat(Properties.Resources.FormatKwoty);
            fieldConfigurator.MapsTo(MapPole20ToModel, MapPole20ToSchema);
            fieldConfigurator.OnValueChanged(RefreshCalculatedFields);
        }

        private static void MapPole20ToModel(IConfigureModelMapper<JpkV7K> model)
        {
            model.Property(x => x.Deklaracja.P_29);
        }

        private static void MapPole20ToSchema(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_29).ConvertUsing<Int32ToDecimalConverter>();
        }

        private void ConfigurePole21Field(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> fieldConfigurator)
        {
            fieldConfigurator.HasDescription(Properties.Resources.Pole21Opis);
            fieldConfigurator.HasFormat(Properties.Resources.FormatKwoty);
            fieldConfigurator.MapsTo(MapPole21ToModel, MapPole21ToSchema);
            fieldConfigurator.OnValueChanged(RefreshCalculatedFields);
        }

        private static void MapPole21ToModel(IConfigureModelMapper<JpkV7K> model)
        {
            model.Property(x => x.Deklaracja.P_30);
        }

        private static void MapPole21ToSchema(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_30).ConvertUsing<Int32ToDecimalConverter>();
        }

        private void ConfigurePole22Field(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> fieldConfigurator)
        {
            fieldConfigurator.HasDescription(Properties.Resources.Pole22Opis);
            fieldConfigurator.HasFormat(Properties.Resources.FormatKwoty);
            fieldConfigurator.MapsTo(MapPole22ToModel, MapPole22ToSchema);
            fieldConfigurator.OnValueChanged(RefreshCalculatedFields);
        }

        private static void MapPole22ToModel(IConfigureModelMapper<JpkV7K> model)
        {
            model.Property(x => x.Deklaracja.P_31);
        }

        private static void MapPole22ToSchema(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_31).ConvertUsing<Int32ToDecimalConverter>();
        }

        private void ConfigurePole23Field(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> fieldConfigurator)
        {
            fieldConfigurator.HasDescription(Properties.Resources.Pole23Opis);
            fieldConfigurator.HasFormat(Properties.Resources.FormatKwoty);
            fieldConfigurator.MapsTo(MapPole23ToModel, MapPole23ToSchema);
            fieldConfigurator.OnValueChanged(RefreshCalculatedFields);
        }

        private static void MapPole23ToModel(IConfigureModelMapper<JpkV7K> model)
        {
            model.Property(x => x.Deklaracja.P_32);
        }

        private static void MapPole23ToSchema(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_32).ConvertUsing<Int32ToDecimalConverter>();
        }

        private void ConfigurePole24Field(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> fieldConfigurator)
        {
            fieldConfigurator.HasDescription(Properties.Resources.Pole24Opis);
            fieldConfigurator.HasFormat(Properties.Resources.FormatKwoty);
            fieldConfigurator.MapsTo(MapPole24ToModel, MapPole24ToSchema);
            fieldConfigurator.OnValueChanged(RefreshCalculatedFields);
        }

        private static void MapPole24ToModel(IConfigureModelMapper<JpkV7K> model)
        {
            model.Property(x => x.Deklaracja.P_33);
        }

        private static void MapPole24ToSchema(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_33).ConvertUsing<Int32ToDecimalConverter>();
        }

        private void ConfigurePole25Field(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> fieldConfigurator)
        {
            fieldConfigurator.HasDescription(Properties.Resources.Pole25Opis);
            fieldConfigurator.HasFormat(Properties.Resources.FormatKwoty);
            fieldConfigurator.MapsTo(MapPole25ToModel, MapPole25ToSchema);
            fieldConfigurator.OnValueChanged(RefreshCalculatedFields);
        }

        private static void MapPole25ToModel(IConfigureModelMapper<JpkV7K> model)
        {
            model.Property(x => x.Deklaracja.P_34);
        }

        private static void MapPole25ToSchema(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_34).ConvertUsing<Int32ToDecimalConverter>();
        }

        private void ConfigurePole26Field(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> fieldConfigurator)
        {
            fieldConfigurator.HasDescription(Properties.Resources.Pole26Opis);
            fieldConfigurator.HasFormat(Properties.Resources.FormatKwoty);
            fieldConfigurator.MapsTo(MapPole26ToModel, MapPole26ToSchema);
            fieldConfigurator.OnValueChanged(RefreshCalculatedFields);
        }

        private static void MapPole26ToModel(IConfigureModelMapper<JpkV7K> model)
        {
            model.Property(x => x.Deklaracja.P_35);
        }

        private static void MapPole26ToSchema(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_35).ConvertUsing<Int32ToDecimalConverter>();
        }

        private void ConfigurePole27Field(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> fieldConfigurator)
        {
            fieldConfigurator.HasDescription(Properties.Resources.Pole27Opis);
            fieldConfigurator.HasFormat(Properties.Resources.FormatKwoty);
            fieldConfigurator.MapsTo(MapPole27ToModel, MapPole27ToSchema);
            fieldConfigurator.OnValueChanged(RefreshCalculatedFields);
        }

        private static void MapPole27ToModel(IConfigureModelMapper<JpkV7K> model)
        {
            model.Property(x => x.Deklaracja.P_36);
        }

        private static void MapPole27ToSchema(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_36).ConvertUsing<Int32ToDecimalConverter>();
        }

        private void ConfigurePole28Field(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> fieldConfigurator)
        {
            fieldConfigurator.HasDescription(Properties.Resources.Pole28Opis);
            fieldConfigurator.HasFormat(Properties.Resources.FormatKwoty);
            fieldConfigurator.MapsTo(MapPole28ToModel, MapPole28ToSchema);
            fieldConfigurator.OnValueChanged(RefreshCalculatedFields);
        }

        private static void MapPole28ToModel(IConfigureModelMapper<JpkV7K> model)
        {
            model.Property(x => x.Deklaracja.P_37);
        }

        private static void MapPole28ToSchema(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_37).ConvertUsing<Int32ToDecimalConverter>();
        }

        private void ConfigurePole29Field(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> fieldConfigurator)
        {
            fieldConfigurator.HasDescription(Properties.Resources.Pole29Opis);
            fieldConfigurator.HasFormat(Properties.Resources.FormatKwoty);
            fieldConfigurator.MapsTo(MapPole29ToModel, MapPole29ToSchema);
            fieldConfigurator.OnValueChanged(RefreshCalculatedFields);
        }

        private static void MapPole29ToModel(IConfigureModelMapper<JpkV7K> model)
        {
            model.Property(x => x.Deklaracja.P_38);
        }

        private static void MapPole29ToSchema(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_38).ConvertUsing<Int32ToDecimalConverter>();
        }

        private void ConfigurePole30Field(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> fieldConfigurator)
        {
            fieldConfigurator.HasDescription(Properties.Resources.Pole30Opis);
            fieldConfigurator.HasFormat(Properties.Resources.FormatKwoty);
            fieldConfigurator.MapsTo(MapPole30ToModel, MapPole30ToSchema);
            fieldConfigurator.OnValueChanged(RefreshCalculatedFields);
        }

        private static void MapPole30ToModel(IConfigureModelMapper<JpkV7K> model)
        {
            model.Property(x => x.Deklaracja.P_39);
        }

        private static void MapPole30ToSchema(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_39).ConvertUsing<Int32ToDecimalConverter>();
        }

        private void ConfigurePole31Field(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> fieldConfigurator)
        {
            fieldConfigurator.HasDescription(Properties.Resources.Pole31Opis);
            fieldConfigurator.HasFormat(Properties.Resources.FormatKwoty);
            fieldConfigurator.MapsTo(MapPole31ToModel, MapPole31ToSchema);
            fieldConfigurator.OnValueChanged(RefreshCalculatedFields);
        }

        private static void MapPole31ToModel(IConfigureModelMapper<JpkV7K> model)
        {
            model.Property(x => x.Deklaracja.P_40);
        }

        private static void MapPole31ToSchema(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_40).ConvertUsing<Int32ToDecimalConverter>();
        }

        private void ConfigurePole32Field(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> fieldConfigurator)
        {
            fieldConfigurator.HasDescription(Properties.Resources.Pole32Opis);
            fieldConfigurator.HasFormat(Properties.Resources.FormatKwoty);
            fieldConfigurator.MapsTo(MapPole32ToModel, MapPole32ToSchema);
            fieldConfigurator.OnValueChanged(RefreshCalculatedFields);
        }

        private static void MapPole32ToModel(IConfigureModelMapper<JpkV7K> model)
        {
            model.Property(x => x.Deklaracja.P_41);
        }

        private static void MapPole32ToSchema(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_41).ConvertUsing<Int32ToDecimalConverter>();
        }

        private void ConfigurePole33Field(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> fieldConfigurator)
        {
            fieldConfigurator.HasDescription(Properties.Resources.Pole33Opis);
            fieldConfigurator.HasFormat(Properties.Resources.FormatKwoty);
            fieldConfigurator.MapsTo(MapPole33ToModel, MapPole33ToSchema);
            fieldConfigurator.OnValueChanged(RefreshCalculatedFields);
        }

        private static void MapPole33ToModel(IConfigureModelMapper<JpkV7K> model)
        {
            model.Property(x => x.Deklaracja.P_42);
        }

        private static void MapPole33ToSchema(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_42).ConvertUsing<Int32ToDecimalConverter>();
        }

        private void ConfigurePole34Field(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> fieldConfigurator)
        {
            fieldConfigurator.HasDescription(Properties.Resources.Pole34Opis);
            fieldConfigurator.HasFormat(Properties.Resources.FormatKwoty);
            fieldConfigurator.MapsTo(MapPole34ToModel, MapPole34ToSchema);
            fieldConfigurator.OnValueChanged(RefreshCalculatedFields);
        }

        private static void MapPole34ToModel(IConfigureModelMapper<JpkV7K> model)
        {
            model.Property(x => x.Deklaracja.P_43);
        }

        private static void MapPole34ToSchema(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_43).ConvertUsing<Int32ToDecimalConverter>();
        }

        private void ConfigurePole35Field(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> fieldConfigurator)
        {
            fieldConfigurator.HasDescription(Properties.Resources.Pole35Opis);
            fieldConfigurator.HasFormat(Properties.Resources.FormatKwoty);
            fieldConfigurator.MapsTo(MapPole35ToModel, MapPole35ToSchema);
            fieldConfigurator.OnValueChanged(RefreshCalculatedFields);
        }

        private static void MapPole35ToModel(IConfigureModelMapper<JpkV7K> model)
        {
            model.Property(x => x.Deklaracja.P_44);
        }

        private static void MapPole35ToSchema(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_44).ConvertUsing<Int32ToDecimalConverter>();
        }

        private void ConfigurePole36Field(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> fieldConfigurator)
        {
            fieldConfigurator.HasDescription(Properties.Resources.Pole36Opis);
            fieldConfigurator.HasFormat(Properties.Resources.FormatKwoty);
            fieldConfigurator.MapsTo(MapPole36ToModel, MapPole36ToSchema);
            fieldConfigurator.OnValueChanged(RefreshCalculatedFields);
        }

        private static void MapPole36ToModel(IConfigureModelMapper<JpkV7K> model)
        {
            model.Property(x => x.Deklaracja.P_45);
        }

        private static void MapPole36ToSchema(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_45).ConvertUsing<Int32ToDecimalConverter>();
        }

        private void ConfigurePole37Field(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> fieldConfigurator)
        {
            fieldConfigurator.HasDescription(Properties.Resources.Pole37Opis);
            fieldConfigurator.HasFormat(Properties.Resources.FormatKwoty);
            fieldConfigurator.MapsTo(MapPole37ToModel, MapPole37ToSchema);
            fieldConfigurator.OnValueChanged(RefreshCalculatedFields);
        }

        private static void MapPole37ToModel(IConfigureModelMapper<JpkV7K> model)
        {
            model.Property(x => x.Deklaracja.P_46);
        }

        private static void MapPole37ToSchema(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_46).ConvertUsing<Int32ToDecimalConverter>();
        }

        private void ConfigurePole38Field(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> fieldConfigurator)
        {
            fieldConfigurator.HasDescription(Properties.Resources.Pole38Opis);
            fieldConfigurator.HasFormat(Properties.Resources.FormatKwoty);
            fieldConfigurator.MapsTo(MapPole38ToModel, MapPole38ToSchema);
            fieldConfigurator.OnValueChanged(RefreshCalculatedFields);
        }

        private static void MapPole38ToModel(IConfigureModelMapper<JpkV7K> model)
        {
            model.Property(x => x.Deklaracja.P_47);
        }

        private static void MapPole38ToSchema(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_47).ConvertUsing<Int32ToDecimalConverter>();
        }

        private void ConfigurePole39Field(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> fieldConfigurator)
        {
            fieldConfigurator.HasDescription(Properties.Resources.Pole39Opis);
            fieldConfigurator.HasFormat(Properties.Resources.FormatKwoty);
            fieldConfigurator.MapsTo(MapPole39ToModel, MapPole39ToSchema);
            fieldConfigurator.OnValueChanged(RefreshCalculatedFields);
        }

        private static void MapPole39ToModel(IConfigureModelMapper<JpkV7K> model)
        {
            model.Property(x => x.Deklaracja.P_48);
        }

        private static void MapPole39ToSchema(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_48).ConvertUsing<Int32ToDecimalConverter>();
        }

        private void ConfigurePole40Field(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> fieldConfigurator)
        {
            fieldConfigurator.HasDescription(Properties.Resources.Pole40Opis);
            fieldConfigurator.HasFormat(Properties.Resources.FormatKwoty);
            fieldConfigurator.MapsTo(MapPole40ToModel, MapPole40ToSchema);
            fieldConfigurator.OnValueChanged(RefreshCalculatedFields);
        }

        private static void MapPole40ToModel(IConfigureModelMapper<JpkV7K> model)
        {
            model.Property(x => x.Deklaracja.P_49);
        }

        private static void MapPole40ToSchema(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_49).ConvertUsing<Int32ToDecimalConverter>();
        }

        private void ConfigurePole41Field(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> fieldConfigurator)
        {
            fieldConfigurator.HasDescription(Properties.Resources.Pole41Opis);
            fieldConfigurator.HasFormat(Properties.Resources.FormatKwoty);
            fieldConfigurator.MapsTo(MapPole41ToModel, MapPole41ToSchema);
            fieldConfigurator.OnValueChanged(RefreshCalculatedFields);
        }

        private static void MapPole41ToModel(IConfigureModelMapper<JpkV7K> model)
        {
            model.Property(x => x.Deklaracja.P_50);
        }

        private static void MapPole41ToSchema(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_50).ConvertUsing<Int32ToDecimalConverter>();
        }

        private void ConfigurePole42Field(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> fieldConfigurator)
        {
            fieldConfigurator.HasDescription(Properties.Resources.Pole42Opis);
            fieldConfigurator.HasFormat(Properties.Resources.FormatKwoty);
            fieldConfigurator.MapsTo(MapPole42ToModel, MapPole42ToSchema);
            fieldConfigurator.OnValueChanged(RefreshCalculatedFields);
        }

        private static void MapPole42ToModel(IConfigureModelMapper<JpkV7K> model)
        {
            model.Property(x => x.Deklaracja.P_51);
        }

        private static void MapPole42ToSchema(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_51).ConvertUsing<Int32ToDecimalConverter>();
        }

        private void ConfigurePole43Field(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> fieldConfigurator)
        {
            fieldConfigurator.HasDescription(Properties.Resources.Pole43Opis);
            fieldConfigurator.HasFormat(Properties.Resources.FormatKwoty);
            fieldConfigurator.MapsTo(MapPole43ToModel, MapPole43ToSchema);
            fieldConfigurator.OnValueChanged(RefreshCalculatedFields);
        }

        private static void MapPole43ToModel(IConfigureModelMapper<JpkV7K> model)
        {
            model.Property(x => x.Deklaracja.P_52);
        }

        private static void MapPole43ToSchema(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_52).ConvertUsing<Int32ToDecimalConverter>();
        }

        private void ConfigurePole44Field(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> fieldConfigurator)
        {
            fieldConfigurator.HasDescription(Properties.Resources.Pole44Opis);
            fieldConfigurator.HasFormat(Properties.Resources.FormatKwoty);
            fieldConfigurator.MapsTo(MapPole44ToModel, MapPole44ToSchema);
            fieldConfigurator.OnValueChanged(RefreshCalculatedFields);
        }

        private static void MapPole44ToModel(IConfigureModelMapper<JpkV7K> model)
        {
            model.Property(x => x.Deklaracja.P_53);
        }

        private static void MapPole44ToSchema(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_53).ConvertUsing<Int32ToDecimalConverter>();
        }

        private void ConfigurePole45Field(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> fieldConfigurator)
        {
            fieldConfigurator.HasDescription(Properties.Resources.Pole45Opis);
            fieldConfigurator.HasFormat(Properties.Resources.FormatKwoty);
            fieldConfigurator.MapsTo(MapPole45ToModel, MapPole45ToSchema);
            fieldConfigurator.OnValueChanged(RefreshCalculatedFields);
        }

        private static void MapPole45ToModel(IConfigureModelMapper<JpkV7K> model)
        {
            model.Property(x => x.Deklaracja.P_54);
        }

        private static void MapPole45ToSchema(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_54).ConvertUsing<Int32ToDecimalConverter>();
        }

        private void ConfigurePole46Field(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> fieldConfigurator)
        {
            fieldConfigurator.HasDescription(Properties.Resources.Pole46Opis);
            fieldConfigurator.MapsTo(MapPole46ToModel, MapPole46ToSchema);
        }

        private static void MapPole46ToModel(IConfigureModelMapper<JpkV7K> model)
        {
            model.Property(x => x.Deklaracja.P_55);
        }

        private static void MapPole46ToSchema(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Ignored();
        }

        private void ConfigurePole47Field(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> fieldConfigurator)
        {
            fieldConfigurator.HasDescription(Properties.Resources.Pole47Opis);
            fieldConfigurator.MapsTo(MapPole47ToModel, MapPole47ToSchema);
        }

        private static void MapPole47ToModel(IConfigureModelMapper<JpkV7K> model)
        {
            model.Property(x => x.Deklaracja.P_56);
        }

        private static void MapPole47ToSchema(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Ignored();
        }

        private void ConfigurePole48Field(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> fieldConfigurator)
        {
            fieldConfigurator.HasDescription(Properties.Resources.Pole48Opis);
            fieldConfigurator.MapsTo(MapPole48ToModel, MapPole48ToSchema);
        }

        private static void MapPole48ToModel(IConfigureModelMapper<JpkV7K> model)
        {
            model.Property(x => x.Deklaracja.P_57);
        }

        private static void MapPole48ToSchema(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Ignored();
        }

        private void ConfigurePole49Field(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> fieldConfigurator)
        {
            fieldConfigurator.HasDescription(Properties.Resources.Pole49Opis);
            fieldConfigurator.MapsTo(MapPole49ToModel, MapPole49ToSchema);
        }

        private static void MapPole49ToModel(IConfigureModelMapper<JpkV7K> model)
        {
            model.Property(x => x.Deklaracja.P_58);
        }

        private static void MapPole49ToSchema(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Ignored();
        }

        private void ConfigurePole50Field(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> fieldConfigurator)
        {
            fieldConfigurator.HasDescription(Properties.Resources.Pole50Opis);
            fieldConfigurator.MapsTo(MapPole50ToModel, MapPole50ToSchema);
        }

        private static void MapPole50ToModel(IConfigureModelMapper<JpkV7K> model)
        {
            model.Property(x => x.Deklaracja.ItemElementName);
        }

        private static void MapPole50ToSchema(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Ignored();
        }

        private void ConfigurePole51Field(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> fieldConfigurator)
        {
            fieldConfigurator.HasDescription(Properties.Resources.Pole51Opis);
            fieldConfigurator.MapsTo(MapPole51ToModel, MapPole51ToSchema);
        }

        private static void MapPole51ToModel(IConfigureModelMapper<JpkV7K> model)
        {
            model.Ignored();
        }

        private static void MapPole51ToSchema(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Ignored();
        }

        private void ConfigurePole52Field(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> fieldConfigurator)
        {
            fieldConfigurator.HasDescription(Properties.Resources.Pole52Opis);
            fieldConfigurator.MapsTo(MapPole52ToModel, MapPole52ToSchema);
        }

        private static void MapPole52ToModel(IConfigureModelMapper<JpkV7K> model)
        {
            model.Property(x => x.Deklaracja.P_59);
        }

        private static void MapPole52ToSchema(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_59).ConvertUsing<ByteBoolConverter>();
        }

        private void ConfigurePole53Field(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> fieldConfigurator)
        {
            fieldConfigurator.HasDescription(Properties.Resources.Pole53Opis);
            fieldConfigurator.HasFormat(Properties.Resources.FormatKwoty);
            fieldConfigurator.MapsTo(MapPole53ToModel, MapPole53ToSchema);
            fieldConfigurator.OnValueChanged(RefreshCalculatedFields);
        }

        private static void MapPole53ToModel(IConfigureModelMapper<JpkV7K> model)
        {
            model.Property(x => x.Deklaracja.P_60);
        }

        private static void MapPole53ToSchema(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_60).ConvertUsing<Int32ToDecimalConverter>();
        }

        private void ConfigurePole54Field(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> fieldConfigurator)
        {
            fieldConfigurator.HasDescription(Properties.Resources.Pole54Opis);
            fieldConfigurator.MapsTo(MapPole54ToModel, MapPole54ToSchema);
        }

        private static void MapPole54ToModel(IConfigureModelMapper<JpkV7K> model)
        {
            model.Property(x => x.Deklaracja.P_61);
        }

        private static void MapPole54ToSchema(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_61);
        }

        private void ConfigurePole55Field(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> fieldConfigurator)
        {
            fieldConfigurator.HasDescription(Properties.Resources.Pole55Opis);
            fieldConfigurator.HasFormat(Properties.Resources.FormatKwoty);
            fieldConfigurator.MapsTo(MapPole55ToModel, MapPole55ToSchema);
            fieldConfigurator.OnValueChanged(RefreshCalculatedFields);
        }

        private static void MapPole55ToModel(IConfigureModelMapper<JpkV7K> model)
        {
            model.Property(x => x.Deklaracja.P_62);
        }

        private static void MapPole55ToSchema(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_62).ConvertUsing<Int32ToDecimalConverter>();
        }

        private void ConfigurePole56Field(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> fieldConfigurator)
        {
            fieldConfigurator.HasDescription(Properties.Resources.Pole56Opis);
            fieldConfigurator.MapsTo(MapPole56ToModel, MapPole56ToSchema);
        }

        private static void MapPole56ToModel(IConfigureModelMapper<JpkV7K> model)
        {
            model.Property(x => x.Deklaracja.P_63);
        }

        private static void MapPole56ToSchema(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_63).ConvertUsing<ByteBoolConverter>();
        }

        private void ConfigurePole57Field(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> fieldConfigurator)
        {
            fieldConfigurator.HasDescription(Properties.Resources.Pole57Opis);
            fieldConfigurator.MapsTo(MapPole57ToModel, MapPole57ToSchema);
        }

        private static void MapPole57ToModel(IConfigureModelMapper<JpkV7K> model)
        {
            model.Property(x => x.Deklaracja.P_64);
        }

        private static void MapPole57ToSchema(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_64).ConvertUsing<ByteBoolConverter>();
        }

        private void ConfigurePole58Field(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> fieldConfigurator)
        {
            fieldConfigurator.HasDescription(Properties.Resources.Pole58Opis);
            fieldConfigurator.MapsTo(MapPole58ToModel, MapPole58ToSchema);
        }

        private static void MapPole58ToModel(IConfigureModelMapper<JpkV7K> model)
        {
            model.Property(x => x.Deklaracja.P_65);
        }

        private static void MapPole58ToSchema(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_65).ConvertUsing<ByteBoolConverter>();
        }

        private void ConfigurePole59Field(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> fieldConfigurator)
        {
            fieldConfigurator.HasDescription(Properties.Resources.Pole59Opis);
            fieldConfigurator.MapsTo(MapPole59ToModel, MapPole59ToSchema);
        }

        private static void MapPole59ToModel(IConfigureModelMapper<JpkV7K> model)
        {
            model.Property(x => x.Deklaracja.P_66);
        }

        private static void MapPole59ToSchema(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_66).ConvertUsing<ByteBoolConverter>();
        }

        private void ConfigurePole60Field(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> fieldConfigurator)
        {
            fieldConfigurator.HasDescription(Properties.Resources.Pole60Opis);
            fieldConfigurator.MapsTo(MapPole60ToModel, MapPole60ToSchema);
        }

        private static void MapPole60ToModel(IConfigureModelMapper<JpkV7K> model)
        {
            model.Property(x => x.Deklaracja.P_67);
        }

        private static void MapPole60ToSchema(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_67).ConvertUsing<ByteBoolConverter>();
        }

        private void ConfigurePole61Field(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> fieldConfigurator)
        {
            fieldConfigurator.HasDescription(Properties.Resources.Pole61Opis);
            fieldConfigurator.HasFormat(Properties.Resources.FormatKwoty);
            fieldConfigurator.MapsTo(MapPole61ToModel, MapPole61ToSchema);
            fieldConfigurator.OnValueChanged(RefreshCalculatedFields);
        }

        private static void MapPole61ToModel(IConfigureModelMapper<JpkV7K> model)
        {
            model.Property(x => x.Deklaracja.P_68);
        }

        private static void MapPole61ToSchema(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_68).ConvertUsing<Int32ToSByteConverter>();
        }

        private void ConfigurePole62Field(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> fieldConfigurator)
        {
            fieldConfigurator.HasDescription(Properties.Resources.Pole62Opis);
            fieldConfigurator.HasFormat(Properties.Resources.FormatKwoty);
            fieldConfigurator.MapsTo(MapPole62ToModel, MapPole62ToSchema);
            fieldConfigurator.OnValueChanged(RefreshCalculatedFields);
        }

        private static void MapPole62ToModel(IConfigureModelMapper<JpkV7K> model)
        {
            model.Property(x => x.Deklaracja.P_69);
        }

        private static void MapPole62ToSchema(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_69).ConvertUsing<Int32ToSByteConverter>();
        }

        private void ConfigurePole63Field(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> fieldConfigurator)
        {
            fieldConfigurator.HasDescription(Properties.Resources.Pole63Opis);
            fieldConfigurator.MapsTo(MapPole63ToModel, MapPole63ToSchema);
        }

        private static void MapPole63ToModel(IConfigureModelMapper<JpkV7K> model)
        {
            model.Property(x => x.Deklaracja.P_ORDZU);
        }

        private static void MapPole63ToSchema(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_ORDZU);
        }

        /// <summary>
        /// The sales and purchase registers (the Ewidencja part), as tables named as the document
        /// looks them up, each followed by its control sums.
        /// </summary>
        private void ConfigureEwidencja()
        {
            this.DefineGroup(JpkV7KDocument.GroupNames.Ewidencja_Sprzedaz, null, g =>
            {
                g.Table(JpkV7KDocument.GroupNames.Ewidencja_Sprzedaz, null, ConfigureSprzedazTable);
                g.DefineSection(JpkV7KDocument.SectionNames.Ewidencja_SprzedazCtrl, null, s =>
                {
                    s.DefineField(JpkV7KDocument.FieldNames.LiczbaWierszySprzedazy, typeof(int), f =>
                    {
                        f.IsReadOnly(true);
                        f.MapsTo(m => m.Property(x => x.WierszeSprzedazy.Count), x => x.Property(y => y.Ewidencja.SprzedazCtrl.LiczbaWierszySprzedazy).ConvertUsing<StringIntegerConverter>());
                    });
                    s.DefineField(JpkV7KDocument.FieldNames.PodatekNalezny, typeof(decimal), f =>
                    {
                        f.IsReadOnly(true);
                        f.MapsTo(m => m.Property(x => x.PodatekNalezny), x => x.Property(y => y.Ewidencja.SprzedazCtrl.PodatekNalezny).ConvertUsing(v => Convert.ToDecimal(v)));
                    });
                });
            });
            this.DefineGroup(JpkV7KDocument.GroupNames.Ewidencja_Zakup, null, g =>
            {
                g.Table(JpkV7KDocument.GroupNames.Ewidencja_Zakup, null, ConfigureZakupTable);
                g.DefineSection(JpkV7KDocument.SectionNames.Ewidencja_ZakupCtrl, null, s =>
                {
                    s.DefineField(JpkV7KDocument.FieldNames.LiczbaWierszyZakupow, typeof(int), f =>
                    {
                        f.IsReadOnly(true);
                        f.MapsTo(m => m.Property(x => x.WierszeZakupu.Count), x => x.Property(y => y.Ewidencja.ZakupCtrl.LiczbaWierszyZakupow).ConvertUsing<StringIntegerConverter>());
                    });
                    s.DefineField(JpkV7KDocument.FieldNames.PodatekNaliczony, typeof(decimal), f =>
                    {
                        f.IsReadOnly(true);
                        f.MapsTo(m => m.Property(x => x.PodatekNaliczony), x => x.Property(y => y.Ewidencja.ZakupCtrl.PodatekNaliczony).ConvertUsing(v => Convert.ToDecimal(v)));
                    });
                });
            });
        }

        private void ConfigureSprzedazTable(TableConfigurator<JpkV7K, JPK, JpkV7KDocument> t)
        {
            t.Column(JpkV7KDocument.ColumnNames.LpSprzedazy, typeof(int), c => c.Mapper(m => m.ForEach(x => x.WierszeSprzedazy).Property(x => x.Lp), s => s.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.LpSprzedazy).ConvertUsing<StringIntegerConverter>()));
            t.Column(JpkV7KDocument.ColumnNames.SprzedazWiersz_KodKrajuNadaniaTIN, typeof(string), c => c.Mapper(m => m.ForEach(x => x.WierszeSprzedazy).Property(x => x.KodKrajuNadaniaTIN), s => s.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.KodKrajuNadaniaTIN)));
            t.Column(JpkV7KDocument.ColumnNames.NrKontrahenta, typeof(string), c => c.Mapper(m => m.ForEach(x => x.WierszeSprzedazy).Property(x => x.NrKontrahenta), s => s.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.NrKontrahenta)));
            t.Column(JpkV7KDocument.ColumnNames.NazwaKontrahenta, typeof(string), c => c.Mapper(m => m.ForEach(x => x.WierszeSprzedazy).Property(x => x.NazwaKontrahenta), s => s.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.NazwaKontrahenta)));
            t.Column(JpkV7KDocument.ColumnNames.DowodSprzedazy, typeof(string), c => c.Mapper(m => m.ForEach(x => x.WierszeSprzedazy).Property(x => x.DowodSprzedazy), s => s.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.DowodSprzedazy)));
            t.Column(JpkV7KDocument.ColumnNames.DataWystawienia, typeof(DateTime), c => c.Mapper(m => m.ForEach(x => x.WierszeSprzedazy).Property(x => x.DataWystawienia), s => s.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.DataWystawienia)));
            t.Column(JpkV7KDocument.ColumnNames.DataSprzedazy, typeof(DateTime), c => c.Mapper(m => m.ForEach(x => x.WierszeSprzedazy).Property(x => x.DataSprzedazy), s => s.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.DataSprzedazy)));
            t.Column(JpkV7KDocument.ColumnNames.GTU_01, typeof(bool), c => c.Mapper(m => m.ForEach(x => x.WierszeSprzedazy).Property(x => x.GTU_01), s => s.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.GTU_01).ConvertUsing<ByteBoolConverter>()));
            t.Column(JpkV7KDocument.ColumnNames.GTU_02, typeof(bool), c => c.Mapper(m => m.ForEach(x => x.WierszeSprzedazy).Property(x => x.GTU_02), s => s.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.GTU_02).ConvertUsing<ByteBoolConverter>()));
            t.Column(JpkV7KDocument.ColumnNames.GTU_03, typeof(bool), c => c.Mapper(m => m.ForEach(x => x.WierszeSprzedazy).Property(x => x.GTU_03), s => s.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.GTU_03).ConvertUsing<ByteBoolConverter>()));
            t.Column(JpkV7KDocument.ColumnNames.GTU_04, typeof(bool), c => c.Mapper(m => m.ForEach(x => x.WierszeSprzedazy).Property(x => x.GTU_04), s => s.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.GTU_04).ConvertUsing<ByteBoolConverter>()));
            t.Column(JpkV7KDocument.ColumnNames.GTU_05, typeof(bool), c => c.Mapper(m => m.ForEach(x => x.WierszeSprzedazy).Property(x => x.GTU_05), s => s.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.GTU_05).ConvertUsing<ByteBoolConverter>()));
            t.Column(JpkV7KDocument.ColumnNames.GTU_06, typeof(bool), c => c.Mapper(m => m.ForEach(x => x.WierszeSprzedazy).Property(x => x.GTU_06), s => s.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.GTU_06).ConvertUsing<ByteBoolConverter>()));
            t.Column(JpkV7KDocument.ColumnNames.GTU_07, typeof(bool), c => c.Mapper(m => m.ForEach(x => x.WierszeSprzedazy).Property(x => x.GTU_07), s => s.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.GTU_07).ConvertUsing<ByteBoolConverter>()));
            t.Column(JpkV7KDocument.ColumnNames.GTU_08, typeof(bool), c => c.Mapper(m => m.ForEach(x => x.WierszeSprzedazy).Property(x => x.GTU_08), s => s.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.GTU_08).ConvertUsing<ByteBoolConverter>()));
            t.Column(JpkV7KDocument.ColumnNames.GTU_09, typeof(bool), c => c.Mapper(m => m.ForEach(x => x.WierszeSprzedazy).Property(x => x.GTU_09), s => s.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.GTU_09).ConvertUsing<ByteBoolConverter>()));
            t.Column(JpkV7KDocument.ColumnNames.GTU_10, typeof(bool), c => c.Mapper(m => m.ForEach(x => x.WierszeSprzedazy).Property(x => x.GTU_10), s => s.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.GTU_10).ConvertUsing<ByteBoolConverter>()));
            t.Column(JpkV7KDocument.ColumnNames.GTU_11, typeof(bool), c => c.Mapper(m => m.ForEach(x => x.WierszeSprzedazy).Property(x => x.GTU_11), s => s.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.GTU_11).ConvertUsing<ByteBoolConverter>()));
            t.Column(JpkV7KDocument.ColumnNames.GTU_12, typeof(bool), c => c.Mapper(m => m.ForEach(x => x.WierszeSprzedazy).Property(x => x.GTU_12), s => s.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.GTU_12).ConvertUsing<ByteBoolConverter>()));
            t.Column(JpkV7KDocument.ColumnNames.GTU_13, typeof(bool), c => c.Mapper(m => m.ForEach(x => x.WierszeSprzedazy).Property(x => x.GTU_13), s => s.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.GTU_13).ConvertUsing<ByteBoolConverter>()));
            t.Column(JpkV7KDocument.ColumnNames.SW, typeof(bool), c => c.Mapper(m => m.ForEach(x => x.WierszeSprzedazy).Property(x => x.SW), s => s.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.SW).ConvertUsing<ByteBoolConverter>()));
            t.Column(JpkV7KDocument.ColumnNames.EE, typeof(bool), c => c.Mapper(m => m.ForEach(x => x.WierszeSprzedazy).Property(x => x.EE), s => s.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.EE).ConvertUsing<ByteBoolConverter>()));
            t.Column(JpkV7KDocument.ColumnNames.TP, typeof(bool), c => c.Mapper(m => m.ForEach(x => x.WierszeSprzedazy).Property(x => x.TP), s => s.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.TP).ConvertUsing<ByteBoolConverter>()));
            t.Column(JpkV7KDocument.ColumnNames.TT_WNT, typeof(bool), c => c.Mapper(m => m.ForEach(x => x.WierszeSprzedazy).Property(x => x.TT_WNT), s => s.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.TT_WNT).ConvertUsing<ByteBoolConverter>()));
            t.Column(JpkV7KDocument.ColumnNames.TT_D, typeof(bool), c => c.Mapper(m => m.ForEach(x => x.WierszeSprzedazy).Property(x => x.TT_D), s => s.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.TT_D).ConvertUsing<ByteBoolConverter>()));
            t.Column(JpkV7KDocument.ColumnNames.MR_T, typeof(bool), c => c.Mapper(m => m.ForEach(x => x.WierszeSprzedazy).Property(x => x.MR_T), s => s.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.MR_T).ConvertUsing<ByteBoolConverter>()));
            t.Column(JpkV7KDocument.ColumnNames.MR_UZ, typeof(bool), c => c.Mapper(m => m.ForEach(x => x.WierszeSprzedazy).Property(x => x.MR_UZ), s => s.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.MR_UZ).ConvertUsing<ByteBoolConverter>()));
            t.Column(JpkV7KDocument.ColumnNames.I_42, typeof(bool), c => c.Mapper(m => m.ForEach(x => x.WierszeSprzedazy).Property(x => x.I_42), s => s.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.I_42).ConvertUsing<ByteBoolConverter>()));
            t.Column(JpkV7KDocument.ColumnNames.I_63, typeof(bool), c => c.Mapper(m => m.ForEach(x => x.WierszeSprzedazy).Property(x => x.I_63), s => s.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.I_63).ConvertUsing<ByteBoolConverter>()));
            t.Column(JpkV7KDocument.ColumnNames.B_SPV, typeof(bool), c => c.Mapper(m => m.ForEach(x => x.WierszeSprzedazy).Property(x => x.B_SPV), s => s.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.B_SPV).ConvertUsing<ByteBoolConverter>()));
            t.Column(JpkV7KDocument.ColumnNames.B_SPV_DOSTAWA, typeof(bool), c => c.Mapper(m => m.ForEach(x => x.WierszeSprzedazy).Property(x => x.B_SPV_DOSTAWA), s => s.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.B_SPV_DOSTAWA).ConvertUsing<ByteBoolConverter>()));
            t.Column(JpkV7KDocument.ColumnNames.B_MPV_PROWIZJA, typeof(bool), c => c.Mapper(m => m.ForEach(x => x.WierszeSprzedazy).Property(x => x.B_MPV_PROWIZJA), s => s.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.B_MPV_PROWIZJA).ConvertUsing<ByteBoolConverter>()));
            t.Column(JpkV7KDocument.ColumnNames.SprzedazWiersz_MPP, typeof(bool), c => c.Mapper(m => m.ForEach(x => x.WierszeSprzedazy).Property(x => x.MPP), s => s.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.MPP).ConvertUsing<ByteBoolConverter>()));
            t.Column(JpkV7KDocument.ColumnNames.KorektaPodstawyOpodt, typeof(bool), c => c.Mapper(m => m.ForEach(x => x.WierszeSprzedazy).Property(x => x.KorektaPodstawyOpodt), s => s.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.KorektaPodstawyOpodt).ConvertUsing<ByteBoolConverter>()));
            t.Column(JpkV7KDocument.ColumnNames.K_10, typeof(decimal), c => c.Mapper(m => m.ForEach(x => x.WierszeSprzedazy).Property(x => x.K_10), s => s.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.K_10).ConvertUsing(v => Convert.ToDecimal(v))));
            t.Column(JpkV7KDocument.ColumnNames.K_11, typeof(decimal), c => c.Mapper(m => m.ForEach(x => x.WierszeSprzedazy).Property(x => x.K_11), s => s.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.K_11).ConvertUsing(v => Convert.ToDecimal(v))));
            t.Column(JpkV7KDocument.ColumnNames.K_12, typeof(decimal), c => c.Mapper(m => m.ForEach(x => x.WierszeSprzedazy).Property(x => x.K_12), s => s.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.K_12).ConvertUsing(v => Convert.ToDecimal(v))));
            t.Column(JpkV7KDocument.ColumnNames.K_13, typeof(decimal), c => c.Mapper(m => m.ForEach(x => x.WierszeSprzedazy).Property(x => x.K_13), s => s.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.K_13).ConvertUsing(v => Convert.ToDecimal(v))));
            t.Column(JpkV7KDocument.ColumnNames.K_14, typeof(decimal), c => c.Mapper(m => m.ForEach(x => x.WierszeSprzedazy).Property(x => x.K_14), s => s.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.K_14).ConvertUsing(v => Convert.ToDecimal(v))));
            t.Column(JpkV7KDocument.ColumnNames.K_15, typeof(decimal), c => c.Mapper(m => m.ForEach(x => x.WierszeSprzedazy).Property(x => x.K_15), s => s.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.K_15).ConvertUsing(v => Convert.ToDecimal(v))));
            t.Column(JpkV7KDocument.ColumnNames.K_16, typeof(decimal), c => c.Mapper(m => m.ForEach(x => x.WierszeSprzedazy).Property(x => x.K_16), s => s.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.K_16).ConvertUsing(v => Convert.ToDecimal(v))));
            t.Column(JpkV7KDocument.ColumnNames.K_17, typeof(decimal), c => c.Mapper(m => m.ForEach(x => x.WierszeSprzedazy).Property(x => x.K_17), s => s.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.K_17).ConvertUsing(v => Convert.ToDecimal(v))));
            t.Column(JpkV7KDocument.ColumnNames.K_18, typeof(decimal), c => c.Mapper(m => m.ForEach(x => x.WierszeSprzedazy).Property(x => x.K_18), s => s.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.K_18).ConvertUsing(v => Convert.ToDecimal(v))));
            t.Column(JpkV7KDocument.ColumnNames.K_19, typeof(decimal), c => c.Mapper(m => m.ForEach(x => x.WierszeSprzedazy).Property(x => x.K_19), s => s.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.K_19).ConvertUsing(v => Convert.ToDecimal(v))));
            t.Column(JpkV7KDocument.ColumnNames.K_20, typeof(decimal), c => c.Mapper(m => m.ForEach(x => x.WierszeSprzedazy).Property(x => x.K_20), s => s.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.K_20).ConvertUsing(v => Convert.ToDecimal(v))));
            t.Column(JpkV7KDocument.ColumnNames.K_21, typeof(decimal), c => c.Mapper(m => m.ForEach(x => x.WierszeSprzedazy).Property(x => x.K_21), s => s.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.K_21).ConvertUsing(v => Convert.ToDecimal(v))));
            t.Column(JpkV7KDocument.ColumnNames.K_22, typeof(decimal), c => c.Mapper(m => m.ForEach(x => x.WierszeSprzedazy).Property(x => x.K_22), s => s.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.K_22).ConvertUsing(v => Convert.ToDecimal(v))));
            t.Column(JpkV7KDocument.ColumnNames.K_23, typeof(decimal), c => c.Mapper(m => m.ForEach(x => x.WierszeSprzedazy).Property(x => x.K_23), s => s.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.K_23).ConvertUsing(v => Convert.ToDecimal(v))));
            t.Column(JpkV7KDocument.ColumnNames.K_24, typeof(decimal), c => c.Mapper(m => m.ForEach(x => x.WierszeSprzedazy).Property(x => x.K_24), s => s.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.K_24).ConvertUsing(v => Convert.ToDecimal(v))));
            t.Column(JpkV7KDocument.ColumnNames.K_25, typeof(decimal), c => c.Mapper(m => m.ForEach(x => x.WierszeSprzedazy).Property(x => x.K_25), s => s.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.K_25).ConvertUsing(v => Convert.ToDecimal(v))));
            t.Column(JpkV7KDocument.ColumnNames.K_26, typeof(decimal), c => c.Mapper(m => m.ForEach(x => x.WierszeSprzedazy).Property(x => x.K_26), s => s.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.K_26).ConvertUsing(v => Convert.ToDecimal(v))));
            t.Column(JpkV7KDocument.ColumnNames.K_27, typeof(decimal), c => c.Mapper(m => m.ForEach(x => x.WierszeSprzedazy).Property(x => x.K_27), s => s.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.K_27).ConvertUsing(v => Convert.ToDecimal(v))));
            t.Column(JpkV7KDocument.ColumnNames.K_28, typeof(decimal), c => c.Mapper(m => m.ForEach(x => x.WierszeSprzedazy).Property(x => x.K_28), s => s.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.K_28).ConvertUsing(v => Convert.ToDecimal(v))));
            t.Column(JpkV7KDocument.ColumnNames.K_29, typeof(decimal), c => c.Mapper(m => m.ForEach(x => x.WierszeSprzedazy).Property(x => x.K_29), s => s.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.K_29).ConvertUsing(v => Convert.ToDecimal(v))));
            t.Column(JpkV7KDocument.ColumnNames.K_30, typeof(decimal), c => c.Mapper(m => m.ForEach(x => x.WierszeSprzedazy).Property(x => x.K_30), s => s.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.K_30).ConvertUsing(v => Convert.ToDecimal(v))));
            t.Column(JpkV7KDocument.ColumnNames.K_31, typeof(decimal), c => c.Mapper(m => m.ForEach(x => x.WierszeSprzedazy).Property(x => x.K_31), s => s.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.K_31).ConvertUsing(v => Convert.ToDecimal(v))));
            t.Column(JpkV7KDocument.ColumnNames.K_32, typeof(decimal), c => c.Mapper(m => m.ForEach(x => x.WierszeSprzedazy).Property(x => x.K_32), s => s.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.K_32).ConvertUsing(v => Convert.ToDecimal(v))));
            t.Column(JpkV7KDocument.ColumnNames.K_33, typeof(decimal), c => c.Mapper(m => m.ForEach(x => x.WierszeSprzedazy).Property(x => x.K_33), s => s.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.K_33).ConvertUsing(v => Convert.ToDecimal(v))));
            t.Column(JpkV7KDocument.ColumnNames.K_34, typeof(decimal), c => c.Mapper(m => m.ForEach(x => x.WierszeSprzedazy).Property(x => x.K_34), s => s.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.K_34).ConvertUsing(v => Convert.ToDecimal(v))));
            t.Column(JpkV7KDocument.ColumnNames.K_35, typeof(decimal), c => c.Mapper(m => m.ForEach(x => x.WierszeSprzedazy).Property(x => x.K_35), s => s.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.K_35).ConvertUsing(v => Convert.ToDecimal(v))));
            t.Column(JpkV7KDocument.ColumnNames.K_36, typeof(decimal), c => c.Mapper(m => m.ForEach(x => x.WierszeSprzedazy).Property(x => x.K_36), s => s.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.K_36).ConvertUsing(v => Convert.ToDecimal(v))));
            t.Column(JpkV7KDocument.ColumnNames.SprzedazVAT_Marza, typeof(decimal), c => c.Mapper(m => m.ForEach(x => x.WierszeSprzedazy).Property(x => x.SprzedazVAT_Marza), s => s.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.SprzedazVAT_Marza).ConvertUsing(v => Convert.ToDecimal(v))));
        }

        private void ConfigureZakupTable(TableConfigurator<JpkV7K, JPK, JpkV7KDocument> t)
        {
            t.Column(JpkV7KDocument.ColumnNames.LpZakupu, typeof(int), c => c.Mapper(m => m.ForEach(x => x.WierszeZakupu).Property(x => x.Lp), s => s.ForEach(x => x.Ewidencja.ZakupWiersz).Property(x => x.LpZakupu).ConvertUsing<StringIntegerConverter>()));
            t.Column(JpkV7KDocument.ColumnNames.ZakupWiersz_KodKrajuNadaniaTIN, typeof(string), c => c.Mapper(m => m.ForEach(x => x.WierszeZakupu).Property(x => x.KodKrajuNadaniaTIN), s => s.ForEach(x => x.Ewidencja.ZakupWiersz).Property(x => x.KodKrajuNadaniaTIN)));
            t.Column(JpkV7KDocument.ColumnNames.NrDostawcy, typeof(string), c => c.Mapper(m => m.ForEach(x => x.WierszeZakupu).Property(x => x.NrDostawcy), s => s.ForEach(x => x.Ewidencja.ZakupWiersz).Property(x => x.NrDostawcy)));
            t.Column(JpkV7KDocument.ColumnNames.NazwaDostawcy, typeof(string), c => c.Mapper(m => m.ForEach(x => x.WierszeZakupu).Property(x => x.NazwaDostawcy), s => s.ForEach(x => x.Ewidencja.ZakupWiersz).Property(x => x.NazwaDostawcy)));
            t.Column(JpkV7KDocument.ColumnNames.DowodZakupu, typeof(string), c => c.Mapper(m => m.ForEach(x => x.WierszeZakupu).Property(x => x.DowodZakupu), s => s.ForEach(x => x.Ewidencja.ZakupWiersz).Property(x => x.DowodZakupu)));
            t.Column(JpkV7KDocument.ColumnNames.DataZakupu, typeof(DateTime), c => c.Mapper(m => m.ForEach(x => x.WierszeZakupu).Property(x => x.DataZakupu), s => s.ForEach(x => x.Ewidencja.ZakupWiersz).Property(x => x.DataZakupu)));
            t.Column(JpkV7KDocument.ColumnNames.DataWplywu, typeof(DateTime), c => c.Mapper(m => m.ForEach(x => x.WierszeZakupu).Property(x => x.DataWplywu), s => s.ForEach(x => x.Ewidencja.ZakupWiersz).Property(x => x.DataWplywu)));
            t.Column(JpkV7KDocument.ColumnNames.ZakupWiersz_MPP, typeof(bool), c => c.Mapper(m => m.ForEach(x => x.WierszeZakupu).Property(x => x.MPP), s => s.ForEach(x => x.Ewidencja.ZakupWiersz).Property(x => x.MPP).ConvertUsing<ByteBoolConverter>()));
            t.Column(JpkV7KDocument.ColumnNames.IMP, typeof(bool), c => c.Mapper(m => m.ForEach(x => x.WierszeZakupu).Property(x => x.IMP), s => s.ForEach(x => x.Ewidencja.ZakupWiersz).Property(x => x.IMP).ConvertUsing<ByteBoolConverter>()));
            t.Column(JpkV7KDocument.ColumnNames.K_40, typeof(decimal), c => c.Mapper(m => m.ForEach(x => x.WierszeZakupu).Property(x => x.K_40), s => s.ForEach(x => x.Ewidencja.ZakupWiersz).Property(x => x.K_40).ConvertUsing(v => Convert.ToDecimal(v))));
            t.Column(JpkV7KDocument.ColumnNames.K_41, typeof(decimal), c => c.Mapper(m => m.ForEach(x => x.WierszeZakupu).Property(x => x.K_41), s => s.ForEach(x => x.Ewidencja.ZakupWiersz).Property(x => x.K_41).ConvertUsing(v => Convert.ToDecimal(v))));
            t.Column(JpkV7KDocument.ColumnNames.K_42, typeof(decimal), c => c.Mapper(m => m.ForEach(x => x.WierszeZakupu).Property(x => x.K_42), s => s.ForEach(x => x.Ewidencja.ZakupWiersz).Property(x => x.K_42).ConvertUsing(v => Convert.ToDecimal(v))));
            t.Column(JpkV7KDocument.ColumnNames.K_43, typeof(decimal), c => c.Mapper(m => m.ForEach(x => x.WierszeZakupu).Property(x => x.K_43), s => s.ForEach(x => x.Ewidencja.ZakupWiersz).Property(x => x.K_43).ConvertUsing(v => Convert.ToDecimal(v))));
            t.Column(JpkV7KDocument.ColumnNames.K_44, typeof(decimal), c => c.Mapper(m => m.ForEach(x => x.WierszeZakupu).Property(x => x.K_44), s => s.ForEach(x => x.Ewidencja.ZakupWiersz).Property(x => x.K_44).ConvertUsing(v => Convert.ToDecimal(v))));
            t.Column(JpkV7KDocument.ColumnNames.K_45, typeof(decimal), c => c.Mapper(m => m.ForEach(x => x.WierszeZakupu).Property(x => x.K_45), s => s.ForEach(x => x.Ewidencja.ZakupWiersz).Property(x => x.K_45).ConvertUsing(v => Convert.ToDecimal(v))));
            t.Column(JpkV7KDocument.ColumnNames.K_46, typeof(decimal), c => c.Mapper(m => m.ForEach(x => x.WierszeZakupu).Property(x => x.K_46), s => s.ForEach(x => x.Ewidencja.ZakupWiersz).Property(x => x.K_46).ConvertUsing(v => Convert.ToDecimal(v))));
            t.Column(JpkV7KDocument.ColumnNames.K_47, typeof(decimal), c => c.Mapper(m => m.ForEach(x => x.WierszeZakupu).Property(x => x.K_47), s => s.ForEach(x => x.Ewidencja.ZakupWiersz).Property(x => x.K_47).ConvertUsing(v => Convert.ToDecimal(v))));
            t.Column(JpkV7KDocument.ColumnNames.ZakupVAT_Marza, typeof(decimal), c => c.Mapper(m => m.ForEach(x => x.WierszeZakupu).Property(x => x.ZakupVAT_Marza), s => s.ForEach(x => x.Ewidencja.ZakupWiersz).Property(x => x.ZakupVAT_Marza).ConvertUsing(v => Convert.ToDecimal(v))));
        }

        /// <summary>
        /// Completes the schema the fields were mapped to: its four parts are written (the
        /// Deklaracja only while the Deklaracja field does not say there is none), the taxpayer as
        /// a natural person when a surname is given and as a company otherwise, the first of the
        /// P_55 to P_58 flags set as the choice element, and the yes-only marks left out where 0.
        /// </summary>
        private void OnTransformingSchema(JPK jpk)
        {
            var naglowek = Document[Properties.Resources.OkresSekcja];
            var podmiot = Document[JpkV7KDocument.SectionNames.Podmiot1];
            var pozycje = Document[Properties.Resources.Pozycje];

            jpk.NaglowekSpecified = true;
            jpk.Podmiot1Specified = true;
            jpk.EwidencjaSpecified = true;
            jpk.DeklaracjaSpecified = naglowek[Properties.Resources.Deklaracja].Value?.ToString() != Properties.Resources.DeklaracjaBrak;

            var nip = podmiot[JpkV7KDocument.FieldNames.Wyswietlane_NIP].GetValueOrDefault<string>();
            var email = podmiot[JpkV7KDocument.FieldNames.Wyswietlane_Email].GetValueOrDefault<string>();
            var telefon = podmiot[JpkV7KDocument.FieldNames.Wyswietlane_Telefon].GetValueOrDefault<string>();
            var nazwisko = podmiot[JpkV7KDocument.FieldNames.OsobaFizyczna_Nazwisko].GetValueOrDefault<string>();
            if (!string.IsNullOrEmpty(nazwisko))
            {
                jpk.Podmiot1.Item = new JPKPodmiot1OsobaFizyczna
                {
                    NIP = nip,
                    ImiePierwsze = podmiot[JpkV7KDocument.FieldNames.OsobaFizyczna_ImiePierwsze].GetValueOrDefault<string>(),
                    Nazwisko = nazwisko,
                    DataUrodzenia = podmiot[JpkV7KDocument.FieldNames.OsobaFizyczna_DataUrodzenia].GetValueOrDefault<DateTime>(),
                    Email = email,
                    Telefon = telefon
                };
            }
            else
            {
                jpk.Podmiot1.Item = new JPKPodmiot1OsobaNiefizyczna
                {
                    NIP = nip,
                    PelnaNazwa = podmiot[JpkV7KDocument.FieldNames.OsobaNiefizyczna_PelnaNazwa].GetValueOrDefault<string>(),
                    Email = email,
                    Telefon = telefon
                };
            }
            jpk.Podmiot1.ItemSpecified = true;

            var pozycjeSzczegolowe = jpk.Deklaracja.PozycjeSzczegolowe;
            var wybor = new[] { ItemChoiceType.P_55, ItemChoiceType.P_56, ItemChoiceType.P_57, ItemChoiceType.P_58 }
                .Where(x => pozycje[x.ToString()].GetValueOrDefault<bool>()).ToList();
            pozycjeSzczegolowe.ItemSpecified = wybor.Count > 0;
            if (wybor.Count > 0)
            {
                pozycjeSzczegolowe.ItemElementName = wybor[0];
                pozycjeSzczegolowe.Item = 1;
            }

            LeaveOutUnmarked(pozycjeSzczegolowe);
            jpk.Ewidencja.SprzedazWiersz.ForEach(LeaveOutUnmarked);
            jpk.Ewidencja.ZakupWiersz.ForEach(LeaveOutUnmarked);
        }

        /// <summary>
        /// A mark (sbyte with a Specified flag) takes only the value 1 in the schema: a 0 is left out.
        /// </summary>
        private static void LeaveOutUnmarked(object element)
        {
            var type = element.GetType();
            foreach (var property in type.GetProperties().Where(x => x.PropertyType == typeof(sbyte)))
            {
                var specified = type.GetProperty(property.Name + "Specified");
                if (specified != null && (sbyte)property.GetValue(element) == 0)
                    specified.SetValue(element, false);
            }
        }
    }
}
