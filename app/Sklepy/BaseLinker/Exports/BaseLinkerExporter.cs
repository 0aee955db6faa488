/*
 * Sends data from the local system to BaseLinker. ExportProducts refreshes BaseLinkerCache and
 * then passes the whole product list to one of two injected exporters. Which exporter runs depends
 * on whether the target storage is external. ExportInvoicePdf looks up the order's invoice in
 * BaseLinker, creating one from the invoice-type numbering series when none exists. It then
 * attaches the PDF and only after that flags the local order as having its invoice sent. Failures
 * in the invoice path come back inside the ExportResult instead of being thrown.
 */
using Dalbeno.BaseLinker.Client;
using System;
using System.Collections.Generic;
using BaseClasses.Database;
using Sklepy.BaseLinker;
using DatabaseLibraries.DatabaseObjectProvider.SklepBL;
using System.Linq;
using Sklepy.BaseLinker.Helpers;

namespace Sklepy.BaseLinker.Exports
{
    public class BaseLinkerExporter
    {
        /// <summary>
        /// Receives the product export when the options point at an external storage.
        /// </summary>
        readonly ExternalStorageExporter m_ExternalStorageExporter;
        /// <summary>
        /// Receives the product export for every other storage.
        /// </summary>
        readonly InventoryExporter m_InventoryExporter;
        readonly IBLLogger m_Logger;

        /// <summary>
        /// BaseLinker orders client used for the invoice lookup, the series lookup, invoice
        /// creation and the file upload.
        /// </summary>
        IOrders m_Orders;

        /// <summary>
        /// All four collaborators are stored as given and none is checked for null here.
        /// </summary>
        public BaseLinkerExporter(IBLLogger logger, IOrders orders, ExternalStorageExporter externalStorageExporter, InventoryExporter inventoryExporter)
        {
            m_Logger = logger;
            m_Orders = orders;
            m_ExternalStorageExporter = externalStorageExporter;
            m_InventoryExporter = inventoryExporter;
        }

        /// <summary>
        /// Eksportuje produkty z Dalbeno do BaseLinkera (na magazyn lub do magazynu).
        /// </summary>
        /// <param name="towary"></param>
        /// <param name="options">Opcje eksportu.</param>
        /// <returns></returns>
        public ExportResult ExportProducts(List<CMaterial> towary, ExportProductsOptions options)
        {
            // Odświerzamy cache aby orzymać ostatnie dane na podstawie, których eksport następuje.
            BaseLinkerCache.Reload();

            // The whole list goes to exactly one exporter. Exceptions thrown by either exporter
            // are not caught in this method.
            if (options.Storage.IsExternal)
            {
                return m_ExternalStorageExporter.ExportProducts(towary, options);
            }
            else
            {
                return m_InventoryExporter.ExportProducts(towary, options);
            }
        }

        public ExportResult ExportInvoicePdf(ZamowienieBL zamowienie, string contentBase64, string invoiceNumber)
        {
            try
            {
                // Stays untouched on success, so its Succeeded is true and its counters remain
                // zero.
                var result = new ExportResult();
                var orderId = zamowienie.Dokument.BaseLinkerId;

                //1. pobieram fakturę ID
                var getInvoicesParameters = new GetInvoicesParameters
                {
                    OrderId = orderId
                };

                // Each BaseLinker call is checked with Failed and turned into an exception, so the
                // first failing step stops the chain and ends in the catch below.
                var getInvoicesResponse = m_Orders.GetInvoices(getInvoicesParameters);
                if (getInvoicesResponse.Failed())
                {
                    throw BaseLinkerExceptions.MethodCallFailed(getInvoicesResponse, getInvoicesParameters);
                }

                // When the order already has several invoices, only the first one returned
                // receives the file.
                var invoice = getInvoicesResponse.Invoices.FirstOrDefault();
                int invoiceId;
                if (invoice == null)
                {
                    /* generuję fakturę - https://api.baselinker.com/index.php?method=addInvoice
                    Parametry
                        order_id    Numer identyfikacyjny zamówienia BaseLinkera (pobrany za pomocą parametru order_id z metody getOrders)
                        series_id   Numer identyfikacyjny serii numeracji (pobrany za pomocII metody getInvoicesNames)
                    */
                    var getSeriesResponse = m_Orders.GetSeries();
                    if (getSeriesResponse.Failed())
                    {
                        throw BaseLinkerExceptions.MethodCallFailed(getSeriesResponse);
                    }
                    // First throws when no series has type "INVOICE", and that exception is caught
                    // below like a failed call.
                    var seriesId = getSeriesResponse.Series.First(x => x.Type == "INVOICE").Id;

                    var addInvoiceParameters = new AddInvoiceParameters
                    {
                        OrderId = orderId,
                        SeriesId = seriesId
                    };
                    var addInvoiceResponse = m_Orders.AddInvoice(addInvoiceParameters);
                    if (addInvoiceResponse.Failed())
                    {
                        throw BaseLinkerExceptions.MethodCallFailed(addInvoiceResponse, addInvoiceParameters);
                    }
                    invoiceId = addInvoiceResponse.InvoiceId;
                }
                else
                {
                    invoiceId = invoice.InvoiceId;
                }
                // The invoice id comes either from the existing invoice or from the one just
                // created, because both other outcomes have already thrown.
                var addOrderInvoiceFileParameters = new AddOrderInvoiceFileParameters
                {
                    File = $"data:{contentBase64}",
                    InvoiceId = invoiceId,
                    ExternalInvoiceNumber = invoiceNumber
                };

                var addOrderInvoiceFileResponse = m_Orders.AddOrderInvoiceFile(addOrderInvoiceFileParameters);
                if (addOrderInvoiceFileResponse.Failed())
                {
                    throw BaseLinkerExceptions.MethodCallFailed(addOrderInvoiceFileResponse, addOrderInvoiceFileParameters);
                }

                // Reached only after the upload succeeded, so a failed export does not mark the
                // local order as sent.
                ZamowieniaBLHelper.OznaczFakturaPrzeslanaDoBL(zamowienie.Dokument.ID);

                return result;
            }
            catch (Exception exception)
            {
                // Any exception, including one from the local database update, is returned instead
                // of rethrown, so callers must check Succeeded.
                return new ExportResult
                {
                    Exception = exception
                };
            }
        }
    }
}
