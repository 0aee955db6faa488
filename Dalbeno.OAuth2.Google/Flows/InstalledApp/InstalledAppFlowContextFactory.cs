using Dalbeno.OAuth2.Google.Helpers;
using System;
using System.Security.Cryptography;
using System.Text;

namespace Dalbeno.OAuth2.Google.Flows.InstalledApp
{
    internal class InstalledAppFlowContextFactory
    {
        public InstalledAppFlowContext Create(GoogleOAuth2Options options)
        {
            // Generates state and PKCE values.
            string state = RandomDataBase64Url(32);
            // 32 random bytes encode to 43 base64url characters without padding, within the 43 to
            // 128 characters PKCE allows for a verifier.
            string codeVerifier = RandomDataBase64Url(32);
            // S256 challenge: SHA-256 of the verifier's ASCII text, encoded as base64url without
            // padding (32 bytes give 43 characters). It must match CodeChallengeMethod below.
            string codeChallenge = Base64UrlEncodeNoPadding(Sha256(codeVerifier));
            // The port is chosen now but bound only later by the listener, so it must still be
            // free then. The same URI is sent in both the authorization and the token request.
            string redirectURI = $"http://localhost:{ TcpHelper.Default.GetRandomUnusedPort()}/";

            return new InstalledAppFlowContext()
            {
                AuthorizationEndpoint = options.AuthorizationEndpoint,
                TokenEndpoint = options.TokenEndpoint,
                ClientId = options.ClientId,
                ClientSecret = options.ClientSecret,
                Scope = options.Scope,
                State = state,
                CodeVerifier = codeVerifier,
                CodeChallenge = codeChallenge,
                CodeChallengeMethod = "S256",
                RedirectUri = redirectURI
            };
        }

        /// <summary>
        /// Returns URI-safe data with a given input length.
        /// </summary>
        /// <param name="length">Input length (nb. output will be longer)</param>
        private static string RandomDataBase64Url(uint length)
        {
            RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider();
            byte[] bytes = new byte[length];
            rng.GetBytes(bytes);
            return Base64UrlEncodeNoPadding(bytes);
        }

        /// <summary>
        /// Returns the SHA256 hash of the input string.
        /// </summary>
        private static byte[] Sha256(string inputStirng)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(inputStirng);
            SHA256Managed sha256 = new SHA256Managed();
            return sha256.ComputeHash(bytes);
        }

        /// <summary>
        /// Base64url no-padding encodes the given input buffer.
        /// </summary>
        private static string Base64UrlEncodeNoPadding(byte[] buffer)
        {
            string base64 = Convert.ToBase64String(buffer);

            // Converts base64 to base64url.
            base64 = base64.Replace("+", "-");
            base64 = base64.Replace("/", "_");
            // Strips padding.
            base64 = base64.Replace("=", "");

            return base64;
        }
    }
}
