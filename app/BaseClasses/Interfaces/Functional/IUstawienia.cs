/*
 * Declares typed settings access keyed by string id: getters for object, string, bool, date, int
 * and large strings, most with an overload that takes a default, matching setters, delete and
 * existence checks, cache begin and end calls, and two Initialize overloads, one taking an
 * SqlConnection and SqlCommand.
 */
using System;
using System.Data.SqlClient;

namespace BaseClasses.Interfaces.Functional
{
    public interface IUstawienia: IUstawieniaLargeString
    {
        object GetValue(string id);
        object GetValue(string id, object defaultValue);
        string GetString(string id);
        string GetString(string id, string defaultValue);
        bool GetBool(string id);
        bool GetBool(string id, bool defaultValue);
        DateTime GetDate(string id, DateTime defaultValue);
        int GetInt(string id);
        int GetInt(string id, int defaultValue);
        /// <summary>
        /// These new declarations hide the IUstawieniaLargeString members of the same signature; a
        /// single public method in an implementing class satisfies both the base and the derived
        /// declaration.
        /// </summary>
        new string GetLargeString(string id);
        new string GetLargeString(string id, string defaultValue);

        void SetDate(string id, DateTime date);
        void SetInt(string id, int wartosc);
        void SetString(string id, string wartosc);
        void SetBool(string id, bool wartosc);
        new void SetLargeString(string id, string value);
        void BeginCacheData();
        void EndCacheData();
        void DeleteValue(string id);
        bool Exists(string id);
        void Initialize();
        void Initialize(SqlConnection connection, SqlCommand command);
        string ReadOrDefault(string id, string defaultValue);
    }
}
