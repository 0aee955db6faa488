using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using Dalbeno.Imports;
using Dalbeno.Imports.Database;
using Xunit;

// The database tests share one SQL Server stand-in, whose DROP DATABASE ends the sessions on that database.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Faktury.Tests
{
	/// <summary>
	/// 015's import (FImportFaktur over its repositories) from a Poligraf database into a Firma
	/// database, both made here on the SQL Server stand-in.
	/// </summary>
	public class ImportsTests
	{
		private const string Company = "ID_Podmiotu int, Guid uniqueidentifier, Symbol, Nazwa_Firmy, Pelna_Nazwa_Firmy, Imie, Nazwisko, Ulica, Nr_Domu, Nr_Mieszkania, Kod, Miejscowosc, Wojewodztwo, Panstwo, Telefon, Telefon_Komorkowy, Fax, Nip, NipKraj, Regon, Nazwa_Banku, Nr_Rachunku, Strona_WWW, Email, Opis, Opcje int, Usuniety bit, DrukujPelnaNazwe bit, Naglowek_Wydruku, Regon_Jednostka, Naglowek_Wydruku_Rtf";
		private const string Contractor = "PrzydzielonyPracownik int, Symbol, Typ int, Imie, Nazwisko, Pesel, Nazwa_Firmy, Pelna_Nazwa_Firmy, Ulica, Nr_Domu, Nr_Mieszkania, Kod, Miejscowosc, Wojewodztwo, Panstwo, Telefon, Telefon_Kontaktowy, Telefon_Komorkowy, Fax, Rodzaj_Dokumentu, Nr_Dokumentu, Nip, NipKraj, Regon, Nazwa_Banku, Nr_Rachunku, Strona_WWW, Email, Rabat money, Opis, Opcje int, Usuniety bit, DrukujPelnaNazwe bit, Zablokowany bit, PlatnoscForma int, PlatnoscDni int, PlatnoscOpis, Grupa, ZgodaNaEFaktury bit, Dostawa_TenSamAdres bit, Dostawa_Ulica, Dostawa_Nr_Domu, Dostawa_Kod, Dostawa_Miejscowosc, Dostawa_Wojewodztwo, Dostawa_Panstwo, Cennik_Guid, GUID uniqueidentifier";
		private const string Invoice = "NrFaktury, NrOstatniGMR int, FormatNumeru, ID_Podmiotu int, ID_Kontrahenta int, MiejsceWystawienia, DataWystawienia datetime, DW_Jak_DS bit, DataSprzedazy datetime, TerminZaplaty datetime, DataZaplaty datetime, DataWystawienia_Int int, DataSprzedazy_Int int, TerminZaplaty_Int int, DataZaplaty_Int int, SposobZaplaty, NazwaBanku, NumerKonta, WartoscNetto money, WartoscBrutto money, WartoscZaplacona money, PozostaloDoZaplaty money, FaktureWystawil, FaktureOdebral, LiczOdCenBrutto bit, Wydrukowana bit, Zamknieta bit, Zaplacona bit, MaKorekte bit, WyslaneMailem bit, Usuniety bit, Informacje, NrWyciaguBankowego, WalutaSymbol, WalutaKurs money, WalutaInfo, StanZaplaty int, Sprzedawca_Nazwa, Sprzedawca_Adres, Sprzedawca_Nip, Nabywca_Nazwa, Nabywca_Adres, Nabywca_Nip, LiczbaMiejscPP int, PonaglenieWyslane bit, PonaglenieLiczba int, PonaglenieData datetime, DC_UserName, DC_Date datetime, DM_UserName, DM_Date datetime, Oznaczenie, Druk_Tytul, Druk_TytulDataDostawy, Druk_UsunFormeZaplaty bit, Druk_UsunDateZaplaty bit, Druk_UsunDateDostawy bit";
		private const string Correction = "NrKorekty, TytulKorekty, NrFaktury, MiejsceWystawienia, DataWystawienia datetime, DataWystawienia_Int int, TerminZaplaty datetime, TerminZaplaty_Int int, DataZaplaty datetime, DataZaplaty_Int int, SposobZaplaty, SposobZaplaty_Int int, NazwaBanku, NumerKonta, WartoscNetto money, WartoscBrutto money, WartoscZaplacona money, PozostaloDoZaplaty money, KorekteWystawil, KorekteOdebral, LiczOdCenBrutto bit, Wydrukowana bit, Zamknieta bit, Zaplacona bit, Usuniety bit, Informacje, StanZaplaty int, DC_UserName, DC_Date datetime, DM_UserName, DM_Date datetime, Sprzedawca_Nazwa, Sprzedawca_Adres, Sprzedawca_Nip, Nabywca_Nazwa, Nabywca_Adres, Nabywca_Nip, FormatNumeru, DataSprzedazy datetime";
		private const string Item = "CzyTowar bit, NazwaTowaru, CenaDetaliczna money, Ilosc money, Vat, Rabat money, Usuniety bit, KodPKWiU, LiczOdCenBrutto bit, Jednostka";

		private static string Columns(string spec)
		{
			return string.Join(", ", spec.Split(',').Select(c => c.Trim()).Select(c => c.Contains(" ") ? "[" + c.Split(' ')[0] + "] " + c.Split(' ')[1] + " NULL" : "[" + c + "] nvarchar(200) NULL"));
		}

		private static void Run(string connection, string sql)
		{
			using (var c = new SqlConnection(connection))
			{
				c.Open();
				new SqlCommand(sql, c).ExecuteNonQuery();
			}
		}

		private static string ConnectionString(string database)
		{
			// The form ConnectionParameters.CreateConnectionString gives with SQL Server authentication.
			return string.Format("Data Source=127.0.0.1,1433;Initial Catalog={0};User ID=dalbeno;Password=x;Workstation ID=127.0.0.1;Packet Size=8192;Connection Timeout=30;", database);
		}

		private static void EnsureStarted()
		{
			try
			{
				using (var c = new TcpClient()) c.Connect("127.0.0.1", 1433);
			}
			catch (SocketException)
			{
				string dir = AppDomain.CurrentDomain.BaseDirectory;
				while (dir != null && !File.Exists(Path.Combine(dir, "stubs", "SqlServer", "start.sh")))
					dir = Path.GetDirectoryName(dir);
				Assert.NotNull(dir);
				using (var p = Process.Start(new ProcessStartInfo("bash", "\"" + Path.Combine(dir, "stubs", "SqlServer", "start.sh") + "\"") { UseShellExecute = false }))
					p.WaitForExit();
			}
		}

		private static string NewDatabase(string name)
		{
			EnsureStarted();
			Run(ConnectionString("master"), "IF DB_ID('" + name + "') IS NOT NULL DROP DATABASE [" + name + "]");
			Run(ConnectionString("master"), "CREATE DATABASE [" + name + "]");
			return ConnectionString(name);
		}

		[Fact]
		public void ImportBringsInvoicesWithTheirContractorLinesAndCorrections_OnceOnly()
		{
			string poligraf = NewDatabase("ImportPoligraf");
			Run(poligraf, "CREATE TABLE [dbo].[CzasyDruku] (ID int NULL)");
			Run(poligraf, "CREATE TABLE [dbo].[Podmioty] (" + Columns(Company) + ")");
			Run(poligraf, "CREATE TABLE [dbo].[Kontrahenci] ([ID_Kontrahenta] int NOT NULL, " + Columns(Contractor) + ")");
			Run(poligraf, "CREATE TABLE [dbo].[Faktury] ([ID_Faktury] int NOT NULL, " + Columns(Invoice) + ")");
			Run(poligraf, "CREATE TABLE [dbo].[WierszFaktury] ([ID_Wiersza] int NOT NULL, [ID_Faktury] int NOT NULL, " + Columns(Item) + ")");
			Run(poligraf, "CREATE TABLE [dbo].[Korekty] ([ID_Korekty] int NOT NULL, [ID_Faktury] int NOT NULL, " + Columns(Correction) + ")");
			Run(poligraf, "CREATE TABLE [dbo].[WierszKorekty] ([ID_Korekty] int NOT NULL, " + Columns(Item) + ", [Guid] uniqueidentifier NULL, [ID_WierszFaktury] int NULL)");
			Run(poligraf, "INSERT INTO [dbo].[Podmioty] (ID_Podmiotu, Nazwa_Firmy, Nip, Usuniety) VALUES (1, 'Drukarnia', '1111111111', 0)");
			Run(poligraf, "INSERT INTO [dbo].[Kontrahenci] (ID_Kontrahenta, Nazwa_Firmy, Nip, Usuniety) VALUES (7, 'Klient', '1234563218', 0)");
			Run(poligraf, "INSERT INTO [dbo].[Faktury] (ID_Faktury, NrFaktury, ID_Podmiotu, ID_Kontrahenta, DataWystawienia, WartoscNetto, WartoscBrutto, Usuniety) VALUES (1, 'FV 1/2024', 1, 7, '2024-03-05', 100, 123, 0)");
			Run(poligraf, "INSERT INTO [dbo].[Faktury] (ID_Faktury, NrFaktury, ID_Podmiotu, ID_Kontrahenta, DataWystawienia, WartoscNetto, WartoscBrutto, Usuniety) VALUES (2, 'FV 2/2024', 1, 7, '2024-04-01', 10, 12.3, 0)");
			Run(poligraf, "INSERT INTO [dbo].[WierszFaktury] (ID_Wiersza, ID_Faktury, NazwaTowaru, CenaDetaliczna, Ilosc, Vat, Rabat, Usuniety) VALUES (1, 1, 'Ulotki', 50, 2, '23', 0, 0)");
			Run(poligraf, "INSERT INTO [dbo].[Korekty] (ID_Korekty, ID_Faktury, NrKorekty, NrFaktury, DataWystawienia, WartoscNetto, Usuniety) VALUES (1, 1, 'KOR 1/2024', 'FV 1/2024', '2024-03-20', -50, 0)");
			Run(poligraf, "INSERT INTO [dbo].[WierszKorekty] (ID_Korekty, NazwaTowaru, CenaDetaliczna, Ilosc, Rabat, Usuniety, ID_WierszFaktury) VALUES (1, 'Ulotki', 50, -1, 0, 0, 1)");

			string firma = NewDatabase("ImportFirma");
			Run(firma, "CREATE TABLE [dbo].[DokumentyJpk] (ID int NULL)");
			Run(firma, "CREATE TABLE [dbo].[Podmioty] ([ID_Podmiotu] int IDENTITY(1,1) NOT NULL, " + Columns(Company.Substring(Company.IndexOf(',') + 1)) + ")");
			Run(firma, "CREATE TABLE [dbo].[Kontrahenci] ([ID_Kontrahenta] int IDENTITY(1,1) NOT NULL, " + Columns(Contractor) + ", [DC_UserId] int NULL, [DM_UserId] int NULL)");
			Run(firma, "CREATE TABLE [dbo].[Faktury] ([ID_Faktury] int NOT NULL, " + Columns(Invoice) + ", [WyslanePoczta] bit NULL, [SzablonWydruku] int NULL, [SzablonWydrukuEtykiet] bit NULL, [Druk_FormularzPrzelewu] bit NULL, [Druk_UsunPodpisy] bit NULL, [Druk_UsunPrzeliczenie] bit NULL, [Druk_PrzeliczKwotyNB] bit NULL, [Druk_PrzeliczKwotyVAT] bit NULL, [Druk_KodQRPlatnosc] bit NULL, [DC_UserId] int NULL, [DM_UserId] int NULL, [Guid] uniqueidentifier NULL)");
			Run(firma, "CREATE TABLE [dbo].[WierszFaktury] ([ID_Faktury] int NOT NULL, " + Columns(Item.Replace("Rabat money", "RabatM decimal")) + ")");
			Run(firma, "CREATE TABLE [dbo].[Korekty] ([ID_Korekty] int NOT NULL, [ID_Faktury] int NOT NULL, [ID_Kontrahenta] int NULL, " + Columns(Correction.Replace("NrFaktury, ", "NrOryginalu, ").Replace("KorekteWystawil, KorekteOdebral, LiczOdCenBrutto bit", "DokumentWystawil, DokumentOdebral, LiczOdCenBrutto_Korekta bit, LiczOdCenBrutto_Oryginal bit").Replace("SposobZaplaty_Int int, ", "")) + ", [DataOryginalu] datetime NULL, [WalutaSymbol_Korekta], [WalutaSymbol_Oryginal], [WalutaKurs_Korekta] money NULL, [WalutaKurs_Oryginal] money NULL, [ID_Podmiotu] int NULL, [ID_Kasa] int NULL, [WyslanePoczta] bit NULL, [SzablonWydruku] int NULL, [SzablonWydrukuEtykiet] int NULL, [DC_UserId] int NULL, [DM_UserId] int NULL, [Guid] uniqueidentifier NULL)".Replace("[WalutaSymbol_Korekta],", "[WalutaSymbol_Korekta] nvarchar(10) NULL,").Replace("[WalutaSymbol_Oryginal],", "[WalutaSymbol_Oryginal] nvarchar(10) NULL,"));
			Run(firma, "CREATE TABLE [dbo].[WierszKorekty] ([ID_Korekty] int NOT NULL, " + Columns(Item.Replace("Rabat money", "RabatM decimal")) + ", [Guid] uniqueidentifier NULL)");

			var filter = new PoligrafDocumentFilter { From = new DateTime(2024, 3, 1), To = new DateTime(2024, 4, 1) };
			using (var form = new FImportFaktur())
			{
				Assert.Equal(2, form.Importuj(poligraf, firma, filter));
				Assert.Equal(0, form.Importuj(poligraf, firma, filter));
				Assert.Throws<InvalidOperationException>(() => form.Importuj(firma, poligraf, filter));
			}

			var invoices = new FirmaInvoiceRepository(firma);
			int invoiceId = invoices.FindInvoiceIds(new FirmaDocumentFilter { DocumentNumber = "FV 1/2024" }).Single();
			Assert.Empty(invoices.FindInvoiceIds(new FirmaDocumentFilter { DocumentNumber = "FV 2/2024" }));
			Assert.Equal(new[] { invoiceId }, invoices.FindInvoiceCorectionIds(new FirmaDocumentFilter { DocumentNumber = "KOR 1/2024" }));
			int contractorId = new FirmaContratorRepository(firma).FindContractorIds(new FirmaContractorFilter { Nip = "1234563218" }).Single();
			using (var c = new SqlConnection(firma))
			{
				c.Open();
				Assert.Equal(contractorId, Convert.ToInt32(new SqlCommand("SELECT ID_Kontrahenta FROM [dbo].[Faktury] WHERE ID_Faktury = " + invoiceId, c).ExecuteScalar()));
				Assert.Equal(100m, Convert.ToDecimal(new SqlCommand("SELECT WartoscNetto FROM [dbo].[Faktury] WHERE ID_Faktury = " + invoiceId, c).ExecuteScalar()));
				Assert.Equal("Ulotki", new SqlCommand("SELECT NazwaTowaru FROM [dbo].[WierszFaktury] WHERE ID_Faktury = " + invoiceId, c).ExecuteScalar());
				Assert.Equal(1, Convert.ToInt32(new SqlCommand("SELECT COUNT(*) FROM [dbo].[WierszKorekty]", c).ExecuteScalar()));
				Assert.True(new FirmaCompanyRepository(firma).CompanyExists(1));
			}
		}

		/// <summary>
		/// A contractor without a NIP (a private person) is added to the Firma database and its new id returned.
		/// </summary>
		[Fact]
		public void ContractorWithoutNipIsAddedWithItsNewId()
		{
			string firma = NewDatabase("ImportFirmaBezNip");
			Run(firma, "CREATE TABLE [dbo].[Kontrahenci] ([ID_Kontrahenta] int IDENTITY(1,1) NOT NULL, [Nazwa_Firmy] nvarchar(200) NULL, [Nip] nvarchar(200) NULL, [DC_UserId] int NULL, [DM_UserId] int NULL)");
			var contractors = new FirmaContratorRepository(firma);
			Assert.Equal(1, contractors.AddContractor(new Dictionary<string, object> { { "Nazwa_Firmy", "Klient" }, { "Nip", "1234563218" } }));
			Assert.Equal(2, contractors.AddContractor(new Dictionary<string, object> { { "Nazwa_Firmy", "Jan Kowalski" }, { "Nip", DBNull.Value } }));
		}
	}
}
