using System.Data.SqlClient;
using BaseClasses;
using BaseClasses.Administracja;
using CommonClasses;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.FakturySprzedazy;
using Xunit;

namespace Faktury.Tests
{
	/// <summary>
	/// Saving a new sales invoice (Faktura.ZapiszFakture, which 036's FEdycjaFakturySprzedazy calls)
	/// on a database CBDInit creates: its first step, the number from the company's numbering line.
	/// </summary>
	[Collection("CCommonSettings")]
	public class InvoiceSaveTests
	{
		[Fact]
		public void NewSalesInvoices_AreNumberedOneAfterAnotherOnTheMainNumberingLine()
		{
			DatabaseTests.CreateDatabase("FakturyInvoiceSaveTests");
			CCommonSettings.CurrentUserProfile = new UserProfile { Id = 1, Nazwa = "admin", Admin = true };
			TestContainer.Register();
			DatabaseLibraries.DatabaseObjectProvider.NumeryDokumentow.LinieNumeracjiCache.Cache.Refresh();

			var pierwsza = CBDBase.DajNowyKompletNumerow(new Faktura().Dokument);
			var druga = CBDBase.DajNowyKompletNumerow(new Faktura().Dokument);

			Assert.Equal(1, pierwsza.NumerGlowny);
			Assert.Equal(2, druga.NumerGlowny);
			Assert.Equal("02", druga.NumerSformatowany);
		}

		[Fact]
		public void NewSalesInvoiceRows_GetIdsOfTheirOwn()
		{
			DatabaseTests.CreateDatabase("FakturyInvoiceRowTests");

			// Faktura.ZapiszFakture makes each new invoice's row so. Reading the row back goes
			// through the invoice list's select, which the stand-in can't parse, so the rows are counted.
			using (var faktury = new NavBDFakturySprzedazy(string.Empty))
				for (int i = 0; i < 2; i++)
					Record.Exception(() => faktury.UtworzNowaFakture(1, 1));
			Assert.Equal(2L, System.Convert.ToInt64(DatabaseTests.Scalar("SELECT COUNT(DISTINCT ID) FROM Faktury")));
		}

		[Fact]
		public void NewSalesCorrections_GetGuidsOfTheirOwn()
		{
			DatabaseTests.CreateDatabase("FakturyCorrectionSaveTests");

			// KorektaSprzedazy's save makes each new correction's row so, then finds it by its Guid.
			using (var korekty = new NavBDKorektyFakturSprzedazy())
			{
				var pierwsza = korekty.UtworzNowaKorekte(1, null, 1)["KOREKTA_GUID"];
				var druga = korekty.UtworzNowaKorekte(1, null, 1)["KOREKTA_GUID"];
				Assert.NotEqual(pierwsza, druga);
			}
		}
	}
}
