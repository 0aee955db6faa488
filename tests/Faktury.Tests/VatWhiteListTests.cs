using System;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using Dalbeno.Vat;
using Xunit;

namespace Faktury.Tests
{
	public class VatWhiteListTests
	{
		/// <summary>Answers one request on 127.0.0.1 with the given status and body, and returns the path it was asked.</summary>
		private static Task<string> ServeOnce(HttpListener listener, int status, string body)
		{
			return Task.Run(() =>
			{
				var context = listener.GetContext();
				var bytes = Encoding.UTF8.GetBytes(body);
				context.Response.StatusCode = status;
				context.Response.OutputStream.Write(bytes, 0, bytes.Length);
				context.Response.Close();
				return context.Request.Url.PathAndQuery;
			});
		}

		private static HttpListener Listen(out string baseUrl)
		{
			int port = new Random().Next(20000, 40000);
			baseUrl = "http://127.0.0.1:" + port + "/";
			var listener = new HttpListener();
			listener.Prefixes.Add(baseUrl);
			listener.Start();
			return listener;
		}

		[Fact]
		public void SearchNipReadsStatusAndCheckReadsAssignment()
		{
			using (var listener = Listen(out string baseUrl))
			{
				var client = ApiClientFactory.CreateClient<IVatClient>(baseUrl);

				var served = ServeOnce(listener, 200, "{\"result\":{\"subject\":{\"name\":\"FIRMA\",\"nip\":\"1234563218\",\"statusVat\":\"Czynny\"},\"requestId\":\"r-1\"}}");
				var found = client.SearchNipAsync("1234563218", new DateTime(2024, 2, 3)).Result;
				Assert.Equal("/api/search/nip/1234563218?date=2024-02-03", served.Result);
				Assert.Equal(200, found.HttpStatusCode);
				Assert.Equal("CZYNNY", found.Data.Result.Subject.StatusVat.ToString().ToUpper());

				served = ServeOnce(listener, 200, "{\"result\":{\"accountAssigned\":\"TAK\",\"requestId\":\"r-2\"}}");
				var check = client.CheckNipBankAccountAsync("1234563218", "61109010140000071219812874", new DateTime(2024, 2, 3)).Result;
				Assert.Equal("/api/check/nip/1234563218/bank-account/61109010140000071219812874?date=2024-02-03", served.Result);
				Assert.Equal("TAK", check.Data.Result.AccountAssigned);
				Assert.Equal("r-2", check.Data.Result.RequestId);

				served = ServeOnce(listener, 429, "{\"code\":\"WL-191\",\"message\":\"limit\"}");
				var limited = client.SearchNipAsync("1234563218", DateTime.Today).Result;
				Assert.Equal(429, limited.HttpStatusCode);
				Assert.Null(limited.Data);
				Assert.Contains("limit", limited.ErrorMessage);
			}
		}
	}
}
