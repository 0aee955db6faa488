using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;
using Dalbeno.Exporter;
using Dalbeno.Exporter.Models.Invoice;
using Dalbeno.Exporter.Models.InvoiceSummary;
using Dalbeno.Exporter.Models.SalesVatRegister;
using Faktura = Dalbeno.Exporter.Models.Invoice.Faktura;
using Xunit;

namespace Faktury.Tests
{
	public class ExporterTests
	{
		[Fact]
		public void SalesVatRegisterExportsOneComarchRowPerEntry()
		{
			var rejestr = new RejestrSprzedazyVat { Grupa = "8" };
			var pozycja = new PozycjaRejestruVat();
			pozycja.Dane.NumerDokumentu = "FV 1/2024";
			pozycja.Dane.DataWystawienia = new DateTime(2024, 3, 5);
			pozycja.Dane.DataSprzedazy = new DateTime(2024, 3, 4);
			pozycja.Dane.KontrahentNazwa = new string('A', 40) + "OGON";
			pozycja.Dane.KontrahentNip = "1234563218";
			pozycja.Wartosci.Stawka23.Netto = 100m;
			pozycja.Wartosci.Stawka23.Ptu = 23m;
			rejestr.Pozycje = new[] { pozycja, pozycja };

			var exporter = ConfigureExporter.Of<RejestrSprzedazyVat>();
			Assert.Empty(exporter.Validate(rejestr, RejestrSprzedazyVat.Format.ComarchOptima));
			var output = new MemoryStream();
			exporter.Export(rejestr, RejestrSprzedazyVat.Format.ComarchOptima, output);

			var lines = Cp852Text(output).TrimEnd().Split(new[] { "\r\n", "\n" }, StringSplitOptions.None);
			Assert.Equal(2, lines.Length);
			var columns = lines[1].Split(';');
			Assert.Equal(84, columns.Length);
			Assert.Equal("2", columns[0]);
			Assert.Contains("FV 1/2024", columns[5]);
			Assert.Contains("OGON", columns[14]);
			Assert.DoesNotContain("OGON", columns[13]);
			Assert.Contains("100", columns[74]);
			Assert.Contains("23", columns[75]);
		}

		[Fact]
		public void EdiInvoiceXmlHoldsNumberPartiesLinesAndTotals()
		{
			var faktura = new Faktura
			{
				NrDokumentu = "FV 7/2024",
				DataWystawienia = new DateTime(2024, 3, 5),
				SprzedawcaNazwa = "Sprzedawca & Syn",
				SprzedawcaNIP = "1234563218",
				NabywcaNazwa = "Nabywca",
				WartoscNetto = 100m,
				WartoscVat = 23m,
				WartoscButto = 123m,
				Pozycje = new List<PozycjaFaktury> { new PozycjaFaktury { NumerPozycji = 1, Nazwa = "Towar", Ilosc = 2m, CenaNetto = 50m, WartoscNetto = 100m, VAT = new Vat { Stawka = 23m } } },
				StawkiVat = new List<PodsumowanieStawkiVAT> { new PodsumowanieStawkiVAT { VAT = new Vat { Stawka = 23m }, WartoscNetto = 100m, WartoscVat = 23m, WartoscBrutto = 123m } }
			};
			faktura.AdditionalProperties["NabywcaGLN"] = "5900000000001";

			var exporter = ConfigureExporter.Of<Faktura>();
			// Buyer and seller addresses are required; an empty recipient address is not an error.
			Assert.Equal(2, exporter.Validate(faktura, Faktura.Format.EdiFakturaXml).Length);
			var output = new MemoryStream();
			exporter.Export(faktura, Faktura.Format.EdiFakturaXml, output);

			var xml = XDocument.Parse(System.Text.Encoding.UTF8.GetString(output.ToArray()).TrimStart('\uFEFF')).Root;
			Assert.Equal("Document-Invoice", xml.Name.LocalName);
			Assert.Equal("FV 7/2024", (string)xml.Element("Invoice-Header").Element("InvoiceNumber"));
			Assert.Equal("2024-03-05", (string)xml.Element("Invoice-Header").Element("InvoiceDate"));
			Assert.Equal("5900000000001", (string)xml.Element("Document-Parties").Element("Receiver").Element("ILN"));
			Assert.Equal("Sprzedawca & Syn", (string)xml.Element("Invoice-Parties").Element("Seller").Element("Name"));
			Assert.Null(xml.Element("Invoice-Parties").Element("DeliveryPoint"));
			Assert.Equal("Towar", (string)xml.Element("Invoice-Lines").Element("Line").Element("Line-Item").Element("ItemDescription"));
			var suma = xml.Element("Invoice-Summary");
			Assert.Equal(123m, (decimal)suma.Element("TotalGrossAmount"));
			Assert.Equal(23m, (decimal)suma.Element("Tax-Summary").Element("Tax-Summary-Line").Element("TaxAmount"));
			Assert.Null(suma.Element("PreviousTotalNetAmount"));
		}

		[Fact]
		public void R2LedgerFormatResolvesToItsWriter()
		{
			// 030's export to the R2 ledger asks for this format; the writer's text itself reads a
			// hidden string (its encoding), so it can't be written here.
			Assert.Contains(ZestawienieFaktur.Format.ResetR2Ksiega, ConfigureExporter.Of<ZestawienieFaktur>().Formats);
		}

		private static string Cp852Text(MemoryStream output)
		{
			// Only ASCII is written above, which reads the same in code page 852.
			return System.Text.Encoding.ASCII.GetString(output.ToArray());
		}
	}
}
