/*
 * Declares how the V7M2 sales-ledger columns K_16 to K_21 pair a property on each row of the
 * model's WierszeSprzedazy collection with the same-named property on each row of the schema's
 * Ewidencja.SprzedazWiersz. Each ConfigureK method sets the column's header and then passes Map
 * two path builders, the model path first and the schema path second. K_16 is given only as two
 * separate mapping methods. K_21 passes its schema path as a method group.
 */
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.V7M2.Model;
using Dalbeno.Jpk.V7M2.Schema;

namespace Dalbeno.Jpk.V7M2.DocumentModel
{
    internal sealed partial class JpkV7M2DocumentConfigurator : JpkDocumentConfigurator<JpkV7M2, JPK, JpkV7M2Document>
    {
        /// <summary>
        /// This is the model half of the K_16 pairing. ForEach steps into the sales-row collection,
        /// and Property then selects K_16 on each row.
        /// </summary>
        private static void MapK16Model(IConfigureModelMapper<JpkV7M2> pokinMapper)
        {
            pokinMapper
                .ForEach(x => x.WierszeSprzedazy)
                .Property(x => x.K_16);
        }

        /// <summary>
        /// This is the schema half of the K_16 pairing. It reaches the rows through Ewidencja
        /// before selecting K_16, so the two paths differ in depth but end on the same column.
        /// </summary>
        private static void MapK16Schema(IConfigureSchemaMapper<JPK> pokinMapper)
        {
            pokinMapper
                .ForEach(x => x.Ewidencja.SprzedazWiersz)
                .Property(x => x.K_16);
        }

        private static void ConfigureK17(ColumnConfigurator<JpkV7M2, JPK, JpkV7M2Document> configurator)
        {
            configurator.Header("");
            // The first builder walks the model rows and the second walks the schema rows, in the
            // same order used by ConfigureK18 to ConfigureK21.
            configurator.Map(
                pokinMapper => pokinMapper
                    .ForEach(x => x.WierszeSprzedazy)
                    .Property(x => x.K_17),
                pokinMapper => pokinMapper
                    .ForEach(x => x.Ewidencja.SprzedazWiersz)
                    .Property(x => x.K_17));
        }

        private static void ConfigureK18(ColumnConfigurator<JpkV7M2, JPK, JpkV7M2Document> configurator)
        {
            configurator.Header("");
            configurator.Map(
                pokinMapper => pokinMapper
                    .ForEach(x => x.WierszeSprzedazy)
                    .Property(x => x.K_18),
                pokinMapper => pokinMapper
                    .ForEach(x => x.Ewidencja.SprzedazWiersz)
                    .Property(x => x.K_18));
        }

        private static void ConfigureK19(ColumnConfigurator<JpkV7M2, JPK, JpkV7M2Document> configurator)
        {
            configurator.Header("");
            configurator.Map(
                pokinMapper => pokinMapper
                    .ForEach(x => x.WierszeSprzedazy)
                    .Property(x => x.K_19),
                pokinMapper => pokinMapper
                    .ForEach(x => x.Ewidencja.SprzedazWiersz)
                    .Property(x => x.K_19));
        }

        private static void ConfigureK20(ColumnConfigurator<JpkV7M2, JPK, JpkV7M2Document> configurator)
        {
            configurator.Header("");
            configurator.Map(
                pokinMapper => pokinMapper
                    .ForEach(x => x.WierszeSprzedazy)
                    .Property(x => x.K_20),
                pokinMapper => pokinMapper
                    .ForEach(x => x.Ewidencja.SprzedazWiersz)
                    .Property(x => x.K_20));
        }

        private static void ConfigureK21(ColumnConfigurator<JpkV7M2, JPK, JpkV7M2Document> configurator)
        {
            configurator.Header("");
            configurator.Map(
                pokinMapper => pokinMapper
                    .ForEach(x => x.WierszeSprzedazy)
                    .Property(x => x.K_21),
                MapK21Schema);
        }

        private static void MapK21Schema(IConfigureSchemaMapper<JPK> pokinMapper)
        {
            pokinMapper
                .ForEach(x => x.Ewidencja.SprzedazWiersz)
                .Property(x => x.K_21);
        }
    }
}
