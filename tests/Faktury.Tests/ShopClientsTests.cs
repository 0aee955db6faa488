using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Web;
using Dalbeno.BaseLinker.Client;
using Dalbeno.PrestaShop.Client.ApiClient;
using Xunit;

namespace Faktury.Tests
{
	/// <summary>The shop clients of 037 against a small HTTP server on 127.0.0.1 that checks each request and answers it.</summary>
	public class ShopClientsTests
	{
		[Fact]
		public void BaseLinkerGetOrdersPostsMethodAndTokenAndReadsTypedOrders()
		{
			using (var server = new Server(request =>
			{
				Assert.Equal("POST", request.Method);
				Assert.Equal("token-1", request.Headers["X-BLToken"]);
				var form = HttpUtility.ParseQueryString(request.Body);
				Assert.Equal("getOrders", form["method"]);
				Assert.Equal("{\"date_confirmed_from\":1700000000}", form["parameters"]);
				return (200, "{\"status\":\"SUCCESS\",\"orders\":[{\"order_id\":123,\"date_confirmed\":1700000100,\"want_invoice\":\"1\",\"payment_done\":\"99.90\","
					+ "\"invoice_nip\":\"1234563218\",\"products\":[{\"storage\":\"db\",\"storage_id\":0,\"product_id\":\"55\",\"variant_id\":\"0\",\"name\":\"Kubek\","
					+ "\"sku\":\"K-1\",\"price_brutto\":12.3,\"tax_rate\":23,\"quantity\":2}]}]}");
			}))
			{
				var orders = BaseLinkerClient.Orders(new BaseLinkerOptions { Uri = server.Url + "connector.php", Token = "token-1" });
				var response = orders.GetOrders(new GetOrdersParameters { DateConfirmedFrom = 1700000000 });

				Assert.Equal("SUCCESS", response.Status);
				var order = Assert.Single(response.Orders);
				Assert.Equal(123, order.OrderId);
				Assert.True(order.WantInvoice);
				Assert.Equal(99.90m, order.PaymentDone);
				var product = Assert.Single(order.Products);
				Assert.Equal("55", product.ProductId);
				Assert.Equal(12.3m, product.PriceBrutto);
				Assert.Equal(2m, product.Quantity);
			}
		}

		[Fact]
		public void BaseLinkerErrorAnswerIsReturnedWithItsCodeAndMessage()
		{
			using (var server = new Server(request => (200, "{\"status\":\"ERROR\",\"error_code\":\"ERROR_BLOCKED_TOKEN\",\"error_message\":\"ERROR_BLOCKED_TOKEN: token blocked\"}")))
			{
				var catalog = BaseLinkerClient.ProductCatalog(new BaseLinkerOptions { Uri = server.Url, Token = "t" });
				var response = catalog.UpdateInventoryProductsStock(new UpdateInventoryProductsStockParameters());

				Assert.Equal("ERROR", response.Status);
				Assert.Equal("ERROR_BLOCKED_TOKEN", response.ErrorCode);
				Assert.Contains("ERROR_BLOCKED_TOKEN", response.ErrorMessage);
			}
		}

		[Fact]
		public void PrestaShopPagedDateSearchSendsFilterAndKeyAndReadsOrders()
		{
			var offsets = new List<string>();
			using (var server = new Server(request =>
			{
				Assert.Equal("Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes("KEY:")), request.Headers["Authorization"]);
				Assert.StartsWith("/shop/api/orders?", request.PathAndQuery);
				var query = HttpUtility.ParseQueryString(request.PathAndQuery.Substring(request.PathAndQuery.IndexOf('?')));
				Assert.Equal("[2024-01-02 03:04:06,2024-02-01 00:00:00]", query["filter[date_upd]"]);
				Assert.Equal("1", query["date"]);
				offsets.Add(query["limit"]);
				var rows = query["limit"] == "0,2"
					? Order(7, "2024-01-05 10:00:00") + Order(8, "2024-01-06 11:00:00")
					: Order(9, "2024-01-07 12:00:00");
				return (200, "<?xml version=\"1.0\"?><prestashop xmlns:xlink=\"http://www.w3.org/1999/xlink\"><orders>" + rows + "</orders></prestashop>");
			}))
			{
				var client = new PrestaShopClient(new PrestaShopClientOptions { ApiUrl = server.Url + "shop/", ApiKey = "KEY", DefaultSearchPageSize = 2 });

				var orders = client.Orders.With(o => o.DateUpd).Between(new DateTime(2024, 1, 2, 3, 4, 6), new DateTime(2024, 2, 1)).Paged().ToList();

				Assert.Equal(new[] { "0,2", "2,2" }, offsets);
				Assert.Equal(new[] { 7, 8, 9 }, orders.Select(o => (int)o.Id));
				Assert.Equal(new DateTime(2024, 1, 6, 11, 0, 0), (DateTime)orders[1].DateUpd);
				Assert.Equal(12.5m, (decimal)orders[2].TotalPaidTaxIncl);
				var row = Assert.Single(orders[0].Associations.OrderRows.OrderRow);
				Assert.Equal("31", row.ProductId.Text);
				Assert.Equal("3", row.ProductQuantity);
			}
		}

		[Fact]
		public void PrestaShopRefusedUpdateThrowsWithTheShopsMessage()
		{
			using (var server = new Server(request =>
			{
				Assert.Equal("PUT", request.Method);
				Assert.Contains("<stock_available><id>4</id><quantity>7</quantity></stock_available>", request.Body);
				return (400, "<?xml version=\"1.0\"?><prestashop><errors><error><code>90</code><message>id is required</message></error></errors></prestashop>");
			}))
			{
				var client = new PrestaShopClient(new PrestaShopClientOptions { ApiUrl = server.Url, ApiKey = "KEY" });

				var error = Assert.Throws<RequestFailedException>(() =>
					client.StockAvailables.UpdateRange(new[] { new StockAvailableModel { Id = 4u, Quantity = 7 } }));

				Assert.Equal("PUT", error.HttpMethod);
				Assert.Equal(HttpStatusCode.BadRequest, error.StatusCode);
				Assert.Contains("id is required", error.Message);
			}
		}

		[Fact]
		public void PrestaShopProductFromTheBlankSchemaIsAddedWithoutIdAndComesBackWithTheNewOne()
		{
			var requests = new List<string>();
			using (var server = new Server(request =>
			{
				requests.Add(request.Method + " " + request.PathAndQuery);
				if (request.Method == "GET")
					return (200, "<prestashop><product><id></id><id_manufacturer></id_manufacturer><manufacturer_name></manufacturer_name><price></price>"
						+ "<name><language id=\"1\"></language></name><associations><categories nodeType=\"category\"/></associations></product></prestashop>");
				Assert.DoesNotContain("<id>", request.Body);
				Assert.DoesNotContain("manufacturer_name", request.Body);
				Assert.Contains("<name><language id=\"1\">Kubek</language></name>", request.Body);
				Assert.Contains("<price>12.5</price>", request.Body);
				return (201, "<prestashop><product><id><![CDATA[77]]></id><price>12.500000</price></product></prestashop>");
			}))
			{
				var client = new PrestaShopClient(new PrestaShopClientOptions { ApiUrl = server.Url, ApiKey = "KEY" });
				var product = Dalbeno.PrestaShop.Client.Helpers.ModelExtensions.Clone(client.Products.New());
				product.Name.Language.Text = "Kubek";
				product.ManufacturerName = "Firma";
				product.NetPrice = 12.5m;

				var added = client.Products.Add(product);

				Assert.Equal(77, (int)added.Id);
				Assert.Empty(product.Associations.Categories.Category);
				Assert.Equal(new[] { "GET /products?schema=blank", "POST /products" }, requests.Select(r => r.Replace("/api", "")));
			}
		}

		private static string Order(int id, string dateUpd) =>
			$"<order><id><![CDATA[{id}]]></id><date_upd>{dateUpd}</date_upd><total_paid_tax_incl>12.500000</total_paid_tax_incl>"
			+ "<associations><order_rows nodeType=\"order_row\" virtualEntity=\"true\"><order_row><id>1</id>"
			+ "<product_id xlink:href=\"http://shop/api/products/31\" xmlns:xlink=\"http://www.w3.org/1999/xlink\">31</product_id>"
			+ "<product_attribute_id>0</product_attribute_id><product_quantity>3</product_quantity></order_row></order_rows></associations></order>";

		internal class Request
		{
			public string Method;
			public string PathAndQuery;
			public System.Collections.Specialized.NameValueCollection Headers;
			public string Body;
		}

		/// <summary>Answers each request with the handler's status and body; a failed check inside the handler fails the test.</summary>
		internal sealed class Server : IDisposable
		{
			private readonly HttpListener m_Listener = new HttpListener();
			private readonly Task m_Loop;
			private Exception m_Failure;

			public string Url { get; }

			public Server(Func<Request, (int Status, string Body)> handler)
			{
				var probe = new TcpListener(IPAddress.Loopback, 0);
				probe.Start();
				var port = ((IPEndPoint)probe.LocalEndpoint).Port;
				probe.Stop();
				Url = $"http://127.0.0.1:{port}/";
				m_Listener.Prefixes.Add(Url);
				m_Listener.Start();
				m_Loop = Task.Run(() =>
				{
					while (m_Listener.IsListening)
					{
						HttpListenerContext context;
						try { context = m_Listener.GetContext(); } catch (Exception) { return; }
						(int Status, string Body) answer;
						try
						{
							string body;
							using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8)) body = reader.ReadToEnd();
							answer = handler(new Request
							{
								Method = context.Request.HttpMethod,
								PathAndQuery = context.Request.RawUrl,
								Headers = context.Request.Headers,
								Body = body
							});
						}
						catch (Exception e)
						{
							m_Failure = m_Failure ?? e;
							answer = (500, "check failed");
						}
						var bytes = Encoding.UTF8.GetBytes(answer.Body);
						context.Response.StatusCode = answer.Status;
						context.Response.OutputStream.Write(bytes, 0, bytes.Length);
						context.Response.Close();
					}
				});
			}

			public void Dispose()
			{
				m_Listener.Close();
				if (m_Failure != null)
					throw new Exception("The server's check failed: " + m_Failure.Message, m_Failure);
			}
		}
	}
}
