/*
 * Reads, updates and deletes WZ documents kept in ewz_WZ, together with their rows in
 * ewz_WZ_wiersze and the links that tie them to invoices, corrections and receipts in
 * edok_Dokumenty and edok_Dokumenty_relacje. Every method works through the connection, command,
 * adapter and data set inherited from CBDBase. Most methods bracket their work between Zablokuj
 * and Odblokuj, with Odblokuj placed in a finally block. Some reads refill the shared m_DataSet,
 * whose edits ZapiszZmiany later writes back through the adapter. Other reads fill a fresh DataSet
 * that belongs to the caller. The delete methods run inside a transaction: they add the quantities
 * of the deleted rows back to ecin_magazyny per warehouse, then remove the rows, the headers and
 * the links, and roll everything back on any exception.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using BaseClasses;
using BaseClasses.Helpers;

namespace DatabaseLibraries
{
    /// <summary>
    /// Keeps one ewz_WZ table in the inherited m_DataSet for row-level editing, while link, total
    /// and stock operations run as SQL text on the shared m_Command. The list reads for invoices,
    /// receipts and corrections point m_Adapter.SelectCommand at their own query and leave it set
    /// that way. DajDokument and DajDokumenty point it back at m_SqlSelectCommand.
    /// </summary>
    public class CBDDokumentWZ : CBDBase
    {
        /// <summary>
        /// Select over the whole ewz_WZ table. DajDokument, DajDokumenty and DajTabele reload with
        /// it, and it is the query the command builder derives its statements from while it is the
        /// adapter's select.
        /// </summary>
        private readonly string m_SqlSelectCommand;

        public CBDDokumentWZ()
        {
            m_SqlSelectCommand = "select * from ewz_WZ";

            // The adapter's select takes its timeout from the shared m_Command, so a full-table
            // fill waits as long as the direct commands do.
            m_Adapter.SelectCommand = new SqlCommand(m_SqlSelectCommand, m_Connection)
                {CommandTimeout = m_Command.CommandTimeout};
            // Creating the builder attaches it to m_Adapter. From then on, m_Adapter.Update
            // generates insert, update and delete statements from the select query, which is why
            // the local variable is never read afterwards.
            SqlCommandBuilder builder = new SqlCommandBuilder(m_Adapter);
        }

        /// <summary>
        /// Aktualizuje wartość WZ o podanym ID.
        /// </summary>
        /// <param name="id">ID WZ.</param>
        public void AktualizujWartoscDokumentu(int id)
        {
            // Reads both totals from the document's rows and writes them to the header. The stored
            // values therefore match the rows as they stand at the moment of this call. The three
            // statements reuse m_Command one after another, so each CommandText replaces the
            // previous one.
            try
            {
                Zablokuj();
                //Obliczenie wartości netto.
                m_Command.CommandText =
                    $"select sum(ilosc * cena_netto_zakupu) as wartosc_netto from ewz_WZ_wiersze where id_WZ = {id}";
                // The net total is sum(ilosc * cena_netto_zakupu). For a WZ with no rows, the SQL
                // sum yields NULL, which reaches the helper as DBNull together with 0.0 and a
                // rounding to 2 places. Example: rows 3 x 10.00 and 2 x 4.25 give 38.50.
                double wartoscNetto = DataGettingHelper.ToDoubleRounded(m_Command.ExecuteScalar(), 0.0, 2);

                //Obliczenie wartości brutto.
                m_Command.CommandText =
                    $"select sum((case when isnull(vat,0) = 0 then ilosc * cena_netto_zakupu else ilosc * cena_netto_zakupu + cast(ilosc * cena_netto_zakupu * (vat/100.0) as decimal(15,2)) end)) as wartosc_brutto from ewz_WZ_wiersze where id_WZ = {id}";
                // The VAT of each row is cast to decimal(15,2) before the rows are summed, so
                // rounding happens per row. Rows whose vat is NULL or 0 add only their net value.
                // Dividing by 100.0 keeps the rate fractional even for an integer column. Example:
                // 3 x 10.00 at vat 23 gives 30.00 + 6.90 = 36.90.
                double wartoscBrutto = DataGettingHelper.ToDoubleRounded(m_Command.ExecuteScalar(), 0.0, 2);

                // Both amounts go in as Float parameters, while the document id is interpolated
                // into the text.
                m_Command.CommandText =
                    $"update ewz_WZ set wartosc_netto = @wartosc_netto, wartosc_brutto = @wartosc_brutto where id = {id}";
                // m_Command is shared by every method. Clearing it first keeps parameters left by
                // another call from being sent with this statement.
                m_Command.Parameters.Clear();
                m_Command.Parameters.Add("@wartosc_netto", SqlDbType.Float).Value = wartoscNetto;
                m_Command.Parameters.Add("@wartosc_brutto", SqlDbType.Float).Value = wartoscBrutto;
                m_Command.ExecuteNonQuery();
                // Clearing again leaves the shared command without parameters for the next caller,
                // since most callers only set CommandText.
                m_Command.Parameters.Clear();
            }
            finally
            {
                // Runs on success and when a query throws, so every Zablokuj in this method is
                // matched.
                Odblokuj();
            }
        }
        
        /// <summary>
        ///     Anuluje wszystkie zmiany w obiektach klasy.
        /// </summary>
        public void AnulujZmiany()
        {
            // RejectChanges returns every table in m_DataSet to its state at the last fill or
            // AcceptChanges. It drops added rows and restores edited and deleted ones, with no
            // database call.
            m_DataSet.RejectChanges();
        }

        /// <summary>
        /// Zwraca dane dokumentu.
        /// </summary>
        /// <param name="id">ID dokumentu WZ.</param>
        /// <returns>Dane rekordu dokumentu WZ.</returns>
        public DataRow DajDokument(int id)
        {
            try
            {
                Zablokuj();
            
            // A new select command replaces the adapter's one. It does not carry the timeout that
            // the constructor copied from m_Command.
            m_Adapter.SelectCommand = new SqlCommand(m_SqlSelectCommand, m_Connection);
            // Clear empties all tables of the shared data set, so rows and views returned earlier
            // by this instance lose their data, and unsaved edits in them are discarded.
            m_DataSet.Clear();
            // The whole ewz_WZ table is loaded, and the requested row is picked in memory
            // afterwards.
            m_Adapter.Fill(m_DataSet, "ewz_WZ");
                // For id 5, the filter expression is "id=5". The row returned belongs to
                // m_DataSet, so edits to it are saved by ZapiszZmiany and are lost at the next
                // read that clears the data set.
                DataRow[] wynik = m_DataSet.Tables["ewz_WZ"].Select("id=" + id);
                if ((wynik != null) && (wynik.Length > 0))
                {
                    return wynik[0];
                }
                else
                {
            // A missing id raises EExRowNotFound instead of returning null. The finally block
            // still runs Odblokuj.
            throw new EExRowNotFound("Brak wiersza o podanym numerze id=" + id);
                }
            }
            finally
            {
                Odblokuj();
            }
        }

        /// <summary>
        /// Reloads the whole table into the shared data set and returns its DefaultView. The view
        /// stays bound to m_DataSet, so a later Clear by another read on this instance empties it.
        /// </summary>
        public DataView DajDokumenty()
        {
            try
            {
                Zablokuj();
                m_Adapter.SelectCommand = new SqlCommand(m_SqlSelectCommand, m_Connection);
                m_DataSet.Clear();
                m_Adapter.Fill(m_DataSet, "ewz_WZ");
                return m_DataSet.Tables["ewz_WZ"].DefaultView;
            }
            finally
            {
                Odblokuj();
            }
        }
        
        /// <summary>
        /// Zwraca ID dokumentu korygowanego WZ (dla WZ wygenerowanych do korekty faktury).
        /// </summary>
        /// <param name="idKorekty">Id dokumentu korekty.</param>
        /// <returns>Id dokumentu WZ powiązanego z korektą.</returns>
        public int? DajIdDlaKorektyFakturySprzedazy(int idKorekty)
        {
            try
            {
                Zablokuj();
                string query = $"select id from ewz_WZ where do_korekty_faktury_sprzedazy_id = {idKorekty}";
                m_Command.CommandText = query;
                // ExecuteScalar returns the first column of the first row, so only one id comes
                // back when several WZ carry this correction id. No row gives null and a NULL id
                // gives DBNull, and both become a null result.
                object wynik = m_Command.ExecuteScalar();
                if (wynik != null && wynik != DBNull.Value)
                {
                    // Unboxing to int? succeeds only when the boxed value is an int.
                    return (int?)wynik;
                }
                return null;
            }
            finally
            {
                Odblokuj();
            }
        }
        
        /// <summary>
        /// Zwraca ID dokumentu korygowanego WZ (dla WZ wygenerowanych do korekty faktury).
        /// </summary>
        /// <param name="idKorekty">Id dokumentu korekty.</param>
        /// <returns>Id dokumentu WZ powiązanego z korektą.</returns>
        public int? DajIdDlaKorektyFakturyZakupu(int idKorekty)
        {
            try
            {
                Zablokuj();
                // Same lookup as the sales variant, but through do_korekty_faktury_zakupu_id.
                string query = $"select id from ewz_WZ where do_korekty_faktury_zakupu_id = {idKorekty}";
                m_Command.CommandText = query;
                object wynik = m_Command.ExecuteScalar();
                if (wynik != null && wynik != DBNull.Value)
                {
                    return (int?)wynik;
                }
                return null;
            }
            finally
            {
                Odblokuj();
            }
        }

        /// <summary>
        /// Zwraca ID dokumentu WZ dla dokumentu zewnętrznego za pomocą Guid.
        /// </summary>
        /// <param name="guid">Guid dokumentu WZ.</param>
        /// <returns>Id dokumentu WZ powiązanego z numerem zewnętrznym.</returns>
        public int? DajIdDlaNumeruGuid(string guid)
        {
            try
            {
                Zablokuj();
                m_Command.CommandText = "select id from ewz_WZ where numer_guid = @numer_guid";
                m_Command.Parameters.Clear();
                // A null guid is replaced with string.Empty before it becomes the parameter value.
                // The comparison then runs against an empty string.
                m_Command.Parameters.AddWithValue("@numer_guid", (object)guid ?? string.Empty);
                var wynik = m_Command.ExecuteScalar();
                // Parameters are cleared right after the query, before the result is checked, so
                // the shared command is left empty even on the early return paths.
                m_Command.Parameters.Clear();
                if (wynik != null && wynik != DBNull.Value)
                {
                    return (int)wynik;
                }
                else
                {
                    return null;
                }
            }
            finally
            {
                Odblokuj();
            }
        }

        public DataView DajNiezwiazaneWZ()
        {
            try
            {
                Zablokuj();
                // Selects WZ with nie_powiazaj_z_fakturami = 0 whose numer_zewnetrzny is not used
                // as NumerIdZapisuDokumentuZrodlowego by any FZ or FS document. It also requires
                // that no edok_Dokumenty row other than types 'B' and 'AZ' refers to the WZ. The
                // "is not null" inside the NOT IN subquery matters: one NULL in a NOT IN list
                // makes the test unknown for every row, and nothing would be returned.
                string sql = "select * from ewz_WZ where (nie_powiazaj_z_fakturami = 0) and (id between {0} and {1}) and (numer_zewnetrzny not in (select NumerIdZapisuDokumentuZrodlowego from edok_Dokumenty where (IdTypu = (select Id from edok_Typy where Symbol = 'FZ') or IdTypu = (select Id from edok_Typy where Symbol = 'FS')) and NumerIdZapisuDokumentuZrodlowego is not null)) AND (NOT EXISTS(SELECT * FROM edok_Dokumenty WHERE (NumerIdZapisuDokumentuZrodlowego = m_ewz_WZ.id OR edok_Dokumenty.id IN (SELECT id_dokumentu FROM edok_Dokumenty_relacje WHERE typ = 2 AND id_elementu = m_ewz_WZ.numer_guid)) AND typ <> 'B' AND typ <> 'AZ'))";
                m_Adapter.SelectCommand = new SqlCommand(sql, m_Connection);
                // The result goes into a new DataSet, so the shared m_DataSet and the table that
                // ZapiszZmiany saves are left untouched.
                DataSet tempDataSet = new DataSet();
                m_Adapter.Fill(tempDataSet, "ewz_WZ");
                return tempDataSet.Tables["ewz_WZ"].DefaultView;
            }
            finally
            {
                Odblokuj();
            }
        }

        /// <summary>
        ///     Zwraca tabelę danych.
        /// </summary>
        /// <returns>Tabela danych tabeli ewz_WZ.</returns>
        public DataTable DajTabele()
        {
            try
            {
                Zablokuj();
                // The table is loaded only when m_DataSet does not yet hold it. Otherwise the call
                // returns whatever rows the last load on this instance left there, including
                // unsaved edits.
                if (m_DataSet.Tables.Contains("ewz_WZ") == false)
                {
                    m_Adapter.SelectCommand = new SqlCommand(m_SqlSelectCommand, m_Connection)
                        {CommandTimeout = m_Command.CommandTimeout};
                    m_DataSet.Clear();
                    m_Adapter.Fill(m_DataSet, "ewz_WZ");
                }
                return m_DataSet.Tables["ewz_WZ"];
            }
            finally
            {
                Odblokuj();
            }
        }
        
        /// <summary>
        /// Zwraca widok z wszystkimi WZ powiązanymi z daną fakturą (korektą WZ).
        /// </summary>
        /// <param name="idFaktury">Id dokumentu sprzedaży.</param>
        /// <returns>Widok.</returns>
        public DataView DajWZDoFaktury(int idFaktury)
        {
            try
            {
                Zablokuj();
                // UNION of two sources. The first is WZ linked to the invoice as source documents
                // of type WZ in edok_Dokumenty, with blokada_korekty = 0. The second is WZ linked
                // through 'WZ_kor' or 'WZbezMarzy_kor' relations. UNION, unlike UNION ALL, returns
                // a WZ found by both branches only once.
                string sql = $@"select * from ewz_WZ where ID in (select IdDokumentuZrodlowego from 
				edok_Dokumenty where IdDokumentuDocelowego = {idFaktury} and IdTypuZrodlowego = (select ID from edok_Typy
				where Symbol = 'WZ')) and blokada_korekty = 0 union
				select * from ewz_WZ where ID in (select id_elementu from edok_Dokumenty_relacje where typ in ('WZ_kor', 'WZbezMarzy_kor') and id_dokumentu = {idFaktury})";
                m_Adapter.SelectCommand = new SqlCommand(sql, m_Connection);
                DataSet tempDataSet = new DataSet();
                // Like the other list reads, this fills a separate DataSet, so its rows are not
                // saved by ZapiszZmiany.
                m_Adapter.Fill(tempDataSet, "ewz_WZ");
                return tempDataSet.Tables["ewz_WZ"].DefaultView;
            }
            finally
            {
                Odblokuj();
            }
        }
        
        /// <summary>
        /// Zwraca widok z wszystkimi WZ powiązanymi z danym paragonem.
        /// </summary>
        /// <param name="idParagonu">Id dokumentu paragonu</param>
        /// <returns>Widok.</returns>
        public DataView DajWZDoParagonu(int idParagonu)
        {
            try
            {
                Zablokuj();
                // Receipt links exist only in edok_Dokumenty_relacje, under the two types
                // 'PF_WZ_wz' and 'paragon_WZ_wz'.
                string sql = $"select * from ewz_WZ where ID in (select id_elementu from edok_Dokumenty_relacje where typ in ('PF_WZ_wz', 'paragon_WZ_wz') and id_dokumentu = {idParagonu})";
                m_Adapter.SelectCommand = new SqlCommand(sql, m_Connection);
                DataSet tempDataSet = new DataSet();
                m_Adapter.Fill(tempDataSet, "ewz_WZ");
                return tempDataSet.Tables["ewz_WZ"].DefaultView;
            }
            finally
            {
                Odblokuj();
            }
        }

        /// <summary>
        /// Zwraca widok z WZ powiązanymi z faktura korygującą sprzedaży.
        /// </summary>
        /// <param name="idKorekty">Id dokumentu fakturty korekty sprzedaży.</param>
        public DataView DajWZDoKorektyFakturySprzedazy(int idKorekty)
        {
            try
            {
                Zablokuj();
                // Sales corrections match both 'WZ_kor' and 'WZbezMarzy_kor'. The purchase variant
                // below matches 'WZ_kor' alone.
                string sql = $@"select * from ewz_WZ where (id in (select id_elementu from edok_Dokumenty_relacje where typ IN ('WZ_kor', 'WZbezMarzy_kor') and id_dokumentu = {idKorekty}))";
                m_Adapter.SelectCommand = new SqlCommand(sql, m_Connection);
                DataSet tempDataSet = new DataSet();
                m_Adapter.Fill(tempDataSet, "ewz_WZ");
                return tempDataSet.Tables["ewz_WZ"].DefaultView;
            }
            finally
            {
                Odblokuj();
            }
        }
        
        /// <summary>
        /// Zwraca widok z WZ powiązanymi z faktura korygującą zakupu.
        /// </summary>
        /// <param name="idKorekty">Id dokumentu fakturty korekty zakupu.</param>
        public DataView DajWZDoKorektyFakturyZakupu(int idKorekty)
        {
            try
            {
                Zablokuj();
                string sql = $@"select * from ewz_WZ where (id in (select id_elementu from edok_Dokumenty_relacje where typ = 'WZ_kor' and id_dokumentu = {idKorekty}))";
                m_Adapter.SelectCommand = new SqlCommand(sql, m_Connection);
                DataSet tempDataSet = new DataSet();
                m_Adapter.Fill(tempDataSet, "ewz_WZ");
                return tempDataSet.Tables["ewz_WZ"].DefaultView;
            }
            finally
            {
                Odblokuj();
            }
        }

        /// <summary>
        /// Sprawdza czy istnieją WZ powiązane z korektą faktury sprzedaży.
        /// </summary>
        /// <param name="idKorekty">Id dokumentu korekty faktury sprzedaży.</param>
        public bool IstniejeWZDoKorektyFakturySprzedazy(int idKorekty)
        {
            try
            {
                Zablokuj();
                // Counts ewz_WZ rows that either carry the correction id directly or are linked to
                // it by relation. Since count(*) runs over ewz_WZ, a WZ matching both conditions
                // is counted once.
                string sql = $@"select count(*) from ewz_WZ where (do_korekty_faktury_sprzedazy_id = {idKorekty})
				or id in (select id_elementu from edok_Dokumenty_relacje where typ IN ('WZ_kor', 'WZbezMarzy_kor') and id_dokumentu = {idKorekty})";
                m_Command.CommandText = sql;
                // SQL Server returns count(*) as int, which is what the unboxing cast expects. Any
                // count above zero gives true.
                return ((int)m_Command.ExecuteScalar()) > 0;
            }
            finally
            {
                Odblokuj();
            }
        }

        /// <summary>
        /// Sprawdza czy istnieją WZ powiązane z korektą faktury zakupu.
        /// </summary>
        /// <param name="idKorekty">Id dokumentu korekty faktury zakupu.</param>
        public bool IstniejeWZDoKorektyFakturyZakupu(int idKorekty)
        {
            try
            {
                Zablokuj();
                // Same test as the sales variant, using do_korekty_faktury_zakupu_id and only the
                // 'WZ_kor' relation type.
                string sql = $@"select count(*) from ewz_WZ where (do_korekty_faktury_zakupu_id = {idKorekty})
				or id in (select id_elementu from edok_Dokumenty_relacje where typ = 'WZ_kor' and id_dokumentu = {idKorekty})";
                m_Command.CommandText = sql;
                return ((int)m_Command.ExecuteScalar()) > 0;
            }
            finally
            {
                Odblokuj();
            }
        }
        
        /// <summary>
        /// Zmienia stan WZ tak, że nie jest powiązany z żadną z faktur sprzedaży.
        /// </summary>
        /// <param name="idWZ">Id WZ.</param>
        public void PowiazanieZFakturaUsun(int idWZ)
        {
            try
            {
                Zablokuj();
                // Removes every edok_Dokumenty row that has this WZ as a WZ-typed source, whatever
                // the target document. The WZ header, its rows and its edok_Dokumenty_relacje
                // entries stay.
                string sql = $@"delete from edok_Dokumenty where IdDokumentuZrodlowego = {idWZ} and IdTypuZrodlowego = (select ID from edok_Typy
				where Symbol = 'WZ')";
                m_Command.CommandText = sql;
                m_Command.ExecuteNonQuery();
            }
            finally
            {
                Odblokuj();
            }
        }
        
        /// <summary>
        /// Usuwa powiązanie WZ z dokumentami sprzedaży.
        /// </summary>
        /// <param name="idList">Id WZ.</param>
        public void PowiazanieZFakturaUsun(List<int> idList)
        {
            try
            {
                // An empty list returns before any SQL is built, because "in ()" would not parse.
                if (idList.Count == 0)
                {
                    return;
                }
                Zablokuj();
                StringBuilder sb = new StringBuilder();
                // Joins the ids with commas, e.g. [4, 7, 9] gives "4,7,9". The same text is reused
                // in each in() clause below.
                for (int i = 0; i < idList.Count; i++)
                {
                    sb.Append(idList[i]);
                    if (i < idList.Count - 1)
                    {
                        sb.Append(',');
                    }
                }
                //Dokumenty faktur sprzedaży (2 typy do faktur).
                m_Command.CommandText = $"delete from edok_Dokumenty where (IdDokumentuZrodlowego in ({sb})) and IdTypuZrodlowego = (select ID from edok_Typy where Symbol = 'WZ')";
                m_Command.ExecuteNonQuery();
                //Dokumenty powiązane z dok. KFS.
                m_Command.CommandText = $"delete from edok_Dokumenty_relacje where (id_elementu in ({sb})) and typ IN ('WZ_kor', 'WZbezMarzy_kor')";
                m_Command.ExecuteNonQuery();
                //Dokumenty powiązane z dok. KFZ.
                m_Command.CommandText = $"delete from edok_Dokumenty_relacje where (id_elementu in ({sb})) and typ = 'WZ_kor'";
                m_Command.ExecuteNonQuery();
            }
            finally
            {
                Odblokuj();
            }
        }
        
        /// <summary>
        /// Usuwa powiązanie WZ z paragonami.
        /// </summary>
        /// <param name="idList">Id WZ.</param>
        public void PowiazanieZParagonemUsun(List<int> idList)
        {
            try
            {
                // An empty list returns before any SQL is built, because "in ()" would not parse.
                if (idList.Count == 0)
                {
                    return;
                }
                Zablokuj();
                StringBuilder sb = new StringBuilder();
                // Builds the same comma-separated id text as PowiazanieZFakturaUsun. It is shared
                // by the three deletes that follow.
                for (int i = 0; i < idList.Count; i++)
                {
                    sb.Append(idList[i]);
                    if (i < idList.Count - 1)
                    {
                        sb.Append(',');
                    }
                }
                //Dokumenty faktur sprzedaży (2 typy do faktur).
                m_Command.CommandText = $"delete from edok_Dokumenty where (IdDokumentuZrodlowego in ({sb})) and IdTypuZrodlowego = (select ID from edok_Typy where Symbol = 'WZ')";
                m_Command.ExecuteNonQuery();
                //Dokumenty powiązane z paragonem do PF z TF.
                m_Command.CommandText = $"delete from edok_Dokumenty_relacje where (id_elementu in ({sb})) and typ = 'PF_WZ_wz'";
                m_Command.ExecuteNonQuery();
                //Dokumenty powiązane z paragonem do WŁ z TŁ.
                m_Command.CommandText = $"delete from edok_Dokumenty_relacje where (id_elementu in ({sb})) and typ = 'paragon_WZ_wz'";
                m_Command.ExecuteNonQuery();
            }
            finally
            {
                Odblokuj();
            }
        }

        /// <summary>
        /// Ustawia czy WZ jest wydrukowany.
        /// </summary>
        /// <param name="idWZ">Id WZ.</param>
        /// <param name="wydrukowany">Wartość 'wydrukowany'.</param>
        public void UstawWydrukowany(int idWZ, bool wydrukowany)
        {
            try
            {
                Zablokuj();
                // The flag is written as the literal 1 or 0.
                string sql = $"update ewz_WZ set wydrukowany = {(wydrukowany ? 1 : 0)} where id = {idWZ}";
                m_Command.CommandText = sql;
                m_Command.ExecuteNonQuery();
            }
            finally
            {
                Odblokuj();
            }
        }

        /// <summary>
        ///     Usuwa rekord z tabeli dla określonego ID.
        /// </summary>
        /// <param name="id">ID wiersza do usunięcia.</param>
        public void Usun(int id)
        {
            try
            {
                Zablokuj();
                // The transaction covers both the stock updates and the deletion of rows. Either
                // all warehouse quantities and the delete commit together, or the catch rolls all
                // of them back.
                using (SqlTransaction trans = m_Connection.BeginTransaction("UsuwanieWZ"))
                {
                    //Aktualizacja magazynu.
                    try
                    {
                        // A command run on a connection with a pending local transaction must be
                        // enlisted in it, or SqlClient refuses to execute it. m_Command keeps this
                        // Transaction after the method ends.
                        m_Command.Transaction = trans;
                        m_Command.CommandText = $"select id_magazynu, ilosc from ewz_WZ_wiersze where id_WZ = {id}";
                        SqlDataReader tempReader = m_Command.ExecuteReader();
                        if (tempReader != null)
                        {
                            //Oblicza magazyny do zaktualizowania.
                            Dictionary<int, double> magazyny = new Dictionary<int, double>();
                            // Quantities are summed per warehouse, so each warehouse is read and
                            // written once. Example: rows (1, 2.0), (1, 3.5) and (2, 1.0) give {1:
                            // 5.5, 2: 1.0}.
                            while (tempReader.Read())
                            {
                                // The direct casts need a non-NULL int id_magazynu and a float
                                // ilosc. A NULL or a different type throws, and the catch then
                                // rolls back.
                                int idMagazynu = (int) tempReader["id_magazynu"];
                                double iloscDodac = (double) tempReader["ilosc"];
                                if (magazyny.ContainsKey(idMagazynu) == true)
                                {
                                    magazyny[idMagazynu] += iloscDodac;
                                }
                                else
                                {
                                    magazyny.Add(idMagazynu, iloscDodac);
                                }
                            }
                            // The reader is closed before tempCmd executes. On a connection
                            // without multiple active result sets, an open reader blocks every
                            // other command.
                            tempReader.Close();
                            //Zwiększa stan magazynów.
                            using (SqlCommand tempCmd = m_Connection.CreateCommand())
                            {
                                // The second command is enlisted in the same transaction, so its
                                // stock updates commit or roll back together with the delete.
                                tempCmd.Transaction = trans;
                                foreach (KeyValuePair<int, double> magazyn in magazyny)
                                {
                                    tempCmd.CommandText = $"select isnull(ilosc, 0.0) from ecin_magazyny where id = {magazyn.Key}";
                                    // isnull turns a NULL stock into 0.0. Example: a stock of 10.0
                                    // plus 5.5 from the rows gives 15.5.
                                    double ilosc = (double) tempCmd.ExecuteScalar() + magazyn.Value;
                                    // ToString follows the current culture and may write a decimal
                                    // comma. Replacing it gives a literal SQL accepts, e.g. "15,5"
                                    // becomes "15.5".
                                    string tempIlosc = ilosc.ToString().Replace(',', '.');
                                    tempCmd.CommandText = $"update ecin_magazyny set ilosc = {tempIlosc} where id = {magazyn.Key}";
                                    tempCmd.ExecuteNonQuery();
                                }
                            }
                        }
                        //Usunięcie wierszy.
                        m_Command.CommandText = $"delete from ewz_WZ_wiersze where id_WZ = {id}";
                        m_Command.ExecuteNonQuery();
                        trans.Commit();
                    }
                    catch (Exception e)
                    {
                        // Rollback undoes the stock and delete changes already made. throw then
                        // rethrows the original exception with its stack, and the finally block
                        // still runs Odblokuj.
                        trans.Rollback();
                        throw;
                    }
                }
            }
            finally
            {
                Odblokuj();
            }
        }
        
        /// <summary>
        /// Usuwa WZ powiązane ze sprzedażą.
        /// </summary>
        /// <param name="idFaktury">Id faktury sprzedaży.</param>
        public void UsunWZDoFakturySprzedazy(int idFaktury)
        {
            try
            {
                Zablokuj();
                // One transaction covers link removal, stock return and deletion, so a failure at
                // any step leaves all three tables as they were.
                using (SqlTransaction trans = m_Connection.BeginTransaction("UsuwanieWZ"))
                {
                    //Aktualizacja magazynu.
                    try
                    {
                        m_Command.Transaction = trans;
                        //Usunięcie powiązań.
                        m_Command.CommandText = $"delete from edok_Dokumenty where (IdDokumentuDocelowego = {idFaktury} and IdTypuDocelowego = (select ID from edok_Typy where Symbol = 'FS')) and (IdTypuZrodlowego = (select ID from edok_Typy where Symbol = 'WZ'))";
                        m_Command.ExecuteNonQuery();
                        //Usunięcie powiązań.
                        m_Command.CommandText = $"delete from edok_Dokumenty where (IdDokumentuDocelowego = {idFaktury} and IdTypuDocelowego = (select ID from edok_Typy where Symbol = 'FZ')) and (IdTypuZrodlowego = (select ID from edok_Typy where Symbol = 'WZbezMarzy'))";
                        m_Command.ExecuteNonQuery();
                        // Selects rows of WZ linked to the invoice by 'WZ' or 'WZbezMarzy'
                        // relations that have nie_powiazaj_z_fakturami = 0. WZ carrying the flag
                        // are neither returned to stock nor deleted, because the delete below uses
                        // the same filter.
                        m_Command.CommandText = $"select id_magazynu, ilosc from ewz_WZ_wiersze where id_WZ in (select id from ewz_WZ where nie_powiazaj_z_fakturami = 0 and id in (select id_elementu from edok_Dokumenty_relacje where typ in ('WZ', 'WZbezMarzy') and id_dokumentu = {idFaktury}))";
                        SqlDataReader tempReader = m_Command.ExecuteReader();
                        if (tempReader != null)
                        {
                            //Oblicza magazyny do zaktualizowania.
                            Dictionary<int, double> magazyny = new Dictionary<int, double>();
                            while (tempReader.Read())
                            {
                                int idMagazynu = (int) tempReader["id_magazynu"];
                                double iloscDodac = (double) tempReader["ilosc"];
                                if (magazyny.ContainsKey(idMagazynu) == true)
                                {
                                    magazyny[idMagazynu] += iloscDodac;
                                }
                                else
                                {
                                    magazyny.Add(idMagazynu, iloscDodac);
                                }
                            }
                            // Closed before tempCmd runs, since an open reader blocks other
                            // commands on a connection without multiple active result sets.
                            tempReader.Close();
                            //Zwiększa stan magazynów.
                            using (SqlCommand tempCmd = m_Connection.CreateCommand())
                            {
                                tempCmd.Transaction = trans;
                                foreach (KeyValuePair<int, double> magazyn in magazyny)
                                {
                                    tempCmd.CommandText = $"select isnull(ilosc, 0.0) from ecin_magazyny where id = {magazyn.Key}";
                                    // Adds the summed quantity to the current stock, e.g. 4.0 +
                                    // 2.5 = 6.5. The number is then written with a dot as the
                                    // decimal separator.
                                    double ilosc = (double) tempCmd.ExecuteScalar() + magazyn.Value;
                                    string tempIlosc = ilosc.ToString().Replace(',', '.');
                                    tempCmd.CommandText = $"update ecin_magazyny set ilosc = {tempIlosc} where id = {magazyn.Key}";
                                    tempCmd.ExecuteNonQuery();
                                }
                            }
                        }
                        //Usunięcie wierszy i dokumentów.
                        m_Command.CommandText = $@"delete from ewz_WZ_wiersze where id_WZ in (select id from ewz_WZ where nie_powiazaj_z_fakturami = 0 and id in (select id_elementu from edok_Dokumenty_relacje where typ in ('WZ', 'WZbezMarzy') and id_dokumentu = {idFaktury}))
						delete from ewz_WZ where nie_powiazaj_z_fakturami = 0 and id in (select id_elementu from edok_Dokumenty_relacje where typ in ('WZ', 'WZbezMarzy') and id_dokumentu = {idFaktury})";
                        m_Command.ExecuteNonQuery();
                        //Usunięcie powiązań dokumentów.
                        m_Command.CommandText = $"delete from edok_Dokumenty_relacje where id_dokumentu = {idFaktury} and typ IN ('WZ', 'WZbezMarzy')";
                        m_Command.ExecuteNonQuery();
                        trans.Commit();
                    }
                    catch (Exception e)
                    {
                        trans.Rollback();
                        throw;
                    }
                }
            }
            finally
            {
                Odblokuj();
            }
        }

        /// <summary>
        ///     Usuwa WZ powiązany z fakturą korekty sprzedaży.
        /// </summary>
        /// <param name="idKorekty">Id dokumentu korekty do usunięcia.</param>
        public void UsunWZDoKorektyFakturySprzedazy(int idKorekty)
        {
            try
            {
                Zablokuj();
                using (SqlTransaction trans = m_Connection.BeginTransaction("UsuwanieWZ"))
                {
                    //Aktualizacja magazynu.
                    try
                    {
                        m_Command.Transaction = trans;
                        //Świeże powiązanie nowe oraz nie otrzymujące ID.
                        m_Command.CommandText =
                            $@"select id_magazynu, ilosc from ewz_WZ_wiersze where id_WZ = (select MAX(id) from ewz_WZ 
						where nie_powiazaj_z_fakturami = 0 and do_korekty_faktury_sprzedazy_id = {idKorekty}) and (((select top 1 Id from edok_Dokumenty where IdDokumentuZrodlowego = (select MAX(id) from ewz_WZ where nie_powiazaj_z_fakturami = 0 and do_korekty_faktury_sprzedazy_id = {idKorekty}) and IdTypuZrodlowego = (select ID from edok_Typy where Symbol = 'WZ')) <> {idKorekty})
						or ((select COUNT(ID) from edok_Dokumenty where IdDokumentuZrodlowego = (select MAX(id) from ewz_WZ where nie_powiazaj_z_fakturami = 0 and do_korekty_faktury_sprzedazy_id = {idKorekty}) and IdTypuZrodlowego = (select ID from edok_Typy where Symbol = 'WZ')) = 0))
						union all
						select id_magazynu, ilosc from ewz_WZ_wiersze where id_WZ in (select IdDokumentuZrodlowego from edok_Dokumenty where IdDokumentuDocelowego = {idKorekty} and IdTypuZrodlowego = (select ID from edok_Typy where Symbol = 'WZ'))
				        or id_WZ in (select id_elementu from edok_Dokumenty_relacje where typ IN ('WZ_kor', 'WZbezMarzy_kor') and id_dokumentu = {idKorekty})";
                        SqlDataReader tempReader = m_Command.ExecuteReader();
                        if (tempReader != null)
                        {
                            //Oblicza magazyny do zaktualizowania.
                            Dictionary<int, double> magazyny = new Dictionary<int, double>();
                            while (tempReader.Read())
                            {
                                int idMagazynu = (int) tempReader["id_magazynu"];
                                double iloscDodac = (double) tempReader["ilosc"];
                                if (magazyny.ContainsKey(idMagazynu) == true)
                                {
                                    magazyny[idMagazynu] += iloscDodac;
                                }
                                else
                                {
                                    magazyny.Add(idMagazynu, iloscDodac);
                                }
                            }
                            // Closed before the stock updates, since the same connection must run
                            // tempCmd next.
                            tempReader.Close();
                            //Zwiększa stan magazynów.
                            using (SqlCommand tempCmd = m_Connection.CreateCommand())
                            {
                                tempCmd.Transaction = trans;
                                foreach (KeyValuePair<int, double> magazyn in magazyny)
                                {
                                    tempCmd.CommandText = $"select isnull(ilosc, 0.0) from ecin_magazyny where id = {magazyn.Key}";
                                    double ilosc = (double) tempCmd.ExecuteScalar() + magazyn.Value;
                                    string tempIlosc = ilosc.ToString().Replace(',', '.');
                                    tempCmd.CommandText = $"update ecin_magazyny set ilosc = {tempIlosc} where id = {magazyn.Key}";
                                    tempCmd.ExecuteNonQuery();
                                }
                            }
                        }
                        //Usunięcie wierszy, dokumentów i powiązań.
                        m_Command.CommandText = $@"delete from ewz_WZ_wiersze where id_WZ = (select MAX(id) from ewz_WZ 
						where nie_powiazaj_z_fakturami = 0 and do_korekty_faktury_sprzedazy_id = {idKorekty}) and (((select top 1 Id from edok_Dokumenty where IdDokumentuZrodlowego = (select MAX(id) from ewz_WZ where nie_powiazaj_z_fakturami = 0 and do_korekty_faktury_sprzedazy_id = {idKorekty}) and IdTypuZrodlowego = (select ID from edok_Typy where Symbol = 'WZ')) <> {idKorekty})
						or ((select COUNT(ID) from edok_Dokumenty where IdDokumentuZrodlowego = (select MAX(id) from ewz_WZ where nie_powiazaj_z_fakturami = 0 and do_korekty_faktury_sprzedazy_id = {idKorekty}) and IdTypuZrodlowego = (select ID from edok_Typy where Symbol = 'WZ')) = 0))
						delete from ewz_WZ_wiersze where id_WZ in (select IdDokumentuZrodlowego from edok_Dokumenty where IdDokumentuDocelowego = {idKorekty} and IdTypuZrodlowego = (select ID from edok_Typy where Symbol = 'WZ'))
				        delete from ewz_WZ_wiersze where id_WZ in (select id_elementu from edok_Dokumenty_relacje where typ IN ('WZ_kor', 'WZbezMarzy_kor') and id_dokumentu = {idKorekty})
						delete from ewz_WZ 
						where nie_powiazaj_z_fakturami = 0 and id = (select MAX(id) from ewz_WZ where nie_powiazaj_z_fakturami = 0 and do_korekty_faktury_sprzedazy_id = {idKorekty}) and (((select top 1 Id from edok_Dokumenty where IdDokumentuZrodlowego = (select MAX(id) from ewz_WZ where nie_powiazaj_z_fakturami = 0 and do_korekty_faktury_sprzedazy_id = {idKorekty}) and IdTypuZrodlowego = (select ID from edok_Typy where Symbol = 'WZ')) <> {idKorekty})
						or ((select COUNT(ID) from edok_Dokumenty where IdDokumentuZrodlowego = (select MAX(id) from ewz_WZ where nie_powiazaj_z_fakturami = 0 and do_korekty_faktury_sprzedazy_id = {idKorekty}) and IdTypuZrodlowego = (select ID from edok_Typy where Symbol = 'WZ')) = 0))
				        delete from ewz_WZ where id in (select IdDokumentuZrodlowego from edok_Dokumenty where IdDokumentuDocelowego = {idKorekty} and IdTypuZrodlowego = (select ID from edok_Typy where Symbol = 'WZ'))
				        delete from ewz_WZ where id in (select id_elementu from edok_Dokumenty_relacje where typ IN ('WZ_kor', 'WZbezMarzy_kor') and id_dokumentu = {idKorekty})
						delete from edok_Dokumenty where IdDokumentuZrodlowego = (select MAX(id) from ewz_WZ where nie_powiazaj_z_fakturami = 0 and do_korekty_faktury_sprzedazy_id = {idKorekty}) and IdTypuZrodlowego = (select ID from edok_Typy
						where Symbol = 'WZ')
						delete from edok_Dokumenty where IdDokumentuDocelowego = {idKorekty} and IdTypuDocelowego = (select ID from edok_Typy where Symbol = 'KFS') and IdTypuZrodlowego = (select ID from edok_Typy where Symbol = 'WZ')
						delete from edok_Dokumenty where IdDokumentuDocelowego = {idKorekty} and IdTypuDocelowego = (select ID from edok_Typy where Symbol = 'KFZ') and IdTypuZrodlowego = (select ID from edok_Typy where Symbol = 'WZbezMarzy')
						delete from edok_Dokumenty_relacje where id_dokumentu = {idKorekty} and typ IN ('WZ_kor', 'WZbezMarzy_kor')";
                        m_Command.ExecuteNonQuery();
                        trans.Commit();
                    }
                    catch (Exception e)
                    {
                        trans.Rollback();
                        throw;
                    }
                }
            }
            finally
            {
                Odblokuj();
            }
        }
        
        /// <summary>
        ///     Usuwa WZ powiązany z fakturą korekty zakupu.
        /// </summary>
        /// <param name="idKorekty">Id dokumentu korekty do usunięcia.</param>
        public void UsunWZDoKorektyFakturyZakupu(int idKorekty)
        {
            try
            {
                Zablokuj();
                using (SqlTransaction trans = m_Connection.BeginTransaction("UsuwanieWZ"))
                {
                    //Aktualizacja magazynu.
                    try
                    {
                        m_Command.Transaction = trans;
                        //Świeże powiązanie nowe oraz nie otrzymujące ID.
                        m_Command.CommandText =
                            $@"select id_magazynu, ilosc from ewz_WZ_wiersze where id_WZ = (select MAX(id) from ewz_WZ where do_korekty_faktury_zakupu_id = {idKorekty}) and ((select top 1 Id from edok_Dokumenty where IdDokumentuZrodlowego = (select MAX(id) from ewz_WZ where do_korekty_faktury_zakupu_id = {idKorekty}) and IdTypuZrodlowego = (select ID from edok_Typy where Symbol = 'WZ')) is null)
						or id_WZ in (select id_elementu from edok_Dokumenty_relacje where typ = 'WZ_kor' and id_dokumentu = {idKorekty})";
                        SqlDataReader tempReader = m_Command.ExecuteReader();
                        if (tempReader != null)
                        {
                            //Oblicza magazyny do zaktualizowania.
                            Dictionary<int, double> magazyny = new Dictionary<int, double>();
                            while (tempReader.Read())
                            {
                                int idMagazynu = (int) tempReader["id_magazynu"];
                                double iloscDodac = (double) tempReader["ilosc"];
                                if (magazyny.ContainsKey(idMagazynu) == true)
                                {
                                    magazyny[idMagazynu] += iloscDodac;
                                }
                                else
                                {
                                    magazyny.Add(idMagazynu, iloscDodac);
                                }
                            }
                            // Closed before tempCmd runs on the same connection.
                            tempReader.Close();
                            //Zwiększa stan magazynów.
                            using (SqlCommand tempCmd = m_Connection.CreateCommand())
                            {
                                tempCmd.Transaction = trans;
                                foreach (KeyValuePair<int, double> magazyn in magazyny)
                                {
                                    tempCmd.CommandText = $"select isnull(ilosc, 0.0) from ecin_magazyny where id = {magazyn.Key}";
                                    double ilosc = (double) tempCmd.ExecuteScalar() + magazyn.Value;
                                    string tempIlosc = ilosc.ToString().Replace(',', '.');
                                    tempCmd.CommandText = $"update ecin_magazyny set ilosc = {tempIlosc} where id = {magazyn.Key}";
                                    tempCmd.ExecuteNonQuery();
                                }
                            }
                        }
                        //Usunięcie wierszy, dokumentów i powiązań.
                        m_Command.CommandText = $@"delete from ewz_WZ_wiersze where id_WZ = (select MAX(id) from ewz_WZ where do_korekty_faktury_zakupu_id = {idKorekty}) and ((select top 1 Id from edok_Dokumenty where IdDokumentuZrodlowego = (select MAX(id) from ewz_WZ where do_korekty_faktury_zakupu_id = {idKorekty}) and IdTypuZrodlowego = (select ID from edok_Typy where Symbol = 'WZ')) is null)
						delete from ewz_WZ_wiersze where id_WZ in (select id_elementu from edok_Dokumenty_relacje where typ = 'WZ_kor' and id_dokumentu = {idKorekty})
						delete from ewz_WZ where id = (select MAX(id) from ewz_WZ where do_korekty_faktury_zakupu_id = {idKorekty}) and ((select top 1 Id from edok_Dokumenty where IdDokumentuZrodlowego = (select MAX(id) from ewz_WZ where do_korekty_faktury_zakupu_id = {idKorekty}) and IdTypuZrodlowego = (select ID from edok_Typy where Symbol = 'WZ')) is null)
						delete from ewz_WZ where id in (select id_elementu from edok_Dokumenty_relacje where typ = 'WZ_kor' and id_dokumentu = {idKorekty})
						delete from edok_Dokumenty where IdDokumentuZrodlowego = (select MAX(id) from ewz_WZ where do_korekty_faktury_zakupu_id = {idKorekty}) and IdTypuZrodlowego = (select ID from edok_Typy
						where Symbol = 'WZ')
						delete from edok_Dokumenty_relacje where id_dokumentu = {idKorekty} and typ IN ('WZ_kor')";
                        m_Command.ExecuteNonQuery();
                        trans.Commit();
                    }
                    catch (Exception e)
                    {
                        trans.Rollback();
                        throw;
                    }
                }
            }
            finally
            {
                Odblokuj();
            }
        }
        
        /// <summary>
        /// Usuwa WZ powiązane z paragonem.
        /// </summary>
        /// <param name="idParagonu">Id dokumentu paragonu.</param>
        public void UsunWZDoParagonu(int idParagonu)
        {
            try
            {
                Zablokuj();
                using (SqlTransaction trans = m_Connection.BeginTransaction("UsuwanieWZ"))
                {
                    //Aktualizacja magazynu.
                    try
                    {
                        m_Command.Transaction = trans;
                        //Usunięcie powiązań.
                        m_Command.CommandText = $"delete from edok_Dokumenty where (IdDokumentuDocelowego = {idParagonu} and IdTypuDocelowego = (select ID from edok_Typy where Symbol = 'PF')) and (IdTypuZrodlowego = (select ID from edok_Typy where Symbol = 'WZ'))";
                        m_Command.ExecuteNonQuery();
                        //Usunięcie powiązań.
                        m_Command.CommandText = $"delete from edok_Dokumenty where (IdDokumentuDocelowego = {idParagonu} and IdTypuDocelowego = (select ID from edok_Typy where Symbol = '{CStale.SymbolDokumentuParagon}')) and (IdTypuZrodlowego = (select ID from edok_Typy where Symbol = 'WZbezMarzy'))";
                        m_Command.ExecuteNonQuery();
                        // Only WZ linked by 'PF_WZ_wz' or 'paragon_WZ_wz' with
                        // nie_powiazaj_z_fakturami = 0 are returned to stock. The delete below
                        // repeats this filter.
                        m_Command.CommandText = $"select id_magazynu, ilosc from ewz_WZ_wiersze where id_WZ in (select id from ewz_WZ where nie_powiazaj_z_fakturami = 0 and id in (select id_elementu from edok_Dokumenty_relacje where typ in ('PF_WZ_wz', 'paragon_WZ_wz') and id_dokumentu = {idParagonu}))";
                        SqlDataReader tempReader = m_Command.ExecuteReader();
                        if (tempReader != null)
                        {
                            //Oblicza magazyny do zaktualizowania.
                            Dictionary<int, double> magazyny = new Dictionary<int, double>();
                            while (tempReader.Read())
                            {
                                int idMagazynu = (int) tempReader["id_magazynu"];
                                double iloscDodac = (double) tempReader["ilosc"];
                                if (magazyny.ContainsKey(idMagazynu) == true)
                                {
                                    magazyny[idMagazynu] += iloscDodac;
                                }
                                else
                                {
                                    magazyny.Add(idMagazynu, iloscDodac);
                                }
                            }
                            // Closed before tempCmd runs on the same connection.
                            tempReader.Close();
                            //Zwiększa stan magazynów.
                            using (SqlCommand tempCmd = m_Connection.CreateCommand())
                            {
                                tempCmd.Transaction = trans;
                                foreach (KeyValuePair<int, double> magazyn in magazyny)
                                {
                                    tempCmd.CommandText = $"select isnull(ilosc, 0.0) from ecin_magazyny where id = {magazyn.Key}";
                                    double ilosc = (double) tempCmd.ExecuteScalar() + magazyn.Value;
                                    string tempIlosc = ilosc.ToString().Replace(',', '.');
                                    tempCmd.CommandText = $"update ecin_magazyny set ilosc = {tempIlosc} where id = {magazyn.Key}";
                                    tempCmd.ExecuteNonQuery();
                                }
                            }
                        }
                        //Usunięcie wierszy i dokumentów.
                        m_Command.CommandText = $@"delete from ewz_WZ_wiersze where id_WZ in (select id from ewz_WZ where nie_powiazaj_z_fakturami = 0 and id in (select id_elementu from edok_Dokumenty_relacje where typ in ('PF_WZ_wz', 'paragon_WZ_wz') and id_dokumentu = {idParagonu}))
						delete from ewz_WZ where nie_powiazaj_z_fakturami = 0 and id in (select id_elementu from edok_Dokumenty_relacje where typ in ('PF_WZ_wz', 'paragon_WZ_wz') and id_dokumentu = {idParagonu})";
                        m_Command.ExecuteNonQuery();
                        //Usunięcie powiązań dokumentów.
                        m_Command.CommandText = $"delete from edok_Dokumenty_relacje where id_dokumentu = {idParagonu} and typ IN ('PF_WZ_wz', 'paragon_WZ_wz')";
                        m_Command.ExecuteNonQuery();
                        trans.Commit();
                    }
                    catch (Exception e)
                    {
                        trans.Rollback();
                        throw;
                    }
                }
            }
            finally
            {
                Odblokuj();
            }
        }
        
        /// <summary>
        /// Usuwa WZ powiązane ze sprzedażą wg procedury marż.
        /// </summary>
        /// <param name="idFaktury">Id faktury sprzedaży.</param>
        public void UsunWZDoFakturyMarza(int idFaktury)
        {
            try
            {
                Zablokuj();
                using (SqlTransaction trans = m_Connection.BeginTransaction("UsuwanieWZ"))
                {
                    //Aktualizacja magazynu.
                    try
                    {
                        m_Command.Transaction = trans;
                        //Usunięcie powiązań.
                        m_Command.CommandText = $"delete from edok_Dokumenty where (IdDokumentuDocelowego = {idFaktury} and IdTypuDocelowego = (select ID from edok_Typy where Symbol = 'FS')) and (IdTypuZrodlowego = (select ID from edok_Typy where Symbol = 'WZMarza'))";
                        m_Command.ExecuteNonQuery();
                        //Usunięcie powiązań.
                        m_Command.CommandText = $"delete from edok_Dokumenty where (IdDokumentuDocelowego = {idFaktury} and IdTypuDocelowego = (select ID from edok_Typy where Symbol = 'FZ')) and (IdTypuZrodlowego = (select ID from edok_Typy where Symbol = 'WZMarzaZak'))";
                        m_Command.ExecuteNonQuery();
                        // Stock return and deletion cover WZ linked by relation type 'WZMarza-Zak'
                        // with nie_powiazaj_z_fakturami = 0. The delete below repeats this filter.
                        m_Command.CommandText = $"select id_magazynu, ilosc from ewz_WZ_wiersze where id_WZ in (select id from ewz_WZ where nie_powiazaj_z_fakturami = 0 and id in (select id_elementu from edok_Dokumenty_relacje where typ = 'WZMarza-Zak' and id_dokumentu = {idFaktury}))";
                        SqlDataReader tempReader = m_Command.ExecuteReader();
                        if (tempReader != null)
                        {
                            //Oblicza magazyny do zaktualizowania.
                            Dictionary<int, double> magazyny = new Dictionary<int, double>();
                            while (tempReader.Read())
                            {
                                int idMagazynu = (int) tempReader["id_magazynu"];
                                double iloscDodac = (double) tempReader["ilosc"];
                                if (magazyny.ContainsKey(idMagazynu) == true)
                                {
                                    magazyny[idMagazynu] += iloscDodac;
                                }
                                else
                                {
                                    magazyny.Add(idMagazynu, iloscDodac);
                                }
                            }
                            // Closed before tempCmd runs on the same connection.
                            tempReader.Close();
                            //Zwiększa stan magazynów.
                            using (SqlCommand tempCmd = m_Connection.CreateCommand())
                            {
                                tempCmd.Transaction = trans;
                                foreach (KeyValuePair<int, double> magazyn in magazyny)
                                {
                                    tempCmd.CommandText = $"select isnull(ilosc, 0.0) from ecin_magazyny where id = {magazyn.Key}";
                                    double ilosc = (double) tempCmd.ExecuteScalar() + magazyn.Value;
                                    string tempIlosc = ilosc.ToString().Replace(',', '.');
                                    tempCmd.CommandText = $"update ecin_magazyny set ilosc = {tempIlosc} where id = {magazyn.Key}";
                                    tempCmd.ExecuteNonQuery();
                                }
                            }
                        }
                        //Usunięcie wierszy i dokumentów.
                        m_Command.CommandText = $@"delete from ewz_WZ_wiersze where id_WZ in (select id from ewz_WZ where nie_powiazaj_z_fakturami = 0 and id in (select id_elementu from edok_Dokumenty_relacje where typ = 'WZMarza-Zak' and id_dokumentu = {idFaktury}))
						delete from ewz_WZ where nie_powiazaj_z_fakturami = 0 and id in (select id_elementu from edok_Dokumenty_relacje where typ = 'WZMarza-Zak' and id_dokumentu = {idFaktury})";
                        m_Command.ExecuteNonQuery();
                        //Usunięcie powiązań dokumentów.
                        m_Command.CommandText = $"delete from edok_Dokumenty_relacje where id_dokumentu = {idFaktury} and typ = 'WZMarza-Zak'";
                        m_Command.ExecuteNonQuery();
                        trans.Commit();
                    }
                    catch (Exception e)
                    {
                        trans.Rollback();
                        throw;
                    }
                }
            }
            finally
            {
                Odblokuj();
            }
        }

        /// <summary>
        ///     Zapisuje zmiany w bazie danych.
        /// </summary>
        public void ZapiszZmiany()
        {
            try
            {
                // Without pending changes there is no database call and no Zablokuj.
                if (m_DataSet.HasChanges() == true)
                {
                    Zablokuj();
                    // GetChanges hands Update a copy holding only the changed rows. The originals
                    // in m_DataSet are then marked unchanged by AcceptChanges, so later saves do
                    // not send them again.
                    m_Adapter.Update(m_DataSet.GetChanges(), "ewz_WZ");
                    m_DataSet.AcceptChanges();
                }
            }
            catch (Exception e)
            {
                // On failure every pending edit in m_DataSet is rejected, and the exception is
                // rethrown.
                AnulujZmiany();
                throw;
            }
            finally
            {
                Odblokuj();
            }
        }
    }
}
