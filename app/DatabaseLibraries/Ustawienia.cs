/*
 * Stores named settings in a database table. Each entry holds either text (type 1, in BigText) or
 * a number (type 2, in Value). All state is static, so every instance shares one connection, one
 * command, one lock and one cache. Initialize must run first; until then reads return their
 * defaults and writes do nothing. Between BeginCacheData and EndCacheData the ordinary getters,
 * setters, Exists and DeleteValue work on an in-memory DataSet, matching ids without regard to
 * case, and EndCacheData hands that DataSet back. Otherwise each call runs its own query and opens
 * and closes the shared connection around it. The large-string methods always go straight to the
 * database.
 */
using BaseClasses.DependencyResolver;
using BaseClasses.Helpers;
using System.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace DatabaseLibraries
{
    public class Ustawienia : BaseClasses.Interfaces.Functional.IUstawienia, BaseClasses.Interfaces.Functional.IUstawieniaLargeString
    {
        /// <summary>
        /// Settings loaded by BeginCacheData. Only its first table is used, and it is null until
        /// then.
        /// </summary>
        private static DataSet data;
        /// <summary>
        /// True between BeginCacheData and EndCacheData. It selects the in-memory path in every
        /// reader and writer that checks it.
        /// </summary>
        private static bool isCached = false;

        /// <summary>
        /// Shared by all queries. Each operation resets its text and parameters, so uses must not
        /// overlap, and the public methods that use it take syncObject first.
        /// </summary>
        private static SqlCommand command;

        private static SqlConnection connection;

        /// <summary>
        /// Source that BeginCacheData reads from and EndCacheData writes back to and disposes. It
        /// is null outside a cache session.
        /// </summary>
        private static NavBDUstawienia f;

        #region Static Data
        /// <summary>
        /// Set by Initialize. While false, every read returns its default or an empty value and
        /// every write is skipped.
        /// </summary>
        private static bool dataInitialized = false;
        /// <summary>
        /// A single lock shared by all instances, because the state it guards is static.
        /// </summary>
        private static readonly object syncObject = new object();

        private static DataTable getData()
        {
            return data.Tables[0];
        }

        /// <summary>
        /// Rows marked Deleted are skipped because reading their fields throws, and Detached rows
        /// are not part of the table's live data. Lookups, Exists and DeleteValue all search this
        /// set.
        /// </summary>
        static IEnumerable<DataRow> getWorkingRows()
        {
            return from DataRow d in data.Tables[0].Rows where d.RowState != DataRowState.Deleted && d.RowState != DataRowState.Detached select d;
        }
        #endregion

        #region Helpers

        /// <summary>
        /// Closes only an open connection, so a second call, or a call after a failed open, does
        /// nothing.
        /// </summary>
        private void close()
        {
            if (connection.State == ConnectionState.Open)
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Opens only a Closed connection. One already open is reused, so repeated calls don't
        /// throw.
        /// </summary>
        private void open()
        {
            if (connection.State == ConnectionState.Closed)
            {
                connection.Open();
            }
        }

        /// <summary>
        /// Doubles each single quote so the id can sit inside a quoted SQL literal; for example,
        /// a'b becomes a''b. Null passes through unchanged.
        /// </summary>
        private static string escapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        #endregion

        /// <summary>
        /// Zadanie zapytania insert do ustawień użytkownika
        /// </summary>
        /// <param name="id"></param>
        /// <param name="value"></param>
        private void insertNative(string id, object value)
        {
            // Start time for the duration written to the query log in the finally block, which
            // logs even when the insert throws.
            DateTime time = DateTime.Now;
            try
            {
                command.CommandText = UstawieniaMethods.CreateInsertNative();
                command.Parameters.Clear();
                command.Parameters.Add(UstawieniaMethods.ParamRegionalSett, SqlDbType.VarChar).Value = id;

                // Text goes to BigText with type 1. Ints and bools go to Value with type 2, a bool
                // as 1 or 0, so a bool later reads back as an int.
                if (value is string)
                {
                    command.Parameters.Add(UstawieniaMethods.ParamBigText, SqlDbType.VarChar).Value = value.ToString();
                    command.Parameters.Add(UstawieniaMethods.ParamValue, SqlDbType.Int).Value = DBNull.Value;
                    command.Parameters.Add(UstawieniaMethods.ParamIdType, SqlDbType.Int).Value = 1;
                }
                else if (value is int)
                {
                    command.Parameters.Add(UstawieniaMethods.ParamBigText, SqlDbType.VarChar).Value = DBNull.Value;
                    command.Parameters.Add(UstawieniaMethods.ParamValue, SqlDbType.Int).Value = DataGettingHelper.ToInt(value);
                    command.Parameters.Add(UstawieniaMethods.ParamIdType, SqlDbType.Int).Value = 2;
                }
                else if (value is bool)
                {
                    command.Parameters.Add(UstawieniaMethods.ParamBigText, SqlDbType.VarChar).Value = DBNull.Value;
                    command.Parameters.Add(UstawieniaMethods.ParamValue, SqlDbType.Int).Value = DataGettingHelper.ToBool(value) ? 1 : 0;
                    command.Parameters.Add(UstawieniaMethods.ParamIdType, SqlDbType.Int).Value = 2;
                }
                open();
                command.ExecuteNonQuery();
                // Clears the parameters after success, so the shared command carries none into the
                // next query.
                command.Parameters.Clear();
            }
            finally
            {
                close();
                DatabaseOperationLogger.Logger.LogQuery(string.Format("Ep2 ustawienia: '{0}', czas wykonania: '{1}' s", id, (DateTime.Now - time).TotalSeconds.ToString("0.00000")));
            }
        }

        /// <summary>
        /// Applies a write to the cached table only. A new row is added when no working row has the
        /// id; otherwise the existing row is changed. Nothing reaches the database until
        /// EndCacheData.
        /// </summary>
        private void insertDataSet(string id, object value)
        {
            if (isCached)
            {
                // Both sides are upper-cased, so a stored 'abc' matches id 'ABC'. A null id throws
                // here.
                DataRow found = getWorkingRows().FirstOrDefault(a => DataGettingHelper.ToUpperString(a[UstawieniaMethods.Id], string.Empty) == id.ToUpperInvariant());
                if (found == null)
                {
                    if (value is string)
                    {
                        var row = getData().NewRow();
                        row[UstawieniaMethods.Id] = id;
                        row[UstawieniaMethods.BigText] = value;
                        row[UstawieniaMethods.Value] = DBNull.Value;
                        row[UstawieniaMethods.IdType] = 1;
                        getData().Rows.Add(row);
                    }
                    else
                    {
                        // Anything that is not a string, such as an int, is stored as a number of
                        // type 2.
                        var row = getData().NewRow();
                        row[UstawieniaMethods.Id] = id;
                        row[UstawieniaMethods.BigText] = DBNull.Value;
                        row[UstawieniaMethods.Value] = value;
                        row[UstawieniaMethods.IdType] = 2;
                        getData().Rows.Add(row);
                    }
                }
                else
                {
                    if (value is string)
                    {
                        // The row is written only when the text differs.
                        if (DataGettingHelper.ToString(found[UstawieniaMethods.BigText]) != value.ToString())
                        {
                            found[UstawieniaMethods.BigText] = value;
                            found[UstawieniaMethods.Value] = DBNull.Value;
                            found[UstawieniaMethods.IdType] = 1;
                        }
                    }
                    else
                    {
                        // Numbers are compared after ToInt on both sides, so a stored 5 and a new
                        // 5 leave the row as it is.
                        if (DataGettingHelper.ToInt(found[UstawieniaMethods.Value]) != DataGettingHelper.ToInt(value))
                        {
                            found[UstawieniaMethods.BigText] = DBNull.Value;
                            found[UstawieniaMethods.Value] = value;
                            found[UstawieniaMethods.IdType] = 2;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Routes a write to the cache or straight to the database. Callers hold syncObject, and
        /// before Initialize the write is dropped.
        /// </summary>
        private void setValue(string id, object value)
        {
            if (dataInitialized)
            {
                if (isCached)
                {
                    insertDataSet(id, value);
                }
                else
                {
                    insertNative(id, value);
                }
            }
        }
        #region Metody

        /// <summary>
        /// Reads without a default, so a missing id returns null and nothing is written.
        /// </summary>
        public object GetValue(string id)
        {
            return GetValue(id, null);
        }

        /// <summary>
        /// Pobierz wartość dla podanego identyfikatora
        /// </summary>
        public object GetValue(string id, object defaultValue)
        {
            lock (syncObject)
            {
                object result = defaultValue;
                if (dataInitialized)
                {
                    if (isCached)
                    {
                        var foundItem = getWorkingRows().FirstOrDefault(a => DataGettingHelper.ToUpperString(a[UstawieniaMethods.Id], string.Empty) == id.ToUpperInvariant());
                        if (foundItem == null)
                        {
                            // A missing id with a non-null default stores that default, so the
                            // next read finds it. A default of 0 or false is not null, so it is
                            // stored too.
                            if (defaultValue != null)
                            {
                                setValue(id, defaultValue);
                            }
                            return defaultValue;
                        }
                        // Type 1 returns the BigText string. Any other type returns Value as an
                        // int.
                        if (DataGettingHelper.ToInt(foundItem[UstawieniaMethods.IdType]) == 1)
                        {
                            return DataGettingHelper.ToString(foundItem[UstawieniaMethods.BigText]);
                        }
                        else
                        {
                            return DataGettingHelper.ToInt(foundItem[UstawieniaMethods.Value]);
                        }
                    }
                    else
                    {
                        try
                        {
                            open();
                            // The id is escaped and followed by a closing quote, so the text from
                            // CreateGetValueNative has to end inside an open quoted literal.
                            command.CommandText = UstawieniaMethods.CreateGetValueNative() + escapeSql(id) + "'";
                            DatabaseOperationLogger.Logger.LogQuery(command.CommandText);
                            SqlDataReader reader = command.ExecuteReader();

                            // A row whose IdType is null is treated as absent, just like no row at
                            // all.
                            if (reader.Read() && (!DataGettingHelper.IsNull(reader[UstawieniaMethods.IdType])))
                            {
                                // ToInt falls back to 1, so an unreadable type is read as text.
                                if (DataGettingHelper.ToInt(reader[UstawieniaMethods.IdType], 1) == 1)
                                {
                                    result = DataGettingHelper.ToString(reader[UstawieniaMethods.BigText]);
                                }
                                else
                                {
                                    result = DataGettingHelper.ToInt(reader[UstawieniaMethods.Value]);
                                }
                            }
                            else
                            {
                                if (defaultValue != null)
                                {
                                    // Closes the connection before setValue, so that insertNative
                                    // opens it afresh for its own query.
                                    close();
                                    setValue(id, defaultValue);
                                }
                            }
                        }
                        finally
                        {
                            close();
                        }
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// In cache mode it searches the working rows without regard to case. Otherwise the query
        /// must return an int count, and any count above 0 means true. Before Initialize it returns
        /// false.
        /// </summary>
        public bool Exists(string id)
        {
            lock (syncObject)
            {
                if (dataInitialized)
                {
                    if (isCached)
                    {
                        return getWorkingRows().Any(a => DataGettingHelper.ToUpperString(a[UstawieniaMethods.Id], string.Empty) == id.ToUpperInvariant());
                    }
                    else
                    {
                        try
                        {
                            open();
                            command.CommandText = UstawieniaMethods.CreateExistsQuery() + escapeSql(id) + "'";
                            DatabaseOperationLogger.Logger.LogQuery(command.CommandText);
                            // The cast needs an int result; a null or other type from
                            // ExecuteScalar throws.
                            int returnedValue = (int)command.ExecuteScalar();
                            return returnedValue > 0;
                        }
                        finally
                        {
                            close();
                        }
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// The default 0 is not null, so a missing id is stored as 0 and read back as false.
        /// </summary>
        public bool GetBool(string wartosc)
        {
            return DataGettingHelper.ToBool(GetValue(wartosc, 0));
        }

        public bool GetBool(string wartosc, bool defaultValue)
        {
            return DataGettingHelper.ToBool(GetValue(wartosc, defaultValue));
        }

        /// <summary>
        /// The date travels as text in UstawieniaMethods.DateFormat. A missing id stores the
        /// formatted default, and stored text in any other format makes ParseExact throw
        /// FormatException.
        /// </summary>
        public DateTime GetDate(string id, DateTime defaultValue)
        {
            return DateTime.ParseExact(GetString(id, defaultValue.ToString(UstawieniaMethods.DateFormat)),UstawieniaMethods.DateFormat, System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The cast needs a numeric entry; a text entry (type 1) makes it throw
        /// InvalidCastException. A missing id is stored as 0.
        /// </summary>
        public int GetInt(string id)
        {
            return (int)GetValue(id, 0);
        }

        public int GetInt(string id, int defaultValue)
        {
            return (int)GetValue(id, defaultValue);
        }

        /// <summary>
        /// Reads BigText from the database through a parameter even while caching, so values held
        /// only in the cached DataSet are not seen.
        /// </summary>
        public string GetLargeString(string id)
        {
            const string SELECT = "SELECT BigText FROM Ustawienia WHERE Id = @Id";

            lock (syncObject)
            {
                if (dataInitialized)
                {
                    DateTime time = DateTime.Now;
                    try
                    {
                        open();
                        command.Parameters.Clear();
                        // The parameter named by ParamRegionalSett must carry the name @Id used in
                        // the query text.
                        command.Parameters.Add(UstawieniaMethods.ParamRegionalSett, SqlDbType.VarChar).Value = id;
                        command.CommandText = SELECT;
                        string result = command.ExecuteScalar() as string;
                        command.Parameters.Clear();
                        // ExecuteScalar gives null for no row and DBNull for a null column. The
                        // "as string" cast turns both into null, which is returned as empty.
                        if (result == null)
                        {
                            result = string.Empty;
                        }

                        return result;
                    }
                    finally
                    {
                        close();
                        DatabaseOperationLogger.Logger.LogQuery(string.Format("Wczytanie: '{0}', czas: '{1}' s", id, (DateTime.Now - time).TotalSeconds.ToString("0.00000")));
                    }
                }
            }

            // Reached only before Initialize.
            return string.Empty;
        }

        /// <summary>
        /// An empty stored text counts as missing and yields the default. Nothing is written back.
        /// </summary>
        public string GetLargeString(string id, string defaultValue)
        {
            string current = GetLargeString(id);
            if (string.IsNullOrEmpty(current))
            {
                return defaultValue;
            }
            return current;
        }

        public string GetString(string id)
        {
            // A missing id is stored as an empty string. The cast throws if the entry is numeric.
            return (string)GetValue(id, string.Empty);
        }

        public string GetString(string id, string defaultValue)
        {
            return (string)GetValue(id, defaultValue);
        }

        /// <summary>
        /// Takes the connection and command from CBDPolaczenie.Connection and marks the store ready
        /// without checking them. Because the fields are static, this affects every instance.
        /// </summary>
        public void Initialize()
        {
            connection = CBDPolaczenie.Connection.GetConnection();
            command = CBDPolaczenie.Connection.GetCommand();
            dataInitialized = true;
        }

        public void Initialize(SqlConnection connection, SqlCommand command)
        {
            Ustawienia.connection = connection;
            Ustawienia.command = command;
            // If either argument is null, the store stays uninitialized: reads give defaults and
            // writes are skipped.
            dataInitialized = connection != null && command != null;
        }

        /// <summary>
        /// Loads the cache once. A second call while caching is already on does nothing.
        /// </summary>
        public void BeginCacheData()
        {
            lock (syncObject)
            {
                if (!isCached)
                {
                    f = new NavBDUstawienia();
                    // Only what FirstPage returns becomes the cache, so ids not in it read as
                    // missing while caching.
                    data = f.FirstPage().DataSet;
                    isCached = true;
                }
            }
        }

        /// <summary>
        /// In cache mode the row is marked Deleted, so lookups skip it and the change is kept for
        /// EndCacheData. Otherwise a DELETE runs with the escaped id. A missing id is not an error.
        /// </summary>
        public void DeleteValue(string id)
        {
            const string DELETE = "DELETE FROM Ustawienia WHERE Id = '{0}'";

            lock (syncObject)
            {
                if (dataInitialized)
                {
                    if (isCached)
                    {
                        DataRow existsing = getWorkingRows().FirstOrDefault(a => DataGettingHelper.ToUpperString(a[UstawieniaMethods.Id], string.Empty) == id.ToUpperInvariant());
                        if (existsing != null)
                        {
                            existsing.Delete();
                        }
                    }
                    else
                    {
                        try
                        {
                            open();
                            command.CommandText = string.Format(DELETE, escapeSql(id));
                            DatabaseOperationLogger.Logger.LogQuery(command.CommandText);
                            command.ExecuteNonQuery();
                        }
                        finally
                        {
                            close();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Passes the cached DataSet to UpdateData before disposing the source. If UpdateData
        /// throws, the source is not disposed and caching stays on.
        /// </summary>
        public void EndCacheData()
        {
            lock (syncObject)
            {
                if (isCached)
                {
                    if (f != null)
                    {
                        f.UpdateData(data);
                        f.Dispose();
                        f = null;
                    }

                    isCached = false;
                }
            }
        }

        /// <summary>
        /// Passes a null default, so a missing id is not written back. Numbers come back as their
        /// text, so 5 becomes "5".
        /// </summary>
        public string ReadOrDefault(string id, string defaultValue)
        {
            object value = GetValue(id, null);
            if (value != null)
            {
                return value.ToString();
            }
            return defaultValue;
        }

        /// <summary>
        /// Stored as the int 1 or 0, so GetValue returns an int for a bool setting.
        /// </summary>
        public void SetBool(string id, bool wartosc)
        {
            SetInt(id, wartosc ? 1 : 0);
        }

        /// <summary>
        /// Stored as text in UstawieniaMethods.DateFormat, so GetDate can parse it back with the
        /// invariant culture.
        /// </summary>
        public void SetDate(string id, DateTime date)
        {
            SetString(id, date.ToString(UstawieniaMethods.DateFormat));
        }

        public void SetInt(string id, int wartosc)
        {
            lock (syncObject)
            {
                setValue(id, wartosc);
            }
        }

		/// <summary>
		/// Ustaw wartość w polu BigText dla kolumny Id
		/// </summary>
        public void SetLargeString(string id, string value)
        {
            lock (syncObject)
            {
                if (dataInitialized)
                {
                    DateTime time = DateTime.Now;
                    try
                    {
                        // Writes straight to the database even while caching, with the value as a
                        // SQL Text parameter. The finally block closes the connection and logs the
                        // time even on failure.
                        command.CommandText = UstawieniaMethods.CreateSetLargeString();
                        command.Parameters.Clear();
                        command.Parameters.Add(UstawieniaMethods.ParamRegionalSett, SqlDbType.VarChar).Value = id;
                        command.Parameters.Add(UstawieniaMethods.ParamBigText, SqlDbType.Text).Value = value;
                        open();
                        command.ExecuteNonQuery();
                        command.Parameters.Clear();
                    }
                    finally
                    {
                        close();
                        DatabaseOperationLogger.Logger.LogQuery(string.Format("Save: '{0}', czas: '{1}' s", id, (DateTime.Now - time).TotalSeconds.ToString("0.00000")));
                    }
                }
            }
        }

        /// <summary>
        /// Goes through setValue, so while caching only the DataSet changes until EndCacheData.
        /// </summary>
        public void SetString(string id, string wartosc)
        {
            lock (syncObject)
            {
                setValue(id, wartosc);
            }
        }

        #endregion
    }
}
