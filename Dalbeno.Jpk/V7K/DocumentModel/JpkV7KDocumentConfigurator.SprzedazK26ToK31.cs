/*
 * Binds the sales-register columns K_26 to K_32 between the JpkV7K model and the Schema.JPK
 * document. Each column method sets the column title and passes two same-named mapping methods to
 * column.Map. The compiler picks the IConfigureModelMapper overload for one delegate and the
 * IConfigureSchemaMapper overload for the other, by their parameter types. The model side walks
 * WierszeSprzedazy and the schema side walks Ewidencja.SprzedazWiersz, so a column pairs a
 * property on each sales row with the same-named property on each schema row.
 */
namespace Dalbeno.Jpk.V7K.DocumentModel
{
    using System.Linq.Expressions;

    using Dalbeno.Jpk.Common.DocumentModel.Configurators;
    using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
    using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
    using Dalbeno.Jpk.Common.Mapping.Configuration.Schema.EnumTranslators;
    using Dalbeno.Jpk.V7K.Model;
    using Dalbeno.Jpk.V7K.Schema;

    using Schema = Dalbeno.Jpk.V7K.Schema;

    internal sealed partial class JpkV7KDocumentConfigurator : DocumentConfigurator<JpkV7K, Schema.JPK, JpkV7KDocument>
    {
        /// <summary>
        /// Schema-side mapping for K_26: selects the K_26 property on each SprzedazWiersz row under
        /// Ewidencja.
        /// </summary>
        private static void MapK26(IConfigureSchemaMapper<Schema.JPK> schema)
        {
            schema.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.K_26);
        }

        /// <summary>
        /// The title string matches the property name mapped below, so the column title and the
        /// mapped field share one identifier.
        /// </summary>
        private static void ConfigureK27Column(ColumnConfigurator<JpkV7K, Schema.JPK, JpkV7KDocument> column)
        {
            column.Title("K_27");
            // Both arguments name the same method group, and the compiler binds each to the
            // overload whose parameter type matches the delegate that column.Map expects at that
            // position.
            column.Map(MapK27, MapK27);
        }

        /// <summary>
        /// ForEach treats WierszeSprzedazy as a per-row collection, so K_27 is targeted on every
        /// sales row rather than once per document.
        /// </summary>
        private static void MapK27(IConfigureModelMapper<JpkV7K> model)
        {
            model.ForEach(x => x.WierszeSprzedazy).Property(x => x.K_27);
        }

        /// <summary>
        /// Uses the same path as the schema-side MapK26 and changes only the selected property. The
        /// K_28 to K_31 pairs below repeat this pattern.
        /// </summary>
        private static void MapK27(IConfigureSchemaMapper<Schema.JPK> schema)
        {
            schema.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.K_27);
        }

        private static void ConfigureK28Column(ColumnConfigurator<JpkV7K, Schema.JPK, JpkV7KDocument> column)
        {
            column.Title("K_28");
            column.Map(MapK28, MapK28);
        }

        private static void MapK28(IConfigureModelMapper<JpkV7K> model)
        {
            model.ForEach(x => x.WierszeSprzedazy).Property(x => x.K_28);
        }

        private static void MapK28(IConfigureSchemaMapper<Schema.JPK> schema)
        {
            schema.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.K_28);
        }

        private static void ConfigureK29Column(ColumnConfigurator<JpkV7K, Schema.JPK, JpkV7KDocument> column)
        {
            column.Title("K_29");
            column.Map(MapK29, MapK29);
        }

        private static void MapK29(IConfigureModelMapper<JpkV7K> model)
        {
            model.ForEach(x => x.WierszeSprzedazy).Property(x => x.K_29);
        }

        private static void MapK29(IConfigureSchemaMapper<Schema.JPK> schema)
        {
            schema.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.K_29);
        }

        private static void ConfigureK30Column(ColumnConfigurator<JpkV7K, Schema.JPK, JpkV7KDocument> column)
        {
            column.Title("K_30");
            column.Map(MapK30, MapK30);
        }

        private static void MapK30(IConfigureModelMapper<JpkV7K> model)
        {
            model.ForEach(x => x.WierszeSprzedazy).Property(x => x.K_30);
        }

        private static void MapK30(IConfigureSchemaMapper<Schema.JPK> schema)
        {
            schema.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.K_30);
        }

        private static void ConfigureK31Column(ColumnConfigurator<JpkV7K, Schema.JPK, JpkV7KDocument> column)
        {
            column.Title("K_31");
            column.Map(MapK31, MapK31);
        }

        private static void MapK31(IConfigureModelMapper<JpkV7K> model)
        {
            model.ForEach(x => x.WierszeSprzedazy).Property(x => x.K_31);
        }

        private static void MapK31(IConfigureSchemaMapper<Schema.JPK> schema)
        {
            schema.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.K_31);
        }

        /// <summary>
        /// K_32 follows the same title-then-map sequence, using the MapK32 overload pair.
        /// </summary>
        private static void ConfigureK32Column(ColumnConfigurator<JpkV7K, Schema.JPK, JpkV7KDocument> column)
        {
            column.Title("K_32");
            column.Map(MapK32, MapK32);
        }
    }
}
