/*
 * Tells two kinds of SQL Server database apart by which of two tables exist. Each method opens its
 * own connection from the given connection string and asks OBJECT_ID about both tables in one
 * single-row query. It then copies that row into a dictionary keyed by column name.
 * IsFirmaDatabase wants CzasyDruku absent and DokumentyJpk present, and IsPoligrafDatabase wants
 * the reverse. A database with both tables or with neither makes both methods return false. The
 * methods share no state and can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace Dalbeno.Imports.Database
{
    public class DatabaseValidation
    {
        /// <summary>
        /// Sprawdza czy w bazie nie ma tabeli CzasyDruku, a istnieje tabela DokumentyJpk
        /// </summary>
        /// <param name="connectionString">Connection string</param>
        public bool IsFirmaDatabase(string connectionString)
        {
            // OBJECT_ID yields NULL for a missing object, which the reader surfaces as
            // DBNull.Value. The query has no FROM, so it returns exactly one row and each alias is
            // added to the dictionary only once.
            string query = @"select OBJECT_ID('[dbo].[CzasyDruku]') as CzasyDruku, OBJECT_ID('[dbo].[DokumentyJpk]') as DokumentyJpk";

            using (var connection = new SqlConnection(connectionString))
            {
                connection.Open();

                var command = connection.CreateCommand();
                command.CommandText = query;

                var result = new Dictionary<string, object>();

                using (var reader = command.ExecuteReader())
                {
                    var columns = new List<string>();

                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        columns.Add(reader.GetName(i));
                    }

                    while (reader.Read())
                    {
                        foreach (var column in columns)
                        {
                            var value = reader[column];
                            result.Add(column, value);
                        }
                    }
                }

                // Both keys exist because the aliases in the query fix the column names. For
                // example, CzasyDruku NULL and DokumentyJpk 245 gives true, while both non-NULL
                // gives false.
                if (result["CzasyDruku"] == DBNull.Value && result["DokumentyJpk"] != DBNull.Value)
                    return true;

                return false;
            }
        }

        /// <summary>
        /// Sprawdza czy w bazie istnieje tabela CzasyDruku, a nie ma tabeli DokumentyJpk
        /// </summary>
        /// <param name="connectionString">Connection string</param>
        public bool IsPoligrafDatabase(string connectionString)
        {
            string query = @"select OBJECT_ID('[dbo].[CzasyDruku]') as CzasyDruku, OBJECT_ID('[dbo].[DokumentyJpk]') as DokumentyJpk";

            using (var connection = new SqlConnection(connectionString))
            {
                connection.Open();

                var command = connection.CreateCommand();
                command.CommandText = query;

                var result = new Dictionary<string, object>();

                using (var reader = command.ExecuteReader())
                {
                    var columns = new List<string>();

                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        columns.Add(reader.GetName(i));
                    }

                    while (reader.Read())
                    {
                        foreach (var column in columns)
                        {
                            var value = reader[column];
                            result.Add(column, value);
                        }
                    }
                }

                // This is the mirror of the Firma check: it is true only when CzasyDruku has an
                // object id and DokumentyJpk is NULL.
                if (result["CzasyDruku"] != DBNull.Value && result["DokumentyJpk"] == DBNull.Value)
                    return true;

                return false;
            }
        }
    }
}
