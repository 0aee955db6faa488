/*
 * Reads and writes rows of the KWDokMag table through SqlDataAdapter commands, rolls back unsaved
 * edits on request, and deletes rows from two link tables by document id. The constructor gives
 * the inherited m_Adapter its select, update and insert commands on m_Connection with m_Command's
 * timeout. The insert script numbers each new row on the server and hands the stored row back.
 * DajZaplaty runs a filtered query on a separate adapter. Each Usun method sends one DELETE
 * through m_Command between OpenConnection and CloseConnection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using BaseClasses.Filters;

namespace DatabaseLibraries
{
    /// <summary>
    /// Data access for KWDokMag on top of CBDBase; it configures the base class's adapter,
    /// connection and command and adds no connection handling of its own.
    /// </summary>
    public class CBDDokumentKW : CBDBase
    {
        /// <summary>
        /// Select text for m_Adapter, read only while the constructor builds the command.
        /// </summary>
        private string m_SQLCommand;
        /// <summary>
        /// Adapter reserved for DajZaplaty, which replaces its SelectCommand on each call; no
        /// command builder is attached to it here, and in this class it is only filled.
        /// </summary>
        private SqlDataAdapter m_DokumentAdapter;

        /// <summary>
        /// Commands are created once and tied to m_Connection, so one instance serves every later
        /// fill and save.
        /// </summary>
        public CBDDokumentKW()
        {
            m_DokumentAdapter = new SqlDataAdapter();
            // Rows for one month, year and register in number order; the three parameters are not
            // added here and need values before a fill.
            m_SQLCommand = @"SELECT * FROM KWDokMag WHERE KWDokMag_Miesiac = @Miesiac AND KWDokMag_Rok = @Rok AND KWDokMag_Kasa = @Kasa ORDER BY KWDokMag_NumerNumer";
            m_Adapter.SelectCommand = new SqlCommand(m_SQLCommand, m_Connection);
            // All commands copy m_Command's timeout, so reads and saves share one limit.
            m_Adapter.SelectCommand.CommandTimeout = this.m_Command.CommandTimeout;

            // -- UPDATE -- 
            string updateCommand = @"UPDATE KWDokMag SET 
                             KWDokMag_NumerSeria = @seria 
                            ,KWDokMag_DataDokumentu = @DataDokumentu 
                            ,KWDokMag_DataRozchodu = @DataRozchodu 
                            ,KWDokMag_Miesiac = @Miesiac 
                            ,KWDokMag_Rok = @Rok 
                            ,KWDokMag_Kasa = @Kasa 
                            ,KWDokMag_KwotaWyplaty = @KwotaWydania 
                            ,KWDokMag_Magazyn = @Magazyn 
                            ,KWDokMag_Podmiot = @Podmiot 
                            ,KWDokMag_Kelner = @Kelner 
                            ,KWDokMag_Operator = @Operator 
                            ,KWDokMag_WalutaOpis = @WalutaOpis 
                            ,KWDokMag_WalutaKwota = @WalutaKwota 
                            ,KWDokMag_WalutaKurs = @WalutaKurs 
                            ,KWDokMag_WalutaKod = @WalutaKod 
                            ,KWDokMag_UwagiOpis = @UwagiOpis 
                            ,KWDokMag_UwagiTyp = @UwagiTyp 
                            ,KWDokMag_DodatkoweInformacjeOpis = @DodatkoweInformacjeOpis
                            ,KWDokMag_RabatProc = @RabatProc 
                            ,KWDokMag_RabatOnline = @RabatOnline 
                            ,KWDokMag_NaliczRabat = @NaliczRabat 
                            ,ParagonKW = @ParagonKW
                            WHERE KWDokMagId = @Id";
            // The SET list leaves out both number columns and the closed flag, so only the insert
            // assigns them. The date parameter @DataDokumentu is written to
            // KWDokMag_DataDokumentu here, as in the insert.
            m_Adapter.UpdateCommand = new SqlCommand(updateCommand, m_Connection);
            // Each parameter takes its value from the named column of the DataRow being saved;
            // SqlClient matches them to the SQL by name, not position.
            m_Adapter.UpdateCommand.Parameters.Add("@Id", SqlDbType.Int, 4, "KWDokMagId");
            m_Adapter.UpdateCommand.Parameters.Add("@seria", SqlDbType.VarChar, 50, "KWDokMag_NumerSeria");
            m_Adapter.UpdateCommand.Parameters.Add("@DataDokumentu", SqlDbType.DateTime, 8, "KWDokMag_DataDokumentu");
            m_Adapter.UpdateCommand.Parameters.Add("@DataRozchodu", SqlDbType.DateTime, 8, "KWDokMag_DataRozchodu");
            m_Adapter.UpdateCommand.Parameters.Add("@Miesiac", SqlDbType.Int, 4, "KWDokMag_Miesiac");
            m_Adapter.UpdateCommand.Parameters.Add("@Rok", SqlDbType.Int, 4, "KWDokMag_Rok");
            m_Adapter.UpdateCommand.Parameters.Add("@Kasa", SqlDbType.Int, 4, "KWDokMag_Kasa");
            m_Adapter.UpdateCommand.Parameters.Add("@KwotaWydania", SqlDbType.Int, 4, "KWDokMag_KwotaWyplaty");
            m_Adapter.UpdateCommand.Parameters.Add("@Magazyn", SqlDbType.Int, 4, "KWDokMag_Magazyn");
            m_Adapter.UpdateCommand.Parameters.Add("@Podmiot", SqlDbType.Int, 4, "KWDokMag_Podmiot");
            m_Adapter.UpdateCommand.Parameters.Add("@Kelner", SqlDbType.Int, 4, "KWDokMag_Kelner");
            m_Adapter.UpdateCommand.Parameters.Add("@Operator", SqlDbType.Int, 4, "KWDokMag_Operator");
            // A size of 0 on a VarChar parameter lets SqlClient take the length from each value,
            // so these text values are not cut to a fixed length on the client side.
            m_Adapter.UpdateCommand.Parameters.Add("@WalutaOpis", SqlDbType.VarChar, 0, "KWDokMag_WalutaOpis");
            // Currency amount and rate travel as 8-byte Float here, while CBDDokumentKP binds the
            // same parameters as Int.
            m_Adapter.UpdateCommand.Parameters.Add("@WalutaKwota", SqlDbType.Float, 8, "KWDokMag_WalutaKwota");
            m_Adapter.UpdateCommand.Parameters.Add("@WalutaKurs", SqlDbType.Float, 8, "KWDokMag_WalutaKurs");
            m_Adapter.UpdateCommand.Parameters.Add("@WalutaKod", SqlDbType.VarChar, 50, "KWDokMag_WalutaKod");
            m_Adapter.UpdateCommand.Parameters.Add("@UwagiOpis", SqlDbType.VarChar, 0, "KWDokMag_UwagiOpis");
            // In this class KWDokMag_UwagiTyp is bound as Int and KWDokMag_UwagiOpis as VarChar,
            // in both the update and the insert.
            m_Adapter.UpdateCommand.Parameters.Add("@UwagiTyp", SqlDbType.Int, 4, "KWDokMag_UwagiTyp");
            m_Adapter.UpdateCommand.Parameters.Add("@DodatkoweInformacjeOpis", SqlDbType.VarChar, 50, "KWDokMag_DodatkoweInformacjeOpis");
            m_Adapter.UpdateCommand.Parameters.Add("@RabatProc", SqlDbType.Float, 8, "KWDokMag_RabatProc");
            m_Adapter.UpdateCommand.Parameters.Add("@RabatOnline", SqlDbType.VarChar, 4, "KWDokMag_RabatOnline");
            m_Adapter.UpdateCommand.Parameters.Add("@NaliczRabat", SqlDbType.VarChar, 200, "KWDokMag_NaliczRabat");
            m_Adapter.UpdateCommand.Parameters.Add("@Numer", SqlDbType.Int, 4, "KWDokMag_NumerNumer");
            m_Adapter.UpdateCommand.Parameters.Add("@Status", SqlDbType.Bit, 1, "KWDokMag_Zamkniety");
            m_Adapter.UpdateCommand.Parameters.Add("@Anulowany", SqlDbType.Bit, 1, "KWDokMag_Anulowany");
            m_Adapter.UpdateCommand.Parameters.Add("ParagonKW", SqlDbType.Int, 4, "ParagonKW");
            m_Adapter.UpdateCommand.CommandTimeout = this.m_Command.CommandTimeout;

            // -- INSERT --
            string insertCommand = @"IF(SELECT Max(KWDokMag_Id) FROM KwDokMag) IS NULL
                            BEGIN
                                DECLARE @Seed int = 100001;
                                INSERT INTO KWDokMag(
                                     KWDokMag_Miesiac 
                                    ,KWDokMag_Rok 
                                    ,KWDokMag_Kasa 
                                    ,KWDokMag_NumerDlaKasy 
                                    ,KWDokMag_NumerNumer 
                                    ,KWDokMag_NumerSeria 
                                    ,KWDokMag_DataDokumentu 
                                    ,KWDokMag_DataRozchodu 
                                    ,KWDokMag_KwotaWyplaty 
                                    ,KWDokMag_Magazyn 
                                    ,KWDokMag_Podmiot 
                                    ,KWDokMag_Kelner 
                                    ,KWDokMag_Operator 
                                    ,KWDokMag_WalutaOpis 
                                    ,KWDokMag_WalutaKwota 
                                    ,KWDokMag_WalutaKurs 
                                    ,KWDokMag_WalutaKod 
                                    ,KWDokMag_UwagiOpis 
                                    ,KWDokMag_UwagiTyp
                                    ,KWDokMag_DodatkoweInformacjeOpis
                                    ,KWDokMag_RabatProc 
                                    ,KWDokMag_RabatOnline 
                                    ,KWDokMag_NaliczRabat 
                                    ,KwDokMag_Zamkniety 
                                     ,ParagonKW) 
                                VALUES ( @Miesiac 
                                        ,@Rok 
                                        ,@Kasa 
                                        ,@Seed 
                                        ,@seed 
                                        ,@Seria 
                                        ,@DataDokumentu 
                                        ,@DataRozchodu 
                                        ,@KwotaWydania 
                                        ,@Magazyn 
                                        ,@Podmiot 
                                        ,@Kelner 
                                        ,@Operator 
                                        ,@WalutaOpis 
                                        ,@WalutaKwota 
                                        ,@WalutaKurs 
                                        ,@WalutaKod 
                                        ,@UwagiOpis 
                                        ,@UwagiTyp  
                                        ,@DodatkoweInformacjeOpis  
                                        ,@RabatProc 
                                        ,@RabatOnline 
                                        ,@NaliczRabat 
                                        ,@Status 

                                        ,@ParagonKW);
                                SELECT @Seed = SCOPE_IDENTITY();
                                SELECT * From KWDokMag WHERE KWDokMag_Id = @Seed;
                            END
                            ELSE
                            BEGIN
                                INSERT INTO KWDokMag(
                                     KWDokMag_Miesiac 
                                    ,KWDokMag_Rok 
                                    ,KWDokMag_Kasa 
                                    ,KWDokMag_NumerDlaKasy 
                                    ,KWDokMag_NumerNumer 
                                    ,KWDokMag_NumerSeria 
                                    ,KWDokMag_DataDokumentu 
                                    ,KWDokMag_DataRozchodu 
                                    ,KWDokMag_KwotaWyplaty 
                                    ,KWDokMag_Magazyn 
                                    ,KWDokMag_Podmiot 
                                    ,KWDokMag_Kelner 
                                    ,KWDokMag_Operator 
                                    ,KWDokMag_WalutaOpis 
                                    ,KWDokMag_WalutaKwota 
                                    ,KWDokMag_WalutaKurs 
                                    ,KWDokMag_WalutaKod 
                                    ,KWDokMag_UwagiOpis 
                                    ,KWDokMag_UwagiTyp  
                                    ,KWDokMag_DodatkoweInformacjeOpis 
                                    ,KWDokMag_RabatProc 
                                    ,KWDokMag_RabatOnline 
                                    ,KWDokMag_NaliczRabat 
                                    ,KWDokMag_Zamkniety
                                    ,ParagonKW) 
                                VALUES (@Miesiac 
                                        ,@Rok 
                                        ,@Kasa 
                                        ,ISNULL((SELECT Max(KWDokMag_NumerDlaKasy) FROM KwDokMag   
                                                    WHERE KWDokMag_Rok = @Rok 
                                                    AND KWDokMag_Kasa = @Kasa 
                                                    AND KWDokMag_NumerSeria = @Seria) + 1, 1)
                                        ,ISNULL((SELECT Max(KWDokMag_NumerNumer) FROM KWDokMag 
                                                    WHERE KWDokMag_Rok = @Rok 
                                                    AND KWDokMag_Kasa = @Kasa 
                                                    AND KWDokMag_NumerSeria = @Seria) + 1, 1)
                                        ,@Seria 
                                        ,@DataDokumentu 
                                        ,@DataRozchodu 
                                        ,@KwotaWydania 
                                        ,@Magazyn 
                                        ,@podmiot 
                                        ,@Kelner 
                                        ,@Operator 
                                        ,@WalutaOpis 
                                        ,@WalutaKwota 
                                        ,@WalutaKurs 
                                        ,@WalutaKod 
                                        ,@UwagiOpis 
                                        ,@UwagiTyp  
                                        ,@DodatkoweInformacjeOpis  
                                        ,@RabatProc 
                                        ,@RabatOnline 
                                        ,@NaliczRabat 
                                        ,@Status 
                                        ,@ParagonKW);

                                SELECT @Seed = SCOPE_IDENTITY();
                                SELECT * From KWDokMag WHERE KWDokMag_Id = @Seed;
                            END";

            // Numbering follows the same rule as in CBDDokumentKP. When KWDokMag is empty, both
            // numbers are 100001. Otherwise each number is one more than the highest within the
            // same year, register and series, or 1 for a series with no rows. For example, if
            // register 3 has rows in a series numbered up to 17 in a year, the next row in that
            // series gets 18, whatever its month. The column list ends with the closed flag and
            // ParagonKW. The final SELECT hands the stored row back to the adapter.
            m_Adapter.InsertCommand = new SqlCommand(insertCommand, m_Connection);
            // Besides the columns shared with the update, the insert carries the closed flag from
            // the row; the two number columns are computed on the server and not read from it.
            m_Adapter.InsertCommand.Parameters.Add("@Id", SqlDbType.Int, 4, "KWDokMagId");
            m_Adapter.InsertCommand.Parameters.Add("@seria", SqlDbType.VarChar, 50, "KWDokMag_NumerSeria");
            m_Adapter.InsertCommand.Parameters.Add("@DataDokumentu", SqlDbType.DateTime, 8, "KWDokMag_DataDokumentu");
            m_Adapter.InsertCommand.Parameters.Add("@DataRozchodu", SqlDbType.DateTime, 8, "KWDokMag_DataRozchodu");
            m_Adapter.InsertCommand.Parameters.Add("@Miesiac", SqlDbType.Int, 4, "KWDokMag_Miesiac");
            m_Adapter.InsertCommand.Parameters.Add("@Rok", SqlDbType.Int, 4, "KWDokMag_Rok");
            m_Adapter.InsertCommand.Parameters.Add("@Kasa", SqlDbType.Int, 4, "KWDokMag_Kasa");
            // @KwotaWydania feeds the column KWDokMag_KwotaWyplaty; the parameter and column names
            // differ, so a rename has to touch both the SQL and this binding.
            m_Adapter.InsertCommand.Parameters.Add("@KwotaWydania", SqlDbType.Int, 4, "KWDokMag_KwotaWyplaty");
            m_Adapter.InsertCommand.Parameters.Add("@Operator", SqlDbType.Int, 4, "KWDokMag_Operator");
            m_Adapter.InsertCommand.Parameters.Add("@UwagiOpis", SqlDbType.VarChar, 0, "KWDokMag_UwagiOpis");
            m_Adapter.InsertCommand.Parameters.Add("@Magazyn", SqlDbType.Int, 4, "KWDokMag_Magazyn");
            m_Adapter.InsertCommand.Parameters.Add("@Podmiot", SqlDbType.Int, 4, "KWDokMag_Podmiot");
            m_Adapter.InsertCommand.Parameters.Add("@Kelner", SqlDbType.Int, 4, "KWDokMag_Kelner");
            m_Adapter.InsertCommand.Parameters.Add("@WalutaOpis", SqlDbType.VarChar, 0, "KWDokMag_WalutaOpis");
            m_Adapter.InsertCommand.Parameters.Add("@WalutaKwota", SqlDbType.Float, 8, "KWDokMag_WalutaKwota");
            m_Adapter.InsertCommand.Parameters.Add("@WalutaKurs", SqlDbType.Float, 8, "KWDokMag_WalutaKurs");
            m_Adapter.InsertCommand.Parameters.Add("@WalutaKod", SqlDbType.VarChar, 50, "KWDokMag_WalutaKod");
            m_Adapter.InsertCommand.Parameters.Add("@UwagiTyp", SqlDbType.Int, 4, "KWDokMag_UwagiTyp");
            m_Adapter.InsertCommand.Parameters.Add("@DodatkoweInformacjeOpis", SqlDbType.VarChar, 50, "KWDokMag_DodatkoweInformacjeOpis");
            m_Adapter.InsertCommand.Parameters.Add("@RabatProc", SqlDbType.Float, 8, "KWDokMag_RabatProc");
            m_Adapter.InsertCommand.Parameters.Add("@RabatOnline", SqlDbType.VarChar, 4, "KWDokMag_RabatOnline");
            m_Adapter.InsertCommand.Parameters.Add("@NaliczRabat", SqlDbType.VarChar, 200, "KWDokMag_NaliczRabat");
            m_Adapter.InsertCommand.Parameters.Add("@Numer", SqlDbType.Int, 4, "KWDokMag_NumerNumer");
            m_Adapter.InsertCommand.Parameters.Add("@Status", SqlDbType.Bit, 1, "KWDokMag_Zamkniety");
            m_Adapter.InsertCommand.Parameters.Add("@Anulowany", SqlDbType.Bit, 1, "KWDokMag_Anulowany");
            m_Adapter.InsertCommand.Parameters.Add("@ParagonKW", SqlDbType.Int, 4, "ParagonKW");
            m_Adapter.InsertCommand.CommandTimeout = this.m_Command.CommandTimeout;
        }

        /// <summary>
        /// Reverts every table in m_DataSet to its last accepted state: edited rows regain their
        /// original values and rows added since then are removed. m_NewRow is cleared afterwards so
        /// no reference to a removed row remains.
        /// </summary>
        public void AnulujZmiany()
        {
            m_DataSet.RejectChanges();
            m_NewRow = null;
        }

        /// <summary>
        /// Counterpart of DajPrzychody for KWDokMag: returns rows with NumerRodzaju 0 ordered by
        /// LP, narrowed by the set filters, in a new table named kwDokumenty.
        /// </summary>
        public DataTable DajZaplaty(CFiltrKasowy filtrKasy)
        {
            // Each date condition is appended here only when its parameter is bound below; both
            // checks must change together or the SQL names an undeclared variable.
            string filterCommand = string.Empty;
            if (filtrKasy.DataOd != null)
            {
                filterCommand = string.Format($" AND DataSprzedazy >= @Od");
            }
            if (filtrKasy.DataDo != null)
            {
                filterCommand += string.Format($" AND DataSprzedazy <= @Do");
            }
            // Register and entity ids are inlined as integers and skipped when zero or negative.
            if (filtrKasy.IdKasy > 0)
            {
                filterCommand += string.Format($" AND NrKasy = {filtrKasy.IdKasy}");
            }
            if (filtrKasy.IdPodmiotu > 0)
            {
                filterCommand += string.Format($" AND NrPodmiotu = {filtrKasy.IdPodmiotu}");
            }

            try
            {
                // Connect here and Disconnect in finally pair up, so the connection is released
                // even when the fill throws.
                this.Connect();
                DataTable dt = new DataTable("kwDokumenty");
                string sqlComm = string.Format($@"SELECT * FROM KWDokMag WHERE NumerRodzaju = 0 {filterCommand} ORDER BY LP");
                // A new command is built per call since its text depends on the filters; it shares
                // m_Connection.
                m_DokumentAdapter.SelectCommand = new SqlCommand(sqlComm, m_Connection);
                m_DokumentAdapter.SelectCommand.Parameters.Clear();
                if (filtrKasy.DataOd != null)
                {
                    // Time of day is dropped from the start date, so the whole first day is
                    // included.
                    m_DokumentAdapter.SelectCommand.Parameters.AddWithValue("@Od", filtrKasy.DataOd.Value.Date);
                }
                if (filtrKasy.DataDo != null)
                {
                    // The end becomes midnight after the chosen day, so any time on that day
                    // passes the <= test.
                    m_DokumentAdapter.SelectCommand.Parameters.AddWithValue("@Do", filtrKasy.DataDo.Value.Date.AddDays(1));
                }
                // The table starts without columns, so Fill builds them from the result and adds
                // one row per record.
                m_DokumentAdapter.Fill(dt);
                return dt;
            }
            finally
            {
                // Clearing in finally leaves no date values on the adapter's command after the
                // call.
                m_DokumentAdapter.SelectCommand.Parameters.Clear();
                this.Disconnect();
            }
        }

        /// <summary>
        /// Deletes, in one statement, every FAKTURAKWPOWIAZANIE row whose KsiegowanieKasowe_Faktura
        /// is in idList; ids 5, 9 and 12 are joined as 5,9,12.
        /// </summary>
        public void PowiazanieZFakturaZakupuUsun(List<int> idList)
        {
            try
            {
                OpenConnection();
                // An empty list produces IN (), which the server rejects, so at least one id is
                // needed.
                StringBuilder idDok = new StringBuilder();
                for (int i = 0; i < idList.Count; i++)
                {
                    idDok.Append(idList[i]);
                    if (i < idList.Count - 1)
                        idDok.Append(',');
                }
                string comm = string.Format($@"DELETE FROM FAKTURAKWPOWIAZANIE
                                          WHERE KsiegowanieKasowe_Faktura IN ({idDok})");

                // m_Command is shared, so this overwrites whatever CommandText it held.
                m_Command.CommandText = comm;
                m_Command.ExecuteNonQuery();
            }
            finally
            {
                // Runs on success and failure alike; an exception from the delete still reaches
                // the caller.
                CloseConnection();
            }
        }

        /// <summary>
        /// Same join-and-delete pattern, removing KWOpisRozPowiazanie rows.
        /// </summary>
        public void PowiazanieZFakturaRRUsun(List<int> idList)
        {
            try
            {
                OpenConnection();
                // Commas go only between ids, never after the last one.
                StringBuilder idDok = new StringBuilder();
                for (int i = 0; i < idList.Count; i++)
                {
                    idDok.Append(idList[i]);
                    if (i < idList.Count - 1)
                        idDok.Append(',');
                }
                // The key here is KWOpisRoz_Dokument, not a KsiegowanieKasowe column as in the
                // other link table.
                string comm = string.Format($@"DELETE FROM KWOpisRozPowiazanie
                                          WHERE KWOpisRoz_Dokument IN ({idDok})");

                // As above, the shared m_Command's text is replaced by this delete.
                m_Command.CommandText = comm;
                m_Command.ExecuteNonQuery();
            }
            finally
            {
                CloseConnection();
            }
        }
    }
}
