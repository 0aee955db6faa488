/*
 * Input for the send handler: access token, the mailbox to send as, and the MIME message; the
 * handler yields the raw HTTP response.
 */
using System.Net.Http;
using MimeKit;

namespace Dalbeno.OAuth2.MicrosoftGraph.Handlers.SendEmailMessage
{
	internal class SendEmailMessageRequest : IRequest<HttpResponseMessage>
	{
		public string AccessToken { get; set; }
		public string SenderEmailAddress { get; set; }
		public MimeMessage Message { get; set; }
	}
}
