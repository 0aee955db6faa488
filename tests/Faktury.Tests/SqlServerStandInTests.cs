using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using Xunit;

namespace Faktury.Tests
{
	/// <summary>
	/// The SQL Server stand-in (stubs/SqlServer) through System.Data.SqlClient, as the program uses it.
	/// .ci/run starts it with stubs/SqlServer/start.sh; the tests start it the same way if it is not running.
	/// </summary>
	public class SqlServerStandInTests
	{
		private const string Server = "127.0.0.1,1433";

		internal static string ConnectionString(string database)
		{
			// The form ConnectionParameters.CreateConnectionString gives with SQL Server authentication.
			return string.Format("Data Source={0};Initial Catalog={1};User ID=dalbeno;Password=x;Workstation ID=127.0.0.1;Packet Size=8192;Connection Timeout=30;", Server, database);
		}

		private static bool Listening()
		{
			try
			{
				using (var c = new TcpClient()) { c.Connect("127.0.0.1", 1433); return true; }
			}
			catch (SocketException) { return false; }
		}

		internal static void EnsureStarted()
		{
			if (!Listening())
			{
				string dir = AppDomain.CurrentDomain.BaseDirectory;
				while (dir != null && !File.Exists(Path.Combine(dir, "stubs", "SqlServer", "start.sh")))
					dir = Path.GetDirectoryName(dir);
				Assert.NotNull(dir);
				using (var p = Process.Start(new ProcessStartInfo("bash", "\"" + Path.Combine(dir, "stubs", "SqlServer", "start.sh") + "\"") { UseShellExecute = false }))
					p.WaitForExit();
			}
		}

		private static SqlConnection Open()
		{
			EnsureStarted();
			using (var master = new SqlConnection(ConnectionString("master")))
			{
				master.Open();
				new SqlCommand("IF DB_ID('FakturyStandInTest') IS NULL CREATE DATABASE [FakturyStandInTest]", master).ExecuteNonQuery();
			}
			var c = new SqlConnection(ConnectionString("FakturyStandInTest"));
			c.Open();
			return c;
		}

		private static void CreateTable(SqlConnection c, string name)
		{
			new SqlCommand("IF OBJECT_ID('[dbo].[" + name + "]') IS NOT NULL DROP TABLE [dbo].[" + name + "]", c).ExecuteNonQuery();
			new SqlCommand(@"CREATE TABLE [dbo].[" + name + @"](
	[ID] [int] IDENTITY(1,1) NOT NULL,
	[Nazwa] [nvarchar](100) NOT NULL,
	[Cena] [money] NULL,
	[Ilosc] [decimal](18, 3) NULL,
	[DataWystawienia] [datetime] NULL,
	[Aktywny] [bit] NOT NULL DEFAULT ((1)),
	[Guid] [uniqueidentifier] NULL,
 CONSTRAINT [PK_" + name + "] PRIMARY KEY CLUSTERED ([ID] ASC) ON [PRIMARY]) ON [PRIMARY]", c).ExecuteNonQuery();
		}

		private static object Insert(SqlConnection c, SqlTransaction tx, string table, string nazwa, object cena, DateTime data, bool aktywny, Guid guid)
		{
			var cmd = new SqlCommand("INSERT INTO [dbo].[" + table + "] (Nazwa, Cena, Ilosc, DataWystawienia, Aktywny, Guid) VALUES (@Nazwa, @Cena, @Ilosc, @Data, @Aktywny, @Guid) SELECT SCOPE_IDENTITY()", c, tx);
			cmd.Parameters.Add("@Nazwa", SqlDbType.NVarChar, 100).Value = nazwa;
			cmd.Parameters.Add("@Cena", SqlDbType.Money).Value = cena;
			cmd.Parameters.Add("@Ilosc", SqlDbType.Decimal).Value = 2.5m;
			cmd.Parameters.Add("@Data", SqlDbType.DateTime).Value = data;
			cmd.Parameters.Add("@Aktywny", SqlDbType.Bit).Value = aktywny;
			cmd.Parameters.Add("@Guid", SqlDbType.UniqueIdentifier).Value = guid;
			return cmd.ExecuteScalar();
		}

		[Fact]
		public void RowsInsertedWithParameters_ComeBackWithTheirTypes_ThroughTopAndIsNull()
		{
			using (var c = Open())
			{
				CreateTable(c, "Towary");
				var guid = Guid.NewGuid();
				var data = new DateTime(2024, 3, 15, 10, 30, 0);
				object id = Insert(c, null, "Towary", "Żółć gęślą", 12.34m, data, true, guid);
				Assert.Equal(1, Convert.ToInt32(id));
				Insert(c, null, "Towary", "Bez ceny", DBNull.Value, data.AddDays(1), false, Guid.NewGuid());

				var cmd = new SqlCommand("SELECT TOP 1 [ID], Nazwa, ISNULL(Cena, 0) AS Cena, Ilosc, DataWystawienia, Aktywny, [Guid] FROM [dbo].[Towary] WITH (NOLOCK) WHERE Aktywny = @a ORDER BY ID DESC", c);
				cmd.Parameters.Add("@a", SqlDbType.Bit).Value = false;
				using (var r = cmd.ExecuteReader())
				{
					Assert.True(r.Read());
					Assert.Equal(2, r.GetInt32(0));
					Assert.Equal("Bez ceny", r.GetString(1));
					Assert.Equal(0m, r.GetDecimal(2));
					Assert.Equal(2.5m, r.GetDecimal(3));
					Assert.Equal(data.AddDays(1), r.GetDateTime(4));
					Assert.False(r.GetBoolean(5));
					Assert.False(r.Read());
				}

				var table = new DataTable();
				new SqlDataAdapter("SELECT TOP 5 * FROM Towary ORDER BY ID", c).Fill(table);
				Assert.Equal(2, table.Rows.Count);
				DataRow first = table.Rows[0];
				Assert.Equal("Żółć gęślą", first["Nazwa"]);
				Assert.Equal(12.34m, first["Cena"]);
				Assert.Equal(data, first["DataWystawienia"]);
				Assert.Equal(true, first["Aktywny"]);
				Assert.Equal(guid, first["Guid"]);
				Assert.Equal(typeof(int), table.Columns["ID"].DataType);
				Assert.Equal(DBNull.Value, table.Rows[1]["Cena"]);

				Assert.Equal(2, new SqlCommand("SELECT COUNT(*) FROM Towary", c).ExecuteScalar());
			}
		}

		[Fact]
		public void RolledBackTransactionLeavesNoRows_AndErrorsCarrySqlServerNumbers()
		{
			using (var c = Open())
			{
				CreateTable(c, "Dokumenty");
				Insert(c, null, "Dokumenty", "Zostaje", 1m, DateTime.Today, true, Guid.NewGuid());

				using (var tx = c.BeginTransaction())
				{
					Insert(c, tx, "Dokumenty", "Wycofany", 2m, DateTime.Today, true, Guid.NewGuid());
					var nullName = new SqlCommand("INSERT INTO Dokumenty (Nazwa) VALUES (NULL)", c, tx);
					Assert.Equal(515, Assert.Throws<SqlException>(() => nullName.ExecuteNonQuery()).Number);
					// the failed statement alone is undone: the transaction goes on, as in SQL Server
					Assert.Equal(2, new SqlCommand("SELECT COUNT(*) FROM Dokumenty", c, tx).ExecuteScalar());
					tx.Rollback();
				}
				Assert.Equal(1, new SqlCommand("SELECT COUNT(*) FROM Dokumenty", c).ExecuteScalar());

				var missing = new SqlCommand("SELECT * FROM BrakTabeli", c);
				Assert.Equal(208, Assert.Throws<SqlException>(() => missing.ExecuteReader()).Number);
				// the connection stays usable after an error
				Assert.Equal("Zostaje", new SqlCommand("SELECT TOP 1 Nazwa FROM Dokumenty", c).ExecuteScalar());
			}
		}
	}
}
