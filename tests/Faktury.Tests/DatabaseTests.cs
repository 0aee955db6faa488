using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using CommonClasses;
using CommonClasses.Enums;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.NumeryDokumentow;
using DatabaseLibraries.DatabaseObjectProvider.ZamowieniaTowarow;
using BaseClasses.Enums;
using BaseClasses.Models;
using Xunit;

namespace Faktury.Tests
{
	/// <summary>
	/// The data layer (039) against the SQL Server stand-in, through the program's own connection
	/// class: CBDPolaczenie builds its connection string from ConnectionParameters, opens and checks it,
	/// and hands its connection and command to the classes that run SQL.
	/// </summary>
	public class DatabaseTests
	{
		internal static void StartStandIn()
		{
			try
			{
				using (var c = new TcpClient()) { c.Connect("127.0.0.1", 1433); return; }
			}
			catch (SocketException) { }
			string dir = AppDomain.CurrentDomain.BaseDirectory;
			while (dir != null && !File.Exists(Path.Combine(dir, "stubs", "SqlServer", "start.sh")))
				dir = Path.GetDirectoryName(dir);
			Assert.NotNull(dir);
			using (var p = Process.Start(new ProcessStartInfo("bash", "\"" + Path.Combine(dir, "stubs", "SqlServer", "start.sh") + "\"") { UseShellExecute = false }))
				p.WaitForExit();
		}

		[Fact]
		public void CBDInit_CreatesTheDatabase_ThatThenExistsAtTheLoginsVersion()
		{
			StartStandIn();
			var parameters = new ConnectionParameters
			{
				ConfigName = "TEST",
				Workstation = "127.0.0.1,1433",
				InstanceName = string.Empty,
				DatabaseName = "FakturyInitTests",
				UserName = "dalbeno",
				Password = "x",
				PacketSize = "8192",
				Timeout = "30",
				AuthenticationMode = 1
			};
			CBDPolaczenie.CurrentConnectionParameters = parameters;
			CBDPolaczenie.CancelConnection();
			using (var master = new SqlConnection(CBDPolaczenie.MasterDatabaseConnectionString))
			{
				master.Open();
				new SqlCommand("IF DB_ID('FakturyInitTests') IS NOT NULL DROP DATABASE [FakturyInitTests]", master).ExecuteNonQuery();
			}

			Assert.True(CBDInit.SQLServerExists(parameters, 30));
			Assert.NotEqual(DatabaseInfo.EXISTS, CBDInit.FakturyDatabaseExists(parameters, 30));
			CBDInit.CreateDatabase();
			Assert.Equal(DatabaseInfo.EXISTS, CBDInit.FakturyDatabaseExists(parameters, 30));
			Assert.True(CBDInit.FakturyDatabaseExists());
			// The stand-in lists database names folded to lower case.
			Assert.Contains(CBDInit.GetDatabases(parameters), n => string.Equals(n, "FakturyInitTests", StringComparison.OrdinalIgnoreCase));

			var polaczenie = new CBDPolaczenie();
			polaczenie.Initialize();
			Assert.Equal(563, CBDInit.BDWersja(polaczenie));
		}

		[Fact]
		public void CBDPolaczenie_RunsParameterisedSql_AndATransactionRollsBack()
		{
			StartStandIn();
			CBDPolaczenie.CurrentConnectionParameters = new ConnectionParameters
			{
				ConfigName = "TEST",
				Workstation = "127.0.0.1,1433",
				InstanceName = string.Empty,
				DatabaseName = "FakturyDatabaseTests",
				UserName = "dalbeno",
				Password = "x",
				PacketSize = "8192",
				Timeout = "30",
				AuthenticationMode = 1
			};
			CBDPolaczenie.CancelConnection();
			using (var master = new SqlConnection(CBDPolaczenie.MasterDatabaseConnectionString))
			{
				master.Open();
				new SqlCommand("IF DB_ID('FakturyDatabaseTests') IS NULL CREATE DATABASE [FakturyDatabaseTests]", master).ExecuteNonQuery();
			}

			var polaczenie = new CBDPolaczenie();
			polaczenie.Initialize();
			Assert.True(polaczenie.Initialized);

			SqlConnection connection = polaczenie.GetConnection();
			SqlCommand command = polaczenie.GetCommand();
			connection.Open();
			try
			{
				command.CommandText = "IF OBJECT_ID('[dbo].[TestTowary]') IS NOT NULL DROP TABLE [dbo].[TestTowary]";
				command.ExecuteNonQuery();
				command.CommandText = "CREATE TABLE [dbo].[TestTowary]([ID] [int] IDENTITY(1,1) NOT NULL, [Nazwa] [nvarchar](100) NOT NULL, [Cena] [money] NULL, CONSTRAINT [PK_TestTowary] PRIMARY KEY CLUSTERED ([ID] ASC))";
				command.ExecuteNonQuery();

				command.CommandText = "INSERT INTO [dbo].[TestTowary] (Nazwa, Cena) VALUES (@Nazwa, @Cena)";
				command.Parameters.Add("@Nazwa", SqlDbType.NVarChar, 100).Value = "Śruba M8 'ocynk'";
				command.Parameters.Add("@Cena", SqlDbType.Money).Value = DBNull.Value;
				Assert.Equal(1, command.ExecuteNonQuery());
				command.Parameters.Clear();

				command.CommandText = "SELECT TOP(1) Nazwa, ISNULL(Cena, 0) AS Cena FROM [dbo].[TestTowary] ORDER BY ID DESC";
				using (SqlDataReader reader = command.ExecuteReader())
				{
					Assert.True(reader.Read());
					Assert.Equal("Śruba M8 'ocynk'", reader.GetString(0));
					Assert.Equal(0m, reader.GetDecimal(1));
				}

				SqlTransaction transaction = connection.BeginTransaction();
				command.Transaction = transaction;
				command.CommandText = "INSERT INTO [dbo].[TestTowary] (Nazwa, Cena) VALUES (@Nazwa, @Cena)";
				command.Parameters.Add("@Nazwa", SqlDbType.NVarChar, 100).Value = "Nakrętka";
				command.Parameters.Add("@Cena", SqlDbType.Money).Value = 1.25m;
				command.ExecuteNonQuery();
				command.Parameters.Clear();
				transaction.Rollback();
				command.Transaction = null;

				command.CommandText = "SELECT COUNT(*) FROM [dbo].[TestTowary]";
				Assert.Equal(1, (int)command.ExecuteScalar());
			}
			finally
			{
				connection.Close();
			}
		}

		internal static void CreateDatabase(string name)
		{
			StartStandIn();
			CBDPolaczenie.CurrentConnectionParameters = new ConnectionParameters
			{
				ConfigName = "TEST", Workstation = "127.0.0.1,1433", InstanceName = string.Empty, DatabaseName = name,
				UserName = "dalbeno", Password = "x", PacketSize = "8192", Timeout = "30", AuthenticationMode = 1
			};
			CBDPolaczenie.CancelConnection();
			using (var master = new SqlConnection(CBDPolaczenie.MasterDatabaseConnectionString))
			{
				master.Open();
				new SqlCommand("IF DB_ID('" + name + "') IS NOT NULL DROP DATABASE [" + name + "]", master).ExecuteNonQuery();
			}
			CBDInit.CreateDatabase();
		}

		[Fact]
		public void CalendarEvents_FilteredByUser_ListOnlyThatUsersEvents()
		{
			CreateDatabase("FakturyCalendarTests");
			Scalar("INSERT INTO BDSchedulerEvents (Temat, IdUzytkownika) VALUES ('Spotkanie', 7), ('Inne', 8)");
			using (var events = new NavBDSchedulerEvents())
			{
				events.SetFilter(new BaseClasses.Filters.CFiltrEventow { IdUzytkownika = 7, StatusUzytkownik = BaseClasses.Enums.Filtr.Status.Aktywny });
				DataTable rows = events.FirstPage();
				Assert.Equal("Spotkanie", Assert.Single(rows.Rows.Cast<DataRow>())["Temat"]);
			}
		}

		[Fact]
		public void RodoIncident_Deleted_TakesItsAttachmentsAlong()
		{
			CreateDatabase("FakturyRodoTests");
			Guid guid = Guid.NewGuid();
			int id;
			using (var connection = CBDPolaczenie.GetNewConnection())
			{
				connection.Open();
				var insert = new SqlCommand("INSERT INTO NavBDRodoEwidencjaIncydentow (cGuid) VALUES (@g); INSERT INTO NavBDZalaczniki (GuidDokumentu, Nazwa) VALUES (@g, 'zgloszenie.pdf'); SELECT nId FROM NavBDRodoEwidencjaIncydentow WHERE cGuid = @g", connection);
				insert.Parameters.AddWithValue("@g", guid);
				id = Convert.ToInt32(insert.ExecuteScalar());
			}

			new NavBDRodoEwidencjaIncydentow().DeleteItem(id);

			using (var connection = CBDPolaczenie.GetNewConnection())
			{
				connection.Open();
				var count = new SqlCommand("SELECT COUNT(*) FROM NavBDZalaczniki WHERE GuidDokumentu = @g", connection);
				count.Parameters.AddWithValue("@g", guid);
				Assert.Equal(0, Convert.ToInt32(count.ExecuteScalar()));
			}
		}

		[Fact]
		public void CBDLimits_CountsTheSalesInvoicesOfThatMonthOnly()
		{
			StartStandIn();
			CBDPolaczenie.CurrentConnectionParameters = new ConnectionParameters
			{
				ConfigName = "TEST",
				Workstation = "127.0.0.1,1433",
				InstanceName = string.Empty,
				DatabaseName = "FakturyLimitTests",
				UserName = "dalbeno",
				Password = "x",
				PacketSize = "8192",
				Timeout = "30",
				AuthenticationMode = 1
			};
			CBDPolaczenie.CancelConnection();
			using (var master = new SqlConnection(CBDPolaczenie.MasterDatabaseConnectionString))
			{
				master.Open();
				new SqlCommand("IF DB_ID('FakturyLimitTests') IS NULL CREATE DATABASE [FakturyLimitTests]", master).ExecuteNonQuery();
			}
			using (var connection = CBDPolaczenie.GetNewConnection())
			{
				connection.Open();
				new SqlCommand("IF OBJECT_ID('[dbo].[Faktury]') IS NOT NULL DROP TABLE [dbo].[Faktury]", connection).ExecuteNonQuery();
				new SqlCommand("CREATE TABLE [dbo].[Faktury]([Id] [int] IDENTITY(1,1) NOT NULL, [DataWystawienia] [datetime] NULL)", connection).ExecuteNonQuery();
				foreach (var date in new[] { new DateTime(2026, 3, 1), new DateTime(2026, 3, 31, 23, 0, 0), new DateTime(2026, 2, 28), new DateTime(2025, 3, 15) })
				{
					var insert = new SqlCommand("INSERT INTO [dbo].[Faktury] (DataWystawienia) VALUES (@Data)", connection);
					insert.Parameters.Add("@Data", SqlDbType.DateTime).Value = date;
					insert.ExecuteNonQuery();
				}
			}

			Assert.Equal(2, CBDLimits.LiczbaFakturSprzedazy(2026, 3));
			Assert.Equal(0, CBDLimits.LiczbaFakturSprzedazy(2026, 4));
		}

		internal static object Scalar(string sql)
		{
			using (var c = CBDPolaczenie.GetNewConnection())
			{
				c.Open();
				return new SqlCommand(sql, c).ExecuteScalar();
			}
		}

		[Fact]
		public void NavigablesOfReceiptLinesAndJpkFiles_ReadTheReceiptsLines_AndLockAFile()
		{
			CreateDatabase("FakturyNavigablesTests");
			// Receipt 1 has line 2, receipt 2 has line 1.
			Scalar("INSERT INTO [PZWierszDane_parametrPZ] (PZWIERSZE, NAZWA) VALUES (2, 'Śruba'); INSERT INTO [PZWierszDane_parametrPZ] (PZWIERSZE, NAZWA) VALUES (1, 'Nakrętka');"
				+ "INSERT INTO [v_DokumentyJPK] (JPK_Nazwa, JPK_Zablokowany) VALUES ('JPK_VAT_7K', 0)");

			using (var nav = new NavBDDokumentPZWiersz())
			{
				DataRow line = Assert.Single(nav.DajPozycje(1));
				Assert.Equal("Śruba", line["NAZWA"]);
			}

			int idJpk = (int)Scalar("SELECT MAX(JPK_Id) FROM [v_DokumentyJPK]");
			using (var nav = new NavBDDokumentyJPK())
				nav.DokumentZablokuj(idJpk);
			Assert.True((bool)Scalar("SELECT JPK_Zablokowany FROM [v_DokumentyJPK] WHERE JPK_Id = " + idJpk));
		}

		[Fact]
		public void NavBDFakturyZakupu_SettlesAndDeletesThePurchaseInvoice_NotTheSalesInvoiceOfThatId()
		{
			CreateDatabase("FakturyZakupuTests");
			Scalar("INSERT INTO BDFakturyZakupu (ID, IDPodmiotu, IDLiniinumeracji) VALUES (1, 1, '00000000-0000-0000-0000-000000000000'); INSERT INTO BDFakturySprzedazy (DoZaplaty, Flagi) VALUES (500, 0);"
				+ "INSERT INTO KsiegaHandlowa (IDFakturyZakupu, Wartosc, RozliczonoGotowkaSprzedacz, RozliczonoKarta, RozliczonoPrzelew, RodzajOperacji) VALUES (1, 100, 0, 0, 0, 0);"
				+ "INSERT INTO VFakturyZakupuWartoscCalkowita (id, WartoscCalkowitaMagazynowa) VALUES (1, 60)");

			using (var nav = new NavBDFakturyZakupu())
				nav.UstawDoZaplaty(1);

			// Book 100 less warehouse value 60 leaves 40 due, a part payment (flag 2).
			Assert.Equal(40.0, Convert.ToDouble(Scalar("SELECT DoZaplaty FROM BDFakturyZakupu WHERE ID = 1")));
			Assert.Equal(2, NavBDFakturyZakupu.PobierzFlage(1));
			Assert.Equal(500.0, Convert.ToDouble(Scalar("SELECT DoZaplaty FROM BDFakturySprzedazy WHERE ID = 1")));

			using (var nav = new NavBDFakturyZakupu())
				nav.UsunFakture(1);
			Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM BDFakturyZakupu")));
			Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM BDFakturySprzedazy")));
		}

		[Fact]
		public void Receipt_PaidItsGrossValue_OwesNothingAndIsPaid()
		{
			CreateDatabase("FakturyParagonyTests");
			// Gross 123.00 holds 23.00 of VAT; 123.00 is paid.
			Scalar("INSERT INTO Paragony (nWartoscBrutto) VALUES (123); INSERT INTO TabelaPolRVAT (nIDRejestru, nWartoscBrutto, nKwotaVAT) VALUES (1, 123, 23);"
				+ "INSERT INTO TabelaPlatnosci (nTZ_IDParagonu, nKwota) VALUES (1, 123)");

			using (var paragony = new NavBDParagony())
				paragony.UstawDoZaplaty(1);

			Assert.Equal(0m, Scalar("SELECT nKwotadoZaplaty FROM Paragony WHERE nIDParagonu = 1"));
			Assert.Equal("4", Scalar("SELECT nStatus FROM Paragony WHERE nIDParagonu = 1"));
		}

		[Fact]
		public void SalesCorrectionsIdList_FilteredByCompanyOnly_LoadsThatCompanysRows()
		{
			CreateDatabase("FakturyCorrectionsIdTests");
			Scalar("INSERT INTO Korekty_sprzedazy (Id_podmiotu) VALUES (1), (2)");

			// The contractor statement and the JPK_FA export collect the corrections' ids so, with no date range.
			using (var korekty = new NavBDKorektySprzedazyID())
			{
				korekty.SetFilter(new BaseClasses.Filters.CFiltrFaktur { StatusPodmiot = BaseClasses.Enums.Filtr.Status.Aktywny, IdPodmiotu = 1 });
				korekty.PageSize = int.MaxValue;
				Assert.Single(korekty.FirstPage().Rows);
			}
		}

		[Fact]
		public void NewOrder_KeepsItsCompanyId_NotAsThePaymentMethod()
		{
			CreateDatabase("FakturyOrderCompanyTests");
			using (var zamowienia = new NavBDZamowienia())
			{
				DataRow zamowienie = zamowienia.DajNoweZamowienie(7);
				Assert.Equal(7, zamowienie["IdJednostki"]);
				Assert.Equal(DBNull.Value, zamowienie["IdSposobuPlatnosci"]);
			}
		}

		[Fact]
		public void GoodsOrder_WrittenToItsRowAndReadBack_KeepsItsContractorAndRecipient()
		{
			var zamowienia = new DataTable();
			foreach (var kolumna in ("ID idp idk idodbiorcy idprac idflagi magazyn guid data tdostawy ddostawy nrdok formatnr globalnrost uwagi wartoscnetto wartoscbrutto walutakurs walutasymbol liczodzbrutto sprzedawcanazwa sprzedawcaadres sprzedawcanip nabywcanazwa nabywcaadres nabywcanip"
				+ " przedstawicielnazwa przedstawicielemail przedstawicieltelefon WystawiajacyDokument OdbierajacyDokument wydrukowany wyslany WyslanyPoczta zamkniety kod KodSzablonuEtykiet stanrealiz opis szczegoly sqldodatkowe GuidLiniiNumeracji").Split(' '))
				zamowienia.Columns.Add(kolumna, typeof(object));
			DataRow row = zamowienia.Rows.Add();
			row["ID"] = 1;

			CZamowienieTowarow.WriteRow(new CZamowienieTowarow { IDKontrahenta = 5, IDOdbiorcy = 9 }, row);
			var zamowienie = CZamowienieTowarow.UtworzDokument(row);

			Assert.Equal(5, zamowienie.IDKontrahenta);
			Assert.Equal(9, zamowienie.IDOdbiorcy);
		}

		[Fact]
		public void GoodsHistory_WithARecordOfAKindItDoesNotCount_ListsItWithNoOperation()
		{
			CreateDatabase("FakturyHistoryTests");
			// A record of kind 5 with no symbol in M_TYPKARTOTEKI, on an approved document.
			Scalar("INSERT INTO M_TYPYDOKUMENTU (TypOrder, Symbol) VALUES (1, 'RW'); INSERT INTO M_MAGAZYNY (Skrot, IdMagazynu) VALUES ('GL', 1);"
				+ "INSERT INTO FA_DOKUMENTY (NumerEwidencji, Data, IdDokumentu, Zatwierdzony) VALUES ('RW/1', '2026-01-10', 1, 1);"
				+ "INSERT INTO MA_REKORDY (IdRekordu, Idmaterialu, Idmagazynu, Ilosc, CenaNetto, CenaBrutto, Vat, IdDokumentu, IdTypu) VALUES (1, 3, 1, 2, 10, 12.3, '23', 1, 5)");

			var historia = new CBDObliczeniaMagazynowe().DajHistorieTowarow(null, new DateTime(2026, 1, 1), new DateTime(2026, 1, 31));

			Assert.Equal(OperacjaMagazynowa.Null, Assert.Single(historia).Operacja);
		}

		[Fact]
		public void StockBalanceWithLaterMovements_RecalculatesTheMovementsNotTheBalance()
		{
			CreateDatabase("FakturyBalanceTests");
			// A PW record before the day of the balance and an MM record after it.
			Scalar("INSERT INTO M_TYPKARTOTEKI (Symbol, IdTypu) VALUES ('PW', 1), ('Mm', 8);"
				+ "INSERT INTO FA_DOKUMENTY (NumerEwidencji, Data, IdDokumentu, Anulowany) VALUES ('PW/1', '2026-01-05', 1, 0), ('MM/1', '2026-01-20', 2, 0);"
				+ "INSERT INTO MA_REKORDY (IdRekordu, Idmaterialu, Idmagazynu, Ilosc, CenaNetto, CenaBrutto, Rabat, Vat, IdDokumentu, IdTypu) VALUES (1, 3, 1, 5, 10, 12.3, 0, '23', 1, 1), (2, 3, 1, 2, 10, 12.3, 0, '23', 2, 8)");

			DataSet dane = new CBDObliczeniaMagazynowe().DajPZiPWiWZiRW(new DateTime(2026, 1, 10));

			Assert.Equal(5d, Convert.ToDouble(dane.Tables["Stan"].Rows[0]["Dokumenty"]));
			Assert.IsType<decimal>(dane.Tables["DokumentyMagazynoweDokumentów"].Rows[0]["WartoscPozycjiBrutto"]);
		}

		[Fact]
		public void InternalReceiptNothingWasIssuedFrom_CanBeDeleted()
		{
			CreateDatabase("FakturyStockCheckTests");
			// PW 1: 10 pieces of material 3 in warehouse 1, nothing issued since.
			Scalar("INSERT INTO MagazynWMMM (Data, DataDok, IDMaterialu, Ilosc, IDMM, Rozchod, IDDokumentuRW, IDMagazynu, IDMM_PW, IDMM_RW, IDMMBazowy, WZNetto) VALUES ('2026-01-05', '2026-01-05', 3, 10, 1, 0, 0, 1, 0, 0, 0, 0)");

			using (var stany = new CBDStanyMagazynowe())
				Assert.True(stany.CzyMoznaUsunacPW(1));
			// Editing saved WZ 7 (FDocWZ.SprawdzBrak) checks the stock with that WZ's marks left out.
			using (var stany = new CBDStanyMagazynowe { WykluczWZ = 7 })
				Assert.True(stany.CzyMoznaWystawicWZ(1, 3, 10, new DateTime(2026, 2, 1)));
		}

		[Fact]
		public void IncomeByMonth_WithTwoInvoicesInAMonth_ShowsTheirSum()
		{
			CreateDatabase("FakturyIncomeTests");
			Scalar("INSERT INTO Podmioty (Data, Anulowany, RodzajDokumentu, FlagaDodatkowa) VALUES ('2026-03-02', 0, 1, 0), ('2026-03-20', 0, 1, 0);"
				+ "INSERT INTO FormyRozliczen (WartoscNetto, WartoscBrutto, PodmiotId, Symbol) VALUES (100, 123, 1, 'WartSpr'), (50, 61.5, 2, 'WartSpr')");

			DataTable dochod = new CBDStatystyka().DajDochodMiesiacami(new BaseClasses.Filters.CFiltrStatystyki());

			Assert.Equal(150m, dochod.Rows[2]["2026"]);
		}

		[Fact]
		public void PurchaseCorrectionLines_EditedThenANewLineAsked_SaveBoth()
		{
			CreateDatabase("FakturyPurchaseCorrectionLinesTests");
			Scalar("INSERT INTO wierszeKorektFakturZakupu (korektaFaktury_id, retencja) VALUES (1, 'a')");
			var wiersze = new CBDWierszeKorektyFakturZakupu();
			wiersze.DajWierszeDoKorekty(1)[0]["retencja"] = "b";
			DataRow nowy = wiersze.DajNowyWierszKorekty();
			nowy["korektaFaktury_id"] = 1;
			nowy["retencja"] = "c";
			wiersze.ZapiszZmiany();

			Assert.Equal("b", Scalar("SELECT retencja FROM wierszeKorektFakturZakupu WHERE id = 1"));
			Assert.Equal("c", Scalar("SELECT retencja FROM wierszeKorektFakturZakupu WHERE id = 2"));
		}

		[Fact]
		public void ProductMaterials_NewRowSaved_LandsInTheProductsMaterialsTable()
		{
			CreateDatabase("FakturyProductMaterialsTests");
			CBDPolaczenie.Connection = new CBDPolaczenie();
			CBDPolaczenie.Connection.Initialize();
			var materialy = new CBDProduktySkladoweMaterialy();
			DataRow row = materialy.GetNew();
			row["IDProduktu"] = 4;
			row["IDMaterialu"] = 9;
			row["IloscNaProdukt"] = 2.5;
			materialy.SaveChanges();

			Assert.Equal(9, Scalar("SELECT IDMaterialu FROM ProduktySkladoweMaterialy WHERE IDProduktu = 4"));
		}

		[Fact]
		public void CashInAndOutDocuments_SaveAChangedRowAndANewOne()
		{
			CreateDatabase("FakturyKasaTests");
			Scalar("INSERT INTO DOKUMEN (NrDokumentu) VALUES ('KP/1')");
			foreach (CBDBase kasa in new CBDBase[] { new CBDDokumentKP(), new CBDDokumentKW() })
			{
				var dokumenty = new DataTable();
				using (var c = CBDPolaczenie.GetNewConnection())
					new SqlDataAdapter("SELECT * FROM DOKUMEN ORDER BY Id", c).Fill(dokumenty);
				dokumenty.Rows[0]["NrDokumentu"] = kasa.GetType().Name;
				dokumenty.Rows.Add(dokumenty.NewRow());
				((SqlDataAdapter)typeof(CBDBase).GetProperty("Adapter", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(kasa)).Update(dokumenty);
				Assert.Equal(kasa.GetType().Name, Scalar("SELECT NrDokumentu FROM DOKUMEN WHERE Id = 1"));
				kasa.Dispose();
			}
			Assert.Equal(3, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM DOKUMEN")));
		}

		[Fact]
		public void CreateFormattedNumber_ResolvesTheDayOfYearAndChecksumTokens()
		{
			var opcje = OpcjeNumeracji.UtworzPrzykladowe(1, Guid.Empty, string.Empty, null, null);
			string dzien = DateTime.Today.DayOfYear.ToString();

			Assert.Equal("FV/7/" + dzien, CNumeryDokumentow.CreateFormattedNumber("FV/%/!%D", 7, opcje));
			Assert.Equal("FV/7/" + dzien + "/" + CNumeryDokumentow.WyznaczSumeKontrolna("FV/7/" + dzien + "/"),
				CNumeryDokumentow.CreateFormattedNumber("FV/#/!#D/###SUM###", 7, opcje));
		}

		[Fact]
		public void VatRateLabels_FindTheRatesTheyName()
		{
			var osiem = new BaseClasses.PozycjaStawkiVAT { StopaProcentowa = 8 };
			var zwolniona = new BaseClasses.PozycjaStawkiVAT { StopaProcentowa = (int)BaseClasses.StawkiVAT.ZW };
			var stawki = new[] { osiem, zwolniona };

			Assert.Same(osiem, DatabaseLibraries.DatabaseObjectProvider.Helpers.StawkiVATHelper.Stawka(stawki, "8%"));
			Assert.Same(zwolniona, DatabaseLibraries.DatabaseObjectProvider.Helpers.StawkiVATHelper.Stawka(stawki, "ZW"));
		}

		[Fact]
		public void MarginInvoiceLine_LoadedFromARowWithNoWzLink_TakesTheRateTheInvoiceMapsForKsef()
		{
			var table = new DataTable();
			foreach (var kolumna in new[] { "ID", "IDFaktury", "IDWZ", "IDWWZ", "IDMagazynu", "IDMaterialu", "Nazwa", "NazwaFVDodatkowa", "NumerKat", "Jednostka", "Ilosc", "Rabat", "GTUSymbol", "PKWiUSymbol", "CNSymbol", "CenaZakupu" })
				table.Columns.Add(kolumna);
			var row = table.NewRow();
			row["Nazwa"] = "Rower używany";
			row["Ilosc"] = "1";
			row["Rabat"] = "0";
			row["CenaZakupu"] = "123.45";

			var faktura = new DatabaseLibraries.DatabaseObjectProvider.FakturyMarza.FakturaMarza();
			faktura.Pozycje.Add(DatabaseLibraries.DatabaseObjectProvider.FakturyMarza.PozycjaFakturyMarza.UtworzDokument(row));
			faktura.Przelicz();

			Assert.Equal(faktura.MapowanieTransakcji.Single().StawkaVAT, faktura.StawkiDoKSeF.Single().StawkaVat);
		}
	}
}
