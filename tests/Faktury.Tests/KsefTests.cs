using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;
using Dalbeno.Ksef.Client;
using Dalbeno.Ksef.Client.Common;
using Dalbeno.Ksef.Client.Online;
using Dalbeno.Ksef.Client.Services;
using Dalbeno.Ksef.Client.Services.Online;
using Dalbeno.Ksef.DocumentModel.DocumentModel;
using Dalbeno.Ksef.DocumentModel.Models.Fa2v10e;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Faktury.Tests
{
	public class KsefTests
	{
		private static readonly XNamespace Fa2 = "http://crd.gov.pl/wzor/2023/06/29/12648/";

		internal static Faktura OneRowInvoice()
		{
			var faktura = new Faktura
			{
				Naglowek = new TNaglowek { DataWytworzeniaFa = new DateTime(2024, 1, 2, 10, 0, 0), SystemInfo = "DALBENO" },
				Podmiot1 = new FakturaPodmiot1 { DaneIdentyfikacyjne = new TPodmiot1 { NIP = "5261040828", Nazwa = "Sprzedawca sp. z o.o." } },
				Podmiot2 = new FakturaPodmiot2 { DaneIdentyfikacyjne = new TPodmiot2 { NIP = "7740001454", Nazwa = "Nabywca SA" } },
				Fa = new FakturaFa { KodWaluty = TKodWaluty.PLN, P_1 = new DateTime(2024, 1, 2), P_2 = "FV/1/2024", P_13_1 = 100m, P_14_1 = 23m, P_15 = 123m, RodzajFaktury = TRodzajFaktury.VAT }
			};
			faktura.Fa.FaWiersz.Add(new FakturaFaFaWiersz { NrWierszaFa = "1", P_7 = "Usługa", P_8A = "szt.", P_8B = 1m, P_9A = 100m, P_11 = 100m, P_12 = TStawkaPodatku.Item23 });
			return faktura;
		}

		[Fact]
		public void Fa2InvoiceWithOneRow_SerialisesUnderTheSchemaAndPassesItsXsd()
		{
			var document = new Document<Faktura> { Data = OneRowInvoice() };

			var xml = XDocument.Parse(document.ToXml().TrimStart('\uFEFF'));

			Assert.Equal(Fa2 + "Faktura", xml.Root.Name);
			var kod = xml.Root.Element(Fa2 + "Naglowek").Element(Fa2 + "KodFormularza");
			Assert.Equal("FA (2)", (string)kod.Attribute("kodSystemowy"));
			Assert.Equal("2", (string)xml.Root.Element(Fa2 + "Naglowek").Element(Fa2 + "WariantFormularza"));
			Assert.Equal("5261040828", (string)xml.Root.Element(Fa2 + "Podmiot1").Element(Fa2 + "DaneIdentyfikacyjne").Element(Fa2 + "NIP"));
			var fa = xml.Root.Element(Fa2 + "Fa");
			Assert.Equal("123", (string)fa.Element(Fa2 + "P_15"));
			Assert.Equal("23", (string)fa.Element(Fa2 + "P_14_1"));
			Assert.Equal("VAT", (string)fa.Element(Fa2 + "RodzajFaktury"));
			var wiersz = fa.Element(Fa2 + "FaWiersz");
			Assert.Equal("23", (string)wiersz.Element(Fa2 + "P_12"));
			Assert.Equal("100", (string)wiersz.Element(Fa2 + "P_11"));

			var xsd = document.ValidateXsd();
			Assert.Empty(xsd.Errors);

			var back = Document<Faktura>.FromXml(document.ToXml().TrimStart('\uFEFF'));
			Assert.Equal(TStawkaPodatku.Item23, back.Data.Fa.FaWiersz.Single().P_12);
		}

		[Fact]
		public void DocumentTree_ListsRowsAndReportsBrokenRules()
		{
			var document = new Document<Faktura> { Data = OneRowInvoice() };
			var rows = (IElementCollection)document.ElementFor(f => f.Fa.FaWiersz);
			Assert.Single(rows.ItemElements);

			var added = rows.AddNewItemElement();
			Assert.Equal(2, document.Data.Fa.FaWiersz.Count);
			Assert.Same(document.Data.Fa.FaWiersz[1], added.Data);
			rows.RemoveItemElementAt(0);
			Assert.Single(document.Data.Fa.FaWiersz);

			document.Data.Podmiot1.DaneIdentyfikacyjne.Nazwa = null;
			var result = document.Validate();
			Assert.Contains(result.Errors, e => e.Element.Name == "Nazwa");
		}

		[Fact]
		public void PaymentStateAndMarginProcedure_SetTheSchemaFlags()
		{
			var platnosc = new FakturaFaPlatnosc();
			platnosc.StanyZaplaty = Zaplata.Czesciowa;
			Assert.Equal(TWybor1.Item1, platnosc.ZnacznikZaplatyCzesciowej);
			Assert.Null(platnosc.Zaplacono);
			platnosc.StanyZaplaty = Zaplata.Calkowita;
			Assert.Equal(TWybor1.Item1, platnosc.Zaplacono);
			Assert.Null(platnosc.ZnacznikZaplatyCzesciowej);
			platnosc.DataZaplaty = new DateTime(2024, 1, 5);
			platnosc.StanyZaplaty = Zaplata.Brak;
			Assert.Null(platnosc.DataZaplaty);

			var podmiot3 = new FakturaPodmiot3 { RolaEx = TRolaPodmiotu3Ex.Item2 };
			podmiot3.RolaEx = TRolaPodmiotu3Ex.Inna;
			Assert.Null(podmiot3.Rola);
			Assert.Equal(TWybor1.Item1, podmiot3.RolaInna);

			platnosc.Forma = TFormaPlatnosciEx.Inna;
			Assert.Equal(TWybor1.Item1, platnosc.PlatnoscInna);
			Assert.Null(platnosc.FormaPlatnosci);

			var marza = new FakturaFaAdnotacjePMarzy { P_PMarzyN = TWybor1.Item1 };
			marza.ProceduraMarzy = ProceduraMarzy.P_PMarzy_3_1;
			Assert.Equal(TWybor1.Item1, marza.P_PMarzy);
			Assert.Equal(TWybor1.Item1, marza.P_PMarzy_3_1);
			Assert.Null(marza.P_PMarzyN);
			Assert.Equal(ProceduraMarzy.P_PMarzy_3_1, marza.ProceduraMarzy);
		}

		[Fact]
		public async Task OnlineSession_SendsTheInvoiceWithItsHash_AndTheTokenEncryptedForTheService()
		{
			using (var rsa = new RSACryptoServiceProvider(2048))
			using (var server = new FakeKsef())
			{
				string decryptedToken = null, sessionHeader = null;
				JObject sent = null;
				server.Handle = (method, path, body, headers) =>
				{
					switch (method + " " + path)
					{
						case "POST /api/online/Session/AuthorisationChallenge":
							Assert.Equal("5261040828", (string)JObject.Parse(body)["contextIdentifier"]["identifier"]);
							return (201, "{\"timestamp\":\"2024-01-02T10:00:00.123Z\",\"challenge\":\"20240102-CR-1\"}");
						case "POST /api/online/Session/InitToken":
							var context = XDocument.Parse(body).Descendants().First(e => e.Name.LocalName == "Context");
							Assert.Equal("20240102-CR-1", context.Elements().First(e => e.Name.LocalName == "Challenge").Value);
							var token = Convert.FromBase64String(context.Elements().First(e => e.Name.LocalName == "Token").Value);
							decryptedToken = Encoding.UTF8.GetString(rsa.Decrypt(token, false));
							return (201, "{\"timestamp\":\"2024-01-02T10:00:01Z\",\"referenceNumber\":\"20240102-SE-1\",\"sessionToken\":{\"token\":\"ST-1\"}}");
						case "PUT /api/online/Invoice/Send":
							sessionHeader = headers["SessionToken"];
							sent = JObject.Parse(body);
							return (202, "{\"timestamp\":\"2024-01-02T10:00:02Z\",\"referenceNumber\":\"20240102-SE-1\",\"processingCode\":100,\"processingDescription\":\"Proces rozpoczęty\",\"elementReferenceNumber\":\"20240102-EE-1\"}");
					}
					return (404, "");
				};

				var ksef = new Ksef(new KsefOptions(server.BaseAddress, new KeyProvider(rsa.ExportParameters(false))));
				var session = await ksef.InitOnlineSession(new OnlineSessionOptions("5261040828", "TOKEN", false), CancellationToken.None);
				var response = await session.Invoices.Send(OneRowInvoice());

				Assert.Equal("TOKEN|" + DateTimeOffset.Parse("2024-01-02T10:00:00.123Z").ToUnixTimeMilliseconds(), decryptedToken);
				Assert.Equal("20240102-SE-1", session.InitSessionResponse.ReferenceNumber);
				Assert.Equal("ST-1", sessionHeader);
				Assert.Equal("20240102-EE-1", response.SendInvoiceResponse.ElementReferenceNumber);

				var invoiceBody = Convert.FromBase64String((string)sent["invoicePayload"]["invoiceBody"]);
				Assert.Equal("plain", (string)sent["invoicePayload"]["type"]);
				Assert.Contains("<NIP>5261040828</NIP>", Encoding.UTF8.GetString(invoiceBody));
				Assert.Equal(invoiceBody.Length, (long)sent["invoiceHash"]["fileSize"]);
				using (var sha = SHA256.Create())
					Assert.Equal(Convert.ToBase64String(sha.ComputeHash(invoiceBody)), (string)sent["invoiceHash"]["hashSHA"]["value"]);
				Assert.Equal(response.InvoiceHash, (string)sent["invoiceHash"]["hashSHA"]["value"]);
			}
		}

		[Fact]
		public async Task RefusedChallenge_ThrowsTheServiceErrorWithTheRequest()
		{
			using (var rsa = new RSACryptoServiceProvider(2048))
			using (var server = new FakeKsef())
			{
				server.Handle = (method, path, body, headers) => (401,
					"{\"exception\":{\"serviceCode\":\"X\",\"exceptionDetailList\":[{\"exceptionCode\":21301,\"exceptionDescription\":\"Brak autoryzacji.\"}]}}");

				var ksef = new Ksef(new KsefOptions(server.BaseAddress, new KeyProvider(rsa.ExportParameters(false))));
				var ex = await Assert.ThrowsAsync<ApiException<ExceptionResponse>>(() => ksef.InitOnlineSession(new OnlineSessionOptions("5261040828", "TOKEN"), CancellationToken.None));

				Assert.Equal(401, ex.StatusCode);
				Assert.Equal(21301, ex.Result.Exception.ExceptionDetailList.Single().ExceptionCode);
				Assert.Contains("Nieprawidłowe wywołanie", ex.Message);
				Assert.Contains("\"Brak autoryzacji.\"", ex.Message);
				Assert.Contains("\"onip\"", ex.Request);
				Assert.Contains(ex.Request, ex.ToString(true));
			}
		}

		[Fact]
		public async Task CommonStatus_ReturnsTheUpoOfTheSession()
		{
			using (var server = new FakeKsef())
			{
				const string upo = "<Potwierdzenie>UPO</Potwierdzenie>";
				server.Handle = (method, path, body, headers) => method + " " + path == "GET /api/common/Status/20240102-SE-1"
					? (200, "{\"processingCode\":200,\"processingDescription\":\"Sesja przetworzona\",\"referenceNumber\":\"20240102-SE-1\",\"upo\":\"" + Convert.ToBase64String(Encoding.UTF8.GetBytes(upo)) + "\"}")
					: (404, "");

				var status = await new KsefCommonApiFactory().CreateCommonApi(server.BaseAddress).GetStatus("20240102-SE-1");

				Assert.Equal(200, status.ProcessingCode);
				Assert.Equal(upo, Encoding.UTF8.GetString(status.Upo));
			}
		}

		private class KeyProvider : IRsaParametersProvider
		{
			private readonly RSAParameters _parameters;
			public KeyProvider(RSAParameters parameters) { _parameters = parameters; }
			public RSAParameters GetRsaParameters() => _parameters;
		}

		/// <summary>
		/// The KSeF API as far as a test needs it: an HTTP listener on 127.0.0.1 that answers each
		/// request through Handle(method, path, body, headers).
		/// </summary>
		private sealed class FakeKsef : IDisposable
		{
			private readonly HttpListener _listener = new HttpListener();
			public Func<string, string, string, Dictionary<string, string>, (int, string)> Handle;
			public string BaseAddress { get; }

			public FakeKsef()
			{
				var probe = new TcpListener(IPAddress.Loopback, 0);
				probe.Start();
				var port = ((IPEndPoint)probe.LocalEndpoint).Port;
				probe.Stop();
				BaseAddress = $"http://127.0.0.1:{port}/api/";
				_listener.Prefixes.Add($"http://127.0.0.1:{port}/");
				_listener.Start();
				Task.Run(Serve);
			}

			private async Task Serve()
			{
				while (_listener.IsListening)
				{
					HttpListenerContext context;
					try { context = await _listener.GetContextAsync(); }
					catch (Exception) { return; }
					string body;
					using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
						body = reader.ReadToEnd();
					var headers = context.Request.Headers.AllKeys.ToDictionary(k => k, k => context.Request.Headers[k]);
					(int status, string text) answer;
					try { answer = Handle(context.Request.HttpMethod, context.Request.Url.AbsolutePath, body, headers); }
					catch (Exception e) { answer = (500, e.Message); }
					var bytes = Encoding.UTF8.GetBytes(answer.text);
					context.Response.StatusCode = answer.status;
					context.Response.ContentType = "application/json";
					context.Response.ContentLength64 = bytes.Length;
					context.Response.OutputStream.Write(bytes, 0, bytes.Length);
					context.Response.Close();
				}
			}

			public void Dispose()
			{
				_listener.Close();
			}
		}
	}
}
