/*
 * Reads and writes rows of the sales-invoice correction table through the BaseNavigable base
 * class, which gets the table name, key column, column types and joins in the constructor. Lookups
 * return an id, a row or an amount found by id, GUID, subject plus number, invoice or receipt.
 * SetFilter turns a CFiltrFaktur into a WHERE fragment with user parameters and passes it to the
 * base class. The three multi-statement writes (payment status, deletion with dependent rows,
 * creation with a new id) open the inherited connection and run each statement through the shared
 * command inside one transaction, clearing parameters and closing the connection in finally. The
 * IKSeFEventsHandler methods store KSeF submission results on the correction row.
 */
using BaseClasses.Consts;
using BaseClasses.Filters;
using BaseClasses.Helpers;
using BaseClasses.Models.KSeF;
using DatabaseLibraries.Interfaces;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using static BaseClasses.Enums.Filtr;
using BaseClasses.PriceComputator;
using BaseClasses.Enums;
using static DatabaseLibraries.KorektyFakturSprzedazyDB;
using BaseClasses.PriceComputator;

namespace DatabaseLibraries
{
    /// <summary>
    /// Adds the IKSeFEventsHandler methods to the navigation and filtering inherited from
    /// BaseNavigable. Every handler except UtworzonoDokumentKSeF finds its row by KOREKTA_GUID;
    /// that one uses the integer ID_KOREKTY.
    /// </summary>
    public class NavBDKorektyFakturSprzedazy : BaseNavigable, IKSeFEventsHandler

    {

        #region Konstruktors


        public NavBDKorektyFakturSprzedazy(string connectionString = "") : base(TABELA_KOREKTY_FAKTUR_SPRZEDAZY, ID_KOREKTY, connectionString)
        {
            // Each AddColumn gives the base class a column name paired with the SqlDbType to use
            // for it. DATA_ZAKSIEGOWANIA and DATA_PLATNOSCI are registered as NVarChar, while the
            // other date columns use DateTime.
            AddColumn(KOREKTA_GUID, SqlDbType.UniqueIdentifier);
            AddColumn(ID_KOREKTY, SqlDbType.Int);
            AddColumn(ID_PODMIOTU, SqlDbType.Int);
            AddColumn(ID_KONTRAHENTA, SqlDbType.Int);
            AddColumn(ID_FAKTURY, SqlDbType.Int);
            AddColumn(ID_PRACOWNIKA, SqlDbType.Int);
            AddColumn(ID_MAGAZYNU, SqlDbType.Int);
            AddColumn(ID_MAGAZYNU_RW, SqlDbType.Int);
            AddColumn(ID_CECHY, SqlDbType.Int);
            AddColumn(ID_CECHY_KW, SqlDbType.UniqueIdentifier);
            AddColumn(ID_DOSTAWCY, SqlDbType.Int);
            AddColumn(ID_FORMA_PLATNOSCI, SqlDbType.Int);
            AddColumn(ID_KONTRAHENT_BANK, SqlDbType.Int);
            AddColumn(NUMER_KOREKTY, SqlDbType.VarChar);
            AddColumn(NUMER, SqlDbType.VarChar);
            AddColumn(NUMER_OBCY, SqlDbType.BigInt);
            AddColumn(NAZWA, SqlDbType.VarChar);
            AddColumn(OPIS, SqlDbType.NVarChar);
            AddColumn(UWAGI, SqlDbType.NVarChar);
            AddColumn(NR_ZEWNETRZNY, SqlDbType.VarChar);
            AddColumn(DATA_DOSTAWY, SqlDbType.DateTime);
            AddColumn(DATA_PRZEPLYWU, SqlDbType.DateTime);
            AddColumn(DNI_TERMINU, SqlDbType.Int);
            AddColumn(SPRZEDAZ_DATA, SqlDbType.DateTime);
            AddColumn(DATA, SqlDbType.DateTime);
            AddColumn(STATUS, SqlDbType.Int);
            AddColumn(DATA_ZM, SqlDbType.DateTime);
            AddColumn(TYP_RABATU, SqlDbType.Int);
            AddColumn(ID_ZM, SqlDbType.NVarChar);
            AddColumn(ODBIORCA, SqlDbType.VarChar);
            AddColumn(ZAMOWIENIE_NA, SqlDbType.VarChar);
            AddColumn(B_ZALICZKA, SqlDbType.Float);
            AddColumn(B_CENA_D, SqlDbType.Float);
            AddColumn(B_CENA_B, SqlDbType.Float);
            AddColumn(M_MARZA_PROCENT, SqlDbType.Int);
            AddColumn(M_POZIOM_CEN, SqlDbType.Int);
            AddColumn(SPRZEDAJACY_SAD, SqlDbType.Float);
            AddColumn(DATA_ZAKSIEGOWANIA, SqlDbType.NVarChar);
            AddColumn(DATA_PLATNOSCI, SqlDbType.NVarChar);
            AddColumn(ID_RODZAJU_CENY, SqlDbType.Int);
            AddColumn(ID_DEFINICJI_KOSZTU, SqlDbType.Int);
            AddColumn(ID_PARAGONU, SqlDbType.Int);
            AddColumn(ID_KASY, SqlDbType.Int);
            AddColumn(KS_PO_KW_PO_RW, SqlDbType.Int);
            AddColumn(ROZLICZONA, SqlDbType.Bit);
            AddColumn(BLOKADA_EDYCJI, SqlDbType.Bit);
            AddColumn(DRUKOWANA, SqlDbType.Bit);
            AddColumn(WYDRUKOWANO, SqlDbType.Bit);
            AddColumn(DOKUMENT_ZATWIERDZONY, SqlDbType.Bit);
            AddColumn(PRZEPLYW_ZUZYCIE_MAGAZYNU, SqlDbType.Bit);
            AddColumn(EMAIL, SqlDbType.VarChar);
            AddColumn(MAIL_WYSLANY, SqlDbType.Int);
            AddColumn(MAIL_LOG_ID, SqlDbType.Int);
            AddColumn(PDF_NAZWA, SqlDbType.VarChar);
            AddColumn(PDF_PLIK_LOKALNY, SqlDbType.VarChar);
            AddColumn(PDF_NAZWA_TEMATU, SqlDbType.VarChar);
            AddColumn(PDF_TRESC_MAILA, SqlDbType.VarChar);
            AddColumn(KSEF_NUMBER, SqlDbType.NVarChar);
            AddColumn(KSEF_OBSERWOWAC, SqlDbType.Bit);
            AddColumn(KSEF_PLIKI, SqlDbType.NVarChar);
            AddColumn(KSEF_REFERENCE_NUMBER, SqlDbType.NVarChar);
            AddColumn(KSEF_UPO, SqlDbType.NVarChar);
            AddColumn(KSEF_PDF_FILE, SqlDbType.NVarChar);
            AddColumn(KSEF_XML_FILE, SqlDbType.NVarChar);
            AddColumn(KSEF_FAKTURA_FA2, SqlDbType.Bit);
            AddColumn(KSEF_ERROR_ID, SqlDbType.Int);
            AddColumn(KSEF_CUSTOM_REFERENCE_NUMBER, SqlDbType.NVarChar);
            AddColumn(KSEF_SCIEZKA_XML, SqlDbType.NVarChar);
            AddColumn(KSEF_VERIFICATION_HASH, SqlDbType.NVarChar);
            AddColumn(KSEF_DATA_WYSTAWIENIA, SqlDbType.DateTime);
            AddColumn(KSEF_DOKUMENT_ANULOWANE, SqlDbType.Bit);
            AddColumn(KSEF_STATUS, SqlDbType.NVarChar);
            AddColumn(KSEF_STATUS_OPIS, SqlDbType.NVarChar);
            AddColumn(KSEF_QR_CODE_URL, SqlDbType.NVarChar);
            AddColumn(BK_WARIANT, SqlDbType.Int);
            AddColumn(BK_WIERSZ, SqlDbType.Int);
            AddColumn(QUAROTIX_HASH, SqlDbType.NVarChar);
            AddColumn(QUAROTIX_OPERATION_NUMBER, SqlDbType.NVarChar);
            AddColumn(KSEF_TARGET_API, SqlDbType.NVarChar);
            // Adds the contractor and subject joins; SetFilter below tests TABELA_KONTRAHENCI
            // columns such as ID_SKAZNIKA and PROCEDURA_OSS, which come from the contractor table
            // rather than from the correction table.
            AddJoinCondition(JOIN_KONTRAHENCI);
            AddJoinCondition(JOIN_PODMIOTY);
        }

        #endregion

       
        #region Metody
        /// <summary>
        /// The IF EXISTS query makes SQL Server return exactly one scalar, 1 or 0, even when
        /// several rows share the subject and number. The result goes through ToInt with fallback 0
        /// and is compared to 1.
        /// </summary>
        public bool CzyIstnieje(int idPodmiotu, string numerKorekty)
        {
            var parameters = new List<SqlParameter>
            {
                new SqlParameter("ID_PODMIOTU", SqlDbType.Int) {Value = idPodmiotu},
                new SqlParameter("NUMER_KOREKTY", SqlDbType.VarChar) {Value = numerKorekty}
            };
            return ExecuteScalar("IF EXISTS (SELECT TOP 1 1 FROM " + TableName + " WHERE ID_PODMIOTU = @ID_PODMIOTU AND NUMER_KOREKTY = @NUMER_KOREKTY) SELECT 1 ELSE SELECT 0", parameters).ToInt(0) == 1;
        }
        /// <summary>
        /// Na podstawie guida korekty zwraca wartość id
        /// </summary>
        /// <param name="guid">guid</param>
        public int DajId(Guid guid)
        {
            // Binds the GUID as a typed UniqueIdentifier parameter and selects ID_KOREKTY; unlike
            // DajIdKorekty, no fallback value is passed to ToInt.
            var parameters = new List<SqlParameter>
            {
                new SqlParameter("KOREKTA_GUID", SqlDbType.UniqueIdentifier) {Value = guid}
            };
            return ExecuteScalar("SELECT ID_KOREKTY FROM " + TableName + " WHERE KOREKTA_GUID = @KOREKTA_GUID", parameters).ToInt();
        }

        /// <summary>
        /// Funkcja zwraca wartość ID korekty faktury sprzedaży
        /// </summary>
        /// <param name="idPodmiotu">Id podmiotu</param>
        /// <param name="numerKorekty">Numer korekty</param>
        /// <returns>Korekta FS</returns>
        public int DajIdKorekty(int idPodmiotu, string numerKorekty)
        {
            // Uses the same subject-plus-number pair as CzyIstnieje, and passes 0 to ToInt as the
            // fallback, so a caller can read 0 as no matching correction.
            var parameters = new List<SqlParameter>
            {
                new SqlParameter("ID_PODMIOTU", SqlDbType.Int) {Value = idPodmiotu},
                new SqlParameter("NUMER_KOREKTY", SqlDbType.VarChar) {Value = numerKorekty}
            };
            return ExecuteScalar("SELECT ID_KOREKTY FROM " + TableName + " WHERE ID_PODMIOTU = @ID_PODMIOTU AND NUMER_KOREKTY = @NUMER_KOREKTY", parameters).ToInt(0);
        }

        /// <summary>
        /// Funkcja zwraca id korekty faktury sprzedaży, na podstawie jej id FS.
        /// </summary>
        /// <param name="idFaktury">Id faktury</param>
        /// <returns>Korekta FS</returns>
        public int DajIdKorektyDoFaktury(int idFaktury)
        {
            // The integer invoice id is formatted straight into the query text, and -1 is passed
            // to ToInt as the fallback to mark an invoice with no correction.
            // DajIdKorektyDoRachunku below follows the same pattern with ID_PARAGONU.
            return ExecuteScalar(string.Format("SELECT ID_KOREKTY FROM " + TableName + " WHERE ID_FAKTURY = {0}", idFaktury)).ToInt(-1);
        }

        public int DajIdKorektyDoRachunku(int idRachunku)
        {
            return ExecuteScalar(string.Format("SELECT ID_KOREKTY FROM " + TableName + " WHERE ID_PARAGONU = {0}", idRachunku)).ToInt(-1);
        }

        /// <summary>
        /// Funkcja zwraca korektę w postaci DataRow, na podtawie jej ID.
        /// </summary>
        /// <param name="idKorekty">Id korekty</param>
        /// <returns>DataRow</returns>
        public DataRow DajKorekte(int idKorekty)
        {
            // Takes row 0 of the table named TableName inside the DataSet returned by GetRow. If
            // that table has no rows, indexing row 0 throws instead of returning null.
            // UtworzNowaKorekte calls this to hand back the row it has just inserted.
            return GetRow(idKorekty).Tables[TableName].Rows[0];
        }

        /// <summary>
        /// Funkcja zwraca korektę w postaci DataRow, na podtawie jej GUID.
        /// </summary>
        /// <param name="korektaGuid">GUID Korekty</param>
        /// <returns>DataRow</returns>
        public DataRow DajKorekte(Guid korektaGuid)
        {
            // Same lookup keyed on KOREKTA_GUID, using the GetRow overload that takes a column
            // name and a value.
            return GetRow(KOREKTA_GUID, korektaGuid).Tables[TableName].Rows[0];
        }

        /// <summary>
        /// Funkcja zwraca ileDoZaplaty
        /// </summary>
        /// <param name="idKorekty">id korekty</param>
        public decimal IleDoZaplaty(int idKorekty)
        {
            // Computes the outstanding amount in SQL as B_NALEZNOSC minus B_NALEZNOSC_ZAPLACONO,
            // without ISNULL, so a NULL in either column makes the difference NULL; 0 is passed to
            // ToDecimal as the fallback. With 200 due and 50 paid it returns 150.
            return ExecuteScalar(string.Format("SELECT B_NALEZNOSC - B_NALEZNOSC_ZAPLACONO FROM " + TableName + " WHERE ID_KOREKTY = {0}", idKorekty)).ToDecimal(0);
        }
        /// <summary>
        /// Generuje filtr na podstawie warunków CFilterFaktury
        /// </summary>
        /// <param name="filtr"></param>
        public void SetFilter(CFiltrFaktur filtr)
        {
            // Each condition is appended with a leading AND into one string; the first AND is
            // stripped at the end, before the text goes to the base class.
            var strWhere = string.Empty;

            // Parameters left over from a previous call are cleared first, because DataOD, DataDO
            // and idSkazniki are set only when their conditions apply.
            ClearUserParameters();
            // The date range applies only when its status is active. WyborWedlugDaty chooses
            // between the issue date DATA and the sale date SPRZEDAZ_DATA, and any other value
            // adds no date condition.
            if (filtr.StatusDatyOdDo == Status.Aktywny)
            {
                if (filtr.WyborWedlugDaty == DataRejestruVAT.DataWystawienia)
                {
                    strWhere += " AND ";
                    strWhere += TABELA_KOREKTY_FAKTUR_SPRZEDAZY + "." + DATA + ">=@DataOD";
                    strWhere += " AND ";
                    strWhere += TABELA_KOREKTY_FAKTUR_SPRZEDAZY + "." + DATA + "<@DataDO";
                    SetUserParameter("DataOD", filtr.DataOd.Date);
                    // The upper bound is the day after DataDo, tested with a strict less-than, so
                    // every time on the last chosen day counts. When DataOd and DataDo fall on the
                    // same day D, rows run from D 00:00 up to, but not including, D+1 00:00.
                    SetUserParameter("DataDO", filtr.DataDo.Date.AddDays(1));
                }
                if (filtr.WyborWedlugDaty == DataRejestruVAT.DataSprzedazy)
                {
                    strWhere += " AND ";
                    strWhere += TABELA_KOREKTY_FAKTUR_SPRZEDAZY + "." + SPRZEDAZ_DATA + ">=@DataOD";
                    strWhere += " AND ";
                    strWhere += TABELA_KOREKTY_FAKTUR_SPRZEDAZY + "." + SPRZEDAZ_DATA + "<@DataDO";
                    SetUserParameter("DataOD", filtr.DataOd.Date);
                    SetUserParameter("DataDO", filtr.DataDo.Date.AddDays(1));
                }
            }
            // A Rozliczenie value other than Rozliczone or Nierozliczone adds no condition even
            // while the status is active; the Blokada and Mail blocks below follow the same rule.
            if (filtr.StatusRozliczenie == Status.Aktywny)
            {
                if (filtr.Rozliczenie == Rozliczenie.Rozliczone)
                {
                    strWhere += " AND " + TABELA_KOREKTY_FAKTUR_SPRZEDAZY + ".ROZLICZONA = 1";
                }
                if (filtr.Rozliczenie == Rozliczenie.Nierozliczone)
                {
                    strWhere += " AND " + TABELA_KOREKTY_FAKTUR_SPRZEDAZY + ".ROZLICZONA = 0";
                }
            }
            if (filtr.StatusPodmiot == Status.Aktywny)
            {
                // Subject and contractor ids are numbers appended directly into the text, whereas
                // the country filter below goes through the idSkazniki user parameter.
                strWhere += " AND " + TABELA_KOREKTY_FAKTUR_SPRZEDAZY + ".ID_PODMIOTU=" + filtr.IdPodmiotu;
            }
            if (filtr.StatusKontrahent == Status.Aktywny)
            {
                strWhere += " AND " + TABELA_KOREKTY_FAKTUR_SPRZEDAZY + ".ID_KONTRAHENTA=" + filtr.IdKontrahenta;
            }
            if (filtr.StatusKontrahentPanstwo == Status.Aktywny)
            {
                strWhere += @" AND " + TABELA_KONTRAHENCI + @".ID_SKAZNIKA = @idSkazniki";
                SetUserParameter("idSkazniki", filtr.KontrahentPanstwo);
            }
            if (filtr.StatusBlokada == Status.Aktywny)
            {
                if (filtr.Blokada == Blokada.Zablokowane)
                {
                    strWhere += " AND " + TABELA_KOREKTY_FAKTUR_SPRZEDAZY + ".BLOKADA_EDYCJI = 1";
                }
                if (filtr.Blokada == Blokada.Odblokowane)
                {
                    strWhere += " AND " + TABELA_KOREKTY_FAKTUR_SPRZEDAZY + ".BLOKADA_EDYCJI = 0";
                }
            }
            if (filtr.StatusMail == Status.Aktywny)
            {
                if (filtr.Mail == BaseClasses.Enums.Filtr.Mail.Wyslane)
                {
                    strWhere += " AND " + TABELA_KOREKTY_FAKTUR_SPRZEDAZY + ".MAIL_WYSLANY = 1";
                }
                if (filtr.Mail == BaseClasses.Enums.Filtr.Mail.NieWyslane)
                {
                    strWhere += " AND " + TABELA_KOREKTY_FAKTUR_SPRZEDAZY + ".MAIL_WYSLANY = 0";
                }
            }

            if (filtr.StatusZaksiegowania != StatusZaksiegowania.Dowolny)
            {
                // Any status other than Dowolny and Zaksiegowane filters on DATA_PLATNOSCI instead of
                // DATA_ZAKSIEGOWANIA.
                strWhere += " AND " + TABELA_KOREKTY_FAKTUR_SPRZEDAZY + "." +
                            (filtr.StatusZaksiegowania == StatusZaksiegowania.Zaksiegowane ? DATA_ZAKSIEGOWANIA : DATA_PLATNOSCI) +
                            " IS NOT NULL";
            }

            if (filtr.StatusProceduraOSS == Status.Aktywny)
            {
                // Any value except true selects contractors with PROCEDURA_OSS=0.
                if (filtr.ProceduraOSS == true)
                {
                    strWhere += " AND " + TABELA_KONTRAHENCI + ".PROCEDURA_OSS=1";
                }
                else
                {
                    strWhere += " AND " + TABELA_KONTRAHENCI + ".PROCEDURA_OSS=0";
                }

            }

            // Applied only for a positive value, which fills both placeholders, so a row matches
            // when GRUPY_KONTRAHENTA has that number as either its contractor id or its group id.
            // With a positive value the trailing {0} = 0 term is false, so only the two id
            // comparisons decide.
            if (filtr.GrupaKontrahenta > 0)
            {
                strWhere += string.Format("\r\nAND ( ((DBO.GRUPY_KONTRAHENTA.ID_KONTRAHENTA = {0}) OR (DBO.GRUPY_KONTRAHENTA.ID_GRUPY = {1})) OR ({0} = 0) ) "
                    , filtr.GrupaKontrahenta
                    , filtr.GrupaKontrahenta);
            }

            strWhere += "";
            // Trim removes the leading space of the first " AND ", and CRLFs become spaces, so a
            // non-empty string starts with "AND". Substring(4) then drops "AND " to leave, for
            // example, "table.ROZLICZONA = 1 AND ...". When no filter is active, the string stays
            // empty and an empty filter is passed on.
            strWhere = strWhere.Trim().Replace("\r\n", " ");
            if (strWhere.StartsWith("AND"))
            {
                strWhere = strWhere.Substring(4);
            }

            base.SetFilter(strWhere);
        }

        /// <summary>
        /// Metoda ustawia do zapłaty na podstawie danch zawartych w bazie. Tworzy nową transakcje.
        /// </summary>
        /// <param name="idKorekty">Id korekty</param>
        public void UstawDoZaplaty(int idKorekty)
        {
            // Reads the correction's due and paid amounts and its invoice's due amount inside one
            // transaction. It then derives the remaining amount and a status code, and writes both
            // back along with SELECTED = 1.
            try
            {
                // Reset
                OpenConnection();

                // Korekta
                Command.Transaction = Connection.BeginTransaction("Transakocja_UstawDoZaplaty");
                // ISNULL turns a NULL amount into 0 in SQL, and each value is converted with
                // ToDecimalRounded(0, 2) before the arithmetic below.
                Command.CommandText = string.Format("SELECT ISNULL(B_NALEZNOSC, 0) FROM " + TABELA_KOREKTY_FAKTUR_SPRZEDAZY + " WHERE ID_KOREKTY = {0}", idKorekty);
                decimal zaplataKorekta = Command.ExecuteScalar().ToDecimalRounded(0, 2);
                Command.CommandText = string.Format("SELECT ISNULL(B_NALEZNOSC_ZAPLACONO, 0) FROM " + TABELA_KOREKTY_FAKTUR_SPRZEDAZY + " WHERE ID_KOREKTY = {0}", idKorekty);
                decimal zaplaconoKorekta = Command.ExecuteScalar().ToDecimalRounded(0, 2);

                // Faktura
                Command.CommandText = string.Format("SELECT ISNULL(B_NALEZNOSC, 0) FROM " + TABELA_FAKTURY_SPRZEDAZY + " WHERE ID_FAKTURY = (SELECT ID_FAKTURY FROM " + TABELA_KOREKTY_FAKTUR_SPRZEDAZY + " WHERE ID_KOREKTY = {0})", idKorekty);
                decimal zaplataFaktura = Command.ExecuteScalar().ToDecimalRounded(0, 2); 

                // Obliczanie na podstawie zaplaty korekty
                decimal doZaplaty = 0;
                // The sign of the invoice amount picks the formula. For invoice 1000, correction
                // 200 and 50 already paid: 1000 - 200 + 50 = 850. For invoice -1000 the terms
                // flip: 1000 + 200 - 50 = 1150.
                if (zaplataFaktura >= 0)
                {
                    doZaplaty = Zaokraglanie.DecimalRound(zaplataFaktura - zaplataKorekta + zaplaconoKorekta, 2);
                }
                else
                {
                    doZaplaty = Zaokraglanie.DecimalRound(-zaplataFaktura + zaplataKorekta - zaplaconoKorekta, 2);
                }
                // The status is chosen on absolute values. A remaining amount of 0 gives 4, and
                // one above 0 but below the invoice amount gives 2; otherwise the status stays 0.
                // In the example above, 850 < 1000 gives 2, and 1150 >= 1000 leaves 0.
                decimal abs_doZaplaty = Math.Abs(doZaplaty);
                decimal abs_zaplataFaktura = Math.Abs(zaplataFaktura);

                // Wybór statusu
                int status = 0;
                if(abs_doZaplaty < 0)
                {
                    status = 5;
                }

                if(abs_doZaplaty == 0)
                {
                    status = 4;
                }

                if(abs_doZaplaty > 0 && abs_doZaplaty < abs_zaplataFaktura)
                {
                    status = 2;
                }

                // Dodawanie do zapytania
                Command.CommandText = string.Format("UPDATE " + TABELA_KOREKTY_FAKTUR_SPRZEDAZY + " SET B_NALEZNOSC_DO_ZAPLATY = @B_NALEZNOSC_DO_ZAPLATY," +
                    " SELECTED = 1," +
                    " STATUS = @STATUS" +
                    " WHERE ID_KOREKTY = @ID_KOREKTY");

                // Parameters are added to the shared Command, which already carries the
                // transaction. The finally block clears them, so later commands on the same object
                // do not inherit them. The amount is sent as SqlDbType.Float.
                Command.Parameters.Add(new SqlParameter("B_NALEZNOSC_DO_ZAPLATY", SqlDbType.Float) { Value = doZaplaty });
                Command.Parameters.Add(new SqlParameter("STATUS", SqlDbType.Int) { Value = status });
                Command.Parameters.Add(new SqlParameter("ID_KOREKTY", SqlDbType.Int) { Value = idKorekty });
                Command.ExecuteNonQuery();
                
                // Commit transakcji
                Command.Transaction.Commit();
            }
            catch (Exception)
            {
                // Any failure is rolled back here and passed on to the caller.
                if(Command.Transaction != null)
                    Command.Transaction.Rollback();
                throw;
            }
            finally
            {
                // Cleanup runs after success and failure alike: parameters are cleared, the
                // finished transaction is detached from the shared Command, and the connection is
                // closed.
                Command.Parameters.Clear();
                Command.Transaction = null;
                CloseConnection();
            }
        }

        /// <summary>
        /// Metoda ustawia odpowiednie pole (wartość typu logicznego).
        /// </summary>
        /// <param name="idKorekty">Id korekty</param>
        /// <param name="nazwaPola">Nazwę pola</param>
        /// <param name="wartosc">true false</param>
        public void UstawPoleBitowe(int idKorekty, string nazwaPola, bool wartosc)
        {
            // A column name cannot be a SQL parameter, so NazwaKolumny brackets it and it is
            // placed into the text. The two branches differ only in the literal 1 or 0, and the
            // integer id is formatted in.
            if (wartosc)
            {
                ExecuteQuery(string.Format("UPDATE " + TABELA_KOREKTY_FAKTUR_SPRZEDAZY + " SET {0} = 1 WHERE ID_KOREKTY = {1}", NazwaKolumny(nazwaPola), idKorekty));
            }
            else
            {
                ExecuteQuery(string.Format("UPDATE " + TABELA_KOREKTY_FAKTUR_SPRZEDAZY + " SET {0} = 0 WHERE ID_KOREKTY = {1}", NazwaKolumny(nazwaPola), idKorekty));
            }
        }

        /// <summary>
        /// Metoda ustawia odpowiednie pole (wartość typu logicznego).
        /// </summary>
        /// <param name="guidKorekty">GUID Korekty</param>
        /// <param name="nazwaPola">Nazwę pola</param>
        /// <param name="wartosc">true false</param>
        public void UstawPoleBitowe(Guid guidKorekty, string nazwaPola, bool wartosc)
        {
            // The GUID overload binds the key as a UniqueIdentifier parameter instead of
            // formatting it into the statement.
            var listaParametrow = new List<SqlParameter>
                                  {
                                      new SqlParameter("KOREKTA_GUID", SqlDbType.UniqueIdentifier) { Value = guidKorekty }
                                  };
            if (wartosc)
            {
                ExecuteQuery(string.Format(@"UPDATE " + TABELA_KOREKTY_FAKTUR_SPRZEDAZY + @" SET {0} = 1 WHERE KOREKTA_GUID = @KOREKTA_GUID", NazwaKolumny(nazwaPola)), listaParametrow);
            }
            else
            {
                ExecuteQuery(string.Format(@"UPDATE " + TABELA_KOREKTY_FAKTUR_SPRZEDAZY + @" SET {0} = 0 WHERE KOREKTA_GUID = @KOREKTA_GUID", NazwaKolumny(nazwaPola)), listaParametrow);
            }
        }

        /// <summary>
        /// Zwraca nazwę kolumny ujętą w nawiasy kwadratowe.
        /// </summary>
        private static string NazwaKolumny(string nazwaPola)
        {
            // Null becomes an empty name and each ] is doubled, so "ROZLICZONA" gives
            // "[ROZLICZONA]" and "a]b" gives "[a]]b]", which keeps the input a single bracketed
            // identifier.
            return "[" + (nazwaPola ?? string.Empty).Replace("]", "]]") + "]";
        }

        #endregion

        #region IKSeFEventsHandler

        /// <summary>
        /// Zaktualiowano Status KSeF
        /// </summary>
        public void ZaktulizowanoStatusDokumentuKSeF(Guid guidFaktury, string ksefStatus, string ksefReferenceNumber, DateTime? ksefDataWystawienia, string verificationHash, String ksefTargetApi)
        {
            // An empty or null reference number, verification hash or target API, and a null issue
            // date, are stored as SQL NULL; ksefStatus is bound as given. The row is matched by
            // KOREKTA_GUID, although the argument is named guidFaktury.
            var paramList = new List<SqlParameter>
            {
                new SqlParameter("KOREKTA_GUID", SqlDbType.UniqueIdentifier) { Value = guidFaktury },
                new SqlParameter("KSEF_STATUS", SqlDbType.NVarChar) { Value = ksefStatus },
                new SqlParameter("KSEF_REFERENCE_NUMBER", SqlDbType.NVarChar) { Value = string.IsNullOrEmpty(ksefReferenceNumber) ? DBNull.Value : (object)ksefReferenceNumber },
                new SqlParameter("KSEF_DATA_WYSTAWIENIA", SqlDbType.DateTime) { Value = ksefDataWystawienia == null ? DBNull.Value : (object)ksefDataWystawienia.Value },
                new SqlParameter("KSEF_VERIFICATION_HASH", SqlDbType.NVarChar) { Value = string.IsNullOrEmpty(verificationHash) ? DBNull.Value : (object)verificationHash },
                new SqlParameter("KSEF_TARGET_API", SqlDbType.NVarChar) { Value = string.IsNullOrEmpty(ksefTargetApi) ? DBNull.Value : (object)ksefTargetApi }
            };
            ExecuteQuery("UPDATE " + TableName + " SET KSEF_STATUS = @KSEF_STATUS, KSEF_REFERENCE_NUMBER = @KSEF_REFERENCE_NUMBER, KSEF_DATA_WYSTAWIENIA = @KSEF_DATA_WYSTAWIENIA,KSEF_VERIFICATION_HASH =@KSEF_VERIFICATION_HASH, KSEF_TARGET_API = @KSEF_TARGET_API  WHERE KOREKTA_GUID = @KOREKTA_GUID", paramList);
        }

        /// <summary>
        /// Utworzono faktury w KSeF
        /// </summary>
        public void UtworzonoDokumentKSeF(int id)
        {
            var paramList = new List<SqlParameter>
            {
                new SqlParameter("KSEF_NUMBER", SqlDbType.Bit) { Value = true },
                new SqlParameter("KSEF_STATUS", SqlDbType.NVarChar) { Value = KSeFStatus.DefaultStatus }
            };
            // Selects the row by its integer id formatted into the text, while the two values go
            // through parameters. KSEF_STATUS is set to KSeFStatus.DefaultStatus.
            ExecuteQuery(string.Format("UPDATE {0} SET KSEF_NUMBER = @KSEF_NUMBER, KSEF_STATUS = @KSEF_STATUS WHERE ID_KOREKTY = {1}", TableName, id), paramList);
        }

        /// <summary>
        /// Usunięto faktury w KSeF
        /// </summary>
        public void UsunietoDokumentKSeF(Guid guidFaktury)
        {
            var paramList = new List<SqlParameter>
            {
                new SqlParameter("KOREKTA_GUID", SqlDbType.UniqueIdentifier) { Value = guidFaktury },
                new SqlParameter("KSEF_NUMBER", SqlDbType.Bit) { Value = false },
                new SqlParameter("KSEF_STATUS", SqlDbType.NVarChar) { Value = string.Empty }
            };
            // Undoes UtworzonoDokumentKSeF for the row with this GUID: KSEF_NUMBER is bound to
            // false, and KSEF_STATUS becomes an empty string rather than NULL.
            ExecuteQuery("UPDATE " + TableName + " SET KSEF_NUMBER = @KSEF_NUMBER, KSEF_STATUS = @KSEF_STATUS WHERE KOREKTA_GUID = @KOREKTA_GUID", paramList);
        }

        /// <summary>
        /// Zaktualizowano własny numer referencyjny KSeF
        /// </summary>
        public void ZaktualizowanoKSeFCustomReferenceNumber(Guid guidFaktury, string kSeFCustomReferenceNumber)
        {
            var paramList = new List<SqlParameter>
            {
                new SqlParameter("KOREKTA_GUID", SqlDbType.UniqueIdentifier) { Value = guidFaktury },
                new SqlParameter("KSEF_CUSTOM_REFERENCE_NUMBER", SqlDbType.NVarChar) { Value = kSeFCustomReferenceNumber },
            };
            // Changes only KSEF_CUSTOM_REFERENCE_NUMBER. Unlike the status handler, this one does
            // not turn an empty value into NULL before binding.
            ExecuteQuery("UPDATE " + TableName + " SET  KSEF_CUSTOM_REFERENCE_NUMBER = @KSEF_CUSTOM_REFERENCE_NUMBER  WHERE KOREKTA_GUID = @KOREKTA_GUID", paramList);
        }

        #endregion

        #region old


        /// <summary>
        /// Metoda usuwa korektę faktury sprzedaży. Tworzy transakcję.
        /// </summary>
        /// <param name="idKorekty"></param>
        public void UsunKorekte(int idKorekty)
        {
            // Deletes rows from the dependent tables first and the correction row last, all inside
            // one transaction, so a failure at any step rolls back the deletes already made.
            try
            {
                // Reset
                OpenConnection();

                Command.Transaction = Connection.BeginTransaction("Usuwanie_korekty_faktury_sprzedazy");

                // Pozycje
                Command.CommandText = string.Format("DELETE FROM " + TABELA_POZYCJE_KOREKT_FAKTUR_SPRZEDAZY + " WHERE ID_KOREKTY = {0}", idKorekty);
                Command.ExecuteNonQuery();

                // Warianty podatku
                Command.CommandText = string.Format("DELETE FROM " + TABELA_KOREKTY_FAKTUR_SPRZEDAZY_STAWKI_PODATKU + " WHERE ID_KOREKTY = {0}", idKorekty);
                Command.ExecuteNonQuery();

                // Rozliczenia
                Command.CommandText = string.Format("DELETE FROM " + TABELA_ROZLICZENIA_KOREKT_FAKTUR_SPRZEDAZY + " WHERE ID_KOREKTY = {0}", idKorekty);
                Command.ExecuteNonQuery();

                // Raty
                Command.CommandText = string.Format("DELETE FROM " + TABELA_RATY_SPRZEDAZY + " WHERE ID_KOREKTY = {0}", idKorekty);
                Command.ExecuteNonQuery();

                // Rabaty
                Command.CommandText = string.Format("DELETE FROM " + TABELA_RABATY + " WHERE TABELA_DOKUMENTU = 'COR'" +
                                                    " AND WIERSZ_DOKUMENTU_ID = {0}", idKorekty);
                Command.ExecuteNonQuery();
                
                // Wpłaty
                Command.CommandText = string.Format("DELETE FROM " + TABELA_WPLATY + " WHERE TABELA_DOKUMENTU = 'COR'" +
                                                    " AND WIERSZ_DOKUMENTU_ID = {0}", idKorekty);
                Command.ExecuteNonQuery();
                
                // Wyplaty
                Command.CommandText = string.Format("DELETE FROM " + TABELA_WYPLATY + " WHERE TABELA_DOKUMENTU = 'COR'" +
                                                    " AND WIERSZ_DOKUMENTU_ID = {0}", idKorekty);
                Command.ExecuteNonQuery();
                
                // Płatności Zewnętrzne
                Command.CommandText = @"DELETE FROM " + TABELA_PLATNOSCI_ZEWNETRZNE + @"
                                        WHERE TABELA_DOKUMENTU = 'COR'
                                        AND WIERSZ_DOKUMENTU_ID = " + String.Format(@"{0}", idKorekty) + @" ";
                Command.ExecuteNonQuery();

                // Płatności Faktury sprzedaży
                Command.CommandText = string.Format("DELETE FROM " + TABELA_PLATNOSCI_FAKTURY_SPRZEDAZY + " WHERE KOREKTA_SPRZEDAZY_ID = {0}", idKorekty);
                Command.ExecuteNonQuery();

                // Płatności Korekty Faktury Sprzedaży
                Command.CommandText = string.Format("DELETE FROM " + TABELA_PLATNOSCI_KOREKT_FAKTUR_SPRZEDAZY + " WHERE ID_KOREKTY = {0}", idKorekty);
                Command.ExecuteNonQuery();

                // Skutki finansowe
                Command.CommandText = string.Format("DELETE FROM " + TABELA_RUCHY_FINANSOWE_KOREKT_FAKTUR_SPRZEDAZY + " WHERE ID_KOREKTY = {0}", idKorekty);
                Command.ExecuteNonQuery();

                // Reset
                Command.CommandText = @"UPDATE " + TABELA_PARAGONY + @" SET ID_KOREKTY = NULL 
                                      WHERE ID_KOREKTY = " + String.Format(@"{0}", idKorekty);
                Command.ExecuteNonQuery();

                // Korekta
                Command.CommandText = string.Format("DELETE FROM " + TABELA_KOREKTY_FAKTUR_SPRZEDAZY + " WHERE ID_KOREKTY = {0}", idKorekty);
                Command.ExecuteNonQuery();
                
                // Commit transakcji
                Command.Transaction.Commit();
            }
            catch(Exception exception)
            {
                // The error is saved through ErrorHelper and the transaction is rolled back.
                // Nothing is rethrown, so the method returns normally whether or not the deletion
                // happened.
                ErrorHelper.SaveErrorInformation(exception);
                if (Command.Transaction != null)
                    Command.Transaction.Rollback();

            }
            finally
            {
                Command.Parameters.Clear();
                Command.Transaction = null;
                CloseConnection();
            }
        }


        /// <summary>
        /// Funkcja tworzy nowy wpis w tabeli korekt i zwraca wiersz nowej korekty
        /// </summary>
        /// <param name="idPodmiotu">Id podmiotu</param>
        /// <param name="idFaktury">Mogą być null'e w przypadku, gdy rachunek ma być edytowany bez wykorzystania filtru faktur.</param>
        /// <param name="idKontrahenta">Id kontrahenta</param>
        /// <returns>Wiersz nowej korekty</returns>
        public DataRow UtworzNowaKorekte(int idPodmiotu, int? idFaktury, int idKontrahenta)
        {
            // id is declared outside the try so that the new row can be reloaded after the finally
            // block has closed the connection.
            int id;
            try
            {
                OpenConnection();
                using (SqlTransaction trans = m_Connection.BeginTransaction("UtworzNowaFakture"))
                {
                    m_Command.Transaction = trans;

                    //Ustal ID korekty
                    m_Command.CommandText = @"SELECT COALESCE(MAX(ID_KOREKTY),0) FROM " + TABELA_KOREKTY_FAKTUR_SPRZEDAZY;
                    // The new id is the current maximum plus one; COALESCE makes an empty table
                    // start at 1. With a maximum of 41, the new id is 42.
                    id = m_Command.ExecuteScalar().ToInt() + 1;

                    //Pozostaw zapas dla innego innego procesu oczekującego 
                    m_Command.CommandText = string.Format(@"UPDATE [dbo].[NIEZAREZERWOWANE_NUMERY_KOREKT] SET ID_KOREKTY={0}", id + 1);
                    m_Command.ExecuteNonQuery();

                    // The insert writes only the id, invoice, contractor and a fresh GUID; all
                    // other columns are left to the table.
                    m_Command.CommandText = @"
                        INSERT INTO  " + TABELA_KOREKTY_FAKTUR_SPRZEDAZY + @" (ID_KOREKTY, ID_FAKTURY ,ID_KONTRAHENTA, KOREKTA_GUID) 
                        VALUES (@ID_KOREKTY, @ID_FAKTURY, @ID_KONTRAHENTA, @KOREKTA_GUID)";

                    m_Command.Parameters.Add(ID_KOREKTY, SqlDbType.Int).Value = id;
                    // A null idFaktury is sent as DBNull, so the correction can exist without an
                    // invoice.
                    m_Command.Parameters.Add(ID_FAKTURY, SqlDbType.Int).Value = (idFaktury != null ? (object)idFaktury : DBNull.Value);
                    m_Command.Parameters.Add(ID_KONTRAHENTA, SqlDbType.Int).Value = idKontrahenta;
                    m_Command.Parameters.Add("KOREKTA_GUID", SqlDbType.UniqueIdentifier).Value = Guid.NewGuid();

                    m_Command.ExecuteNonQuery();

                    // The using block disposes the transaction after the commit, and the Command's
                    // reference to it is cleared right after the block.
                    trans.Commit();
                }
                m_Command.Transaction = null;
            }
            catch (Exception)
            {
                // If the failure comes before the commit, the transaction is still attached and is
                // rolled back; the exception is then passed on to the caller.
                if (m_Command.Transaction != null)
                    m_Command.Transaction.Rollback("Nie wstawiono wszystkch danych do Faktury Sprzedaży");

                throw;
            }
            finally
            {
                m_Command.Parameters.Clear();
                CloseConnection();
            }
            // The row is read after the finally block has run, so it reflects the committed
            // insert.
            return DajKorekte(id);

        }

        /// <summary>
        /// Metoda wylicza kwotę korekty pozostałą do zapłaty na podstawie należności i kwoty zapłaconej. Zwraca wartosc wyliczona
        /// </summary>
        /// <param name="idKorekty">Id korekty</param>
        public decimal WyliczZaplaconaSume(int idKorekty)
        {
            // Reads the due and paid amounts in two queries without a transaction and returns due
            // minus paid, rounded to two places; 200 due and 50 paid give 150. ISNULL turns
            // missing amounts into 0, so unlike IleDoZaplaty, a NULL paid column still yields the
            // full due amount.
            try
            {
                OpenConnection();

                Command.CommandText = string.Format("SELECT ISNULL(B_NALEZNOSC, 0) FROM " + TABELA_KOREKTY_FAKTUR_SPRZEDAZY + " WHERE ID_KOREKTY = {0}", idKorekty);
                decimal zaplataKorekta = Command.ExecuteScalar().ToDecimalRounded(0, 2);
                Command.CommandText = string.Format("SELECT ISNULL(B_NALEZNOSC_ZAPLACONO, 0) FROM " + TABELA_KOREKTY_FAKTUR_SPRZEDAZY + " WHERE ID_KOREKTY = {0}", idKorekty);
                decimal zaplaconoKorekta = Command.ExecuteScalar().ToDecimalRounded(0, 2);
                return Zaokraglanie.DecimalRound(zaplataKorekta - zaplaconoKorekta, 2);
            }
            finally
            {
                CloseConnection();
            }
        }

        #endregion
    }
}
