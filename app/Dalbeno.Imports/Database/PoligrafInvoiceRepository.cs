/*
 * Reads invoices, invoice corrections and their line items from a SQL Server database over ADO.NET
 * and returns them as column-name-to-value dictionaries rather than typed objects. Two ID queries
 * select the non-deleted invoices or corrections whose issue date falls in a filter's range. The
 * getters and item finders then load one header, or the lines of one document, by its ID. Each
 * public method opens its own connection from the stored connection string and disposes it before
 * returning, so the class holds no other state and its methods can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace Dalbeno.Imports.Database
{
    public class PoligrafInvoiceRepository
    {
        /// <summary>
        /// Stored as given and never checked here, so a bad or null string only fails once a method
        /// creates or opens a SqlConnection.
        /// </summary>
        private readonly string m_ConnectionStr;
        /// <summary>
        /// Header query for one invoice. Because of the Usuniety = 0 condition, a soft-deleted
        /// invoice yields no row, and GetInvoice turns that into an empty dictionary. The selected
        /// column names become the dictionary keys, so renaming or aliasing a column here changes
        /// the keys that callers look up.
        /// </summary>
        private const string GetInvoiceById =
                    @"select 
                                                   [NrFaktury]
                                                  ,[NrOstatniGMR]
                                                  ,[FormatNumeru]
                                                  ,[ID_Podmiotu]
                                                  ,[ID_Kontrahenta]
                                                  ,[MiejsceWystawienia]
                                                  ,[DataWystawienia]
                                                  ,[DW_Jak_DS]
                                                  ,[DataSprzedazy]
                                                  ,[TerminZaplaty]
                                                  ,[DataZaplaty]
                                                  ,[DataWystawienia_Int]
                                                  ,[DataSprzedazy_Int]
                                                  ,[TerminZaplaty_Int]
                                                  ,[DataZaplaty_Int]
                                                  ,[SposobZaplaty]
                                                  ,[NazwaBanku]
                                                  ,[NumerKonta]
                                                  ,[WartoscNetto]
                                                  ,[WartoscBrutto]
                                                  ,[WartoscZaplacona]
                                                  ,[PozostaloDoZaplaty]
                                                  ,[FaktureWystawil]
                                                  ,[FaktureOdebral]
                                                  ,[LiczOdCenBrutto]
                                                  ,[Wydrukowana]
                                                  ,[Zamknieta]
                                                  ,[Zaplacona]
                                                  ,[MaKorekte]
                                                  ,[WyslaneMailem]
                                                  ,[Usuniety]
                                                  ,[Informacje]
                                                  ,[NrWyciaguBankowego]
                                                  ,[WalutaSymbol]
                                                  ,[WalutaKurs]
                                                  ,[WalutaInfo]
                                                  ,[StanZaplaty]
                                                  ,[Sprzedawca_Nazwa]
                                                  ,[Sprzedawca_Adres]
                                                  ,[Sprzedawca_Nip]
                                                  ,[Nabywca_Nazwa]
                                                  ,[Nabywca_Adres]
                                                  ,[Nabywca_Nip]
                                                  ,[LiczbaMiejscPP]
                                                  ,[PonaglenieWyslane]
                                                  ,[PonaglenieLiczba]
                                                  ,[PonaglenieData]
                                                  ,[DC_UserName]
                                                  ,[DC_Date]
                                                  ,[DM_UserName]
                                                  ,[DM_Date]
                                                  ,[Oznaczenie]
                                                  ,[Druk_Tytul]
                                                  ,[Druk_TytulDataDostawy]
                                                  ,[Druk_UsunFormeZaplaty]
                                                  ,[Druk_UsunDateZaplaty]
                                                  ,[Druk_UsunDateDostawy]
                                            from [dbo].[Faktury]
                                            where Usuniety = 0 and ID_Faktury = @Id";
        /// <summary>
        /// Header query for one correction, joined to its invoice on ID_Faktury. DataOryginalu is
        /// the invoice's issue date, and ID_Kontrahenta and all four currency columns are read from
        /// the invoice row f, not from the correction. Lines starting with -- are SQL comments, so
        /// those columns are not selected. The only filter is ID_Korekty: a correction is returned
        /// whatever its Usuniety value, and the inner join means a correction with no matching
        /// invoice row yields nothing.
        /// </summary>
        private const string GetInvoiceCorrectionById =
            @"select 
                                                             k.[NrKorekty]
                                                            ,k.[TytulKorekty]
                                                            ,k.[NrFaktury]
                                                            ,k.[MiejsceWystawienia]
                                                            ,k.[DataWystawienia]
                                                            ,f.[DataWystawienia] as DataOryginalu
                                                            ,k.[DataWystawienia_Int]
                                                            ,k.[TerminZaplaty]
                                                            ,k.[TerminZaplaty_Int]
                                                            ,k.[DataZaplaty]
                                                            ,k.[DataZaplaty_Int]
                                                            ,k.[SposobZaplaty]
                                                            ,k.[SposobZaplaty_Int]
                                                            ,k.[NazwaBanku]
                                                            ,k.[NumerKonta]
                                                            ,k.[WartoscNetto]
                                                            ,k.[WartoscBrutto]
                                                            ,k.[WartoscZaplacona]
                                                            ,k.[PozostaloDoZaplaty]
                                                            ,k.[KorekteWystawil]
                                                            ,k.[KorekteOdebral]
                                                            ,k.[LiczOdCenBrutto]
                                                            ,k.[Wydrukowana]
                                                            ,k.[Zamknieta]
                                                            ,k.[Zaplacona]
                                                            ,k.[Usuniety]
                                                            ,k.[Informacje]
                                                            ,k.[StanZaplaty]
                                                            ,k.[DC_UserName]
                                                            ,k.[DC_Date]
                                                            ,k.[DM_UserName]
                                                            ,k.[DM_Date]
                                                            --,k.[StaraKorekta]
                                                            --,k.[StaraKorektaMaRabat]
                                                            ,k.[Sprzedawca_Nazwa]
                                                            ,k.[Sprzedawca_Adres]
                                                            ,k.[Sprzedawca_Nip]
                                                            ,k.[Nabywca_Nazwa]
                                                            ,k.[Nabywca_Adres]
                                                            ,k.[Nabywca_Nip]
                                                            ,k.[FormatNumeru]
                                                            ,k.[DataSprzedazy]
                                                            --,k.[Druk_UsunDateDostawy]
                                                            ,f.[ID_Kontrahenta]
                                                            ,f.[WalutaSymbol] as WalutaSymbol_Korekta
                                                            ,f.[WalutaSymbol] as WalutaSymbol_Oryginal
                                                            ,f.[WalutaKurs] as WalutaKurs_Korekta
                                                            ,f.[WalutaKurs] as WalutaKurs_Oryginal
                                                          from [dbo].[Korekty] k join [dbo].[Faktury] f on f.ID_Faktury = k.ID_Faktury
                                                          where ID_Korekty = @Id";
        /// <summary>
        /// Single-line query keyed by the line's own ID_Wiersza. It selects the same ten columns as
        /// FindInvoiceItemsByInvoiceId, so a line has the same keys whichever method loaded it, as
        /// long as both lists are kept identical.
        /// </summary>
        private const string GetInvoiceItemById =
                    @"select 
                                                             [CzyTowar]
                                                            ,[NazwaTowaru]
                                                            ,[CenaDetaliczna]
                                                            ,[Ilosc]
                                                            ,[Vat]
                                                            ,[Rabat]
                                                            ,[Usuniety]
                                                            ,[KodPKWiU]
                                                            ,[LiczOdCenBrutto]
                                                            ,[Jednostka]
                                                    from [dbo].[WierszFaktury]
                                                    where Usuniety = 0 and ID_Wiersza = @Id";
        /// <summary>
        /// All non-deleted lines of one invoice. There is no ORDER BY, so lines come back in
        /// whatever order the server produces. The line ID is not selected, so a returned row
        /// carries no key of its own.
        /// </summary>
        private const string FindInvoiceItemsByInvoiceId =
                    @"select 
                                                                   [CzyTowar]
                                                                  ,[NazwaTowaru]
                                                                  ,[CenaDetaliczna]
                                                                  ,[Ilosc]
                                                                  ,[Vat]
                                                                  ,[Rabat]
                                                                  ,[Usuniety]
                                                                  ,[KodPKWiU]
                                                                  ,[LiczOdCenBrutto]
                                                                  ,[Jednostka]
                                                            from [dbo].[WierszFaktury]
                                                            where Usuniety = 0 and ID_Faktury = @InvoiceId";

        /// <summary>
        /// Lines of one correction, filtered by ID_Korekty through the CorrectionId parameter.
        /// Unlike invoice lines it has no CzyTowar column, but it adds Guid and ID_WierszFaktury.
        /// </summary>
        private const string FindInvoiceCorrectionItemsByInvoiceId =
                    @"select 
                                                                           [NazwaTowaru]
                                                                          ,[CenaDetaliczna]
                                                                          ,[Ilosc]
                                                                          ,[Vat]
                                                                          ,[Rabat]
                                                                          ,[Usuniety]
                                                                          ,[KodPKWiU]
                                                                          ,[LiczOdCenBrutto]
                                                                          ,[Jednostka]
                                                                          ,[Guid]
                                                                          ,[ID_WierszFaktury]
                                                                    from [dbo].[WierszKorekty]
                                                                    where Usuniety = 0 and ID_Korekty = @CorrectionId";

        public PoligrafInvoiceRepository(string connectionStr)
        {
            this.m_ConnectionStr = connectionStr;
        }
        /// <summary>
        /// Returns the IDs of non-deleted corrections issued in the half-open range From &lt;=
        /// DataWystawienia &lt; To. For example, with From at midnight at the start of a month and
        /// To at midnight at the start of the next month, every correction from that month is
        /// included, and one issued exactly at To is not. If nothing matches, the list is empty; no
        /// order is guaranteed.
        /// </summary>
        public List<int> FindInvoiceCorrectionIds(PoligrafDocumentFilter filter)
        {
            // The using block closes and disposes the connection even when the query throws, so no
            // call leaves a connection open.
            using (SqlConnection conn = new SqlConnection(m_ConnectionStr))
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = @"select ID_Korekty from [dbo].[Korekty] where DataWystawienia >= @from and DataWystawienia < @to and Usuniety = 0";
                // AddWithValue infers the SQL parameter type from the runtime types of filter.From
                // and filter.To.
                cmd.Parameters.AddWithValue("from", filter.From);
                cmd.Parameters.AddWithValue("to", filter.To);
                // Created before the read loop, so an empty range returns an empty list, not null.
                var result = new List<int>();
                using (SqlDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // GetInt32 requires the ID column to be a non-null int; any other type or
                        // a NULL throws rather than being skipped.
                        result.Add(reader.GetInt32(0));
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Loads every non-deleted line of one correction as a list with one dictionary per row,
        /// keyed by column name. An unknown correction, or one with no lines, gives an empty list.
        /// </summary>
        public List<Dictionary<string, object>> FindInvoiceCorrectionItems(int correctionId)
        {
            using (SqlConnection conn = new SqlConnection(m_ConnectionStr))
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = FindInvoiceCorrectionItemsByInvoiceId;
                cmd.Parameters.AddWithValue("CorrectionId", correctionId);
                var result = new List<Dictionary<string, object>>();
                using (SqlDataReader reader = cmd.ExecuteReader())
                {
                    // Column names are read once from the result metadata, before any row is read,
                    // and then reused as the keys for every row.
                    List<string> columns = new List<string>();
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        columns.Add(reader.GetName(i));
                    }
                    while (reader.Read())
                    {
                        // Each row gets a new dictionary, so rows never share or overwrite each
                        // other's values.
                        var dic = new Dictionary<string, object>();
                        foreach (var column in columns)
                        {
                            // A NULL database value arrives as DBNull.Value, not as null, so
                            // callers must test for DBNull before casting.
                            var val = reader[column];
                            dic.Add(column, val);
                        }
                        result.Add(dic);
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Applies the same half-open date filter as FindInvoiceCorrectionIds, but to Faktury. The
        /// IDs it returns are the keys that GetInvoice and FindInvoiceItems accept.
        /// </summary>
        public List<int> FindInvoiceIds(PoligrafDocumentFilter filter)
        {
            using (SqlConnection conn = new SqlConnection(m_ConnectionStr))
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = @"select ID_Faktury from [dbo].[Faktury] where DataWystawienia >= @from and DataWystawienia < @to and Usuniety = 0";
                cmd.Parameters.AddWithValue("from", filter.From);
                cmd.Parameters.AddWithValue("to", filter.To);
                var result = new List<int>();
                using (SqlDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        result.Add(reader.GetInt32(0));
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Lines of one invoice, in the same shape FindInvoiceCorrectionItems returns. An invoice
        /// that does not exist, or has no non-deleted lines, gives an empty list. Keys use the
        /// default case-sensitive comparer, so lookups must match the column casing in the query,
        /// such as "NazwaTowaru".
        /// </summary>
        public List<Dictionary<string, object>> FindInvoiceItems(int invoiceId)
        {
            using (SqlConnection conn = new SqlConnection(m_ConnectionStr))
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = FindInvoiceItemsByInvoiceId;
                cmd.Parameters.AddWithValue("InvoiceId", invoiceId);
                var result = new List<Dictionary<string, object>>();
                using (SqlDataReader reader = cmd.ExecuteReader())
                {
                    List<string> columns = new List<string>();
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        columns.Add(reader.GetName(i));
                    }
                    while (reader.Read())
                    {
                        var dic = new Dictionary<string, object>();
                        foreach(var column in columns)
                        {
                            var val = reader[column];
                            dic.Add(column, val);
                        }
                        result.Add(dic);
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Loads one invoice header into a single flat dictionary. Unlike the Find methods, it
        /// writes every row into the same dictionary: zero rows leave it empty, one row fills it,
        /// and a second row would make Add throw ArgumentException on the first repeated column
        /// name. One row per ID_Faktury is therefore expected.
        /// </summary>
        public Dictionary<string, object> GetInvoice(int id)
        {
            using (SqlConnection conn = new SqlConnection(m_ConnectionStr))
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = GetInvoiceById;
                cmd.Parameters.AddWithValue("Id", id);
                // Created before the reader, so when nothing matches the method returns an empty
                // dictionary rather than null. Callers should check Count before reading keys.
                var result = new Dictionary<string, object>();
                using (SqlDataReader reader = cmd.ExecuteReader())
                {
                    List<string> columns = new List<string>();
                    for(int i = 0; i < reader.FieldCount; i++)
                    {
                        columns.Add(reader.GetName(i));
                    }
                    while (reader.Read())
                    {
                        foreach(var column in columns)
                        {
                            var val = reader[column];
                            // Add, unlike the indexer, throws on a duplicate key instead of
                            // silently overwriting the value read from an earlier row.
                            result.Add(column, val);
                        }
                    }
                }
                // Returned after the reader and connection are disposed; it holds only the values
                // already read.
                return result;
            }
        }

        /// <summary>
        /// Follows the same empty-or-one-row pattern as GetInvoice, but over the joined correction
        /// query. Keys are the result-set names, including aliases such as DataOryginalu and
        /// WalutaKurs_Oryginal, not the source column names. To tell whether a returned correction
        /// is soft-deleted, read its Usuniety key.
        /// </summary>
        public Dictionary<string, object> GetInvoiceCorrection(int id)
        {
            using (SqlConnection conn = new SqlConnection(m_ConnectionStr))
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = GetInvoiceCorrectionById;
                cmd.Parameters.AddWithValue("Id", id);
                // Stays empty when the ID is unknown or the join finds no invoice row.
                var result = new Dictionary<string, object>();
                using (SqlDataReader reader = cmd.ExecuteReader())
                {
                    List<string> columns = new List<string>();
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        columns.Add(reader.GetName(i));
                    }
                    while (reader.Read())
                    {
                        // Fills the shared dictionary directly; a second matching row would throw
                        // on the first repeated key.
                        foreach (var column in columns)
                        {
                            var val = reader[column];
                            result.Add(column, val);
                        }
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Loads one invoice line by ID_Wiersza, with the same empty-or-one-row rule as GetInvoice.
        /// Because of the query's Usuniety = 0 condition, a soft-deleted line returns an empty
        /// dictionary.
        /// </summary>
        public Dictionary<string, object> GetInvoiceItem(int id)
        {
            using (SqlConnection conn = new SqlConnection(m_ConnectionStr))
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = GetInvoiceItemById;
                cmd.Parameters.AddWithValue("Id", id);
                // Empty when the line ID is unknown or the line is soft-deleted, so a caller
                // cannot tell those two cases apart from the result.
                var result = new Dictionary<string, object>();
                using (SqlDataReader reader = cmd.ExecuteReader())
                {
                    List<string> columns = new List<string>();
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        columns.Add(reader.GetName(i));
                    }
                    while (reader.Read())
                    {
                        foreach (var column in columns)
                        {
                            var val = reader[column];
                            // Keys are the ten column names of GetInvoiceItemById, such as Ilosc
                            // and Vat, in the casing written in the query.
                            result.Add(column, val);
                        }
                    }
                }
                return result;
            }
        }
    }
}
