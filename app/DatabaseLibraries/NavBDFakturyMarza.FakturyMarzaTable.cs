/*
 * Gives data access to the FakturyMarza table through the BaseNavigable base. The constructor
 * registers the table's columns and join conditions, and the methods read or update single rows
 * found by IDFakturyMarza or by the upper-case GuidKontrolny text. Methods that set the shared
 * m_Command's CommandText themselves wrap the work in Lock and Unlock inside try/finally, so
 * Unlock runs even when a query throws. UtworzNowaFakture creates rows, UstawDoZaplaty recomputes
 * the stored balance and payment status, SetFilter builds the list filter, and UsunFakture deletes
 * an invoice and its deposit positions. The KSeF methods write status, flags and reference numbers
 * to the same rows, and the FlagaKSeFDocument value they set decides whether SetFilter lists an
 * invoice.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using BaseClasses;
using BaseClasses.Consts;
using BaseClasses.Enums;
using static BaseClasses.Enums.Filtr;
using BaseClasses.Filters;
using BaseClasses.Helpers;
using BaseClasses.Models.KSeF;
using BaseClasses.PriceComputator;
using DatabaseLibraries.Interfaces;
using BaseClasses.Models;

namespace DatabaseLibraries
{
    /// <summary>
    /// Some queries use the TableName property and others use the literal FakturyMarza, so both
    /// must name the same table for every method to reach the same rows.
    /// </summary>
    public class NavBDFakturyMarza : BaseNavigable, IKSeFEventsHandler
    {
        public NavBDFakturyMarza(string connectionString = "")
            : base("", "FakturyMarza", connectionString)
        {
            // Each AddColumn call registers one column and its SqlDbType with the base. The SQL
            // strings in the methods below name these columns by hand, so renaming a column here
            // means changing those strings too.
            this.AddColumn("FakturyMarza", SqlDbType.Int);
            this.AddColumn("IDKontrahenta", SqlDbType.Int);
            this.AddColumn("IDDokumentuMagazynowego", SqlDbType.Int);
            this.AddColumn("IDPodmiotu", SqlDbType.Int);
            this.AddColumn("NrWalutySprzedazy", SqlDbType.Int);
            this.AddColumn("IDFinansowegoNosnika", SqlDbType.Int);
            this.AddColumn("GuidKontrolny", SqlDbType.VarChar);
            this.AddColumn("NrWyciaguBankowego", SqlDbType.VarChar);
            this.AddColumn("IDFinansowegoDokumentu", SqlDbType.BigInt);
            this.AddColumn("WystawilNazwa", SqlDbType.NVarChar);
            this.AddColumn("PrzyjalNazwa", SqlDbType.VarChar);
            this.AddColumn("DataZaplaty", SqlDbType.DateTime);
            this.AddColumn("NrWaluty", SqlDbType.Int);
            this.AddColumn("DataReportCashless", SqlDbType.DateTime);
            this.AddColumn("TerminZaplaty", SqlDbType.DateTime);
            this.AddColumn("DataZgloszenia", SqlDbType.DateTime);
            this.AddColumn("IDHali", SqlDbType.Int);
            this.AddColumn("IDPracownika", SqlDbType.Int);
            this.AddColumn("IDUzytkownika", SqlDbType.Int);
            this.AddColumn("IDOddzialu", SqlDbType.Int);
            this.AddColumn("MiejsceWystawienia", SqlDbType.NVarChar);
            this.AddColumn("Uwagi", SqlDbType.VarChar);
            this.AddColumn("TytulFaktury", SqlDbType.VarChar);
            this.AddColumn("SaldoFinansowe", SqlDbType.Float);
            this.AddColumn("SaldoWalutowe", SqlDbType.Float);
            this.AddColumn("KursWaluty", SqlDbType.Float);
            this.AddColumn("NrSystemowy", SqlDbType.Int);
            this.AddColumn("KwotaDoZaplaty", SqlDbType.Float);
            this.AddColumn("IDPodmiotuPrzyjmujacego", SqlDbType.Int);
            this.AddColumn("KwotaDoZaplatyWaluta", SqlDbType.VarChar);
            this.AddColumn("KwotaZlotymi", SqlDbType.VarChar);
            this.AddColumn("FlagaBlokada", SqlDbType.Bit);
            this.AddColumn("FlagaDokumentVAT", SqlDbType.Bit);
            this.AddColumn("FlagaEwidencja", SqlDbType.Bit);
            this.AddColumn("FlagaAnulowana", SqlDbType.Bit);
            this.AddColumn("FlagaZatwierdzona", SqlDbType.Bit);
            this.AddColumn("FlagaPakiet", SqlDbType.Bit);
            this.AddColumn("FlagaSpreadsheet", SqlDbType.Bit);
            this.AddColumn("NrFaktury", SqlDbType.VarChar);
            this.AddColumn("IndywidualnyRachunekBankowyUuId", SqlDbType.NVarChar);
            this.AddColumn("SumaVat", SqlDbType.Decimal);
            this.AddColumn("NumerKontaBankowe", SqlDbType.VarChar);
            this.AddColumn("NIP", SqlDbType.VarChar);
            this.AddColumn("StatusZaplaty", SqlDbType.Int);
            this.AddColumn("MdmageIdBankpodatekvat", SqlDbType.VarChar);
            this.AddColumn("MdmageIdBankpozycjefaktury", SqlDbType.VarChar);
            this.AddColumn("MdmageIdBankregupward", SqlDbType.VarChar);
            this.AddColumn("MdmageIdBanktransakcija", SqlDbType.VarChar);
            this.AddColumn("MdmageIdBankposrednik", SqlDbType.VarChar);
            this.AddColumn("MdmageIdBankpodatekpozvat", SqlDbType.VarChar);
            this.AddColumn("MdmageIdBankcontrahentbank", SqlDbType.VarChar);
            this.AddColumn("MdmageIdBankwarehouse", SqlDbType.VarChar);
            this.AddColumn("MdmageIdBanktransakcijakomis", SqlDbType.VarChar);
            this.AddColumn("TrybZaokraglenia", SqlDbType.Int);
            this.AddColumn("FlagaKSeFDocument", SqlDbType.Bit);
            this.AddColumn("MdmageIdBankmarginrozliczenie", SqlDbType.Int);
            this.AddColumn("DataPrzypomnienia", SqlDbType.DateTime);
            this.AddColumn("FlagaGotowkaJuzPrzyjeta", SqlDbType.Bit);
            this.AddColumn("DataPonaglenia", SqlDbType.DateTime);
            this.AddColumn("SeparatePosted", SqlDbType.Int);
            this.AddColumn("MdmageIdSklepkasa", SqlDbType.VarChar);
            this.AddColumn("DataWystawienia", SqlDbType.DateTime);
            this.AddColumn("IDFakturaHandlowa", SqlDbType.Int);
            this.AddColumn("FakturaZakupuBeforeCorrectionClearing", SqlDbType.VarChar);
            this.AddColumn("DataSprzedazy", SqlDbType.DateTime);
            this.AddColumn("KaucjaNaPaletyId", SqlDbType.Int);
            this.AddColumn("IDFakturyKorygowanej", SqlDbType.Int);
            this.AddColumn("NrZamowienia", SqlDbType.VarChar);
            this.AddColumn("NrDokumentuZrodlowego", SqlDbType.VarChar);
            this.AddColumn("NrKorygowanejFaktury", SqlDbType.VarChar);
            this.AddColumn("CashlessReported", SqlDbType.Bit);
            this.AddColumn("CzyPrzypomnienieWyslane", SqlDbType.Bit);
            this.AddColumn("CzyPonagleniewyslane", SqlDbType.Bit);
            this.AddColumn("FlagaKSeFCzyWyslanaMailem", SqlDbType.Bit);
            this.AddColumn("FlagaKSeFCustomReferenceNumber", SqlDbType.Bit);
            this.AddColumn("CashlessReportMinToLowError", SqlDbType.Bit);
            this.AddColumn("FlagaOczekujeNaPotwierdzenie", SqlDbType.Bit);
            this.AddColumn("FlagaNumerSkopiowany", SqlDbType.Bit);
            this.AddColumn("FlagaMaNieWyslany", SqlDbType.Bit);
            this.AddColumn("BookingPeriodIds", SqlDbType.NVarChar);
            this.AddColumn("KSeF_Status", SqlDbType.NVarChar);
            this.AddColumn("DokumentDod", SqlDbType.UniqueIdentifier);
            this.AddColumn("KSeF_NrReferencyjny", SqlDbType.NVarChar);
            this.AddColumn("KSeFTransferTrackingGuid", SqlDbType.NVarChar);
            this.AddColumn("KSeFUploadReferenceNumber", SqlDbType.NVarChar);
            this.AddColumn("KSeF_CustomReferenceNumber", SqlDbType.NVarChar);
            this.AddColumn("KSeFGuid", SqlDbType.NVarChar);
            this.AddColumn("KSeF_HashDokumentu", SqlDbType.NVarChar);
            this.AddColumn("KSeF_DataWystawienia", SqlDbType.DateTime);
            this.AddColumn("FlagaMaPowiazane", SqlDbType.Bit);
            this.AddColumn("KSeF_Checksum", SqlDbType.NVarChar);
            this.AddColumn("KSeF_TargetApi", SqlDbType.NVarChar);
            this.AddColumn("KSeF_Upo", SqlDbType.NVarChar);
            string tytulFaktury = "TytulFaktury";
            // The column name is built by concatenation as TytulFakturyKorekty, and the same local
            // string is passed as that column's defaultValue.
            this.AddColumn(tytulFaktury + "Korekty", dbNull: true, type: SqlDbType.NVarChar, defaultValue: tytulFaktury);
            // Both buchalteria amounts are nullable Decimal columns whose default is given as the
            // literal text (0.00).
            this.AddColumn("WartoscNettoDoPrzeniesienaDoBuchalterii", dbNull: true, type: SqlDbType.Decimal, defaultValue: "(0.00)");
            this.AddColumn("WartoscBruttoDoPrzeniesienaDoBuchalterii", dbNull: true, type: SqlDbType.Decimal, defaultValue: "(0.00)");
            // This overload takes two names and positional arguments. The first name repeats
            // across consecutive calls while the second name changes.
            this.AddColumn("IGKSeFDefaultKSeFNumber", "IGKSeFDefaultKSeFValue", SqlDbType.VarChar, false, null, null, false);
            this.AddColumn("IGKSeFDefaultKSeFNumber", "IGKSeFDefaultAttributeValue", SqlDbType.VarChar, false, null, null, false);
            this.AddColumn("IGKSeFDefaultKSeFGuid", "IGKSeFDefaultKSeFTransferTrackingGuid", SqlDbType.NVarChar, false, null, null, false);
            this.AddColumn("IGKSeFDefaultKSeFGuid", "IGKSeFDefaultKSeFStatus", SqlDbType.NVarChar, false, null, null, false);
            this.AddColumn("IGKSeFDefaultKSeFGuid", "IGKSeFDefaultKSeFCustomReferenceNumber", SqlDbType.Int, false, null, null, false);
            // KSeF_ExpirationDate is registered as NVarChar, not DateTime, so readers get it back
            // as text.
            this.AddColumn("KSeF_ExpirationDate", dbNull: true, type: SqlDbType.NVarChar, defaultValue: "('')");
            this.AddJoinCondition("IDPodmiotu", noTable: false);
            this.AddJoinCondition("IDKontrahenta", noTable: false);
            this.AddJoinCondition("IDPodmiotuPrzyjmujacego", noTable: false);
            this.AddJoinCondition("IDHali", noTable: false);
        }
        public bool CzyWyslanaMailem(int idFaktury)
        {
            // Converts the value with DataGettingHelper.ToBool instead of the direct cast used by
            // the next two methods. A missing row or a NULL flag therefore yields whatever that
            // helper returns instead of an exception.
            return DataGettingHelper.ToBool(ExecuteScalar(string.Format("SELECT FlagaKSeFCzyWyslanaMailem " +
                                                "FROM FakturyMarza WITH (NOLOCK) " +
                                                "WHERE IDFakturyMarza = {0}", idFaktury)));
        }

        /// <summary>
        /// Casts the scalar straight to bool. If no row has this id, ExecuteScalar returns null,
        /// and if the column is NULL it returns DBNull. In both cases the cast throws, the
        /// exception reaches the caller, and finally still runs Unlock.
        /// </summary>
        public bool CzyWyslanePonaglenie(int idFaktury)
        {
            try
            {
                Lock();
                m_Command.CommandText = string.Format("SELECT CzyPonagleniewyslane FROM {0} WITH (NOLOCK) WHERE IDFakturyMarza = {1}", this.TableName, idFaktury);
                return (bool)m_Command.ExecuteScalar();
            }
            finally
            {
                Unlock();
            }
        }

        /// <summary>
        /// Reads FlagaOczekujeNaPotwierdzenie with the same direct bool cast and the same throwing
        /// behaviour as CzyWyslanePonaglenie.
        /// </summary>
        public bool CzyWyslanePowierdzenie(int idFaktury)
        {
            try
            {
                Lock();
                m_Command.CommandText = string.Format("SELECT FlagaOczekujeNaPotwierdzenie FROM {0} WITH (NOLOCK) WHERE IDFakturyMarza = {1}", this.TableName, idFaktury);
                return (bool)m_Command.ExecuteScalar();
            }
            finally
            {
                Unlock();
            }
        }

        public DataRow DajFakture(int idFaktury)
        {
            // Takes the first row of the TableName table in the DataSet returned by GetRow. If
            // that table is empty, Rows[0] throws IndexOutOfRangeException instead of returning
            // null.
            return GetRow(idFaktury).Tables[TableName].Rows[0];
        }

        public DataRow DajFakture(string guid)
        {
            // Looks the row up by GuidKontrolny. UtworzNowaFakture calls this overload with the
            // upper-case "D" guid string it has just stored. A guid with no match hits the same
            // Rows[0] exception.
            return GetRow("GuidKontrolny", guid).Tables[TableName].Rows[0];
        }

        public int DajKontrahentaDoFaktury(int idFaktury)
        {
            // -1 is passed to DataGettingHelper.ToInt as its fallback value.
            return DataGettingHelper.ToInt(ExecuteScalar(string.Format("SELECT IDKontrahenta FROM FakturyMarza WITH (NOLOCK) WHERE IDFakturyMarza = {0}", idFaktury)), -1);
        }

        public string DajNumerFaktury(int idFaktury)
        {
            // string.Empty is passed to DataGettingHelper.ToString as its fallback value.
            return DataGettingHelper.ToString(ExecuteScalar(string.Format("SELECT NrFaktury FROM FakturyMarza WITH (NOLOCK) WHERE IDFakturyMarza = {0}", idFaktury)), string.Empty);
        }

        /// <summary>
        /// Returns KwotaDoZaplaty rounded to 4 decimal places. Any exception from the query or the
        /// cast is swallowed and 0 is returned. That includes no row (null) and a NULL column
        /// (DBNull), since neither can be unboxed to double.
        /// </summary>
        public double IleDoZaplaty(int idFaktury)
        {
            try
            {
                this.Lock();
                double result = 0;
                try
                {
                    this.m_Command.CommandText = string.Format("SELECT KwotaDoZaplaty FROM FakturyMarza WITH (NOLOCK) WHERE IDFakturyMarza = {0}", idFaktury);
                    // KwotaDoZaplaty is registered as Float, which SqlClient returns as a double,
                    // so the unboxing cast succeeds for stored values.
                    result = Math.Round((double)this.m_Command.ExecuteScalar(), 4);
                }
                catch
                {
                }
                return result;
            }
            finally
            {
                this.Unlock();
            }
        }

        /// <summary>
        /// Returns SaldoFinansowe as a decimal rounded to 4 places. Any failure, including a
        /// missing row, makes the catch set the result to 0m.
        /// </summary>
        public decimal IleZaplacono(int idFaktury)
        {
            try
            {
                this.Lock();
                decimal result;
                try
                {
                    this.m_Command.CommandText = string.Format("SELECT SaldoFinansowe FROM FakturyMarza WITH (NOLOCK) WHERE IDFakturyMarza = {0}", idFaktury);
                    result = DataGettingHelper.ToDecimalRounded(this.m_Command.ExecuteScalar(), 4);
                }
                catch
                {
                    result = 0m;
                }
                return result;
            }
            finally
            {
                this.Unlock();
            }
        }

        /// <summary>
        /// Builds a WHERE-less condition string from the visible parts of the filter. Every part
        /// after the date range starts with " AND", and a leading AND is stripped at the end. For
        /// example, with only the counterparty visible and IdKontrahenta 7, the text is " AND
        /// [..IDKontrahenta] = 7 AND (KSeF clause)". Trimming gives "AND [..] = 7 AND (...)", and
        /// Substring(4) leaves "[..] = 7 AND (...)".
        /// </summary>
        public void SetFilter(CFiltrFaktur filtr)
        {
            string filter = string.Empty;
            if (filtr.StatusDatyOdDo == Status.Widoczny)
            {
                // Both range ends pass through DateTimeHelper.ToInt and are compared as integers
                // with DataWystawienia, and both ends are inclusive. This block alone does not
                // start with AND, because it is always the first condition added.
                int Odata = DateTimeHelper.ToInt(filtr.DataOd);
                int Dodata = DateTimeHelper.ToInt(filtr.DataDo);
                string s = filter;
                filter = s + "[FakturyMarza].[DataWystawienia] >= " + Odata;
                s = filter;
                filter = s + " AND [FakturyMarza].[DataWystawienia] <= " + Dodata;
            }
            if (filtr.StatusRozliczenie == Status.Widoczny)
            {
                // UstawDoZaplaty writes the remaining amount into SaldoFinansowe. NieRozliczone
                // therefore keeps rows with an amount still left, and Rozliczone keeps rows at
                // zero or below. Any other Rozliczenie value adds no condition.
                if (filtr.Rozliczenie == BaseClasses.Enums.Filtr.Rozliczenie.NieRozliczone)
                {
                    filter += " AND [FakturyMarza].[SaldoFinansowe] > 0 ";
                }
                if (filtr.Rozliczenie == BaseClasses.Enums.Filtr.Rozliczenie.Rozliczone)
                {
                    filter += " AND [FakturyMarza].[SaldoFinansowe] <= 0 ";
                }
            }
            if (filtr.StatusTerminowosc == Status.Widoczny)
            {
                // Today is converted with the same DateTimeHelper.ToInt as the range dates, so
                // TerminZaplaty is compared in one integer form.
                int DataNum = DateTimeHelper.ToInt(DateTime.Today);
                // Terminowe keeps only invoices due today or later; Przeterminowane keeps those
                // due before today.
                if (filtr.Terminowosc == BaseClasses.Enums.Filtr.Terminowosc.Terminowe)
                {
                    filter += $" AND [FakturyMarza].[TerminZaplaty] >= {DataNum}";
                }
                if (filtr.Terminowosc == BaseClasses.Enums.Filtr.Terminowosc.Przeterminowane)
                {
                    filter += $" AND [FakturyMarza].[TerminZaplaty] < {DataNum}";
                }
            }
            if (filtr.StatusKontrahent == Status.Widoczny)
            {
                // The counterparty, subject and user ids are appended as unquoted numbers straight
                // into the text.
                filter = filter + " AND [FakturyMarza].[IDKontrahenta] = " + filtr.IdKontrahenta;
            }
            if (filtr.StatusPodmiot == Status.Widoczny)
            {
                filter = filter + " AND [FakturyMarza].[IDPodmiotu] = " + filtr.IdPodmiotu;
            }
            if (filtr.StatusUzytkownik == Status.Widoczny)
            {
                filter = filter + " AND [FakturyMarza].[IDUzytkownika] = " + filtr.IdUzytkownika;
            }
            if (filtr.StatusBlokada == Status.Widoczny)
            {
                // A Blokada value other than these two adds no condition.
                if (filtr.Blokada == BaseClasses.Enums.Filtr.Blokada.Zablokowana)
                {
                    filter += " AND [FakturyMarza].[FlagaBlokada] = 1";
                }
                if (filtr.Blokada == BaseClasses.Enums.Filtr.Blokada.Niezablokowana)
                {
                    filter += " AND [FakturyMarza].[FlagaBlokada] = 0";
                }
            }
            // This clause is always appended, so the filter is never empty. It hides every invoice
            // whose FlagaKSeFDocument is 1, a value that UtworzonoDokumentKSeF sets, while rows
            // holding NULL or 0 stay listed.
            filter += " AND ([FakturyMarza].[FlagaKSeFDocument] IS NULL OR ([FakturyMarza].[FlagaKSeFDocument] IS NOT NULL AND [FakturyMarza].[FlagaKSeFDocument] <> 1)) ";
            // Trim removes the leading space of the first " AND". Replace removes every occurrence
            // of WHERE anywhere in the text, not only a leading one.
            filter = filter.Trim().Replace("WHERE", string.Empty);
            if (filter.StartsWith("AND"))
            {
                // Substring(4) drops the three letters AND and the space that follows them.
                filter = filter.Substring(4);
            }
            base.SetFilter(filter);
        }

        /// <summary>
        /// Recomputes an invoice's open amount and StatusZaplaty in one transaction. It reads
        /// SaldoFinansowe and KwotaDoZaplaty, adds the absolute gross sums of the invoice's
        /// PozycjeFakturyZakupu and PozycjeKaucjapNaPalety rows, and picks a status. It then writes
        /// the remaining amount back into SaldoFinansowe.
        /// </summary>
        public void UstawDoZaplaty(int idFaktury)
        {
            try
            {
                Lock();
                // The named transaction is attached to m_Command, so every read and the update
                // below run inside it. If an exception occurs before Commit, control leaves the
                // using block, and disposing an uncommitted SqlTransaction rolls it back.
                using (SqlTransaction tran = m_Connection.BeginTransaction("UstawDoZaplaty"))
                {
                    m_Command.Transaction = tran;
                    decimal saldoFinansowe = default(decimal);
                    m_Command.CommandText = string.Format("SELECT SaldoFinansowe FROM FakturyMarza WITH (NOLOCK) WHERE IDFakturyMarza = {0}", idFaktury);
                    saldoFinansowe = DataGettingHelper.ToDecimal(m_Command.ExecuteScalar(), 0m, 2);
                    m_Command.CommandText = string.Format("SELECT KwotaDoZaplaty FROM FakturyMarza WITH (NOLOCK) WHERE IDFakturyMarza = {0}", idFaktury);
                    decimal kwotaDoZaplaty = DataGettingHelper.ToDecimal(m_Command.ExecuteScalar(), 0m, 4);
                    // The remaining amount is the amount due minus the stored balance, rounded to
                    // 4 places. This value, not the balance that was read, is what the UPDATE
                    // stores.
                    decimal pozostaloDoZaplaty = Zaokraglanie.DecimalRound(kwotaDoZaplaty - saldoFinansowe, 4);
                    // m_Command is shared, so parameters left over from earlier calls are cleared
                    // before each of these reads.
                    m_Command.Parameters.Clear();
                    // ABS makes negative WartoscBrutto values add to the sum instead of
                    // cancelling, and ISNULL gives 0 when the invoice has no position rows.
                    m_Command.CommandText = string.Format("SELECT ISNULL(SUM(ABS(WartoscBrutto)),0) \r\n FROM PozycjeFakturyZakupu WITH (NOLOCK) WHERE IDFakturyMarza = {0}", idFaktury);
                    decimal SumaBrutoPozycjeFakturBruttoAktualna = DataGettingHelper.ToDecimalRounded(m_Command.ExecuteScalar(), 0m, 2);
                    decimal saldoZPozycjami = pozostaloDoZaplaty + SumaBrutoPozycjeFakturBruttoAktualna;
                    m_Command.Parameters.Clear();
                    m_Command.CommandText = string.Format("SELECT ISNULL(SUM(ABS(WartoscBrutto)), 0) \r\n FROM PozycjeKaucjapNaPalety WITH (NOLOCK) WHERE IDFakturyMarza = {0}", idFaktury);
                    decimal SumaBrutoKaucjaNaPalety = DataGettingHelper.ToDecimalRounded(m_Command.ExecuteScalar(), 0m, 2);
                    // The deposit sum added to the amount due becomes the upper bound for status
                    // 2.
                    decimal kwotaZKaucja = kwotaDoZaplaty + SumaBrutoKaucjaNaPalety;
                    // A status of 5 means below zero, 4 means exactly zero, and 2 means strictly
                    // between zero and kwotaZKaucja with a positive balance; otherwise it stays 0.
                    // The three conditions cannot overlap, so their order does not matter.
                    // Example: due 100, balance 40, no positions or deposits. The remaining amount
                    // is 60, 0 < 60 < 100 and 40 > 0, so the status is 2 and SaldoFinansowe
                    // becomes 60. With balance 0 the remaining amount is 100, which is not below
                    // 100, so the status stays 0.
                    int statusZaplaty = 0;
                    if (saldoZPozycjami < decimal.Zero)
                    {
                        statusZaplaty = 5;
                    }
                    if (saldoZPozycjami == decimal.Zero)
                    {
                        statusZaplaty = 4;
                    }
                    if (saldoZPozycjami > decimal.Zero && saldoZPozycjami < kwotaZKaucja && saldoFinansowe > decimal.Zero)
                    {
                        statusZaplaty = 2;
                    }
                    m_Command.Parameters.AddWithValue("@SaldoFinansowe", pozostaloDoZaplaty);
                    m_Command.Parameters.AddWithValue("@StatusZaplaty", statusZaplaty);
                    m_Command.Parameters.AddWithValue("@IDFakturyMarza", idFaktury);
                    m_Command.CommandText = "UPDATE FakturyMarza SET SaldoFinansowe = @SaldoFinansowe, StatusZaplaty = @StatusZaplaty WHERE IDFakturyMarza = @IDFakturyMarza";
                    m_Command.ExecuteNonQuery();
                    tran.Commit();
                    // Parameters are cleared after the commit so the next user of the shared
                    // m_Command does not inherit these three.
                    m_Command.Parameters.Clear();
                    return;
                }
            }
            finally
            {
                Unlock();
            }
        }

        public void UstawNrWyciaguBankowego(int idFaktury, string nrWyciaguBankowego)
        {
            try
            {
                Lock();
                m_Command.Parameters.Clear();
                // A null statement number is sent as DBNull.Value, so the column is set to NULL
                // instead of failing parameter handling.
                m_Command.Parameters.AddWithValue("@NrWyciaguBankowego", (object)nrWyciaguBankowego ?? DBNull.Value);
                m_Command.CommandText = string.Format("UPDATE FakturyMarza SET NrWyciaguBankowego = @NrWyciaguBankowego WHERE IDFakturyMarza = {0}", idFaktury);
                m_Command.ExecuteNonQuery();
                m_Command.Parameters.Clear();
            }
            finally
            {
                Unlock();
            }
        }

        /// <summary>
        /// nazwaPola is inserted verbatim as the column name, so it must name a Bit column of
        /// FakturyMarza, such as CzyPonagleniewyslane. The flag is written as literal 1 or 0.
        /// Unlike most methods here, this one does no Lock of its own and goes through the base
        /// ExecuteQuery.
        /// </summary>
        public void UstawPoleBitowe(int idFaktury, string nazwaPola, bool wartosc)
        {
            if (wartosc)
            {
                ExecuteQuery(string.Format("UPDATE FakturyMarza SET {0} = 1 WHERE FakturyMarza.IDFakturyMarza = {1}", nazwaPola, idFaktury));
            }
            else
            {
                ExecuteQuery(string.Format("UPDATE FakturyMarza SET {0} = 0 WHERE FakturyMarza.IDFakturyMarza = {1}", nazwaPola, idFaktury));
            }
        }

        public void UstawPoleBitowe(Guid guidFaktury, string nazwaPola, bool wartosc)
        {
            // The guid is written in upper-case hyphenated "D" form to match how UtworzNowaFakture
            // stores GuidKontrolny. One parameter list serves both branches.
            List<SqlParameter> sqlParametersList = new List<SqlParameter>() { new SqlParameter("@GuidFaktury", SqlDbType.VarChar) { Value = guidFaktury.ToString("D").ToUpper() } };
            if (wartosc)
            {
                ExecuteQuery(string.Format("UPDATE FakturyMarza SET {0} = 1 WHERE FakturyMarza.GuidKontrolny = @GuidFaktury", nazwaPola), sqlParametersList);
            }
            else
            {
                ExecuteQuery(string.Format("UPDATE FakturyMarza SET {0} = 0 WHERE FakturyMarza.GuidKontrolny = @GuidFaktury", nazwaPola), sqlParametersList);
            }
        }

        /// <summary>
        /// The invoice's IDPodmiotu and DokumentDod are read before deleting, because the row is
        /// gone afterwards and UsunFiszke needs them for its key. If no row is read, the initial
        /// values -1 and Guid.Empty are kept.
        /// </summary>
        public void UsunFakture(int idFaktury)
        {
            try
            {
                Lock();
                int IDPodmiotu = -1;
                Guid linia_glowna = Guid.Empty;
                // The reader is disposed before the DELETE commands run, because SqlClient allows
                // only one open reader per connection unless multiple active result sets are
                // enabled.
                using (SqlDataReader rdr = ExecuteReader(string.Format("SELECT [IDPodmiotu], \r\n                            [DokumentDod]\r\n                            FROM {0}\r\n                            WHERE IDFakturyMarza = {1}", TableName, idFaktury)))
                {
                    if (rdr.Read())
                    {
                        IDPodmiotu = DataGettingHelper.ToInt(rdr["IDPodmiotu"], -1);
                        linia_glowna = DataGettingHelper.ToGuid(rdr["DokumentDod"], null);
                    }
                }
                m_Command.CommandText = string.Format("DELETE FROM [{0}] WHERE [IDFakturyMarza] = {1}", TableName, idFaktury);
                m_Command.ExecuteNonQuery();
                // Deposit positions are deleted by the same IDFakturyMarza after the invoice row
                // itself. Positions in PozycjeFakturyZakupu are not touched here.
                m_Command.CommandText = string.Format("DELETE FROM [PozycjeKaucjapNaPalety] WHERE [IDFakturyMarza] = {0}", idFaktury);
                m_Command.ExecuteNonQuery();
                // The numbering key is built from the values read before the deletes, and
                // UsunFiszke runs last.
                this.UsunFiszke(new KluczNumeracji(IDPodmiotu, linia_glowna));
            }
            finally
            {
                Unlock();
            }
        }

        /// <summary>
        /// Creates a row with a freshly generated upper-case guid and default values: every flag
        /// false, DokumentDod set to Numeracja.LINIA_GLOWNA, TrybZaokraglenia 2, NrWaluty 1, and
        /// both dates set to now. After UpdateData the row is read back by that guid rather than by
        /// id, since IDFakturyMarza is never set here.
        /// </summary>
        public DataRow UtworzNowaFakture(int idKontrahenta, int idPodmiotu)
        {
            string guid = Guid.NewGuid().ToString("D").ToUpper();
            DataSet ds = GetEmptyDataSet();
            DataRow dr = ds.Tables[0].NewRow();
            dr["GuidKontrolny"] = guid;
            dr["DokumentDod"] = Numeracja.LINIA_GLOWNA;
            dr["IDKontrahenta"] = idKontrahenta;
            dr["IDPodmiotu"] = idPodmiotu;
            dr["TrybZaokraglenia"] = 2;
            dr["FlagaBlokada"] = false;
            dr["FlagaDokumentVAT"] = false;
            dr["FlagaEwidencja"] = false;
            dr["FlagaAnulowana"] = false;
            dr["FlagaZatwierdzona"] = false;
            dr["FlagaPakiet"] = false;
            dr["FlagaSpreadsheet"] = false;
            dr["FlagaKSeFDocument"] = false;
            dr["MdmageIdBankmarginrozliczenie"] = 0;
            dr["FlagaGotowkaJuzPrzyjeta"] = false;
            dr["NrWaluty"] = 1;
            dr["DataWystawienia"] = DateTime.Now;
            dr["DataSprzedazy"] = DateTime.Now;
            // NewRow returns a detached row. Only after Rows.Add does it become part of
            // ds.Tables[0].
            ds.Tables[0].Rows.Add(dr);
            UpdateData();
            return DajFakture(guid);
        }

        public void WyslanoPrzypomnienie(int idFaktury)
        {
            SqlParameter DataPrzypomnieniaParameter = new SqlParameter("@DataPrzypomnienia", SqlDbType.DateTime);
            DataPrzypomnieniaParameter.Value = DateTime.Now;
            // The flag and the reminder date are set in one statement. The date is the local
            // DateTime.Now, passed as a typed DateTime parameter.
            this.ExecuteQuery($"UPDATE {this.TableName} SET CzyPrzypomnienieWyslane = 1,DataPrzypomnienia = @DataPrzypomnienia WHERE IDFakturyMarza = {idFaktury}", new SqlParameter[] { DataPrzypomnieniaParameter }
);
        }

        /// <summary>
        /// Updates five KSeF columns on the row whose GuidKontrolny equals the upper-case guid. A
        /// null or empty reference number, hash or target API becomes SQL NULL, and a missing date
        /// becomes NULL, while ksefStatus is passed unchanged. A guid with no match updates no row.
        /// </summary>
        public void ZaktulizowanoStatusDokumentuKSeF(Guid guidFaktury, string ksefStatus, string ksefReferenceNumber, DateTime? ksefDataWystawienia, string verificationHash, string ksefTargetApi)
        {
            List<SqlParameter> sqlParametersList = new List<SqlParameter>(){
                new SqlParameter("@GuidFaktury", SqlDbType.VarChar)
                {
                    Value = guidFaktury.ToString("D").ToUpper()
                },
                new SqlParameter("@KSeF_Status", SqlDbType.NVarChar)
                {
                    Value = ksefStatus
                },
                new SqlParameter("@KSeF_NrReferencyjny", SqlDbType.NVarChar)
                {
                    Value = !string.IsNullOrEmpty(ksefReferenceNumber) ? ksefReferenceNumber : (object)DBNull.Value
                },
                new SqlParameter("@KSeF_DataWystawienia", SqlDbType.DateTime)
                {
                    Value = (!ksefDataWystawienia.HasValue ? (object) DBNull.Value : (object) ksefDataWystawienia.Value)
                },
                new SqlParameter("@KSeF_HashDokumentu", SqlDbType.NVarChar)
                {
                    Value = (!string.IsNullOrEmpty(verificationHash)
                        ? verificationHash
                        : (object) DBNull.Value)
                },
                new SqlParameter("@KSeF_TargetApi", SqlDbType.NVarChar)
                {
                    Value = (!string.IsNullOrEmpty(ksefTargetApi)
                        ? ksefTargetApi
                        : (object) DBNull.Value)
                }
            };
            this.ExecuteQuery("UPDATE " + this.TableName + " SET KSeF_Status = @KSeF_Status,KSeF_NrReferencyjny = @KSeF_NrReferencyjny,KSeF_DataWystawienia = @KSeF_DataWystawienia,KSeF_HashDokumentu = @KSeF_HashDokumentu,KSeF_TargetApi = @KSeF_TargetApi WHERE GuidKontrolny = @GuidFaktury ", sqlParametersList);
        }

        /// <summary>
        /// Marks the invoice by id as a KSeF document with KSeFStatus.DefaultStatus. From then on,
        /// SetFilter's fixed clause hides it from filtered lists.
        /// </summary>
        public void UtworzonoDokumentKSeF(int idFaktury)
        {
            List<SqlParameter> sqlParametersList = new List<SqlParameter>(){
                new SqlParameter("@FlagaKSeFDocument", SqlDbType.Bit)
                {
                    Value = true
                },
                new SqlParameter("@KSeF_Status", SqlDbType.NVarChar)
                {
                    Value = KSeFStatus.DefaultStatus
                }
            };
            this.ExecuteQuery(string.Format("UPDATE " + this.TableName + " SET FlagaKSeFDocument = @FlagaKSeFDocument,KSeF_Status = @KSeF_Status WHERE IDFakturyMarza = {0} ", idFaktury), sqlParametersList);
        }

        /// <summary>
        /// Clears FlagaKSeFDocument and resets KSeF_Status for the row found by guid. This lets the
        /// invoice pass SetFilter's KSeF clause again.
        /// </summary>
        public void UsunietoDokumentKSeF(Guid guidFaktury)
        {
            List<SqlParameter> sqlParametersList = new List<SqlParameter>() {
                new SqlParameter("@GuidFaktury", SqlDbType.VarChar)
                {
                    Value = guidFaktury.ToString("D").ToUpper()
                },
                new SqlParameter("@FlagaKSeFDocument", SqlDbType.Bit)
                {
                    Value = false
                },
                new SqlParameter("@KSeF_Status", SqlDbType.NVarChar)
                {
                    Value = ""
                }
            };
            this.ExecuteQuery("UPDATE " + this.TableName + " SET FlagaKSeFDocument = @FlagaKSeFDocument,KSeF_Status = @KSeF_Status WHERE GuidKontrolny = @GuidFaktury ", sqlParametersList);
        }

        /// <summary>
        /// Writes the given reference number unchanged into KSeF_CustomReferenceNumber of the row
        /// found by the upper-case guid.
        /// </summary>
        public void ZaktualizowanoKSeFCustomReferenceNumber(Guid guidFaktury, string kSeFCustomReferenceNumber)
        {
            List<SqlParameter> sqlParametersList = new List<SqlParameter>()
            {
                new SqlParameter("@GuidFaktury", SqlDbType.VarChar)
                {
                    Value = guidFaktury.ToString("D").ToUpper()
                },
                new SqlParameter("@KSeF_CustomReferenceNumber", SqlDbType.NVarChar)
                {
                    Value = kSeFCustomReferenceNumber
                }
            };
            this.ExecuteQuery("UPDATE " + this.TableName + " SET KSeF_CustomReferenceNumber = @KSeF_CustomReferenceNumber WHERE GuidKontrolny = @GuidFaktury ", sqlParametersList);
        }

        /// <summary>
        /// Finds the first invoice with the key's IDPodmiotu whose GuidKontrolny equals the key's
        /// GuidLiniiNumeracji. If one exists, the IDPodmiotu of the invoice with the next lower
        /// IDFakturyMarza is passed to UstawNumerGMR. If none exists, 0 is passed. Example: the
        /// match has id 15 and rows 12 and 9 exist, so row 12's IDPodmiotu is used. If 15 is the
        /// lowest id, nothing is passed.
        /// </summary>
        private void UsunFiszke(KluczNumeracji kluczNumeracji)
        {
            try
            {
                this.Lock();
                // GuidLiniiNumeracji is placed between single quotes and compared as text with
                // GuidKontrolny.
                m_Command.CommandText = string.Format("SELECT TOP (1) [IDFakturyMarza] FROM {0} WITH (NOLOCK) WHERE IDPodmiotu = {1} AND [GuidKontrolny] = '{2}'", this.TableName, kluczNumeracji.IDPodmiotu, kluczNumeracji.GuidLiniiNumeracji);
                object findFakturaResult = m_Command.ExecuteScalar();
                if (findFakturaResult != null && findFakturaResult != DBNull.Value)
                {
                    int nextFaktura = (int)findFakturaResult;
                    // ORDER BY DESC with TOP (1) picks the highest id below nextFaktura, and its
                    // IDPodmiotu is converted to long for UstawNumerGMR.
                    m_Command.CommandText = string.Format("SELECT TOP (1) IDPodmiotu FROM {0} WITH (NOLOCK) WHERE [IDFakturyMarza] < {1} ORDER BY [IDFakturyMarza] DESC", this.TableName, nextFaktura);
                    object findPodmiotResult = m_Command.ExecuteScalar();
                    if (findPodmiotResult != null && findPodmiotResult != DBNull.Value)
                    {
                        this.UstawNumerGMR("FakturyMarza", Convert.ToInt64(findPodmiotResult), kluczNumeracji);
                    }
                    // The method returns here whether or not a lower row exists, so the 0 call
                    // below runs only when no matching invoice was found.
                    return;
                }
                this.UstawNumerGMR("FakturyMarza", 0L, kluczNumeracji);
            }
            finally
            {
                this.Unlock();
            }
        }
    }
}
