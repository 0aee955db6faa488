/*
 * Holds the outcome of sending a message: the HTTP response with IsOk true, or an error message
 * and exception with IsOk false.
 */
using System;
using System.Net.Http;

namespace Dalbeno.OAuth2.MicrosoftGraph
{
	public class SendEmailMessageResult
	{
		public string ErrorMessage { get; private set; }
		public Exception Exception { get; private set; }
		public HttpResponseMessage ResponseMessage { get; private set; }
		public bool IsOk { get; private set; }

		internal SendEmailMessageResult(HttpResponseMessage responseMessage)
		{
			ResponseMessage = responseMessage;
			IsOk = true;
		}

		internal SendEmailMessageResult(string errorMessage, Exception exception)
		{
			ErrorMessage = errorMessage;
			Exception = exception;
			IsOk = false;
		}
	}
}
