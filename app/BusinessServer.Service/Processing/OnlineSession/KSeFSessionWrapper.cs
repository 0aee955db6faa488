/*
 * Wraps one KSeF online session for a nip, token and API address. The session is opened lazily,
 * through KSeFSessionInitializer, on the first send, query or status call. A failed opening is
 * sticky: SessionInitFailed stays true and every later call throws at once without retrying, with
 * a message tagged so ExceptionContentResolver shortens it in the log. Query and status calls page
 * through the API until the reported total has been collected, and Terminate closes only a session
 * that was actually opened.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using BusinessServer.Service.Processing.Logging;
using DokumentyKSeF.Logging;
using Dalbeno.Ksef.Client.Online;
using Dalbeno.Ksef.Client.Services.Online;
using Dalbeno.Ksef.DocumentModel.Models.Fa2v10e;

namespace BusinessServer.Service.Processing.OnlineSession
{
    public class KSeFSessionWrapper : IKSeFSessionWrapper
    {
        /// <summary>
        /// Null until the first successful open, and set back to null when initialization fails.
        /// </summary>
        private IOnlineSession m_OnlineSession;
        private readonly IKSeFLogger m_Log;
        private readonly KSeFSessionInitializer m_Initializer;
        private readonly string m_Nip;
        private readonly string m_Token;
        private readonly string m_ApiAddress;

        public bool SessionInitFailed { get; private set; }

        public string ReferenceNumber
        {
            get 
            {
                // Null until a session has been opened.
                return m_OnlineSession?.InitSessionResponse?.ReferenceNumber;
            }
        }

        public KSeFSessionWrapper(IKSeFLogger logger, KSeFSessionInitializer initializer, 
                                  string nip, string token, string apiAddress)
        {
            m_Log = logger;
            m_Initializer = initializer;
            m_Nip = nip;
            m_Token = token;
            m_ApiAddress = apiAddress;
            SessionInitFailed = false;
        }

        public string GetApiAddress()
        {
            return m_ApiAddress;
        }

        public async Task<SendInvoiceResponseWrapper> SendInvoice(Faktura faktura)
        {
            var session = await GetOnlineSession();
            return await session.Invoices.Send(faktura);
        }

        public async Task<List<InvoiceHeaderType>> QueryInvoice(InvoiceNumberCriteria criteria)
        {
            var session = await GetOnlineSession();
            var invoiceHeaders = new List<InvoiceHeaderType>();

            var response = await session.Queries.QueryInvoice(criteria);
            invoiceHeaders.AddRange(response.InvoiceHeaderList);
   
            // For example, if the response reports 25 elements and each page holds 10, PageOffset
            // moves from 0 to 1 and then 2. The caller's criteria object is left with the advanced
            // offset.
            while (response.NumberOfElements > invoiceHeaders.Count)
            {
                criteria.PageOffset++;
                response = await session.Queries.QueryInvoice(criteria);
                invoiceHeaders.AddRange(response.InvoiceHeaderList);
            }

            return invoiceHeaders;
        }

        public async Task<KSeFSessionStatus> GetSessionStatus(string sessionReferenceNumber)
        {
            var session = await GetOnlineSession();
            // Ten status entries per page, with offsets counting pages from 0.
            // KSeFSessionStatus.IsNextPage decides when to stop.
            var pageSize = 10;
            var pageOffset = 0;

            // The queried reference number comes from the caller and need not be this session's
            // ReferenceNumber.
            var response = await session.Session.GetStatus(sessionReferenceNumber, pageSize, pageOffset);
            var sessionStatus = new KSeFSessionStatus(response);

            // Następna strona.
            while (sessionStatus.IsNextPage)
            {
                ++pageOffset;
                sessionStatus.AddPage(await session.Session.GetStatus(sessionReferenceNumber, pageSize, pageOffset));
            } 

            return sessionStatus;
        }

        public async Task Terminate()
        {
            // Does nothing when no session was opened, including after a failed initialization,
            // which clears the field.
            if (m_OnlineSession != null)
            {
                var logParams = new LogParams
                {
                    SessionNumber = m_OnlineSession.InitSessionResponse?.ReferenceNumber
                };

                // Logged before terminating, so the close entry is written even if Terminate
                // throws.
                m_Log.LogInfo<KSeFSessionWrapper>(logParams, MsgTemplate.KSeFSessionClose);
                await m_OnlineSession.Terminate();
            }
        }

        private async Task<IOnlineSession> GetOnlineSession()
        {
            // Once initialization has failed, this wrapper instance never retries it.
            if (SessionInitFailed)
            {
                throw SessionInitFailure();
            }

            if (m_OnlineSession == null)
            {
                m_OnlineSession = await m_Initializer.InitSessionAsync(m_Nip, m_Token, m_ApiAddress);
            }

            // InitSessionAsync returns null on timeout or error instead of throwing, so the null
            // is converted here.
            return m_OnlineSession ?? throw SessionInitFailure();
        }

        /// <summary>
        /// Called for its side effects as well as its value. It sets the sticky failure flag,
        /// clears the session and writes a debug entry before the caller throws the result.
        /// </summary>
        private System.ApplicationException SessionInitFailure()
        {
            var exceptionMessage = ExceptionMessage.SessionInitFailure;
            var nip = m_Nip;
            var apiAddress = m_ApiAddress;
            // The #SessionInitFailure tag is what ExceptionContentResolver matches when it stores
            // a short text instead of the full exception.
            var message = $"[#{exceptionMessage}] Nie udało się zainicjować KSeF Online Session. Nip: [ {nip} ], AdresApi: [ {apiAddress} ]";

            SessionInitFailed = true;
            m_OnlineSession = null;
            m_Log.LogDebug<KSeFSessionWrapper>(message);
            return new System.ApplicationException(message);
        }
    }
}
