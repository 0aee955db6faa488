/*
 * Turns each of the three criteria classes into a QueryInvoiceRequest with a matching
 * QueryCriteria subtype: an invoicing date range, an acquisition timestamp range, or an invoice
 * number with a date range. Each one sends its request through the synchronous query call on the
 * shared InvoiceClient, together with the criteria's page size and offset. SubjectType is always
 * Subject1, so the caller cannot choose a different subject role from these methods. The response
 * is returned without further processing.
 */
using Dalbeno.Ksef.Client.Services;
using Dalbeno.Ksef.Client.Services.Online;
using System;
using System.Threading.Tasks;

namespace Dalbeno.Ksef.Client.Online
{
    public class QueriesEndpoint : IQueriesEndpoint
    {
        private readonly InvoiceClient _invoiceClient;

        public QueriesEndpoint(InvoiceClient invoiceClient)
        {
            _invoiceClient = invoiceClient;
        }

        /// <summary>
        /// Sends the invoicing date range as QueryCriteriaInvoiceRangeType.
        /// </summary>
        public async Task<QueryInvoiceSyncResponse> QueryInvoice(InvoicingDatesCriteria criteria)
        {
            var request = new QueryInvoiceRequest
            {
                QueryCriteria = new QueryCriteriaInvoiceRangeType()
                {
                    InvoicingDateFrom = criteria.InvoicingDateFrom,
                    InvoicingDateTo = criteria.InvoicingDateTo,
                    SubjectType = QueryCriteriaInvoiceTypeSubjectType.Subject1
                }
            };

            // Paging travels as separate arguments rather than inside the request, so with the
            // defaults the first page asks for 100 items at offset 0.
            return await _invoiceClient.CaptureRequestInApiException(c => c.SyncAsync(criteria.PageSize,
                criteria.PageOffset, request));
        }

        /// <summary>
        /// Sends the acquisition timestamp range as QueryCriteriaInvoiceIncrementalType, using the
        /// same paging rules.
        /// </summary>
        public async Task<QueryInvoiceSyncResponse> QueryInvoice(IncrementalCriteria criteria)
        {
            var request = new QueryInvoiceRequest()
            {
                QueryCriteria = new QueryCriteriaInvoiceIncrementalType()
                {
                    AcquisitionTimestampThresholdFrom = criteria.AcquisitionTimestampThresholdFrom,
                    AcquisitionTimestampThresholdTo = criteria.AcquisitionTimestampThresholdTo,
                    SubjectType = QueryCriteriaInvoiceTypeSubjectType.Subject1,
                }
            };

            return await _invoiceClient.CaptureRequestInApiException(c => c.SyncAsync(criteria.PageSize,
                criteria.PageOffset, request));
        }

        /// <summary>
        /// Sends the invoice number and date range as QueryCriteriaInvoiceDetailType.
        /// </summary>
        public async Task<QueryInvoiceSyncResponse> QueryInvoice(InvoiceNumberCriteria criteria)
        {
            var request = new QueryInvoiceRequest
            {
                QueryCriteria = new QueryCriteriaInvoiceDetailType()
                {
                    InvoiceNumber = criteria.InvoiceNumber,
                    InvoicingDateFrom = criteria.InvoicingDateFrom,
                    InvoicingDateTo = criteria.InvoicingDateTo,
                    SubjectType = QueryCriteriaInvoiceTypeSubjectType.Subject1
                }
            };

            return await _invoiceClient.CaptureRequestInApiException(c => c.SyncAsync(criteria.PageSize,
                criteria.PageOffset, request));
        }
    }
}
