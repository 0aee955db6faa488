/*
 * Sends a MIME message through the Microsoft Graph sendMail action of the given user, using a
 * Graph client that attaches the bearer token to its requests.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Graph;
using MimeKit;

namespace Dalbeno.OAuth2.MicrosoftGraph.Handlers.SendEmailMessage
{
	internal class SendEmailMessageRequestHandler : IRequestHandler<SendEmailMessageRequest, HttpResponseMessage>
	{
		public async Task<HttpResponseMessage> Handle(SendEmailMessageRequest request, CancellationToken cancellationToken)
		{
			// The delegate sets the Authorization header from request.AccessToken on each request
			// the client sends.
			var graphClient	= new GraphServiceClient(new DelegateAuthenticationProvider(requestMessage =>
			{
				requestMessage.Headers.Authorization = new AuthenticationHeaderValue("bearer", request.AccessToken);
				return Task.FromResult(true);
			}), null);

			// The empty Graph message only lets the SDK build the sendMail request URL; the body
			// is replaced by the MIME content.
			var msg			= new Microsoft.Graph.Message();
			var httpRequest	= graphClient.Users[request.SenderEmailAddress].SendMail(msg).Request().GetHttpRequestMessage();
			httpRequest.Content		= PrepareMessage(request.Message);
			httpRequest.Method		= HttpMethod.Post;

			// The response is returned unchecked; SendEmailMessageAsync calls
			// EnsureSuccessStatusCode on it.
			return await graphClient.HttpProvider.SendAsync(httpRequest);
		}

		private StringContent PrepareMessage(MimeMessage message)
		{
			using(var stream		= new System.IO.MemoryStream())
			{
				message.WriteTo(stream);
				stream.Position		= 0;
				// The full MIME bytes are base64-encoded and sent as a UTF-8 text/plain body.
				var requestContent	= new StringContent(Convert.ToBase64String(stream.ToArray()), Encoding.UTF8, "text/plain");
				return requestContent;
			}
		}
	}
}
