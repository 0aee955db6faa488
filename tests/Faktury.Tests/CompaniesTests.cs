using System.Data.SqlClient;
using System.Linq;
using CommonClasses;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.Cache;
using DatabaseLibraries.DatabaseObjectProvider.Podmiot;
using Xunit;

namespace Faktury.Tests
{
	/// <summary>
	/// The own companies (039's NavBDPodmioty over Podmioty): what 040's FNowaFirma saves through
	/// Podmiot.ZapiszPodmiot is what DatabaseCache.Podmioty, read after the login, lists.
	/// </summary>
	[Collection("CCommonSettings")]
	public class CompaniesTests
	{
		[Fact]
		public void CompanySavedByZapiszPodmiot_IsListedByTheCache()
		{
			DatabaseTests.StartStandIn();
			CBDPolaczenie.CurrentConnectionParameters = new ConnectionParameters
			{
				ConfigName = "TEST", Workstation = "127.0.0.1,1433", InstanceName = string.Empty, DatabaseName = "FakturyCompaniesTests",
				UserName = "dalbeno", Password = "x", PacketSize = "8192", Timeout = "30", AuthenticationMode = 1
			};
			CBDPolaczenie.CancelConnection();
			using (var master = new SqlConnection(CBDPolaczenie.MasterDatabaseConnectionString))
			{
				master.Open();
				new SqlCommand("IF DB_ID('FakturyCompaniesTests') IS NOT NULL DROP DATABASE [FakturyCompaniesTests]", master).ExecuteNonQuery();
			}
			CBDInit.CreateDatabase();

			var podmiot = new Podmiot();
			podmiot.Dokument.NazwaFirmy = "Drukarnia Łódź";
			podmiot.Dokument.Nip = "5250000000";
			podmiot.Dokument.Ulica = "Piotrkowska";
			podmiot.Dokument.Miejscowosc = "Łódź";
			var zapisany = Podmiot.ZapiszPodmiot(podmiot);
			DatabaseCache.Cache.Reload();

			var firma = DatabaseCache.Cache.Podmioty.Single();
			Assert.Equal(zapisany.Dokument.ID, firma.ID);
			Assert.Equal("Drukarnia Łódź", firma.NazwaFirmy);
			Assert.Equal("5250000000", firma.Nip);
			Assert.Equal("Łódź", firma.Miejscowosc);
		}
	}
}
