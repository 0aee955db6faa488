/*
 * Sets up the sales-ledger columns K_11 to K_16 for the JPK_V7M2 document, plus the schema mapping
 * for K_10. Each Configure method gives its column a header from EncryptedStrings.Get and then
 * passes a model mapper and a schema mapper to column.Map. The model mapper reaches the column's
 * property through each item of JpkV7M2.WierszeSprzedazy. The schema mapper reaches the same-named
 * property through each item of JPK.Ewidencja.SprzedazWiersz.
 */
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.V7M2.Model;
using Dalbeno.Jpk.V7M2.Schema;

namespace Dalbeno.Jpk.V7M2.DocumentModel
{
    internal sealed partial class JpkV7M2DocumentConfigurator : DocumentConfigurator<JpkV7M2, JPK, JpkV7M2Document>
    {
        /// <summary>
        /// Schema side of column K_10: for every SprzedazWiersz entry under Ewidencja, it selects
        /// that entry's K_10 property.
        /// </summary>
        private static void MapK10Schema(IConfigureSchemaMapper<JPK> schema)
        {
            schema.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.K_10);
        }

        /// <summary>
        /// Sets the header first, then binds the model and schema selectors together with
        /// column.Map. Both selectors must name the same property, here K_11, so the column reads
        /// and writes one matching value on each side.
        /// </summary>
        private static void ConfigureK11Column(ColumnConfigurator<JpkV7M2, JPK, JpkV7M2Document> column)
        {
            // The header text comes from EncryptedStrings.Get with a numeric key. Each column in
            // this file passes its own key.
            column.Header(EncryptedStrings.Get(-1483549043));
            column.Map(MapK11Model, MapK11Schema);
        }

        private static void MapK11Model(IConfigureModelMapper<JpkV7M2> model)
        {
            // Goes through every entry in WierszeSprzedazy and selects K_11. This is the model
            // counterpart of the selection in MapK11Schema.
            model.ForEach(x => x.WierszeSprzedazy).Property(x => x.K_11);
        }

        private static void MapK11Schema(IConfigureSchemaMapper<JPK> schema)
        {
            schema.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.K_11);
        }

        private static void ConfigureK12Column(ColumnConfigurator<JpkV7M2, JPK, JpkV7M2Document> column)
        {
            column.Header(EncryptedStrings.Get(-1483548748));
            // Same pattern as K_11. Changing the property in only one of MapK12Model or
            // MapK12Schema would bind two different fields to one column.
            column.Map(MapK12Model, MapK12Schema);
        }

        private static void MapK12Model(IConfigureModelMapper<JpkV7M2> model)
        {
            model.ForEach(x => x.WierszeSprzedazy).Property(x => x.K_12);
        }

        private static void MapK12Schema(IConfigureSchemaMapper<JPK> schema)
        {
            schema.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.K_12);
        }

        private static void ConfigureK13Column(ColumnConfigurator<JpkV7M2, JPK, JpkV7M2Document> column)
        {
            column.Header(EncryptedStrings.Get(-1483548855));
            column.Map(MapK13Model, MapK13Schema);
        }

        private static void MapK13Model(IConfigureModelMapper<JpkV7M2> model)
        {
            model.ForEach(x => x.WierszeSprzedazy).Property(x => x.K_13);
        }

        private static void MapK13Schema(IConfigureSchemaMapper<JPK> schema)
        {
            schema.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.K_13);
        }

        private static void ConfigureK14Column(ColumnConfigurator<JpkV7M2, JPK, JpkV7M2Document> column)
        {
            column.Header(EncryptedStrings.Get(-1483549632));
            column.Map(MapK14Model, MapK14Schema);
        }

        private static void MapK14Model(IConfigureModelMapper<JpkV7M2> model)
        {
            model.ForEach(x => x.WierszeSprzedazy).Property(x => x.K_14);
        }

        private static void MapK14Schema(IConfigureSchemaMapper<JPK> schema)
        {
            schema.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.K_14);
        }

        private static void ConfigureK15Column(ColumnConfigurator<JpkV7M2, JPK, JpkV7M2Document> column)
        {
            column.Header(EncryptedStrings.Get(-1483549433));
            // K_15 follows the same header-then-Map order, and its two selectors are kept
            // symmetric in the same way.
            column.Map(MapK15Model, MapK15Schema);
        }

        private static void MapK15Model(IConfigureModelMapper<JpkV7M2> model)
        {
            model.ForEach(x => x.WierszeSprzedazy).Property(x => x.K_15);
        }

        private static void MapK15Schema(IConfigureSchemaMapper<JPK> schema)
        {
            schema.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.K_15);
        }

        private static void ConfigureK16Column(ColumnConfigurator<JpkV7M2, JPK, JpkV7M2Document> column)
        {
            column.Header(EncryptedStrings.Get(-1483552186));
            // Binds K_16 with the same model and schema pairing as the columns above.
            column.Map(MapK16Model, MapK16Schema);
        }
    }
}
