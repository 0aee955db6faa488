/*
 * Reads and changes rows of the delivery-document table named by c_nazwaTabeli, together with the
 * line table of CBDDokumentPZWiersz and the material table of CBDGrupyTowarowe. Most methods
 * follow one pattern: Open(false), set the text of the shared m_Command or replace
 * m_Adapter.SelectCommand, execute, then Close(false) in a finally block. DajDokument,
 * DajDokumenty and DajTabele fill the shared m_DataSet, which AnulujZmiany and ZapiszZmiany later
 * revert or write back through the commands derived by SqlCommandBuilder. The filtered lookups
 * fill a fresh DataSet on each call instead. The Usun... methods work inside a transaction: they
 * subtract the summed line quantities from material stock and then delete the document rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using BaseClasses;
using BaseClasses.Helpers;

namespace DatabaseLibraries
{
    public partial class CBDDokumentPZ : CBDBase
    {
        /// <summary>
        /// Unfiltered select of the whole table. It is kept so that methods which replaced
        /// m_Adapter.SelectCommand can restore the full query before filling m_DataSet.
        /// </summary>
        private readonly string selectCommandText;

        public CBDDokumentPZ()
        {
            selectCommandText = "select * from " + c_nazwaTabeli;
            // The adapter needs a select command before SqlCommandBuilder can derive the insert,
            // update and delete commands from the columns it returns. The timeout is copied from
            // m_Command so that both commands use the same limit.
            m_Adapter.SelectCommand = new SqlCommand(selectCommandText, m_Connection)
                                      {
                                          CommandTimeout = m_Command.CommandTimeout
                                      };

            // Inicjuję polecenia wstawiania, modyfikacji i usuwania danych
            _ = new SqlCommandBuilder(m_Adapter);
        }

        public void AktualizujWartoscDokumentu(int id)
        {
            try
            {
                Open(false);
                m_Command.CommandText = string.Format("select sum(Ilosc * Cena) from {0} where DokumentPZId = {1}",
                    CBDDokumentPZWiersz.c_nazwaTabeli, id);
                // sum() over a document with no lines yields SQL NULL, which ExecuteScalar hands
                // to the helper as DBNull.Value.
                double sumaWartosci = DataGettingHelper.ToDoubleRounded(m_Command.ExecuteScalar(), 0, 2);

                m_Command.CommandText = string.Format("select sum(Ilosc) from {0} where DokumentPZId = {1}",
                    CBDDokumentPZWiersz.c_nazwaTabeli, id);
                double sumaIlosci = DataGettingHelper.ToDoubleRounded(m_Command.ExecuteScalar(), 0, 2);

                m_Command.CommandText = string.Format("update {0} set Wartosc = @Wartosc, Ilosc = @Ilosc where Id = {1}",
                    c_nazwaTabeli, id);

                // m_Command is shared by every method, so parameters are cleared before and after
                // the update. Leftovers from another call would otherwise clash with these names
                // or be sent along with later commands.
                m_Command.Parameters.Clear();
                m_Command.Parameters.Add("@Wartosc", SqlDbType.Float).Value = sumaWartosci;
                m_Command.Parameters.Add("@Ilosc", SqlDbType.Float).Value = sumaIlosci;
                m_Command.ExecuteNonQuery();
                m_Command.Parameters.Clear();
            }
            finally
            {
                Close(false);
            }
        }

        /// <summary>
        /// Discards the unsaved edits in every table of m_DataSet and returns rows to their last
        /// accepted state. ZapiszZmiany also calls this when writing fails.
        /// </summary>
        public void AnulujZmiany()
        {
            m_DataSet.RejectChanges();
        }

        /// <summary>
        /// Loads the whole table into m_DataSet and picks the row with the given primary key in
        /// memory. The returned row therefore belongs to m_DataSet and can be edited and then saved
        /// with ZapiszZmiany. Throws EExRowNotFound when no row matches.
        /// </summary>
        public DataRow DajDokument(int id)
        {
            try
            {
                Open(false);
                // Clear removes the rows of every table in m_DataSet, so any unsaved edits are
                // dropped before the refill.
                m_DataSet.Clear();
                // The full-table select is reinstated because the filtered lookups below leave
                // their own query in m_Adapter.SelectCommand.
                m_Adapter.SelectCommand = new SqlCommand(selectCommandText, m_Connection);
                m_Adapter.Fill(m_DataSet, c_nazwaTabeli);
                // The filter is a DataTable expression made from the key column name and the id.
                // For example, id 15 gives "<key column>=15".
                DataRow[] wynik = m_DataSet.Tables[c_nazwaTabeli].Select(Tools.c_KluczGlownyNazwa + "=" + id);

                if (wynik != null && wynik.Length > 0)
                    return wynik[0];

                throw new EExRowNotFound("Brak wiersza w tabeli z kluczem głównym: " + id);
            }
            finally
            {
                Close(false);
            }
        }

        /// <summary>
        /// Zwraca dane z tabeli DokumentyPZ
        /// </summary>
        /// <returns></returns>
        public DataView DajDokumenty()
        {
            try
            {
                Open(false);
                m_DataSet.Clear();
                m_Adapter.SelectCommand = new SqlCommand(selectCommandText, m_Connection);
                m_Adapter.Fill(m_DataSet, c_nazwaTabeli);
                // The returned DefaultView is tied to m_DataSet, so a later call that clears or
                // refills m_DataSet also changes what the caller sees.
                return m_DataSet.Tables[c_nazwaTabeli].DefaultView;
            }
            finally
            {
                Close(false);
            }
        }

        /// <summary>
        /// Returns the Id of a document whose DokumentFakturyWystawionejId equals idKorekty, or
        /// null when none exists. If several rows match, ExecuteScalar yields the Id from the first
        /// row returned.
        /// </summary>
        public int? DajIdDlaKorektyFakturySprzedazy(int idKorekty)
        {
            try
            {
                Open(false);
                string sql = $"select Id from {c_nazwaTabeli} where DokumentFakturyWystawionejId = {idKorekty}";
                m_Command.CommandText = sql;
                object result = m_Command.ExecuteScalar();

                // ExecuteScalar gives null when no row comes back and DBNull.Value when the column
                // is SQL NULL; both cases map to a null result.
                if (result != null && result != DBNull.Value)
                    return (int)result;

                return null;
            }
            finally
            {
                Close(false);
            }
        }

        /// <summary>
        /// Same lookup as the sales variant above, but matched on DokumentKorektyFakturyZakupuId.
        /// </summary>
        public int? DajIdDlaKorektyFakturyZakupu(int idKorekty)
        {
            try
            {
                Open(false);
                string sql = $"select Id from {c_nazwaTabeli} where DokumentKorektyFakturyZakupuId = {idKorekty}";
                m_Command.CommandText = sql;
                object result = m_Command.ExecuteScalar();

                if (result != null && result != DBNull.Value)
                    return (int)result;

                return null;
            }
            finally
            {
                Close(false);
            }
        }

        /// <summary>
        /// Zwraca ID dokumentu z załączonym numerem Guid
        /// </summary>
        /// <param name="guid"></param>
        /// <returns></returns>
        public int? DajIdDlaNumeruGuid(string guid)
        {
            try
            {
                Open(false);
                // Unlike the other lookups, the value is passed as a parameter. The parameters are
                // cleared on both sides of the call because m_Command is shared.
                m_Command.CommandText = $"select Id from {c_nazwaTabeli} where NumerGuid = @NumerGuid";
                m_Command.Parameters.Clear();
                // A null guid is sent as an empty string, so the query runs instead of failing and
                // matches only rows whose NumerGuid is empty.
                m_Command.Parameters.AddWithValue("@NumerGuid", guid ?? string.Empty);
                object result = m_Command.ExecuteScalar();
                m_Command.Parameters.Clear();

                if (result != null && result != DBNull.Value)
                    return (int)result;

                return null;
            }
            finally
            {
                Close(false);
            }
        }


        /// <summary>
        /// Lists documents that have no DokumentFakturyZakupuId. They are filled into a new
        /// DataSet, so m_DataSet and its pending edits stay untouched. m_Adapter.SelectCommand
        /// keeps this query until DajDokument, DajDokumenty or DajTabele resets it.
        /// </summary>
        public DataView DajNiezwiazanePZ()
        {
            try
            {
                Open(false);
                m_Adapter.SelectCommand = new SqlCommand(
                    $"select * from {c_nazwaTabeli} where DokumentFakturyZakupuId is null", m_Connection);

                var ds = new DataSet();
                m_Adapter.Fill(ds, c_nazwaTabeli);
                return ds.Tables[c_nazwaTabeli].DefaultView;
            }
            finally
            {
                Close(false);
            }
        }

        public DataView DajPZDoFaktury(int idFaktury)
        {
            try
            {
                Open(false);
                // SQL Server sorts NULL as the lowest value, so descending order puts documents
                // with the highest correction id first and those without a correction last. Within
                // each group the newest DataDodania comes first.
                string selectCmdText = $@"select * from {c_nazwaTabeli} 
                                          where DokumentFakturyZakupuId = {idFaktury}
                                          order by DokumentKorektyFakturyZakupuId desc, DataDodania desc";

                m_Adapter.SelectCommand = new SqlCommand(selectCmdText, m_Connection);

                var ds = new DataSet();
                m_Adapter.Fill(ds, c_nazwaTabeli);
                return ds.Tables[c_nazwaTabeli].DefaultView;
            }
            finally
            {
                Close(false);
            }
        }

        /// <summary>
        /// Zwraca listę dostaw powiązanych z fakturą korygującą sprzedaż
        /// </summary>
        /// <param name="idKorekty"></param>
        /// <returns></returns>
        public DataView DajPZDoKorektyFakturySprzedazy(int idKorekty)
        {
            // Fills a new DataSet with the documents whose DokumentFakturyWystawionejId equals
            // idKorekty, leaving m_DataSet as it is.
            try
            {
                Open(false);
                string selectCmdText = $"select * from {c_nazwaTabeli} where DokumentFakturyWystawionejId = {idKorekty}";

                m_Adapter.SelectCommand = new SqlCommand(selectCmdText, m_Connection);

                var ds = new DataSet();
                m_Adapter.Fill(ds, c_nazwaTabeli);
                return ds.Tables[c_nazwaTabeli].DefaultView;
            }
            finally
            {
                Close(false);
            }
        }

        /// <summary>
        /// Fills a new DataSet with the documents whose DokumentKorektyFakturyZakupuId equals
        /// idKorekty, leaving m_DataSet as it is.
        /// </summary>
        public DataView DajPZDoKorektyFakturyZakupu(int idKorekty)
        {
            try
            {
                Open(false);
                string selectCmdText = $"select * from {c_nazwaTabeli} where DokumentKorektyFakturyZakupuId = {idKorekty}";

                m_Adapter.SelectCommand = new SqlCommand(selectCmdText, m_Connection);

                var ds = new DataSet();
                m_Adapter.Fill(ds, c_nazwaTabeli);
                return ds.Tables[c_nazwaTabeli].DefaultView;
            }
            finally
            {
                Close(false);
            }
        }

        /// <summary>
        /// Fills m_DataSet only when the table is not there yet. Later calls return the same table
        /// object, which DajDokument or DajDokumenty may have refilled in the meantime.
        /// </summary>
        public DataTable DajTabele()
        {
            if (!m_DataSet.Tables.Contains(c_nazwaTabeli))
            {
                m_DataSet.Clear();
                // Fill opens and closes the connection itself when it is closed. The full-table
                // select is restored first, as the filtered queries above may have replaced it.
                m_Adapter.SelectCommand = new SqlCommand(selectCommandText, m_Connection);
                m_Adapter.Fill(m_DataSet, c_nazwaTabeli);
            }
            return m_DataSet.Tables[c_nazwaTabeli];
        }

        public bool IstniejePZDoKorektyFakturySprzedazy(int idKorekty)
        {
            try
            {
                Open(false);
                // count(*) returns exactly one int row even when nothing matches, so the result is
                // cast to int directly without a null check.
                string sql = $"select count(*) from {c_nazwaTabeli} where DokumentFakturyWystawionejId = {idKorekty}";
                m_Command.CommandText = sql;
                return ((int)m_Command.ExecuteScalar()) > 0;
            }
            finally
            {
                Close(false);
            }
        }

        public bool IstniejePZDoKorektyFakturyZakupu(int idKorekty)
        {
            try
            {
                Open(false);
                // Counts documents tied to the purchase correction idKorekty; any count above zero
                // gives true.
                string sql = $"select count(*) from {c_nazwaTabeli} where DokumentKorektyFakturyZakupuId = {idKorekty}";
                m_Command.CommandText = sql;
                return ((int)m_Command.ExecuteScalar()) > 0;
            }
            finally
            {
                Close(false);
            }
        }

        /// <summary>
        /// Usuwa z listy dostaw informację o bieżącym powiązaniu listy dostaw z fakturą
        /// </summary>
        /// <param name="idPZ"></param>
        public void PowiazanieZFakturaUsun(int idPZ)
        {
            try
            {
                Open(false);
                // Only the purchase-invoice link is cleared. The sales and correction links on the
                // same row stay, unlike in the list overload below.
                string cmdText = $@"update {c_nazwaTabeli} set DokumentFakturyZakupuId = null
                                        where Id = {idPZ}";

                m_Command.CommandText = cmdText;
                m_Command.ExecuteNonQuery();
            }
            finally
            {
                Close(false);
            }
        }

        /// <summary>
        /// Clears all three invoice links for every listed document in three separate update
        /// statements. An empty list returns before Open(false), but the finally block still calls
        /// Close(false).
        /// </summary>
        public void PowiazanieZFakturaUsun(List<int> idList)
        {
            try
            {
                if (idList.Count == 0)
                    return;

                Open(false);

                // Builds the comma-separated list for the in (...) clause. For example, [4, 7, 9]
                // gives "4,7,9"; no separator is appended after the last id.
                var builder = new StringBuilder();
                for (var i = 0; i < idList.Count; i ++)
                {
                    builder.Append(idList[i]);
                    if (i < idList.Count - 1)
                        builder.Append(',');
                }
                var idPZ = builder.ToString();

                var cmdText = $@"update {c_nazwaTabeli} set DokumentFakturyZakupuId = null
                                        where Id in ({idPZ})";

                m_Command.CommandText = cmdText;
                m_Command.ExecuteNonQuery();

                cmdText = $@"update {c_nazwaTabeli} set DokumentFakturyWystawionejId = null
                                        where Id in ({idPZ})";

                m_Command.CommandText = cmdText;
                m_Command.ExecuteNonQuery();

                cmdText = $@"update {c_nazwaTabeli} set DokumentKorektyFakturyZakupuId = null
                                        where Id in ({idPZ})";

                m_Command.CommandText = cmdText;
                m_Command.ExecuteNonQuery();
            }
            finally
            {
                Close(false);
            }
        }

        public void UstawWydrukowany(int idPZ, bool wydrukowany)
        {
            try
            {
                Open(false);
                // The flag is written into the statement as the literal 1 or 0.
                var cmdText = $@"update {c_nazwaTabeli} set Wydrukowany = {(wydrukowany ? 1 : 0)}
                                        where Id = {idPZ}";

                m_Command.CommandText = cmdText;
                m_Command.ExecuteNonQuery();
            }
            finally
            {
                Close(false);
            }
        }

        /// <summary>
        /// Usuwa listę dostawy oraz powiązane z nią wiersze
        /// </summary>
        /// <param name="id"></param>
        public void Usun(int id)
        {
            try
            {
                Open(false);
                // The stock changes and the delete share one transaction, so a failure at any step
                // undoes every stock update already made for this document.
                using (SqlTransaction trn = m_Connection.BeginTransaction("Trn"))
                {
                    try
                    {
                        // A command on a connection with a pending local transaction must carry
                        // that transaction, or SqlClient refuses to execute it.
                        m_Command.Transaction = trn;

                        // Najpierw pobieram informację o wierszach usuwanego dokumentu 
                        // i na podstawie tych informacji uaktualniam stany magazynowe
                        m_Command.CommandText = $"select IdMaterialu, Ilosc from {CBDDokumentPZWiersz.c_nazwaTabeli} where DokumentPZId = {id}";
                        SqlDataReader reader = m_Command.ExecuteReader();
                        if (reader != null)
                        {
                            // Quantities are summed per material so that each material's stock is
                            // read and written only once. For example, lines (material 5, 2.0) and
                            // (5, 3.0) become 5 → 5.0.
                            var ilosciMaterialow = new Dictionary<int, double>();
                            while (reader.Read())
                            {
                                // Sumuję ilości każdego z materiałów występujących w dokumencie
                                var materialuId = (int)reader[CBDDokumentPZWiersz.c_materialIdColumnName];
                                double ilosc = (double) reader[CBDDokumentPZWiersz.c_iloscColumnName];
                                if (ilosciMaterialow.ContainsKey(materialuId))
                                    ilosciMaterialow[materialuId] += ilosc;
                                else
                                    ilosciMaterialow.Add(materialuId, ilosc);
                            }
                            // Zamykam obiekt czytający dane, bo interferuje z poleceniami wykonywanymi na SQL-u
                            reader.Close();

                            // The stock loop uses a second command on the same connection, and
                            // that command also has to be enlisted in trn.
                            using (var cmd = m_Connection.CreateCommand())
                            {
                                cmd.Transaction = trn;

                                // Przeliczam stany zapasów na podstawie zliczonych danych
                                foreach (KeyValuePair<int, double> kp in ilosciMaterialow)
                                {
                                    // Pobieram istniejący stan zapasów
                                    cmd.CommandText = $"select Ilosc from {CBDGrupyTowarowe.c_MaterialyNazwaTabeli} where Id = {kp.Key}";
                                    // If the material row is missing, ExecuteScalar returns null
                                    // and the unboxing throws, so the catch rolls back the whole
                                    // deletion.
                                    double ilosc = (double) cmd.ExecuteScalar();
                                    // Przeliczam nowy stan zapasów
                                    ilosc -= kp.Value;
                                    // The number is written into SQL text, so a decimal comma
                                    // produced by the current culture is turned into a point. For
                                    // example, stock 10.5 minus 2 prints as "8,5" under a Polish
                                    // culture and is sent as 8.5.
                                    var iloscForSql = ilosc.ToString().Replace(',', '.');

                                    cmd.CommandText = $"update {CBDGrupyTowarowe.c_MaterialyNazwaTabeli} set Ilosc = {iloscForSql} where Id = {kp.Key}";
                                    cmd.ExecuteNonQuery();
                                }
                            }
                        }

                        // Usuwam dokument
                        m_Command.CommandText = $"delete from {c_nazwaTabeli} where Id = {id}";
                        m_Command.ExecuteNonQuery();

                        trn.Commit();
                    }
                    catch (Exception)
                    {
                        // The rollback happens before the rethrow so that the connection is not
                        // left with an open transaction and the caller still receives the original
                        // exception.
                        trn.Rollback();
                        throw;
                    }
                }
            }
            finally
            {
                Close(false);
            }
        }

        /// <summary>
        /// Usuwa listę dostawy oraz powiązane z nią wiersze
        /// </summary>
        /// <param name="idFaktury"></param>
        public void UsunPZDoFakturyZakupu(int idFaktury)
        {
            try
            {
                Open(false);
                using (SqlTransaction trn = m_Connection.BeginTransaction("Trn"))
                {
                    try
                    {
                        // Follows the same stock-and-delete sequence as Usun, with idFaktury in
                        // place of id. It first clears DokumentFakturyZakupuId on every document
                        // linked to that invoice.
                        m_Command.Transaction = trn;

                        // Najpierw uaktualniam powiązanie pomiędzy listami dostawy a fakturami
                        m_Command.CommandText = $@"update {c_nazwaTabeli} set DokumentFakturyZakupuId = null 
                                                    where DokumentFakturyZakupuId = {idFaktury}";
                        m_Command.ExecuteNonQuery();

                        // Najpierw pobieram informację o wierszach usuwanego dokumentu 
                        // i na podstawie tych informacji uaktualniam stany magazynowe
                        m_Command.CommandText = $"select IdMaterialu, Ilosc from {CBDDokumentPZWiersz.c_nazwaTabeli} where DokumentPZId = {idFaktury}";
                        SqlDataReader reader = m_Command.ExecuteReader();
                        if (reader != null)
                        {
                            var ilosciMaterialow = new Dictionary<int, double>();
                            while (reader.Read())
                            {
                                // Sumuję ilości każdego z materiałów występujących w dokumencie
                                var materialuId = (int)reader[CBDDokumentPZWiersz.c_materialIdColumnName];
                                double ilosc = (double) reader[CBDDokumentPZWiersz.c_iloscColumnName];
                                if (ilosciMaterialow.ContainsKey(materialuId))
                                    ilosciMaterialow[materialuId] += ilosc;
                                else
                                    ilosciMaterialow.Add(materialuId, ilosc);
                            }
                            // Zamykam obiekt czytający dane, bo interferuje z poleceniami wykonywanymi na SQL-u
                            reader.Close();

                            using (var cmd = m_Connection.CreateCommand())
                            {
                                cmd.Transaction = trn;

                                // Przeliczam stany zapasów na podstawie zliczonych danych
                                foreach (KeyValuePair<int, double> kp in ilosciMaterialow)
                                {
                                    // Pobieram istniejący stan zapasów
                                    cmd.CommandText = $"select Ilosc from {CBDGrupyTowarowe.c_MaterialyNazwaTabeli} where Id = {kp.Key}";
                                    double ilosc = (double) cmd.ExecuteScalar();
                                    // Przeliczam nowy stan zapasów
                                    ilosc -= kp.Value;
                                    var iloscForSql = ilosc.ToString().Replace(',', '.');

                                    cmd.CommandText = $"update {CBDGrupyTowarowe.c_MaterialyNazwaTabeli} set Ilosc = {iloscForSql} where Id = {kp.Key}";
                                    cmd.ExecuteNonQuery();
                                }
                            }
                        }

                        // Usuwam dokument
                        m_Command.CommandText = $"delete from {c_nazwaTabeli} where Id = {idFaktury}";
                        m_Command.ExecuteNonQuery();

                        trn.Commit();
                    }
                    catch (Exception)
                    {
                        trn.Rollback();
                        throw;
                    }
                }
            }
            finally
            {
                Close(false);
            }
        }

        /// <summary>
        /// Reverses stock for the lines of every document linked to the purchase correction
        /// idKorekty. It then deletes all of those documents with one statement, all inside one
        /// transaction.
        /// </summary>
        public void UsunPZDoKorektyFakturyZakupu(int idKorekty)
        {
            try
            {
                Open(false);
                using (SqlTransaction trn = m_Connection.BeginTransaction("Trn"))
                {
                    try
                    {
                        m_Command.Transaction = trn;

                        // Najpierw pobieram informację o wierszach usuwanego dokumentu 
                        // i na podstawie tych informacji uaktualniam stany magazynowe
                        m_Command.CommandText = $"select IdMaterialu, Ilosc from {CBDDokumentPZWiersz.c_nazwaTabeli} where DokumentPZId in (select Id from {c_nazwaTabeli} where DokumentKorektyFakturyZakupuId = {idKorekty})";
                        SqlDataReader reader = m_Command.ExecuteReader();
                        if (reader != null)
                        {
                            var ilosciMaterialow = new Dictionary<int, double>();
                            while (reader.Read())
                            {
                                // Sumuję ilości każdego z materiałów występujących w dokumencie
                                var materialuId = (int)reader[CBDDokumentPZWiersz.c_materialIdColumnName];
                                double ilosc = (double) reader[CBDDokumentPZWiersz.c_iloscColumnName];
                                if (ilosciMaterialow.ContainsKey(materialuId))
                                    ilosciMaterialow[materialuId] += ilosc;
                                else
                                    ilosciMaterialow.Add(materialuId, ilosc);
                            }
                            // Zamykam obiekt czytający dane, bo interferuje z poleceniami wykonywanymi na SQL-u
                            reader.Close();

                            using (var cmd = m_Connection.CreateCommand())
                            {
                                cmd.Transaction = trn;

                                // Przeliczam stany zapasów na podstawie zliczonych danych
                                foreach (KeyValuePair<int, double> kp in ilosciMaterialow)
                                {
                                    // Pobieram istniejący stan zapasów
                                    cmd.CommandText = $"select Ilosc from {CBDGrupyTowarowe.c_MaterialyNazwaTabeli} where Id = {kp.Key}";
                                    double ilosc = (double) cmd.ExecuteScalar();
                                    // Przeliczam nowy stan zapasów
                                    ilosc -= kp.Value;
                                    var iloscForSql = ilosc.ToString().Replace(',', '.');

                                    cmd.CommandText = $"update {CBDGrupyTowarowe.c_MaterialyNazwaTabeli} set Ilosc = {iloscForSql} where Id = {kp.Key}";
                                    cmd.ExecuteNonQuery();
                                }
                            }
                        }

                        // Usuwam dokument
                        m_Command.CommandText = $"delete from {c_nazwaTabeli} where DokumentKorektyFakturyZakupuId = {idKorekty}";
                        m_Command.ExecuteNonQuery();

                        trn.Commit();
                    }
                    catch (Exception)
                    {
                        trn.Rollback();
                        throw;
                    }
                }
            }
            finally
            {
                Close(false);
            }
        }

        /// <summary>
        /// Usuwa sprzęg pomiędzy korektą faktury sprzedaży a listą dostaw, oraz usuwa niepotrzebne listy dostaw i uaktualnia stany zapasów.
        /// </summary>
        /// <param name="idKorekty"></param>
        public void UsunPZDoKorektyFakturySprzedazy(int idKorekty)
        {
            try
            {
                Open(false);
                using (var trn = m_Connection.BeginTransaction("Trn"))
                {
                    try
                    {
                        // Najpierw pobieram informację o wierszach usuwanego dokumentu 
                        // i na podstawie tych informacji uaktualniam stany magazynowe

                        m_Command.Transaction = trn;

                        // Documents are matched on DokumentFakturyWystawionejId. Every line of
                        // every such document is summed per material before the stock is reduced.
                        m_Command.CommandText = $"select IdMaterialu, Ilosc from {CBDDokumentPZWiersz.c_nazwaTabeli} where DokumentPZId in (select Id from {c_nazwaTabeli} where DokumentFakturyWystawionejId = {idKorekty})";
                        SqlDataReader reader = m_Command.ExecuteReader();
                        if (reader != null)
                        {
                            var ilosciMaterialow = new Dictionary<int, double>();
                            while (reader.Read())
                            {
                                // Sumuję ilości każdego z materiałów występujących w dokumencie
                                var materialuId = (int)reader[CBDDokumentPZWiersz.c_materialIdColumnName];
                                double ilosc = (double) reader[CBDDokumentPZWiersz.c_iloscColumnName];
                                if (ilosciMaterialow.ContainsKey(materialuId))
                                    ilosciMaterialow[materialuId] += ilosc;
                                else
                                    ilosciMaterialow.Add(materialuId, ilosc);
                            }
                            // Zamykam obiekt czytający dane, bo interferuje z poleceniami wykonywanymi na SQL-u
                            reader.Close();

                            using (var cmd = m_Connection.CreateCommand())
                            {
                                cmd.Transaction = trn;

                                // Przeliczam stany zapasów na podstawie zliczonych danych
                                foreach (KeyValuePair<int, double> kp in ilosciMaterialow)
                                {
                                    // Pobieram istniejący stan zapasów
                                    cmd.CommandText = $"select Ilosc from {CBDGrupyTowarowe.c_MaterialyNazwaTabeli} where Id = {kp.Key}";
                                    double ilosc = (double) cmd.ExecuteScalar();
                                    // Przeliczam nowy stan zapasów
                                    ilosc -= kp.Value;
                                    var iloscForSql = ilosc.ToString().Replace(',', '.');

                                    cmd.CommandText = $"update {CBDGrupyTowarowe.c_MaterialyNazwaTabeli} set Ilosc = {iloscForSql} where Id = {kp.Key}";
                                    cmd.ExecuteNonQuery();
                                }
                            }
                        }

                        // Usuwam dokument
                        m_Command.CommandText = $"delete from {c_nazwaTabeli} where DokumentFakturyWystawionejId = {idKorekty}";
                        m_Command.ExecuteNonQuery();

                        trn.Commit();
                    }
                    catch (Exception)
                    {
                        trn.Rollback();
                        throw;
                    }
                }
            }
            finally
            {
                Close(false);
            }
        }

        /// <summary>
        /// Sends only the changed rows through the commands derived by SqlCommandBuilder and then
        /// accepts the changes locally. On failure every pending edit is rejected and the exception
        /// is rethrown, so the caller has to reload or re-enter the data.
        /// </summary>
        public void ZapiszZmiany()
        {
            try
            {
                // Without pending changes the connection is never opened, although Close(false) in
                // the finally block still runs.
                if (m_DataSet.HasChanges())
                {
                    Open(false);
                    // GetChanges passes a copy that holds only the added, modified and deleted
                    // rows. AcceptChanges then marks the originals in m_DataSet as unchanged.
                    m_Adapter.Update(m_DataSet.GetChanges(), c_nazwaTabeli);
                    m_DataSet.AcceptChanges();
                }
            }
            catch (Exception)
            {
                AnulujZmiany();
                throw;
            }
            finally
            {
                Close(false);
            }
        }
    }
}
