/*
 * Caches session status per reference number for the lifetime of the instance, and fetches through
 * the session wrapper on a miss. A failed fetch is logged and yields null. That null is stored but
 * treated as a miss, so the next request for the same number tries again.
 */
using BusinessServer.Service.Processing.Logging;
using DokumentyKSeF.Logging;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace BusinessServer.Service.Processing.OnlineSession
{
    public class KSeFSessionsStatusRepository
    {
        private readonly IKSeFLogger m_Log;
        private readonly IKSeFSessionWrapper m_KsefSession;
        private Dictionary<string, KSeFSessionStatus> m_SessionStatus = new Dictionary<string, KSeFSessionStatus>();

        public KSeFSessionsStatusRepository(IKSeFLogger log, IKSeFSessionWrapper ksefSession)
        {
            m_Log = log;
            m_KsefSession = ksefSession;
        }

        public async Task<KSeFSessionStatus> GetSessionStatus(string referenceNumber)
        {
            // referenceNumber must not be null, because Dictionary.TryGetValue throws
            // ArgumentNullException for a null key.
            m_SessionStatus.TryGetValue(referenceNumber, out KSeFSessionStatus sessionStatus);

            if (sessionStatus != null)
            {
                return sessionStatus;
            }

            sessionStatus = await GetOnlineSessionStatusAsync(referenceNumber);
            m_SessionStatus[referenceNumber] = sessionStatus;
            return sessionStatus;
        }

        private async Task<KSeFSessionStatus> GetOnlineSessionStatusAsync(string referenceNumber)
        {
            try
            {
                return await m_KsefSession.GetSessionStatus(referenceNumber);
            }
            catch (System.Exception x)
            {
                var sessionNumber = m_KsefSession?.ReferenceNumber;
                // The context holds the wrapper's own session number, while the queried reference
                // number goes in as the message parameter.
                m_Log.LogError<KSeFSessionsStatusRepository>(new LogParams{ SessionNumber = sessionNumber, Exception = x }, MsgTemplate.KSeFSessionStatusError, referenceNumber );
                return null;
            }
        }
    }
}
