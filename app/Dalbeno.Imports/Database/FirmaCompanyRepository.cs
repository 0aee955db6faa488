/*
 * Writes company rows into the Podmioty table of a target database. Each call opens and closes its
 * own connection from the string given to the constructor. Callers pass a dictionary whose keys
 * are used unchanged as both column names and SQL parameter names, so every key must name a
 * Podmioty column. CompanyExists lets a caller choose between AddCompany, which keeps the supplied
 * ID_Podmiotu, and UpdateCompany, which matches rows on it.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace Dalbeno.Imports.Database
{
    public class FirmaCompanyRepository
    {
        private string m_ConnectionStr;

        public FirmaCompanyRepository(string connectionStr)
        {
            m_ConnectionStr = connectionStr;
        }

        public void AddCompany(Dictionary<string, object> company)
        {
            using (var connection = new SqlConnection(m_ConnectionStr))
            {
                connection.Open();
                var command = connection.CreateCommand();

                var keys = company.Keys.ToArray();
                var columns = string.Join(", ", keys);
                var parameters = string.Join(", ", keys.Select(x => "@" + x));

                // IDENTITY_INSERT is switched on just around the insert so that an explicit
                // identity value from the dictionary can be stored, and it is switched off again
                // in the same batch.
                command.CommandText = string.Format(@"SET IDENTITY_INSERT [dbo].[Podmioty] ON
                                                      insert into [dbo].[Podmioty] ({0}) values ({1})
                                                      SET IDENTITY_INSERT [dbo].[Podmioty] OFF", columns, parameters);

                foreach (var item in company)
                {
                    command.Parameters.AddWithValue(item.Key, item.Value);
                }

                command.ExecuteNonQuery();
            }
        }

        public bool CompanyExists(int id)
        {
            using (var connection = new SqlConnection(m_ConnectionStr))
            {
                connection.Open();
                var command = connection.CreateCommand();

                command.CommandText = @"select isnull(count(*), 0) from [dbo].[Podmioty] where ID_Podmiotu = @ID_Podmiotu";

                command.Parameters.AddWithValue("ID_Podmiotu", id);

                // count(*) comes back as an int, so the cast holds. Any count above zero means a
                // row with that id is already present.
                return (int)command.ExecuteScalar() > 0;
            }
        }

        public void UpdateCompany(Dictionary<string, object> company)
        {
            using (var connection = new SqlConnection(m_ConnectionStr))
            {
                connection.Open();
                var command = connection.CreateCommand();

                // ID_Podmiotu is kept out of the SET list but is still bound as a parameter below
                // for the WHERE clause. The dictionary therefore needs that key plus at least one
                // other, or the SET list is empty.
                var keys = company.Keys.Where(x => x != "ID_Podmiotu").ToArray();
                var updates = string.Join(", ", keys.Select(k => string.Format("{0} = @{0}", k)));

                command.CommandText = string.Format("update [dbo].[Podmioty] set {0} where ID_Podmiotu = @ID_Podmiotu", updates);

                foreach (var item in company)
                {
                    command.Parameters.AddWithValue(item.Key, item.Value);
                }

                command.ExecuteNonQuery();
            }
        }
    }
}
