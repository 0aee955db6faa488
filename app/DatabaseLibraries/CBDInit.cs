using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Text.RegularExpressions;
using CommonClasses;
using CommonClasses.Enums;

namespace DatabaseLibraries
{
    /// <summary>
    /// Checks for the server and the program's database, creates the database from the schema
    /// script (the embedded resource Faktury.sql), reports and raises its version and lists the
    /// server's databases. The version is the WersjaBazy row of Ustawienia.
    /// </summary>
    public static class CBDInit
    {
        private const string SchemaResource = "Faktury.sql";
        private const string VersionId = "WersjaBazy";

        /// <summary>
        /// True when a connection to the server's master database opens.
        /// </summary>
        public static bool SQLServerExists(ConnectionParameters parameters, int timeout)
        {
            var connection = new CBDPolaczenie { SaveErrorInformation = false };
            try
            {
                connection.Initialize(parameters.CreateMasterConnectionString(timeout));
                return true;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                connection.UsunPolaczenie();
            }
        }

        /// <summary>
        /// True when the database of the current configuration holds the program's tables.
        /// </summary>
        public static bool FakturyDatabaseExists()
        {
            return FakturyDatabaseExists(CBDPolaczenie.CurrentConnectionParameters, 0) == DatabaseInfo.EXISTS;
        }

        /// <summary>
        /// EXISTS for the program's database, VIRGIN for an empty database, OTHERDATABASE for one
        /// with other tables, NONEWBACKUP when the server has no database of that name,
        /// SQLSERVEREXISTS when no database is named, INSUFFICIENTRIGHTS when the login may not
        /// read it and CONNECTIONERROR when the server can't be reached.
        /// </summary>
        public static DatabaseInfo FakturyDatabaseExists(ConnectionParameters parameters, int timeout)
        {
            if (string.IsNullOrWhiteSpace(parameters.DatabaseName))
                return DatabaseInfo.SQLSERVEREXISTS;
            var master = new CBDPolaczenie { SaveErrorInformation = false };
            try
            {
                master.Initialize(parameters.CreateMasterConnectionString(timeout));
                if (ExecuteScalar(master, "SELECT DB_ID(@name)", new SqlParameter("@name", parameters.DatabaseName)) is DBNull)
                    return DatabaseInfo.NONEWBACKUP;
            }
            catch (SqlException)
            {
                return DatabaseInfo.CONNECTIONERROR;
            }
            finally
            {
                master.UsunPolaczenie();
            }

            var database = new CBDPolaczenie { SaveErrorInformation = false };
            try
            {
                database.Initialize(parameters.CreateConnectionString(timeout));
                if (!(ExecuteScalar(database, "SELECT OBJECT_ID('Ustawienia')") is DBNull))
                    return DatabaseInfo.EXISTS;
                int tables = Convert.ToInt32(ExecuteScalar(database, "SELECT COUNT(*) FROM sys.tables"));
                return tables == 0 ? DatabaseInfo.VIRGIN : DatabaseInfo.OTHERDATABASE;
            }
            catch (SqlException)
            {
                return DatabaseInfo.INSUFFICIENTRIGHTS;
            }
            finally
            {
                database.UsunPolaczenie();
            }
        }

        /// <summary>
        /// Creates the database of the current configuration when the server lacks it, then its
        /// tables and first rows from the schema script when it has none of the program's.
        /// </summary>
        public static void CreateDatabase()
        {
            var parameters = CBDPolaczenie.CurrentConnectionParameters;
            var master = new CBDPolaczenie();
            try
            {
                master.Initialize(CBDPolaczenie.MasterDatabaseConnectionString);
                if (ExecuteScalar(master, "SELECT DB_ID(@name)", new SqlParameter("@name", parameters.DatabaseName)) is DBNull)
                    ExecuteNonQuery(master, "CREATE DATABASE [" + parameters.DatabaseName.Replace("]", "]]") + "]");
            }
            finally
            {
                master.UsunPolaczenie();
            }

            var database = new CBDPolaczenie();
            try
            {
                database.Initialize(CBDPolaczenie.FakturyDatabaseConnectionString);
                if (!(ExecuteScalar(database, "SELECT OBJECT_ID('Ustawienia')") is DBNull))
                    return;
                foreach (string batch in Regex.Split(ReadSchemaScript(), @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
                    if (batch.Trim().Length > 0)
                        ExecuteNonQuery(database, batch);
            }
            finally
            {
                database.UsunPolaczenie();
            }
        }

        /// <summary>
        /// The version of the database the connection points at; 0 when it records none.
        /// </summary>
        public static int BDWersja(CBDPolaczenie connection)
        {
            object version = ExecuteScalar(connection, "SELECT [INTEGER] FROM Ustawienia WHERE ID = @id", new SqlParameter("@id", VersionId));
            return version == null || version is DBNull ? 0 : Convert.ToInt32(version);
        }

        /// <summary>
        /// Raises the database of the current connection from one version to the next. The schema
        /// script is written at the current version, so a step records the new version.
        /// </summary>
        public static void BDAktualizuj(int from, int to)
        {
            ExecuteNonQuery(CBDPolaczenie.Connection, "UPDATE Ustawienia SET [INTEGER] = @to WHERE ID = @id AND [INTEGER] = @from",
                new SqlParameter("@to", to), new SqlParameter("@id", VersionId), new SqlParameter("@from", from));
        }

        /// <summary>
        /// The names of the server's user databases, in order.
        /// </summary>
        public static List<string> GetDatabases(ConnectionParameters parameters)
        {
            var result = new List<string>();
            var master = new CBDPolaczenie { SaveErrorInformation = false };
            try
            {
                master.Initialize(parameters.CreateMasterConnectionString(0));
                SqlCommand command = CBDPolaczenie.GetNewCommand(master.GetConnection());
                command.CommandText = "SELECT name FROM sys.databases WHERE name NOT IN ('master', 'tempdb', 'model', 'msdb') ORDER BY name";
                master.GetConnection().SafeOpen();
                using (SqlDataReader reader = command.ExecuteReader())
                    while (reader.Read())
                        result.Add(reader.GetString(0));
            }
            finally
            {
                master.UsunPolaczenie();
            }
            return result;
        }

        /// <summary>
        /// The server's version text (@@VERSION) for the current configuration.
        /// </summary>
        public static string SQLServerVersion()
        {
            var master = new CBDPolaczenie();
            try
            {
                master.Initialize(CBDPolaczenie.MasterDatabaseConnectionString);
                return Convert.ToString(ExecuteScalar(master, "SELECT @@VERSION"));
            }
            finally
            {
                master.UsunPolaczenie();
            }
        }

        /// <summary>
        /// Writes the tables of the current database, with their columns and keys, as an XML schema.
        /// </summary>
        public static void SaveDatabaseSchema(string path)
        {
            var database = new CBDPolaczenie();
            try
            {
                database.Initialize(CBDPolaczenie.FakturyDatabaseConnectionString);
                var tables = new List<string>();
                SqlCommand command = CBDPolaczenie.GetNewCommand(database.GetConnection());
                command.CommandText = "SELECT name FROM sys.tables ORDER BY name";
                using (var adapter = new SqlDataAdapter(command))
                using (var names = new DataTable())
                {
                    adapter.Fill(names);
                    foreach (DataRow row in names.Rows)
                        tables.Add(row[0].ToString());
                }
                using (var schema = new DataSet("Database"))
                {
                    foreach (string table in tables)
                    {
                        command.CommandText = "SELECT * FROM [" + table.Replace("]", "]]") + "] WHERE 0 = 1";
                        using (var adapter = new SqlDataAdapter(command))
                            adapter.FillSchema(schema, SchemaType.Source, table);
                    }
                    schema.WriteXmlSchema(path);
                }
            }
            finally
            {
                database.UsunPolaczenie();
            }
        }

        private static string ReadSchemaScript()
        {
            using (Stream stream = typeof(CBDInit).Assembly.GetManifestResourceStream(SchemaResource))
            using (var reader = new StreamReader(stream))
                return reader.ReadToEnd();
        }

        private static object ExecuteScalar(CBDPolaczenie connection, string sql, params SqlParameter[] parameters)
        {
            SqlCommand command = CBDPolaczenie.GetNewCommand(connection.GetConnection());
            command.CommandText = sql;
            command.Parameters.AddRange(parameters);
            try
            {
                connection.GetConnection().SafeOpen();
                return command.ExecuteScalar() ?? DBNull.Value;
            }
            finally
            {
                connection.GetConnection().SafeClose();
                command.Dispose();
            }
        }

        private static void ExecuteNonQuery(CBDPolaczenie connection, string sql, params SqlParameter[] parameters)
        {
            SqlCommand command = CBDPolaczenie.GetNewCommand(connection.GetConnection());
            command.CommandText = sql;
            command.CommandTimeout = 0;
            command.Parameters.AddRange(parameters);
            try
            {
                connection.GetConnection().SafeOpen();
                command.ExecuteNonQuery();
            }
            finally
            {
                connection.GetConnection().SafeClose();
                command.Dispose();
            }
        }
    }
}
