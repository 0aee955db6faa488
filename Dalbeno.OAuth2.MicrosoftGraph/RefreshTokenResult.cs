/*
 * Holds the outcome of a token refresh: the new token with IsOk true, or an error message and
 * exception with IsOk false.
 */
using System;

namespace Dalbeno.OAuth2.MicrosoftGraph
{
	public class RefreshTokenResult
	{
		public Token Token { get; private set; }
		public string ErrorMessage { get; private set; }
		public Exception Exception { get; private set; }
		public bool IsOk { get; private set; }

		internal RefreshTokenResult(Token token)
		{
			Token = token;
			IsOk = true;
		}

		internal RefreshTokenResult(string errorMessage, Exception exception)
		{
			ErrorMessage = errorMessage;
			Exception = exception;
			IsOk = false;
		}
	}
}
