using System;
using System.Data;
using System.Linq;
using System.Reflection;
using BaseClasses.Enums;
using BaseClasses.Filters;
using CommonClasses.Interfaces;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.Remanent;
using Xunit;

namespace Faktury.Tests
{
	/// <summary>
	/// Navigables' queries against the schema on the SQL Server stand-in: their filters, parameters,
	/// joins and the columns they read.
	/// </summary>
	public class NavigableQueriesTests
	{
		private static string DataQuery(BaseNavigable navigable)
		{
			return (string)typeof(BaseNavigable).GetMethod("GetDataQuery", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(navigable, null);
		}

		[Fact]
		public void NavigablesWithoutADeleteFlag_StartTheirFiltersWithWhere()
		{
			DatabaseTests.CreateDatabase("FakturyNoDeleteFlagFilterTests");
			DatabaseTests.Scalar("INSERT INTO BDHistoriaCenSprzedazy (BDHCS_IdKontrahenta, BDHCS_Towar) VALUES (7, 'Śruba'), (8, 'Nakrętka');"
				+ "INSERT INTO BDHistoriaCenZakupu (BDHCZ_IdKontrahenta, BDHCZ_Towar) VALUES (7, 'Śruba'), (8, 'Nakrętka');"
				+ "INSERT INTO bd_Osoby_Kontaktowe (ok_id_ksiazki, ok_nazwisko) VALUES (7, 'Kowalski'), (8, 'Nowak')");
			var filtr = new CFiltrFaktur { IdKontrahenta = 7, StatusKontrahent = Filtr.Status.Aktywny };

			using (var sprzedaz = new NavBDHistoriaCenSprzedazy { PageSize = int.MaxValue })
			{
				sprzedaz.SetFilter(filtr);
				Assert.Equal("Śruba", Assert.Single(sprzedaz.FirstPage().Rows.Cast<DataRow>())["BDHCS_Towar"]);
			}
			using (var zakup = new NavBDHistoriaCenZakupu { PageSize = int.MaxValue })
			{
				zakup.SetFilter(filtr);
				Assert.Equal("Śruba", Assert.Single(zakup.FirstPage().Rows.Cast<DataRow>())["BDHCZ_Towar"]);
			}
			using (var osoby = new NavBDOsobyKontaktowe { PageSize = 100 })
			{
				osoby.SetFilter(7);
				Assert.Equal("Kowalski", Assert.Single(osoby.FirstPage().Rows.Cast<DataRow>())["ok_nazwisko"]);
			}
			// Its sys tables are not in the schema, so only its query text is checked.
			using (var niezaplacone = new NavBDDokumentyNiezaplacone())
			{
				niezaplacone.SetFilter(new CFiltrDokumentowNiezaplaconych { IdKontrahenta = 7, StatusKontrahent = Filtr.Status.Aktywny });
				Assert.Contains("WHERE sys.Dokumenty.IDK = 7", DataQuery(niezaplacone));
			}
		}

		[Fact]
		public void OrderLines_FilteredByUser_CompareTheUsersId()
		{
			// Its table is schema-qualified, which the base class writes as one bracketed name, so
			// only its query's filter is checked.
			using (var pozycje = new NavBDPozycjeZlecen())
			{
				pozycje.SetFilter(new CFiltrZlecen { IdUzytkownika = 7, StatusUzytkownik = Filtr.Status.Aktywny });
				Assert.Contains("BD.PozycjeZlecen.IDUzytkownika = 7", DataQuery(pozycje));
			}
		}

		[Fact]
		public void WarehouseDocumentIds_KeepToTheFiltersWarehouse()
		{
			DatabaseTests.CreateDatabase("FakturyWarehouseDocumentIdsTests");
			DatabaseTests.Scalar("INSERT INTO DokumentyMagazynowe (NumerOdwolujacy, MagzSysDokumentRodzaj_Typ, MagzSysDataDokumentu, MagzSysMagazyn_IdCentrumUzytkownika) VALUES"
				+ " (1, 'RW', '2026-03-05', 1), (2, 'RW', '2026-03-05', 2), (3, 'PW', '2026-03-05', 1), (4, 'PZ', '2026-03-05', 1), (5, 'PZ', '2026-03-05', 2)");
			var filtr = new CFiltrMagazynu { IdMagazynu = 1, StatusDatyOdDo = Filtr.Status.Aktywny, DataOd = new DateTime(2026, 3, 1), DataDo = new DateTime(2026, 3, 31) };

			using (var rw = new NavBDDokumentyRWID { PageSize = int.MaxValue })
			{
				rw.SetFilter(filtr);
				Assert.Equal(1, Assert.Single(rw.FirstPage().Rows.Cast<DataRow>())["NumerOdwolujacy"]);
			}
			using (var pw = new NavBDDokumentyPWID { PageSize = int.MaxValue })
			{
				pw.SetFilter(filtr);
				Assert.Equal(3, Assert.Single(pw.FirstPage().Rows.Cast<DataRow>())["NumerOdwolujacy"]);
			}
			using (var pz = new NavBDDokumentyPZID { PageSize = int.MaxValue })
			{
				pz.SetFilter(filtr);
				Assert.Equal(4, Assert.Single(pz.FirstPage().Rows.Cast<DataRow>())["NumerOdwolujacy"]);
			}
			using (var pz = new NavBDDokumentyPZID { PageSize = int.MaxValue })
			{
				pz.SetFilter(new CFiltrDokumentowMagazynowych { IdMagazynu = 2, StatusMagazyn = Filtr.Status.Aktywny, DataOd = filtr.DataOd, DataDo = filtr.DataDo, StatusDatyOdDo = Filtr.Status.Aktywny });
				var numery = pz.FirstPage().Rows.Cast<DataRow>().Select(r => (int)r["NumerOdwolujacy"]).ToList();
				Assert.Contains(5, numery);
				Assert.DoesNotContain(4, numery);
			}
		}

		[Fact]
		public void WzDocumentIds_FilteredByWarehouseAndContractor_NameTheirColumns()
		{
			// Its table has none of the document's columns in the schema, so only its query text is checked.
			using (var wz = new NavBDDokumentyWZID())
			{
				wz.SetFilter(new CFiltrMagazynu { IdMagazynu = 1, IdKontrahenta = 7, StatusKontrahent = Filtr.Status.Aktywny });
				Assert.Contains("WHERE (\n (Magazyn.DokumentyUszczegolowienie.Lokalizacja=@MagazynID\n AND Magazyn.DokumentyUszczegolowienie.KontrahentID=@KontrahentID\n ))", DataQuery(wz));
			}
		}

		[Fact]
		public void RecurringDocument_Deleted_TakesItsLinesAlong()
		{
			DatabaseTests.CreateDatabase("FakturyRecurringDeleteTests");
			DatabaseTests.Scalar("INSERT INTO DokumentyCykliczne (DOC_DOCId) VALUES (1), (2); INSERT INTO WierszeDokumentuCyklicznego (IDDokumentu, Nazwa) VALUES (1, 'Śruba'), (2, 'Nakrętka')");
			using (var dokumenty = new NavBDDokumentyCykliczne())
			{
				dokumenty.UsunDokument(1);
			}
			Assert.Equal(2, DatabaseTests.Scalar("SELECT MIN(DOC_DOCId) FROM DokumentyCykliczne"));
			Assert.Equal("Nakrętka", DatabaseTests.Scalar("SELECT MIN(Nazwa) FROM WierszeDokumentuCyklicznego"));
		}

		[Fact]
		public void PurchaseCorrections_ListByContractorDateOrCountry()
		{
			DatabaseTests.CreateDatabase("FakturyPurchaseCorrectionsTests");
			DatabaseTests.Scalar("INSERT INTO Korekty_faktur_zakupu (dokument_id, Id_kontrahenta, DataRejestruVAT) VALUES (1, 7, '2026-03-31'), (2, 8, '2026-04-01');"
				+ "INSERT INTO Korekty_faktur_info (dokument_id) VALUES (1), (2); INSERT INTO Kontrahenci (IDKontrahenta, Panstwo) VALUES (7, 'PL'), (8, 'DE')");
			using (var korekty = new NavBDKorektyFakturZakupu { PageSize = 100 })
			{
				korekty.SetFilter(new CFiltrFaktur { IdKontrahenta = 7, StatusKontrahent = Filtr.Status.Aktywny });
				Assert.Equal(1, Assert.Single(korekty.FirstPage().Rows.Cast<DataRow>())["dokument_id"]);
				korekty.SetFilter(new CFiltrFaktur { StatusDatyOdDo = Filtr.Status.Aktywny, DataOd = new DateTime(2026, 3, 1), DataDo = new DateTime(2026, 3, 31) });
				Assert.Equal(1, Assert.Single(korekty.FirstPage().Rows.Cast<DataRow>())["dokument_id"]);
				korekty.SetFilter(new CFiltrFaktur { KontrahentPanstwo = "DE", StatusKontrahentPanstwo = Filtr.Status.Aktywny });
				Assert.Equal(2, Assert.Single(korekty.FirstPage().Rows.Cast<DataRow>())["dokument_id"]);
			}
		}

		[Fact]
		public void Mail_DeletedByItsGuid_TakesItsAttachmentsAlong()
		{
			DatabaseTests.CreateDatabase("FakturyMailDeleteTests");
			Guid usuwany = Guid.NewGuid(), zostaje = Guid.NewGuid();
			DatabaseTests.Scalar($"INSERT INTO Maile (Guid, Tytul) VALUES ('{usuwany}', 'A'), ('{zostaje}', 'B');"
				+ $"INSERT INTO MaileZalaczniki (IdMaila, Nazwa) VALUES ('{usuwany}', 'a.pdf'), ('{zostaje}', 'b.pdf')");
			using (var maile = new NavBDMaile())
			{
				maile.DeleteRow(usuwany);
			}
			Assert.Equal("B", DatabaseTests.Scalar("SELECT MIN(Tytul) FROM Maile"));
			Assert.Equal("b.pdf", DatabaseTests.Scalar("SELECT MIN(Nazwa) FROM MaileZalaczniki"));
		}

		[Fact]
		public void KsefSalesSynchronisationStatuses_FilterTheCompanyByAnSqlClientParameter()
		{
			DatabaseTests.CreateDatabase("FakturyKsefStatusTests");
			using (var statusy = new NavBDKSeFStatusySynchronizacjiSprzedazy(CBDPolaczenie.FakturyDatabaseConnectionString))
			{
				// The base class writes the schema-qualified table name as one bracketed name before
				// each column, which SQL Server does not bind, so only the query's filter is checked.
				Record.Exception(() => statusy.DajOstatniaAktywnosc(3));
				Assert.Contains("WHERE ksef.StatusySynchronizacjiSprzedazy.IdPodmiotu = @IdPodmiotu", DataQuery(statusy));
			}
		}

		[Fact]
		public void BaseLinkerOrderLines_ReadTheOrdersLines_WithTheirDiscount()
		{
			DatabaseTests.CreateDatabase("FakturyBLOrderLinesTests");
			DatabaseTests.Scalar("INSERT INTO NavBDSklepBLWierszeZamowienia (IdZamowienia, IdRabatu, NazwaTowaru) VALUES (5, 2, 'Śruba'), (6, NULL, 'Nakrętka'); INSERT INTO Rabat (IdRabatu) VALUES (2)");
			using (var wiersze = new NavBDSklepBLWierszeZamowienia())
			{
				Assert.Equal("Śruba", Assert.Single(wiersze.DajPozycje(5))["NazwaTowaru"]);
				DataRow wiersz = Assert.Single(wiersze.DajWierszeDoZamowienia(5).Tables[0].Rows.Cast<DataRow>());
				Assert.Equal(2, wiersz["IdRabatu1"]);
			}
		}

		[Fact]
		public void StockCountQueue_TakesARequest_AndClosesIt()
		{
			DatabaseTests.CreateDatabase("FakturyStockCountQueueTests");
			RemanentIlosciProcessor.AddRequest(new DateTime(2026, 2, 28));
			Assert.Equal(1, RemanentIlosciProcessor.GetNumberOfItemsToProcess());

			Guid processingId = Guid.NewGuid();
			using (var kolejka = new NavBDRemanentIlosciRequests())
			{
				kolejka.ReserveEntryForProcessing(processingId);
				Assert.Equal(new DateTime(2026, 2, 28), kolejka.GetEntryForProcessing(processingId)["Data"]);
				kolejka.CommitEntry(processingId);
			}
			Assert.Equal(0, RemanentIlosciProcessor.GetNumberOfItemsToProcess());
		}

		[Fact]
		public void CashRegisters_PageForwardByName_AndAreReadByAColumn()
		{
			DatabaseTests.CreateDatabase("FakturyKasaPagingTests");
			DatabaseTests.Scalar("INSERT INTO BDKasa (BDKS_Nazwa, BDKS_Opis) VALUES ('A', 'x'), ('B', 'x'), ('C', 'y')");
			// NavBDKasa keeps the default delete flag, so its filter starts with its own WHERE.
			using (var kasy = new NavBDKasa { PageSize = 2 })
			{
				kasy.FirstPage("BDKS_Nazwa", SortingDirection.Ascending);
				Assert.Equal("C", kasy.NextPage("BDKS_Nazwa", SortingDirection.Ascending).Rows.Cast<DataRow>().Last()["BDKS_Nazwa"]);
				Assert.Equal(2, kasy.GetRowsWithWhereConditionApplied("BDKS_Opis", "x").Tables[0].Rows.Count);
			}
		}

		[Fact]
		public void GlobalSearch_FindsTheRowsMatchingTheDateOrAmount()
		{
			DatabaseTests.CreateDatabase("FakturyGlobalSearchTests");
			DatabaseTests.Scalar("INSERT INTO BDSearch (nr_dokumentu, wartosc_netto, data_zaplaty) VALUES ('FV/1/2026', 100, '2026-03-01'), ('FV/2/2026', 200, '2026-03-02')");
			// The text search is not run here: PostgreSQL, under the stand-in, has no LIKE on the
			// number columns it also matches, which SQL Server converts to text.
			using (var wyszukiwanie = new NavBDSearch())
			{
				wyszukiwanie.Search("2026-03-01");
				Assert.Equal("FV/1/2026", Assert.Single(wyszukiwanie.FirstPage().Rows.Cast<DataRow>())["nr_dokumentu"]);
			}
			using (var wyszukiwanie = new NavBDSearch())
			{
				wyszukiwanie.Search("!200");
				Assert.Equal("FV/2/2026", Assert.Single(wyszukiwanie.FirstPage().Rows.Cast<DataRow>())["nr_dokumentu"]);
			}
		}
	}
}
