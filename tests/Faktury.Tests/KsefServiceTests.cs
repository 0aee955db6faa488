using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;
using BaseClasses;
using BusinessServer.Service.Processing.Logging;
using BusinessServer.Service.Processing.OnlineSession;
using Dalbeno.Ksef.Client;
using Dalbeno.Ksef.Client.Common;
using Dalbeno.Ksef.Client.Online;
using Dalbeno.Ksef.DocumentModel.Models.Fa2v10e;
using DokumentyKSeF.Logging;
using DokumentyKSeF.V2;
using KsefServer;
using Xunit;

namespace Faktury.Tests
{
	public class KsefServiceTests
	{
		private class KeyProvider : IRsaParametersProvider
		{
			public RSAParameters GetRsaParameters()
			{
				using (var rsa = new RSACryptoServiceProvider(2048))
					return rsa.ExportParameters(false);
			}
		}

		private static int FreePort()
		{
			var probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			var port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();
			return port;
		}

		[Fact]
		public async Task Session_SendsTheInvoice_GetsItsKsefNumber_AndTheUpoOnceTerminated()
		{
			using (var server = new KsefService(FreePort()))
			{
				var ksef = new Ksef(new KsefOptions(server.BaseAddress, new KeyProvider()));
				var session = await ksef.InitOnlineSession(new OnlineSessionOptions("5261040828", "TOKEN"), CancellationToken.None);
				var sent = await session.Invoices.Send(KsefTests.OneRowInvoice());

				var status = await session.Invoices.GetStatus(sent.SendInvoiceResponse.ElementReferenceNumber);
				Assert.Equal(200, status.ProcessingCode);
				Assert.Equal("FV/1/2024", status.InvoiceStatus.InvoiceNumber);
				var ksefNumber = status.InvoiceStatus.KsefReferenceNumber;
				Assert.StartsWith("5261040828-", ksefNumber);
				Assert.Equal("FV/1/2024", (await session.Invoices.Get(ksefNumber)).Fa.P_2);
				var open = await session.Session.GetStatus(10, 0);
				Assert.Equal(315, open.ProcessingCode);
				Assert.Equal(ksefNumber, open.InvoiceStatusList.Single().KsefReferenceNumber);

				var common = new KsefCommonApiFactory().CreateCommonApi(server.BaseAddress);
				var reference = session.InitSessionResponse.ReferenceNumber;
				Assert.Null((await common.GetStatus(reference)).Upo);
				await session.Terminate();
				var done = await common.GetStatus(reference);
				Assert.Equal(200, done.ProcessingCode);
				var upo = XElement.Parse(Encoding.UTF8.GetString(done.Upo));
				Assert.Equal(ksefNumber, upo.Element("Dokument").Element("NumerKSeFDokumentu").Value);
				Assert.Equal(sent.InvoiceHash, upo.Element("Dokument").Element("SkrotDokumentu").Value);
			}
		}

		private class RecordingLogger : IKSeFLogger
		{
			public readonly List<string> Entries = new List<string>();
			public void LogDebug<T>(string message) { }
			public void LogInfo<T>(MsgTemplate template, params string[] msgParameters) => Entries.Add("I " + template + " " + string.Join(",", msgParameters));
			public void LogInfo<T>(LogParams logParameters, MsgTemplate template, params string[] msgParameters) => LogInfo<T>(template, msgParameters);
			public void LogError<T>(MsgTemplate template, params string[] msgParameters) => Entries.Add("E " + template + " " + string.Join(",", msgParameters));
			public void LogError<T>(LogParams logParameters, MsgTemplate template, params string[] msgParameters) => LogError<T>(template, msgParameters.Concat(new[] { "" + logParameters.Exception }).ToArray());
		}

		[Fact]
		public async Task ServiceSessionInitializer_LogsAnUnreachableService_WithItsNipAndAddress_AndGivesNoSession()
		{
			var log = new RecordingLogger();
			var initializer = new KSeFSessionInitializer(log, TimeSpan.FromMilliseconds(50), TimeSpan.FromSeconds(10));
			var dead = $"http://127.0.0.1:{FreePort()}/api/";

			Assert.Null(await initializer.InitSessionAsync("5261040828", "TOKEN", dead));
			Assert.StartsWith("E KSeFSessionOpenFailed 5261040828," + dead + ",", log.Entries.Single());
		}

		[Fact]
		public void LogMessages_FillTheirPlaceholdersInOrder_AndLevelsGoByTheirLetter()
		{
			var resolver = new MessageResolver();

			Assert.Equal("Błąd podczas uwierzytelniania sesji KSeF. Nip: [ 5261040828 ], AdresApi: [ http://127.0.0.1/api/ ].",
				resolver.Resolve(MsgTemplate.KSeFSessionOpenFailed, new[] { "5261040828", "http://127.0.0.1/api/" }));
			Assert.Contains("[ {0} ]", resolver.Resolve(MsgTemplate.PrepareSendingError));
			Assert.Throws<FormatException>(() => resolver.Resolve(MsgTemplate.SendingStatus, new[] { "FV/1" }));
			Assert.Equal(LogType.Error, LogTranslator.LogTypeEnum('E'));
			Assert.Equal("Info", LogTranslator.LogTypeDescription(LogTranslator.LogTypeEnum('I')));
			Assert.Throws<System.Collections.Generic.KeyNotFoundException>(() => LogTranslator.LogTypeEnum('e'));
		}

		[Fact]
		public void VatRates_MapToTheSchemaRate_SpecialCodesByTheirKind_AndOssLeavesOnlyTheNumber()
		{
			Assert.Equal(TStawkaPodatku.Item23, 23.AsStawkaPodatku(false));
			Assert.Equal(TStawkaPodatku.Item0, ((int)StawkiVAT.ZeroProcentWDT).AsStawkaPodatku(false));
			Assert.Equal(TStawkaPodatku.Item0, ((int)StawkiVAT.ZeroProcentEksport).AsStawkaPodatku(false));
			Assert.Equal(TStawkaPodatku.Zw, ((int)StawkiVAT.ZW).AsStawkaPodatku(false));
			Assert.Null(23.AsStawkaPodatku(true));
			Assert.Null(23.AsStawkaPodatkuOSS(false));
			Assert.NotNull(23.AsStawkaPodatkuOSS(true));
		}

		[Fact]
		public void PaymentForms_MapToTheirSchemaCodes()
		{
			Assert.Equal(TFormaPlatnosciEx.PłatnośćMobilna, "Płatność mobilna".AsFormaPlatnosciEx());
			Assert.Equal(TFormaPlatnosciEx.Kredyt, "Kredyt kupiecki".AsFormaPlatnosciEx());
		}
	}
}
