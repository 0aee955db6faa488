using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Dalbeno.Jpk.Common.Model.Fa;
using Dalbeno.Jpk.Fa.DocumentModel;
using Xunit;

namespace Faktury.Tests
{
	public class JpkFaTests
	{
		/// <summary>
		/// The JPK tab's job for a JPK_FA(1) file: the editor loads the invoices into a document and
		/// saves it as JSON; export reads the JSON back and writes the schema's XML.
		/// </summary>
		[Fact]
		public void ExportOfSavedDocumentWritesInvoicesLinesAndTotals()
		{
			var model = new JpkFaktury();
			model.Naglowek.DataOd = new DateTime(2026, 11, 1);
			model.Naglowek.DataDo = new DateTime(2026, 11, 30);
			model.Podmiot.NIP = "5260250274";
			model.Podmiot.Nazwa = "Firma";
			var faktura = new Faktura { NrFaktury = "FV/1/2026", DataWystawienia = new DateTime(2026, 11, 5), RazemBrutto = 123m, RodzajFaktury = "VAT" };
			faktura.Sprzedawca.Nazwa = "Firma";
			faktura.Nabywca.Nazwa = "Klient";
			faktura.Stawka23.KwotaNetto = 100m;
			faktura.Stawka23.KwotaVat = 23m;
			faktura.Pozycje.Add(new PozycjaFaktury { NazwaTowaru = "Usługa", Ilosc = 1m, WartoscNetto = 100m, WartoscBrutto = 123m, StawkaPodatku = "23" });
			model.Faktury.Add(faktura);

			var document = new JpkFaDocument();
			document.LoadModel(model);
			string xml;
			using (var reader = new StreamReader(JpkFaDocument.FromJson(document.ToJson()).Export()))
			{
				xml = reader.ReadToEnd();
			}

			var root = XDocument.Parse(xml).Root;
			XNamespace ns = "http://jpk.mf.gov.pl/wzor/2016/03/09/03095/";
			Assert.Equal("2026-11-01", root.Element(ns + "Naglowek").Element(ns + "DataOd").Value);
			var invoice = root.Element(ns + "Faktura");
			Assert.Equal("FV/1/2026", invoice.Element(ns + "P_2A").Value);
			Assert.Equal(100m, (decimal)invoice.Element(ns + "P_13_1"));
			Assert.Equal(123m, (decimal)invoice.Element(ns + "P_15"));
			Assert.Equal("VAT", invoice.Element(ns + "RodzajFaktury").Value);
			var line = root.Element(ns + "FakturaWiersz");
			Assert.Equal("FV/1/2026", line.Element(ns + "P_2B").Value);
			Assert.Equal("23", line.Element(ns + "P_12").Value);
			Assert.Equal("1", root.Element(ns + "FakturaCtrl").Element(ns + "LiczbaFaktur").Value);
			Assert.Single(root.Elements(ns + "Faktura"));
		}

		/// <summary>
		/// A line left without its optional gross value (P_11A) counts as 0 in the lines' control sum.
		/// </summary>
		[Fact]
		public void LineControlSumCountsEmptyGrossValueAsZero()
		{
			var document = new JpkFaDocument();
			document.FakturaWiersz.AddNewRow()["P_11A"].Value = 50m;
			document.FakturaWiersz.AddNewRow();
			document.CalculateChecksums();
			Assert.Equal(50m, document.FakturaWierszCtrl["WartoscWierszyFaktur"].Value);
		}
	}
}
