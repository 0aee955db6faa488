/*
 * Reads and writes KW documents in DokumentyKW the same way the KP navigable handles KP documents.
 * The constructor fixes the columns and joins, and the SetFilter overloads narrow the next
 * FirstPage call. DajNowyKW reserves an ID under a lock, inserts a bare row and returns it with a
 * generated number held only in memory. The other methods each run one statement that deletes a
 * document, sets its print flag, or clears a link column picked by document kind in DokumentyKW or
 * Dokumenty. This class has no method that saves a new document, so callers must fill and save the
 * row that DajNowyKW returns.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using BaseClasses.Consts;
using BaseClasses.Enums;
using BaseClasses.Filters;


namespace DatabaseLibraries
{
    /// <summary>
    /// The connection, command, filter and parameters all come from BaseNavigable, and each
    /// SetFilter call replaces the filter used by later FirstPage calls.
    /// </summary>
    public class NavBDDokumentyKW : BaseNavigable
    {
        public NavBDDokumentyKW() :
            base(TableNames.TABELA_DOKUMENTY_KW, TableNames.TABELA_DOKUMENTY_KW_ID)
        {
            // PageSize is ten times the KP value, so FirstPage can return up to 1000000 rows in
            // one page.
            PageSize = 1000000;

            AddColumn(TableNames.TABELA_DOKUMENTY_KW_ID, SqlDbType.Int);
            AddColumn(TableNames.TABELA_DOKUMENTY_KW_IDPODMIOTU, SqlDbType.Int);
            AddColumn(TableNames.TABELA_DOKUMENTY_KW_IDKASY, SqlDbType.Int);
            AddColumn(TableNames.TABELA_DOKUMENTY_KW_NUMER, SqlDbType.VarChar);
            AddColumn(TableNames.TABELA_DOKUMENTY_KW_DATAWYSTAWIENIA, SqlDbType.DateTime);
            AddColumn(TableNames.TABELA_DOKUMENTY_KW_DATASPRZEDAZY, SqlDbType.DateTime);
            AddColumn(TableNames.TABELA_DOKUMENTY_KW_IDOPERACJI, SqlDbType.Int);
            AddColumn(TableNames.TABELA_DOKUMENTY_KW_IDFAKTURY, SqlDbType.Int);
            AddColumn(TableNames.TABELA_DOKUMENTY_KW_IDPARAGONU, SqlDbType.Int);
            AddColumn(TableNames.TABELA_DOKUMENTY_KW_IDREALIZACJA_PZ, SqlDbType.Int);
            AddColumn(TableNames.TABELA_PODMIOTY_PODMIOT_ID, SqlDbType.Int);
            AddColumn(TableNames.TABELA_DOKUMENTY_KW_IDORGANIZACJA, SqlDbType.Int);
            AddColumn(TableNames.TABELA_DOKUMENTY_KW_IDSTANOWISKO, SqlDbType.Int);
            AddColumn(TableNames.TABELA_DOKUMENTY_KW_IDRODZAJZAPLATY, SqlDbType.Int);
            AddColumn(TableNames.TABELA_DOKUMENTY_KW_IDWALUTY, SqlDbType.Int);
            AddColumn(TableNames.TABELA_DOKUMENTY_KW_IDSTAWKAVAT, SqlDbType.Int);
            AddColumn(TableNames.TABELA_DOKUMENTY_KW_IDFIRMY, SqlDbType.Int);
            AddColumn(TableNames.TABELA_DOKUMENTY_DEKLARACJA_PODATKOWA, SqlDbType.NVarChar);
            AddColumn(TableNames.TABELA_DOKUMENTY_KW_BANK_KRAJOWY_ID, SqlDbType.Int);
            AddColumn(TableNames.TABELA_DOKUMENTY_KW_BANK_KRAJOWY_INSTRUKCJA, SqlDbType.NVarChar);
            AddColumn(TableNames.TABELA_DOKUMENTY_KW_VATUE, SqlDbType.Float);
            AddColumn(TableNames.TABELA_DOKUMENTY_KW_PODATEKVAT, SqlDbType.VarChar);
            AddColumn(TableNames.TABELA_DOKUMENTY_KW_RAZEMKWOTA, SqlDbType.Decimal);
            AddColumn(TableNames.TABELA_DOKUMENTY_KW_KONTO_FK_ID, SqlDbType.VarChar);
            AddColumn(TableNames.TABELA_DOKUMENTY_KW_DOKUMENT_FK_ID, SqlDbType.Int);
            AddColumn(TableNames.TABELA_DOKUMENTY_KW_DORACHUNKUVAT, SqlDbType.Bit);
            AddColumn(TableNames.TABELA_DOKUMENTY_KW_BRAKVAT, SqlDbType.Bit);
            AddColumn(TableNames.TABELA_DOKUMENTY_KW_CECHABILANS, SqlDbType.Int);
            AddColumn(TableNames.TABELA_DOKUMENTY_NUMERLINII_NUMEROWANIE, SqlDbType.NVarChar);
            AddColumn(TableNames.TABELA_DOKUMENTY_KW_CONSOLIDATIONPROACCOUNTINGPERIODID, SqlDbType.Int);
            AddColumn(TableNames.TABELA_DOKUMENTY_KW_CONSOLIDATIONPROACCOUNTINGPERIODNAME, SqlDbType.VarChar);
            AddColumn(TableNames.TABELA_DOKUMENTY_KW_CONSOLIDATIONPROTERMDATE, SqlDbType.DateTime);
            AddColumn(TableNames.TABELA_DOKUMENTY_KP_CONSOLIDATIONPROACCOUNTINGPERIODID, SqlDbType.Int);
            AddColumn(TableNames.TABELA_DOKUMENTY_KP_CONSOLIDATIONPROACCOUNTINGPERIODNAME, SqlDbType.VarChar);
            AddColumn(TableNames.TABELA_DOKUMENTY_KP_CONSOLIDATIONPROTERMDATE, SqlDbType.DateTime);
            AddColumn(TableNames.TABELA_DOKUMENTY_GUIDLINII, SqlDbType.UniqueIdentifier);
            // These are the same four paired-name registrations, using the seven-argument
            // overload, as in the KP class.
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
                      false,
                      null,
                      null,
                      false);
            AddColumn(TableNames.TABELA_OPERACJEKPKW_NUMER_OPERACJI,
                      TableNames.TABELA_OPERACJEKPKW_OPERACJE_RZECZOWE_OPEROPERACJI1,
                      SqlDbType.VarChar,
                      false,
                      null,
                      null,
                      false);
            AddColumn(TableNames.TABELA_DOKUMENTY_PZ_STANSPRAWDZENIA_ID,
                      TableNames.TABELA_DOKUMENTY_PZ_STANSPRAWDZENIA_NAZWA,
                      SqlDbType.VarChar,
                      false,
                      null,
                      null,
                      false);

            // The KW-specific joins are added last; the organizacja conditions in SetFilter depend
            // on one of them bringing that table into the query.
            AddJoinCondition(TableNames.TABLE_JOIN_DOKUMENTY_DOKUMENTY_KW, false);
            AddJoinCondition(TableNames.TABLE_JOIN_OPERACJEKPKW_KW, false);
            AddJoinCondition(TableNames.TABELA_JOIN_JOIN_DOKUMENTY_KW_KLIENCI, false);
        }

        /// <summary>
        /// Matches dokumentykw_kw to dokumenty_kw on dokumentykp_numer alone; unlike
        /// DajNiezwiazaneKP, there is no KonfigProgramu_ID condition.
        /// </summary>
        public DataSet DajNiezwiazaneKW()
        {
            SetFilter(" dokumentykw_kw.dokumentykp_numer = dokumenty_kw.dokumentykp_numer ");

            return this.FirstPage().DataSet;
        }

        /// <summary>
        /// Fills {0} with the document name and {1} with its ID in the shared filter template, then
        /// returns the first page.
        /// </summary>
        public DataSet DajPowiazaneKW(string dokument, int id)
        {
            this.SetFilter(String.Format(TableNames.FILTR_DOKUMENTY_CO_PRZYPISANO_NUM, dokument, id));

            return this.FirstPage().DataSet;
        }

        /// <summary>
        /// Builds the WHERE fragment the same way as the KP overload, but against dokumenty_kw
        /// columns. Parameters are cleared first, each active criterion adds " AND (...)", and the
        /// leading AND is stripped at the end.
        /// </summary>
        public void SetFilter(CFiltrKasowy filtr)
        {
            string filter = string.Empty;
            this.ClearUserParameters();

            // The lower bound combines the date part of DataOd with each row's DokumentyKW_Godzina
            // through dbo.DodajSkladnikiDatyIGodziny.
            if (filtr.DataOd.HasValue)
            {
                filter = @" AND (dokumenty_kw.DokumentyKW_DataWystawienia >= dbo.DodajSkladnikiDatyIGodziny(@dataOd, dokumenty_kw.DokumentyKW_Godzina))";
                SetUserParameter("@dataOd", filtr.DataOd.Value.Date);
            }

            if (filtr.DataDo.HasValue)
            {
                filter += @" AND (dokumenty_kw.DokumentyKW_DataWystawienia < dbo.DodajSkladnikiDatyIGodziny(@dataDo, dokumenty_kw.DokumentyKW_Godzina))";
                // The upper bound is midnight after DataDo, compared with a strict <, so all of
                // DataDo's day is included.
                SetUserParameter("@dataDo", filtr.DataDo.Value.Date.AddDays(1));
            }

            // Zero or negative IDs skip the register and entity conditions; positive ones are
            // written into the SQL text as numbers.
            if (filtr.IdKasy > 0)
            {
                filter += String.Format(" AND (dokumenty_kw.dokumentykw_idkasy = {0})", filtr.IdKasy);
            }

            if (filtr.IdPodmiotu > 0)
            {
                filter += String.Format(" AND (dokumenty_kw.dokumentykw_idpodmiot = {0})", filtr.IdPodmiotu);
            }

            if (filtr.StatusKontrahent == BaseClasses.Enums.Filtr.Status.Aktywny)
            {
                filter += @" AND organizacja.Organizacja_ID = " + filtr.IdKontrahenta;
            }

            if (filtr.StatusKontrahentPanstwo == BaseClasses.Enums.Filtr.Status.Aktywny)
            {
                // The country goes in as parameter @p_panstwo and is converted by dbo.fPanstwa
                // before the comparison.
                filter += " AND (Organizacja.Organizacja_Kraj = dbo.fPanstwa(@p_panstwo))";

                this.SetUserParameter("@p_panstwo", filtr.KontrahentPanstwo);
            }

            filter = filter.Trim().Replace("(Dokumenty_KW.DokumentyKW_Fiskalny = @parFiskalny)AND", "(Dokumenty_KW.DokumentyKW_Fiskalny = @parFiskalny) AND");

            // Dropping the first four characters turns "AND (x) AND (y)" into "(x) AND (y)".
            if (filter.StartsWith("AND"))
            {
                filter = filter.Substring(4);
            }

            SetFilter(filter);
        }

        /// <summary>
        /// Deletes only the KW row; links to it stored elsewhere are left as they are.
        /// </summary>
        public void UsunKW(int idKW)
        {
            ExecuteQuery(String.Format("DELETE FROM DokumentyKW WHERE DokumentyKW_ID = {0}", idKW));
        }

        /// <summary>
        /// Clears the matching link column in every DokumentyKW row that points at idDokumentu; the
        /// KW rows themselves are kept.
        /// </summary>
        public void UsunKWDoDokumentu(int idDokumentu, RodzajDokumentu rodzajDokumentu)
        {
            string columnName;
            switch (rodzajDokumentu)
            {
                case RodzajDokumentu.DokumentMMMM:
                    {
                        columnName = TableNames.TABELA_DOKUMENTY_KW_MMMM_ID;
                        break;
                    }
                case RodzajDokumentu.DokumentMMRW:
                    {
                        columnName = TableNames.TABELA_DOKUMENTY_KW_MMRW_NUMER;
                        break;
                    }
                case RodzajDokumentu.DokumentInwentaryzacji:
                    {
                        columnName = TableNames.TABELA_DOKUMENTY_KW_INWENT_ID;
                        break;
                    }
                case RodzajDokumentu.DokumentMMWM:
                    {
                        columnName = TableNames.TABELA_DOKUMENTY_KW_MMWM_ID;
                        break;
                    }
                case RodzajDokumentu.DokumentPZ:
                    {
                        columnName = TableNames.TABELA_DOKUMENTY_KW_PZ_ID;
                        break;
                    }
                case RodzajDokumentu.DokumentMMPZ:
                    {
                        columnName = TableNames.TABELA_DOKUMENTY_KW_MMPZ_ID;
                        break;
                    }
                case RodzajDokumentu.DokumentMMPW:
                    {
                        columnName = TableNames.TABELA_DOKUMENTY_KW_MMPW_ID;
                        break;
                    }
                case RodzajDokumentu.DokumentPHPZ:
                    {
                        columnName = TableNames.TABELA_DOKUMENTY_KW_PHPZ_ID;
                        break;
                    }
                case RodzajDokumentu.DokumentPWPZ:
                    {
                        columnName = TableNames.TABELA_DOKUMENTY_KW_PWPZ_ID;
                        break;
                    }
                // PAKP, MMPAKP and WZPAKP return without running SQL. PAKW and MMPAKW, which the
                // KP version skips, are not listed here, so they reach default and throw
                // ArgumentException.
                case RodzajDokumentu.DokumentPAKP:
                case RodzajDokumentu.DokumentMMPAKP:
                case RodzajDokumentu.DokumentWZPAKP:
                    {
                        return;
                    }
                default:
                    {
                        throw new ArgumentException(@"Nie rozpoznano rodzaju dokumentu. Rodzaj: " + rodzajDokumentu);
                    }
            }

            // For DokumentMMMM and ID 12, this runs "UPDATE DokumentyKW SET <MMMM column> = NULL
            // WHERE <MMMM column> = 12".
            ExecuteQuery(
                string.Format("UPDATE DokumentyKW SET {0} = NULL WHERE {0} = {1}", columnName, idDokumentu));
        }

        /// <summary>
        /// Uses the same mapping as UsunKWDoDokumentu, but updates Dokumenty and selects rows by
        /// DokumentyKW_ID = idDokumentu, so the two switches have to be kept in step.
        /// </summary>
        public void UsunPowiazanieKWZDokumentem(int idDokumentu, RodzajDokumentu rodzajDokumentu)
        {
            string columnName;
            switch (rodzajDokumentu)
            {
                case RodzajDokumentu.DokumentMMMM:
                    {
                        columnName = TableNames.TABELA_DOKUMENTY_KW_MMMM_ID;
                        break;
                    }
                case RodzajDokumentu.DokumentMMRW:
                    {
                        columnName = TableNames.TABELA_DOKUMENTY_KW_MMRW_NUMER;
                        break;
                    }
                case RodzajDokumentu.DokumentInwentaryzacji:
                    {
                        columnName = TableNames.TABELA_DOKUMENTY_KW_INWENT_ID;
                        break;
                    }
                case RodzajDokumentu.DokumentMMWM:
                    {
                        columnName = TableNames.TABELA_DOKUMENTY_KW_MMWM_ID;
                        break;
                    }
                case RodzajDokumentu.DokumentPZ:
                    {
                        columnName = TableNames.TABELA_DOKUMENTY_KW_PZ_ID;
                        break;
                    }
                case RodzajDokumentu.DokumentMMPZ:
                    {
                        columnName = TableNames.TABELA_DOKUMENTY_KW_MMPZ_ID;
                        break;
                    }
                case RodzajDokumentu.DokumentMMPW:
                    {
                        columnName = TableNames.TABELA_DOKUMENTY_KW_MMPW_ID;
                        break;
                    }
                case RodzajDokumentu.DokumentPHPZ:
                    {
                        columnName = TableNames.TABELA_DOKUMENTY_KW_PHPZ_ID;
                        break;
                    }
                case RodzajDokumentu.DokumentPWPZ:
                    {
                        columnName = TableNames.TABELA_DOKUMENTY_KW_PWPZ_ID;
                        break;
                    }
                case RodzajDokumentu.DokumentPAKP:
                case RodzajDokumentu.DokumentMMPAKP:
                case RodzajDokumentu.DokumentWZPAKP:
                    {
                        return;
                    }
                default:
                    {
                        throw new ArgumentException(@"Nie rozpoznano rodzaju dokumentu. Rodzaj: " + rodzajDokumentu);
                    }
            }

            ExecuteQuery(
                string.Format("UPDATE Dokumenty SET {0} = NULL WHERE DokumentyKW_ID = {1}", columnName, idDokumentu));
        }

        /// <summary>
        /// Writes 1 or 0 to DokumentyKW_Drukowane, which is the KW counterpart of
        /// DokumentyKP_Wydrukowany.
        /// </summary>
        public void UstawStatusWydruku(int idKW, bool wydrukowany)
        {
            if (wydrukowany)
            {
                ExecuteQuery(String.Format("UPDATE DokumentyKW SET DokumentyKW_Drukowane = 1 WHERE DokumentyKW_ID = {0}", idKW));
            }
            else
            {
                ExecuteQuery(String.Format("UPDATE DokumentyKW SET DokumentyKW_Drukowane = 0 WHERE DokumentyKW_ID = {0}", idKW));
            }
        }

        /// <summary>
        /// Rows[0] throws IndexOutOfRangeException when no row has that ID.
        /// </summary>
        public DataRow DajKW(int idKW)
        {
            return this.GetRow(idKW).Tables[TableName].Rows[0];
        }

        /// <summary>
        /// Generates the number first, then reserves MAX(DokumentyKW_ID)+1 inside a named
        /// transaction that holds UPDLOCK and HOLDLOCK, inserts the bare row and commits. The
        /// number is placed only in the returned in-memory row.
        /// </summary>
        public DataSet DajNowyKW(int idKontrahenta, int idKasy, int idPodmiotu, Guid guidLiniiNumeracji)
        {
            string wygenerowanyNumer;
            int idKW;

            try
            {
                wygenerowanyNumer = DajNowyKompletNumerow(new DatabaseObjectProvider.DokumentKPKW.CDokumentKW
                                                          {
                                                              IDPodmiotu = idPodmiotu,
                                                              IDKasy = idKasy,
                                                              GuidLiniiNumeracji = guidLiniiNumeracji
                                                          }).NumerSformatowany;


                // Pobranie numeru ID dla nowego dokumentu KW:
                OpenConnection();

                // Naming the transaction COMMIT_TRANSACTION lets the catch block roll it back by
                // that name.
                using (SqlTransaction transaction = m_Connection.BeginTransaction(COMMIT_TRANSACTION))
                {
                    m_Command.Transaction = transaction;

                    // The lock hints keep concurrent callers waiting until this transaction
                    // commits, so two callers cannot read the same maximum.
                    m_Command.CommandText = "SELECT MAX(DOKUMENTYKW_ID) FROM DokumentyKW WITH (UPDLOCK, HOLDLOCK)";
                    Object wynik = m_Command.ExecuteScalar();
                    // An empty table gives DBNull and ID 1; a maximum of 99 gives 100.
                    if (wynik != DBNull.Value)
                    {
                        idKW = (int)wynik + 1;
                    }
                    else
                    {
                        idKW = 1;
                    }

                    // Only three values are inserted: the ID, idKontrahenta as
                    // DokumentyKW_IDOrganizacja, and the main numbering line.
                    m_Command.CommandText = string.Format("INSERT INTO DokumentyKW(DokumentyKW_ID, DokumentyKW_IDOrganizacja, DokumentyKW_LiniaNumeracji) VALUES({0}, {1}, '{2}')", idKW, idKontrahenta, Numeracja.LINIA_GLOWNA);
                    m_Command.ExecuteNonQuery();

                    transaction.Commit();
                }

                // The committed transaction is detached so that later statements on the shared
                // command run without it.
                m_Command.Transaction = null;
            }
            catch (Exception)
            {
                // Rolls back by name only while a transaction is still attached and bound to a
                // connection, then rethrows the original exception.
                if (m_Command.Transaction != null && m_Command.Transaction.Connection != null)
                {
                    m_Command.Transaction.Rollback(COMMIT_TRANSACTION);
                }

                throw;
            }
            finally
            {
                CloseConnection();
            }



            // GetRow runs after CloseConnection. The generated number is set on the returned row
            // without being written to the table.
            DataSet dataSet = this.GetRow(idKW);
            dataSet.Tables[0].Rows[0][TableNames.TABELA_DOKUMENTY_KW_NUMER] = wygenerowanyNumer;

            return dataSet;
        }
    }
}
