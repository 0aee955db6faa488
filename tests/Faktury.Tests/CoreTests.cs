using System;
using System.IO;
using BaseClasses;
using BaseClasses.Administracja;
using BaseClasses.DependencyResolver;
using BaseClasses.Enums;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Interfaces.Functional;
using BaseClasses.Models.KSeF;
using BaseClasses.PriceComputator;
using DokumentyKSeF.Common;
using Registry;
using SimpleInjector;
using Validation;
using Xunit;

namespace Faktury.Tests
{
	/// <summary>
	/// Parts 001 BaseClasses, 025 Registry and 027 Validation. CCommonSettings is static, so these
	/// tests run one after another.
	/// </summary>
	[Collection("CCommonSettings")]
	public class CoreTests
	{
		private static CWierszWycenyFaktury Wiersz(decimal cenaNetto, int vat, decimal ilosc, decimal rabat = 0, string pkwiu = "")
		{
			return new CWierszWycenyFaktury { CenaNetto = cenaNetto, VAT = vat, Ilosc = ilosc, Rabat = rabat, KodPKWiU = pkwiu };
		}

		[Fact]
		public void VirtualRegistry_StoresValuesInItsFile_AndANewInstanceReadsThemBack()
		{
			var dir = Path.Combine(Path.GetTempPath(), "faktury-core-" + Guid.NewGuid().ToString("N"));
			var local = Path.Combine(dir, "local.xml");
			VirtualRegistry.SetLocalRegistryFileLocation(local);
			VirtualRegistry.SetGlobalRegistryFileLocation(Path.Combine(dir, "global.xml"));

			var registry = new VirtualRegistry(RegistryLocation.LocalUser, @"\Ustawienia");
			registry.SetString("Drukarka", "PDF");
			registry.SetInt("Kopie", 2);
			registry.SetBool("Podglad", true);
			VirtualRegistry.SaveRegistry();

			// The file is written encrypted, not as plain text.
			Assert.DoesNotContain("Drukarka", File.ReadAllText(local));

			// A new store on the same file loads what was saved.
			VirtualRegistry.SetLocalRegistryFileLocation(local);
			var reread = new VirtualRegistry(RegistryLocation.LocalUser, "Ustawienia");
			Assert.Equal("PDF", reread.GetString("Drukarka", null));
			Assert.Equal(2, reread.GetInt("Kopie", 0));
			Assert.True(reread.GetBool("Podglad", false));
			Assert.Equal("brak", reread.GetString("Inny", "brak"));
			Directory.Delete(dir, true);
		}

		[Fact]
		public void LicznikCen_NetPrices_SumsDiscountedRowsPerVatRate()
		{
			var licznik = new LicznikCen(2, SposobLiczenia.PoCenachNetto);
			licznik.DodajWierszDoSumy(100m, 0m, 23, 2m, 10m);
			licznik.DodajWierszDoSumy(50m, 0m, 8, 1m, 0m);
			licznik.ObliczStawkiVAT();

			Assert.Equal(230.00m, licznik.SumaNettoPoRabacie);
			Assert.Equal(45.40m, licznik.SumaPodatek);
			Assert.Equal(275.40m, licznik.SumaBruttoPoRabacie);
			Assert.Equal(41.40m, licznik.Stawka(23).KwotaVat);
			Assert.True(licznik.IstniejeStawka(8));
			Assert.False(licznik.IstniejeStawka(5));
		}

		[Fact]
		public void LicznikCen_GrossPricesAndExemptRate_TakeNetFromGrossAndNoTaxOnZW()
		{
			var brutto = new LicznikCen(2, SposobLiczenia.PoCenachBrutto);
			brutto.DodajWierszDoSumy(0m, 123m, 23, 1m, 0m);
			brutto.ObliczStawkiVAT();
			Assert.Equal(100.00m, brutto.SumaNettoPoRabacie);
			Assert.Equal(23.00m, brutto.SumaPodatek);

			var zwolniony = new LicznikCen(2, SposobLiczenia.PoCenachNetto);
			zwolniony.DodajWierszDoSumy(80m, 0m, (int)StawkiVAT.ZW, 1m, 0m);
			zwolniony.ObliczStawkiVAT();
			Assert.True(zwolniony.IstniejeStawka(StawkiVAT.ZW));
			Assert.Equal(0m, zwolniony.SumaPodatek);
			Assert.Equal(80m, zwolniony.SumaBruttoPoRabacie);
			Assert.Equal("ZW", zwolniony.Stawka(StawkiVAT.ZW).StawkaVatActualString);
		}

		[Fact]
		public void COpisStawki_ForeignCurrency_ShowsNetInCurrencyAndInPln()
		{
			var opis = new COpisStawki(23, 100m, 123m);
			opis.UstawKursWaluty("EUR", 4.30m, false);
			Assert.Equal(100m.ToString("F2") + "EUR" + Environment.NewLine + 430m.ToString("F2"), opis.WartoscNettoWWalutach);
		}

		private class Faktura : IDokument, ISplitPayment
		{
			public Guid Guid { get; set; }
			public RodzajDokumentu RodzajDokumentu { get; set; } = RodzajDokumentu.FakturaSprzedazy;
			public string RodzajDokumentuSkrot { get; set; }
			public bool SplitPayment { get; set; }
		}

		[Fact]
		public void SplitPaymentValidator_FlagsAnInvoiceThatCallsForSplitPayment()
		{
			CCommonSettings.SposobPrzeliczeniaNaPLN = SposobPrzeliczeniaNaPLN.PrzeliczeniePodatku;
			CCommonSettings.InfoSplitPaymentWartosc = true;
			CCommonSettings.InfoSplitPaymentTowary = true;
			try
			{
				var validator = new SplitPaymentValidator();
				var faktura = new Faktura();

				// 12 195.13 net at 23% is 15 000.01 gross: at the threshold.
				var wycena = new CNowaWycenaFaktury { Wiersz(12195.13m, 23, 1m) };
				var suma = LicznikCen.Przelicz(wycena.Pozycje);
				Assert.True(validator.ShouldDisplayMessage(faktura, suma, wycena, null));
				Assert.False(string.IsNullOrEmpty(validator.GetMessageForRow(faktura, suma, wycena, null)));

				// Marked for split payment, the same invoice passes.
				faktura.SplitPayment = true;
				Assert.False(validator.ShouldDisplayMessage(faktura, suma, wycena, null));
				Assert.Equal(string.Empty, validator.GetMessageForRow(faktura, suma, wycena, null));

				// A small invoice passes, unless it holds listed goods (a laptop, PKWiU 26.20.11.0).
				faktura.SplitPayment = false;
				var mala = new CNowaWycenaFaktury { Wiersz(100m, 23, 1m, 0m, "26.20.13.0") };
				Assert.False(validator.ShouldDisplayMessage(faktura, LicznikCen.Przelicz(mala.Pozycje), mala, null));
				var laptop = new CNowaWycenaFaktury { Wiersz(100m, 23, 1m, 0m, "26.20.11.0") };
				var sumaLaptop = LicznikCen.Przelicz(laptop.Pozycje);
				Assert.True(validator.ShouldDisplayMessage(faktura, sumaLaptop, laptop, null));
				Assert.NotEqual(validator.GetMessageForRow(faktura, suma, wycena, null),
					validator.GetMessageForRow(faktura, sumaLaptop, laptop, null));
			}
			finally
			{
				CCommonSettings.InfoSplitPaymentWartosc = false;
				CCommonSettings.InfoSplitPaymentTowary = false;
			}
		}

		[Fact]
		public void RodzajDokumentu_HasItsDisplayName_AndAnUnknownKindThrows()
		{
			Assert.Equal("Faktura sprzedaży", BaseClasses.Helpers.RodzajDokumentuHelper.RodzajToString(RodzajDokumentu.FakturaSprzedazy));
			var ex = Assert.Throws<ArgumentException>(() => BaseClasses.Helpers.RodzajDokumentuHelper.RodzajToString((RodzajDokumentu)999));
			Assert.Contains("999", ex.Message);
		}

		[Fact]
		public void UserProfile_KeySealsTheAccount_AndAccessFollowsTheLevels()
		{
			var user = new UserProfile
			{
				Id = 7, Nazwa = "jan", Opis = "Jan", Haslo = "abc", Admin = false,
				DataUtworzenia = new DateTime(2020, 1, 1), DataWaznosci = DateTime.Today.AddDays(1)
			};
			user.GenerujKlucz();
			Assert.True(user.KontoPoprawne);
			Assert.True(user.KontoWazne);
			user.Admin = true;
			Assert.False(user.KontoPoprawne);
			user.Admin = false;

			var modul = Guid.NewGuid();
			var prawa = new PluginAccessLevel();
			prawa[modul] = AccessLevel.None;
			prawa["Raporty"] = AccessLevel.View;
			((ICustomPluginAccessLevel)user).SetCustomPluginAccessLevel(prawa);
			Assert.False(user.HasAccessTo(modul.ToString()));
			Assert.True(user.HasAccessTo("Raporty"));
			Assert.True(user.HasAccessTo(15083));

			user.Admin = true;
			Assert.True(user.HasAccessTo(modul.ToString()));
			user.DataWaznosci = DateTime.Today.AddDays(-1);
			Assert.False(user.KontoWazne);
		}

		internal class Edytor : IDisposable
		{
			public bool Disposed;
			public void Dispose() => Disposed = true;
		}

		internal class Ustawienia : Edytor
		{
		}

		[Fact]
		public void DependencyContainer_DisposesTransientsAfterUse_AndKeepsSingletons()
		{
			TestContainer.Register();

			Edytor edytor;
			using (var resolvable = DependencyContainer.Resolve<Edytor>())
				edytor = resolvable.Instance;
			Assert.True(edytor.Disposed);

			Ustawienia ustawienia;
			using (var resolvable = DependencyContainer.Resolve<Ustawienia>())
				ustawienia = resolvable.Instance;
			Assert.False(ustawienia.Disposed);
			using (var resolvable = DependencyContainer.Resolve<Ustawienia>())
				Assert.Same(ustawienia, resolvable.Instance);
		}

		[Fact]
		public void MapowanieTransakcjiKSeF_StartsWithTheRatesKind_AndReportsAChange()
		{
			Assert.Equal(RodzajTransakcjiKSeF.Stawka23, new MapowanieTransakcjiKSeF(23).RodzajTransakcji);
			Assert.Equal(RodzajTransakcjiKSeF.ZW, new MapowanieTransakcjiKSeF((int)StawkiVAT.ZW).RodzajTransakcji);
			Assert.Equal(RodzajTransakcjiKSeF.WDT, new MapowanieTransakcjiKSeF((int)StawkiVAT.ZeroProcentWDT).RodzajTransakcji);

			var mapowanie = new MapowanieTransakcjiKSeF(8);
			string zmiana = null;
			mapowanie.PropertyChanged += (s, e) => zmiana = e.PropertyName;
			mapowanie.RodzajTransakcji = RodzajTransakcjiKSeF.Stawka8;
			Assert.Null(zmiana);
			mapowanie.RodzajTransakcji = RodzajTransakcjiKSeF.Marza;
			Assert.Equal(nameof(MapowanieTransakcjiKSeF.RodzajTransakcji), zmiana);

			var json = "[{\"StawkaVAT\":5,\"RodzajTransakcji\":13}]";
			var lista = BaseClasses.Helpers.MapowanieTransakcjiKSeFHelper.AsMapowaniaTransakcjiKSeF(json);
			Assert.Equal(RodzajTransakcjiKSeF.Marza, Assert.Single(lista).RodzajTransakcji);
			Assert.Empty(BaseClasses.Helpers.MapowanieTransakcjiKSeFHelper.AsMapowaniaTransakcjiKSeF(""));
		}
	}

	/// <summary>
	/// The one global container locks at its first resolve, so every test's registrations are made
	/// together, by whichever test comes first.
	/// </summary>
	internal static class TestContainer
	{
		private static bool registered;

		internal static void Register()
		{
			if (registered)
				return;
			registered = true;
			DependencyContainer.Container.Register<CoreTests.Edytor>();
			DependencyContainer.Container.Register<CoreTests.Ustawienia>(Lifestyle.Singleton);
			// The settings service FakturyMain registers, which the goods editor reads.
			DependencyContainer.Container.Register<IUstawienia, DatabaseLibraries.Ustawienia>(Lifestyle.Singleton);
			// The numbering lines FakturyMain registers, which numbering a document reads.
			DependencyContainer.Container.Register<ILinieNumeracjiCache>(() => DatabaseLibraries.DatabaseObjectProvider.NumeryDokumentow.LinieNumeracjiCache.Cache, Lifestyle.Singleton);
			// The features service FakturyMain registers, which the purchase invoices' list reads as it loads.
			DependencyContainer.Container.Register<BaseClasses.Features.IFeaturesManager, BaseClasses.Features.FeaturesManager>(Lifestyle.Singleton);
		}
	}
}
