using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using CommonClasses;
using DatabaseLibraries;
using Dictionaries.Definitions;
using Xunit;

namespace Faktury.Tests
{
	/// <summary>
	/// 006 DictionariesDefinitions: the banks' dictionary (FMain's Dane menu edits it, the purchase
	/// correction and the summons pick from it) on a database CBDInit creates on the SQL Server stand-in.
	/// </summary>
	[Collection("CCommonSettings")]
	public class DictionariesDefinitionsTests
	{
		/// <summary>A bank added in the edit table and saved is listed, by name, in the dictionary's view,
		/// also when another dictionary was opened after the banks' one.</summary>
		[Fact]
		public void Banks_RowAddedAndSaved_IsListedByName()
		{
			DatabaseTests.StartStandIn();
			string port = Environment.GetEnvironmentVariable("SQLSERVER_STANDIN_PORT") ?? "1433";
			CBDPolaczenie.CurrentConnectionParameters = new ConnectionParameters
			{
				ConfigName = "TEST", Workstation = "127.0.0.1," + port, InstanceName = string.Empty, DatabaseName = "JtestsDictionaries",
				UserName = "dalbeno", Password = "x", PacketSize = "8192", Timeout = "30", AuthenticationMode = 1
			};
			CBDPolaczenie.CancelConnection();
			using (var master = new SqlConnection(CBDPolaczenie.MasterDatabaseConnectionString))
			{
				master.Open();
				new SqlCommand("IF DB_ID('JtestsDictionaries') IS NOT NULL DROP DATABASE [JtestsDictionaries]", master).ExecuteNonQuery();
			}
			CBDInit.CreateDatabase();
			using (var c = CBDPolaczenie.GetNewConnection())
			{
				c.Open();
				new SqlCommand("INSERT INTO Banki (NazwaBanku, NumerKonta) VALUES (N'mBank', N'PL61109010140000071219812874')", c).ExecuteNonQuery();
			}

			CBDPolaczenie.Connection = new CBDPolaczenie(); // as the log-in (FLogging) sets it up
			CBDPolaczenie.Connection.Initialize();

			var banki = new DBanki();
			banki.GetDataForView();
			new CBDDictionary("Waluty", new[] { "ID", "Kod", "Nazwa" }, "Kod", false);
			DataTable edit = banki.GetDataForEdit();
			DataRow row = edit.NewRow();
			row["NazwaBanku"] = "Bank Pekao";
			row["NumerKonta"] = "PL27114020040000300201355387";
			edit.Rows.Add(row);
			banki.SaveChanges();

			DataTable view = new DBanki().GetDataForView();
			Assert.Equal(new[] { "Bank Pekao", "mBank" }, view.Rows.Cast<DataRow>().Select(r => (string)r["NazwaBanku"]).ToArray());
			Assert.Equal("PL27114020040000300201355387", view.Rows[0]["NumerKonta"]);
		}
	}
}
