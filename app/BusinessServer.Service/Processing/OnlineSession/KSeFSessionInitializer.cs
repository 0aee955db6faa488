/*
 * Opens a KSeF online session for a nip and token, then polls its status until the processing code
 * equals AuthenticatedCode or a timeout elapses. InitSessionAsync returns the session only when it
 * is authenticated. On a timeout or any exception it logs and returns null, so callers test for
 * null instead of catching. Polling errors are logged and retried after the same interval rather
 * than ending the wait.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BusinessServer.Service.Processing.Logging;
using DokumentyKSeF.Logging;
using DokumentyKSeF.RsaParametersProviders;
using Dalbeno.Ksef.Client;
using Dalbeno.Ksef.Client.Online;
using Dalbeno.Ksef.Client.Services.Online;

namespace BusinessServer.Service.Processing.OnlineSession
{
    public class KSeFSessionInitializer
    {
        private readonly IKSeFLogger m_Log;
        private readonly TimeSpan m_Interval;
        private readonly TimeSpan m_TimeoutDuration;
        /// <summary>
        /// The processing code CheckSessionStatus treats as authenticated. Any other code, or no
        /// response yet, keeps the loop polling.
        /// </summary>
        private readonly int AuthenticatedCode = 315;

        public KSeFSessionInitializer(IKSeFLogger log, TimeSpan checkStatusInterval, TimeSpan timeoutDuration)
        {
            m_Log = log;
            m_Interval = checkStatusInterval;
            m_TimeoutDuration = timeoutDuration;
        }

        public async Task<IOnlineSession> InitSessionAsync(string nip, string token, string ksefApiAddress)
        {
            IOnlineSession onlineSession = null;

            try
            {
                onlineSession = await Init(nip, token, ksefApiAddress);

                // A null session skips the wait and reaches the caller as null.
                if (onlineSession == null)
                {
                    return null;
                }

                var isInitialized = await WaitForAuthentication(onlineSession);
                return isInitialized ? onlineSession : null;
            }
            catch (Exception e)
            {
                // SessionNumber is null when Init itself threw, because onlineSession is still
                // unset then.
                var logParams = new LogParams { 
                    Exception = e, 
                    SessionNumber = onlineSession?.InitSessionResponse.ReferenceNumber 
                };
                m_Log.LogError<KSeFSessionInitializer>(logParams, MsgTemplate.KSeFSessionOpenFailed, nip, ksefApiAddress);
                return null;
            }
        }

        private async Task<bool> WaitForAuthentication(IOnlineSession session)
        {
            var cancelSource = new CancellationTokenSource();
            var statusTask = CheckSessionStatus(session, cancelSource.Token);
            var logParams = new LogParams { SessionNumber = session.InitSessionResponse.ReferenceNumber };

            // Races polling against the timeout. For example, with a 5-second interval and a
            // 60-second timeout, at most about twelve polls fit before the delay wins.
            if (await Task.WhenAny(statusTask, Task.Delay(m_TimeoutDuration)) == statusTask)
            {
                m_Log.LogInfo<KSeFSessionInitializer>(logParams, MsgTemplate.KSeFSessionOpen);
                return true;
            }

            // The polling loop sees this only in its next finally block, after any pending delay.
            // Polling can therefore run up to one more interval and status call past the timeout.
            cancelSource.Cancel();
            m_Log.LogInfo<KSeFSessionInitializer>(logParams, MsgTemplate.KSeFSessionAuthTimeout, m_TimeoutDuration.TotalSeconds.ToString());
            return false;
        }

        private async Task<IOnlineSession> Init(string nip, string token, string ksefApiAddress)
        {
            m_Log.LogDebug<KSeFSessionInitializer>($"Inicjalizuję sesję KSeF. Nip: {nip}. Api address: {ksefApiAddress}");
            // The RSA parameters are looked up by the same API address the client is built for.
            var ksef = new Dalbeno.Ksef.Client.Ksef(new KsefOptions(ksefApiAddress, EnvRsaParamatersProvider.Get(ksefApiAddress)));
            var options = new OnlineSessionOptions(nip, token, false);
            return await ksef.InitOnlineSession(options, CancellationToken.None);
        }

        private async Task CheckSessionStatus(IOnlineSession session, CancellationToken cancellationToken)
        {
            SessionStatusResponse response = null;

            do
            {
                try
                {
                    response = await session.Session.GetStatus(null, null);
                    m_Log.LogDebug<KSeFSessionInitializer>($"[{response.ProcessingCode}] {response.ProcessingDescription}. " +
                                            $"SessionReferenceNumber: {response.ReferenceNumber}");

                    // Sleeps only while unauthenticated, so a successful poll ends the loop at
                    // once.
                    if (!IsAuthenticated(response))
                    {
                        await Task.Delay(m_Interval);
                    }
                }
                catch (Exception e)
                {
                    // A failed poll leaves response as it was, so the loop condition repeats.
                    // Errors never end the wait; only authentication or cancellation does.
                    var id = new LogParams
                    {
                        Exception = e,
                        SessionNumber = session?.InitSessionResponse?.ReferenceNumber
                    };

                    m_Log.LogError<KSeFSessionInitializer>(id, MsgTemplate.KSeFSessionStatusError);
                    await Task.Delay(m_Interval);
                }
                finally
                {
                    // Runs after every attempt, delays included. It is the only way the loop stops
                    // once WaitForAuthentication has given up.
                    cancellationToken.ThrowIfCancellationRequested();
                }
            } while (!IsAuthenticated(response));
        }

        private bool IsAuthenticated(SessionStatusResponse response)
        {
            return response?.ProcessingCode == AuthenticatedCode;
        }
    }
}
