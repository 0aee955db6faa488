/*
 * Reads session status with optional paging, either for the current session or for one given by
 * reference number. Both calls pass a trailing null.
 */
using Dalbeno.Ksef.Client.Services;
using Dalbeno.Ksef.Client.Services.Online;
using System;
using System.Threading.Tasks;

namespace Dalbeno.Ksef.Client.Online
{
    public class SessionEndpoint : ISessionEndpoint
    {
        private readonly SessionClient _sessionClient;

        public SessionEndpoint(SessionClient sessionClient)
        {
            _sessionClient = sessionClient;
        }

        /// <summary>
        /// Without a reference number, this overload queries the current session; null page values
        /// are passed on as they are.
        /// </summary>
        public async Task<SessionStatusResponse> GetStatus(int? pageSize, int? pageOffset)
        {
            return await _sessionClient.CaptureRequestInApiException(c => c.StatusGetAsync(pageSize, pageOffset, null));
        }

        /// <summary>
        /// Queries the session named by sessionReferenceNumber with the same optional paging.
        /// </summary>
        public async Task<SessionStatusResponse> GetStatus(string sessionReferenceNumber, int? pageSize, int? pageOffset)
        {
            return await _sessionClient.CaptureRequestInApiException(c => c.StatusGetAsync(sessionReferenceNumber, pageSize, pageOffset, null));
        }
    }
}
