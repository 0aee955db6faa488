/*
 * Defines the sales-row columns K_27 through K_32 for the document configurator by pairing, for
 * each column, a model-side mapper and a schema-side mapper. Each Configure method sets the column
 * header and hands both mappers to WithMapping. The model mapper selects the property from each
 * entry of WierszeSprzedazy. The schema mapper selects the property of the same name from each
 * entry of Ewidencja.SprzedazWiersz, so the two sides are linked by column, not by a shared path.
 */
using Dalbeno.Jpk.Common.Document.Model;
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.V7K2.Model;
using Dalbeno.Jpk.V7K2.Schema;

namespace Dalbeno.Jpk.V7K2.DocumentModel
{
    internal sealed partial class JpkV7K2DocumentConfigurator : DocumentConfigurator<JpkV7K2, JPK, JpkV7K2Document>
    {
        /// <summary>
        /// Model side of K_27: walks every sales row of the model and binds its K_27 value.
        /// </summary>
        private static void MapK27(IConfigureModelMapper<JpkV7K2> model)
        {
            model.ForEach(x => x.WierszeSprzedazy).Property(w => w.K_27);
        }

        /// <summary>
        /// Schema side of K_27: the overload taking the schema mapper reaches rows through
        /// Ewidencja rather than directly from the root.
        /// </summary>
        private static void MapK27(IConfigureSchemaMapper<JPK> schema)
        {
            schema.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(w => w.K_27);
        }

        private static void ConfigureK28Column(ColumnConfigurator<JpkV7K2, JPK, JpkV7K2Document> column)
        {
            column.WithHeader("");
            // Both arguments name the MapK28 method group, and C# picks the model or schema
            // overload for each by the delegate type WithMapping expects at that position.
            column.WithMapping(MapK28, MapK28);
        }

        private static void MapK28(IConfigureModelMapper<JpkV7K2> model)
        {
            model.ForEach(x => x.WierszeSprzedazy).Property(w => w.K_28);
        }

        private static void MapK28(IConfigureSchemaMapper<JPK> schema)
        {
            schema.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(w => w.K_28);
        }

        private static void ConfigureK29Column(ColumnConfigurator<JpkV7K2, JPK, JpkV7K2Document> column)
        {
            column.WithHeader("");
            column.WithMapping(MapK29, MapK29);
        }

        private static void MapK29(IConfigureModelMapper<JpkV7K2> model)
        {
            model.ForEach(x => x.WierszeSprzedazy).Property(w => w.K_29);
        }

        private static void MapK29(IConfigureSchemaMapper<JPK> schema)
        {
            schema.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(w => w.K_29);
        }

        private static void ConfigureK30Column(ColumnConfigurator<JpkV7K2, JPK, JpkV7K2Document> column)
        {
            column.WithHeader("");
            column.WithMapping(MapK30, MapK30);
        }

        private static void MapK30(IConfigureModelMapper<JpkV7K2> model)
        {
            model.ForEach(x => x.WierszeSprzedazy).Property(w => w.K_30);
        }

        private static void MapK30(IConfigureSchemaMapper<JPK> schema)
        {
            schema.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(w => w.K_30);
        }

        private static void ConfigureK31Column(ColumnConfigurator<JpkV7K2, JPK, JpkV7K2Document> column)
        {
            column.WithHeader("");
            column.WithMapping(MapK31, MapK31);
        }

        private static void MapK31(IConfigureModelMapper<JpkV7K2> model)
        {
            model.ForEach(x => x.WierszeSprzedazy).Property(w => w.K_31);
        }

        private static void MapK31(IConfigureSchemaMapper<JPK> schema)
        {
            schema.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(w => w.K_31);
        }

        private static void ConfigureK32Column(ColumnConfigurator<JpkV7K2, JPK, JpkV7K2Document> column)
        {
            column.WithHeader("");
            // Unlike the other columns, the schema mapper here is the separately named
            // MapK32Schema rather than a MapK32 overload.
            column.WithMapping(MapK32, MapK32Schema);
        }

        /// <summary>
        /// Model side of K_32, paired with MapK32Schema above.
        /// </summary>
        private static void MapK32(IConfigureModelMapper<JpkV7K2> model)
        {
            model.ForEach(x => x.WierszeSprzedazy).Property(w => w.K_32);
        }
    }
}
