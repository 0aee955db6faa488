/*
 * Stores named settings as key–value rows and reads them back as strings, ints, bools and dates.
 * Every public read and write takes one static lock shared by all instances. Writes go through
 * SetNotAtomic, which takes no lock of its own and relies on its callers to hold it. Found values
 * come back as strings and are converted by DataGettingHelper, so what a setter writes must be
 * text the matching getter can convert. Reading a missing key with a non-null default also writes
 * that default, so the first read creates the entry.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using BaseClasses.Helpers;
using BaseClasses;
using BaseClasses.Consts.Tables;

namespace DatabaseLibraries
{
  public class NavBDStateHolder : BaseNavigable
  {
    #region CONSTRUCTORS

    public NavBDStateHolder()
      : base(m.a(-602077333), m.a(-602177710), string.Empty)
    {
      HasDeleteFlagColumn = false;
      PageSize = int.MaxValue;
      AddColumn(m.a(-602177710), SqlDbType.Int, false, null, null);
      AddColumn(m.a(-601993281), SqlDbType.NVarChar, false, null, null);
      AddColumn(m.a(-602183464), SqlDbType.NVarChar, false, null, null);
    }

    #endregion

    #region METHODS

    #region Private

    /// <summary>
    /// Static, so the lock covers every instance of this class in the process, not just one object.
    /// </summary>
    private static readonly object locker = new object();

    /// <summary>
    /// Writes a value for a key without locking; it is called only from inside lock(locker). Ints
    /// go through ToInt and bools become 1 or 0, all sent in an NVarChar parameter.
    /// </summary>
    private void SetNotAtomic(string klucz, object value)
    {
      var start = DateTime.Now;

      try
      {
        var sql = m.a(-602077323);

        var pLista = new List<SqlParameter>();
        pLista.Add(new SqlParameter(m.a(-602077800), SqlDbType.NVarChar) { Value = klucz });

        if (value is string)
        {
          pLista.Add(new SqlParameter(m.a(-602077777), SqlDbType.NVarChar) { Value = value.ToString() });
        } 
        else if (value is int)
        {
          pLista.Add(new SqlParameter(m.a(-602077777), SqlDbType.NVarChar) { Value = DataGettingHelper.ToInt(value) });
        }
        else if (value is bool)
        {
          pLista.Add(new SqlParameter(m.a(-602077777), SqlDbType.NVarChar) { Value = DataGettingHelper.ToBool(value) ? 1 : 0 });
        }

        ExecuteQuery(sql, pLista);

      }
      finally
      {
        // Logged in finally, so the key and the elapsed seconds are recorded even when the query
        // throws.
        DatabaseOperationLogger.Logger.LogQuery(String.Format(m.a(-602077790), klucz, (DateTime.Now - start).TotalSeconds));
      }
    }
    #endregion

    #region Public

    public void DeleteValue(string klucz)
    {
      lock (locker)
      {
        ExecuteQuery(m.a(-601993851) +
                     TableName +
                     m.a(-602077727),
                     new List<SqlParameter> { new SqlParameter(m.a(-602077800), SqlDbType.NVarChar) { Value = klucz } });
        // Logs m_Command's text after the call, so it records whatever command ExecuteQuery left
        // there.
        DatabaseOperationLogger.Logger.LogQuery(m_Command.CommandText);
      }
    }

    public bool Exists(string klucz)
    {
      lock (locker)
      {
        object obj = ExecuteScalar(m.a(-601954404) +
                                   TableName +
                                   m.a(-602077727), m.a(-602077800), SqlDbType.NVarChar, klucz);
        DatabaseOperationLogger.Logger.LogQuery(m_Command.CommandText);

        // ToInt's fallback of 0 makes a missing or unconvertible result read as false.
        return DataGettingHelper.ToInt(obj, 0) > 0;

      }
    }

    public bool GetBool(string wartosc)
    {
      // The default 0 is non-null, so a missing key is written as 0 and false is returned.
      return DataGettingHelper.ToBool(GetValue(wartosc, 0));
    }

    public bool GetBool(string wartosc, bool defaultValue)
    {
      return DataGettingHelper.ToBool(GetValue(wartosc, defaultValue));
    }

    public DateTime GetDate(string klucz, DateTime defaultValue)
    {
      // The default is formatted, and the stored text parsed, with the same format string and
      // InvariantCulture, which matches what SetDate writes. Stored text in any other shape makes
      // ParseExact throw FormatException.
      return DateTime.ParseExact(GetString(klucz, defaultValue.ToString(m.a(-602077941))), m.a(-602077941), CultureInfo.InvariantCulture);
    }

    public int GetInt(string klucz)
    {
      return DataGettingHelper.ToInt(GetValue(klucz, 0));
    }

    public int GetInt(string klucz, int defaultValue)
    {
      return DataGettingHelper.ToInt(GetValue(klucz, defaultValue));
    }

    public string GetString(string klucz)
    {
      // string.Empty is a non-null default, so a missing key gets an empty entry written.
      return DataGettingHelper.ToString(GetValue(klucz, string.Empty));
    }

    public string GetString(string klucz, string defaultValue)
    {
      return DataGettingHelper.ToString(GetValue(klucz, defaultValue));
    }

    public object GetValue(string klucz)
    {
      return GetValue(klucz, null);
    }

    public object GetValue(string klucz, object defaultValue)
    {
      lock (locker)
      {
        object value = defaultValue;

        try
        {
          OpenConnection();

          m_Command.CommandText = m.a(-602077932) +
                                  TableName +
                                  m.a(-602077727);
          m_Command.Parameters.Clear();
          m_Command.Parameters.Add(new SqlParameter(m.a(-602077800), SqlDbType.NVarChar) { Value = klucz });

          DatabaseOperationLogger.Logger.LogQuery(m_Command.CommandText);

          var reader = m_Command.ExecuteReader();
          if (reader.Read())
          {
            // The value is returned as a string whatever type was stored, so callers convert it.
            value = DataGettingHelper.ToString(reader[m.a(-602183464)]);
          }
          else if (defaultValue != null)
          {
            // The connection is closed before SetNotAtomic runs its own query; the finally block
            // still calls CloseConnection afterwards.
            CloseConnection();

            SetNotAtomic(klucz, defaultValue);
          }
        }
        finally
        {
          CloseConnection();
        }

        // When the key is missing, defaultValue itself is returned, not the text that was written.
        return value;
      }
    }

    /// <summary>
    /// Odczytuje wartość w postaci tekstowej
    /// </summary>
    /// <param name="klucz">Nazwa zmiennej</param>
    /// <param name="defaultValue">Wartość domyślna.</param>
    /// <returns>Odczytaną wartość lub tą przekazaną jako defaultValue jeżeli nie odnaleziono</returns>
    public string ReadOrDefault(string klucz, string defaultValue)
    {
      var result = this.GetValue(klucz);

      // GetValue(klucz) passes a null default, so unlike GetString(klucz, defaultValue) this never
      // creates the key.
      return (result == null) ? defaultValue : result.ToString();
    }

    public void SetBool(string klucz, bool wartosc)
    {
      // Stored as 1 or 0 through SetInt; GetBool converts it back with ToBool.
      SetInt(klucz, wartosc ? 1 : 0);
    }

    public void SetDate(string klucz, DateTime date)
    {
      // Uses the same format string as GetDate so the value round-trips.
      SetString(klucz, date.ToString(m.a(-602077941)));
    }

    public void SetInt(string klucz, int wartosc)
    {
      lock (locker)
      {
        SetNotAtomic(klucz, wartosc);
      }
    }

    public void SetString(string klucz, string wartosc)
    {
      lock (locker)
      {
        SetNotAtomic(klucz, wartosc);
      }
    }
    #endregion
    #endregion
  }
}
