using System.Data.SqlClient;
using System.IO;
using System.Linq;
using DatabaseLibraries;
using DatabaseLibraries.Helpers;
using Registry;
using Xunit;

namespace Faktury.Tests
{
	/// <summary>
	/// The start (031's FakturyMain through 005's FLogging): on a fresh virtual registry the login window's
	/// configuration list holds the default one; pointed at the SQL Server stand-in, CBDInit creates the
	/// database, and the first user Administrator logs in with an empty password.
	/// </summary>
	public class StartTests
	{
		[Fact]
		public void FreshRegistry_GivesTheDefaultConfiguration_WhoseNewDatabaseLetsAdministratorIn()
		{
			string previous = VirtualRegistry.GlobalRegistryFile;
			VirtualRegistry.SetGlobalRegistryFileLocation(Path.Combine(Path.GetTempPath(), System.Guid.NewGuid() + ".xml"));
			try
			{
				var configuration = CBDPolaczenie.GetAvailableConfigurations().Single();
				Assert.Equal("DEFAULT", configuration.ConfigName);
				Assert.False(configuration.WindowsAuthentication);

				configuration.Workstation = "127.0.0.1,1433";
				configuration.InstanceName = string.Empty;
				configuration.DatabaseName = "jstart_StartTest";
				using (var master = new SqlConnection(configuration.CreateMasterConnectionString(0)))
				{
					master.Open();
					new SqlCommand("IF DB_ID('jstart_StartTest') IS NOT NULL DROP DATABASE [jstart_StartTest]", master).ExecuteNonQuery();
				}
				CBDPolaczenie.CurrentConnectionParameters = configuration;
				CBDPolaczenie.CancelConnection();
				CBDInit.CreateDatabase();
				Assert.True(CBDInit.FakturyDatabaseExists());

				CBDPolaczenie.Connection = new CBDPolaczenie();
				CBDPolaczenie.Connection.Initialize();
				Assert.Equal(UserHelper.UserValidationResult.ValidationResult.OK, UserHelper.ValidateUser("Administrator", "", null).Result);
				// The built-in integration account is accepted only once its hash is set on the machine.
				Assert.Equal(UserHelper.UserValidationResult.ValidationResult.WrongUserName, UserHelper.ValidateUserHash("entity-manager-integration-admin", "22222222222222222222222222222222", null).Result);
			}
			finally
			{
				if (previous != null)
					VirtualRegistry.SetGlobalRegistryFileLocation(previous);
			}
		}
	}
}
