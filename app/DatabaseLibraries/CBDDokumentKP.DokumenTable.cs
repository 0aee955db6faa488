/*
 * Loads and changes document rows in the DOKUMEN table and removes links in the POWIAZANIE table
 * for cash-receipt handling. The constructor wires the inherited adapter with fixed select, update
 * and insert commands that all share the inherited connection and command timeout. DajPrzychody
 * builds a filtered query for a fixed set of document types on a second adapter and computes a
 * base-currency amount per row. The Powiazanie…Usun methods differ only in the document-type list
 * they accept. Each of them turns a list of document ids into an IN list and deletes the matching
 * link rows through the shared command. Every query method opens the connection itself and closes
 * it in a finally block, so callers need not manage it.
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
    /// Builds on CBDBase, whose m_Adapter, m_Connection, m_Command, OpenConnection and
    /// CloseConnection it uses; it keeps no per-call state besides the dynamic adapter.
    /// </summary>
    public class CBDDokumentKP : CBDBase
    {
        private string strSQLCommand;
        /// <summary>
        /// Used only by DajPrzychody, which replaces its SelectCommand on every call.
        /// </summary>
        private SqlDataAdapter adapterDynamic;

        public CBDDokumentKP()
        {
            adapterDynamic = new SqlDataAdapter();
            // The builder registers itself with adapterDynamic, so the local reference can go out
            // of scope without losing it; it derives change commands from whatever SelectCommand
            // the adapter holds when Update runs.
            SqlCommandBuilder dynamicCmdBuilder = new SqlCommandBuilder(adapterDynamic);
            strSQLCommand = "SELECT Id, NrDokumentu, Data, DataSys, IdRodzajuDokumentu, IdDefinicjiPlatnosci, IdPodmiotu, IdKasy, IdOperatora, IdOperatoraSys, IdZakupu, IdSprzedazy, IdVAT, IdZAKUPKASA, IdSprzedazyKASA, IdDokumentuEE, Wartosc, WalutaDokumentu, NazwaContrahenta, Symbol, IdFormyPlatnosci, CzyEksport, CzyKorekta  FROM DOKUMEN";
            // The select, update and insert commands all run on m_Connection and inherit
            // m_Command's timeout, so a timeout change in the base class reaches all three.
            m_Adapter.SelectCommand = new SqlCommand(strSQLCommand, m_Connection);
            m_Adapter.SelectCommand.CommandTimeout = m_Command.CommandTimeout;

            // The SET list writes every listed column from the current row values, so a row passed
            // to Update must carry all of them; rows are matched only by Id.
            string strSqlCommand = "UPDATE DOKUMEN SET NrDokumentu = @NrDokumentu, DataSys = @DataSys, IdRodzajuDokumentu = @IdRodzajuDokumentu, IdDefinicjiPlatnosci = @IdDefinicjiPlatnosci, IdPodmiotu = @IdPodmiotu, IdKasy = @IdKasy, IdOperatorasys= @IdOperatorasys, IdZakupu = @IdZakupu, IdSprzedazy = @IdSprzedazy, IdVAT = @IdVAT, IdZAKUPKASA = @IdZAKUPKASA, IdSprzedazyKASA = @IdSprzedazyKASA, IdPowiazanegoPanelu = @IdPowiazanegoPanelu, IdPowiazanyPrzelew = @IdPowiazanyPrzelew, IdPowiazanyPrzelewDefinicja = @IdPowiazanyPrzelewPlatnosc, IdDokumentuEE = @IdDokumentuEE, IdOperator = @IdOperator, Wartosc = @Wartosc, WalutaDokumentu = @WalutaDokumentu, NazwaContrahenta = @NazwaContrahenta, data = @data, Symbol = @Symbol, IdFormyPlatnosci = @IdFormyPlatnosci, CzyEksport = @CzyEksport, CzyKorekta = @CzyKorekta WHERE (Id = @Original_Id)";
            m_Adapter.UpdateCommand = new SqlCommand(strSqlCommand, m_Connection);
            m_Adapter.UpdateCommand.Parameters.Add("@Id", SqlDbType.Int, 4, "Id");
            // Reading the Original version means a row whose Id was edited in memory still updates
            // the database row it was loaded from.
            m_Adapter.UpdateCommand.Parameters.Add("@Original_Id", SqlDbType.Int, 4, "Id").SourceVersion = DataRowVersion.Original;
            // Each parameter is bound by its SourceColumn, not by its name; the Size sets how much
            // of a string value is sent to the server.
            m_Adapter.UpdateCommand.Parameters.Add("@NrDokumentu", SqlDbType.VarChar, 50, "NrDokumentu");
            m_Adapter.UpdateCommand.Parameters.Add("@DataSys", SqlDbType.DateTime, 8, "DataSys");
            // The lower-case @data parameter reads the Data column; SQL Server parameter names are
            // case-insensitive, so it matches "data = @data" in the statement.
            m_Adapter.UpdateCommand.Parameters.Add("@data", SqlDbType.DateTime, 8, "Data");
            m_Adapter.UpdateCommand.Parameters.Add("@IdRodzajuDokumentu", SqlDbType.Int, 4, "IdRodzajuDokumentu");
            m_Adapter.UpdateCommand.Parameters.Add("@IdDefinicjiPlatnosci", SqlDbType.Int, 4, "IdDefinicjiPlatnosci");
            m_Adapter.UpdateCommand.Parameters.Add("@IdPodmiotu", SqlDbType.Int, 4, "IdPodmiotu");
            m_Adapter.UpdateCommand.Parameters.Add("@IdKasy", SqlDbType.Int, 4, "IdKasy");
            m_Adapter.UpdateCommand.Parameters.Add("@IdOperatorasys", SqlDbType.Int, 4, "IdOperatorasys");
            m_Adapter.UpdateCommand.Parameters.Add("@IdZakupu", SqlDbType.Int, 4, "IdZakupu");
            m_Adapter.UpdateCommand.Parameters.Add("@IdSprzedazy", SqlDbType.Int, 4, "IdSprzedazy");
            m_Adapter.UpdateCommand.Parameters.Add("@IdVAT", SqlDbType.Int, 4, "IdVAT");
            m_Adapter.UpdateCommand.Parameters.Add("@IdZAKUPKASA", SqlDbType.Int, 4, "IdZAKUPKASA");
            m_Adapter.UpdateCommand.Parameters.Add("@IdSprzedazyKASA", SqlDbType.Int, 4, "IdSprzedazyKASA");
            m_Adapter.UpdateCommand.Parameters.Add("@IdPowiazanegoPanelu", SqlDbType.Int, 4, "IdPowiazanegoPanelu");
            m_Adapter.UpdateCommand.Parameters.Add("@IdPowiazanyPrzelew", SqlDbType.VarChar, 50, "IdPowiazanyPrzelew");
            // This parameter's name differs from its source column: it reads
            // IdPowiazanyPrzelewDefinicja and is written to that same column in the SET list.
            m_Adapter.UpdateCommand.Parameters.Add("@IdPowiazanyPrzelewPlatnosc", SqlDbType.Int, 4, "IdPowiazanyPrzelewDefinicja");
            m_Adapter.UpdateCommand.Parameters.Add("@IdDokumentuEE", SqlDbType.VarChar, 50, "IdDokumentuEE");
            m_Adapter.UpdateCommand.Parameters.Add("@IdOperator", SqlDbType.Int, 4, "IdOperator");
            // Float with size 8 maps Wartosc as a double-precision value.
            m_Adapter.UpdateCommand.Parameters.Add("@Wartosc", SqlDbType.Float, 8, "Wartosc");
            // With a size of 4, at most four characters of the currency code are sent.
            m_Adapter.UpdateCommand.Parameters.Add("@WalutaDokumentu", SqlDbType.VarChar, 4, "WalutaDokumentu");
            m_Adapter.UpdateCommand.Parameters.Add("@NazwaContrahenta", SqlDbType.VarChar, 200, "NazwaContrahenta");
            m_Adapter.UpdateCommand.Parameters.Add("@IdFormyPlatnosci", SqlDbType.Int, 4, "IdFormyPlatnosci");
            m_Adapter.UpdateCommand.Parameters.Add("@CzyEksport", SqlDbType.Bit, 1, "CzyEksport");
            m_Adapter.UpdateCommand.Parameters.Add("@CzyKorekta", SqlDbType.Bit, 1, "CzyKorekta");
            m_Adapter.UpdateCommand.Parameters.Add("@Symbol", SqlDbType.Int, 4, "Symbol");
            m_Adapter.UpdateCommand.CommandTimeout = m_Command.CommandTimeout;

            // Id is not in the column list, so the inserted row gets whatever value the table
            // supplies for it; the rest mirrors the update bindings.
            string strSqlInsertCommand = "INSERT INTO DOKUMEN (NrDokumentu, DataSys, IdRodzajuDokumentu, IdDefinicjiPlatnosci, IdPodmiotu, IdKasy, IdOperatorasys, IdZakupu, IdSprzedazy, IdVAT, IdZAKUPKASA, IdSprzedazyKASA, IdPowiazanegoPanelu, IdPowiazanyPrzelew, IdPowiazanyPrzelewDefinicja, IdDokumentuEE, IdOperator, Wartosc, WalutaDokumentu, NazwaContrahenta, data, Symbol, IdFormyPlatnosci, CzyEksport, CzyKorekta) VALUES (@NrDokumentu, @DataSys, @IdRodzajuDokumentu, @IdDefinicjiPlatnosci, @IdPodmiotu, @IdKasy, @IdOperatorasys, @IdZakupu, @IdSprzedazy, @IdVAT, @IdZAKUPKASA, @IdSprzedazyKASA, @IdPowiazanegoPanelu, @IdPowiazanyPrzelew, @IdPowiazanyPrzelewPlatnosc, @IdDokumentuEE, @IdOperator, @Wartosc, @WalutaDokumentu, @NazwaContrahenta, @data, @Symbol, @IdFormyPlatnosci, @CzyEksport, @Czykorekta)";
            m_Adapter.InsertCommand = new SqlCommand(strSqlInsertCommand, m_Connection);
            m_Adapter.InsertCommand.Parameters.Add("@Id", SqlDbType.Int, 4, "Id");
            m_Adapter.InsertCommand.Parameters.Add("@NrDokumentu", SqlDbType.VarChar, 50, "NrDokumentu");
            m_Adapter.InsertCommand.Parameters.Add("@DataSys", SqlDbType.DateTime, 8, "DataSys");
            m_Adapter.InsertCommand.Parameters.Add("@data", SqlDbType.DateTime, 8, "Data");
            m_Adapter.InsertCommand.Parameters.Add("@IdRodzajuDokumentu", SqlDbType.Int, 4, "IdRodzajuDokumentu");
            m_Adapter.InsertCommand.Parameters.Add("@IdDefinicjiPlatnosci", SqlDbType.Int, 4, "IdDefinicjiPlatnosci");
            m_Adapter.InsertCommand.Parameters.Add("@IdPodmiotu", SqlDbType.Int, 4, "IdPodmiotu");
            m_Adapter.InsertCommand.Parameters.Add("@IdKasy", SqlDbType.Int, 4, "IdKasy");
            m_Adapter.InsertCommand.Parameters.Add("@IdOperatorasys", SqlDbType.Int, 4, "IdOperatorasys");
            m_Adapter.InsertCommand.Parameters.Add("@IdZakupu", SqlDbType.Int, 4, "IdZakupu");
            m_Adapter.InsertCommand.Parameters.Add("@IdSprzedazy", SqlDbType.Int, 4, "IdSprzedazy");
            m_Adapter.InsertCommand.Parameters.Add("@IdVAT", SqlDbType.Int, 4, "IdVAT");
            m_Adapter.InsertCommand.Parameters.Add("@IdZAKUPKASA", SqlDbType.Int, 4, "IdZAKUPKASA");
            m_Adapter.InsertCommand.Parameters.Add("@IdSprzedazyKASA", SqlDbType.Int, 4, "IdSprzedazyKASA");
            m_Adapter.InsertCommand.Parameters.Add("@IdPowiazanegoPanelu", SqlDbType.Int, 4, "IdPowiazanegoPanelu");
            m_Adapter.InsertCommand.Parameters.Add("@IdPowiazanyPrzelew", SqlDbType.VarChar, 50, "IdPowiazanyPrzelew");
            m_Adapter.InsertCommand.Parameters.Add("@IdPowiazanyPrzelewPlatnosc", SqlDbType.Int, 4, "IdPowiazanyPrzelewDefinicja");
            m_Adapter.InsertCommand.Parameters.Add("@IdDokumentuEE", SqlDbType.VarChar, 50, "IdDokumentuEE");
            m_Adapter.InsertCommand.Parameters.Add("@IdOperator", SqlDbType.Int, 4, "IdOperator");
            m_Adapter.InsertCommand.Parameters.Add("@Wartosc", SqlDbType.Float, 8, "Wartosc");
            m_Adapter.InsertCommand.Parameters.Add("@WalutaDokumentu", SqlDbType.VarChar, 4, "WalutaDokumentu");
            m_Adapter.InsertCommand.Parameters.Add("@NazwaContrahenta", SqlDbType.VarChar, 200, "NazwaContrahenta");
            m_Adapter.InsertCommand.Parameters.Add("@IdFormyPlatnosci", SqlDbType.Int, 4, "IdFormyPlatnosci");
            m_Adapter.InsertCommand.Parameters.Add("@CzyEksport", SqlDbType.Bit, 1, "CzyEksport");
            m_Adapter.InsertCommand.Parameters.Add("@CzyKorekta", SqlDbType.Bit, 1, "CzyKorekta");
            m_Adapter.InsertCommand.Parameters.Add("@Symbol", SqlDbType.Int, 4, "Symbol");
            m_Adapter.InsertCommand.CommandTimeout = m_Command.CommandTimeout;
        }
        /// <summary>
        /// Pobiera przychody z określonego przedziału
        /// </summary>
        public DataTable DajPrzychody(BaseClasses.Filters.CFiltrKasowy filtrKasy)
        {
            // Extra conditions are appended to a WHERE that already filters on document type, so
            // each one starts with AND; with an empty filter the query returns every document of
            // the listed types.
            string strWhere =  string.Empty;
            if (filtrKasy.DataOd.HasValue)
            {
                // Dates go in as parameters; the matching values are added after the command is
                // created.
                strWhere = string.Format(" AND dk.data >= @DataFrom");
            }
            if (filtrKasy.DataDo.HasValue)
            {
                strWhere += string.Format(" AND dk.data <= @DataTo");
            }
            // An IdKasy of zero or less means no cash-register filter; the same rule applies to
            // IdPodmiotu below.
            if (filtrKasy.IdKasy > 0)
            {
                // The value is an int, so only its digits are inlined into the SQL text.
                strWhere += string.Format(" AND dk.IdKasy = {0}", filtrKasy.IdKasy);
            }

            if (filtrKasy.IdPodmiotu > 0)
            {
                strWhere += string.Format(" AND dk.IdPodmiotu = {0}", filtrKasy.IdPodmiotu);
            }
            
            try
            {
                // The connection is opened before Fill, which then leaves it open for
                // CloseConnection in the finally block.
                OpenConnection();
                DataTable dtAccount = new DataTable("DokumentyKP");
                // KwotaPLN multiplies Wartosc by a factor: 1 when the firm's currency symbol in
                // PARAMETR is 'PLN' or Wartosc is 0, otherwise the smallest Kwota found for the
                // source sale document's positions or aggregated payments, filtered to rates with
                // w1.kurs > 0, times pa.oplatnosc, or 0 when no rate matches. The result is cast
                // to DECIMAL(18,2); for example, with the factor 1, a Wartosc of 250 gives a
                // KwotaPLN of 250.00.
                string strSql = string.Format(@"
                    SELECT dk.Id, IdSprzedazy AS IdDokumentuZrodlowegoSprzedaz, IdZakupu AS IdDokumentuZrodlowegoZakup,
                    IdPowiazanyPrzelew, Symbol, rd.AliasRaportu, rd.Alias, dk.IdPodmiotu, dk.NrDokumentu, 
                    dk.NazwaContrahenta as NazwaPodmiotu, dk.Wartosc, dk.WalutaDokumentu as Waluta, dk.Data,
                    dk.Wartosc, dk.CzyKorekta,CAST(IIF(pa.skrot = 'PLN' OR Wartosc=0, 1,(SELECT ISNULL(MIN(ISNULL(CASE WHEN rate = 1 THEN NULL ELSE Kwota END, Kwota))*pa.oplatnosc,0)
			                                          FROM DOKUMEN dks
			                                          INNER JOIN pozdok pd ON pd.Idnag=dks.IdSprzedazy 
			                                          INNER JOIN Waluty wd ON wd.Waluta=pd.WalSprzedazy 
			                                          INNER JOIN WALUTY w1 ON w1.Waluta=wd.Waluta collate database_default 
			                                          WHERE dks.id = dk.idsprzedaz
			                                          AND (w1.kurs>0 AND (wd.kurs<=0 OR wd.TypKursu =1)) 
			                                        UNION ALL
			                                        SELECT ISNULL(MIN(ISNULL(CASE WHEN w.rate = 1 THEN NULL ELSE kwota END, kwota))*pa.Oplatnosc,0)
			                                          FROM DOKUMEN dks
			                                          INNER JOIN platzagr pl ON pl.Idnag=dks.IdSprzedazy
			                                          INNER JOIN Waluty w ON w.Waluta=pl.WalSprzedazy
			                                          INNER JOIN WALUTY w1 ON w1.Waluta=pl.WalSprzedazy collate database_default
                                                      where dks.id= dk.IdSprzedazy
			                                          AND (w1.kurs>0 AND (w.kurs<=0 OR w.TypKursu =1))
			                                          GROUP BY skrot, Kwota, w.Rate, Oplatnosc))*Wartosc AS DECIMAL(18,2)) as KwotaPLN
                    FROM DOKUMEN dk 
                    INNER JOIN RODDOK rd ON dk.IdRodzajuDokumentu = rd.IdRodzajuDokumentu
                    INNER JOIN PARAMETR pa ON pa.IdFirmy = dk.IdFirmy
                    WHERE IdRodzajuDokumentu IN (3,10,19,20,21,23,24,25,27,30,42,43,48,49,51,53,54,55,56,58,60,69,70,87,90) {0}", strWhere);

                // A fresh command is created on every call, so parameters from an earlier call
                // cannot leak into this one.
                adapterDynamic.SelectCommand = new SqlCommand(strSql, m_Connection);
                adapterDynamic.SelectCommand.Parameters.Clear();

                if (filtrKasy.DataOd.HasValue)
                {
                    // Taking .Date drops the time part, so the whole first day is included.
                    adapterDynamic.SelectCommand.Parameters.AddWithValue("@DataFrom", filtrKasy.DataOd.Value.Date);
                }
                if (filtrKasy.DataDo.HasValue)
                {
                    // The end bound moves to midnight of the following day. For example, a DataDo
                    // of the 15th at 14:30 becomes the 16th at 00:00, so every time on the 15th
                    // passes the <= test.
                    adapterDynamic.SelectCommand.Parameters.AddWithValue("@DataTo", filtrKasy.DataDo.Value.Date.AddDays(1));
                }

                // The returned table is named DokumentyKP and has the columns of the query,
                // including the computed KwotaPLN.
                adapterDynamic.Fill(dtAccount);
                return dtAccount;
            }
            finally
            {
                // Runs even when Fill throws, so the connection is always released.
                adapterDynamic.SelectCommand.Parameters.Clear();
                CloseConnection();
            }
        }

        /// <summary>
        /// Usuwa powiązanie dokumentu z dokumentem marży.
        /// </summary>
        /// <param name="idList">Lista dokumentów zmiennych do usunięcia</param>
        public void PowiazanieZFakturaMarzaUsun(List<int> idList)
        {
            try
            {
                // Deletes POWIAZANIE rows whose source sale id equals the IdSprzedazy of any
                // listed DOKUMEN row that passes the filters; ids that match nothing are skipped
                // silently.
                OpenConnection();

                // Joins the ids with commas without a trailing separator; for example, [5, 8, 13]
                // gives "5,8,13". An empty list yields "IN()", which the server rejects, and a
                // null list throws before any SQL runs.
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < idList.Count; i++)
                {
                    sb.Append(idList[i]);
                    if (i < idList.Count - 1)
                        sb.Append(',');
                }

                // Link rows of kind 69 are never removed, and only positive-value, non-correction
                // documents whose IdDokumentuEE is not 2, 4 or 7 qualify. This variant differs
                // from PowiazanieZFakturaUsun only in accepting type 87 and not type 3.
                string strDelete = string.Format(@"DELETE FROM POWIAZANIE WHERE  IdRodzajuPowiazania NOT IN (69)
                    AND IdDokumentuZrodlowegoSprzedaz IN (SELECT IdSprzedazy FROM DOKUMEN
                    WHERE IdRodzajuDokumentu IN (10,87,19,20,21,23,24,25,27,30,
                    48,49,51,53,55,90,56) 
                    AND wartosc > 0 AND CzyKorekta = 0 
                    AND IdDokumentuEE NOT IN(2,4,7) AND Id IN({0}))", sb);


                // The statement reuses the shared m_Command, replacing whatever CommandText it
                // held before.
                m_Command.CommandText = strDelete;
                m_Command.ExecuteNonQuery();
            }
            finally
            {
                // Closing in finally keeps the connection from staying open after a failed delete.
                CloseConnection();
            }
        }

        /// <summary>
        /// Usuwa powiązanie dokumentu z FZ/RO/RZ/PA/PK/RK
        /// </summary>
        /// <param name="idList">Lista dokumentów zmiennych do usunięcia</param>
        public void PowiazanieZFakturaUsun(List<int> idList)
        {
            try
            {
                // Same deletion as PowiazanieZFakturaMarzaUsun, but the type list includes 3 and
                // leaves out 87.
                OpenConnection();

                // Same comma join; at least one id is required for valid SQL.
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < idList.Count; i++)
                {
                    sb.Append(idList[i]);
                    if (i < idList.Count - 1)
                        sb.Append(',');
                }

                string strDelete = string.Format(@"DELETE FROM POWIAZANIE WHERE  IdRodzajuPowiazania NOT IN (69)
                    AND IdDokumentuZrodlowegoSprzedaz IN (SELECT IdSprzedazy FROM DOKUMEN
                    WHERE IdRodzajuDokumentu IN (3,10,19,20,21,23,24,25,27,30,
                    48,49,51,53,55,90,56) 
                    AND wartosc > 0 AND CzyKorekta = 0 
                    AND IdDokumentuEE NOT IN (2,4,7) AND Id IN({0}))", sb);

               
                m_Command.CommandText = strDelete;
                m_Command.ExecuteNonQuery();
            }
            finally
            {
                CloseConnection();
            }
        }

        /// <summary>
        /// Usuwa powiązanie dokumentu z FZAL.
        /// </summary>
        /// <param name="idList">Lista dokumentów zmiennych do usunięcia</param>
        public void PowiazanieZFakturaZaliczkowaUsun(List<int> idList)
        {
            try
            {
                // Accepts only document types 42 and 54; all other filters and the kind-69
                // exclusion are unchanged.
                OpenConnection();

                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < idList.Count; i++)
                {
                    sb.Append(idList[i]);
                    if (i < idList.Count - 1)
                        sb.Append(',');
                }

                string strDelete = string.Format(@"DELETE FROM POWIAZANIE WHERE  IdRodzajuPowiazania NOT IN (69)
                    AND IdDokumentuZrodlowegoSprzedaz IN (SELECT IdSprzedazy FROM DOKUMEN
                    WHERE IdRodzajuDokumentu IN (42,54) 
                    AND wartosc > 0 AND CzyKorekta = 0 
                    AND IdDokumentuEE NOT IN(2,4,7) AND Id IN({0}))", sb);


                m_Command.CommandText = strDelete;
                m_Command.ExecuteNonQuery();
            }
            finally
            {
                CloseConnection();
            }
        }

        /// <summary>
        /// Usuwa powiązanie dokumentu z FZALK.
        /// </summary>
        /// <param name="idList">Lista dokumentów zmiennych do usunięcia</param>
        public void PowiazanieZFakturaKoncowaUsun(List<int> idList)
        {
            try
            {
                // Accepts only document type 43, with the same value, correction and IdDokumentuEE
                // filters.
                OpenConnection();

                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < idList.Count; i++)
                {
                    sb.Append(idList[i]);
                    if (i < idList.Count - 1)
                        sb.Append(',');
                }

                string strDelete = string.Format(@"DELETE FROM POWIAZANIE WHERE  IdRodzajuPowiazania NOT IN (69)
                    AND IdDokumentuZrodlowegoSprzedaz IN (SELECT IdSprzedazy FROM DOKUMEN
                    WHERE IdRodzajuDokumentu IN (43) 
                    AND wartosc > 0 AND CzyKorekta = 0 
                    AND IdDokumentuEE NOT IN(2,4,7) AND Id IN({0}))", sb);


                m_Command.CommandText = strDelete;
                m_Command.ExecuteNonQuery();
            }
            finally
            {
                CloseConnection();
            }
        }

        /// <summary>
        /// Usuwa powiązanie dokumentu z PAR.
        /// </summary>
        /// <param name="idList">Lista dokumentów zmiennych do usunięcia</param>
        public void PowiazanieZParagonemUsun(List<int> idList)
        {
            try
            {
                // Accepts only document type 23; an id of any other type deletes nothing.
                OpenConnection();

                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < idList.Count; i++)
                {
                    sb.Append(idList[i]);
                    if (i < idList.Count - 1)
                        sb.Append(',');
                }

                string strDelete = string.Format(@"DELETE FROM POWIAZANIE WHERE  IdRodzajuPowiazania NOT IN (69)
                    AND IdDokumentuZrodlowegoSprzedaz IN (SELECT IdSprzedazy FROM DOKUMEN
                    WHERE IdRodzajuDokumentu = 23 
                    AND wartosc > 0 AND CzyKorekta = 0 
                    AND IdDokumentuEE NOT IN(2,4,7) AND Id IN({0}))", sb);


                m_Command.CommandText = strDelete;
                m_Command.ExecuteNonQuery();
            }
            finally
            {
                CloseConnection();
            }
        }

        /// <summary>
        /// Usuwa powiązanie dokumentu z PF.
        /// </summary>
        /// <param name="idList">Lista dokumentów zmiennych do usunięcia</param>
        public void PowiazanieZProformaUsun(List<int> idList)
        {
            try
            {
                // Accepts only document type 48.
                OpenConnection();

                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < idList.Count; i++)
                {
                    sb.Append(idList[i]);
                    if (i < idList.Count - 1)
                        sb.Append(',');
                }

                string strDelete = string.Format(@"DELETE FROM POWIAZANIE WHERE  IdRodzajuPowiazania NOT IN (69)
                    AND IdDokumentuZrodlowegoSprzedaz IN (SELECT IdSprzedazy FROM DOKUMEN
                    WHERE IdRodzajuDokumentu = 48
                    AND wartosc > 0 AND CzyKorekta = 0 
                    AND IdDokumentuEE NOT IN(2,4,7) AND Id IN({0}))", sb);


                m_Command.CommandText = strDelete;
                m_Command.ExecuteNonQuery();
            }
            finally
            {
                CloseConnection();
            }
        }

        /// <summary>
        /// Usuwa powiązanie dokumentu z RACH.
        /// </summary>
        /// <param name="idList">Lista dokumentów zmiennych do usunięcia</param>
        public void PowiazanieZRachunkiemUsun(List<int> idList)
        {
            try
            {
                // Accepts only document type 19.
                OpenConnection();

                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < idList.Count; i++)
                {
                    sb.Append(idList[i]);
                    if (i < idList.Count - 1)
                        sb.Append(',');
                }

                // The subquery returns IdSprzedazy, so the links removed are those that point at
                // each qualifying document's source sale, not at the document itself.
                string strDelete = string.Format(@"DELETE FROM POWIAZANIE WHERE  IdRodzajuPowiazania NOT IN (69)
                    AND IdDokumentuZrodlowegoSprzedaz IN (SELECT IdSprzedazy FROM DOKUMEN
                    WHERE IdRodzajuDokumentu = 19 
                    AND wartosc > 0 AND CzyKorekta = 0 
                    AND IdDokumentuEE NOT IN(2,4,7) AND Id IN({0}))", sb);


                m_Command.CommandText = strDelete;
                m_Command.ExecuteNonQuery();
            }
            finally
            {
                CloseConnection();
            }
        }
    }
}
