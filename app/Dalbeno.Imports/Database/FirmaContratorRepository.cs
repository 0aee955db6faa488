/*
 * Reads and writes contractor rows in the Kontrahenci table, with each method on its own
 * short-lived connection. AddContractor inserts a column-keyed dictionary and then recovers the
 * new row's id through its Nip. FindContractorIds looks up non-deleted rows by Nip.
 * UpdateContractor rewrites a row matched by ID_Kontrahenta, using the same key-to-column
 * convention as the insert.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace Dalbeno.Imports.Database
{
    /// <summary>
    /// Holds the search criteria for FindContractorIds; Nip is the only field matched.
    /// </summary>
    public class FirmaContractorFilter
    {
        public string Nip { get; set; }
    }
    public class FirmaContratorRepository
    {
        private readonly string m_ConnectionStr;

        public FirmaContratorRepository(string connectionStr)
        {
            m_ConnectionStr = connectionStr;
        }

        public int AddContractor(Dictionary<string, object> contractor)
        {
            using (var connection = new SqlConnection(m_ConnectionStr))
            {
                connection.Open();
                var command = connection.CreateCommand();

                // Insert 
                var columns = contractor.Keys.Where(x => x.ToUpper() != "ID_KONTRAHENTA").ToArray();
                // The id key is dropped from the column list whatever its casing, because the
                // names are compared in upper case.
                var columnsStr = string.Join(", ", columns);
                var parameters = string.Join(", ", columns.Select(k => string.Format("@{0}", k)));

                // DC_UserId and DM_UserId are always written as 0 after the caller's columns. The
                // dictionary must not contain those keys as well, or the column list would repeat
                // them.
                command.CommandText = string.Format(@"insert into [dbo].[Kontrahenci] ({0}, DC_UserId, DM_UserId) values ({1}, 0, 0)", columnsStr, parameters);

                foreach (var item in contractor)
                {
                    command.Parameters.AddWithValue(item.Key, item.Value);
                }

                command.ExecuteNonQuery();

                // Get id of added contractor
                var getId = connection.CreateCommand();
                // The new id is taken as the highest id with the same Nip, so the dictionary must
                // contain a Nip key. A null Nip matches the rows whose Nip is null.
                getId.CommandText = "select max(ID_Kontrahenta) from [dbo].[Kontrahenci] where Nip = @Nip or (@Nip is null and Nip is null)";

                getId.Parameters.AddWithValue("Nip", contractor["Nip"]);
                // Given several rows with the same Nip, for example ids 17 and 40, the highest id
                // is taken, so 40 is returned.
                return (int)getId.ExecuteScalar();
            }
        }

        public List<int> FindContractorIds(FirmaContractorFilter filter)
        {
            using (var connection = new SqlConnection(m_ConnectionStr))
            {
                connection.Open();
                var command = connection.CreateCommand();

                // Rows marked Usuniety are skipped. The list can hold zero, one or several ids for
                // the same Nip.
                command.CommandText = @"select [ID_Kontrahenta] from [dbo].[Kontrahenci] where Nip = @Nip and Usuniety = 0";
                command.Parameters.AddWithValue("Nip", filter.Nip);

                var result = new List<int>();

                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        result.Add(reader.GetInt32(0));
                    }
                }

                return result;
            }
        }

        public void UpdateContractor(Dictionary<string, object> contractor)
        {
            using (var connection = new SqlConnection(m_ConnectionStr))
            {
                connection.Open();
                var command = connection.CreateCommand();

                // The key must be spelled exactly ID_Kontrahenta, because it is kept out of the
                // SET list here and bound as the WHERE parameter below.
                var columns = contractor.Keys.Where(x => x != "ID_Kontrahenta").ToArray();
                var updates = string.Join(", ", columns.Select(k => string.Format("{0} = @{0}", k)));

                command.CommandText = string.Format("update [dbo].[Kontrahenci] set {0} where ID_Kontrahenta = @ID_Kontrahenta", updates);

                foreach (var item in contractor)
                {
                    command.Parameters.AddWithValue(item.Key, item.Value);
                }

                command.ExecuteNonQuery();
            }
        }
    }
}
