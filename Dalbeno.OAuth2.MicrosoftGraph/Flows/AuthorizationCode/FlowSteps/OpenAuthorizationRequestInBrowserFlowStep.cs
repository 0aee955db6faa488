/*
 * First flow step: builds the authorize URL with client id, escaped redirect URI, scope and state,
 * and passes it to Process.Start to open it; a failure is stored on the context.
 */
using System;
using System.Diagnostics;

namespace Dalbeno.OAuth2.MicrosoftGraph.Flows.AuthorizationCode.FlowSteps
{
	internal class OpenAuthorizationRequestInBrowserFlowStep : IFlowStep<AuthorizationCodeFlowContext>
	{
		public AuthorizationCodeFlowContext Execute(AuthorizationCodeFlowContext context)
		{
			try
			{
				// response_mode=query makes the code and state come back as query parameters,
				// which the receive step reads.
				Process.Start($"{context.AuthorizationEndpoint}?client_id={context.ClientId}" +
					$"&response_type=code&redirect_uri={Uri.EscapeDataString(context.RedirectUri)}" +
					$"&response_mode=query&scope={context.Scope}&state={context.State}");
			}
			catch(Exception exception)
			{
				context.Exception		= exception;
				context.ErrorMessage	= "Failed to open authorization request in browser.";
			}

			return context;
		}
	}
}
