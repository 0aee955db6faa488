/*
 * Sets up the mapping for the sales-row columns K_33 through K_36 and SprzedazVAT_Marza, and for
 * the sales summary section of the JpkV7K2 document. Each Configure…Column method sets the column
 * header and passes a pair of delegates to configurator.Map. The model delegate walks the
 * WierszeSprzedazy rows of JpkV7K2, and the schema delegate walks the Ewidencja.SprzedazWiersz
 * rows of JPK. Every column here uses the same name for its header, its model property and its
 * schema property.
 */
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.V7K2.Model;
using Dalbeno.Jpk.V7K2.Schema;

namespace Dalbeno.Jpk.V7K2.DocumentModel
{
    /// <summary>
    /// JpkV7K2 dokument configurator
    /// </summary>
    internal sealed partial class JpkV7K2DocumentConfigurator : DocumentConfigurator<JpkV7K2, JPK, JpkV7K2Document>
    {
        /// <summary>
        /// Selects K_32 from each SprzedazWiersz row under the schema's Ewidencja element, which is
        /// the schema side of the K_32 column.
        /// </summary>
        private static void MapK32Schema(IConfigureSchemaMapper<JPK> mapper)
        {
            mapper.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.K_32);
        }

        private static void ConfigureK33Column(ColumnConfigurator<JpkV7K2, JPK, JpkV7K2Document> configurator)
        {
            configurator.Header("K_33");
            // Map gets the delegate typed on JpkV7K2 first and the delegate typed on JPK second,
            // and both pick K_33, so this one header links one model property to one schema
            // property.
            configurator.Map(MapK33Model, MapK33Schema);
        }

        private static void MapK33Model(IConfigureModelMapper<JpkV7K2> mapper)
        {
            // ForEach maps the property on every row of the WierszeSprzedazy collection, not once
            // for the whole document.
            mapper.ForEach(x => x.WierszeSprzedazy).Property(x => x.K_33);
        }

        private static void MapK33Schema(IConfigureSchemaMapper<JPK> mapper)
        {
            // The schema's rows sit one level deeper, under Ewidencja, and use a different
            // collection name from the model side.
            mapper.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.K_33);
        }

        private static void ConfigureK34Column(ColumnConfigurator<JpkV7K2, JPK, JpkV7K2Document> configurator)
        {
            configurator.Header("K_34");
            configurator.Map(MapK34Model, MapK34Schema);
        }

        private static void MapK34Model(IConfigureModelMapper<JpkV7K2> mapper)
        {
            mapper.ForEach(x => x.WierszeSprzedazy).Property(x => x.K_34);
        }

        private static void MapK34Schema(IConfigureSchemaMapper<JPK> mapper)
        {
            mapper.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.K_34);
        }

        private static void ConfigureK35Column(ColumnConfigurator<JpkV7K2, JPK, JpkV7K2Document> configurator)
        {
            configurator.Header("K_35");
            configurator.Map(MapK35Model, MapK35Schema);
        }

        private static void MapK35Model(IConfigureModelMapper<JpkV7K2> mapper)
        {
            mapper.ForEach(x => x.WierszeSprzedazy).Property(x => x.K_35);
        }

        private static void MapK35Schema(IConfigureSchemaMapper<JPK> mapper)
        {
            mapper.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.K_35);
        }

        private static void ConfigureK36Column(ColumnConfigurator<JpkV7K2, JPK, JpkV7K2Document> configurator)
        {
            configurator.Header("K_36");
            configurator.Map(MapK36Model, MapK36Schema);
        }

        private static void MapK36Model(IConfigureModelMapper<JpkV7K2> mapper)
        {
            mapper.ForEach(x => x.WierszeSprzedazy).Property(x => x.K_36);
        }

        private static void MapK36Schema(IConfigureSchemaMapper<JPK> mapper)
        {
            mapper.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.K_36);
        }

        private static void ConfigureSprzedazVatMarzaColumn(ColumnConfigurator<JpkV7K2, JPK, JpkV7K2Document> configurator)
        {
            // The header keeps the exact property spelling SprzedazVAT_Marza, while the method
            // names use VatMarza.
            configurator.Header("SprzedazVAT_Marza");
            configurator.Map(MapSprzedazVatMarzaModel, MapSprzedazVatMarzaSchema);
        }

        private static void MapSprzedazVatMarzaModel(IConfigureModelMapper<JpkV7K2> mapper)
        {
            mapper.ForEach(x => x.WierszeSprzedazy).Property(x => x.SprzedazVAT_Marza);
        }

        private static void MapSprzedazVatMarzaSchema(IConfigureSchemaMapper<JPK> mapper)
        {
            mapper.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.SprzedazVAT_Marza);
        }

        /// <summary>
        /// Declares two document-level fields, each with its own value type and configure callback,
        /// unlike the per-row columns above.
        /// </summary>
        private static void ConfigureSummarySection(SectionConfigurator<JpkV7K2, JPK, JpkV7K2Document> configurator)
        {
            // typeof(int) makes this field hold the sales row count as a whole number.
            configurator.Field("LiczbaWierszySprzedazy", typeof(int), ConfigureLiczbaWierszySprzedazyField);
            // The tax due is typed as decimal, so monetary amounts are not rounded through
            // floating point.
            configurator.Field("PodatekNalezny", typeof(decimal), ConfigurePodatekNaleznyField);
        }
    }
}
