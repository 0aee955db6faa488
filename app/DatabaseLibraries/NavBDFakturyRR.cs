/*
 * Reads and updates rows of the KOP_Faktury invoice table through the shared BaseNavigable
 * connection and command (m_Connection, m_Command). The constructor registers the table's columns
 * and join keys. Single-value lookups use ExecuteScalar, and SetFilter turns a CFiltrFaktur into a
 * WHERE fragment for the base class. Write methods open the connection and close it in finally;
 * the multi-statement writes also wrap their work in a named transaction. Deleting an invoice ends
 * by recomputing the numbering for its entity and numbering line through UstawNumeracje.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using BaseClasses.Consts;
using BaseClasses.Enums;
using BaseClasses.Filters;
using BaseClasses.Helpers;
using BaseClasses.Models;
using BaseClasses.PriceComputator;
using n = BaseClasses.Consts.NazwyTabel.Faktury.RR;

namespace DatabaseLibraries
{
    /// <summary>
    /// Navigable access to the invoice table named by n.TABELA. All queries go through the single
    /// command object inherited from BaseNavigable, so parameters or a transaction left on it would
    /// carry over into the next call.
    /// </summary>
    public class NavBDFakturyRR : BaseNavigable
    {
		#region Constructor

		/// <summary>
		/// Passes the table name, the key column n.ID and an empty third argument to the base
		/// class. The columns are then registered with their SQL types, and the invoice is joined
		/// on its entity and contractor ids.
		/// </summary>
		public NavBDFakturyRR() : base(n.TABELA, n.ID, string.Empty)
		{
			AddColumn(n.GUID, System.Data.SqlDbType.UniqueIdentifier, false);
			AddColumn(n.ID, System.Data.SqlDbType.Int, false);
			AddColumn(n.ID_PODMIOTU, System.Data.SqlDbType.Int, false);
			AddColumn(n.ID_KONTRAHENTA, System.Data.SqlDbType.Int, false);
			AddColumn(n.ID_UZYTKOWNIA, System.Data.SqlDbType.Int, false);
			AddColumn(n.ID_TERMINALU, System.Data.SqlDbType.Int, false);
			AddColumn(n.NUMER, System.Data.SqlDbType.NVarChar, false);
			AddColumn(n.LP, System.Data.SqlDbType.BigInt, false);
			AddColumn(n.SERIA, System.Data.SqlDbType.NVarChar, false);
			AddColumn(n.NUMER_WSTAWKA, System.Data.SqlDbType.NVarChar, false);
			AddColumn(n.DATA_SPRZEDANIA, System.Data.SqlDbType.DateTime, false);
			AddColumn(n.DATA_WYSTAWIENIA, System.Data.SqlDbType.DateTime, false);
			AddColumn(n.TERMIN_ZAPLATY, System.Data.SqlDbType.DateTime, false);
			AddColumn(n.AUTOR, System.Data.SqlDbType.NVarChar, false);
			AddColumn(n.NETTO, System.Data.SqlDbType.Money, false);
			AddColumn(n.BRUTTO, System.Data.SqlDbType.Money, false);
			AddColumn(n.NAT065, System.Data.SqlDbType.Money, false);
			AddColumn(n.NAT075, System.Data.SqlDbType.Money, false);
			AddColumn(n.STATUS, System.Data.SqlDbType.Int, false);
			AddColumn(n.SPOSOB_PLATNOSCI, System.Data.SqlDbType.Int, false);
			AddColumn(n.UWAGI, System.Data.SqlDbType.NVarChar, false);
			AddColumn(n.NR_WYCIAGU_BANK, System.Data.SqlDbType.NVarChar, false);
			AddColumn(n.ZAPLACONO_W_KASIE, System.Data.SqlDbType.Bit, false);
			AddColumn(n.ZAPLACONO_PRZELEWEM, System.Data.SqlDbType.Bit, false);
			AddColumn(n.ZAPLACONO_GOTOWKA, System.Data.SqlDbType.Bit, false);
			AddColumn(n.OBSLUZONA, System.Data.SqlDbType.Bit, false);
			AddColumn(n.DATA_MOD_MA, System.Data.SqlDbType.Bit, false);
			AddColumn(n.DO_ZAPLATY_BYLO, System.Data.SqlDbType.Bit, false);
			AddColumn(n.POSNET, System.Data.SqlDbType.Bit, false);
			AddColumn(n.TYP, System.Data.SqlDbType.NVarChar, false);
			AddColumn(n.BEZPIECZNE_INFO, System.Data.SqlDbType.NVarChar, false);
			AddColumn(n.PRZELICZNIK_WAL, System.Data.SqlDbType.Decimal, false);
			AddColumn(n.ID_WALUTY, System.Data.SqlDbType.NVarChar, false);
			AddColumn(n.STATUS_JPK_VAT, System.Data.SqlDbType.VarChar, false);
			AddColumn(n.ID_MAGAZYNU, System.Data.SqlDbType.Int, false);
			AddColumn(n.SERIA_NUMER1, System.Data.SqlDbType.NVarChar, false);
			AddColumn(n.SERIA_NUMER2, System.Data.SqlDbType.NVarChar, false);
			AddColumn(n.SERIA_NUMER3, System.Data.SqlDbType.NVarChar, false);
			AddColumn(n.UNK_126, System.Data.SqlDbType.VarChar, false);
			AddColumn(n.UNK_128, System.Data.SqlDbType.VarChar, false);
			AddColumn(n.UNK_160, System.Data.SqlDbType.VarChar, false);
			AddColumn(n.UNK_164, System.Data.SqlDbType.NVarChar, false);
			AddColumn(n.UNK_165, System.Data.SqlDbType.NVarChar, false);
			AddColumn(n.UNK_166, System.Data.SqlDbType.NVarChar, false);
			AddColumn(n.UNK_167, System.Data.SqlDbType.NVarChar, false);
			AddColumn(n.UNK_168, System.Data.SqlDbType.NVarChar, false);
			AddColumn(n.UNK_169, System.Data.SqlDbType.NVarChar, false);
			AddColumn(n.UNK_170, System.Data.SqlDbType.NVarChar, false);
			AddColumn(n.UNK_153, System.Data.SqlDbType.NVarChar, false);
			AddColumn(n.UNK_154, System.Data.SqlDbType.NVarChar, false);
			AddColumn(n.GMR_LINIA, System.Data.SqlDbType.Int, false);
			AddColumn(n.GMR_ZASOBNIK, System.Data.SqlDbType.VarChar, false);
			AddColumn(n.GMR_DATA, System.Data.SqlDbType.DateTime, false);
			AddColumn(n.GMR_NR_FAKTURY, System.Data.SqlDbType.Int, false);
			AddColumn(n.GMR_ID_URZADZENIA, System.Data.SqlDbType.VarChar, false);
			AddColumn(n.GMR_DATA_SPRZEDAZY, System.Data.SqlDbType.DateTime, false);
			AddColumn(n.GMR_NR_RAPORTU, System.Data.SqlDbType.Int, false);
			AddColumn(n.NR_LINII_NUMERACJI, System.Data.SqlDbType.Int, false);
			AddColumn(n.UNK_238, System.Data.SqlDbType.NVarChar, false);
			AddColumn(n.UNK_239, System.Data.SqlDbType.NVarChar, false);
			AddColumn(n.GUID_LINII_NUMERACJI, System.Data.SqlDbType.UniqueIdentifier, false);
			// These four registrations pass an extra dotted source expression. The last three all
			// use n.KSEF_FORMCODE with different expressions and types.
			AddColumn(n.INVOICESOURCE, "KSeF.InvoiceSource", SqlDbType.VarChar, false);
			AddColumn(n.KSEF_FORMCODE, "KSeFFormCode.SystemCode", SqlDbType.NVarChar, false);
			AddColumn(n.KSEF_FORMCODE, "KSeFFormCode.FormCode", SqlDbType.NVarChar, false);
			AddColumn(n.KSEF_FORMCODE, "KSeFFormCode.SchemaVersion", SqlDbType.Int, false);
			// Join conditions are added after all columns are registered, on the entity id and
			// then the contractor id.
			AddJoinCondition(n.ID_PODMIOTU, false);
			AddJoinCondition(n.ID_KONTRAHENTA, false);
		}

		#endregion


		#region Methods

		/// <summary>
		/// Converts the Mail_Wyslano value of one invoice to bool. The READPAST hint skips rows
		/// locked by other transactions, so a locked invoice reads like a missing one.
		/// </summary>
		public bool CzyWyslanaMailem(int idFaktury)
        {
            return DataGettingHelper.ToBool(ExecuteScalar(string.Format("SELECT KOP_Faktury.Mail_Wyslano FROM KOP_Faktury WITH(READPAST) WHERE KOP_Faktury.ID_Faktury={0}", idFaktury)));
        }

        /// <summary>
        /// Loads the row through the base GetRow and returns the first row of this table. If no
        /// invoice has that id, Rows[0] throws.
        /// </summary>
        public DataRow DajFakture(int idFaktury)
        {
            return GetRow(idFaktury).Tables[TableName].Rows[0];
        }

        /// <summary>
        /// Same as the id overload, but matches on the GUID column. UtworzNowaFakture uses it to
        /// re-read a row it has just inserted.
        /// </summary>
        public DataRow DajFakture(Guid guid)
		{
            return GetRow(n.GUID, guid).Tables[TableName].Rows[0];
        }

        /// <summary>
        /// Passes -1 as the fallback, so a missing or locked invoice yields -1 rather than a valid
        /// contractor id.
        /// </summary>
        public int DajKontrahentaDoFaktury(int idFaktury)
        {
            return DataGettingHelper.ToInt(ExecuteScalar(string.Format("SELECT KOP_Faktury.ID_Kontrahenta FROM KOP_Faktury WITH(READPAST) WHERE KOP_Faktury.ID_Faktury={0}", idFaktury)), -1);
        }

        /// <summary>
        /// Returns the invoice number, with an empty string as the fallback for a missing row or
        /// NULL.
        /// </summary>
        public string DajNumerFaktury(int idFaktury)
        {
            return DataGettingHelper.ToString(ExecuteScalar(string.Format("SELECT KOP_Faktury.Numer FROM KOP_Faktury WITH(READPAST) WHERE KOP_Faktury.ID_Faktury={0}", idFaktury)), string.Empty);
        }

        /// <summary>
        /// Reads the outstanding amount rounded to 4 decimal places, with zero as the fallback. The
        /// connection is closed in finally even when the query throws.
        /// </summary>
        public decimal IleDoZaplaty(int idFaktury)
        {
            try
            {
                base.OpenConnection();
                m_Command.CommandText = string.Format("SELECT KOP_Faktury.DoZaplaty FROM KOP_Faktury WITH(READPAST) WHERE KOP_Faktury.ID_Faktury={0}", idFaktury);
                return DataGettingHelper.ToDecimalRounded(m_Command.ExecuteScalar(), decimal.Zero, 4);
            }
            finally
            {
                base.CloseConnection();
            }
        }

        /// <summary>
        /// Reads the paid amount rounded to 4 places, with zero as the fallback. The inner catch
        /// only rethrows, and the outer finally closes the connection either way.
        /// </summary>
        public decimal IleZaplacono(int idFaktury)
        {
            try
            {
                OpenConnection();
                decimal wynik;
                try
                {
                    m_Command.CommandText = string.Format("SELECT KOP_Faktury.Zaplacono FROM KOP_Faktury WITH(READPAST) WHERE KOP_Faktury.ID_Faktury={0}", idFaktury);
                    wynik = DataGettingHelper.ToDecimalRounded(m_Command.ExecuteScalar(), 0m, 4);
                }
                catch
                {
                    throw;
                }
                return wynik;
            }
            finally
            {
                CloseConnection();
            }
        }

        /// <summary>
        /// Builds a WHERE fragment from each active section of the filter and hands it to
        /// base.SetFilter. Every clause ends in " AND " and the fixed "Status=3" is appended last,
        /// so the result is never left with a trailing AND and always limits rows to status 3.
        /// </summary>
        public void SetFilter(CFiltrFaktur filtr)
        {
            // Removes the parameters of any earlier filter so they do not leak into this one.
            ClearUserParameters();
            string filterString = string.Empty;
            
            if (filtr.StatusDatyOdDo == Filtr.Status.Aktywny)
            {
                SetUserParameter("@dataOd", filtr.DataOd.Date);
                // The upper bound is midnight of the day after DataDo and is tested with "<". A
                // DataDo that falls anywhere on a given day therefore still includes every sale on
                // that whole day.
                SetUserParameter("@dataDo", filtr.DataDo.Date.AddDays(1));         
                // Both date parameters are set, but a bound left at DateTime.MinValue adds no
                // clause.
                if (filtr.DataOd > DateTime.MinValue)
                {
                    filterString += $"DataSprzedania>=@dataOd AND "; 
                }
                if (filtr.DataDo > DateTime.MinValue)
                {
                    filterString += $"DataSprzedania<@dataDo AND "; 
                }
            }

            if (filtr.StatusRozliczenie == Filtr.Status.Aktywny)
            {
                
                if (filtr.Rozliczenie == Filtr.Rozliczenie.Zaplacona)
                {
                    filterString += "DoZaplaty=0 AND "; 
                }
                if (filtr.Rozliczenie == Filtr.Rozliczenie.Doplacona)
                {
                    filterString += "DoZaplaty>0 AND "; 
                }
            }

            // @dzisiaj is today's date at midnight. "Wszystkie" keeps invoices that are paid, have
            // no due date, or are not yet due. "Zalegle" keeps unpaid invoices whose due date is
            // before today.
            if (filtr.StatusTerminowosc == Filtr.Status.Aktywny)
            {
                SetUserParameter("@dzisiaj", DateTime.Today);
                if (filtr.Terminowosc == Filtr.Terminowosc.Wszystkie)
                {
                    filterString += "(DoZaplaty<=0 OR TerminZaplaty IS NULL OR TerminZaplaty>=@dzisiaj) AND "; 
                }
                if (filtr.Terminowosc == Filtr.Terminowosc.Zalegle)
                {
                    filterString += "(DoZaplaty>0 AND TerminZaplaty IS NOT NULL AND TerminZaplaty<@dzisiaj) AND "; 
                }
            }

            if (filtr.StatusKontrahent == Filtr.Status.Aktywny)
            {
                // The contractor, entity and user ids are ints written straight into the SQL text,
                // not bound as parameters.
                filterString += $"KOP_Faktury.ID_Kontrahenta={filtr.IdKontrahenta} AND "; 
            }
            if (filtr.StatusPodmiot == Filtr.Status.Aktywny)
            {
                filterString += $"KOP_Faktury.ID_Podmiotu={filtr.IdPodmiotu} AND "; 
            }
            if (filtr.StatusUzytkownik == Filtr.Status.Aktywny)
            {
                filterString += $"KOP_Faktury.ID_Uzytkownika={filtr.IdUzytkownika} AND "; 
            }
            if (filtr.StatusBlokada == Filtr.Status.Aktywny)
            {
                if (filtr.Blokada == Filtr.Blokada.Brak)
                {
                    filterString += "DataMod=0 AND "; 
                }
                if (filtr.Blokada == Filtr.Blokada.Jest)
                {
                    filterString += "DataMod=1 AND "; 
                }
            }
            filterString += "Status=3";
            // Trims the fragment and rewrites any "()" sequence before the leading-AND check
            // below.
            filterString = filterString.Trim().Replace("()", "--");
            if (filterString.StartsWith("AND"))
            {
                // Drops the first four characters, which are "AND " when the fragment starts with
                // AND.
                filterString = filterString.Substring(4);
            }
            base.SetFilter(filterString);
        }

        /// <summary>
        /// Recomputes the outstanding amount from Brutto minus Zaplacono and derives a status code
        /// from it. Both reads and the update run in one transaction named "UstawDoZaplaty".
        /// </summary>
        public void UstawDoZaplaty(int idFaktury)
        {
            try
            {
                base.OpenConnection();
                using (SqlTransaction sqlTransaction = m_Connection.BeginTransaction("UstawDoZaplaty"))
                {
                    m_Command.Transaction = sqlTransaction;
                    m_Command.CommandText = string.Format("SELECT KOP_Faktury.Zaplacono FROM KOP_Faktury WITH(READPAST) WHERE KOP_Faktury.ID_Faktury={0}", idFaktury);
                    // Both amounts are rounded to 2 places here, unlike the 4 places used by
                    // IleDoZaplaty and IleZaplacono.
                    decimal zaplacono = DataGettingHelper.ToDecimalRounded(m_Command.ExecuteScalar(), decimal.Zero, 2);
                    m_Command.CommandText = string.Format("SELECT KOP_Faktury.Brutto FROM KOP_Faktury WITH(READPAST) WHERE KOP_Faktury.ID_Faktury={0}", idFaktury);
                    decimal brutto = DataGettingHelper.ToDecimalRounded(m_Command.ExecuteScalar(), decimal.Zero, 2);
                    // Example: Brutto 100.00 and Zaplacono 30.00 give 70.00. That is above zero
                    // and below Brutto, so the status becomes 2.
                    decimal doZaplaty = Zaokraglanie.DecimalRound(brutto - zaplacono, 2);
                    // Status stays 0 when nothing has been paid: the amount due then equals
                    // Brutto, so it fails the "< brutto" test. Overpayment gives 5 and exact
                    // payment gives 4.
                    int status = 0;
                    if (doZaplaty < decimal.Zero)
                    {
                        status = 5;
                    }
                    else if (doZaplaty == decimal.Zero)
                    {
                        status = 4;
                    }
                    else if (doZaplaty > decimal .Zero && doZaplaty < brutto)
                    {
                        status = 2;
                    }
                    
                    m_Command.Parameters.AddWithValue("@doZaplaty", doZaplaty);
                    m_Command.Parameters.AddWithValue("@status", status);

                    m_Command.CommandText = string.Format("UPDATE KOP_Faktury SET DoZaplaty=@doZaplaty, Status=@status WHERE ID_Faktury={0}", idFaktury);
                    m_Command.ExecuteNonQuery();

		            sqlTransaction.Commit();
                    
                    // Parameters are cleared after commit so @doZaplaty and @status are not added
                    // twice on the next call through the shared command.
                    m_Command.Parameters.Clear();
                }
                // Detaches the finished transaction from the shared command so later commands do
                // not run under it.
                m_Command.Transaction = null;
            }
            catch
            {        
                // The error is rethrown, so callers can tell whether DoZaplaty and Status
                // were updated.
                if (m_Command.Transaction != null)
                {
                    // Rolls back by the transaction name if the command still holds a transaction
                    // when the error is caught.
                    m_Command.Transaction.Rollback("UstawDoZaplaty");
                }
                throw;
            }
            finally
            {
                CloseConnection();
            }
        }

        /// <summary>
        /// Stores a bank statement number for one invoice. The value is bound as a parameter, and
        /// parameters are cleared in finally whether or not the update succeeds.
        /// </summary>
        public void UstawNrWyciaguBankowego(int idFaktury, string nrWyciaguBankowego)
        {
            try
            {
                // Every double-quote character is replaced before the value is stored. A null
                // number throws here, before the connection is opened.
                nrWyciaguBankowego = nrWyciaguBankowego.Replace("\"", "\\.");
                base.OpenConnection();
                m_Command.Parameters.AddWithValue("@nrWyciagu", nrWyciaguBankowego);
                m_Command.CommandText = string.Format("UPDATE KOP_Faktury SET KOP_Faktury.Nr_Wyciagu_Bank=@nrWyciagu WHERE KOP_Faktury.ID_Faktury={0}", idFaktury);
                m_Command.ExecuteNonQuery();
            }
            finally
            {
                m_Command.Parameters.Clear();
                base.CloseConnection();
            }
        }

        /// <summary>
        /// Sets the given bit column of one invoice to 1 or 0 through ExecuteQuery.
        /// </summary>
        public void UstawPoleBitowe(int idFaktury, string nazwaPola, bool wartosc)
        {
            // The column name is wrapped in brackets, and any "]" inside it is doubled so the name
            // stays one bracketed identifier. A null name becomes "[]".
            string kolumna = "[" + (nazwaPola ?? string.Empty).Replace("]", "]]") + "]";
	        if (wartosc)
	        {
                ExecuteQuery($"UPDATE KOP_Faktury SET KOP_Faktury.{kolumna}=1 WHERE KOP_Faktury.ID_Faktury={idFaktury}");
            }
	        else
	        {
                ExecuteQuery($"UPDATE KOP_Faktury SET KOP_Faktury.{kolumna}=0 WHERE KOP_Faktury.ID_Faktury={idFaktury}");
            }
        }

        /// <summary>
        /// Deletes the invoice header and then its line items in one transaction. After commit it
        /// recomputes the numbering for the invoice's entity and numbering line.
        /// </summary>
        public void UsunFakture(int idFaktury)
        {
            try
            {
                // These fallbacks remain if the invoice is not found, and are then passed on to
                // UstawNumeracje.
                int idPodmiotu = -1;
                Guid guid = Guid.Empty;

                OpenConnection();
                using (SqlTransaction sqlTransaction = m_Connection.BeginTransaction("UsunFakture"))
                {
                    m_Command.Transaction = sqlTransaction;
                    // The entity id and numbering-line GUID must be read before the DELETE,
                    // because the row is gone afterwards.
                    using (SqlDataReader reader = ExecuteReader($"SELECT KOP_Faktury.ID_Podmiotu, KOP_Faktury.GUID_Linii_Numeracji FROM {TableName} WITH(READPAST) WHERE KOP_Faktury.ID_Faktury={idFaktury}"))
                    {
                        if (reader.Read())
                        {
                            idPodmiotu = DataGettingHelper.ToInt(reader[n.ID_PODMIOTU], -1);
                            guid = DataGettingHelper.ToGuid(reader[n.GUID_LINII_NUMERACJI]);
                        }
                    }
                    m_Command.CommandText = $"DELETE FROM {TableName} WHERE KOP_Faktury.ID_Faktury={idFaktury}";
                    m_Command.ExecuteNonQuery();
                    m_Command.CommandText = string.Format("DELETE FROM KOP_Faktury_Elementy WHERE KOP_Faktury_Elementy.ID_Faktury={0}", idFaktury);
                    m_Command.ExecuteNonQuery();
			        sqlTransaction.Commit();
                }
                // Runs after the commit and after the using block, so the numbering query sees the
                // deletion.
                UstawNumeracje(new KluczNumeracji(idPodmiotu, guid));
            }
            finally
            {
                CloseConnection();
            }
        }

        /// <summary>
        /// Builds a new row with a fresh GUID, the given contractor and entity, the main numbering
        /// line, all listed bit flags false, the GMR dates set to now and status 0. It saves the
        /// row and returns it as read back from the database.
        /// </summary>
        public System.Data.DataRow UtworzNowaFakture(int idKontrahenta, int idPodmiotu) 
		{
			// The new row's id is not set here, so this GUID is the key used to find the row again
			// after saving.
			Guid guid = Guid.NewGuid();
			DataSet dataSet = GetEmptyDataSet();
			DataRow dataRow = dataSet.Tables[0].NewRow();
			dataRow[n.GUID] = guid;
			dataRow[n.GUID_LINII_NUMERACJI] = Numeracja.LINIA_GLOWNA;
			dataRow[n.ID_KONTRAHENTA] = idKontrahenta;
			dataRow[n.ID_PODMIOTU] = idPodmiotu;
			dataRow[n.ZAPLACONO_W_KASIE] = false;
			dataRow[n.DATA_MOD_MA] = false;
			dataRow[n.ZAPLACONO_PRZELEWEM] = false;
			dataRow[n.ZAPLACONO_GOTOWKA] = false;
			dataRow[n.OBSLUZONA] = false;
			dataRow[n.POSNET] = false;
			dataRow[n.GMR_DATA] = DateTime.Now;
			dataRow[n.GMR_DATA_SPRZEDAZY] = DateTime.Now;
			dataRow[n.STATUS] = 0;
			dataSet.Tables[0].Rows.Add(dataRow);
			// Stores the added row; DajFakture(guid) then reloads it, and throws if the row cannot
			// be found.
			UpdateData();
			return DajFakture(guid);
		}

		#endregion


		#region Private methods

		/// <summary>
		/// Looks up the highest NUMER_WSTAWKA among this year's invoices for the given entity and
		/// numbering line. If one exists, it takes the NUMER of the latest invoice this year whose
		/// id is below that value and passes it to UstawNumerGMR with the LP column. If none
		/// exists, it passes 0.
		/// </summary>
		private void UstawNumeracje(KluczNumeracji wynik)
		{
			try
			{
				OpenConnection();
				m_Command.CommandText = $"SELECT TOP(1) {NazwyTabel.Faktury.RR.TABELA}.{NazwyTabel.Faktury.FV.NUMER_WSTAWKA} FROM {NazwyTabel.Faktury.RR.TABELA} WHERE {NazwyTabel.Faktury.RR.TABELA}.{NazwyTabel.Faktury.RR.ID_PODMIOTU}={wynik.IDPodmiotu} "
					+ $"AND {NazwyTabel.Faktury.RR.TABELA}.{NazwyTabel.Faktury.RR.GUID_LINII_NUMERACJI}='{wynik.GuidLiniiNumeracji}' AND YEAR({NazwyTabel.Faktury.RR.TABELA}.{NazwyTabel.Faktury.RR.DATA_SPRZEDANIA})=YEAR(GETDATE()) "
					+ $"ORDER BY {NazwyTabel.Faktury.RR.TABELA}.{NazwyTabel.Faktury.RR.NUMER_WSTAWKA} DESC, {NazwyTabel.Faktury.RR.TABELA}.{NazwyTabel.Faktury.RR.ID} DESC";
				// Rows are ordered by NUMER_WSTAWKA and then id, both descending, so ties on the
				// insert value resolve to the newest row.
				var ostNrDzienny = m_Command.ExecuteScalar();
				if (ostNrDzienny != null && ostNrDzienny != DBNull.Value)
				{
					// The scalar is converted, so a numeric string is accepted as well as an int.
					// The value below is converted to long in the same way.
					var nrDzienny = Convert.ToInt32(ostNrDzienny);
					m_Command.CommandText = $"SELECT TOP(1) {NazwyTabel.Faktury.RR.TABELA}.{NazwyTabel.Faktury.RR.NUMER} FROM {NazwyTabel.Faktury.RR.TABELA} WHERE {NazwyTabel.Faktury.RR.TABELA}.{NazwyTabel.Faktury.RR.ID}<"
						+ $" {nrDzienny} AND YEAR({NazwyTabel.Faktury.RR.TABELA}.{NazwyTabel.Faktury.RR.DATA_SPRZEDANIA})=YEAR(GETDATE()) ORDER BY {NazwyTabel.Faktury.RR.TABELA}.{NazwyTabel.Faktury.RR.ID} DESC";
					// If this second query finds nothing, UstawNumerGMR is not called at all.
					var ostatniNr = m_Command.ExecuteScalar();
					if (ostatniNr != null && ostatniNr != DBNull.Value)
						UstawNumerGMR(NazwyTabel.Faktury.RR.LP, Convert.ToInt64(ostatniNr), wynik);
				}
				else UstawNumerGMR(NazwyTabel.Faktury.RR.LP, 0, wynik);
			}
			finally
			{
				// Closes the connection even if a query or a numeric conversion throws.
				CloseConnection();
			}
		}

		#endregion
	}
}
