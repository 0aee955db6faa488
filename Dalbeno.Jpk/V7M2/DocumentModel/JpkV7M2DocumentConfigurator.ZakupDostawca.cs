/*
 * Configures the purchase-register columns of the V7M2 document. Each Configure…Column method sets
 * a column's header and whether it is required, and sometimes a value list. It then links the
 * column through RelatedProperties to two Map methods that share one name. Overload resolution
 * gives the IConfigureModelMapper<JpkV7M2> overload for the domain side, which walks WierszeZakupu
 * rows. It gives the IConfigureSchemaMapper<JPK> overload for the schema side, which walks
 * Ewidencja.ZakupWiersz rows.
 */
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.Common.Mapping.Extensions;
using Dalbeno.Jpk.V7M2.Model;
using Dalbeno.Jpk.V7M2.Schema;

namespace Dalbeno.Jpk.V7M2.DocumentModel
{
    internal sealed partial class JpkV7M2DocumentConfigurator : DocumentModelConfigurator<JpkV7M2, JPK, JpkV7M2Document>
    {
        /// <summary>
        /// Schema-side mapping only: selects NrDostawcy on every ZakupWiersz element of the
        /// purchase register.
        /// </summary>
        private static void MapNrDostawcy(IConfigureSchemaMapper<JPK> schema)
        {
            schema
                .ForEach(document => document.Ewidencja.ZakupWiersz)
                .Property(row => row.NrDostawcy);
        }

        private static void ConfigureNazwaDostawcyColumn(ColumnConfigurator<JpkV7M2, JPK, JpkV7M2Document> column)
        {
            column.Header("NazwaDostawcy");
            column.IsRequired(true);
            // Both arguments name the same method group, and the compiler picks the overload that
            // fits each parameter's mapper type, so renaming one overload or changing its
            // parameter type breaks this pairing.
            column.RelatedProperties(MapNazwaDostawcy, MapNazwaDostawcy);
        }

        private static void MapNazwaDostawcy(IConfigureModelMapper<JpkV7M2> model)
        {
            model
                .ForEach(document => document.WierszeZakupu)
                .Property(row => row.NazwaDostawcy);
        }

        private static void MapNazwaDostawcy(IConfigureSchemaMapper<JPK> schema)
        {
            schema
                .ForEach(document => document.Ewidencja.ZakupWiersz)
                .Property(row => row.NazwaDostawcy);
        }

        private static void ConfigureDowodZakupuColumn(ColumnConfigurator<JpkV7M2, JPK, JpkV7M2Document> column)
        {
            column.Header("DowodZakupu");
            column.IsRequired(true);
            column.RelatedProperties(MapDowodZakupu, MapDowodZakupu);
        }

        private static void MapDowodZakupu(IConfigureModelMapper<JpkV7M2> model)
        {
            model
                .ForEach(document => document.WierszeZakupu)
                .Property(row => row.DowodZakupu);
        }

        private static void MapDowodZakupu(IConfigureSchemaMapper<JPK> schema)
        {
            schema
                .ForEach(document => document.Ewidencja.ZakupWiersz)
                .Property(row => row.DowodZakupu);
        }

        private static void ConfigureDataZakupuColumn(ColumnConfigurator<JpkV7M2, JPK, JpkV7M2Document> column)
        {
            column.Header("Data Zakupu");
            column.IsRequired(true);
            column.RelatedProperties(MapDataZakupu, MapDataZakupu);
        }

        private static void MapDataZakupu(IConfigureModelMapper<JpkV7M2> model)
        {
            model
                .ForEach(document => document.WierszeZakupu)
                .Property(row => row.DataZakupu);
        }

        private static void MapDataZakupu(IConfigureSchemaMapper<JPK> schema)
        {
            schema
                .ForEach(document => document.Ewidencja.ZakupWiersz)
                .Property(row => row.DataZakupu);
        }

        private static void ConfigureDataWplywuColumn(ColumnConfigurator<JpkV7M2, JPK, JpkV7M2Document> column)
        {
            column.Header("Data Wplywu");
            // The receipt date is not required, unlike the purchase date and document columns
            // above, so a row may leave it empty.
            column.IsRequired(false);
            column.RelatedProperties(MapDataWplywu, MapDataWplywu);
        }

        private static void MapDataWplywu(IConfigureModelMapper<JpkV7M2> model)
        {
            model
                .ForEach(document => document.WierszeZakupu)
                .Property(row => row.DataWplywu);
        }

        private static void MapDataWplywu(IConfigureSchemaMapper<JPK> schema)
        {
            schema
                .ForEach(document => document.Ewidencja.ZakupWiersz)
                .Property(row => row.DataWplywu);
        }

        private static void ConfigureOznaczenieDowoduColumn(ColumnConfigurator<JpkV7M2, JPK, JpkV7M2Document> column)
        {
            column.Header("Oznaczenie Dowodu");
            column.IsRequired(false);
            // Turns on the value list, and the allowed entries come from
            // OznaczenieDowoduZakupu.Kody on the next line.
            column.HasValueList(true);
            column.ValueList(OznaczenieDowoduZakupu.Kody);
            column.RelatedProperties(MapOznaczenieDowodu, MapOznaczenieDowodu);
        }

        private static void MapOznaczenieDowodu(IConfigureModelMapper<JpkV7M2> model)
        {
            // Reaches through the row's OznaczenieDowoduZakupu to its Kod, so the model stores the
            // code inside a nested object rather than directly on the row.
            model
                .ForEach(document => document.WierszeZakupu)
                .Property(row => row.OznaczenieDowoduZakupu.Kod);
        }

        private static void MapOznaczenieDowodu(IConfigureSchemaMapper<JPK> schema)
        {
            // The schema side names this column DokumentZakupu and maps it with PropertyAsEnum
            // instead of Property. That makes it the one column here whose model and schema names
            // differ, so the codes in Kody and the schema's enum need to stay in step.
            schema
                .ForEach(document => document.Ewidencja.ZakupWiersz)
                .PropertyAsEnum(row => row.DokumentZakupu);
        }

        private static void ConfigureNextColumn(ColumnConfigurator<JpkV7M2, JPK, JpkV7M2Document> column)
        {
            // The header is a single space, and rows that give no value take false.
            column.Header(" ");
            column.DefaultValue(false);
            column.RelatedProperties(MapNextColumn, MapNextColumn);
        }
    }
}
