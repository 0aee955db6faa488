/*
 * Captures the NIP, the encryption choice and a token-based init-session request provider built
 * from the NIP and token.
 */
using Dalbeno.Ksef.Client.Services.Online;

namespace Dalbeno.Ksef.Client.Online
{
    public class OnlineSessionOptions
    {
        public string Nip { get; }
        public bool Encrypt { get; }
        internal IInitSessionRequestProvider InitSessionRequestProvider { get; }

        /// <summary>
        /// encrypt defaults to false.
        /// </summary>
        public OnlineSessionOptions(string nip, string token, bool encrypt = false)
        {
            Nip = nip;
            Encrypt = encrypt;
            InitSessionRequestProvider = new InitSessionTokenRequestProvider(nip, token);
        }
    }
}
