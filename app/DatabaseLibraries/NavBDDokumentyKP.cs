/*
 * Reads and writes KP documents in DokumentyKP through the BaseNavigable query machinery. The
 * constructor fixes the columns and joins that queries select, and the SetFilter overloads narrow
 * the next FirstPage call. New documents are built in two stages. DajNowyKP reserves the next ID
 * under a lock, inserts a bare row and returns it with a generated number held only in memory;
 * ZapiszNowyDokumentKP then fills that row from a CDokumentKP and hands it to UpdateData. The
 * other methods each run one UPDATE or DELETE that sets the print flag, relinks invoice and
 * receipt IDs, removes a document, or clears a link column chosen by document kind.
 */
using BaseClasses.Consts;
using BaseClasses.Enums;
using BaseClasses.Filters;
using System;
using System.Data;
using System.Data.SqlClient;
using DatabaseLibraries.DatabaseObjectProvider.DokumentKPKW;

using BaseClasses.Helpers;

namespace DatabaseLibraries
{
    /// <summary>
    /// Every method works through the connection, command, filter and parameters held by
    /// BaseNavigable, so a SetFilter call shapes each later FirstPage call until another filter
    /// replaces it.
    /// </summary>
    public class NavBDDokumentyKP : BaseNavigable
    {
        public NavBDDokumentyKP() :
            base(TableNames.TABELA_DOKUMENTY_KP, TableNames.TABELA_DOKUMENTY_KP_ID)
        {
            // FirstPage returns at most PageSize rows, so DajNiezwiazaneKP and DajPowiazaneKP can
            // return up to 100000 rows in one page.
            PageSize = 100000;

            // Several registered constants name columns of other tables, such as Podmioty, MRP and
            // KW-named ones, so their tables have to be reachable through the joins added at the
            // end of the constructor.
            AddColumn(TableNames.TABELA_DOKUMENTY_KP_ID, SqlDbType.Int);
            AddColumn(TableNames.TABELA_DOKUMENTY_KP_IDPODMIOTU, SqlDbType.Int);
            AddColumn(TableNames.TABELA_DOKUMENTY_KP_IDKASY, SqlDbType.Int);
            AddColumn(TableNames.TABELA_DOKUMENTY_KP_NUMER, SqlDbType.VarChar);
            AddColumn(TableNames.TABELA_DOKUMENTY_KP_DATAWYSTAWIENIA, SqlDbType.DateTime);
            AddColumn(TableNames.TABELA_DOKUMENTY_KP_DATASPRZEDAZY, SqlDbType.DateTime);
            AddColumn(TableNames.TABELA_DOKUMENTY_KP_IDOPERACJI, SqlDbType.Int);
            AddColumn(TableNames.TABELA_DOKUMENTY_KP_IDFAKTURY, SqlDbType.Int);
            AddColumn(TableNames.TABELA_DOKUMENTY_KP_IDPARAGONU, SqlDbType.Int);
            AddColumn(TableNames.TABELA_DOKUMENTY_KP_IDREALIZACJA_PZ, SqlDbType.Int);
            AddColumn(TableNames.TABELA_PODMIOTY_PODMIOT_ID, SqlDbType.Int);
            AddColumn(TableNames.TABELA_DOKUMENTY_KP_IDORGANIZACJA, SqlDbType.Int);
            AddColumn(TableNames.TABELA_DOKUMENTY_KP_IDSTANOWISKO, SqlDbType.Int);
            AddColumn(TableNames.TABELA_DOKUMENTY_KP_IDRODZAJZAPLATY, SqlDbType.Int);
            AddColumn(TableNames.TABELA_DOKUMENTY_KP_IDWALUTY, SqlDbType.Int);
            AddColumn(TableNames.TABELA_DOKUMENTY_KP_IDSTAWKAVAT, SqlDbType.Int);
            AddColumn(TableNames.TABELA_DOKUMENTY_KP_IDFIRMY, SqlDbType.Int);
            AddColumn(TableNames.TABELA_DOKUMENTY_KW_KTOWYPLACIL_ID, SqlDbType.Int);
            AddColumn(TableNames.TABELA_DOKUMENTY_KW_DRUKOWANE, SqlDbType.Bit);
            AddColumn(TableNames.TABELA_DOKUMENTY_KW_DOKUMENT_FISKALNY, SqlDbType.Bit);
            AddColumn(TableNames.TABELA_DOKUMENTY_KP_WYDRUKOWANY, SqlDbType.Bit);
            AddColumn(TableNames.TABELA_DOKUMENTY_KP_FISKALNY, SqlDbType.Bit);
            AddColumn(TableNames.TABELA_DOKUMENTY_KW_WYSLANY_EMAIL, SqlDbType.Bit);
            AddColumn(TableNames.TABELA_MRP_PARTIE_POCZATEK, SqlDbType.Bit);
            AddColumn(TableNames.TABELA_DOKUMENTY_KP_ZAKSIEGOWANY, SqlDbType.Bit);
            AddColumn(TableNames.TABELA_DOKUMENTY_KP_ANULOWANY, SqlDbType.Bit);
            AddColumn(TableNames.TABELA_DOKUMENTY_KP_IDKURYER, SqlDbType.Int);
            AddColumn(TableNames.TABELA_DOKUMENTY_KP_DEKLARACJAPODATKOWA, SqlDbType.NVarChar);
            AddColumn(TableNames.TABELA_DOKUMENTY_KP_IDBANKKRAJOWY, SqlDbType.Int);
            AddColumn(TableNames.TABELA_DOKUMENTY_KP_BANKKRAJOWYINSTRUKCJA, SqlDbType.NVarChar);
            AddColumn(TableNames.TABELA_DOKUMENTY_KP_VATUE, SqlDbType.Float);
            AddColumn(TableNames.TABELA_DOKUMENTY_KP_PODATEKVAT, SqlDbType.VarChar);
            // RazemKwota is registered as Decimal while VatUE is Float, so they come back as
            // decimal and double respectively.
            AddColumn(TableNames.TABELA_DOKUMENTY_KP_RAZEMKWOTA, SqlDbType.Decimal);
            AddColumn(TableNames.TABELA_DOKUMENTY_KW_KONTO_FK_ID, SqlDbType.VarChar);
            AddColumn(TableNames.TABELA_DOKUMENTY_KW_DOKUMENT_FK_ID, SqlDbType.Int);
            AddColumn(TableNames.TABELA_DOKUMENTY_KW_DORACHUNKUVAT, SqlDbType.Bit);
            AddColumn(TableNames.TABELA_DOKUMENTY_KW_BRAKVAT, SqlDbType.Bit);
            AddColumn(TableNames.TABELA_DOKUMENTY_KP_CECHABILANS, SqlDbType.Int);
            AddColumn(TableNames.TABELA_DOKUMENTY_NUMERLINII_NUMEROWANIE, SqlDbType.NVarChar);
            AddColumn(TableNames.TABELA_DOKUMENTY_KW_CONSOLIDATIONPROACCOUNTINGPERIODID, SqlDbType.Int);
            AddColumn(TableNames.TABELA_DOKUMENTY_KW_CONSOLIDATIONPROACCOUNTINGPERIODNAME, SqlDbType.VarChar);
            AddColumn(TableNames.TABELA_DOKUMENTY_KW_CONSOLIDATIONPROTERMDATE, SqlDbType.DateTime);
            AddColumn(TableNames.TABELA_DOKUMENTY_KP_CONSOLIDATIONPROACCOUNTINGPERIODID, SqlDbType.Int);
            AddColumn(TableNames.TABELA_DOKUMENTY_KP_CONSOLIDATIONPROACCOUNTINGPERIODNAME, SqlDbType.VarChar);
            AddColumn(TableNames.TABELA_DOKUMENTY_KP_CONSOLIDATIONPROTERMDATE, SqlDbType.DateTime);
            // The line GUID column is registered here, but DajNowyKP only passes a GUID to the
            // number generator and does not insert this column itself.
            AddColumn(TableNames.TABELA_DOKUMENTY_GUIDLINII, SqlDbType.UniqueIdentifier);
            // This call and the next three use the seven-argument AddColumn overload, each passing
            // a pair of column names followed by the same false, null, null, false arguments.
            AddColumn(TableNames.TABELA_DOKUMENTY_KW_DOKUMENT_FK_ID,
                      TableNames.TABELA_CZYNNOSCI_ID,
                      SqlDbType.VarChar,
                      false,
                      null,
                      null,
                      false);
            AddColumn(TableNames.TABELA_OPERACJEKPKW_NUMER_OPERACJI,
                      TableNames.TABELA_OPERACJEKPKW_NAZWA_OPERACJI,
                      SqlDbType.VarChar,
                      false, null,
                      null,
                      false);
            // The operation-number column is paired a second time, here with a different second
            // column.
            AddColumn(TableNames.TABELA_OPERACJEKPKW_NUMER_OPERACJI,
                      TableNames.TABELA_OPERACJEKPKW_OPERACJE_RZECZOWE_OPEROPERACJI1,
                      SqlDbType.VarChar,
                      false, null, null, false);
            AddColumn(TableNames.TABELA_DOKUMENTY_PZ_STANSPRAWDZENIA_ID,
                      TableNames.TABELA_DOKUMENTY_PZ_STANSPRAWDZENIA_NAZWA,
                      SqlDbType.VarChar,
                      false, null,
                      null,
                      false);
            // The joins are added after all the columns; SetFilter refers to organizacja and
            // Organizacja columns, so those conditions need one of these joins to bring that table
            // into the query.
            AddJoinCondition(TableNames.TABLE_JOIN_DOKUMENTY_DOKUMENTY_KP_KW, false);
            AddJoinCondition(TableNames.TABLE_JOIN_OPERACJEKPKW, false);
            AddJoinCondition(TableNames.TABELA_JOIN_JOIN_DOKUMENTY_KLIENCI, false);
        }

        /// <summary>
        /// Replaces the current filter with a condition matching dokumentykw_kp to dokumenty_kp on
        /// both the number and KonfigProgramu_ID, then returns the first page; the filter stays set
        /// on the instance afterwards.
        /// </summary>
        public DataSet DajNiezwiazaneKP()
        {
            SetFilter(@" (dokumentykw_kp.dokumentykw_kp_numer= dokumenty_kp.dokumentykw_kp_numer 
                                     and dokumentykw_kp.KonfigProgramu_ID = dokumenty_kp.KonfigProgramu_ID)");

            return this.FirstPage().DataSet;
        }

        /// <summary>
        /// Creates a bare DokumentyKP row and returns it as a DataSet with the generated number
        /// filled in. The number lives only in the returned row until the caller saves it, as
        /// ZapiszNowyDokumentKP does.
        /// </summary>
        public DataSet DajNowyKP(int idKontrahenta, int idKasy, int idPodmiotu, Guid guidLiniiNumeracji)
        {
            string wygenerowanyNumer;
            int idKP;

            try
            {
                // The formatted number is generated first, outside the transaction below, from the
                // register, entity and numbering-line GUID; the ID is chosen separately
                // afterwards.
                wygenerowanyNumer = DajNowyKompletNumerow(new CDokumentKP
                                                          {
                                                              IDPodmiotu = idPodmiotu,
                                                              IDKasy = idKasy,
                                                              GuidLiniiNumeracji = guidLiniiNumeracji
                                                          }).NumerSformatowany;

                // Pobranie numeru ID dla nowego dokumentu KP:
                OpenConnection();

                // The transaction is named COMMIT_TRANSACTION so the catch block can roll it back
                // by that name.
                using (SqlTransaction transaction = m_Connection.BeginTransaction(COMMIT_TRANSACTION))
                {
                    // m_Command is shared by the whole instance, so it has to be enlisted in the
                    // transaction before the statements run.
                    m_Command.Transaction = transaction;

                    // UPDLOCK with HOLDLOCK keeps a range lock until commit. A second caller
                    // running the same SELECT therefore waits here until this insert is committed,
                    // and then sees the new maximum.
                    m_Command.CommandText = "SELECT MAX(DokumentyKP_ID) FROM DokumentyKP WITH (UPDLOCK, HOLDLOCK)";
                    Object wynik = m_Command.ExecuteScalar();

                    // MAX over an empty table gives NULL, which ExecuteScalar returns as DBNull,
                    // so the first document gets ID 1; otherwise a maximum of 41 gives 42.
                    if (wynik != DBNull.Value)
                    {
                        idKP = (int)wynik + 1;
                    }
                    else
                    {
                        idKP = 1;
                    }

                    // Only three columns are written: the ID, the organization column taken from
                    // idKontrahenta, and the main numbering line. Every other column is left for
                    // the caller to fill before saving.
                    m_Command.CommandText = String.Format("INSERT INTO DokumentyKP(DokumentyKP_ID, DokumentyKP_IDOrganizacja, DokumentyKP_LiniaNumeracji) VALUES({0}, {1}, '{2}')", idKP, idKontrahenta, Numeracja.LINIA_GLOWNA);
                    m_Command.ExecuteNonQuery();

                    // Committing releases the locks taken by the SELECT, letting the next waiting
                    // caller read the new maximum.
                    transaction.Commit();
                }

                // Detaching the finished transaction keeps later statements on the shared
                // m_Command from running under it.
                m_Command.Transaction = null;
            }
            catch (Exception)
            {
                // Rolls back only when a transaction is still attached to the command and still
                // bound to a connection; SqlTransaction.Connection is null once the transaction
                // has been committed or rolled back.
                if (m_Command.Transaction != null && m_Command.Transaction.Connection != null)
                {
                    m_Command.Transaction.Rollback(COMMIT_TRANSACTION);
                }

                // The original exception is rethrown with its stack trace, so the caller never
                // receives a DataSet on failure.
                throw;
            }
            finally
            {
                // The connection is closed whether or not the insert succeeded; GetRow below is
                // called after this close.
                CloseConnection();
            }

            // Reads the committed row back through the registered columns and joins, then writes
            // the generated number into the in-memory row only. Nothing here stores the number in
            // the table.
            DataSet dataSet = this.GetRow(idKP);
            dataSet.Tables[0].Rows[0][TableNames.TABELA_DOKUMENTY_KP_NUMER] = wygenerowanyNumer;

            return dataSet;
        }

        /// <summary>
        /// Formats FILTR_DOKUMENTY_CO_PRZYPISANO_NUM with the document name as {0} and its ID as
        /// {1}, sets that as the filter and returns the first page.
        /// </summary>
        public DataSet DajPowiazaneKP(string dokument, int id)
        {
            this.SetFilter(String.Format(TableNames.FILTR_DOKUMENTY_CO_PRZYPISANO_NUM, dokument, id));

            return this.FirstPage().DataSet;
        }

        /// <summary>
        /// Builds a WHERE fragment from a CFiltrKasowy. Each active criterion appends " AND (...)"
        /// and the leading AND is stripped at the end; when no criterion is active, the filter
        /// becomes an empty string.
        /// </summary>
        public void SetFilter(CFiltrKasowy filtr)
        {
            string filter = string.Empty;
            // Clearing first drops parameters such as @dataOd or @p_panstwo left by an earlier
            // call, so only the ones added below are sent.
            this.ClearUserParameters();

            if (filtr.DataOd.HasValue)
            {
                // The issue date is compared with the value dbo.DodajSkladnikiDatyIGodziny builds
                // from @dataOd and the row's own DokumentyKP_Godzina; .Date drops the time part of
                // DataOd.
                filter = @" AND (dokumenty_kp.DokumentyKP_DataWystawienia >= dbo.DodajSkladnikiDatyIGodziny(@dataOd, dokumenty_kp.DokumentyKP_Godzina))";
                SetUserParameter("@dataOd", filtr.DataOd.Value.Date);
            }

            if (filtr.DataDo.HasValue)
            {
                filter += @" AND (dokumenty_kp.DokumentyKP_DataWystawienia < dbo.DodajSkladnikiDatyIGodziny(@dataDo, dokumenty_kp.DokumentyKP_Godzina))";
                // DataDo is moved to midnight of the next day and compared with a strict <, so the
                // whole DataDo day is included: a DataDo at 15:30 on day d becomes 00:00 on day
                // d+1.
                SetUserParameter("@dataDo", filtr.DataDo.Value.Date.AddDays(1));
            }

            // An IdKasy or IdPodmiotu of zero or less means no restriction; when positive, the ID
            // is written into the SQL text as a number, not sent as a parameter.
            if (filtr.IdKasy > 0)
            {
                filter += String.Format(" AND (dokumenty_kp.dokumentykp_idkasy = {0})", filtr.IdKasy);
            }

            if (filtr.IdPodmiotu > 0)
            {
                filter += String.Format(" AND (dokumenty_kp.dokumentykp_idpodmiot = {0})", filtr.IdPodmiotu);
            }

            // Applies only when StatusKontrahent is Aktywny; IdKontrahenta is appended as a number
            // without parentheses.
            if (filtr.StatusKontrahent == BaseClasses.Enums.Filtr.Status.Aktywny)
            {
                filter += @" AND organizacja.Organizacja_ID = " + filtr.IdKontrahenta;
            }

            if (filtr.StatusKontrahentPanstwo == BaseClasses.Enums.Filtr.Status.Aktywny)
            {
                // The country value is sent as @p_panstwo and passed through dbo.fPanstwa before
                // it is compared with Organizacja_Kraj.
                filter += " AND (Organizacja.Organizacja_Kraj = dbo.fPanstwa(@p_panstwo))";

                this.SetUserParameter("@p_panstwo", filtr.KontrahentPanstwo);
            }

            filter = filter.Trim().Replace("(dokumenty_kp.DokumentyKP_Fiskalny = @parFiskalny)AND", "(dokumenty_kp.DokumentyKP_Fiskalny = @parFiskalny) AND");

            // After Trim the string starts with "AND (" whenever a criterion was added.
            // Substring(4) removes "AND ", so " AND (a) AND (b)" becomes "(a) AND (b)".
            if (filter.StartsWith("AND"))
            {
                filter = filter.Substring(4);
            }

            // Hands the finished string to the base SetFilter(string) overload; the parameters
            // registered above are what its placeholders refer to.
            SetFilter(filter);
        }

        /// <summary>
        /// Writes 1 or 0 to DokumentyKP_Wydrukowany for one document; an ID with no row updates
        /// nothing.
        /// </summary>
        public void UstawStatusWydruku(int idKP, bool wydrukowany)
        {
            if (wydrukowany)
            {
                ExecuteQuery(String.Format("UPDATE DokumentyKP SET DokumentyKP_Wydrukowany = 1 WHERE DokumentyKP_ID = {0}", idKP));
            }
            else
            {
                ExecuteQuery(String.Format("UPDATE DokumentyKP SET DokumentyKP_Wydrukowany = 0 WHERE DokumentyKP_ID = {0}", idKP));
            }
        }

        /// <summary>
        /// Every KP row linked to receipt idParagonu gets idFaktury, so when one receipt has
        /// several KP rows, all of them move to the invoice.
        /// </summary>
        public void UstawNumerFakturyDoParagonu(int idParagonu, int idFaktury)
        {
            ExecuteQuery(String.Format("UPDATE DokumentyKP SET DokumentyKP_IDFaktury = {0} WHERE DokumentyKP_IDParagonu = {1}", idFaktury, idParagonu));
        }

        /// <summary>
        /// Works like the receipt version, but selects rows by DokumentyKP_IDProformy.
        /// </summary>
        public void UstawNumerFakturyDoProformy(int idProformy, int idFaktury)
        {
            ExecuteQuery(String.Format("UPDATE DokumentyKP SET DokumentyKP_IDFaktury = {0} WHERE DokumentyKP_IDProformy = {1}", idFaktury, idProformy));
        }

        /// <summary>
        /// Runs in the reverse direction: rows are selected by invoice ID and receive the receipt
        /// ID. The parameter order (idParagonu, idFaktury) is the same as in
        /// UstawNumerFakturyDoParagonu.
        /// </summary>
        public void UstawNumerParagonuDoFaktury(int idParagonu, int idFaktury)
        {
            ExecuteQuery(String.Format("UPDATE DokumentyKP SET DokumentyKP_IDParagonu = {0} WHERE DokumentyKP_IDFaktury = {1}", idParagonu, idFaktury));
        }

        /// <summary>
        /// Deletes only the KP row itself; link columns in other tables are not touched here.
        /// </summary>
        public void UsunKP(int idKP)
        {
            ExecuteQuery(String.Format("DELETE FROM DokumentyKP WHERE DokumentyKP_ID = {0}", idKP));
        }

        /// <summary>
        /// Maps a document kind to the DokumentyKP column that links to it, then sets that column
        /// to NULL in every KP row pointing at idDokumentu. The KP rows themselves are kept.
        /// </summary>
        public void UsunKPDoDokumentu(int idDokumentu, RodzajDokumentu rodzajDokumentu)
        {
            string columnName;
            switch (rodzajDokumentu)
            {
                case RodzajDokumentu.DokumentMMMM:
                    {
                        columnName = TableNames.TABELA_DOKUMENTY_KP_MMMM_ID;
                        break;
                    }
                case RodzajDokumentu.DokumentMMWM:
                    {
                        columnName = TableNames.TABELA_DOKUMENTY_KP_MMWM_ID;
                        break;
                    }
                case RodzajDokumentu.DokumentInwentaryzacji:
                    {
                        columnName = TableNames.TABELA_DOKUMENTY_KP_INWENT_ID;
                        break;
                    }
                case RodzajDokumentu.DokumentMMRW:
                    {
                        columnName = TableNames.TABELA_DOKUMENTY_KP_MMRW_NUMER;
                        break;
                    }
                case RodzajDokumentu.DokumentMMPW:
                    {
                        columnName = TableNames.TABELA_DOKUMENTY_KP_MMPW_ID;
                        break;
                    }
                case RodzajDokumentu.DokumentPZ:
                    {
                        columnName = TableNames.TABELA_DOKUMENTY_KP_PZ_ID;
                        break;
                    }
                case RodzajDokumentu.DokumentMMPZ:
                    {
                        columnName = TableNames.TABELA_DOKUMENTY_KP_MMPZ_ID;
                        break;
                    }
                case RodzajDokumentu.DokumentPHPZ:
                    {
                        columnName = TableNames.TABELA_DOKUMENTY_KP_PHPZ_ID;
                        break;
                    }
                case RodzajDokumentu.DokumentPWPZ:
                    {
                        columnName = TableNames.TABELA_DOKUMENTY_KP_PWPZ_ID;
                        break;
                    }
                case RodzajDokumentu.DokumentPAKP:
                    {
                        columnName = TableNames.TABELA_DOKUMENTY_KP_PAKP_ID;
                        break;
                    }
                case RodzajDokumentu.DokumentMMPAKP:
                    {
                        columnName = TableNames.TABELA_DOKUMENTY_KP_PAKP_MM_ID;
                        break;
                    }
                // For these three kinds nothing is changed and no SQL runs.
                case RodzajDokumentu.DokumentWZPAKP:
                case RodzajDokumentu.DokumentPAKW:
                case RodzajDokumentu.DokumentMMPAKW:
                    {
                        return;
                    }
                // Any kind not listed throws ArgumentException before any SQL runs.
                default:
                    {
                        throw new ArgumentException(@"Nie rozpoznano rodzaju dokumentu. Rodzaj: " + rodzajDokumentu);
                    }
            }

            // {0} appears twice, so the same column is both cleared and used in the WHERE clause:
            // for DokumentPZ and ID 7, the statement becomes "SET <PZ column> = NULL WHERE <PZ
            // column> = 7".
            ExecuteQuery(
                string.Format("UPDATE DokumentyKP SET {0} = NULL WHERE {0} = {1}", columnName, idDokumentu));
        }

        /// <summary>
        /// Unlike UsunKPDoDokumentu, this updates the Dokumenty table and selects rows by
        /// DokumentyKP_ID.
        /// </summary>
        public void UsunPowiazanieKPZDokumentem(int idDokumentu, RodzajDokumentu rodzajDokumentu)
        {
            string columnName;
            // This switch repeats UsunKPDoDokumentu case for case, including the skipped and
            // throwing kinds, so a new document kind has to be added to both to keep them matched.
            switch (rodzajDokumentu)
            {
                case RodzajDokumentu.DokumentMMMM:
                    {
                        columnName = TableNames.TABELA_DOKUMENTY_KP_MMMM_ID;
                        break;
                    }
                case RodzajDokumentu.DokumentMMWM:
                    {
                        columnName = TableNames.TABELA_DOKUMENTY_KP_MMWM_ID;
                        break;
                    }
                case RodzajDokumentu.DokumentInwentaryzacji:
                    {
                        columnName = TableNames.TABELA_DOKUMENTY_KP_INWENT_ID;
                        break;
                    }
                case RodzajDokumentu.DokumentMMRW:
                    {
                        columnName = TableNames.TABELA_DOKUMENTY_KP_MMRW_NUMER;
                        break;
                    }
                case RodzajDokumentu.DokumentMMPW:
                    {
                        columnName = TableNames.TABELA_DOKUMENTY_KP_MMPW_ID;
                        break;
                    }
                case RodzajDokumentu.DokumentPZ:
                    {
                        columnName = TableNames.TABELA_DOKUMENTY_KP_PZ_ID;
                        break;
                    }
                case RodzajDokumentu.DokumentMMPZ:
                    {
                        columnName = TableNames.TABELA_DOKUMENTY_KP_MMPZ_ID;
                        break;
                    }
                case RodzajDokumentu.DokumentPHPZ:
                    {
                        columnName = TableNames.TABELA_DOKUMENTY_KP_PHPZ_ID;
                        break;
                    }
                case RodzajDokumentu.DokumentPWPZ:
                    {
                        columnName = TableNames.TABELA_DOKUMENTY_KP_PWPZ_ID;
                        break;
                    }
                case RodzajDokumentu.DokumentPAKP:
                    {
                        columnName = TableNames.TABELA_DOKUMENTY_KP_PAKP_ID;
                        break;
                    }
                case RodzajDokumentu.DokumentMMPAKP:
                    {
                        columnName = TableNames.TABELA_DOKUMENTY_KP_PAKP_MM_ID;
                        break;
                    }
                case RodzajDokumentu.DokumentWZPAKP:
                case RodzajDokumentu.DokumentPAKW:
                case RodzajDokumentu.DokumentMMPAKW:
                    {
                        return;
                    }
                default:
                    {
                        throw new ArgumentException(@"Nie rozpoznano rodzaju dokumentu. Rodzaj: " + rodzajDokumentu);
                    }
            }


            // Every Dokumenty row whose DokumentyKP_ID equals idDokumentu has the chosen column
            // cleared.
            ExecuteQuery(
                string.Format("UPDATE Dokumenty SET {0} = NULL WHERE DokumentyKP_ID = {1}", columnName, idDokumentu));
        }

        /// <summary>
        /// Creates and saves a full KP in two round trips: DajNowyKP commits a bare row, then this
        /// method fills that row from dokument and passes it to UpdateData.
        /// </summary>
        public void ZapiszNowyDokumentKP(CDokumentKP dokument)
        {
            // KtoWplacilID is passed as the contractor, so it becomes DokumentyKP_IDOrganizacja of
            // the bare row.
            DataSet ds = this.DajNowyKP(dokument.KtoWplacilID, dokument.IDKasy, dokument.IDPodmiotu, dokument.GuidLiniiNumeracji);
            DataRow row = ds.Tables[0].Rows[0];

            // The generated ID and number are copied onto dokument before Mapper.WriteRow, so the
            // caller's object carries them after the call and WriteRow receives them with the rest
            // of the object.
            dokument.ID = DataGettingHelper.ToInt(row[TableNames.TABELA_DOKUMENTY_KP_ID]);
            dokument.NrDokumentu = DataGettingHelper.ToString(row[TableNames.TABELA_DOKUMENTY_KP_NUMER]);

            Mapper.WriteRow(dokument, row);

            // UpdateData receives the whole DataSet, including the number that DajNowyKP set only
            // in memory.
            this.UpdateData(ds);
        }

        /// <summary>
        /// Returns the first row of the TableName table from GetRow; if no row matches idKP,
        /// Rows[0] throws IndexOutOfRangeException.
        /// </summary>
        public DataRow DajKP(int idKP)
        {
            return this.GetRow(idKP).Tables[TableName].Rows[0];
        }
    }
}
