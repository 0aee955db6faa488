/*
 * Reads every row of the Podmioty table from a source database as a list of dictionaries mapping
 * column names to values. The constructor only stores the connection string. GetCompanies opens a
 * connection per call, runs the fixed select held in GetAllCompanies and copies each row field by
 * field. A dictionary keyed by column names is the shape that FirmaCompanyRepository takes in
 * AddCompany and UpdateCompany.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace Dalbeno.Imports.Database
{
    public class PoligrafCompanyRepository
    {
        private string m_ConnectionStr;

        public PoligrafCompanyRepository(string connectionStr)
        {
            m_ConnectionStr = connectionStr;
        }

        /// <summary>
        /// The query lists its columns explicitly and has no WHERE clause, so rows flagged Usuniety
        /// are included. newid() gives each row a new Guid on every run, so the Guid differs
        /// between calls for the same company.
        /// </summary>
        private readonly string GetAllCompanies = @"SELECT 
                                                       [ID_Podmiotu]
                                                      ,newid() as Guid
                                                      ,[Symbol]
                                                      ,[Nazwa_Firmy]
                                                      ,[Pelna_Nazwa_Firmy]
                                                      ,[Imie]
                                                      ,[Nazwisko]
                                                      ,[Ulica]
                                                      ,[Nr_Domu]
                                                      ,[Nr_Mieszkania]
                                                      ,[Kod]
                                                      ,[Miejscowosc]
                                                      ,[Wojewodztwo]
                                                      ,[Panstwo]
                                                      ,[Telefon]
                                                      ,[Telefon_Komorkowy]
                                                      ,[Fax]
                                                      ,[Nip]
                                                      ,[NipKraj]
                                                      ,[Regon]
                                                      ,[Nazwa_Banku]
                                                      ,[Nr_Rachunku]
                                                      ,[Strona_WWW]
                                                      ,[Email]
                                                      ,[Opis]
                                                      ,[Opcje]
                                                      ,[Usuniety]
                                                      ,[DrukujPelnaNazwe]
                                                      ,[Naglowek_Wydruku]
                                                      ,[Regon_Jednostka]
                                                      ,[Naglowek_Wydruku_Rtf]
                                                  FROM [dbo].[Podmioty]";


        public List<Dictionary<string, object>> GetCompanies()
        {
            using (var connection = new SqlConnection(m_ConnectionStr))
            {
                connection.Open();
                var command = connection.CreateCommand();
                command.CommandText = GetAllCompanies;
                var result = new List<Dictionary<string, object>>();

                using (var reader = command.ExecuteReader())
                {
                    // Column names are read once from the reader, so every row dictionary uses the
                    // same keys in select order.
                    var columns = new List<string>();

                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        columns.Add(reader.GetName(i));
                    }

                    while (reader.Read())
                    {
                        var company = new Dictionary<string, object>();

                        foreach (var column in columns)
                        {
                            // Database NULLs stay as DBNull.Value rather than null, so the value
                            // can be passed as a SQL parameter value as it is.
                            var value = reader[column];
                            company.Add(column, value);
                        }

                        result.Add(company);
                    }
                }

                // An empty table yields an empty list, not null.
                return result;
            }
        }
    }
}
