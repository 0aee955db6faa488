using BaseClasses;
using BaseClasses.Helpers;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace DatabaseLibraries
{
    /// <summary>
    /// Data access for purchase receipts (dbo.DokPZ). It shares one connection, one command, one
    /// adapter and one DataSet from CBDBase, so each method resets the parts it uses before
    /// running.
    /// </summary>
    public class CBDDokumentPZ : CBDBase
    {
        private const string _nazwaTabeliDokPZ = "DokPZ";
        private readonly string _selectCommand;

        #region Konstruktory

        public CBDDokumentPZ()
        {
            // Newest receipts come first: by date descending, then by number descending within the
            // same date.
            _selectCommand = "select dp.DP_ID, dp.DP_Numer, dp.DP_Data, dp.DP_WartoscNetto, dp.DP_WartoscVat, dp.DP_DokumentVatKorektyID, dp.DP_Wydrukowany, dp.DP_ZwiazaneId, dp.DP_DokumentFakturyZakupuId, dp.DP_KontrahentID, dp.DP_DokumentKorektyFakturyZakupuId " +
					"from dbo.DokPZ dp " +
                    "order by dp.DP_Data desc, dp.DP_Numer desc";

            // The adapter's select command gets the same timeout as the shared command. Later
            // methods replace this select command, and they do not copy the timeout.
            m_Adapter.SelectCommand = new SqlCommand(_selectCommand, m_Connection) { CommandTimeout = m_Command.CommandTimeout };

            // The builder subscribes to the adapter. When Update runs, it derives the insert,
            // update and delete statements from whatever select command the adapter holds at that
            // moment, so ZapiszZmiany depends on which query was assigned last.
            SqlCommandBuilder _builder = new SqlCommandBuilder(m_Adapter);

        }

        #endregion

        #region Metody publiczne

        /// <summary>
        /// Metoda przelicza sumy netto i VAT danego dokumentu PZ na podstawie elementów tego dokumentu, ustawia je w odpowiedniej tabeli i zapisuje na nowo
        /// </summary>
        /// <param name="id">Id dokumentu PZ</param>
        public void AktualizujWartoscDokumentu(int id)
        {
            // Both sums are read before the header is written, so the totals always match the
            // lines that exist at the moment of the update.
            try
            {
                Polacz();
                // SUM returns NULL when the receipt has no lines. The fallback of 0 passed to the
                // helper then stores the totals as zero.
                m_Command.CommandText = $"SELECT SUM(WDP_Wartosc) FROM dbo.WyposDokPzElementy WHERE WDP_DP_Id={id}";
                // The sum is rounded to 2 decimal places before it is stored, so the header holds
                // money-precision values.
                double nettoSuma = DataGettingHelper.ToDoubleRounded(m_Command.ExecuteScalar(), 0d, 2);

                m_Command.CommandText = $"SELECT SUM(WDP_WartoscVat) FROM dbo.WyposDokPzElementy WHERE WDP_DP_Id={id}";
                double vatSuma = DataGettingHelper.ToDoubleRounded(m_Command.ExecuteScalar(), 0d, 2);

                m_Command.CommandText = $"UPDATE dbo.DokPZ SET DP_WartoscNetto=@param0, DP_WartoscVat=@param1 WHERE DP_ID={id}";
                // The command is shared, so parameters left over from an earlier call are cleared
                // first. Otherwise adding @param0 again would clash with the existing one.
                m_Command.Parameters.Clear();
                m_Command.Parameters.Add("@param0", SqlDbType.Float).Value = nettoSuma;
                m_Command.Parameters.Add("@param1", SqlDbType.Float).Value = vatSuma;
                m_Command.ExecuteNonQuery();
                // Clearing again leaves the shared command without parameters for the next method
                // that uses it.
                m_Command.Parameters.Clear();
            }
            finally
            {
                Rozlacz();
            }
        }

        /// <summary>
        /// Metoda cofa wszelkie nie zapisane zmiany w bazie danych
        /// </summary>
        public void AnulujZmiany()
        {
            // Only in-memory rows are affected. Rows already sent to the database by ZapiszZmiany
            // stay as they are.
            m_DataSet.RejectChanges();
        }

        /// <summary>
        /// Metoda zwraca jeden rekord bazy danych zdefiniowany poprzez id
        /// </summary>
        /// <param name="id"> Id rekordu </param>
        /// <returns>Zwraca pojedynczy wiersz z bazy danych</returns>
        public DataRow DajDokument(int id)
        {
            try
            {
                Polacz();
                // The cached table is emptied and refilled on every call. DataRows returned
                // earlier stop belonging to the current contents.
                m_DataSet.Clear();
                m_Adapter.SelectCommand = new SqlCommand(_selectCommand, m_Connection);
                m_Adapter.Fill(m_DataSet, _nazwaTabeliDokPZ);
                // The lookup runs on the filled table, not in SQL. If no row matches, the method
                // throws EExRowNotFound instead of returning null.
                DataRow[] rows = m_DataSet.Tables[_nazwaTabeliDokPZ].Select($"DP_ID={id}");
                if (rows != null && rows.Length > 0)
                    return rows[0];
                throw new EExRowNotFound($"Dokument PZ o id={id} nie istnieje w bazie danych");
            }
            finally
            {
                Rozlacz();
            }
        }

        /// <summary>
        /// Metoda zwraca wszystkie dokumenty PZ w postaci DataView
        /// </summary>
        /// <returns>Wszystkie wiersze pobrane z bazy danych</returns>
        public DataView DajDokumenty()
        {
            try
            {
                Polacz();
                // The returned view belongs to the shared DataSet. The next call that clears or
                // refills the DataSet changes what the caller sees.
                m_DataSet.Clear();
                m_Adapter.SelectCommand = new SqlCommand(_selectCommand, m_Connection);
                m_Adapter.Fill(m_DataSet, _nazwaTabeliDokPZ);
                return m_DataSet.Tables[_nazwaTabeliDokPZ].DefaultView;
            }
            finally
            {
                Rozlacz();
            }
        }

        /// <summary>
        /// Metoda zwraca id PZ za pomocą id korekty faktury sprzedaży
        /// </summary>
        /// <param name="idKorekty">Id korekty faktury sprzedaży</param>
        /// <returns>Zwraca null jeżeli nie znaleziono, nie dodaje żadnego wyjątku</returns>
        public int? DajIdDlaKorektyFakturySprzedazy(int idKorekty)
        {
            try
            {
                Polacz();
                var query = $"select DP_ID from dbo.DokPZ where DP_DokumentVatKorektyID = {idKorekty}";
                m_Command.CommandText = query;

                // ExecuteScalar takes the first column of the first row. If several receipts point
                // to the same correction, only one id comes back; if there are no rows, the result
                // is null.
                object id = m_Command.ExecuteScalar();
                if (id != null && id != DBNull.Value)
                    return (int) id;
                return null;
            }
            finally
            {
                Rozlacz();
            }
        }

        /// <summary>
        /// Metoda zwraca id PZ za pomocą id korekty faktury zakupu
        /// </summary>
        /// <param name="idKorekty">Id korekty faktury zakupu</param>
        /// <returns>Zwraca null jeżeli nie znaleziono, nie dodaje żadnego wyjątku</returns>
        public int? DajIdDlaKorektyFakturyZakupu(int idKorekty)
        {
            try
            {
                Polacz();
                var query = $"select DP_ID from dbo.DokPZ where DP_DokumentKorektyFakturyZakupuId = {idKorekty}";
                m_Command.CommandText = query;

                // Same rule as for sales corrections: with several matching receipts, only the
                // first row's id is returned, and no match gives null.
                object id = m_Command.ExecuteScalar();
                if (id != null && id != DBNull.Value)
                    return (int) id;
                return null;
            }
            finally
            {
                Rozlacz();
            }
        }

        /// <summary>
        /// Metoda zwraca id dokumentu PZ na podstawie numeru GUID dokumentu.
        /// </summary>
        /// <param name="guid">Wartość GUID</param>
        /// <returns>Null jeżeli nie znaleziono id</returns>
        public int? DajIdDlaNumeruGuid(string guid)
        {
            try
            {
                Polacz();
                m_Command.CommandText = "SELECT DP_ID FROM dbo.DokPZ WHERE DP_NumerGuid = @guid";
                m_Command.Parameters.Clear();
                // A null guid is replaced with an empty string, so the parameter always has a
                // value when the query runs.
                m_Command.Parameters.AddWithValue("@guid", guid ?? string.Empty);

                object id = m_Command.ExecuteScalar();
                // Parameters are cleared before the result is checked, so the shared command is
                // left clean on both return paths.
                m_Command.Parameters.Clear();
                if (id != null && id != DBNull.Value)
                    return (int)id;
                return null;
            }
            finally
            {
                Rozlacz();
            }
        }

        /// <summary>
        /// Metoda zwraca wszystkie PZ, do których nie są dołączone żadne faktury sprzedaży lub korekty faktur sprzedaży.
        /// </summary>
        public DataView DajNiezwiazanePZ()
        {
            // The receipt counts as unlinked only when both the sales invoice link and the sales
            // correction link are empty. The purchase invoice and purchase correction columns are
            // not checked.
            var query = "SELECT dp.DP_ID, dp.DP_Numer, dp.DP_Data, dp.DP_WartoscNetto, dp.DP_WartoscVat, dp.DP_DokumentVatKorektyID, dp.DP_Wydrukowany, dp.DP_ZwiazaneId, dp.DP_DokumentFakturyZakupuId, dp.DP_KontrahentID, dp.DP_DokumentKorektyFakturyZakupuId " +
                        "FROM dbo.DokPZ dp " +
                        "WHERE dp.DP_ZwiazaneID IS NULL AND dp.DP_DokumentVatKorektyID IS NULL";
            try
            {
                Polacz();
                // This replaces the adapter's select command. A later DajTabele fill or
                // ZapiszZmiany update works against this query.
                m_Adapter.SelectCommand = new SqlCommand(query, m_Connection);
                // The rows go into a separate DataSet, so the cached table stays untouched. Edits
                // made through this view are not saved by ZapiszZmiany.
                var dataSet = new DataSet();
                m_Adapter.Fill(dataSet, _nazwaTabeliDokPZ);
                return dataSet.Tables[_nazwaTabeliDokPZ].DefaultView;
            }
            finally
            {
                Rozlacz();
            }
        }

        /// <summary>
        /// Metoda zwraca wszystkie wiersze z PZ do faktury zakupu.
        /// </summary>
        public DataView DajPZDoFaktury(int idFaktury)
        {
            try
            {
                Polacz();
                var query = "select dp.DP_ID, dp.DP_Numer, dp.DP_Data, dp.DP_WartoscNetto, dp.DP_WartoscVat, dp.DP_DokumentVatKorektyID, dp.DP_Wydrukowany, dp.DP_ZwiazaneId, dp.DP_DokumentFakturyZakupuId, dp.DP_KontrahentID, dp.DP_DokumentKorektyFakturyZakupuId " +
                            "from dbo.DokPZ dp " +
                            "where dp.DP_DokumentFakturyZakupuId = " + idFaktury;

                m_Adapter.SelectCommand = new SqlCommand(query, m_Connection);
                // A separate DataSet keeps these rows out of the shared cache, in the same way as
                // DajNiezwiazanePZ.
                var dataSet = new DataSet();
                m_Adapter.Fill(dataSet, _nazwaTabeliDokPZ);
                return dataSet.Tables[_nazwaTabeliDokPZ].DefaultView;
            }
            finally
            {
                Rozlacz();
            }
        }

        /// <summary>
        /// Metoda służy do dajania wszystkich dokumentów PZ, które powiązane są z korektą faktury sprzedaży
        /// </summary>
        /// <param name="idKorekty"> Id dokumentu, który powoduje wyszukiwanie PZ - czyli korekty </param>          
        /// <returns>Zwraca rekordy dokumentów PZ</returns>
        public DataView DajPZDoKorektyFakturySprzedazy(int idKorekty)
        {
            try
            {
                Polacz();
                var query = "select dp.DP_ID, dp.DP_Numer, dp.DP_Data, dp.DP_WartoscNetto, dp.DP_WartoscVat, dp.DP_DokumentVatKorektyID, dp.DP_Wydrukowany, dp.DP_ZwiazaneId, dp.DP_DokumentFakturyZakupuId, dp.DP_KontrahentID, dp.DP_DokumentKorektyFakturyZakupuId " +
                            "from dbo.DokPZ dp " +
                            "where dp.DP_DokumentVatKorektyID = " + idKorekty;

                m_Adapter.SelectCommand = new SqlCommand(query, m_Connection);
                // Several receipts may point to one correction, so the method returns a view of
                // all of them, not a single row.
                var dataSet = new DataSet();
                m_Adapter.Fill(dataSet, _nazwaTabeliDokPZ);
                return dataSet.Tables[_nazwaTabeliDokPZ].DefaultView;
            }
            finally
            {
                Rozlacz();
            }
        }

        /// <summary>
        /// Metoda służy do dajania wszystkich dokumentów PZ, które powiązane są z korektą faktury zakupu
        /// </summary>
        /// <param name="idKorekty"> Id dokumentu, który powoduje wyszukiwanie PZ - czyli korekty </param>          
        /// <returns>Zwraca rekordy dokumentów PZ</returns>
        public DataView DajPZDoKorektyFakturyZakupu(int idKorekty)
        {
            try
            {
                Polacz();
                var query = "select dp.DP_ID, dp.DP_Numer, dp.DP_Data, dp.DP_WartoscNetto, dp.DP_WartoscVat, dp.DP_DokumentVatKorektyID, dp.DP_Wydrukowany, dp.DP_ZwiazaneId, dp.DP_DokumentFakturyZakupuId, dp.DP_KontrahentID, dp.DP_DokumentKorektyFakturyZakupuId " +
                            "from dbo.DokPZ dp " +
                            "where dp.DP_DokumentKorektyFakturyZakupuId = " + idKorekty;

                m_Adapter.SelectCommand = new SqlCommand(query, m_Connection);
                var dataSet = new DataSet();
                m_Adapter.Fill(dataSet, _nazwaTabeliDokPZ);
                return dataSet.Tables[_nazwaTabeliDokPZ].DefaultView;
            }
            finally
            {
                Rozlacz();
            }
        }

        /// <summary>
        /// Metoda tworzy i zwraca jedno główna tabelę bazy danych, zawierająca wszystkie dane.
        /// </summary>
        /// <returns>Tabela ze wszystkimi danymi</returns>
        public DataTable DajTabele()
        {
            // The table is filled only when it is not cached yet. Once cached, the same table
            // comes back without a reload, even if the data in the database has changed.
            if(!m_DataSet.Tables.Contains(_nazwaTabeliDokPZ))
            {
                m_DataSet.Clear();
                // Nothing here sets the select command, so the fill uses whatever query the
                // adapter was last given.
                m_Adapter.Fill(m_DataSet, _nazwaTabeliDokPZ);
            }

            return m_DataSet.Tables[_nazwaTabeliDokPZ];
        }

        /// <summary>
        /// Metoda zwraca informację, czy dla danej korekty faktury sprzedaży istnieje PZ związane z tą korektą
        /// </summary>
        /// <param name="idKorekty">Id korekty</param>
        public bool IstniejePZDoKorektyFakturySprzedazy(int idKorekty)
        {
            try
            {
                Polacz();
                var query = $"select count(*) from dbo.DokPZ where DP_DokumentVatKorektyID = {idKorekty}";
                m_Command.CommandText = query;

                // COUNT(*) always returns one int row, so the cast cannot meet a null or DBNull
                // value.
                return (int)m_Command.ExecuteScalar() > 0;
            }
            finally
            {
                Rozlacz();
            }
        }

        /// <summary>
        /// Metoda zwraca informację, czy dla danej korekty faktury zakupu istnieje PZ związane z tą korektą
        /// </summary>
        /// <param name="idKorekty">Id korekty</param>
        public bool IstniejePZDoKorektyFakturyZakupu(int idKorekty)
        {
            try
            {
                Polacz();
                var query = $"select count(*) from dbo.DokPZ where DP_DokumentKorektyFakturyZakupuId = {idKorekty}";
                m_Command.CommandText = query;

                return (int)m_Command.ExecuteScalar() > 0;
            }
            finally
            {
                Rozlacz();
            }
        }

        /// <summary>
        /// Metoda usuwa powiązanie dokumentu PZ z fakturą.
        /// </summary>
        /// <param name="idPZ">Id dokumentu PZ</param>
        public void PowiazanieZFakturaUsun(int idPZ)
        {
            try
            {
                Polacz();
                // Only the sales invoice link is cleared. The purchase invoice and correction
                // links of the receipt stay as they are.
                var query = $"UPDATE dbo.DokPZ SET DP_ZwiazaneID = NULL WHERE DP_ID = {idPZ}";
                m_Command.CommandText = query;
                m_Command.ExecuteNonQuery();
            }
            finally
            {
                Rozlacz();
            }
        }

        /// <summary>
        /// Metoda usuwa powiązania dokumentów PZ z dokumentami o podanych id.
        /// </summary>
        /// <param name="idList">Lista id dokumentów powiązanych</param>
        public void PowiazanieZFakturaUsun(List<int> idList)
        {
            try
            {
                // An empty list returns before any SQL is built, because an empty IN () list is
                // not valid SQL.
                if (idList.Count == 0)
                    return;

                Polacz();

                var queryIds = new StringBuilder();

                // The ids are joined with commas and no trailing comma, for example [3, 7, 9]
                // gives "3,7,9".
                for (int i = 0; i < idList.Count; i++)
                {
                    queryIds.Append(idList[i]);
                    if (i < idList.Count - 1)
                    {
                        queryIds.Append(',');
                    }  
                }

                // The same id list is matched against three different link columns. Each update
                // runs on its own, with no shared transaction.
                m_Command.CommandText = $"UPDATE dbo.DokPZ SET DP_ZwiazaneID = NULL WHERE DP_ZwiazaneID IN ({queryIds})";
                m_Command.ExecuteNonQuery();
                m_Command.CommandText = $"UPDATE dbo.DokPZ SET DP_DokumentVatKorektyID = NULL WHERE DP_DokumentVatKorektyID IN ({queryIds})";
                m_Command.ExecuteNonQuery();
                m_Command.CommandText = $"UPDATE dbo.DokPZ SET DP_DokumentKorektyFakturyZakupuId = NULL WHERE DP_DokumentKorektyFakturyZakupuId IN ({queryIds})";
                m_Command.ExecuteNonQuery();
            }
            finally
            {
                Rozlacz();
            }
        }


        /// <summary>
        /// Metoda oznacza dokument PZ jako wydrukowany lub nie, w zależności od parametru
        /// </summary>
        /// <param name="idPZ">ID dokumentu PZ</param>
        /// <param name="wydrukowany">Czy dokument został wydrukowany</param>
        public void UstawWydrukowany(int idPZ, bool wydrukowany)
        {
            try
            {
                Polacz();
                var query = $"UPDATE dbo.DokPZ SET DP_Wydrukowany = {(wydrukowany ? 1 : 0)} WHERE DP_ID = {idPZ}";
                m_Command.CommandText = query;
                m_Command.ExecuteNonQuery();
            }
            finally
            {
                Rozlacz();
            }
        }

        /// <summary>
        /// Usuwa dokument PZ poprzez id rekordu
        /// </summary>
        /// <param name="id">Id rekordu</param>
        public void Usun(int id)
        {
            try
            {
                Polacz();

                // The stock reversal and the delete run in one transaction, so either both take
                // effect or neither does.
                using (var transaction = m_Connection.BeginTransaction("usunPZDoFaktury"))
                {
                    try
                    {
                        // On a connection with an open transaction, every command must be enlisted
                        // in it or it will fail to execute. That is why both the shared command
                        // and the new command get the transaction.
                        m_Command.Transaction = transaction;

                        #region Przywracanie wydanej ilości

                        // Pobierz id materiałów wchodzących do dokumentu PZ oraz ich ilość, która została zaksięgowana w dokumencie PZ, żeby je odjąć od ilości magazynowej i wstawić do bazy danych po zakończeniu.
                        m_Command.CommandText = $"SELECT WDP_MA_ID, WDP_Ilosc FROM dbo.WyposDokPzElementy WHERE WDP_DP_Id = {id}";
                        var reader = m_Command.ExecuteReader();
                        if (reader != null)
                        {
                            // Quantities are summed per material, so each material's stock is read
                            // and written only once. For example, two lines of the same material
                            // with 2 and 3 give one entry of 5.
                            var materialIdIloscDictionary = new Dictionary<int, double>();
                            // Wczytanie pobranych danych podłączonego czytnika do dictionary
                            while (reader.Read())
                            {
                                int idMagazynu = (int)reader["WDP_MA_ID"];
                                double ilosc = (double)reader["WDP_Ilosc"];
                                
                                // Jeżeli w danej kolekcji istnieje już klucz, to zsumuj obecną dodawaną ilość, inaczej dodaj jako nowy wpis
                                if (materialIdIloscDictionary.ContainsKey(idMagazynu))
                                {
                                    materialIdIloscDictionary[idMagazynu] += ilosc;
                                }
                                else
                                {
                                    materialIdIloscDictionary.Add(idMagazynu, ilosc);
                                }
                             }
                            // Konieczność użycia prostej komendy sql poza komendą dla klasy
                            reader.Close();

                            // Utworzenie nowej komendy
                            using (var command = m_Connection.CreateCommand())
                            {
                                command.Transaction = transaction;

                                // Pobranie ilości magazynowych z bazy danych, odjęcie ich od zaksięgowanych ilości w PZ i przypisanie nowych wartości
                                foreach (var pair in materialIdIloscDictionary)
                                {
                                    command.CommandText = $"SELECT MA_IloscMagazynowa FROM dbo.Materialy WHERE MA_ID = {pair.Key}";

                                    // Pobranie ilości magazynowej dla materiału
                                    double nowaIlosc = (double)command.ExecuteScalar();
                                    // Odjęcie istniejącej ilości zaksięgowane w magazynie w wyniku dodania PZ
                                    nowaIlosc -= pair.Value;

                                    // Ustawianie poprawnego zapisu ilości w bazie danych
                                    string nowaIloscString = nowaIlosc.ToString().Replace(',', '.');

                                    // Aktualizacja ilości magazynowej w Bazie Danych
                                    command.CommandText = $"UPDATE dbo.Materialy SET MA_IloscMagazynowa='{nowaIloscString}' WHERE MA_ID={pair.Key}";
                                    command.ExecuteNonQuery();
                                }
                            }
                        }
                        #endregion

                        // Usunięcie dokumentu PZ
                        m_Command.CommandText = $"DELETE FROM dbo.DokPZ WHERE DP_ID = '{id}'";
                        m_Command.ExecuteNonQuery();

                        transaction.Commit();
                    }
                    catch (Exception)
                    {
                        // Cofnij transakcję i operacje na bazie danych
                        transaction.Rollback();
                        throw;
                    }

                }
            }
            finally
            {
                Rozlacz();
            }
        }

        /// <summary>
        /// Usuwa dokument PZ powiązany z fakturą poprzez id faktury
        /// </summary>
        /// <param name="idFaktury">Id faktury zakupu</param>
        public void UsunPZDoFakturyZakupu(int idFaktury)
        {
            try
            {
                Polacz();

                using (var transaction = m_Connection.BeginTransaction("usunPZDoFaktury"))
                {
                    try
                    {
                        // The shared command is enlisted in the transaction, just as in Usun.
                        m_Command.Transaction = transaction;

                        #region Przywracanie wydanej ilości

                        // Pobierz id materiałów wchodzących do dokumentu PZ oraz ich ilość, która została zaksięgowana w dokumencie PZ, żeby je odjąć od ilości magazynowej i wstawić do bazy danych po zakończeniu.
                        m_Command.CommandText = $"select WDP.WDP_MA_ID, WDP.WDP_Ilosc from dbo.WyposDokPzElementy WDP join dbo.DokPZ DP on DP.DP_ID = WDP.WDP_DP_Id where DP.DP_DokumentFakturyZakupuId = {idFaktury}";
                        var reader = m_Command.ExecuteReader();
                        if (reader != null)
                        {
                            // Quantities are summed per material across every line of every
                            // matched receipt.
                            var materialIdIloscDictionary = new Dictionary<int, double>();
                            // Wczytanie pobranych danych podłączonego czytnika do dictionary
                            while (reader.Read())
                            {
                                int idMagazynu = (int)reader["WDP_MA_ID"];
                                double ilosc = (double)reader["WDP_Ilosc"];
                                
                                // Jeżeli w danej kolekcji istnieje już klucz, to zsumuj obecną dodawaną ilość, inaczej dodaj jako nowy wpis
                                if (materialIdIloscDictionary.ContainsKey(idMagazynu))
                                {
                                    materialIdIloscDictionary[idMagazynu] += ilosc;
                                }
                                else
                                {
                                    materialIdIloscDictionary.Add(idMagazynu, ilosc);
                                }
                             }
                            // Konieczność użycia prostej komendy sql poza komendą dla klasy
                            reader.Close();

                            // Utworzenie nowej komendy
                            using (var command = m_Connection.CreateCommand())
                            {
                                command.Transaction = transaction;

                                // Pobranie ilości magazynowych z bazy danych, odjęcie ich od zaksięgowanych ilości w PZ i przypisanie nowych wartości
                                foreach (var pair in materialIdIloscDictionary)
                                {
                                    command.CommandText = $"SELECT MA_IloscMagazynowa FROM dbo.Materialy WHERE MA_ID = {pair.Key}";

                                    // Pobranie ilości magazynowej dla materiału
                                    double nowaIlosc = (double)command.ExecuteScalar();
                                    // Odjęcie istniejącej ilości zaksięgowane w magazynie w wyniku dodania PZ
                                    nowaIlosc -= pair.Value;

                                    // Ustawianie poprawnego zapisu ilości w bazie danych
                                    string nowaIloscString = nowaIlosc.ToString().Replace(',', '.');

                                    // Aktualizacja ilości magazynowej w Bazie Danych
                                    command.CommandText = $"UPDATE dbo.Materialy SET MA_IloscMagazynowa='{nowaIloscString}' WHERE MA_ID={pair.Key}";
                                    command.ExecuteNonQuery();
                                }
                            }
                        }
                        #endregion

                        // Usunięcie dokumentu PZ
                        m_Command.CommandText = $"DELETE FROM dbo.DokPZ WHERE DP_DokumentFakturyZakupuId = {idFaktury}";
                        m_Command.ExecuteNonQuery();

                        // Usuń wszystkie powiązania dla danej faktury
                        m_Command.CommandText = $"UPDATE dbo.DokPZ SET DP_DokumentFakturyZakupuId = NULL WHERE DP_DokumentFakturyZakupuId = {idFaktury}";
                        m_Command.ExecuteNonQuery();

                        transaction.Commit();
                    }
                    catch (Exception)
                    {
                        // Cofnij transakcję i operacje na bazie danych
                        transaction.Rollback();
                        throw;
                    }

                }
            }
            finally
            {
                Rozlacz();
            }
        }

        /// <summary>
        /// Usuwa dokument PZ powiązany z fakturą poprzez id korekty
        /// </summary>
        /// <param name="idKorekty">Id korekty faktury zakupu</param>
        public void UsunPZDoKorektyFakturyZakupu(int idKorekty)
        {
            try
            {
                Polacz();

                using (var transaction = m_Connection.BeginTransaction("usunPZDoFaktury"))
                {
                    try
                    {
                        // Enlisting the shared command keeps the stock reversal and the delete in
                        // one transaction.
                        m_Command.Transaction = transaction;

                        #region Przywracanie wydanej ilości

                        // Pobierz id materiałów wchodzących do dokumentu PZ oraz ich ilość, która została zaksięgowana w dokumencie PZ, żeby je odjąć od ilości magazynowej i wstawić do bazy danych po zakończeniu.
                        m_Command.CommandText = $"select WDP.WDP_MA_ID, WDP.WDP_Ilosc from dbo.WyposDokPzElementy WDP join dbo.DokPZ DP on DP.DP_ID = WDP.WDP_DP_Id where DP.DP_DokumentKorektyFakturyZakupuId = {idKorekty}";
                        var reader = m_Command.ExecuteReader();
                        if (reader != null)
                        {
                            // Quantities are summed per material across all lines of all receipts
                            // tied to this purchase correction.
                            var materialIdIloscDictionary = new Dictionary<int, double>();
                            // Wczytanie pobranych danych podłączonego czytnika do dictionary
                            while (reader.Read())
                            {
                                int idMagazynu = (int)reader["WDP_MA_ID"];
                                double ilosc = (double)reader["WDP_Ilosc"];
                                
                                // Jeżeli w danej kolekcji istnieje już klucz, to zsumuj obecną dodawaną ilość, inaczej dodaj jako nowy wpis
                                if (materialIdIloscDictionary.ContainsKey(idMagazynu))
                                {
                                    materialIdIloscDictionary[idMagazynu] += ilosc;
                                }
                                else
                                {
                                    materialIdIloscDictionary.Add(idMagazynu, ilosc);
                                }
                             }
                            // Konieczność użycia prostej komendy sql poza komendą dla klasy
                            reader.Close();

                            // Utworzenie nowej komendy
                            using (var command = m_Connection.CreateCommand())
                            {
                                command.Transaction = transaction;

                                // Pobranie ilości magazynowych z bazy danych, odjęcie ich od zaksięgowanych ilości w PZ i przypisanie nowych wartości
                                foreach (var pair in materialIdIloscDictionary)
                                {
                                    command.CommandText = $"SELECT MA_IloscMagazynowa FROM dbo.Materialy WHERE MA_ID = {pair.Key}";

                                    // Pobranie ilości magazynowej dla materiału
                                    double nowaIlosc = (double)command.ExecuteScalar();
                                    // Odjęcie istniejącej ilości zaksięgowane w magazynie w wyniku dodania PZ
                                    nowaIlosc -= pair.Value;

                                    // Ustawianie poprawnego zapisu ilości w bazie danych
                                    string nowaIloscString = nowaIlosc.ToString().Replace(',', '.');

                                    // Aktualizacja ilości magazynowej w Bazie Danych
                                    command.CommandText = $"UPDATE dbo.Materialy SET MA_IloscMagazynowa='{nowaIloscString}' WHERE MA_ID={pair.Key}";
                                    command.ExecuteNonQuery();
                                }
                            }
                        }
                        #endregion

                        // Usunięcie dokumentu PZ
                        m_Command.CommandText = $"DELETE FROM dbo.DokPZ WHERE DP_DokumentKorektyFakturyZakupuId = {idKorekty}";
                        m_Command.ExecuteNonQuery();

                        transaction.Commit();
                    }
                    catch (Exception)
                    {
                        // Cofnij transakcję i operacje na bazie danych
                        transaction.Rollback();
                        throw;
                    }

                }
            }
            finally
            {
                Rozlacz();
            }
        }

        /// <summary>
        /// Usuwa dokument PZ powiązany z fakturą poprzez id faktury korekcyjnej
        /// </summary>
        /// <param name="idKorekty">Id korekty faktury sprzedaży</param>
        public void UsunPZDoKorektyFakturySprzedazy(int idKorekty)
        {
            try
            {
                Polacz();

                using (var transaction = m_Connection.BeginTransaction("usunPZDoFaktury"))
                {
                    try
                    {
                        // Enlisting the shared command keeps the stock reversal and the delete in
                        // one transaction.
                        m_Command.Transaction = transaction;

                        #region Przywracanie wydanej ilości

                        // Pobierz id materiałów wchodzących do dokumentu PZ oraz ich ilość, która została zaksięgowana w dokumencie PZ, żeby je odjąć od ilości magazynowej i wstawić do bazy danych po zakończeniu.
                        m_Command.CommandText = $"select WDP.WDP_MA_ID, WDP.WDP_Ilosc from dbo.WyposDokPzElementy WDP join dbo.DokPZ DP on DP.DP_ID = WDP.WDP_DP_Id where DP.DP_DokumentVatKorektyID = {idKorekty}";
                        var reader = m_Command.ExecuteReader();
                        if (reader != null)
                        {
                            // Quantities are summed per material across all lines of all receipts
                            // tied to this sales correction.
                            var materialIdIloscDictionary = new Dictionary<int, double>();
                            // Wczytanie pobranych danych podłączonego czytnika do dictionary
                            while (reader.Read())
                            {
                                int idMagazynu = (int)reader["WDP_MA_ID"];
                                double ilosc = (double)reader["WDP_Ilosc"];
                                
                                // Jeżeli w danej kolekcji istnieje już klucz, to zsumuj obecną dodawaną ilość, inaczej dodaj jako nowy wpis
                                if (materialIdIloscDictionary.ContainsKey(idMagazynu))
                                {
                                    materialIdIloscDictionary[idMagazynu] += ilosc;
                                }
                                else
                                {
                                    materialIdIloscDictionary.Add(idMagazynu, ilosc);
                                }
                             }
                            // Konieczność użycia prostej komendy sql poza komendą dla klasy
                            reader.Close();

                            // Utworzenie nowej komendy
                            using (var command = m_Connection.CreateCommand())
                            {
                                command.Transaction = transaction;

                                // Pobranie ilości magazynowych z bazy danych, odjęcie ich od zaksięgowanych ilości w PZ i przypisanie nowych wartości
                                foreach (var pair in materialIdIloscDictionary)
                                {
                                    command.CommandText = $"SELECT MA_IloscMagazynowa FROM dbo.Materialy WHERE MA_ID = {pair.Key}";

                                    // Pobranie ilości magazynowej dla materiału
                                    double nowaIlosc = (double)command.ExecuteScalar();
                                    // Odjęcie istniejącej ilości zaksięgowane w magazynie w wyniku dodania PZ
                                    nowaIlosc -= pair.Value;

                                    // Ustawianie poprawnego zapisu ilości w bazie danych
                                    string nowaIloscString = nowaIlosc.ToString().Replace(',', '.');

                                    // Aktualizacja ilości magazynowej w Bazie Danych
                                    command.CommandText = $"UPDATE dbo.Materialy SET MA_IloscMagazynowa='{nowaIloscString}' WHERE MA_ID={pair.Key}";
                                    command.ExecuteNonQuery();
                                }
                            }
                        }
                        #endregion

                        // Usunięcie dokumentu PZ
                        m_Command.CommandText = $"DELETE FROM dbo.DokPZ WHERE DP_DokumentVatKorektyID = {idKorekty}";
                        m_Command.ExecuteNonQuery();

                        transaction.Commit();
                    }
                    catch (Exception)
                    {
                        // Cofnij transakcję i operacje na bazie danych
                        transaction.Rollback();
                        throw;
                    }

                }
            }
            finally
            {
                Rozlacz();
            }
        }

        /// <summary>
        /// Metoda służy do zapisu wszelkich zmian do bazy danych jak i do tabeli głównej
        /// </summary>
        public void ZapiszZmiany()
        {
            try
            {
                // When there are no pending changes, no connection is opened and nothing is sent
                // to the database.
                if (m_DataSet.HasChanges())
                {
                    Polacz();
                    // Only the changed rows are passed to the adapter, using the insert, update
                    // and delete statements the builder derives from the current select.
                    m_Adapter.Update(m_DataSet.GetChanges(), _nazwaTabeliDokPZ);
                    // The changes are accepted on the original DataSet, because Update marked only
                    // the copy returned by GetChanges. Without this step, the same rows would be
                    // sent again on the next save.
                    m_DataSet.AcceptChanges();
                }
            }
            catch(Exception)
            {
                // On failure, the pending in-memory changes are discarded and the exception is
                // rethrown.
                AnulujZmiany();
                throw;
            }
            finally
            {
                Rozlacz();
            }
        }
        #endregion
    }
}
