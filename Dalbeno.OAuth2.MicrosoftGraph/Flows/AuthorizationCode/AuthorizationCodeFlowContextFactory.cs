/*
 * Builds a flow context by copying the endpoints, client id, scope and redirect URI from the
 * options and adding a fresh random state value.
 */
using System;
using System.Security.Cryptography;

namespace Dalbeno.OAuth2.MicrosoftGraph.Flows.AuthorizationCode
{
	internal class AuthorizationCodeFlowContextFactory
	{
		public AuthorizationCodeFlowContext Create(MicrosoftGraphOAuth2Options options)
		{
			// 32 random bytes give 44 base64 characters, one of them '=' padding, which is
			// stripped, so the state is 43 characters long.
			var state		= RandomDataBase64Url(32);

			var context		= new AuthorizationCodeFlowContext
			{
				AuthorizationEndpoint	= options.AuthorizationEndpoint,
				TokenEndpoint			= options.TokenEndpoint,
				ClientId				= options.ClientId,
				Scope					= options.Scope,
				State					= state,
				RedirectUri				= options.RedirectUri
			};

			return context;
		}

		/// <summary>
		/// length counts bytes, not characters of the result.
		/// </summary>
		private static string RandomDataBase64Url(uint length)
		{
			// Uses the cryptographic generator so the state value is not predictable from earlier
			// values.
			var rng			= new RNGCryptoServiceProvider();
			var bytes		= new byte[length];
			rng.GetBytes(bytes);
			return Base64UrlEncodeNoPadding(bytes);
		}

		// Do not use base64 encoding as the result string contains illegal URL space characters
		private static string Base64UrlEncodeNoPadding(byte[] buffer)
		{
			var base64		= Convert.ToBase64String(buffer);
			// Converts base64 to base64url.
			base64 = base64.Replace("+", "-");
			base64 = base64.Replace("/", "_");
			// Strips padding.
			base64 = base64.Replace("=", "");
			return base64;
		}
	}
}
