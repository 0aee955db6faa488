// Stands in for the Microsoft.Graph 4.x client library: only the members 034 calls, sending real
// HTTP requests to the Graph address (GraphServiceClient.BaseUrl, from the MicrosoftGraphBaseUrl
// environment variable where set).
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace Microsoft.Graph
{
	public interface IAuthenticationProvider
	{
		Task AuthenticateRequestAsync(HttpRequestMessage request);
	}

	/// <summary>Authenticates each request through the caller's delegate.</summary>
	public class DelegateAuthenticationProvider : IAuthenticationProvider
	{
		private readonly Func<HttpRequestMessage, Task> _authenticate;

		public DelegateAuthenticationProvider(Func<HttpRequestMessage, Task> authenticate)
		{
			_authenticate = authenticate;
		}

		public Task AuthenticateRequestAsync(HttpRequestMessage request)
		{
			return _authenticate(request);
		}
	}

	public interface IHttpProvider
	{
		Task<HttpResponseMessage> SendAsync(HttpRequestMessage request);
	}

	/// <summary>Sends requests with one HttpClient, after the authentication provider has signed them.</summary>
	public class HttpProvider : IHttpProvider
	{
		private static readonly HttpClient _client = new HttpClient();
		private readonly IAuthenticationProvider _authenticationProvider;

		public HttpProvider(IAuthenticationProvider authenticationProvider)
		{
			_authenticationProvider = authenticationProvider;
		}

		public async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request)
		{
			if (_authenticationProvider != null)
				await _authenticationProvider.AuthenticateRequestAsync(request).ConfigureAwait(false);
			return await _client.SendAsync(request).ConfigureAwait(false);
		}
	}

	public class GraphServiceClient
	{
		public GraphServiceClient(IAuthenticationProvider authenticationProvider, IHttpProvider httpProvider = null)
		{
			BaseUrl = (Environment.GetEnvironmentVariable("MicrosoftGraphBaseUrl") ?? "https://graph.microsoft.com/v1.0").TrimEnd('/');
			HttpProvider = httpProvider ?? new HttpProvider(authenticationProvider);
			Users = new UsersCollectionRequestBuilder(BaseUrl + "/users");
		}

		public string BaseUrl { get; private set; }

		public IHttpProvider HttpProvider { get; private set; }

		public UsersCollectionRequestBuilder Users { get; private set; }
	}

	public class UsersCollectionRequestBuilder
	{
		private readonly string _url;

		public UsersCollectionRequestBuilder(string url)
		{
			_url = url;
		}

		public UserRequestBuilder this[string id]
		{
			get { return new UserRequestBuilder(_url + "/" + Uri.EscapeDataString(id)); }
		}
	}

	public class UserRequestBuilder
	{
		private readonly string _url;

		public UserRequestBuilder(string url)
		{
			_url = url;
		}

		public UserSendMailRequestBuilder SendMail(Message message, bool? saveToSentItems = null)
		{
			return new UserSendMailRequestBuilder(_url + "/sendMail");
		}
	}

	public class UserSendMailRequestBuilder
	{
		private readonly string _url;

		public UserSendMailRequestBuilder(string url)
		{
			_url = url;
		}

		public UserSendMailRequest Request()
		{
			return new UserSendMailRequest(_url);
		}
	}

	public class UserSendMailRequest
	{
		public UserSendMailRequest(string url)
		{
			RequestUrl = url;
		}

		public string RequestUrl { get; private set; }

		public HttpRequestMessage GetHttpRequestMessage()
		{
			return new HttpRequestMessage(HttpMethod.Post, RequestUrl);
		}
	}

	/// <summary>A mail message; 034 only uses it to name the sendMail request.</summary>
	public class Message
	{
	}
}
