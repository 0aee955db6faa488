/*
 * Stores key-value application settings in the Ustawienia table. Each row holds an ID and either a
 * TEXT value with FLAG 1 or an INTEGER value with FLAG 2, and typed getters and setters all funnel
 * into one untyped GetValue/SetValue pair. Connection, command and cache state are static, so
 * every Ustawienia instance shares them, and most public members serialize on one lock. Until
 * Initialize supplies a connection, reads return their defaults or empty results and writes do
 * nothing. Between BeginCacheData and EndCacheData, reads and writes go to an in-memory DataSet;
 * outside that window each call runs its own SQL statement, and the large-string members always go
 * straight to SQL.
 */
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Functional;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;

namespace DatabaseLibraries
{
    /// <summary>
    /// Instance members only forward to static state, so creating several instances never creates
    /// several connections or caches.
    /// </summary>
    public class Ustawienia : IUstawienia, IUstawieniaLargeString
    {
        /// <summary>
        /// Set only by the Initialize overloads; while false, Exists, GetValue, SetValue,
        /// DeleteValue and the large-string members return early or return their default.
        /// </summary>
        private static bool useSqlCommand = false;
        /// <summary>
        /// SetValue takes no lock itself and relies on its callers (GetValue, SetInt, SetString)
        /// holding this one; Monitor locks are re-entrant, so GetValue can call SetValue while
        /// holding it.
        /// </summary>
        private static readonly object _lockObject = new object();

        /// <summary>
        /// Assumes the settings are the first table of the cached DataSet; DataSet is null until
        /// the first BeginCacheData, so this is only usable in a cache session.
        /// </summary>
        private static DataTable Table() => DataSet.Tables[0];
        /// <summary>
        /// Skips rows marked Deleted or Detached, so a key deleted during a cache session counts as
        /// absent afterwards instead of throwing when its values are read.
        /// </summary>
        private static IEnumerable<DataRow> Rows() => Table().Rows.OfType<DataRow>().Where(a => a.RowState != DataRowState.Deleted && a.RowState != DataRowState.Detached);

        /// <summary>
        /// Loaded by BeginCacheData and handed to UpdateData by EndCacheData; it is not cleared
        /// afterwards.
        /// </summary>
        private static DataSet DataSet;
        /// <summary>
        /// Selects in-memory mode for GetValue, SetValue, Exists and DeleteValue.
        /// </summary>
        private static bool IsDataCached = false;
        /// <summary>
        /// One command object reused by every statement; parameters are cleared before and after
        /// each use so one call's parameters do not carry into the next.
        /// </summary>
        private static SqlCommand cmdSQL;
        private static SqlConnection conSQL;
        /// <summary>
        /// Owned only between BeginCacheData and EndCacheData, which disposes it and sets it to
        /// null.
        /// </summary>
        private static NavBDUstawienia dbUstawienia;

        #region Interface implementation 

        public Ustawienia()
        {
        }

        /// <summary>
        /// Closes only an open connection, so a second call, as in GetValue before SetValue and
        /// again in finally, does nothing.
        /// </summary>
        private void ConnectionClose()
        {
            if (conSQL.State == ConnectionState.Open)
                conSQL.Close();
        }

        /// <summary>
        /// Opens only a closed connection, because SqlConnection.Open throws when the connection is
        /// already open.
        /// </summary>
        private void ConnectionOpen()
        {
            if (conSQL.State == ConnectionState.Closed)
                conSQL.Open();
        }

        /// <summary>
        /// Loads the settings once through NavBDUstawienia.FirstPage; a second call during an
        /// active session does nothing, so pending edits are kept. It does not check useSqlCommand,
        /// but the cached reads and writes do.
        /// </summary>
        public void BeginCacheData()
        {
            lock (_lockObject)
            {
                if (!IsDataCached)
                {
                    dbUstawienia = new NavBDUstawienia();
                    DataSet = dbUstawienia.FirstPage().DataSet;
                    IsDataCached = true;
                }
            }
        }

        /// <summary>
        /// Removes a key from the cache or straight from the table; an absent key is ignored in
        /// both paths.
        /// </summary>
        public void DeleteValue(string id)
        {
            lock (_lockObject)
            {
                if (!useSqlCommand)
                    return;

                if (IsDataCached)
                {
                    // Delete marks a loaded row Deleted for EndCacheData to apply, while a row
                    // added in this session is detached at once, since DataRow.Delete does that
                    // for rows in the Added state.
                    var row = Rows().FirstOrDefault(a => DataGettingHelper.ToUpperString(a[CKolumnWarioscUstawien.ID], string.Empty) == id.ToUpperInvariant());
                    row?.Delete();
                    return;
                }

                try
                {
                    ConnectionOpen();

                    cmdSQL.Parameters.Clear();
                    // A null id is sent to the database as an empty string.
                    cmdSQL.Parameters.Add("id", SqlDbType.VarChar).Value = id ?? string.Empty;
                    cmdSQL.CommandText = $"delete {CTabelaUstawien.TableName} where {CKolumnWarioscUstawien.ID} = @id";
                    // The logged text contains the @id placeholder, not the id value.
                    DatabaseOperationLogger.Logger.LogQuery(cmdSQL.CommandText);
                    cmdSQL.ExecuteNonQuery();
                    cmdSQL.Parameters.Clear();
                }
                finally
                {
                    ConnectionClose();
                }
            }
        }

        /// <summary>
        /// Hands the DataSet with all its row changes to UpdateData, then disposes the loader;
        /// without an active session it does nothing.
        /// </summary>
        public void EndCacheData()
        {
            lock (_lockObject)
            {
                if (IsDataCached)
                {
                    if (dbUstawienia != null)
                    {
                        dbUstawienia.UpdateData(DataSet);
                        dbUstawienia.Dispose();
                        dbUstawienia = null;
                    }
                    // Cleared even when dbUstawienia is null, so later calls go back to direct
                    // SQL.
                    IsDataCached = false;
                }
            }
        }

        /// <summary>
        /// Returns false before Initialize instead of querying.
        /// </summary>
        public bool Exists(string id)
        {
            lock (_lockObject)
            {
                if (!useSqlCommand)
                    return false;

                // Case is ignored in cache mode by upper-casing both the stored ID and the
                // requested id with invariant rules.
                if (IsDataCached)
                    return Rows().Any(a => DataGettingHelper.ToUpperString(a[CKolumnWarioscUstawien.ID], string.Empty) == id.ToUpperInvariant());

                try
                {
                    ConnectionOpen();

                    cmdSQL.Parameters.Clear();
                    cmdSQL.Parameters.Add("id", SqlDbType.VarChar).Value = id ?? string.Empty;
                    cmdSQL.CommandText = $"select count(*) from {CTabelaUstawien.TableName} where {CKolumnWarioscUstawien.ID} = @id";
                    DatabaseOperationLogger.Logger.LogQuery(cmdSQL.CommandText);

                    // count(*) returns an int boxed in object, which this cast unboxes.
                    int count = (int)cmdSQL.ExecuteScalar();
                    cmdSQL.Parameters.Clear();
                    return count > 0;
                }
                finally
                {
                    ConnectionClose();
                }
            }
        }

        /// <summary>
        /// With the int default 0, a missing key gives ToBool the value 0 and, once Initialize has
        /// run, is also stored as INTEGER 0 with FLAG 2.
        /// </summary>
        public bool GetBool(string wartosc)
        {
            return DataGettingHelper.ToBool(GetValue(wartosc, 0));
        }

        /// <summary>
        /// The boxed bool default is written on a miss: the direct-SQL MERGE maps it to INTEGER 1
        /// or 0 with FLAG 2, while cache mode assigns the bool to the INTEGER column.
        /// </summary>
        public bool GetBool(string wartosc, bool defaultValue)
        {
            return DataGettingHelper.ToBool(GetValue(wartosc, defaultValue));
        }

        /// <summary>
        /// Dates live as yyyy-MM-dd text; the default is formatted the same way, so a missing key
        /// is stored in the format ParseExact expects.
        /// </summary>
        public DateTime GetDate(string id, DateTime defaultValue)
        {
            return DateTime.ParseExact(GetString(id, defaultValue.ToString("yyyy-MM-dd")), "yyyy-MM-dd", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Only integer settings can be read here: GetValue returns a string for FLAG 1 rows, and
        /// the unboxing cast needs an int.
        /// </summary>
        public int GetInt(string id) => (int)GetValue(id, 0);

        public int GetInt(string id, int defaultValue) => (int)GetValue(id, defaultValue);

        /// <summary>
        /// Reads TEXT directly from the database even during a cache session and ignores FLAG, so
        /// text written by SetString is returned too.
        /// </summary>
        public string GetLargeString(string id)
        {
            lock (_lockObject)
            {
                if (!useSqlCommand)
                    return string.Empty;

                // Start time for the elapsed seconds logged in finally, which runs even when the
                // query throws.
                DateTime time = DateTime.Now;
                try
                {
                    ConnectionOpen();
                    cmdSQL.Parameters.Clear();
                    cmdSQL.Parameters.Add("id", SqlDbType.VarChar).Value = id;
                    cmdSQL.CommandText = "select TEXT from Ustawienia where ID = @id";
                    // A missing row gives null and a NULL column gives DBNull; the as-cast turns
                    // both into null, which becomes an empty string below.
                    string valueResult = cmdSQL.ExecuteScalar() as string;
                    cmdSQL.Parameters.Clear();

                    if (valueResult == null)
                    {
                        valueResult = string.Empty;
                    }

                    return valueResult;
                }
                finally
                {
                    ConnectionClose();
                    // The log line embeds the id in quotes and the elapsed time in seconds with
                    // four decimals.
                    DatabaseOperationLogger.Logger.LogQuery($"select TEXT from Ustawienia where ID = '{id}' - #{(DateTime.Now - time).TotalSeconds.ToString("0.0000")}");
                }
            }
        }

        /// <summary>
        /// Treats empty stored text the same as a missing key; unlike GetValue, it never writes the
        /// default back.
        /// </summary>
        public string GetLargeString(string id, string defaultValue)
        {
            string value = GetLargeString(id);
            if (string.IsNullOrEmpty(value))
                return defaultValue;
            return value;
        }

        /// <summary>
        /// With the empty-string default, a missing key returns "" and, once initialized, stores an
        /// empty text row with FLAG 1.
        /// </summary>
        public string GetString(string id) => (string)GetValue(id, string.Empty);

        public string GetString(string id, string defaultValue) => (string)GetValue(id, defaultValue);

        /// <summary>
        /// Passes a null default, so a missing key returns null and is not written back.
        /// </summary>
        public object GetValue(string id)
        {
            return GetValue(id, null);
        }

        /// <summary>
        /// FLAG 1 returns TEXT as a string, and any other flag returns INTEGER as an int. A missing
        /// key returns the default and first stores it when the default is non-null. Example:
        /// GetValue("X", 5) on a missing key stores INTEGER 5 with FLAG 2 and returns 5, and the
        /// next call reads 5 from the row.
        /// </summary>
        public object GetValue(string id, object defaultValue)
        {
            lock (_lockObject)
            {
                // Stays the default unless a row is read, which includes every call before
                // Initialize.
                object outValue = defaultValue;
                if (useSqlCommand)
                {
                    if (IsDataCached)
                    {
                        var row = Rows().FirstOrDefault(a => DataGettingHelper.ToUpperString(a[CKolumnWarioscUstawien.ID], string.Empty) == id.ToUpperInvariant());
                        if (row == null)
                        {
                            if (defaultValue != null)
                            {
                                // Re-entrant call: SetValue runs under the lock already held here
                                // and adds the row to the cache.
                                SetValue(id, defaultValue);
                            }

                            return defaultValue;
                        }
                        // Only FLAG 1 means text; 2 or any other value is read from INTEGER.
                        if (DataGettingHelper.ToInt(row[CKolumnWarioscUstawien.FLAG]) == 1)
                        {
                            return DataGettingHelper.ToString(row[CKolumnWarioscUstawien.TEXT]);
                        }

                        return DataGettingHelper.ToInt(row[CKolumnWarioscUstawien.INTEGER]);
                    }

                    try
                    {
                        ConnectionOpen();
                        cmdSQL.Parameters.Clear();
                        cmdSQL.Parameters.Add("id", SqlDbType.VarChar).Value = id ?? string.Empty;
                        cmdSQL.CommandText = "SELECT FLAG,TEXT,INTEGER FROM Ustawienia WHERE ID = @id";

                        DatabaseOperationLogger.Logger.LogQuery(cmdSQL.CommandText);
                        // The reader is not disposed explicitly; closing the connection, here or
                        // in finally, also closes it.
                        SqlDataReader reader = cmdSQL.ExecuteReader();
                        cmdSQL.Parameters.Clear();
                        // A row whose FLAG is NULL is handled like a missing key.
                        if (reader.Read() && !DataGettingHelper.IsNull(reader[CKolumnWarioscUstawien.FLAG]))
                        {
                            if (DataGettingHelper.ToInt(reader[CKolumnWarioscUstawien.FLAG], 1) == 1)
                            {
                                outValue = DataGettingHelper.ToString(reader[CKolumnWarioscUstawien.TEXT]);
                            }
                            else
                            {
                                outValue = DataGettingHelper.ToInt(reader[CKolumnWarioscUstawien.INTEGER]);
                            }
                        }
                        else if (defaultValue != null)
                        {
                            // The reader is still open on this connection, so it is closed first;
                            // SetValue then reopens the connection to run its MERGE with the same
                            // command.
                            ConnectionClose();
                            SetValue(id, defaultValue);
                        }
                    }
                    finally
                    {
                        ConnectionClose();
                    }
                }

                return outValue;
            }
        }

        /// <summary>
        /// Takes the shared connection and command from CBDPolaczenie and enables database access
        /// for all instances, since the fields are static; no lock is taken here.
        /// </summary>
        public void Initialize()
        {
            conSQL = CBDPolaczenie.Connection.GetConnection();
            cmdSQL = CBDPolaczenie.Connection.GetCommand();

            useSqlCommand = true;
        }

        /// <summary>
        /// Access stays disabled unless both a connection and a command are given, so passing null
        /// for either turns the reads and writes into no-ops.
        /// </summary>
        public void Initialize(SqlConnection connection, SqlCommand command)
        {
            conSQL = connection;
            cmdSQL = command;

            useSqlCommand = connection != null && command != null;
        }

        /// <summary>
        /// An integer setting comes back as its ToString text; because GetValue gets a null
        /// default, a missing key returns defaultValue without being stored.
        /// </summary>
        public string ReadOrDefault(string id, string defaultValue)
        {
            object value = GetValue(id);

            if (value != null)
                return value.ToString();
            return defaultValue;
        }

        /// <summary>
        /// Booleans are stored as integers: true becomes 1 and false 0, with FLAG 2.
        /// </summary>
        public void SetBool(string id, bool wartosc)
        {
            SetInt(id, wartosc ? 1 : 0);
        }

        /// <summary>
        /// Uses the same yyyy-MM-dd text that GetDate parses.
        /// </summary>
        public void SetDate(string id, DateTime date)
        {
            SetString(id, date.ToString("yyyy-MM-dd"));
        }

        /// <summary>
        /// Takes the lock itself because SetValue does not.
        /// </summary>
        public void SetInt(string id, int wartosc)
        {
            lock (_lockObject)
            {
                SetValue(id, wartosc);
            }
        }

        /// <summary>
        /// Only updates TEXT on an existing row. A missing key is not inserted,
        /// and FLAG and INTEGER are left as they are.
        /// </summary>
        public void SetLargeString(string id, string value)
        {
            lock (_lockObject)
            {
                if (useSqlCommand)
                {
                    DateTime time = DateTime.Now;
                    try
                    {
                        // Does not touch the cache, so during a cache session this writes to the
                        // table directly.
                        cmdSQL.CommandText = "UPDATE Ustawienia SET TEXT = @v WHERE ID = @id";
                        cmdSQL.Parameters.Clear();
                        cmdSQL.Parameters.Add("id", SqlDbType.VarChar).Value = id;
                        cmdSQL.Parameters.Add("v", SqlDbType.Text).Value = value;

                        ConnectionOpen();
                        cmdSQL.ExecuteNonQuery();
                        cmdSQL.Parameters.Clear();
                    }
                    finally
                    {
                        ConnectionClose();
                        // The value is masked as '...' in the log, while the id is shown.
                        DatabaseOperationLogger.Logger.LogQuery($"UPDATE Ustawienia SET TEXT = '...' WHERE ID = '{id}' - #{(DateTime.Now - time).TotalSeconds.ToString("0.0000")}");
                    }
                }
            }
        }

        /// <summary>
        /// Takes the lock itself because SetValue does not.
        /// </summary>
        public void SetString(string id, string wartosc)
        {
            lock (_lockObject)
            {
                SetValue(id, wartosc);
            }
        }

        /// <summary>
        /// Upserts one setting under the caller's lock: strings go to TEXT with FLAG 1 and INTEGER
        /// cleared, and other values go to INTEGER with FLAG 2 and TEXT cleared.
        /// </summary>
        private void SetValue(string id, object setValue)
        {
            if (useSqlCommand)
            {
                if (IsDataCached)
                {
                    var row = Rows().FirstOrDefault(a => DataGettingHelper.ToUpperString(a[CKolumnWarioscUstawien.ID], string.Empty) == id.ToUpperInvariant());
                    // A key missing from the cache gets a new row, which EndCacheData hands to
                    // UpdateData as an added row.
                    if (row == null)
                    {
                        if (setValue is string)
                        {
                            DataRow addRow = Table().NewRow();
                            addRow[CKolumnWarioscUstawien.ID] = id;
                            addRow[CKolumnWarioscUstawien.TEXT] = setValue;
                            addRow[CKolumnWarioscUstawien.INTEGER] = DBNull.Value;
                            addRow[CKolumnWarioscUstawien.FLAG] = 1;
                            Table().Rows.Add(addRow);
                        }
                        else
                        {
                            DataRow addRow = Table().NewRow();
                            addRow[CKolumnWarioscUstawien.ID] = id;
                            addRow[CKolumnWarioscUstawien.TEXT] = DBNull.Value;
                            addRow[CKolumnWarioscUstawien.INTEGER] = setValue;
                            addRow[CKolumnWarioscUstawien.FLAG] = 2;
                            Table().Rows.Add(addRow);
                        }
                    }
                    else if (setValue is string)
                    {
                        // An existing row is written only when the text differs. Example: with
                        // TEXT "A", SetString("A") changes nothing, while SetString("B") writes
                        // "B", clears INTEGER and sets FLAG 1.
                        if (DataGettingHelper.ToString(row[CKolumnWarioscUstawien.TEXT]) != setValue.ToString())
                        {
                            row[CKolumnWarioscUstawien.TEXT] = setValue;
                            row[CKolumnWarioscUstawien.INTEGER] = DBNull.Value;
                            row[CKolumnWarioscUstawien.FLAG] = 1;
                        }
                    }
                    else
                    {
                        // Compares as ints: SetInt(id, 5) on a row whose INTEGER converts to 5
                        // changes nothing; otherwise TEXT is cleared, INTEGER becomes 5 and FLAG
                        // becomes 2.
                        if (DataGettingHelper.ToInt(row[CKolumnWarioscUstawien.INTEGER]) != DataGettingHelper.ToInt(setValue))
                        {
                            row[CKolumnWarioscUstawien.TEXT] = DBNull.Value;
                            row[CKolumnWarioscUstawien.INTEGER] = setValue;
                            row[CKolumnWarioscUstawien.FLAG] = 2;
                        }
                    }
                }
                else
                {
                    DateTime time = DateTime.Now;
                    try
                    {
                        // MERGE updates the row when the ID exists and inserts it otherwise in one
                        // statement; HOLDLOCK keeps the key range locked, so two concurrent
                        // upserts of the same new ID do not both insert.
                        cmdSQL.CommandText = $"MERGE INTO {CTabelaUstawien.TableName} WITH (HOLDLOCK) as target USING (select {CKolumnWarioscUstawien.ID} = @id) as source on (target.{CKolumnWarioscUstawien.ID} = source.{CKolumnWarioscUstawien.ID}) WHEN MATCHED THEN UPDATE SET {CKolumnWarioscUstawien.TEXT} = @Text, {CKolumnWarioscUstawien.INTEGER} = @Integer, {CKolumnWarioscUstawien.FLAG} = @Flag WHEN NOT MATCHED THEN INSERT ({CKolumnWarioscUstawien.ID},{CKolumnWarioscUstawien.TEXT},{CKolumnWarioscUstawien.INTEGER},{CKolumnWarioscUstawien.FLAG}) VALUES (@id, @Text,@Integer,@Flag); ";
                        cmdSQL.Parameters.Clear();
                        cmdSQL.Parameters.Add("id", SqlDbType.VarChar).Value = id;
                        // The parameter set follows the runtime type of the value: string, int or
                        // bool.
                        if (setValue is string)
                        {
                            cmdSQL.Parameters.Add("Text", SqlDbType.VarChar).Value = setValue.ToString();
                            cmdSQL.Parameters.Add("Integer", SqlDbType.Int).Value = DBNull.Value;
                            cmdSQL.Parameters.Add("Flag", SqlDbType.Int).Value = 1;
                        }
                        else if (setValue is int)
                        {
                            cmdSQL.Parameters.Add("Text", SqlDbType.VarChar).Value = DBNull.Value;
                            cmdSQL.Parameters.Add("Integer", SqlDbType.Int).Value = DataGettingHelper.ToInt(setValue);
                            cmdSQL.Parameters.Add("Flag", SqlDbType.Int).Value = 2;
                        }
                        else if (setValue is bool)
                        {
                            cmdSQL.Parameters.Add("Text", SqlDbType.VarChar).Value = DBNull.Value;
                            // A bool is stored as INTEGER 1 or 0, the same encoding SetBool uses.
                            cmdSQL.Parameters.Add("Integer", SqlDbType.Int).Value = DataGettingHelper.ToBool(setValue) ? 1 : 0;
                            cmdSQL.Parameters.Add("Flag", SqlDbType.Int).Value = 2;
                        }

                        ConnectionOpen();
                        cmdSQL.ExecuteNonQuery();
                        cmdSQL.Parameters.Clear();
                    }
                    finally
                    {
                        ConnectionClose();
                        // Logged with the id inlined and all three values masked.
                        DatabaseOperationLogger.Logger.LogQuery($"MERGE INTO {CTabelaUstawien.TableName} WITH (HOLDLOCK) as target USING (select {CKolumnWarioscUstawien.ID} = '{id}') as source on (target.{CKolumnWarioscUstawien.ID} = source.{CKolumnWarioscUstawien.ID}) WHEN MATCHED THEN UPDATE SET {CKolumnWarioscUstawien.TEXT} = '...', {CKolumnWarioscUstawien.INTEGER} = '...', {CKolumnWarioscUstawien.FLAG} = '...' WHEN NOT MATCHED THEN INSERT ({CKolumnWarioscUstawien.ID},{CKolumnWarioscUstawien.TEXT},{CKolumnWarioscUstawien.INTEGER},{CKolumnWarioscUstawien.FLAG}) VALUES ('{id}', ...); - #{(DateTime.Now - time).TotalSeconds.ToString("0.0000")}");
                    }
                }
            }
        }
        #endregion
    }

    /// <summary>
    /// Each method resolves IUstawienia from the container, forwards to its Instance and disposes
    /// the resolved object before returning; the helper itself keeps no state.
    /// </summary>
    public static class UstawieniaHelper
    {
        public static bool Exists(string id)
        {
            using (var ustawienia = BaseClasses.DependencyResolver.DependencyContainer.Resolve<IUstawienia>())
            {
                return ustawienia.Instance.Exists(id);
            }
        }

        public static bool GetBool(string id)
        {
            using (var ustawienia = BaseClasses.DependencyResolver.DependencyContainer.Resolve<IUstawienia>())
            {
                return ustawienia.Instance.GetBool(id);
            }
        }

        public static bool GetBool(string id, bool defaultValue)
        {
            using (var ustawienia = BaseClasses.DependencyResolver.DependencyContainer.Resolve<IUstawienia>())
            {
                return ustawienia.Instance.GetBool(id, defaultValue);
            }
        }

        public static DateTime GetDate(string id, DateTime defaultValue)
        {
            using (var ustawienia = BaseClasses.DependencyResolver.DependencyContainer.Resolve<IUstawienia>())
            {
                return ustawienia.Instance.GetDate(id, defaultValue);
            }
        }

        public static int GetInt(string id)
        {
            using (var ustawienia = BaseClasses.DependencyResolver.DependencyContainer.Resolve<IUstawienia>())
            {
                return ustawienia.Instance.GetInt(id);
            }
        }

        public static int GetInt(string id, int defaultValue)
        {
            using (var ustawienia = BaseClasses.DependencyResolver.DependencyContainer.Resolve<IUstawienia>())
            {
                return ustawienia.Instance.GetInt(id, defaultValue);
            }
        }

        public static string GetLargeStringValue(string id)
        {
            using (var ustawienia = BaseClasses.DependencyResolver.DependencyContainer.Resolve<IUstawienia>())
            {
                return ustawienia.Instance.GetLargeString(id);
            }
        }

        public static string GetString(string id)
        {
            using (var ustawienia = BaseClasses.DependencyResolver.DependencyContainer.Resolve<IUstawienia>())
            {
                return ustawienia.Instance.GetString(id);
            }
        }

        public static string GetString(string id, string defaultValue)
        {
            using (var ustawienia = BaseClasses.DependencyResolver.DependencyContainer.Resolve<IUstawienia>())
            {
                return ustawienia.Instance.GetString(id, defaultValue);
            }
        }

        public static object GetValue(string id)
        {
            using (var ustawienia = BaseClasses.DependencyResolver.DependencyContainer.Resolve<IUstawienia>())
            {
                return ustawienia.Instance.GetValue(id);
            }
        }

        /// <summary>
        /// The string default means a missing key is stored as text with FLAG 1.
        /// </summary>
        public static object GetValue(string id, string defaultValue)
        {
            using (var ustawienia = BaseClasses.DependencyResolver.DependencyContainer.Resolve<IUstawienia>())
            {
                return ustawienia.Instance.GetValue(id, defaultValue);
            }
        }

        /// <summary>
        /// The int default means a missing key is stored as an integer with FLAG 2.
        /// </summary>
        public static object GetValue(string id, int defaultValue)
        {
            using (var ustawienia = BaseClasses.DependencyResolver.DependencyContainer.Resolve<IUstawienia>())
            {
                return ustawienia.Instance.GetValue(id, defaultValue);
            }
        }

        /// <summary>
        /// The resolved object is disposed right after Initialize; when it is Ustawienia, the
        /// connection and command live in static fields and remain set.
        /// </summary>
        public static void Initialize()
        {
            using (var ustawienia = BaseClasses.DependencyResolver.DependencyContainer.Resolve<IUstawienia>())
            {
                ustawienia.Instance.Initialize();
            }
        }

        public static string ReadOrDefault(string id, string value)
        {
            using (var ustawienia = BaseClasses.DependencyResolver.DependencyContainer.Resolve<IUstawienia>())
            {
                return ustawienia.Instance.ReadOrDefault(id, value);
            }
        }

        public static void SetDate(string id, DateTime value)
        {
            using (var ustawienia = BaseClasses.DependencyResolver.DependencyContainer.Resolve<IUstawienia>())
            {
                ustawienia.Instance.SetDate(id, value);
            }
        }

        public static void SetBool(string id, bool value)
        {
            using (var ustawienia = BaseClasses.DependencyResolver.DependencyContainer.Resolve<IUstawienia>())
            {
                ustawienia.Instance.SetBool(id, value);
            }
        }

        public static void SetInt(string id, int value)
        {
            using (var ustawienia = BaseClasses.DependencyResolver.DependencyContainer.Resolve<IUstawienia>())
            {
                ustawienia.Instance.SetInt(id, value);
            }
        }

        public static void SetLargeString(string id, string value)
        {
            using (var ustawienia = BaseClasses.DependencyResolver.DependencyContainer.Resolve<IUstawienia>())
            {
                ustawienia.Instance.SetLargeString(id, value);
            }
        }

        public static void SetString(string id, string value)
        {
            using (var ustawienia = BaseClasses.DependencyResolver.DependencyContainer.Resolve<IUstawienia>())
            {
                ustawienia.Instance.SetString(id, value);
            }
        }

        public static void DeleteValue(string id)
        {
            using (var ustawienia = BaseClasses.DependencyResolver.DependencyContainer.Resolve<IUstawienia>())
            {
                ustawienia.Instance.DeleteValue(id);
            }
        }
    }
}
