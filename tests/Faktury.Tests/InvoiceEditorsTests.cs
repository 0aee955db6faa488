using BaseClasses;
using BaseClasses.PriceComputator;
using DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe;
using Xunit;

namespace Faktury.Tests
{
	/// <summary>
	/// Parts 013, 032 and 036 (order, receipt and invoice editors). Their forms do not build yet
	/// (they wait for 011, 024, 039 and 041); these tests hold the rules their jobs rest on.
	/// </summary>
	[Collection("CCommonSettings")]
	public class InvoiceEditorsTests
	{
		[Fact]
		public void PriceChange_ScalesTheNetPriceHalfAwayFromZero_AndRecountsTheGross()
		{
			// FZmianaCen, the price change of the proforma and receipt editors: each net price is
			// scaled, rounded to 2 places, and the line recounted from the net price.
			var cenaPo = new CWierszPrzeliczalny { CenaNetto = Zaokraglanie.DecimalRound(12.35m * 1.10m, 2), VAT = 23, Ilosc = 1m };
			LicznikCen.Przelicz(new[] { cenaPo }, SposobLiczenia.PoCenachNetto, 2, 2, 1m, "Netto");

			Assert.Equal(13.59m, cenaPo.CenaNetto);
			Assert.Equal(16.72m, cenaPo.CenaBrutto);
		}

		[Fact]
		public void AdvanceInvoiceOverADocument_AddsItsLinesOneByOne_AndCountsEachLineOnce()
		{
			// FEdycjaFakturyZaliczkowej.ZaliczkaDo adds the source document's lines one call at a time.
			var zamowienie = new CZamowienieDoZalKon { LiczOdCenBrutto = true };
			zamowienie.DodajPozycje(new[] { new CZamowieniePozycja { CenaDetaliczna = 123m, VAT = 23, Ilosc = 1m } });
			zamowienie.DodajPozycje(new[] { new CZamowieniePozycja { CenaDetaliczna = 61.50m, VAT = 23, Ilosc = 1m } });

			Assert.Equal(184.50m, zamowienie.WartoscBrutto);
			Assert.Equal(150.00m, zamowienie.WartoscNetto);
		}
	}
}
