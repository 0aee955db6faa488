/*
 * Defines how the columns of one table in a JPK V7M document are configured and mapped: a sale
 * date, the document type and the flags GTU_01 to GTU_05. Each Configure*Column method sets a
 * column's title, whether it is required or its default, any allowed values, and then hands
 * WithMapping a pair of same-named Map* overloads. The compiler picks each overload by its
 * parameter type. The IConfigureModelMapper<JpkV7M> overload binds the column to an entry of the
 * model's WierszeSprzedazy. The IConfigureSchemaMapper<JPK> overload binds it to the matching row
 * under Ewidencja.SprzedazWiersz.
 */
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.Common.Mapping.Extensions;
using Dalbeno.Jpk.V7M.Model;
using Dalbeno.Jpk.V7M.Schema;

namespace Dalbeno.Jpk.V7M.DocumentModel
{
    internal sealed partial class JpkV7MDocumentConfigurator : DocumentConfigurator<JpkV7M, JPK, JpkV7MDocument>
    {
        /// <summary>
        /// Only the schema side of the sale date is mapped here; it binds DataSprzedazy on every
        /// SprzedazWiersz row with no converter.
        /// </summary>
        private static void MapDataSprzedazy(IConfigureSchemaMapper<JPK> schema)
        {
            schema.ForEach(x => x.Ewidencja.SprzedazWiersz)
                  .Property(x => x.DataSprzedazy);
        }

        /// <summary>
        /// The document type column is required and limited to the codes in
        /// OznaczenieDowoduSprzedazy.Kody, so a value outside that list does not fit the column.
        /// </summary>
        private static void ConfigureTypDokumentuColumn(ColumnConfigurator<JpkV7M, JPK, JpkV7MDocument> column)
        {
            column.WithTitle("TypDokumentu");
            column.IsRequired(true);
            column.WithAllowedValues(OznaczenieDowoduSprzedazy.Kody);
            column.WithMapping(MapTypDokumentu, MapTypDokumentu);
        }

        /// <summary>
        /// The model side binds the nested Kod of each row's OznaczenieDowoduSprzedazy, not the
        /// object itself.
        /// </summary>
        private static void MapTypDokumentu(IConfigureModelMapper<JpkV7M> model)
        {
            model.ForEach(x => x.WierszeSprzedazy)
                 .Property(x => x.OznaczenieDowoduSprzedazy.Kod);
        }

        private static void MapTypDokumentu(IConfigureSchemaMapper<JPK> schema)
        {
            // The schema side maps TypDokumentu with PropertyAsEnum, while the model side holds
            // the code through Kod.
            schema.ForEach(x => x.Ewidencja.SprzedazWiersz)
                  .PropertyAsEnum(x => x.TypDokumentu);
        }

        /// <summary>
        /// GTU_01 to GTU_05 share one pattern: an optional column that defaults to false when no
        /// value is given.
        /// </summary>
        private static void ConfigureGtu01Column(ColumnConfigurator<JpkV7M, JPK, JpkV7MDocument> column)
        {
            column.WithTitle("GTU_01");
            column.WithDefaultValue(false);
            column.WithMapping(MapGtu01, MapGtu01);
        }

        private static void MapGtu01(IConfigureModelMapper<JpkV7M> model)
        {
            model.ForEach(x => x.WierszeSprzedazy)
                 .Property(x => x.GTU_01);
        }

        private static void MapGtu01(IConfigureSchemaMapper<JPK> schema)
        {
            // Only the schema side adds SByteBooleanConverter; the model side binds GTU_01 as a
            // plain property.
            schema.ForEach(x => x.Ewidencja.SprzedazWiersz)
                  .Property(x => x.GTU_01)
                  .ConvertUsing<SByteBooleanConverter>();
        }

        private static void ConfigureGtu02Column(ColumnConfigurator<JpkV7M, JPK, JpkV7MDocument> column)
        {
            column.WithTitle("GTU_02");
            column.WithDefaultValue(false);
            column.WithMapping(MapGtu02, MapGtu02);
        }

        private static void MapGtu02(IConfigureModelMapper<JpkV7M> model)
        {
            model.ForEach(x => x.WierszeSprzedazy)
                 .Property(x => x.GTU_02);
        }

        private static void MapGtu02(IConfigureSchemaMapper<JPK> schema)
        {
            schema.ForEach(x => x.Ewidencja.SprzedazWiersz)
                  .Property(x => x.GTU_02)
                  .ConvertUsing<SByteBooleanConverter>();
        }

        private static void ConfigureGtu03Column(ColumnConfigurator<JpkV7M, JPK, JpkV7MDocument> column)
        {
            column.WithTitle("GTU_03");
            column.WithDefaultValue(false);
            column.WithMapping(MapGtu03, MapGtu03);
        }

        private static void MapGtu03(IConfigureModelMapper<JpkV7M> model)
        {
            model.ForEach(x => x.WierszeSprzedazy)
                 .Property(x => x.GTU_03);
        }

        private static void MapGtu03(IConfigureSchemaMapper<JPK> schema)
        {
            schema.ForEach(x => x.Ewidencja.SprzedazWiersz)
                  .Property(x => x.GTU_03)
                  .ConvertUsing<SByteBooleanConverter>();
        }

        private static void ConfigureGtu04Column(ColumnConfigurator<JpkV7M, JPK, JpkV7MDocument> column)
        {
            column.WithTitle("GTU_04");
            column.WithDefaultValue(false);
            column.WithMapping(MapGtu04, MapGtu04);
        }

        private static void MapGtu04(IConfigureModelMapper<JpkV7M> model)
        {
            model.ForEach(x => x.WierszeSprzedazy)
                 .Property(x => x.GTU_04);
        }

        private static void MapGtu04(IConfigureSchemaMapper<JPK> schema)
        {
            schema.ForEach(x => x.Ewidencja.SprzedazWiersz)
                  .Property(x => x.GTU_04)
                  .ConvertUsing<SByteBooleanConverter>();
        }

        /// <summary>
        /// GTU_05 follows the same pattern, using the MapGtu05 pair of overloads.
        /// </summary>
        private static void ConfigureGtu05Column(ColumnConfigurator<JpkV7M, JPK, JpkV7MDocument> column)
        {
            column.WithTitle("GTU_05");
            column.WithDefaultValue(false);
            column.WithMapping(MapGtu05, MapGtu05);
        }
    }
}
