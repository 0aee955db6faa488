/*
 * Public entry point: Create wires the flow steps and request handlers from one options object,
 * and each async method turns a handler call into a result object. AuthorizeAsync runs the
 * browser-based authorization-code flow; refreshing, reading user info and sending mail each take
 * a Token. The refresh, user-info and send methods catch exceptions and report them through IsOk,
 * ErrorMessage and Exception, while authorization takes its error from the flow context. Each
 * method has an overload that passes CancellationToken.None.
 */
using System;
using System.Web.Script.Serialization;
using System.Net.Sockets;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Graph;
using MimeKit;
using Dalbeno.OAuth2.MicrosoftGraph.Flows.AuthorizationCode;
using Dalbeno.OAuth2.MicrosoftGraph.Flows.AuthorizationCode.FlowSteps;
using Dalbeno.OAuth2.MicrosoftGraph.Helpers;
using Dalbeno.OAuth2.MicrosoftGraph.Handlers.RefreshToken;
using Dalbeno.OAuth2.MicrosoftGraph.Handlers.ExecuteAuthorizationCodeFlow;
using Dalbeno.OAuth2.MicrosoftGraph.Handlers.GetUserInfo;
using Dalbeno.OAuth2.MicrosoftGraph.Handlers.SendEmailMessage;

namespace Dalbeno.OAuth2.MicrosoftGraph
{
	public class MicrosoftGraphOAuth2
	{
		/// <summary>
		/// Handlers are made once in Create and shared by all calls on this instance.
		/// </summary>
		private readonly RefreshTokenRequestHandler		_refreshTokenRequestHandler;
		private readonly ExecuteAuthorizationCodeFlowRequestHandler _executeAuthorizationCodeFlowRequestHandler;
		private readonly GetUserInfoRequestHandler _getUserInfoRequestHandler;
		private readonly SendEmailMessageRequestHandler _sendEmailMessageRequestHandler;

		/// <summary>
		/// Builds the object graph by hand; the same options object feeds the flow, the refresh
		/// handler and the user-info handler.
		/// </summary>
		public static MicrosoftGraphOAuth2 Create(MicrosoftGraphOAuth2Options options)
		{
			// flow
			var openAuthorizationRequestInBrowserFlowStep	= new OpenAuthorizationRequestInBrowserFlowStep();
			// The HTML in the options is what the browser shows once the redirect reaches the
			// local listener.
			var receiveAuthorizationCodeFlowStep			= new ReceiveAuthorizationCodeFlowStep(options.AuthorizationCodeHtmlResponse);
			var exchangeCodeForTokenFlowStep				= new ExchangeCodeForTokenFlowStep();
			var authorizationCodeFlow						= new AuthorizationCodeFlow(options, openAuthorizationRequestInBrowserFlowStep, receiveAuthorizationCodeFlowStep, exchangeCodeForTokenFlowStep, new AuthorizationCodeFlowContextFactory());

			// handlers
			var refreshTokenRequestHandler				= new RefreshTokenRequestHandler(options);
			var executeAuthorizationCodeFlowRequestHandler = new ExecuteAuthorizationCodeFlowRequestHandler(authorizationCodeFlow);
			var getUserInfoRequestHandler				= new GetUserInfoRequestHandler(options);
			var sendEmailMessageRequestHandler			= new SendEmailMessageRequestHandler();

			return new MicrosoftGraphOAuth2(refreshTokenRequestHandler, executeAuthorizationCodeFlowRequestHandler, getUserInfoRequestHandler, sendEmailMessageRequestHandler);
		}

		/// <summary>
		/// Internal, so code outside the library gets instances only from Create.
		/// </summary>
		internal MicrosoftGraphOAuth2(	RefreshTokenRequestHandler refreshTokenRequestHandler,
										ExecuteAuthorizationCodeFlowRequestHandler executeAuthorizationCodeFlowRequestHandler,
										GetUserInfoRequestHandler getUserInfoRequestHandler,
										SendEmailMessageRequestHandler sendEmailMessageRequestHandler)
		{
			_refreshTokenRequestHandler = refreshTokenRequestHandler;
			_executeAuthorizationCodeFlowRequestHandler = executeAuthorizationCodeFlowRequestHandler;
			_getUserInfoRequestHandler = getUserInfoRequestHandler;
			_sendEmailMessageRequestHandler = sendEmailMessageRequestHandler;
		}

		public async Task<AuthorizationResult> AuthorizeAsync()
		{
			return await AuthorizeAsync(CancellationToken.None);
		}

		/// <summary>
		/// Success is judged by whether a token was set; otherwise the first failing step's message
		/// and exception are returned.
		/// </summary>
		public async Task<AuthorizationResult> AuthorizeAsync(CancellationToken cancellationToken)
		{
			var request	= new ExecuteAuthorizationCodeFlowRequest();
			// No catch surrounds this await, so a cancelled flow surfaces here as an exception
			// rather than a failed result.
			var context		= await _executeAuthorizationCodeFlowRequestHandler.Handle(request, cancellationToken);
			if(context.Token != null)
			{
				return new AuthorizationResult(context.Token);
			}
			else
			{
				return new AuthorizationResult(context.ErrorMessage, context.Exception);
			}
		}

		public async Task<RefreshTokenResult> RefreshTokenAsync(Token token)
		{
			return await RefreshTokenAsync(token, CancellationToken.None);
		}

		/// <summary>
		/// Any exception from the handler, cancellation included, becomes a failed result with a
		/// fixed message.
		/// </summary>
		public async Task<RefreshTokenResult> RefreshTokenAsync(Token token, CancellationToken cancellationToken)
		{
			try
			{
				var request = new RefreshTokenRequest { ExpiredToken = token };
				var refreshedToken = await _refreshTokenRequestHandler.Handle(request, cancellationToken);
				return new RefreshTokenResult(refreshedToken);
			}
			catch(Exception exception)
			{
				return new RefreshTokenResult("Failed to refresh token.", exception);
			}
		}

		public async Task<GetUserInfoResult> GetUserInfoAsync(Token token)
		{
			return await GetUserInfoAsync(token, CancellationToken.None);
		}

		public async Task<GetUserInfoResult> GetUserInfoAsync(Token token, CancellationToken cancellationToken)
		{
			try
			{
				// A null token throws here inside the try and so also comes back as a failed
				// result.
				var request	= new GetUserInfoRequest { AccessToken = token.AccessToken };
				var userInfo = await _getUserInfoRequestHandler.Handle(request, cancellationToken);
				return new GetUserInfoResult(userInfo);
			}
			catch(Exception exception)
			{
				return new GetUserInfoResult("Failed to retrieve user info.", exception);
			}
		}

		public async Task<SendEmailMessageResult> SendEmailMessageAsync(Token token, string senderEmailAddress, MimeMessage message)
		{
			return await SendEmailMessageAsync(token, senderEmailAddress, message, CancellationToken.None);
		}

		public async Task<SendEmailMessageResult> SendEmailMessageAsync(Token token, string senderEmailAddress, MimeMessage message, CancellationToken cancellationToken)
		{
			try
			{
				// A null token throws here inside the try and is reported as a failed send.
				var request = new SendEmailMessageRequest { AccessToken = token.AccessToken, SenderEmailAddress = senderEmailAddress, Message = message };
				var response = await _sendEmailMessageRequestHandler.Handle(request, cancellationToken);
				// A non-success status throws HttpRequestException, which the catch turns into a
				// failed result; on success the response is kept for the caller.
				response.EnsureSuccessStatusCode();
				return new SendEmailMessageResult(response);
			}
			catch(Exception exception)
			{
				return new SendEmailMessageResult("Failed to send email message.", exception);
			}
		}
	}
}
