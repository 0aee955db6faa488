using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Threading;
using BusinessServer.Service.Processing;
using BusinessServer.Service.Processing.SendDocuments;
using CommonClasses;
using DatabaseLibraries;
using DokumentyKSeF.Common.Config;
using log4net;
using log4net.Appender;
using log4net.Config;
using Xunit;

namespace Faktury.Tests
{
	/// <summary>
	/// 033's service: one processing cycle of ServiceProcessor, built as Program builds it, over the
	/// databases of ServiceConnections.xml.
	/// </summary>
	public class BusinessServerTests
	{
		[Fact]
		public void ProcessingCycle_ReadsTheServiceConnections_AndTakesTheDatabaseAtVersion566()
		{
			DatabaseTests.StartStandIn();
			var parameters = new ConnectionParameters { ConfigName = "BSTEST", Workstation = "127.0.0.1,1433", InstanceName = string.Empty, DatabaseName = "FakturyBusinessServerTests", UserName = "dalbeno", Password = "x", PacketSize = "8192", Timeout = "30", AuthenticationMode = 1 };
			CBDPolaczenie.CurrentConnectionParameters = parameters;
			CBDPolaczenie.CancelConnection();
			using (var master = new SqlConnection(CBDPolaczenie.MasterDatabaseConnectionString))
			{
				master.Open();
				new SqlCommand("IF DB_ID('FakturyBusinessServerTests') IS NOT NULL DROP DATABASE [FakturyBusinessServerTests]", master).ExecuteNonQuery();
			}
			CBDInit.CreateDatabase();
			using (var db = new SqlConnection(parameters.CreateConnectionString(0)))
			{
				db.Open();
				// The service takes only databases at version 566; the schema seeds the login's 563.
				new SqlCommand("UPDATE Ustawienia SET [INTEGER] = 566 WHERE ID = 'WersjaBazy'", db).ExecuteNonQuery();
			}

			var registry = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
			Registry.VirtualRegistry.SetGlobalRegistryFileLocation(registry);
			using (var reg = new Registry.VirtualRegistry(Registry.RegistryLocation.LocalMachine))
			{
				reg.SetString("WorkstationId", parameters.Workstation);
				reg.SetString("DataSource", string.Empty);
				reg.SetString("Database", parameters.DatabaseName);
				reg.SetString("User", parameters.UserName);
				reg.SetString("Password", parameters.Password);
				reg.SetString("WinAuth", "false");
			}
			new ServiceConnectionsManager().AddCurrentServerSettingsToServiceConnections();

			var memory = new MemoryAppender();
			BasicConfigurator.Configure(memory);
			var processor = new ServiceProcessor(new System.Timers.Timer(), TimeSpan.FromMilliseconds(500), new ServiceStatusUpdateProcessor(LogManager.GetLogger(typeof(ServiceStatusUpdateProcessor))),
				new SendDocumentsSessionFactory(TimeSpan.FromSeconds(5), TimeSpan.FromSeconds(1)), new ServiceConnectionsManager(), LogManager.GetLogger(typeof(ServiceProcessor)));
			processor.Start();
			for (int i = 0; i < 100 && !memory.GetEvents().Any(e => e.RenderedMessage.StartsWith("Rozpoczynam przetwarzanie")); i++)
				Thread.Sleep(200);
			processor.Stop();

			var lines = memory.GetEvents().Select(e => e.Level + " " + e.RenderedMessage).ToList();
			// The cycle reads the connection the manager wrote, takes its database at version 566
			// and logs its pass over it.
			Assert.Contains("DEBUG Rozpoczynam przetwarzanie 1 kompatybilnych konfiguracji z 1 dostępnych.", lines);
		}

		[Fact]
		public void UpoStage_CountsTheDocumentsStillWithoutUpo_BesideThoseStillProcessing()
		{
			var builder = new SendDocumentsSessionStatusBuilder();
			builder.SessionStart();
			builder.SetStillProcessingDocumentsCount(3);
			builder.SetStillUpoLessDocumentsCount(2);

			var status = builder.Build();
			Assert.Equal(3, status.PrzetwarzanieIleNadalWTrakcie);
			Assert.Equal(2, status.UpoIleNadalOczekujacych);
		}
	}
}
