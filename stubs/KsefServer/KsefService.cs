// Stand-in for the KSeF service (the Ministry of Finance's e-invoice API, version 1 paths): an HTTP
// listener on 127.0.0.1 that keeps its sessions, invoices and UPOs in memory. The session token's
// encryption with the service's key is not checked (no sign-in service is rebuilt); the invoices'
// hashes, sessions, statuses, numbering, queries and UPOs are kept for real.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace KsefServer
{
	public sealed class KsefService : IDisposable
	{
		private class Session
		{
			public string Reference, Token, Nip;
			public DateTimeOffset Created, LastUpdate;
			public bool Terminated;
			public byte[] Upo;
			public readonly List<Invoice> Invoices = new List<Invoice>();
		}

		private class Invoice
		{
			public string ElementReference, KsefReference, Number, SellerNip, Hash;
			public DateTimeOffset? InvoicingDate;
			public DateTimeOffset Acquired;
			public byte[] Body;
		}

		private readonly HttpListener _listener = new HttpListener();
		private readonly object _lock = new object();
		private readonly Dictionary<string, (string Nip, DateTimeOffset Timestamp)> _challenges = new Dictionary<string, (string, DateTimeOffset)>();
		private readonly List<Session> _sessions = new List<Session>();
		private int _counter;

		public string BaseAddress { get; }

		public KsefService(int port)
		{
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
				(int Status, object Answer) result;
				try
				{
					lock (_lock)
						result = Handle(context.Request.HttpMethod, context.Request.Url.AbsolutePath, context.Request.QueryString, context.Request.Headers["SessionToken"], body);
				}
				catch (Exception e) { result = Error(400, 21405, e.Message); }
				var bytes = result.Answer as byte[] ?? Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(result.Answer));
				context.Response.StatusCode = result.Status;
				context.Response.ContentType = result.Answer is byte[] ? "application/octet-stream" : "application/json";
				context.Response.ContentLength64 = bytes.Length;
				context.Response.OutputStream.Write(bytes, 0, bytes.Length);
				context.Response.Close();
			}
		}

		private (int, object) Handle(string method, string path, System.Collections.Specialized.NameValueCollection query, string token, string body)
		{
			var parts = path.Trim('/').Split('/').Skip(1).Select(Uri.UnescapeDataString).ToArray();
			var route = method + " " + string.Join("/", parts.Take(3));
			var now = DateTimeOffset.UtcNow;
			if (route == "POST online/Session/AuthorisationChallenge")
			{
				var challenge = NextReference("CR");
				_challenges[challenge] = ((string)JObject.Parse(body)["contextIdentifier"]["identifier"], now);
				return (201, new { timestamp = now, challenge });
			}
			if (route == "POST online/Session/InitToken")
			{
				var context = XDocument.Parse(body).Descendants().First(e => e.Name.LocalName == "Context");
				var challenge = Child(context, "Challenge");
				var nip = Child(context.Elements().First(e => e.Name.LocalName == "Identifier"), "Identifier") ?? context.Descendants().First(e => e.Name.LocalName == "Identifier" && !e.HasElements).Value;
				if (challenge == null || !_challenges.TryGetValue(challenge, out var issued) || issued.Nip != nip)
					return Error(401, 21301, "Brak autoryzacji.");
				_challenges.Remove(challenge);
				var session = new Session { Reference = NextReference("SE"), Token = Guid.NewGuid().ToString("N"), Nip = nip, Created = now, LastUpdate = now };
				_sessions.Add(session);
				return (201, new { timestamp = now, referenceNumber = session.Reference, sessionToken = new { token = session.Token } });
			}
			if (parts.Length > 0 && parts[0] == "common")
				return HandleCommon(method + " " + string.Join("/", parts.Take(2)), parts, body, now);

			var current = _sessions.FirstOrDefault(s => s.Token == token && !s.Terminated);
			if (current == null)
				return Error(401, 21301, "Brak autoryzacji.");
			switch (route)
			{
				case "GET online/Session/Status":
					var session = parts.Length > 3 ? _sessions.FirstOrDefault(s => s.Reference == parts[3] && s.Nip == current.Nip) : current;
					if (session == null)
						return Error(400, 21164, "Brak sesji o podanym numerze referencyjnym.");
					int pageSize = int.Parse(query["PageSize"] ?? "10"), pageOffset = int.Parse(query["PageOffset"] ?? "0");
					var (code, description) = SessionState(session);
					return (200, new
					{
						timestamp = now, referenceNumber = session.Reference, processingCode = code, processingDescription = description,
						creationTimestamp = session.Created, lastUpdateTimestamp = session.LastUpdate, numberOfElements = session.Invoices.Count, pageSize, pageOffset,
						invoiceStatusList = session.Invoices.Skip(pageOffset * pageSize).Take(pageSize).Select(i => new
						{
							invoiceNumber = i.Number, ksefReferenceNumber = i.KsefReference, elementReferenceNumber = i.ElementReference,
							processingCode = 200, processingDescription = "Dokument przetworzony", acquisitionTimestamp = i.Acquired
						})
					});
				case "GET online/Session/Terminate":
					current.Terminated = true;
					current.LastUpdate = now;
					current.Upo = CreateUpo(current, now);
					return (200, new { timestamp = now, referenceNumber = current.Reference, processingCode = 200, processingDescription = "Sesja zamknięta" });
				case "PUT online/Invoice/Send":
					return Send(current, JObject.Parse(body), now);
				case "GET online/Invoice/Status":
					var invoice = current.Invoices.FirstOrDefault(i => i.ElementReference == parts[3]);
					if (invoice == null)
						return Error(400, 21164, "Brak dokumentu o podanym numerze referencyjnym.");
					return (200, new
					{
						timestamp = now, referenceNumber = current.Reference, processingCode = 200, processingDescription = "Dokument przetworzony",
						elementReferenceNumber = invoice.ElementReference,
						invoiceStatus = new { invoiceNumber = invoice.Number, ksefReferenceNumber = invoice.KsefReference, acquisitionTimestamp = invoice.Acquired }
					});
				case "GET online/Invoice/Get":
					var stored = AllInvoices().FirstOrDefault(i => i.KsefReference == parts[3] && i.SellerNip == current.Nip);
					return stored == null ? Error(400, 21164, "Brak faktury o podanym numerze KSeF.") : (200, (object)stored.Body);
				case "POST online/Query/Invoice":
					return Query(current, (JObject)JObject.Parse(body)["queryCriteria"], int.Parse(query["PageSize"]), int.Parse(query["PageOffset"]), now);
			}
			return Error(404, 21000, "Nieznana ścieżka " + path);
		}

		private (int, object) HandleCommon(string route, string[] parts, string body, DateTimeOffset now)
		{
			switch (route)
			{
				case "GET common/Status":
					var session = _sessions.FirstOrDefault(s => s.Reference == parts[2]);
					if (session == null)
						return Error(400, 21164, "Brak sesji o podanym numerze referencyjnym.");
					var (code, description) = SessionState(session);
					return (200, new { timestamp = now, referenceNumber = session.Reference, processingCode = code, processingDescription = description, upo = session.Upo });
				case "GET common/Upo":
					var withUpo = _sessions.FirstOrDefault(s => s.Reference == parts[2] && s.Upo != null && parts.Length > 3 && parts[3] == s.Reference);
					return withUpo == null ? Error(400, 21164, "Brak UPO.") : (200, (object)withUpo.Upo);
				case "POST common/Invoice/KSeF":
					var request = JObject.Parse(body);
					var invoice = AllInvoices().FirstOrDefault(i => i.KsefReference == (string)request["ksefReferenceNumber"]
						&& i.Number == (string)request["invoiceDetails"]?["invoiceOryginalNumber"]);
					return invoice == null ? Error(400, 21164, "Brak faktury.") : (200, (object)invoice.Body);
			}
			return Error(404, 21000, "Nieznana ścieżka " + route);
		}

		private (int, object) Send(Session session, JObject request, DateTimeOffset now)
		{
			var payload = request["invoicePayload"];
			var bytes = Convert.FromBase64String((string)(payload["invoiceBody"] ?? payload["encryptedInvoiceBody"]));
			var hash = (string)request["invoiceHash"]["hashSHA"]["value"];
			if ((string)payload["type"] == "plain")
			{
				using (var sha = SHA256.Create())
					if (Convert.ToBase64String(sha.ComputeHash(bytes)) != hash || bytes.Length != (long)request["invoiceHash"]["fileSize"])
						return Error(400, 21111, "Nieprawidłowy skrót lub rozmiar faktury.");
			}
			if (AllInvoices().Any(i => i.Hash == hash))
				return Error(400, 21405, "Duplikat faktury.");
			string number = null, sellerNip = session.Nip;
			DateTimeOffset? date = null;
			if ((string)payload["type"] == "plain")
			{
				var xml = XDocument.Parse(Encoding.UTF8.GetString(bytes).TrimStart('\uFEFF'));
				number = xml.Descendants().FirstOrDefault(e => e.Name.LocalName == "P_2")?.Value;
				var p1 = xml.Descendants().FirstOrDefault(e => e.Name.LocalName == "P_1")?.Value;
				date = p1 == null ? (DateTimeOffset?)null : DateTimeOffset.Parse(p1 + "T00:00:00Z");
				sellerNip = xml.Descendants().FirstOrDefault(e => e.Name.LocalName == "Podmiot1")?.Descendants().FirstOrDefault(e => e.Name.LocalName == "NIP")?.Value ?? session.Nip;
				if (sellerNip != session.Nip)
					return Error(400, 21170, "NIP sprzedawcy różni się od NIP sesji.");
			}
			var invoice = new Invoice
			{
				ElementReference = NextReference("EE"), KsefReference = $"{session.Nip}-{now:yyyyMMdd}-{Guid.NewGuid().ToString("N").Substring(0, 12).ToUpperInvariant()}",
				Number = number, SellerNip = sellerNip, Hash = hash, InvoicingDate = date, Acquired = now, Body = bytes
			};
			session.Invoices.Add(invoice);
			session.LastUpdate = now;
			return (202, new { timestamp = now, referenceNumber = session.Reference, processingCode = 100, processingDescription = "Proces rozpoczęty", elementReferenceNumber = invoice.ElementReference });
		}

		private (int, object) Query(Session session, JObject criteria, int pageSize, int pageOffset, DateTimeOffset now)
		{
			var found = AllInvoices().Where(i => (string)criteria["subjectType"] != "subject1" || i.SellerNip == session.Nip);
			switch ((string)criteria["type"])
			{
				case "detail":
					found = found.Where(i => i.Number == (string)criteria["invoiceNumber"]
						&& i.InvoicingDate >= (DateTimeOffset)criteria["invoicingDateFrom"] && i.InvoicingDate <= (DateTimeOffset)criteria["invoicingDateTo"]);
					break;
				case "range":
					found = found.Where(i => i.InvoicingDate >= (DateTimeOffset)criteria["invoicingDateFrom"] && i.InvoicingDate <= (DateTimeOffset)criteria["invoicingDateTo"]);
					break;
				case "incremental":
					found = found.Where(i => i.Acquired >= (DateTimeOffset)criteria["acquisitionTimestampThresholdFrom"] && i.Acquired <= (DateTimeOffset)criteria["acquisitionTimestampThresholdTo"]);
					break;
			}
			var list = found.ToList();
			return (200, new
			{
				timestamp = now, referenceNumber = session.Reference, numberOfElements = list.Count, pageSize, pageOffset,
				invoiceHeaderList = list.Skip(pageOffset * pageSize).Take(pageSize).Select(i => new
				{
					invoiceReferenceNumber = i.Number, ksefReferenceNumber = i.KsefReference, invoicingDate = i.InvoicingDate, acquisitionTimestamp = i.Acquired
				})
			});
		}

		private static (int, string) SessionState(Session session)
		{
			return session.Terminated ? (200, "Sesja przetworzona, UPO wygenerowane") : (315, "Sesja interaktywna otwarta");
		}

		private static byte[] CreateUpo(Session session, DateTimeOffset now)
		{
			var upo = new XElement("Potwierdzenie",
				new XElement("NumerReferencyjnySesji", session.Reference),
				new XElement("NIP", session.Nip),
				new XElement("DataPrzyjecia", now.ToString("o")),
				session.Invoices.Select(i => new XElement("Dokument",
					new XElement("NumerKSeFDokumentu", i.KsefReference),
					new XElement("NumerFaktury", i.Number),
					new XElement("SkrotDokumentu", i.Hash))));
			return Encoding.UTF8.GetBytes(upo.ToString());
		}

		private IEnumerable<Invoice> AllInvoices() => _sessions.SelectMany(s => s.Invoices);

		private string NextReference(string kind) => $"{DateTime.UtcNow:yyyyMMdd}-{kind}-{++_counter:X10}";

		private static string Child(XElement element, string name) => element.Elements().FirstOrDefault(e => e.Name.LocalName == name)?.Value;

		private static (int, object) Error(int status, int code, string description)
		{
			return (status, new { exception = new { serviceCode = "STANDIN", timestamp = DateTimeOffset.UtcNow, exceptionDetailList = new[] { new { exceptionCode = code, exceptionDescription = description } } } });
		}

		public void Dispose()
		{
			_listener.Close();
		}
	}
}
