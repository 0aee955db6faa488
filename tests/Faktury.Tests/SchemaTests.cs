using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using Xunit;

namespace Faktury.Tests
{
	/// <summary>
	/// The database schema (039's Schema/Faktury.sql, run by CBDInit.CreateDatabase) on a fresh database of the
	/// SQL Server stand-in, through System.Data.SqlClient: its batches run, the rows the program expects are
	/// there, and queries the program runs find their tables and columns.
	/// </summary>
	public class SchemaTests
	{
		private const string Database = "FakturySchemaTest";

		private static string ConnectionString(string database)
		{
			return "Data Source=127.0.0.1,1433;Initial Catalog=" + database + ";User ID=dalbeno;Password=x;Connection Timeout=30;";
		}

		private static string RepositoryFile(string path)
		{
			string dir = AppDomain.CurrentDomain.BaseDirectory;
			while (dir != null && !File.Exists(Path.Combine(dir, path)))
				dir = Path.GetDirectoryName(dir);
			Assert.NotNull(dir);
			return Path.Combine(dir, path);
		}

		private static SqlConnection CreateDatabase()
		{
			try
			{
				using (var probe = new TcpClient()) probe.Connect("127.0.0.1", 1433);
			}
			catch (SocketException)
			{
				using (var p = Process.Start(new ProcessStartInfo("bash", "\"" + RepositoryFile("stubs/SqlServer/start.sh") + "\"") { UseShellExecute = false }))
					p.WaitForExit();
			}
			using (var master = new SqlConnection(ConnectionString("master")))
			{
				master.Open();
				new SqlCommand("IF DB_ID('" + Database + "') IS NOT NULL DROP DATABASE [" + Database + "]", master).ExecuteNonQuery();
				new SqlCommand("CREATE DATABASE [" + Database + "]", master).ExecuteNonQuery();
			}
			var c = new SqlConnection(ConnectionString(Database));
			c.Open();
			string script = File.ReadAllText(RepositoryFile("app/DatabaseLibraries/Schema/Faktury.sql"));
			foreach (string batch in Regex.Split(script, @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
				if (batch.Trim().Length > 0)
					new SqlCommand(batch, c) { CommandTimeout = 0 }.ExecuteNonQuery();
			return c;
		}

		private static DataTable Fill(SqlConnection c, string sql, params SqlParameter[] parameters)
		{
			var command = new SqlCommand(sql, c);
			command.Parameters.AddRange(parameters);
			var table = new DataTable();
			new SqlDataAdapter(command).Fill(table);
			return table;
		}

		[Fact]
		public void FreshDatabase_HoldsTheVersionAndFirstUser_AndRunsTheProgramsQueries()
		{
			using (var c = CreateDatabase())
			{
				// Ustawienia.GetInt and CBDInit.BDWersja: the version FLogging accepts.
				DataTable version = Fill(c, "SELECT FLAG,TEXT,INTEGER FROM Ustawienia WHERE ID = @id", new SqlParameter("@id", "WersjaBazy"));
				Assert.Equal(563, version.Rows[0]["INTEGER"]);

				// The login's user list (CBDAdmUzytkownicy.DajUzytkownikow, read by UserHelper.ValidateUser).
				DataRow user = Fill(c, string.Format("SELECT * FROM {0}", "Dictionary_Admin_Uzytkownicy")).Rows[0];
				Assert.Equal("Administrator", user["auzNazwa"]);
				Assert.Equal(true, user["auzAdmin"]);
				Assert.True((DateTime)user["auzWaznosc"] > DateTime.Now);

				// Ustawienia's save of a setting, then its read.
				var merge = new SqlCommand("MERGE INTO Ustawienia WITH (HOLDLOCK) as target USING (select ID = @id) as source on (target.ID = source.ID) WHEN MATCHED THEN UPDATE SET TEXT = @Text, INTEGER = @Integer, FLAG = @Flag WHEN NOT MATCHED THEN INSERT (ID,TEXT,INTEGER,FLAG) VALUES (@id, @Text,@Integer,@Flag); ", c);
				merge.Parameters.Add("id", SqlDbType.VarChar).Value = "PortionSize";
				merge.Parameters.Add("Text", SqlDbType.VarChar).Value = DBNull.Value;
				merge.Parameters.Add("Integer", SqlDbType.Int).Value = 40;
				merge.Parameters.Add("Flag", SqlDbType.Int).Value = 2;
				merge.ExecuteNonQuery();
				Assert.Equal(2, Fill(c, "SELECT FLAG,TEXT,INTEGER FROM Ustawienia WHERE ID = @id", new SqlParameter("@id", "PortionSize")).Rows[0]["FLAG"]);

				// CBDStatystyka's sales statistics over the documents list and CBDDokumentWZ's list.
				Fill(c, @"SELECT ISNULL(FR.WartoscNetto,0) AS WartoscNetto, ISNULL(FR.WartoscBrutto,0) AS Wartosc,
					ISNULL(FR.WartoscNetto,0) - ISNULL(FR.WartoscBrutto,0) AS WartoscPodatku, YEAR(P.Data) AS Rok, MONTH(P.Data) AS Miesiac, P.ID AS ID, THA.Nazwa
					FROM Podmioty P
					LEFT OUTER JOIN FormyRozliczen FR ON FR.PodmiotId=P.Id
					LEFT OUTER JOIN TypyHandlowychApowacji THA ON THA.Id=P.HandlAppowId
					WHERE P.Anulowany = 0 AND P.RodzajDokumentu = 1 AND FR.Symbol = 'WartSpr' AND P.FlagaDodatkowa = 0 ");
				Fill(c, "select * from ewz_WZ");
			}
		}
	}
}
