/*
 * Loads one row of the Kontrahenci table by ID_Kontrahenta and returns it as a dictionary keyed by
 * the selected column names. The constructor stores the connection string, and each call opens its
 * own connection. GUID is the only column whose value is converted: it always comes back as a
 * System.Guid, generated anew when the stored value is empty.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace Dalbeno.Imports.Database
{
    public class PoligrafContractorRepository
    {
        private readonly string m_ConnectionStr;

        public PoligrafContractorRepository(string connectionStr)
        {
            m_ConnectionStr = connectionStr;
        }

        public Dictionary<string, object> GetContractor(int id)
        {
            using (var connection = new SqlConnection(m_ConnectionStr))
            {
                connection.Open();
                var command = connection.CreateCommand();

                command.CommandText = @"select 
                           [ID_Kontrahenta]
                          ,[PrzydzielonyPracownik]
                          ,[Symbol]
                          ,[Typ]
                          ,[Imie]
                          ,[Nazwisko]
                          ,[Pesel]
                          ,[Nazwa_Firmy]
                          ,[Pelna_Nazwa_Firmy]
                          ,[Ulica]
                          ,[Nr_Domu]
                          ,[Nr_Mieszkania]
                          ,[Kod]
                          ,[Miejscowosc]
                          ,[Wojewodztwo]
                          ,[Panstwo]
                          ,[Telefon]
                          ,[Telefon_Kontaktowy]
                          ,[Telefon_Komorkowy]
                          ,[Fax]
                          ,[Rodzaj_Dokumentu]
                          ,[Nr_Dokumentu]
                          ,[Nip]
                          ,[NipKraj]
                          ,[Regon]
                          ,[Nazwa_Banku]
                          ,[Nr_Rachunku]
                          ,[Strona_WWW]
                          ,[Email]
                          ,[Rabat]
                          ,[Opis]
                          ,[Opcje]
                          ,[Usuniety]
                          ,[DrukujPelnaNazwe]
                          ,[Zablokowany]
                          ,[PlatnoscForma]
                          ,[PlatnoscDni]
                          ,[PlatnoscOpis]
                          ,[Grupa]
                          ,[ZgodaNaEFaktury]
                          ,[Dostawa_TenSamAdres]
                          ,[Dostawa_Ulica]
                          ,[Dostawa_Nr_Domu]
                          ,[Dostawa_Kod]
                          ,[Dostawa_Miejscowosc]
                          ,[Dostawa_Wojewodztwo]
                          ,[Dostawa_Panstwo]
                          ,[Cennik_Guid]
                          ,[GUID]
                    from [dbo].[Kontrahenci]
                    where ID_Kontrahenta = @id";

                command.Parameters.AddWithValue("id", id);

                // If no row has the given id, the read loop never runs and this empty dictionary
                // is returned.
                var result = new Dictionary<string, object>();

                using (var reader = command.ExecuteReader())
                {
                    var columns = new List<string>();

                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        columns.Add(reader.GetName(i));
                    }

                    // Each row adds every column under its name, so the method expects at most one
                    // row. A second row would make Add throw ArgumentException on the repeated
                    // keys.
                    while (reader.Read())
                    {                        
                        foreach (var column in columns)
                        {
                            var value = reader[column];

                            // The match ignores case, so the column is found whether the reader
                            // reports it as GUID or Guid. The stored key keeps the reader's
                            // spelling.
                            if (string.Equals(column, "GUID", StringComparison.InvariantCultureIgnoreCase))
                            {
                                // DBNull.Value and blank text both give an empty or whitespace
                                // string, so a missing GUID is replaced by Guid.NewGuid(). Any
                                // other text must be in a valid Guid format, or the constructor
                                // throws FormatException.
                                var guid = string.IsNullOrWhiteSpace(value?.ToString()) ? Guid.NewGuid() : new Guid(value.ToString());
                                result.Add(column, guid);
                                continue;
                            }

                            // All other columns are copied unchanged, with NULLs kept as
                            // DBNull.Value.
                            result.Add(column, value);
                        }
                    }
                }

                return result;
            }
        }
    }
}
