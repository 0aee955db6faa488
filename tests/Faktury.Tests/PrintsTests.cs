using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using BaseClasses.Database;
using BaseClasses.PriceComputator;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.UserDesigner;
using Wydruki;
using Wydruki.Dokumenty;
using Wydruki.Helpers;
using Wydruki.Projektowanie;
using Wydruki.Projektowanie.Modele;
using Wydruki.ReportConverter;
using Xunit;

namespace Faktury.Tests
{
	public class PrintsTests
	{
		private static string Layout(XtraReport report)
		{
			using (var stream = new MemoryStream())
			{
				report.SaveLayoutToXml(stream);
				return Encoding.UTF8.GetString(stream.ToArray());
			}
		}

		private static XtraReport InvoiceTemplate()
		{
			var label = new XRLabel { Name = "NrFaktury" };
			label.DataBindings.Add("Text", null, "NrFaktury");
			var detail = new DetailBand { Name = "Detail" };
			detail.Controls.Add(label);
			var report = new XtraReport();
			report.Bands.Add(detail);
			return report;
		}

		[Fact]
		public void TemplateBindingsAreRewrittenAsExpressionsAndLayoutsWithoutThemComeBackUnchanged()
		{
			var converter = new ReportBindingConverter();

			var converted = converter.ConvertBindingsToExpression(Layout(InvoiceTemplate()));
			Assert.Contains("ExpressionBinding", converted);
			Assert.Contains("[NrFaktury]", converted);
			Assert.DoesNotContain("<Binding ", converted);

			var plain = Layout(new XtraReport { Name = "Pusty" });
			Assert.Same(plain, converter.ConvertBindingsToExpression(plain));
		}

		[Fact]
		public void TemplateDesignerSavesOnSaveAndSwallowsClosingWithoutSaving()
		{
			using (var designer = new FReportDesigner())
			{
				designer.OpenReportDefinition(Layout(InvoiceTemplate()), string.Empty, "faktura.repx");
				var panel = (XRDesignPanel)designer.Controls[0];
				panel.Report.Bands[0].Controls[0].Name = "Numer";

				panel.ExecCommand(ReportCommand.Closing);
				Assert.DoesNotContain("Numer\"", designer.XmlDefinition);

				panel.ExecCommand(ReportCommand.SaveFile);
				Assert.Contains("Name=\"Numer\"", designer.XmlDefinition);
				Assert.Equal(System.Windows.Forms.DialogResult.OK, designer.DialogResult);
			}
		}

		[Fact]
		public void AmountsInWordsDeclineThousandsAndWriteGroszeAsHundredths()
		{
			Assert.Equal("dwa tysiące, trzysta czterdzieści pięć 07/100", Liczby.Slownie(2345.07m));
			Assert.Equal("dwanaście tysięcy, sto 00/100", Liczby.Slownie(12100m));
			Assert.Equal("zero 50/100", Liczby.Slownie(0.5m));
			Assert.Equal("minus dwanaście 99/100", Liczby.Slownie(-12.99m));
			Assert.Equal("minus zero 50/100", Liczby.Slownie(-0.5m));
		}

		[Fact]
		public void PurchaseInvoiceSpellsOutTheAmountStillDueAfterAPartialPayment()
		{
			var licznik = new LicznikCen(2, 3);
			licznik.DodajWierszDoSumy(100.0, 0.0, (byte)23, 1.0, 0.0);
			licznik.Zaplacono = 23m;
			licznik.ObliczStawkiVAT();
			var opis = new System.Data.DataTable();
			opis.Columns.Add("Waluta");
			var faktura = (CFaktura)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(CFaktura));
			typeof(CFaktura).GetField("j", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(faktura, licznik);
			typeof(CFaktura).GetField("l", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(faktura, opis.Rows.Add("PLN"));

			using (var report = new Wydruki.RaportyPDF.Nowe.XrFakturaZakupu())
			{
				report.GetType().GetMethod("StopkaFaktury", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(report, new object[] { faktura });

				Assert.Equal(123m, licznik.SumaBruttoPoRabacie);
				Assert.Equal("Do zapłaty sto 00/100PLN", ((XRLabel)report.GetType().GetField("mniSlownie", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(report)).Text);
			}
		}

		[Fact]
		public void CorrectionDifferenceRowSubtractsTheInvoiceLineAndCountsExemptRatesAsZero()
		{
			var faktura = new CWierszWyceny { Ilosc = 5m, Vat = 253 /* zw. */, WartoscNetto = 100m, WartoscBrutto = 100m };
			var korekta = new CWierszWyceny { Ilosc = 3m, Vat = 23, WartoscNetto = 60m, WartoscBrutto = 73.8m };

			var roznica = korekta - faktura;

			Assert.Equal("RÓŻNICA", roznica.NazwaTowaru);
			Assert.Equal(-2m, roznica.Ilosc);
			Assert.Equal(23, roznica.Vat);
			Assert.Equal(-40m, roznica.WartoscNetto);
			Assert.Equal(-26.2m, roznica.WartoscBrutto);
		}

		[Fact]
		public void InvoiceLinePricesPrintWithTheCounterDecimalPlaces()
		{
			var pozycja = new PozycjaMagazynowaBase { Ilosc = 1m, CenaNetto = 12.5m };
			var build = typeof(DataSourceFactory).GetMethod("BuildInvoiceItems", BindingFlags.NonPublic | BindingFlags.Static);

			var pozycje = (PozycjeFaktury)build.Invoke(null, new object[] { new[] { pozycja }, new LicznikCen(2, 3), null });

			var przecinek = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
			Assert.Equal("12" + przecinek + "50", pozycje[0].CenaNetto.Trim());
		}
	}
}
