/*
 * Loads and changes DOKUMEN rows for cash-payment handling and removes purchase-side links from
 * POWIAZANIE. The constructor wires the inherited adapter with fixed select, update and insert
 * commands on the shared connection and timeout. DajZaplaty builds a filtered query for a fixed
 * set of payment-side document types on a separate adapter, and AnulujZmiany drops unsaved edits
 * in the inherited data set. The two Powiazanie…Usun methods turn a list of document ids into an
 * IN list and delete the link rows tied to each qualifying document's purchase id. Each query
 * method opens the connection itself and closes it in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace DatabaseLibraries
{
    /// <summary>
    /// Builds on CBDBase for the adapter, connection, command, data set and connection helpers.
    /// </summary>
    public class CBDDokumentKW : CBDBase
    {
        private string strSQLCommand;
        /// <summary>
        /// Holds the query command built by DajZaplaty; no command builder is attached here.
        /// </summary>
        private SqlDataAdapter adapterDynamic;

        public CBDDokumentKW()
        {
            adapterDynamic = new SqlDataAdapter();
            strSQLCommand = "SELECT Id, NrDokumentu, Data, DataSys, IdRodzajuDokumentu, IdDefinicjiPlatnosci, IdPodmiotu, IdKasy, IdOperatora, IdOperatoraSys, IdZakupu, IdSprzedazy, IdVAT, IdZAKUPKASA, IdSprzedazyKASA, IdDokumentuEE, Wartosc, WalutaDokumentu, NazwaContrahenta, Symbol, IdFormyPlatnosci, CzyEksport, CzyKorekta  FROM DOKUMEN";
            // All three adapter commands share m_Connection and take their timeout from m_Command.
            m_Adapter.SelectCommand = new SqlCommand(strSQLCommand, m_Connection);
            m_Adapter.SelectCommand.CommandTimeout = m_Command.CommandTimeout;

            // The update parameters are bound by DataRow column name; @Original_Id, in the WHERE
            // clause, takes the row's original Id.
            string strSqlCommand = "UPDATE DOKUMEN SET NrDokumentu = @NrDokumentu, DataSys = @DataSys, IdRodzajuDokumentu = @IdRodzajuDokumentu, IdDefinicjiPlatnosci = @IdDefinicjiPlatnosci, IdPodmiotu = @IdPodmiotu, IdKasy = @IdKasy, IdOperatora = @IdOperatora, IdOperatoraSys = @IdOperatoraSys, IdZakupu = @IdZakupu, IdSprzedazy = @IdSprzedazy, IdVAT = @IdVAT, IdZAKUPKASA = @IdZAKUPKASA, IdSprzedazyKASA = @IdSprzedazyKASA, IdPowiazanegoPanelu = @IdPowiazanegoPanelu, IdPowiazanyPrzelew = @IdPowiazanyPrzelew, IdPowiazanyPrzelewDefinicja = @IdPowiazanyPrzelewPlatnosc, IdDokumentuEE = @IdDokumentuEE, Wartosc = @Wartosc, WalutaDokumentu = @WalutaDokumentu, NazwaContrahenta = @NazwaContrahenta, data = @data, Symbol = @Symbol, IdFormyPlatnosci = @IdFormyPlatnosci, CzyEksport = @CzyEksport, CzyKorekta = @CzyKorekta WHERE (Id = @Original_Id)";
            m_Adapter.UpdateCommand = new SqlCommand(strSqlCommand, m_Connection);
            m_Adapter.UpdateCommand.Parameters.Add("@Id", System.Data.SqlDbType.Int, 4, "Id");
            m_Adapter.UpdateCommand.Parameters.Add("@Original_Id", System.Data.SqlDbType.Int, 4, "Id").SourceVersion = DataRowVersion.Original;
            m_Adapter.UpdateCommand.Parameters.Add("@NrDokumentu", System.Data.SqlDbType.VarChar, 50, "NrDokumentu");
            m_Adapter.UpdateCommand.Parameters.Add("@DataSys", System.Data.SqlDbType.DateTime, 8, "DataSys");
            m_Adapter.UpdateCommand.Parameters.Add("@data", System.Data.SqlDbType.DateTime, 8, "Data");
            m_Adapter.UpdateCommand.Parameters.Add("@IdRodzajuDokumentu", System.Data.SqlDbType.Int, 4, "IdRodzajuDokumentu");
            m_Adapter.UpdateCommand.Parameters.Add("@IdDefinicjiPlatnosci", System.Data.SqlDbType.Int, 4, "IdDefinicjiPlatnosci");
            m_Adapter.UpdateCommand.Parameters.Add("@IdPodmiotu", System.Data.SqlDbType.Int, 4, "IdPodmiotu");
            m_Adapter.UpdateCommand.Parameters.Add("@IdKasy", System.Data.SqlDbType.Int, 4, "IdKasy");
            m_Adapter.UpdateCommand.Parameters.Add("@IdOperatora", System.Data.SqlDbType.Int, 4, "IdOperatora");
            // The parameter is bound to the source column IdOperatorasys, while the SET list
            // writes IdOperatoraSys; SQL Server parameter names ignore case, so @IdOperatorasys
            // fills @IdOperatoraSys.
            m_Adapter.UpdateCommand.Parameters.Add("@IdOperatorasys", System.Data.SqlDbType.Int, 4, "IdOperatorasys");
            m_Adapter.UpdateCommand.Parameters.Add("@IdZakupu", System.Data.SqlDbType.Int, 4, "IdZakupu");
            m_Adapter.UpdateCommand.Parameters.Add("@IdSprzedazy", System.Data.SqlDbType.Int, 4, "IdSprzedazy");
            m_Adapter.UpdateCommand.Parameters.Add("@IdVAT", System.Data.SqlDbType.Int, 4, "IdVAT");
            m_Adapter.UpdateCommand.Parameters.Add("@IdZAKUPKASA", System.Data.SqlDbType.Int, 4, "IdZAKUPKASA");
            m_Adapter.UpdateCommand.Parameters.Add("@IdSprzedazyKASA", System.Data.SqlDbType.Int, 4, "IdSprzedazyKASA");
            m_Adapter.UpdateCommand.Parameters.Add("@IdPowiazanegoPanelu", System.Data.SqlDbType.Int, 4, "IdPowiazanegoPanelu");
            m_Adapter.UpdateCommand.Parameters.Add("@IdPowiazanyPrzelew", System.Data.SqlDbType.VarChar, 50, "IdPowiazanyPrzelew");
            m_Adapter.UpdateCommand.Parameters.Add("@IdPowiazanyPrzelewPlatnosc", System.Data.SqlDbType.Int, 4, "IdPowiazanyPrzelewDefinicja");
            m_Adapter.UpdateCommand.Parameters.Add("@IdDokumentuEE", System.Data.SqlDbType.VarChar, 50, "IdDokumentuEE");
            // Wartosc is sent as a double-precision float; the SELECT reads it back into the same
            // column.
            m_Adapter.UpdateCommand.Parameters.Add("@Wartosc", System.Data.SqlDbType.Float, 8, "Wartosc");
            // At most four characters of the currency code are sent.
            m_Adapter.UpdateCommand.Parameters.Add("@WalutaDokumentu", System.Data.SqlDbType.VarChar, 4, "WalutaDokumentu");
            m_Adapter.UpdateCommand.Parameters.Add("@NazwaContrahenta", System.Data.SqlDbType.VarChar, 200, "NazwaContrahenta");
            m_Adapter.UpdateCommand.Parameters.Add("@IdFormyPlatnosci", System.Data.SqlDbType.Int, 4, "IdFormyPlatnosci");
            m_Adapter.UpdateCommand.Parameters.Add("@CzyEksport", System.Data.SqlDbType.Bit, 1, "CzyEksport");
            m_Adapter.UpdateCommand.Parameters.Add("@CzyKorekta", System.Data.SqlDbType.Bit, 1, "CzyKorekta");
            m_Adapter.UpdateCommand.Parameters.Add("@Symbol", System.Data.SqlDbType.Int, 4, "Symbol");
            m_Adapter.UpdateCommand.Parameters.Add("@IdOperator", System.Data.SqlDbType.Int, 4, "IdOperator");
            m_Adapter.UpdateCommand.CommandTimeout = m_Command.CommandTimeout;

            // Id is not inserted, so the table supplies it; IdOperatora is not written on insert,
            // though the update sets it.
            string strSqlInsertCommand = "INSERT INTO DOKUMEN (NrDokumentu, DataSys, IdRodzajuDokumentu, IdDefinicjiPlatnosci, IdPodmiotu, IdKasy, IdOperatorasys, IdZakupu, IdSprzedazy, IdVAT, IdZAKUPKASA, IdSprzedazyKASA, IdPowiazanegoPanelu, IdPowiazanyPrzelew, IdPowiazanyPrzelewDefinicja, IdDokumentuEE, Wartosc, WalutaDokumentu, NazwaContrahenta, data, Symbol, IdFormyPlatnosci, CzyEksport, CzyKorekta) VALUES (@NrDokumentu, @DataSys, @IdRodzajuDokumentu, @IdDefinicjiPlatnosci, @IdPodmiotu, @IdKasy, @IdOperatorasys, @IdZakupu, @IdSprzedazy, @IdVAT, @IdZAKUPKASA, @IdSprzedazyKASA, @IdPowiazanegoPanelu, @IdPowiazanyPrzelew, @IdPowiazanyPrzelewPlatnosc, @IdDokumentuEE,  @Wartosc, @WalutaDokumentu, @NazwaContrahenta, @data, @Symbol, @IdFormyPlatnosci, @CzyEksport, @Czykorekta)";
            m_Adapter.InsertCommand = new SqlCommand(strSqlInsertCommand, m_Connection);
            m_Adapter.InsertCommand.Parameters.Add("@Id", System.Data.SqlDbType.Int, 4, "Id");
            m_Adapter.InsertCommand.Parameters.Add("@NrDokumentu", System.Data.SqlDbType.VarChar, 50, "NrDokumentu");
            m_Adapter.InsertCommand.Parameters.Add("@DataSys", System.Data.SqlDbType.DateTime, 8, "DataSys");
            m_Adapter.InsertCommand.Parameters.Add("@data", System.Data.SqlDbType.DateTime, 8, "Data");
            m_Adapter.InsertCommand.Parameters.Add("@IdRodzajuDokumentu", System.Data.SqlDbType.Int, 4, "IdRodzajuDokumentu");
            m_Adapter.InsertCommand.Parameters.Add("@IdDefinicjiPlatnosci", System.Data.SqlDbType.Int, 4, "IdDefinicjiPlatnosci");
            m_Adapter.InsertCommand.Parameters.Add("@IdPodmiotu", System.Data.SqlDbType.Int, 4, "IdPodmiotu");
            m_Adapter.InsertCommand.Parameters.Add("@IdKasy", System.Data.SqlDbType.Int, 4, "IdKasy");
            m_Adapter.InsertCommand.Parameters.Add("@IdOperatorasys", System.Data.SqlDbType.Int, 4, "IdOperatorasys");
            m_Adapter.InsertCommand.Parameters.Add("@IdZakupu", System.Data.SqlDbType.Int, 4, "IdZakupu");
            m_Adapter.InsertCommand.Parameters.Add("@IdSprzedazy", System.Data.SqlDbType.Int, 4, "IdSprzedazy");
            m_Adapter.InsertCommand.Parameters.Add("@IdVAT", System.Data.SqlDbType.Int, 4, "IdVAT");
            m_Adapter.InsertCommand.Parameters.Add("@IdZAKUPKASA", System.Data.SqlDbType.Int, 4, "IdZAKUPKASA");
            m_Adapter.InsertCommand.Parameters.Add("@IdSprzedazyKASA", System.Data.SqlDbType.Int, 4, "IdSprzedazyKASA");
            m_Adapter.InsertCommand.Parameters.Add("@IdPowiazanegoPanelu", System.Data.SqlDbType.Int, 4, "IdPowiazanegoPanelu");
            m_Adapter.InsertCommand.Parameters.Add("@IdPowiazanyPrzelew", System.Data.SqlDbType.VarChar, 50, "IdPowiazanyPrzelew");
            m_Adapter.InsertCommand.Parameters.Add("@IdPowiazanyPrzelewPlatnosc", System.Data.SqlDbType.Int, 4, "IdPowiazanyPrzelewDefinicja");
            m_Adapter.InsertCommand.Parameters.Add("@IdDokumentuEE", System.Data.SqlDbType.VarChar, 50, "IdDokumentuEE");
            m_Adapter.InsertCommand.Parameters.Add("@Wartosc", System.Data.SqlDbType.Float, 8, "Wartosc");
            m_Adapter.InsertCommand.Parameters.Add("@WalutaDokumentu", System.Data.SqlDbType.VarChar, 4, "WalutaDokumentu");
            m_Adapter.InsertCommand.Parameters.Add("@NazwaContrahenta", System.Data.SqlDbType.VarChar, 200, "NazwaContrahenta");
            m_Adapter.InsertCommand.Parameters.Add("@IdFormyPlatnosci", System.Data.SqlDbType.Int, 4, "IdFormyPlatnosci");
            m_Adapter.InsertCommand.Parameters.Add("@CzyEksport", System.Data.SqlDbType.Bit, 1, "CzyEksport");
            m_Adapter.InsertCommand.Parameters.Add("@CzyKorekta", System.Data.SqlDbType.Bit, 1, "CzyKorekta");
            m_Adapter.InsertCommand.Parameters.Add("@Symbol", System.Data.SqlDbType.Int, 4, "Symbol");

            m_Adapter.InsertCommand.CommandTimeout = m_Command.CommandTimeout;
        }

        /// <summary>
        /// Reverts every table in m_DataSet to its last accepted state and forgets the pending new
        /// row, so a later save sends none of the discarded edits.
        /// </summary>
        public void AnulujZmiany()
        {
            m_DataSet.RejectChanges();
            m_NewRow = null;
        }

        /// <summary>
        /// Pobiera rozchody z określonego przedziału
        /// </summary>
        public DataTable DajZaplaty(BaseClasses.Filters.CFiltrKasowy filtrKasy)
        {
            // Same filter rules as the income query: each condition extends an existing WHERE with
            // AND, and zero or negative ids mean no filter.
            string strWhere = string.Empty;
            if (filtrKasy.DataOd.HasValue)
            {
                strWhere = string.Format(" AND dk.data >= @DataFrom");
            }
            if (filtrKasy.DataDo.HasValue)
            {
                strWhere += string.Format(" AND dk.data <= @DataTo");
            }
            if (filtrKasy.IdKasy > 0)
            {
                // IdKasy is an int, so only digits are inlined into the SQL.
                strWhere += string.Format(" AND dk.IdKasy = {0}", filtrKasy.IdKasy);
            }

            if (filtrKasy.IdPodmiotu > 0)
            {
                strWhere += string.Format(" AND dk.IdPodmiotu = {0}", filtrKasy.IdPodmiotu);
            }

            try
            {
                // Fill runs on the already-open connection, and the finally block closes it.
                OpenConnection();
                DataTable dtAccount = new DataTable("DokumentyKW");
                // KwotaPLN here is the rate factor alone: 1 when the firm's currency is 'PLN' or
                // Wartosc is 0, otherwise the smallest purchase-side Kwota times pa.oplatnosc, or
                // 0 when none match. Unlike the income query, it is not multiplied by Wartosc, so
                // a document in a PLN firm gets 1.00 whatever its value.
                string strSql = string.Format(@"SELECT dk.Id,IdZakupu AS IdDokumentuZrodlowegoZakup, IdSprzedazy AS IdDokumentuZrodlowegoSprzedaz, IdPowiazanyPrzelew, Symbol, rd.AliasRaportu, rd.Alias, dk.IdPodmiotu, dk.NrDokumentu, 
                     dk.NazwaContrahenta as NazwaPodmiotu, dk.Wartosc, dk.WalutaDokumentu as Waluta, dk.Data, CAST(IIF(pa.skrot = 'PLN' OR Wartosc=0, 1,(SELECT ISNULL(MIN(ISNULL(CASE WHEN rate = 1 THEN NULL ELSE Kwota END, Kwota))*pa.oplatnosc,0)
			                                  FROM DOKUMEN dks
			                                  INNER JOIN pozdok pd ON pd.Idnag=dks.IdZakupu 
			                                  INNER JOIN Waluty wd ON wd.Waluta=pd.WalZakupu 
			                                  INNER JOIN WALUTY w1 ON w1.Waluta=wd.Waluta collate database_default 
			                                  WHERE dks.id = dk.idZakup
			                                  AND (w1.kurs>0 AND (wd.kurs<=0 OR wd.TypKursu =1)) 
			                                UNION ALL
			                                  SELECT ISNULL(MIN(ISNULL(CASE WHEN w.rate = 1 THEN NULL ELSE kwota END, kwota))*pa.Oplatnosc,0)
			                                  FROM DOKUMEN dks
			                                  INNER JOIN platzagr pl ON pl.Idnag=dks.IdZakupu
			                                  INNER JOIN Waluty w ON w.Waluta=pl.WalZakupu
			                                  INNER JOIN WALUTY w1 ON w1.Waluta=pl.WalZakupu collate database_default
                                              where dks.id= dk.IdZakupu
			                                  AND (w1.kurs>0 AND (w.kurs<=0 OR w.TypKursu =1))
			                                  GROUP BY skrot, Kwota, w.Rate, Oplatnosc))) as DECIMAL(18,2)) AS KwotaPLN,dk.CzyKorekta
                     FROM DOKUMEN dk 
                     INNER JOIN RODDOK rd ON dk.IdRodzajuDokumentu = rd.IdRodzajuDokumentu
				     INNER JOIN PARAMETR pa ON pa.IdFirmy = dk.IdFirmy
                     WHERE IdRodzajuDokumentu IN (4, 5, 8, 33, 9, 36, 46, 47, 14, 71, 40, 41, 45, 52, 59, 61, 62, 64, 65, 66, 67, 89, 80,28,29,63,1,2) {0}", strWhere);

                // A new command is built on every call, so date parameters from an earlier call
                // cannot carry over.
                adapterDynamic.SelectCommand = new SqlCommand(strSql, m_Connection);
                adapterDynamic.SelectCommand.Parameters.Clear();

                if (filtrKasy.DataOd.HasValue)
                {
                    // .Date drops the time part so the whole start day counts.
                    adapterDynamic.SelectCommand.Parameters.AddWithValue("@DataFrom", filtrKasy.DataOd.Value.Date);
                }
                if (filtrKasy.DataDo.HasValue)
                {
                    // For example, a DataDo of the 15th at 09:00 becomes the 16th at 00:00, so the
                    // whole 15th passes the <= test.
                    adapterDynamic.SelectCommand.Parameters.AddWithValue("@DataTo", filtrKasy.DataDo.Value.Date.AddDays(1));
                }

                adapterDynamic.Fill(dtAccount);
                return dtAccount;
            }
            finally
            {
                // Runs even when Fill fails, so the connection is always released.
                adapterDynamic.SelectCommand.Parameters.Clear();
                CloseConnection();
            }
        }

        /// <summary>
        /// Usuwa powiązanie dokumentu ze zakupem.
        /// </summary>
        /// <param name="idList">Lista dokumentów zmiennych do usunięcia</param>
        public void PowiazanieZFakturaZakupuUsun(List<int> idList)
        {
            try
            {
                // Deletes POWIAZANIE rows whose source purchase id equals the IdZakupu of any
                // listed DOKUMEN row that passes the filters; link rows of kind 69 are kept.
                OpenConnection();

                // For example, [7, 9] becomes "7,9"; an empty list gives "IN()", which the server
                // rejects, and a null list throws before any SQL runs.
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < idList.Count; i++)
                {
                    sb.Append(idList[i]);
                    if (i < idList.Count - 1)
                        sb.Append(',');
                }

                // Only positive-value, non-correction documents of the listed purchase types, with
                // IdDokumentuEE not 2, 4 or 7, qualify; listed ids that fail these checks leave
                // their links in place.
                string strDelete = string.Format(@"DELETE FROM POWIAZANIE WHERE IdRodzajuPowiazania NOT IN (69)
                    AND IdDokumentuZrodlowegoZakup IN (SELECT IdZakupu FROM DOKUMEN
                    WHERE IdRodzajuDokumentu IN (5,8,33,9,36,46,47,14,71) 
                    AND wartosc > 0 AND CzyKorekta = 0 
                    AND IdDokumentuEE NOT IN (2,4,7) AND Id IN({0}))", sb);


                // Reuses the shared m_Command and replaces its previous CommandText.
                m_Command.CommandText = strDelete;
                m_Command.ExecuteNonQuery();
            }
            finally
            {
                CloseConnection();
            }
        }

        /// <summary>
        /// Usuwa powiązanie dokumentu z FZP/FBP.
        /// </summary>
        /// <param name="idList">Lista dokumentów zmiennych do usunięcia</param>
        public void PowiazanieZFakturaRRUsun(List<int> idList)
        {
            try
            {
                // Same deletion as PowiazanieZFakturaZakupuUsun, except that type 8 is not in the
                // accepted list.
                OpenConnection();

                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < idList.Count; i++)
                {
                    sb.Append(idList[i]);
                    if (i < idList.Count - 1)
                        sb.Append(',');
                }

                // Links are matched through each document's IdZakupu, so the link rows removed are
                // those of the source purchase, not of the listed documents themselves.
                string strDelete = string.Format(@"DELETE FROM POWIAZANIE WHERE  IdRodzajuPowiazania NOT IN (69)
                    AND IdDokumentuZrodlowegoZakup IN (SELECT IdZakupu FROM DOKUMEN
                    WHERE IdRodzajuDokumentu IN (5,33,9,36,46,47,14,71) 
                    AND wartosc > 0 AND CzyKorekta = 0 
                    AND IdDokumentuEE NOT IN (2,4,7) AND Id IN({0}))", sb);

                m_Command.CommandText = strDelete;
                m_Command.ExecuteNonQuery();
            }
            finally
            {
                // Closing in finally keeps the connection from staying open when the delete fails.
                CloseConnection();
            }
        }
    }
}
