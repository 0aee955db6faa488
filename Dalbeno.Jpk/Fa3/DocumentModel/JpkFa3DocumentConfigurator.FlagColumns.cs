/*
 * Sets up document columns that pair a field of each model invoice with an element of each schema
 * invoice. Each Configure method gives a column its name and hands WithMapping two delegates, one
 * for the model side and one for the schema side. Model delegates walk the Faktury collection and
 * schema delegates walk the Faktura collection. On the model side a column either reads a
 * property, is given a constant, or is marked Ignored.
 */
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.Fa3.Model;
using Dalbeno.Jpk.Fa3.Schema;
using System;
using System.Linq;

namespace Dalbeno.Jpk.Fa3.DocumentModel
{
    internal sealed partial class JpkFa3DocumentConfigurator : DocumentConfigurator<JpkFa3, JPK, JpkFa3Document>
    {
        /// <summary>
        /// Maps only the schema side, to the P_21C property of each Faktura entry; no model-side
        /// mapper or column configuration for it is in this part of the class.
        /// </summary>
        private static void MapInvoicedDateSchema(IConfigureSchemaMapper<JPK> schema)
        {
            schema.ForEach(k => k.Faktura).Property(k => k.P_21C);
        }

        /// <summary>
        /// The name set here is the column's key, so it has to match whatever name other code uses
        /// to look the column up.
        /// </summary>
        private static void ConfigureIsFreeOfTaxColumn(ColumnConfigurator<JpkFa3, JPK, JpkFa3Document> column)
        {
            column.WithName("IsFreeOfTax");
            column.WithMapping(MapIsFreeOfTaxModel, MapIsFreeOfTaxSchema);
        }

        private static void MapIsFreeOfTaxModel(IConfigureModelMapper<JpkFa3> model)
        {
            // The model holds no matching field, so each entry in Faktury supplies false, while
            // the schema side reads P_22.
            model.ForEach(k => k.Faktury).UseConstant(false);
        }

        private static void MapIsFreeOfTaxSchema(IConfigureSchemaMapper<JPK> schema)
        {
            schema.ForEach(k => k.Faktura).Property(k => k.P_22);
        }

        private static void ConfigureTaxSaleDateColumn(ColumnConfigurator<JpkFa3, JPK, JpkFa3Document> column)
        {
            column.WithName("TaxSaleDate");
            column.WithMapping(MapTaxSaleDateModel, MapTaxSaleDateSchema);
        }

        private static void MapTaxSaleDateModel(IConfigureModelMapper<JpkFa3> model)
        {
            // Unlike the columns filled with a false constant, the model side here is declared
            // Ignored, so only the schema mapper names a source property (P_22A).
            model.Ignored();
        }

        private static void MapTaxSaleDateSchema(IConfigureSchemaMapper<JPK> schema)
        {
            schema.ForEach(k => k.Faktura).Property(k => k.P_22A);
        }

        private static void ConfigureCounterpartyNameColumn(ColumnConfigurator<JpkFa3, JPK, JpkFa3Document> column)
        {
            column.WithName("CounterpartyName");
            column.WithMapping(MapCounterpartyNameModel, MapCounterpartyNameSchema);
        }

        private static void MapCounterpartyNameModel(IConfigureModelMapper<JpkFa3> model)
        {
            // Declared Ignored in the same way as TaxSaleDate; only the schema's P_22B is named as
            // a source.
            model.Ignored();
        }

        private static void MapCounterpartyNameSchema(IConfigureSchemaMapper<JPK> schema)
        {
            schema.ForEach(k => k.Faktura).Property(k => k.P_22B);
        }

        private static void ConfigureCounterpartyNIPColumn(ColumnConfigurator<JpkFa3, JPK, JpkFa3Document> column)
        {
            column.WithName("CounterpartyNIP");
            column.WithMapping(MapCounterpartyNIPModel, MapCounterpartyNIPSchema);
        }

        private static void MapCounterpartyNIPModel(IConfigureModelMapper<JpkFa3> model)
        {
            model.Ignored();
        }

        private static void MapCounterpartyNIPSchema(IConfigureSchemaMapper<JPK> schema)
        {
            schema.ForEach(k => k.Faktura).Property(k => k.P_22C);
        }

        private static void ConfigureIsWarehouseTransferCostColumn(ColumnConfigurator<JpkFa3, JPK, JpkFa3Document> column)
        {
            column.WithName("IsWarehouseTransferCost");
            column.WithMapping(MapIsWarehouseTransferCostModel, MapIsWarehouseTransferCostSchema);
        }

        private static void MapIsWarehouseTransferCostModel(IConfigureModelMapper<JpkFa3> model)
        {
            // Same false constant as IsFreeOfTax; the schema side reads P_23 instead.
            model.ForEach(k => k.Faktury).UseConstant(false);
        }

        private static void MapIsWarehouseTransferCostSchema(IConfigureSchemaMapper<JPK> schema)
        {
            schema.ForEach(k => k.Faktura).Property(k => k.P_23);
        }

        private static void ConfigureIsCounterpartyInFreeTradeZoneColumn(ColumnConfigurator<JpkFa3, JPK, JpkFa3Document> column)
        {
            column.WithName("IsCounterpartyInFreeTradeZone");
            column.WithMapping(MapIsCounterpartyInFreeTradeZoneModel, MapIsCounterpartyInFreeTradeZoneSchema);
        }

        /// <summary>
        /// Schema side of the free-trade-zone column, read from P_106E_2 on each Faktura entry.
        /// </summary>
        private static void MapIsCounterpartyInFreeTradeZoneSchema(IConfigureSchemaMapper<JPK> schema)
        {
            schema.ForEach(k => k.Faktura).Property(k => k.P_106E_2);
        }

        private static void ConfigureIsServiceTaxInAnotherEUCountryColumn(ColumnConfigurator<JpkFa3, JPK, JpkFa3Document> column)
        {
            column.WithName("IsServiceTaxInAnotherEUCountry");
            column.WithMapping(MapIsServiceTaxInAnotherEUCountryModel, MapIsServiceTaxInAnotherEUCountrySchema);
        }

        private static void MapIsServiceTaxInAnotherEUCountrySchema(IConfigureSchemaMapper<JPK> schema)
        {
            // Schema side read from P_106E_3, the element next to the P_106E_3A property used by
            // the ServiceEUCountryTaxNIP column.
            schema.ForEach(k => k.Faktura).Property(k => k.P_106E_3);
        }

        private static void ConfigureServiceEUCountryTaxNIPColumn(ColumnConfigurator<JpkFa3, JPK, JpkFa3Document> column)
        {
            column.WithName("ServiceEUCountryTaxNIP");
            column.WithMapping(MapServiceEUCountryTaxNIPModel, MapServiceEUCountryTaxNIPSchema);
        }

        private static void MapServiceEUCountryTaxNIPSchema(IConfigureSchemaMapper<JPK> schema)
        {
            schema.ForEach(k => k.Faktura).Property(k => k.P_106E_3A);
        }

        private static void ConfigureDocumentTypeColumn(ColumnConfigurator<JpkFa3, JPK, JpkFa3Document> column)
        {
            column.WithName("DocumentType");
            // DocumentType is the only column in this part that is marked required.
            column.IsRequired(true);
            // Enum.GetValues returns a non-generic Array, so Cast is needed before LINQ can
            // project it. Each member is turned into its name and boxed as object, so the allowed
            // values are strings, not enum values. An enum with three members gives a list of
            // three name strings.
            column.WithAllowedValues(Enum.GetValues(typeof(JPKFakturaRodzajFaktury))
                .Cast<JPKFakturaRodzajFaktury>()
                .Select(k => (object)k.ToString())
                .ToList());
            column.WithMapping(MapDocumentTypeModel, MapDocumentTypeSchema);
        }

        private static void MapDocumentTypeModel(IConfigureModelMapper<JpkFa3> model)
        {
            // Reads RodzajFaktury from each model invoice, which should match the enum type used
            // for the allowed values above.
            model.ForEach(k => k.Faktury).Property(k => k.RodzajFaktury);
        }
    }
}
