/*
 * Opens an online session over HTTP. One HttpClient first sends an authorisation challenge for the
 * configured identifier. It then sends an init-token request, which the caller's provider builds
 * from the challenge answer and an optional freshly generated encryption key. Only after the token
 * comes back are the session token and JSON accept headers added to that client, so the session
 * and invoice clients that share it send them on later calls. The token response, key, encryptor
 * and both clients then go to an OnlineSession.
 */
using Dalbeno.Ksef.Client.Online;
using Dalbeno.Ksef.Client.Services;
using Dalbeno.Ksef.Client.Services.Online;
using Dalbeno.Ksef.Client.Signing;
using System;
using System.IO;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace Dalbeno.Ksef.Client
{
    public class Ksef
    {
        private readonly KsefOptions _options;
        private readonly KsefEncryptor _encryptor;

        public Ksef(KsefOptions options)
        {
            _options = options;
            // The encryptor is built once and shared by every session this instance opens.
            _encryptor = new KsefEncryptor(options.EncryptionParametersProvider);
        }

        public async Task<IOnlineSession> InitOnlineSession(OnlineSessionOptions options, CancellationToken cancellationToken)
        {
            var httpClient = new HttpClient {BaseAddress = new Uri(_options.BaseAddress)};
            var sessionClient = new SessionClient(httpClient)
            {
                ReadResponseAsString = true
            };

            var challengeResponse = await GetAuthorisationChallenge(options, sessionClient);

            // When encryption is off the key stays null, and it is passed as null both to the
            // request provider and to the session.
            var encryptionKey = options.Encrypt ? _encryptor.GenerateKsefEncryptionKey() : null;
            var initTokenRequestContent = options.InitSessionRequestProvider.CreateInitSessionRequest(challengeResponse, _encryptor ,encryptionKey);
            
            var initTokenRequestStream = CreateRequestStream(initTokenRequestContent);
            var initTokenResponse = await sessionClient.CaptureRequestInApiException(c => c.InitTokenAsync(initTokenRequestStream, cancellationToken));

            var invoiceClient = new InvoiceClient(httpClient)
            {
                ReadResponseAsString = true
            };
            // Headers are set only after the init call, so the challenge and init requests go out
            // without a session token.
            httpClient.DefaultRequestHeaders.Clear();
            httpClient.DefaultRequestHeaders.Add("SessionToken", initTokenResponse.SessionToken.Token);
            httpClient.DefaultRequestHeaders.Add("accept", "application/json");

            var onlineSession = new OnlineSession(initTokenResponse, encryptionKey, _encryptor, invoiceClient, sessionClient);

            return onlineSession;
        }

        private Stream CreateRequestStream(string content)
        {
            var requestStream = new MemoryStream();
            // The writer is left undisposed because disposing it would close the stream. It uses
            // StreamWriter's default UTF-8 encoding, and the position is rewound so the request is
            // read from its first byte.
            var writer = new StreamWriter(requestStream);
            writer.Write(content);
            writer.Flush();

            requestStream.Position = 0;

            return requestStream;
        }

        private async Task<AuthorisationChallengeResponse> GetAuthorisationChallenge(OnlineSessionOptions options, SessionClient sessionClient)
        {
            var challengeRequest = new AuthorisationChallengeRequest
            {
                ContextIdentifier = new SubjectIdentifierByCompanyType()
                {
                    Identifier = options.Nip
                }
            };

            return await sessionClient.CaptureRequestInApiException(c => c.AuthorisationChallengeAsync(challengeRequest));
        }
    }
}
