/*
 * Binds sales-row columns K_10 to K_16 of a JpkV7K2Document on two sides: the JpkV7K2 model and
 * the JPK schema. Each ConfigureKnnColumn method sets the column title and passes Map two methods
 * of the same name, and C# overload resolution picks the IConfigureModelMapper<JpkV7K2> overload
 * or the IConfigureSchemaMapper<JPK> overload by each parameter's type. Both overloads select the
 * same K_nn property per row, which is what pairs the two sides column by column. All members are
 * static and share no state.
 */
namespace Dalbeno.Jpk.V7K2.DocumentModel
{
    using Dalbeno.Jpk.Common.DocumentModel.Configurators;
    using Dalbeno.Jpk.V7K2.Model;
    using Dalbeno.Jpk.Common.DocumentModel;
    using Dalbeno.Jpk.V7K2.Schema;
    using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
    using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
    
    
    internal sealed partial class JpkV7K2DocumentConfigurator : DocumentConfigurator<JpkV7K2, global::Dalbeno.Jpk.V7K2.Schema.JPK, JpkV7K2Document>
    {
        /// <summary>
        /// Schema-side binding for K_10: ForEach goes over the rows reached through
        /// jpk.Ewidencja.SprzedazWiersz, and Property picks K_10 from each row.
        /// </summary>
        private static void MapK10(IConfigureSchemaMapper<global::Dalbeno.Jpk.V7K2.Schema.JPK> mapper)
        {
            mapper.ForEach<JPKEwidencjaSprzedazWiersz>(jpk => jpk.Ewidencja.SprzedazWiersz).Property(wiersz => wiersz.K_10);
        }

        private static void ConfigureK11Column(ColumnConfigurator<JpkV7K2, global::Dalbeno.Jpk.V7K2.Schema.JPK, JpkV7K2Document> column)
        {
            column.Title("");
            // Both arguments name MapK11, and the compiler binds each to the overload whose mapper
            // interface matches that parameter of Map. Deleting or retyping one overload therefore
            // breaks this call at compile time rather than binding it to the wrong side.
            column.Map(MapK11, MapK11);
        }

        /// <summary>
        /// The model side goes over JpkV7K2.WierszeSprzedazy, and its property must be the same
        /// K_11 as the schema overload below, or the column would pair different fields.
        /// </summary>
        private static void MapK11(IConfigureModelMapper<JpkV7K2> mapper)
        {
            mapper.ForEach<JpkV7K2SprzedazWiersz>(jpk => jpk.WierszeSprzedazy).Property(wiersz => wiersz.K_11);
        }

        private static void MapK11(IConfigureSchemaMapper<global::Dalbeno.Jpk.V7K2.Schema.JPK> mapper)
        {
            mapper.ForEach<JPKEwidencjaSprzedazWiersz>(jpk => jpk.Ewidencja.SprzedazWiersz).Property(wiersz => wiersz.K_11);
        }

        private static void ConfigureK12Column(ColumnConfigurator<JpkV7K2, global::Dalbeno.Jpk.V7K2.Schema.JPK, JpkV7K2Document> column)
        {
            column.Title("");
            column.Map(MapK12, MapK12);
        }

        private static void MapK12(IConfigureModelMapper<JpkV7K2> mapper)
        {
            mapper.ForEach<JpkV7K2SprzedazWiersz>(jpk => jpk.WierszeSprzedazy).Property(wiersz => wiersz.K_12);
        }

        private static void MapK12(IConfigureSchemaMapper<global::Dalbeno.Jpk.V7K2.Schema.JPK> mapper)
        {
            mapper.ForEach<JPKEwidencjaSprzedazWiersz>(jpk => jpk.Ewidencja.SprzedazWiersz).Property(wiersz => wiersz.K_12);
        }

        private static void ConfigureK13Column(ColumnConfigurator<JpkV7K2, global::Dalbeno.Jpk.V7K2.Schema.JPK, JpkV7K2Document> column)
        {
            column.Title("");
            // K_13 follows the same pattern as K_11: the model overload and the schema overload
            // are resolved from one method-group name.
            column.Map(MapK13, MapK13);
        }

        private static void MapK13(IConfigureModelMapper<JpkV7K2> mapper)
        {
            mapper.ForEach<JpkV7K2SprzedazWiersz>(jpk => jpk.WierszeSprzedazy).Property(wiersz => wiersz.K_13);
        }

        private static void MapK13(IConfigureSchemaMapper<global::Dalbeno.Jpk.V7K2.Schema.JPK> mapper)
        {
            mapper.ForEach<JPKEwidencjaSprzedazWiersz>(jpk => jpk.Ewidencja.SprzedazWiersz).Property(wiersz => wiersz.K_13);
        }

        private static void ConfigureK14Column(ColumnConfigurator<JpkV7K2, global::Dalbeno.Jpk.V7K2.Schema.JPK, JpkV7K2Document> column)
        {
            column.Title("");
            column.Map(MapK14, MapK14);
        }

        private static void MapK14(IConfigureModelMapper<JpkV7K2> mapper)
        {
            mapper.ForEach<JpkV7K2SprzedazWiersz>(jpk => jpk.WierszeSprzedazy).Property(wiersz => wiersz.K_14);
        }

        private static void MapK14(IConfigureSchemaMapper<global::Dalbeno.Jpk.V7K2.Schema.JPK> mapper)
        {
            mapper.ForEach<JPKEwidencjaSprzedazWiersz>(jpk => jpk.Ewidencja.SprzedazWiersz).Property(wiersz => wiersz.K_14);
        }

        private static void ConfigureK15Column(ColumnConfigurator<JpkV7K2, global::Dalbeno.Jpk.V7K2.Schema.JPK, JpkV7K2Document> column)
        {
            column.Title("");
            // The two MapK15 overloads must change together, since the column only lines up when
            // both select K_15.
            column.Map(MapK15, MapK15);
        }

        private static void MapK15(IConfigureModelMapper<JpkV7K2> mapper)
        {
            mapper.ForEach<JpkV7K2SprzedazWiersz>(jpk => jpk.WierszeSprzedazy).Property(wiersz => wiersz.K_15);
        }

        private static void MapK15(IConfigureSchemaMapper<global::Dalbeno.Jpk.V7K2.Schema.JPK> mapper)
        {
            mapper.ForEach<JPKEwidencjaSprzedazWiersz>(jpk => jpk.Ewidencja.SprzedazWiersz).Property(wiersz => wiersz.K_15);
        }

        /// <summary>
        /// K_16 uses the same shape: a title and the MapK16 model and schema overloads, chosen by
        /// mapper type.
        /// </summary>
        private static void ConfigureK16Column(ColumnConfigurator<JpkV7K2, global::Dalbeno.Jpk.V7K2.Schema.JPK, JpkV7K2Document> column)
        {
            column.Title("");
            column.Map(MapK16, MapK16);
        }
    }
}
