/*
 * Reads and writes rows of the KPDokMag table through SqlDataAdapter commands, and deletes rows
 * from several link tables by document id. The constructor sets up the inherited m_Adapter with
 * select, update and insert commands. All three share m_Connection and copy m_Command's timeout.
 * The insert script numbers each new row on the server and returns the stored row so the adapter
 * can refresh it. DajPrzychody builds a filtered query on m_DokumentAdapter and leaves m_Adapter's
 * select untouched. Each Usun method joins its id list into one DELETE statement and runs it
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
    /// Data access for KPDokMag built on CBDBase, whose m_Adapter, m_Connection and m_Command this
    /// class configures and uses rather than declares.
    /// </summary>
    public class CBDDokumentKP : CBDBase
    {
        /// <summary>
        /// Text of the select that m_Adapter runs; it is read only by the constructor, so changing
        /// it afterwards does not change the adapter's command.
        /// </summary>
        private string m_SQLCommand;
        /// <summary>
        /// Second adapter kept apart from m_Adapter so that DajPrzychody can replace its
        /// SelectCommand on every call without disturbing the month, year and register select used
        /// for editing.
        /// </summary>
        private SqlDataAdapter m_DokumentAdapter;

        /// <summary>
        /// Every command is created once here and bound to m_Connection, so the same instance
        /// serves every later fill and save.
        /// </summary>
        public CBDDokumentKP()
        {
            m_DokumentAdapter = new SqlDataAdapter();
            // The builder is not kept in a variable; it attaches itself to m_DokumentAdapter and
            // can derive insert, update and delete commands from whatever select that adapter
            // holds when an update runs.
            SqlCommandBuilder cmdBuilder = new SqlCommandBuilder(m_DokumentAdapter);
            // Rows come back in number order for one month, year and register; no parameters are
            // added to this command here, so @Miesiac, @Rok and @Kasa need values before m_Adapter
            // fills.
            m_SQLCommand = @"SELECT * FROM KPDokMag WHERE KPDokMag_Miesiac = @Miesiac AND KPDokMag_Rok = @Rok AND KPDokMag_Kasa = @Kasa ORDER BY KPDokMag_NumerNumer";
            m_Adapter.SelectCommand = new SqlCommand(m_SQLCommand, m_Connection);
            // Every command in this class copies m_Command's timeout, so one setting governs reads
            // and writes alike.
            m_Adapter.SelectCommand.CommandTimeout = this.m_Command.CommandTimeout;

            // -- UPDATE -- 
            string updateCommand = @"UPDATE KPDokMag SET 
                             KPDokMag_NumerSeria = @seria 
                            ,KPDokMag_DataDokumentu = @DataDokumentu 
                            ,KPDokMag_DataRozchodu = @DataRozchodu 
                            ,KPDokMag_Miesiac = @Miesiac 
                            ,KPDokMag_Rok = @Rok 
                            ,KPDokMag_Kasa = @Kasa 
                            ,KPDokMag_KwotaWplaty = @KwotaWplaty 
                            ,KPDokMag_Magazyn = @Magazyn 
                            ,KPDokMag_Podmiot = @Podmiot 
                            ,KPDokMag_Kelner = @Kelner 
                            ,KPDokMag_Operator = @Operator 
                            ,KPDokMag_WalutaOpis = @WalutaOpis 
                            ,KPDokMag_WalutaKwota = @WalutaKwota 
                            ,KPDokMag_WalutaKurs = @WalutaKurs 
                            ,KPDokMag_WalutaKod = @WalutaKod 
                            ,KPDokMag_UwagiOpis = @UwagiOpis 
                            ,KPDokMag_UwagiTyp = @UwagiTyp 
                            ,KPDokMag_RabatProc = @RabatProc 
                            ,KPDokMag_RabatOnline = @RabatOnline 
                            ,KPDokMag_NaliczRabat = @NaliczRabat 
                            WHERE KPDokMagId = @Id";
            // Each parameter below names a source column, so when m_Adapter saves a modified
            // DataRow it fills the parameter from that row's current value of the column, and the
            // WHERE clause picks the row by @Id.
            m_Adapter.UpdateCommand = new SqlCommand(updateCommand, m_Connection);
            // SqlClient matches these parameters to the SQL by name, so their order need not
            // follow the SET list.
            m_Adapter.UpdateCommand.Parameters.Add("@Id", SqlDbType.Int, 4, "KPDokMagId");
            m_Adapter.UpdateCommand.Parameters.Add("@seria", SqlDbType.VarChar, 50, "KPDokMag_NumerSeria");
            m_Adapter.UpdateCommand.Parameters.Add("@DataDokumentu", SqlDbType.DateTime, 8, "KPDokMag_DataDokumentu");
            m_Adapter.UpdateCommand.Parameters.Add("@DataRozchodu", SqlDbType.DateTime, 8, "KPDokMag_DataRozchodu");
            m_Adapter.UpdateCommand.Parameters.Add("@Miesiac", SqlDbType.Int, 4, "KPDokMag_Miesiac");
            m_Adapter.UpdateCommand.Parameters.Add("@Rok", SqlDbType.Int, 4, "KPDokMag_Rok");
            m_Adapter.UpdateCommand.Parameters.Add("@Kasa", SqlDbType.Int, 4, "KPDokMag_Kasa");
            m_Adapter.UpdateCommand.Parameters.Add("@KwotaWplaty", SqlDbType.Int, 4, "KPDokMag_KwotaWplaty");
            m_Adapter.UpdateCommand.Parameters.Add("@Magazyn", SqlDbType.Int, 4, "KPDokMag_Magazyn");
            m_Adapter.UpdateCommand.Parameters.Add("@Podmiot", SqlDbType.Int, 4, "KPDokMag_Podmiot");
            m_Adapter.UpdateCommand.Parameters.Add("@Kelner", SqlDbType.Int, 4, "KPDokMag_Kelner");
            m_Adapter.UpdateCommand.Parameters.Add("@Operator", SqlDbType.Int, 4, "KPDokMag_Operator");
            m_Adapter.UpdateCommand.Parameters.Add("@WalutaOpis", SqlDbType.Int, 4, "KPDokMag_WalutaOpis");
            m_Adapter.UpdateCommand.Parameters.Add("@WalutaKwota", SqlDbType.Int, 4, "KPDokMag_WalutaKwota");
            m_Adapter.UpdateCommand.Parameters.Add("@WalutaKurs", SqlDbType.Int, 4, "KPDokMag_WalutaKurs");
            m_Adapter.UpdateCommand.Parameters.Add("@WalutaKod", SqlDbType.VarChar, 50, "KPDokMag_WalutaKod");
            m_Adapter.UpdateCommand.Parameters.Add("@UwagiOpis", SqlDbType.Int, 4, "KPDokMag_UwagiOpis");
            m_Adapter.UpdateCommand.Parameters.Add("@UwagiTyp", SqlDbType.VarChar, 50, "KPDokMag_UwagiTyp");
            m_Adapter.UpdateCommand.Parameters.Add("@RabatProc", SqlDbType.Float, 8, "KPDokMag_RabatProc");
            m_Adapter.UpdateCommand.Parameters.Add("@RabatOnline", SqlDbType.VarChar, 4, "KPDokMag_RabatOnline");
            m_Adapter.UpdateCommand.Parameters.Add("@NaliczRabat", SqlDbType.VarChar, 200, "KPDokMag_NaliczRabat");
            m_Adapter.UpdateCommand.Parameters.Add("@Numer", SqlDbType.Int, 4, "KPDokMag_NumerNumer");
            m_Adapter.UpdateCommand.Parameters.Add("@Status", SqlDbType.Bit, 1, "KPDokMag_Zamkniety");
            m_Adapter.UpdateCommand.Parameters.Add("@Anulowany", SqlDbType.Bit, 1, "KPDokMag_Anulowany");
            m_Adapter.UpdateCommand.Parameters.Add("@PaymentsCardsInformationId", SqlDbType.Int, 4, "PaymentsCardsInformationId");
            m_Adapter.UpdateCommand.CommandTimeout = this.m_Command.CommandTimeout;

            // -- INSERT --
            string insertCommand = @"IF(SELECT Max(KPDokMag_Id) FROM KPDokMag) IS NULL
                            BEGIN
                                DECLARE @Seed int = 100001;
                                INSERT INTO KPDokMag (KPDokMag_Miesiac 
                                                     ,KPDokMag_Rok 
                                                     ,KPDokMag_Kasa 
                                                     ,KPDokMag_NumerDlaKasy 
                                                     ,KPDokMag_NumerNumer 
                                                     ,KPDokMag_NumerSeria 
                                                     ,KPDokMag_DataDokumentu 
                                                     ,KPDokMag_DataRozchodu 
                                                     ,KPDokMag_KwotaWplaty 
                                                     ,KPDokMag_Magazyn 
                                                     ,KPDokMag_Podmiot 
                                                     ,KPDokMag_Kelner 
                                                     ,KPDokMag_Operator 
                                                     ,KPDokMag_WalutaOpis 
                                                     ,KPDokMag_WalutaKwota 
                                                     ,KPDokMag_WalutaKurs 
                                                     ,KPDokMag_WalutaKod 
                                                     ,KPDokMag_UwagiOpis 
                                                     ,KPDokMag_UwagiTyp 
                                                     ,KPDokMag_RabatProc 
                                                     ,KPDokMag_RabatOnline 
                                                     ,KPDokMag_NaliczRabat 
                                                     ,KPDokMag_Zamkniety 
                                                     ,KPDokMag_Anulowany
                                                     ,PaymentsCardsInformationId) 
                                                VALUES (@Miesiac 
                                                        ,@Rok 
                                                        ,@Kasa 
                                                        ,@seed 
                                                        ,@seed 
                                                        ,@seria 
                                                        ,@DataDokumentu 
                                                        ,@DataRozchodu 
                                                        ,@KwotaWplaty 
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
                                                        ,@RabatProc 
                                                        ,@RabatOnline 
                                                        ,@NaliczRabat 
                                                        ,@Status 
                                                        ,@Anulowany
                                                        ,@PaymentsCardsInformationId);
                                SELECT @Seed = SCOPE_IDENTITY();
                                SELECT * From KPDokMag WHERE KPDokMag_Id = @Seed;
                            END
                            ELSE
                            BEGIN
                                INSERT INTO KPDokMag (KPDokMag_Miesiac 
                                                     ,KPDokMag_Rok 
                                                     ,KPDokMag_Kasa 
                                                     ,KPDokMag_NumerDlaKasy 
                                                     ,KPDokMag_NumerNumer 
                                                     ,KPDokMag_NumerSeria 
                                                     ,KPDokMag_DataDokumentu 
                                                     ,KPDokMag_DataRozchodu 
                                                     ,KPDokMag_KwotaWplaty 
                                                     ,KPDokMag_Magazyn 
                                                     ,KPDokMag_Podmiot 
                                                     ,KPDokMag_Kelner 
                                                     ,KPDokMag_Operator 
                                                     ,KPDokMag_WalutaOpis 
                                                     ,KPDokMag_WalutaKwota 
                                                     ,KPDokMag_WalutaKurs 
                                                     ,KPDokMag_WalutaKod 
                                                     ,KPDokMag_UwagiOpis 
                                                     ,KPDokMag_UwagiTyp 
                                                     ,KPDokMag_RabatProc 
                                                     ,KPDokMag_RabatOnline 
                                                     ,KPDokMag_NaliczRabat 
                                                     ,KPDokMag_Zamkniety 
                                                     ,KPDokMag_Anulowany
                                                     ,PaymentsCardsInformationId) 
                                                VALUES (@Miesiac 
                                                        ,@Rok 
                                                        ,@Kasa 
                                                        ,ISNULL((SELECT Max(KPDokMag_NumerDlaKasy) FROM KPDokMag 
                                                                         WHERE KPDokMag_Rok = @Rok 
                                                                           AND KPDokMag_Kasa = @Kasa 
                                                                           AND KPDokMag_NumerSeria = @seria) + 1, 1) 
                                                        ,ISNULL((SELECT Max(KPDokMag_NumerNumer) FROM KPDokMag 
                                                                         WHERE KPDokMag_Rok = @Rok 
                                                                           AND KPDokMag_Kasa = @Kasa 
                                                                           AND KPDokMag_NumerSeria = @seria) + 1, 1) 
                                                        ,@seria 
                                                        ,@DataDokumentu 
                                                        ,@DataRozchodu 
                                                        ,@KwotaWplaty 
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
                                                        ,@RabatProc 
                                                        ,@RabatOnline 
                                                        ,@NaliczRabat 
                                                        ,@Status 
                                                        ,@Anulowany
                                                        ,@PaymentsCardsInformationId);
                                SELECT @Seed = SCOPE_IDENTITY();
                                SELECT * From KPDokMag WHERE KPDokMag_Id = @Seed;
                            END";

            // The script gives each new row two sequence numbers. On an empty table both become
            // 100001. Otherwise each is one more than the highest value among rows with the same
            // year, register and series, or 1 when no such row exists. For example, if the highest
            // KPDokMag_NumerNumer for that year, register and series is 41, the new row gets 42.
            // The month plays no part, so numbering runs across a whole year. The final SELECT
            // returns the stored row by SCOPE_IDENTITY so the adapter can copy server values back
            // into the inserted DataRow.
            m_Adapter.InsertCommand = new SqlCommand(insertCommand, m_Connection);
            // As in the update, each value comes from the named column of the DataRow being
            // inserted; the two number columns are not read from the row but computed by the
            // script.
            m_Adapter.InsertCommand.Parameters.Add("@Id", SqlDbType.Int, 4, "KPDokMagId");
            m_Adapter.InsertCommand.Parameters.Add("@seria", SqlDbType.VarChar, 50, "KPDokMag_NumerSeria");
            m_Adapter.InsertCommand.Parameters.Add("@DataDokumentu", SqlDbType.DateTime, 8, "KPDokMag_DataDokumentu");
            m_Adapter.InsertCommand.Parameters.Add("@DataRozchodu", SqlDbType.DateTime, 8, "KPDokMag_DataRozchodu");
            m_Adapter.InsertCommand.Parameters.Add("@Miesiac", SqlDbType.Int, 4, "KPDokMag_Miesiac");
            m_Adapter.InsertCommand.Parameters.Add("@Rok", SqlDbType.Int, 4, "KPDokMag_Rok");
            m_Adapter.InsertCommand.Parameters.Add("@Kasa", SqlDbType.Int, 4, "KPDokMag_Kasa");
            m_Adapter.InsertCommand.Parameters.Add("@KwotaWplaty", SqlDbType.Int, 4, "KPDokMag_KwotaWplaty");
            m_Adapter.InsertCommand.Parameters.Add("@Magazyn", SqlDbType.Int, 4, "KPDokMag_Magazyn");
            m_Adapter.InsertCommand.Parameters.Add("@Podmiot", SqlDbType.Int, 4, "KPDokMag_Podmiot");
            m_Adapter.InsertCommand.Parameters.Add("@Operator", SqlDbType.Int, 4, "KPDokMag_Operator");
            m_Adapter.InsertCommand.Parameters.Add("@Kelner", SqlDbType.Int, 4, "KPDokMag_Kelner");
            m_Adapter.InsertCommand.Parameters.Add("@WalutaOpis", SqlDbType.Int, 4, "KPDokMag_WalutaOpis");
            m_Adapter.InsertCommand.Parameters.Add("@WalutaKwota", SqlDbType.Int, 4, "KPDokMag_WalutaKwota");
            m_Adapter.InsertCommand.Parameters.Add("@WalutaKurs", SqlDbType.Int, 4, "KPDokMag_WalutaKurs");
            m_Adapter.InsertCommand.Parameters.Add("@WalutaKod", SqlDbType.VarChar, 50, "KPDokMag_WalutaKod");
            m_Adapter.InsertCommand.Parameters.Add("@UwagiOpis", SqlDbType.Int, 4, "KPDokMag_UwagiOpis");
            m_Adapter.InsertCommand.Parameters.Add("@UwagiTyp", SqlDbType.VarChar, 50, "KPDokMag_UwagiTyp");
            m_Adapter.InsertCommand.Parameters.Add("@RabatProc", SqlDbType.Float, 8, "KPDokMag_RabatProc");
            m_Adapter.InsertCommand.Parameters.Add("@RabatOnline", SqlDbType.VarChar, 4, "KPDokMag_RabatOnline");
            m_Adapter.InsertCommand.Parameters.Add("@NaliczRabat", SqlDbType.VarChar, 200, "KPDokMag_NaliczRabat");
            m_Adapter.InsertCommand.Parameters.Add("@Numer", SqlDbType.Int, 4, "KPDokMag_NumerNumer");
            m_Adapter.InsertCommand.Parameters.Add("@Status", SqlDbType.Bit, 1, "KPDokMag_Zamkniety");
            m_Adapter.InsertCommand.Parameters.Add("@Anulowany", SqlDbType.Bit, 1, "KPDokMag_Anulowany");
            m_Adapter.InsertCommand.Parameters.Add("@PaymentsCardsInformationId", SqlDbType.Int, 4, "PaymentsCardsInformationId");
            m_Adapter.InsertCommand.CommandTimeout = this.m_Command.CommandTimeout;
        }

        /// <summary>
        /// Returns KPDokMag rows with NumerRodzaju equal to 0, ordered by LP and narrowed by
        /// whichever filter values are set; each call fills a new DataTable named kpDokumenty.
        /// </summary>
        public DataTable DajPrzychody(CFiltrKasowy filtrKasy)
        {
            // The WHERE tail is built first and the date values are bound later. Each date
            // condition is appended here only when its parameter is also added below, so both
            // checks must change together or the query names an undeclared variable.
            string filterCommand = string.Empty;
            if (filtrKasy.DataOd != null)
            {
                filterCommand = string.Format($" AND DataSprzedazy >= @Od");
            }
            if (filtrKasy.DataDo != null)
            {
                filterCommand += string.Format($" AND DataSprzedazy <= @Do");
            }
            // Register and entity ids are written into the SQL text as integers and only when
            // positive; zero or a negative value means no filter on that column.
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
                // Connect here and Disconnect in the finally block bracket the fill, so the
                // connection is released even when the query throws.
                this.Connect();
                DataTable dt = new DataTable("kpDokumenty");
                string sqlComm = string.Format($@"SELECT * FROM KPDokMag WHERE NumerRodzaju = 0 {filterCommand} ORDER BY LP");
                // A new command object is built on each call because the SQL text depends on the
                // filters; it still runs on the shared m_Connection.
                m_DokumentAdapter.SelectCommand = new SqlCommand(sqlComm, m_Connection);
                m_DokumentAdapter.SelectCommand.Parameters.Clear();
                if (filtrKasy.DataOd != null)
                {
                    // Only the date part is bound, so a start date carrying a time of day still
                    // includes the whole first day.
                    m_DokumentAdapter.SelectCommand.Parameters.AddWithValue("@Od", filtrKasy.DataOd.Value.Date);
                }
                if (filtrKasy.DataDo != null)
                {
                    // The end bound moves to midnight after the chosen day, so a row stamped at
                    // any moment on that day passes the <= test.
                    m_DokumentAdapter.SelectCommand.Parameters.AddWithValue("@Do", filtrKasy.DataDo.Value.Date.AddDays(1));
                }
                // The new table has no columns yet, so Fill builds them from the result set and
                // adds one row per record.
                m_DokumentAdapter.Fill(dt);
                return dt;
            }
            finally
            {
                // Parameters are cleared even when the fill fails, so the command left on
                // m_DokumentAdapter keeps no date values after the call.
                m_DokumentAdapter.SelectCommand.Parameters.Clear();
                this.Disconnect();
            }
        }

        /// <summary>
        /// Deletes, in one statement, every FAKTURAMPOWIAZANIE row whose
        /// KsiegowanieMagazynowe_Faktura is in idList.
        /// </summary>
        public void PowiazanieZFakturaMarzaUsun(List<int> idList)
        {
            try
            {
                OpenConnection();
                // The loop joins the ids with commas and no trailing separator: for 5, 9 and 12 it
                // yields 5,9,12. An empty list yields IN (), which SQL Server rejects as a syntax
                // error, so callers must pass at least one id.
                StringBuilder idDok = new StringBuilder();
                for (int i = 0; i < idList.Count; i++)
                {
                    idDok.Append(idList[i]);
                    if (i < idList.Count - 1)
                        idDok.Append(',');
                }
                string comm = string.Format($@"DELETE FROM FAKTURAMPOWIAZANIE
                                          WHERE KsiegowanieMagazynowe_Faktura IN ({idDok})");

                // The shared m_Command is reused, so its CommandText is overwritten here and stays
                // set to this delete after the call.
                m_Command.CommandText = comm;
                m_Command.ExecuteNonQuery();
            }
            finally
            {
                // CloseConnection runs whether or not the delete succeeds; an exception from
                // ExecuteNonQuery still reaches the caller.
                CloseConnection();
            }
        }

        /// <summary>
        /// Same join-and-delete pattern as PowiazanieZFakturaMarzaUsun, removing FAKTURAKPOWIAZANIE
        /// rows keyed by KsiegowanieKasowe_Faktura.
        /// </summary>
        public void PowiazanieZFakturaUsun(List<int> idList)
        {
            try
            {
                OpenConnection();
                StringBuilder idDok = new StringBuilder();
                for (int i = 0; i < idList.Count; i++)
                {
                    idDok.Append(idList[i]);
                    if (i < idList.Count - 1)
                        idDok.Append(',');
                }
                string comm = string.Format($@"DELETE FROM FAKTURAKPOWIAZANIE
                                          WHERE KsiegowanieKasowe_Faktura IN ({idDok})");

                m_Command.CommandText = comm;
                m_Command.ExecuteNonQuery();
            }
            finally
            {
                CloseConnection();
            }
        }

        /// <summary>
        /// Same pattern, removing FakturaKZaliczkaPowiazanie rows whose KsiegowanieKasowe_Faktura
        /// is in idList; an empty list fails the same way.
        /// </summary>
        public void PowiazanieZFakturaZaliczkowaUsun(List<int> idList)
        {
            try
            {
                OpenConnection();
                StringBuilder idDok = new StringBuilder();
                for (int i = 0; i < idList.Count; i++)
                {
                    idDok.Append(idList[i]);
                    if (i < idList.Count - 1)
                        idDok.Append(',');
                }
                string comm = string.Format($@"DELETE FROM FakturaKZaliczkaPowiazanie
                                          WHERE KsiegowanieKasowe_Faktura IN ({idDok})");

                m_Command.CommandText = comm;
                m_Command.ExecuteNonQuery();
            }
            finally
            {
                CloseConnection();
            }
        }

        /// <summary>
        /// Same pattern, removing FakturaKConczacaPowiazanie rows whose KsiegowanieKasowe_Faktura
        /// is in idList.
        /// </summary>
        public void PowiazanieZFakturaKoncowaUsun(List<int> idList)
        {
            try
            {
                OpenConnection();
                StringBuilder idDok = new StringBuilder();
                for (int i = 0; i < idList.Count; i++)
                {
                    idDok.Append(idList[i]);
                    if (i < idList.Count - 1)
                        idDok.Append(',');
                }
                string comm = string.Format($@"DELETE FROM FakturaKConczacaPowiazanie
                                          WHERE KsiegowanieKasowe_Faktura IN ({idDok})");

                m_Command.CommandText = comm;
                m_Command.ExecuteNonQuery();
            }
            finally
            {
                CloseConnection();
            }
        }

        /// <summary>
        /// Same pattern, removing PARAGONKPOWIAZANIE rows; the key column is again
        /// KsiegowanieKasowe_Faktura.
        /// </summary>
        public void PowiazanieZParagonemUsun(List<int> idList)
        {
            try
            {
                OpenConnection();
                StringBuilder idDok = new StringBuilder();
                for (int i = 0; i < idList.Count; i++)
                {
                    idDok.Append(idList[i]);
                    if (i < idList.Count - 1)
                        idDok.Append(',');
                }
                string comm = string.Format($@"DELETE FROM PARAGONKPOWIAZANIE
                                          WHERE KsiegowanieKasowe_Faktura IN ({idDok})");

                m_Command.CommandText = comm;
                m_Command.ExecuteNonQuery();
            }
            finally
            {
                CloseConnection();
            }
        }

        /// <summary>
        /// Same pattern, but the key column in ProformaPowiazanie is KsiegowanieFaktura rather than
        /// a KsiegowanieKasowe column.
        /// </summary>
        public void PowiazanieZProformaUsun(List<int> idList)
        {
            try
            {
                OpenConnection();
                StringBuilder idDok = new StringBuilder();
                for (int i = 0; i < idList.Count; i++)
                {
                    idDok.Append(idList[i]);
                    if (i < idList.Count - 1)
                        idDok.Append(',');
                }
                string comm = string.Format($@"DELETE FROM ProformaPowiazanie
                                          WHERE KsiegowanieFaktura IN ({idDok})");

                m_Command.CommandText = comm;
                m_Command.ExecuteNonQuery();
            }
            finally
            {
                CloseConnection();
            }
        }

        /// <summary>
        /// Same pattern, removing KPOpisRozPowiazanie rows keyed by KPOpisRoz_Dokument.
        /// </summary>
        public void PowiazanieZRachunkiemUsun(List<int> idList)
        {
            try
            {
                OpenConnection();
                StringBuilder idDok = new StringBuilder();
                for (int i = 0; i < idList.Count; i++)
                {
                    idDok.Append(idList[i]);
                    if (i < idList.Count - 1)
                        idDok.Append(',');
                }
                string comm = string.Format($@"DELETE FROM KPOpisRozPowiazanie
                                          WHERE KPOpisRoz_Dokument IN ({idDok})");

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
