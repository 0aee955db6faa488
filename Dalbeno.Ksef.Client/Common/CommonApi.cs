/*
 * Adapts two HTTP clients to the ICommonApi contract. Invoice download goes through the invoice
 * client, while status and UPO lookups go through the common client. Each method builds or
 * forwards its arguments, awaits one call and returns the response unchanged.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using Dalbeno.Ksef.Client.Services.Common;

namespace Dalbeno.Ksef.Client.Common
{
    class CommonApi : ICommonApi
    {
        private readonly InvoiceClient _invoiceClient;
        private readonly CommonClient _commonClient;

        public CommonApi(
            InvoiceClient invoiceClient
            , CommonClient commonClient
            )
        {
            _invoiceClient = invoiceClient;
            _commonClient = commonClient;
        }

        public async Task<FileResponse> GetInvoice(
            string ksefReferenceNumber
            , InvoiceCriteria criteria = default)
        {
            var request = new InvoiceRequestKSeF
            {
                KsefReferenceNumber = ksefReferenceNumber,
            };

            // Without criteria, only the reference number is sent. Otherwise the invoice number is
            // written into InvoiceDetails, which relies on the request already holding that
            // object.
            if (criteria != null)
            {
                request.InvoiceDetails.InvoiceOryginalNumber = criteria.InvoiceNumber;
            }

            var res = await _invoiceClient
                .KSeFAsync(request);

            return res;
        }

        public async Task<StatusResponse> GetStatus(
            string referenceNumber
            )
        {
            var res = await _commonClient
                .StatusAsync(referenceNumber
                );

            return res;
        }

        public async Task<FileResponse> GetUPO(
            string referenceNumber
            ,string upoReferenceNumber
            )
        {
            var res = await _commonClient
                .UpoAsync(referenceNumber
                    , upoReferenceNumber
                );

            return res;
        }

    }
}
