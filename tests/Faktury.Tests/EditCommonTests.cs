using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Functional;
using Dalbeno.Ksef.DocumentModel.DocumentModel;
using Dalbeno.Ksef.DocumentModel.Models.Fa2v10e;
using Dalbeno.Web.Navigation.Model;
using FormEditCommon;
using FormEditCommon.Helpers.BankStatements;
using FormEditCommon.Model.BankStatements;
using FormEditCommon.Model.BankStatements.Csv;
using Xunit;

namespace Faktury.Tests
{
	/// <summary>
	/// 011 FormEditCommon's jobs that run without a database: the contractor's bank account check on
	/// the VAT white list, the bank statement CSV import, the KSeF editor's tabs.
	/// </summary>
	public class EditCommonTests
	{
		private class RecordingSaver : IStatusKontaKontrahentaSaver
		{
			public readonly List<string> Saved = new List<string>();

			public void SaveStatus(string nip, string konto, string requestID, string status)
			{
				Saved.Add(nip + "/" + konto + "/" + requestID + "/" + status);
			}
		}

		private static Task ServeOnce(HttpListener listener, int status, string body)
		{
			return Task.Run(() =>
			{
				var context = listener.GetContext();
				var bytes = Encoding.UTF8.GetBytes(body);
				context.Response.StatusCode = status;
				context.Response.OutputStream.Write(bytes, 0, bytes.Length);
				context.Response.Close();
			});
		}

		[Fact]
		public void AccountCheck_AsksTheWhiteListAtTheVatLinkAndSavesOnlyAnAnswer()
		{
			int port = new Random().Next(40001, 50000);
			string baseUrl = "http://127.0.0.1:" + port + "/";
			// The program's link map (normally fetched from the maker's site) names the white list "VAT".
			typeof(GlobalHelper).GetField("mSiteLinks", BindingFlags.Static | BindingFlags.NonPublic)
				.SetValue(null, new WebLinks { Links = new List<Link> { new Link { Name = "VAT", Value = baseUrl } } });
			using (var listener = new HttpListener())
			{
				listener.Prefixes.Add(baseUrl);
				listener.Start();
				var saver = new RecordingSaver();
				var status = new StatusKontaKontrahenta { StatusKontaKontrahentaSaver = saver };

				var served = ServeOnce(listener, 200, "{\"result\":{\"accountAssigned\":\"TAK\",\"requestId\":\"r-7\"}}");
				var wynik = status.SprawdzStatusKonta("1234563218", "61109010140000071219812874");
				served.Wait();
				Assert.Equal("Query success", wynik.Result);
				Assert.Equal("r-7", wynik.RequestID);
				Assert.Equal("TAK", wynik.AccountAssigned);
				Assert.Equal(new[] { "1234563218/61109010140000071219812874/r-7/TAK" }, saver.Saved);

				served = ServeOnce(listener, 400, "{\"code\":\"WL-113\",\"message\":\"bad nip\"}");
				wynik = status.SprawdzStatusKonta("123", "61109010140000071219812874");
				served.Wait();
				Assert.Equal("Unknown Error", wynik.Result);
				Assert.Null(wynik.RequestID);
				Assert.Single(saver.Saved);
			}
		}

		[Fact]
		public void BankStatementCsv_SkipsHeaderAndFooterAndReadsTheLines()
		{
			string file = Path.GetTempFileName();
			File.WriteAllLines(file, new[]
			{
				"Wyciag;nr 5",
				"2024-02-03;Zaplata FV/1/2024;Nabywca SA;1234,56 PLN",
				"03-02-2024;Zaplata FV/2/2024;Inny;-10,5",
				"Saldo;1224,06;;"
			});
			string separator = CsvHelper.DetectSeparator(file);
			Assert.Equal(";", separator);

			var csv = new BankStatementCsvFile();
			long lineNumber = 0;
			foreach (string line in File.ReadAllLines(file))
			{
				var row = new BankStatementCsvRow { LineNumber = ++lineNumber, RawLine = line };
				row.Fields.AddRange(line.Split(separator[0]).Select(v => new BankStatementCsvField { Value = v }));
				csv.Rows.Add(row);
			}
			File.Delete(file);
			var schema = new BankStatementCsvImportSchema
			{
				SkipStartingLines = 1, SkipEndingLines = 1,
				DateColumnIndex = 0, DescriptionColumnIndex = 1, PayerColumnIndex = 2, AmountColumnIndex = 3
			};

			Assert.Equal(new long[] { 2, 3 }, csv.GetRowsWithData(schema).Select(r => r.LineNumber));
			Assert.True(csv.IsValid(schema));
			var lines = csv.GetBankStatementLines(schema);
			Assert.Equal(1234.56m, lines[0].Value);
			Assert.Equal(new DateTime(2024, 2, 3), lines[0].Date);
			Assert.Equal("Nabywca SA", lines[0].Payer);
			Assert.Equal(-10.5m, lines[1].Value);
			Assert.Equal(new DateTime(2024, 2, 3), lines[1].Date);
			Assert.Equal("PLN", lines[1].CurrencyCode);
			Assert.NotEqual(lines[0].MD5, lines[1].MD5);

			// one header line too few: the header row becomes data and its date is no date
			schema.SkipStartingLines = 0;
			Assert.False(csv.IsValid(schema));
		}

		[Fact]
		public void BankStatementLine_MatchesOnlyTheDocumentWhoseNumberItNames()
		{
			var matcher = new BankStatementDocumentMatcher();
			// the documents the filter would load from the database
			typeof(BankStatementDocumentMatcher).GetField("Documents", BindingFlags.Instance | BindingFlags.NonPublic)
				.SetValue(matcher, new Lazy<List<DocumentReferenceModel>>(() => new List<DocumentReferenceModel>
				{
					new DocumentReferenceModel { Number = "FV 1.2024" },
					new DocumentReferenceModel { Number = "FV 1/2024" }
				}));

			var found = matcher.FindMatchingDocuments(new BankStatementLineModel { Description = "Zaplata FV 1/2024" });

			Assert.Equal(new[] { "FV 1/2024" }, found.Select(d => d.Number));
		}

		[Fact]
		public void BankStatementCsv_AnImpossibleDateMakesTheLineInvalid()
		{
			var row = new BankStatementCsvRow { LineNumber = 1 };
			row.Fields.AddRange(new[] { "20241301", "Zaplata", "Nabywca", "1,00" }.Select(v => new BankStatementCsvField { Value = v }));
			Assert.False(row.IsValid(new BankStatementCsvImportSchema { DateColumnIndex = 0, DescriptionColumnIndex = 1, PayerColumnIndex = 2, AmountColumnIndex = 3 }));
		}

		[Fact]
		public void KsefTabs_InvoiceDataTabLeavesTheRowsToTheirOwnTab()
		{
			var faktura = new Faktura { Fa = new FakturaFa { P_2 = "FV/1/2024" } };
			faktura.Fa.FaWiersz.Add(new FakturaFaFaWiersz { NrWierszaFa = "1", P_7 = "Usługa" });
			var document = new Document<Faktura> { Data = faktura };

			var fa = FormEditCommon.KSeF.V2.DocumentExtensions.GetFaElements(document);
			var wiersze = FormEditCommon.KSeF.V2.DocumentExtensions.GetFaWierszElements(document);

			Assert.Equal("Fa", fa[0].Name);
			Assert.Contains(fa, e => e.Name == "P_2");
			Assert.DoesNotContain(fa, e => e.Name == "P_7" || e.Name == "FaWiersz");
			Assert.Equal("FaWiersz", wiersze[0].Name);
			Assert.Contains(wiersze, e => e.Name == "P_7");
		}
	}
}
