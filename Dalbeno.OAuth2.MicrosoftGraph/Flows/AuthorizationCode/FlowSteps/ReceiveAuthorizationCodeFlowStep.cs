/*
 * Second flow step: listens once on the redirect URI for the browser's redirect, answers with the
 * configured HTML page, checks the returned parameters and stores the code in the context. Any
 * failure, including an OAuth error reply or a state mismatch, becomes the context's exception
 * with a fixed message.
 */
using System;
using System.Net;
using System.Text;

namespace Dalbeno.OAuth2.MicrosoftGraph.Flows.AuthorizationCode.FlowSteps
{
	internal class ReceiveAuthorizationCodeFlowStep : IFlowStep<AuthorizationCodeFlowContext>
	{
		private readonly string _authorizationCodeHtmlResponse;

		public ReceiveAuthorizationCodeFlowStep(string authorizationCodeHtmlResponse)
		{
			_authorizationCodeHtmlResponse = authorizationCodeHtmlResponse;
		}

		public AuthorizationCodeFlowContext Execute(AuthorizationCodeFlowContext context)
		{
			// Skips when opening the browser failed, so the listener never waits for a redirect
			// that cannot come.
			if(context.Exception != null) return context;

			try
			{
				using(var listener		= new HttpListener())
				{
					listener.Prefixes.Add(context.RedirectUri);
					// GetContext below blocks this thread until one request arrives; the flow's
					// cancellation token does not reach it.
					listener.Start();

					// get the redirect request
					var listenerContext = listener.GetContext();
					// The page is sent before validation, so the browser gets it even when the
					// request is then rejected.
					SendResponseToBrowser(listenerContext.Response);

					// get code and state
					ValidateRequest(listenerContext.Request, context.State);

					var code		= listenerContext.Request.QueryString.Get("code");

					context.Code	= code;
				}
			}
			catch(Exception exception)
			{
				context.Exception		= exception;
				context.ErrorMessage	= "Failed to receive authorization code.";
			}

			return context;
		}

		/// <summary>
		/// Throws in order on an error parameter, then on a missing code or state, then on a state
		/// other than the one sent; Execute catches each of these.
		/// </summary>
		private void ValidateRequest(HttpListenerRequest request, string expectedState)
		{
			// Check for errors:
			if(request.QueryString.Get("error") != null)
			{
				throw new ApplicationException(string.Format("OAuth authorization error: {0}.", request.QueryString.Get("error")));
			}
			if(request.QueryString.Get("code") == null || request.QueryString.Get("state") == null)
			{
				throw new ApplicationException("Malformed authorization response. " + request.QueryString);
			}

			// extract the returned user data
			var returnedState = request.QueryString.Get("state");

			// verify the valid state
			if(returnedState != expectedState)
			{
				// The returned state must equal exactly the value this flow put in the authorize
				// URL.
				throw new ApplicationException(string.Format("Received request with invalid state ({0})", returnedState));
			}
		}

		private void SendResponseToBrowser(HttpListenerResponse response)
		{
			// Write a response back to the browser.
			var responseString = _authorizationCodeHtmlResponse;
			var buffer = Encoding.UTF8.GetBytes(responseString);

			// ContentLength64 is set before any write, and disposing the output stream finishes
			// the response.
			response.ContentLength64 = buffer.Length;

			using(var output = response.OutputStream)
			{
				output.Write(buffer, 0, buffer.Length);
				output.Close();
			}
		}
	}
}
