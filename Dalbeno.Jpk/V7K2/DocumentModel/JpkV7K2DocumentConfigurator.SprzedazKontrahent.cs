/*
 * Builds the sales-row columns of the V7K2 document. Each Configure…Column method sets a column's
 * title and required flag, then passes column.Map a pair of same-named mapping methods. One
 * overload takes IConfigureModelMapper and selects a property on each WierszeSprzedazy entry of
 * the model. The other takes IConfigureSchemaMapper and selects the matching property on each
 * Ewidencja.SprzedazWiersz entry of the JPK schema. Together each pair ties one model field to one
 * schema field per sales row.
 */
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.V7K2.Model;
using Dalbeno.Jpk.V7K2.Schema;

namespace Dalbeno.Jpk.V7K2.DocumentModel
{
    internal sealed partial class JpkV7K2DocumentConfigurator : AbstractDocumentConfigurator<JpkV7K2, JPK, JpkV7K2Document>
    {
        /// <summary>
        /// Only a schema-side mapping is set here, and LpSprzedazy values pass through
        /// LpSprzedazyConverter rather than being taken directly.
        /// </summary>
        private static void MapLpSprzedazy(IConfigureSchemaMapper<JPK> mapper)
        {
            mapper
                .ForEach(z => z.Ewidencja.SprzedazWiersz)
                .Property(z => z.LpSprzedazy)
                .ConvertUsing<LpSprzedazyConverter>();
        }

        private static void ConfigureKodKrajuNadaniaColumn(ColumnConfigurator<JpkV7K2, JPK, JpkV7K2Document> column)
        {
            column.Title("Możliwość kodu krasju jest taka o, jej");
            // Both arguments name the same method group, and the compiler picks each overload by
            // the delegate type Map expects for that parameter. Renaming or removing either
            // overload breaks this call.
            column.Map(MapKodKrajuNadaniaTin, MapKodKrajuNadaniaTin);
        }

        private static void MapKodKrajuNadaniaTin(IConfigureModelMapper<JpkV7K2> mapper)
        {
            mapper
                .ForEach(y => y.WierszeSprzedazy)
                .Property(y => y.KodKrajuNadaniaTIN);
        }

        /// <summary>
        /// The expression must select the schema field that corresponds to the model field in the
        /// overload above, or the row values end up in a different field.
        /// </summary>
        private static void MapKodKrajuNadaniaTin(IConfigureSchemaMapper<JPK> mapper)
        {
            mapper
                .ForEach(z => z.Ewidencja.SprzedazWiersz)
                .Property(z => z.KodKrajuNadaniaTIN);
        }

        private static void ConfigureNrKontrahentaColumn(ColumnConfigurator<JpkV7K2, JPK, JpkV7K2Document> column)
        {
            column.Title("NrKontrahenta kolumna xls");
            // This column is marked as mandatory, whereas the KodKrajuNadaniaTIN column above sets
            // no Required flag at all.
            column.Required(true);
            column.Map(MapNrKontrahenta, MapNrKontrahenta);
        }

        private static void MapNrKontrahenta(IConfigureModelMapper<JpkV7K2> mapper)
        {
            mapper
                .ForEach(y => y.WierszeSprzedazy)
                .Property(y => y.NrKontrahenta);
        }

        /// <summary>
        /// Each ForEach walks the schema's sales rows, so the property selected here is mapped once
        /// per SprzedazWiersz entry.
        /// </summary>
        private static void MapNrKontrahenta(IConfigureSchemaMapper<JPK> mapper)
        {
            mapper
                .ForEach(z => z.Ewidencja.SprzedazWiersz)
                .Property(z => z.NrKontrahenta);
        }

        private static void ConfigureNazwaKontrahentaColumn(ColumnConfigurator<JpkV7K2, JPK, JpkV7K2Document> column)
        {
            column.Title("NazwaKontrahenta kolumna w Modelu JPK");
            column.Required(true);
            column.Map(MapNazwaKontrahenta, MapNazwaKontrahenta);
        }

        private static void MapNazwaKontrahenta(IConfigureModelMapper<JpkV7K2> mapper)
        {
            mapper
                .ForEach(y => y.WierszeSprzedazy)
                .Property(y => y.NazwaKontrahenta);
        }

        private static void MapNazwaKontrahenta(IConfigureSchemaMapper<JPK> mapper)
        {
            mapper
                .ForEach(z => z.Ewidencja.SprzedazWiersz)
                .Property(z => z.NazwaKontrahenta);
        }

        private static void ConfigureDowodSprzedazyColumn(ColumnConfigurator<JpkV7K2, JPK, JpkV7K2Document> column)
        {
            column.Title("Wartosc musi byc podoana");
            column.Required(true);
            column.Map(MapDowodSprzedazy, MapDowodSprzedazy);
        }

        private static void MapDowodSprzedazy(IConfigureModelMapper<JpkV7K2> mapper)
        {
            mapper
                .ForEach(y => y.WierszeSprzedazy)
                .Property(y => y.DowodSprzedazy);
        }

        private static void MapDowodSprzedazy(IConfigureSchemaMapper<JPK> mapper)
        {
            mapper
                .ForEach(z => z.Ewidencja.SprzedazWiersz)
                .Property(z => z.DowodSprzedazy);
        }

        private static void ConfigureDataWystawieniaColumn(ColumnConfigurator<JpkV7K2, JPK, JpkV7K2Document> column)
        {
            column.Title("DataWystawienia");
            column.Required(true);
            // The date column follows the same pattern, with both overloads selecting
            // DataWystawienia.
            column.Map(MapDataWystawienia, MapDataWystawienia);
        }

        private static void MapDataWystawienia(IConfigureModelMapper<JpkV7K2> mapper)
        {
            mapper
                .ForEach(y => y.WierszeSprzedazy)
                .Property(y => y.DataWystawienia);
        }

        private static void MapDataWystawienia(IConfigureSchemaMapper<JPK> mapper)
        {
            mapper
                .ForEach(z => z.Ewidencja.SprzedazWiersz)
                .Property(z => z.DataWystawienia);
        }

        /// <summary>
        /// This column is explicitly marked as not required, unlike the mandatory columns above.
        /// </summary>
        private static void ConfigureOptionalSalesColumn(ColumnConfigurator<JpkV7K2, JPK, JpkV7K2Document> column)
        {
            column.Title("Kolumna");
            column.Required(false);
            // MapOptionalSalesColumn must also exist as a model and schema overload pair so that
            // this call can bind both sides.
            column.Map(MapOptionalSalesColumn, MapOptionalSalesColumn);
        }
    }
}
