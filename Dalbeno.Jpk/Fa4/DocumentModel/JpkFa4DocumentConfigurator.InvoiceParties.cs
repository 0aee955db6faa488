/*
 * Sets up part of the FA4 invoice grid, one column at a time. Each column gets a header text
 * looked up by a numeric key, may be hidden, and registers a pair of mapping methods. Each pair is
 * an overload set: one method takes the model mapper and the other takes the schema mapper, so
 * column.Map receives both as method groups. Both sides walk invoice by invoice, the model through
 * Faktury and the schema through Faktura, and bind one property, linking a model field to its
 * schema element, such as the buyer name to P_3A.
 */
using System;

using Dalbeno.Jpk.Common;
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Common.DocumentModel.Configurators.Validation;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.Fa4.Model;
using Dalbeno.Jpk.Fa4.Schema;

namespace Dalbeno.Jpk.Fa4.DocumentModel
{
    internal sealed partial class JpkFa4DocumentConfigurator : JpkDocumentConfigurator<JpkFa4, JPK, JpkFa4Document>
    {
        /// <summary>
        /// Binds the issue date of each model invoice, and the schema overload below binds the same
        /// value to P_1, so the two overloads must stay in step.
        /// </summary>
        private static void MapIssueDate(IConfigureModelMapper<JpkFa4> mapper)
        {
            mapper.ForEach<Faktura>(x => x.Faktury).Property<DateTime>(x => x.DataWystawienia);
        }

        private static void MapIssueDate(IConfigureSchemaMapper<JPK> mapper)
        {
            mapper.ForEach<JPKFaktura>(x => x.Faktura).Property<DateTime>(x => x.P_1);
        }

        private static void ConfigureInvoiceNumberColumn(ColumnConfigurator<JpkFa4, JPK, JpkFa4Document> column)
        {
            column.Header(StringResources.Get(-1483502330));
            // The compiler picks the model or the schema MapInvoiceNumber by the delegate type
            // that each parameter of Map expects.
            column.Map(MapInvoiceNumber, MapInvoiceNumber);
        }

        private static void MapInvoiceNumber(IConfigureModelMapper<JpkFa4> mapper)
        {
            mapper.ForEach<Faktura>(x => x.Faktury).Property<string>(x => x.NrFaktury);
        }

        private static void MapInvoiceNumber(IConfigureSchemaMapper<JPK> mapper)
        {
            mapper.ForEach<JPKFaktura>(x => x.Faktura).Property<string>(x => x.P_2A);
        }

        private static void ConfigureBuyerNameColumn(ColumnConfigurator<JpkFa4, JPK, JpkFa4Document> column)
        {
            column.Header(StringResources.Get(-1483505142));
            column.Map(MapBuyerName, MapBuyerName);
        }

        private static void MapBuyerName(IConfigureModelMapper<JpkFa4> mapper)
        {
            // The model path goes through the Nabywca party object of each invoice, while the
            // schema side reads a flat element of the invoice.
            mapper.ForEach<Faktura>(x => x.Faktury).Property<string>(x => x.Nabywca.Nazwa);
        }

        private static void MapBuyerName(IConfigureSchemaMapper<JPK> mapper)
        {
            mapper.ForEach<JPKFaktura>(x => x.Faktura).Property<string>(x => x.P_3A);
        }

        private static void ConfigureBuyerAddressColumn(ColumnConfigurator<JpkFa4, JPK, JpkFa4Document> column)
        {
            column.Header(StringResources.Get(-1483580321));
            column.Map(MapBuyerAddress, MapBuyerAddress);
        }

        private static void MapBuyerAddress(IConfigureModelMapper<JpkFa4> mapper)
        {
            mapper.ForEach<Faktura>(x => x.Faktury).Property<string>(x => x.Nabywca.Adres);
        }

        private static void MapBuyerAddress(IConfigureSchemaMapper<JPK> mapper)
        {
            mapper.ForEach<JPKFaktura>(x => x.Faktura).Property<string>(x => x.P_3B);
        }

        private static void ConfigureSellerNameColumn(ColumnConfigurator<JpkFa4, JPK, JpkFa4Document> column)
        {
            column.Header(StringResources.Get(-1483505606));
            // The seller columns are hidden by default but still carry both mappings.
            column.Hidden(true);
            column.Map(MapSellerName, MapSellerName);
        }

        private static void MapSellerName(IConfigureModelMapper<JpkFa4> mapper)
        {
            mapper.ForEach<Faktura>(x => x.Faktury).Property<string>(x => x.Sprzedawca.Nazwa);
        }

        private static void MapSellerName(IConfigureSchemaMapper<JPK> mapper)
        {
            mapper.ForEach<JPKFaktura>(x => x.Faktura).Property<string>(x => x.P_3C);
        }

        private static void ConfigureSellerAddressColumn(ColumnConfigurator<JpkFa4, JPK, JpkFa4Document> column)
        {
            column.Header(StringResources.Get(-1483505596));
            column.Hidden(true);
            column.Map(MapSellerAddress, MapSellerAddress);
        }

        private static void MapSellerAddress(IConfigureModelMapper<JpkFa4> mapper)
        {
            mapper.ForEach<Faktura>(x => x.Faktury).Property<string>(x => x.Sprzedawca.Adres);
        }

        private static void MapSellerAddress(IConfigureSchemaMapper<JPK> mapper)
        {
            mapper.ForEach<JPKFaktura>(x => x.Faktura).Property<string>(x => x.P_3D);
        }

        private static void ConfigureValidatedColumn(ColumnConfigurator<JpkFa4, JPK, JpkFa4Document> column)
        {
            column.Header(StringResources.Get(-1483582960));
            column.Map(MapValidatedColumn, MapValidatedColumn);
            // Besides its header and mappings, this column also registers ValidateColumn as its
            // check.
            column.Validate(ValidateColumn);
        }
    }
}
