/*
 * Declares the correction-related invoice columns, the FakturaCtrl control totals and the invoice
 * group for the JPK FA(3) document configurator. Each column and field pairs a model-side path
 * with a schema-side path through MapUsing, so values can be mapped between the model and the JPK
 * schema. Column paths walk the Faktury collection on the model and the Faktura collection on the
 * schema. Control fields are read from the whole document rather than per invoice.
 */
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.Common.Mapping.Converters;
using Dalbeno.Jpk.Common.Mapping.Extensions;
using Dalbeno.Jpk.Fa3.Model;
using JPKSchema = Dalbeno.Jpk.Fa3.Schema.JPK;

namespace Dalbeno.Jpk.Fa3.DocumentModel
{
    internal sealed partial class JpkFa3DocumentConfigurator : DocumentConfigurator<JpkFa3, JPKSchema, JpkFa3Document>
    {
        /// <summary>
        /// RodzajFaktury on every schema Faktura element is mapped as an enum rather than as a
        /// plain property.
        /// </summary>
        private static void MapRodzajFakturySchema(IConfigureSchemaMapper<JPKSchema> config)
        {
            config.ForEach(schema => schema.Faktura)
                  .PropertyAsEnum(fa => fa.RodzajFaktury);
        }

        /// <summary>
        /// The model keeps the correction reason inside each invoice's OpisKorekty, while the
        /// schema holds PrzyczynaKorekty directly on the Faktura element. The first lambda gives
        /// the model side and the second gives the schema side.
        /// </summary>
        private static void ConfigurePrzyczynaKorektyColumn(ColumnConfigurator<JpkFa3, JPKSchema, JpkFa3Document> column)
        {
            column.Name(Path.PrzyczynaKorektyAttribute);
            column.MapUsing(config => config.ForEach(model => model.Faktury)
                                            .Property(fa => fa.OpisKorekty.PrzyczynaKorekty),
                            config => config.ForEach(schema => schema.Faktura)
                                            .Property(fa => fa.PrzyczynaKorekty));
        }

        /// <summary>
        /// The corrected invoice number uses the same split, with OpisKorekty on the model side and
        /// a flat property on the schema side.
        /// </summary>
        private static void ConfigureNrFaKorygowanejColumn(ColumnConfigurator<JpkFa3, JPKSchema, JpkFa3Document> column)
        {
            column.Name(Path.NrFaKorygowanejAttribute);
            column.MapUsing(config => config.ForEach(model => model.Faktury)
                                            .Property(fa => fa.OpisKorekty.NrFakturyKorygowanej),
                            config => config.ForEach(schema => schema.Faktura)
                                            .Property(fa => fa.NrFaKorygowanej));
        }

        private static void ConfigureOkresFaKorygowanejColumn(ColumnConfigurator<JpkFa3, JPKSchema, JpkFa3Document> column)
        {
            column.Name(Path.OkresFaKorygowanejAttribute);
            column.MapUsing(config => config.ForEach(model => model.Faktury)
                                            .Property(fa => fa.OpisKorekty.OkresFakturyKorygowanej),
                            config => config.ForEach(schema => schema.Faktura)
                                            .Property(fa => fa.OkresFaKorygowanej));
        }

        /// <summary>
        /// The model and schema names differ here: NumeryPoprzednichZaliczek on the model maps to
        /// NrFaZaliczkowej on the schema.
        /// </summary>
        private static void ConfigureNumeryPoprzednichZaliczekColumn(ColumnConfigurator<JpkFa3, JPKSchema, JpkFa3Document> column)
        {
            column.Name(Path.NumeryPoprzednichZaliczekAttribute);
            column.MapUsing(config => config.ForEach(model => model.Faktury)
                                            .Property(fa => fa.NumeryPoprzednichZaliczek),
                            config => config.ForEach(schema => schema.Faktura)
                                            .Property(fa => fa.NrFaZaliczkowej));
        }

        private static void ConfigureFakturaCtrlSection(SectionConfigurator<JpkFa3, JPKSchema, JpkFa3Document> section)
        {
            // The declared field types, int and decimal, match the values the two mappings
            // produce.
            section.Field(Path.LiczbaFaktur, typeof(int), ConfigureLiczbaFakturField);
            section.Field(Path.WartoscFaktur, typeof(decimal), ConfigureWartoscFakturField);
        }

        private static void ConfigureLiczbaFakturField(FieldConfigurator<JpkFa3, JPKSchema, JpkFa3Document> field)
        {
            field.Name(Path.LiczbaFakturColumn);
            // The model side stores no invoice count and derives it from Faktury, so three
            // invoices give 3. The schema keeps the count as a string, which
            // StringToInt32Converter turns into an int.
            field.MapUsing(c => c.Property(m => m.Faktury.Count),
                           config => config.Property(schema => schema.FakturaCtrl.LiczbaFaktur)
                                           .ConvertUsing<StringToInt32Converter>());
        }

        private static void ConfigureWartoscFakturField(FieldConfigurator<JpkFa3, JPKSchema, JpkFa3Document> field)
        {
            field.Name(Path.WartoscFakturColumn);
            // The model value comes from MapWartoscFakturModel, while the schema WartoscFaktur is
            // mapped with no converter.
            field.MapUsing(MapWartoscFakturModel,
                           config => config.Property(schema => schema.FakturaCtrl.WartoscFaktur));
        }

        private static void ConfigureFakturaGroup(GroupConfigurator<JpkFa3, JPKSchema, JpkFa3Document> group)
        {
            // The group holds a table of invoices plus a separate section keyed by invoice kind.
            group.Table(Path.Faktura, Path.FakturaColumn, ConfigureFakturaTable);
            group.Section(Path.FakturaFakturaRodzaj, Path.FakturaRodzajFakturyColumn, ConfigureFakturaSection);
        }
    }
}
