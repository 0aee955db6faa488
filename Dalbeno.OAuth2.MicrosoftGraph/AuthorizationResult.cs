/*
 * Holds the outcome of an authorization attempt: either a token with IsOk true, or an error
 * message and exception with IsOk false, built only by library code.
 */
using Newtonsoft.Json;
using System;

namespace Dalbeno.OAuth2.MicrosoftGraph
{
	public class AuthorizationResult
	{
		public Token Token { get; private set; }
		public string ErrorMessage { get; private set; }
		public Exception Exception { get; private set; }
		public bool IsOk { get; private set; }

		internal AuthorizationResult(Token token)
		{
			Token = token;
			IsOk = true;
		}

		internal AuthorizationResult(string errorMessage, Exception exception)
		{
			ErrorMessage = errorMessage;
			Exception = exception;
			IsOk = false;
		}
	}
}
