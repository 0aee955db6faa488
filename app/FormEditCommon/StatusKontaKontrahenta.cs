/*
 * Checks with a VAT web service whether a bank account is assigned to a tax number, optionally
 * records the outcome through an injected saver, and returns a result object. Each check first
 * sets TLS 1.2 on the process-wide ServicePointManager, falling back to the system default if that
 * is not supported.
 */
using System;
using System.Net;
using BaseClasses;
using BaseClasses.DependencyResolver;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Functional;
using Dalbeno.Vat;

namespace FormEditCommon
{
    public class StatusKontaKontrahenta : IStatusKontaKontrahenta
    {
        private IStatusKontaKontrahentaSaver _statusKontaKontrahentaSaver;

        public StatusKontaKontrahenta()
        {
        }

        [Injectable]
        public IStatusKontaKontrahentaSaver StatusKontaKontrahentaSaver
        {
            get => _statusKontaKontrahentaSaver;
            set => _statusKontaKontrahentaSaver = value;
        }

        public StatusKontaKontrahentaResult SprawdzStatusKonta(string nip, string konto)
        {
            SetProtocol();
            var client = ApiClientFactory.CreateClient<IVatClient>(GlobalHelper.GetSiteAddress("Vat"));
            // Reading Result blocks the calling thread until the request finishes; a failed task
            // surfaces as an AggregateException rather than an error result.
            var wynik = client.CheckNipBankAccountAsync(nip, konto, DateTime.Now).Result;
            switch (wynik.HttpStatusCode)
            {
                // Only HTTP 200 reads wynik.Data; any other status returns a generic error with no
                // request ID, and nothing is saved.
                case 200:
                    // The saver is optional; if the property was never injected, the status is not
                    // stored but the result is still returned.
                    _statusKontaKontrahentaSaver?.SaveStatus(nip, konto, wynik.Data.Result.RequestId, wynik.Data.Result.AccountAssigned);
                    return new StatusKontaKontrahentaResult
                    {
                        Result = "Query success",
                        RequestID = wynik.Data.Result.RequestId,
                        AccountAssigned = wynik.Data.Result.AccountAssigned
                    };
                default:
                    return new StatusKontaKontrahentaResult {Result = "Unknown Error"};
            }
        }


        /// <summary>
        /// Metoda ustawia wersję protokołu Tls
        /// </summary>
        private static void SetProtocol()
        {
            try
            {
                // SecurityProtocol is static, so this applies to every later connection in the
                // process, not just this client.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            }
            catch (NotSupportedException ex)
            {
                ErrorHelper.SaveErrorInformation(ex);
                ServicePointManager.SecurityProtocol = SecurityProtocolType.SystemDefault;
            }
        }
    }
}
