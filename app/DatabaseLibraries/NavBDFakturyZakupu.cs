/*
 * Maps the purchase invoice table for the data layer and carries the operations that read, filter,
 * create, delete and update its rows. The constructor registers stored columns, columns taken from
 * the Miasta and Kontrahenci relations, computed settlement expressions and the joins they need.
 * SetFilter turns a CFiltrFaktur into WHERE text. UstawDoZaplaty recomputes the amount to pay from
 * the commercial ledger and a totals view inside a transaction. UsunFakture deletes a row and then
 * passes its numbering key to UsunGMR. The methods that use the inherited m_Connection and
 * m_Command set CommandText, parameters and transaction on them themselves, since that command
 * object is shared.
 */
using BaseClasses.Consts;
using BaseClasses.Enums;
using BaseClasses.Filters;
using BaseClasses.Helpers;
using BaseClasses.Models;
using BaseClasses.PriceComputator;
using System;
using System.Collections.Generic;
using DatabaseLibraries.Names;
using System.Data;
using System.Data.SqlClient;

namespace DatabaseLibraries
{
    /// <summary>
    /// Definicja tabeli Baza danych/FakturyZakupu
    /// </summary>
    public class NavBDFakturyZakupu : BaseNavigable
    {
        // The value columns the purchase invoices list reads: gross is Wartosc, net is Kwota. The
        // table keeps its amounts in one currency only, so the PLN names point at the same columns.
        public const string WARTOSC_BRUTTO = Columns.Wartosc;
        public const string WARTOSC_NETTO = Columns.Kwota;
        public const string WARTOSC_BRUTTO_PLN = Columns.Wartosc;
        public const string WARTOSC_NETTO_PLN = Columns.Kwota;

        /// <summary>
        /// Konstruktor standardowy
        /// </summary>
        public NavBDFakturyZakupu()
            : base(Tables.BDFakturyZakupu, Columns.ID, string.Empty)
        {
            // Registers the table's own columns with their SQL types. TerminPlatnosci is an int,
            // matching the integer date form the filter compares it with.
            this.AddColumn(Columns.GUI, SqlDbType.UniqueIdentifier);
            this.AddColumn(Columns.ID, SqlDbType.Int);
            this.AddColumn(Columns.IDPodmiotu, SqlDbType.Int);
            this.AddColumn(Columns.IDKontrahenta, SqlDbType.Int);
            this.AddColumn(Columns.IDPracownika, SqlDbType.Int);
            this.AddColumn(Columns.Dokument, SqlDbType.Int);
            this.AddColumn(Columns.IDMagazynu, SqlDbType.Int);
            this.AddColumn(Columns.NrFaktury, SqlDbType.VarChar);
            this.AddColumn(Columns.NumerIndeksowy, SqlDbType.BigInt);
            this.AddColumn(Columns.NrWewnatrzny, SqlDbType.NVarChar);
            this.AddColumn(Columns.NumerInwoicePL, SqlDbType.VarChar);
            this.AddColumn(Columns.Wystawil, SqlDbType.VarChar);

            this.AddColumn(Columns.DataWystawienia, SqlDbType.DateTime);
            this.AddColumn(Columns.DataOperacji, SqlDbType.DateTime);
            this.AddColumn(Columns.TerminPlatnosci, SqlDbType.Int);
            this.AddColumn(Columns.DataDostawy, SqlDbType.DateTime);
            this.AddColumn(Columns.DataPrzeliczenia, SqlDbType.DateTime);
            this.AddColumn(Columns.DataOstatniegoWystawienia, SqlDbType.DateTime);

            this.AddColumn(Columns.Flagi, SqlDbType.Int);
            this.AddColumn(Columns.Flagi2, SqlDbType.Int);
            this.AddColumn(Columns.AutoRozliczeniaID, SqlDbType.Int);
            this.AddColumn(Columns.LBNrStartOperacji, SqlDbType.Int);

            this.AddColumn(Columns.NrPaczki, SqlDbType.NVarChar);
            this.AddColumn(Columns.NrCustomsDeclaration, SqlDbType.VarChar);
            this.AddColumn(Columns.PolecenieGrupowe, SqlDbType.VarChar);
            this.AddColumn(Columns.NrPolecenieGrupowe, SqlDbType.NVarChar);

            this.AddColumn(Columns.Wartosc, SqlDbType.Float);
            this.AddColumn(Columns.Kwota, SqlDbType.Float);
            this.AddColumn(Columns.KwotaNiezaokr, SqlDbType.Float);
            this.AddColumn(Columns.IDWaluty, SqlDbType.Int);
            this.AddColumn(Columns.KursWaluty, SqlDbType.Float);
            this.AddColumn(Columns.WalutaOpis, SqlDbType.VarChar);
            this.AddColumn(Columns.ParametryFormatuLiczb, SqlDbType.VarChar);
            this.AddColumn(Columns.IDKursu, SqlDbType.Int);

            this.AddColumn(Columns.Wydrukowany, SqlDbType.Bit);
            this.AddColumn(Columns.Rozliczony, SqlDbType.Bit);
            this.AddColumn(Columns.Zaplacono, SqlDbType.Bit);
            this.AddColumn(Columns.Eksportowany, SqlDbType.Bit);
            this.AddColumn(Columns.IDTryb, SqlDbType.Int);
            this.AddColumn(Columns.TrybWartosci, SqlDbType.VarChar);
            this.AddColumn(Columns.TrybVAT, SqlDbType.NVarChar);
            this.AddColumn(Columns.PozycjeWgStawekVAT, SqlDbType.VarChar);
            this.AddColumn(Columns.Rabat, SqlDbType.Decimal);
            this.AddColumn(Columns.Rodzaj, SqlDbType.VarChar);
            this.AddColumn(Columns.Status, SqlDbType.Int);
            this.AddColumn(Columns.RodzajFaktury, SqlDbType.VarChar);
            this.AddColumn(Columns.NumerInicjujacy, SqlDbType.VarChar);
            this.AddColumn(Columns.SposobPlatnosci, SqlDbType.VarChar);
            this.AddColumn(Columns.NazwaBanku, SqlDbType.VarChar);
            this.AddColumn(Columns.NrKonta, SqlDbType.VarChar);
            this.AddColumn(Columns.MiejsceWystawienia, SqlDbType.VarChar);
            this.AddColumn(Columns.Odebral, SqlDbType.VarChar);
            this.AddColumn(Columns.NrRejestracyjny, SqlDbType.VarChar);
            this.AddColumn(Columns.PrzyczynaKorekty, SqlDbType.VarChar);
            this.AddColumn(Columns.IDFakturaTransportowaCMR, SqlDbType.Int);
            this.AddColumn(Columns.IDFakturaSprzedazyJPKID, SqlDbType.Int);
            this.AddColumn(Columns.NrDokumentuZrodlowego, SqlDbType.VarChar);
            this.AddColumn(Columns.DataOtrzymania, SqlDbType.DateTime);
            this.AddColumn(Columns.IDFK, SqlDbType.Int);
            this.AddColumn(Columns.NrKSeF, SqlDbType.VarChar);
            this.AddColumn(Columns.DataKSeF, SqlDbType.DateTime);
            this.AddColumn(Columns.Kategoria, SqlDbType.VarChar);
            this.AddColumn(Columns.Zatwierdzony, SqlDbType.Bit);
            this.AddColumn(Columns.Zaksiegowany, SqlDbType.Bit);
            this.AddColumn(Columns.MetodaKasowa, SqlDbType.Bit);
            this.AddColumn(Columns.MechanizmPodzielonejPlatnosci, SqlDbType.Bit);
            this.AddColumn(Columns.Importowany, SqlDbType.Bit);
            this.AddColumn(Columns.IDKK, SqlDbType.Int);
            this.AddColumn(Columns.RodzajSprzedazy, SqlDbType.Int);

            this.AddColumn(Columns.Uwagi, SqlDbType.NVarChar);
            this.AddColumn(Columns.Uwagi2, SqlDbType.Bit);           // na serwerze nie mozna zmienic nazwy pola oraz typu (zostawiam stary typ i nazwe, aby nie psuc obecnej logiki programowej)
            this.AddColumn(Columns.Uwagi3, SqlDbType.NVarChar);
            this.AddColumn(Columns.NrZamowienia, SqlDbType.NVarChar);
            this.AddColumn(Columns.NrWZ, SqlDbType.NVarChar);
            this.AddColumn(Columns.NrZlecenia, SqlDbType.NVarChar);
            this.AddColumn(Columns.GeoLat, SqlDbType.NVarChar);
            this.AddColumn(Columns.GeoLon, SqlDbType.NVarChar);
            this.AddColumn(Columns.GuidFiskalnejFZ, SqlDbType.UniqueIdentifier);
            this.AddColumn(Columns.IDMagazynuKontrahenta, SqlDbType.Int);

            // These columns come from the Miasta and Kontrahenci relations rather than the invoice
            // table, giving the contractor's name, tax number and registration, and the country
            // and city.
            this.AddColumn(RelationTables.Miasta, Columns.Panstwo, SqlDbType.VarChar, false, null, null, false);
            this.AddColumn(RelationTables.Miasta, Columns.Miasto, SqlDbType.VarChar, false, null, null, false);
            this.AddColumn(RelationTables.Kontrahenci, Columns.Nazwa, SqlDbType.NVarChar, false, null, null, false);
            this.AddColumn(RelationTables.Kontrahenci, Columns.NIP, SqlDbType.NVarChar, false, null, null, false);
            this.AddColumn(RelationTables.Kontrahenci, Columns.Rejestracja, SqlDbType.Int, false, null, null, false);

            /*Pola umożliwiające klasyfikację faktury ,nie istnieją w bazie danych*/
            //Uniwersalne
            this.AddColumn(Columns.StatusDokumentu, "0", SqlDbType.Bit, true, null, Aliases.StatusDokumentu, false);

            // zawisłe wewnątrz programu
            this.AddColumn(Columns.Wartosc + "-" + Columns.RozliczonoGotowka + "-" + Columns.RozliczonoKarta + "-" + Columns.RozliczonoPrzelew, SqlDbType.Decimal, true, null, Aliases.Naleznosc);
            // Computed expressions over the settlement columns. With Wartosc 100 and cash 30, card
            // 0 and transfer 20, Naleznosc is 50, Rozliczono is 50 and RozliczonoZapiskiPosrednie
            // is 30.
            this.AddColumn(Columns.RozliczonoGotowka + "+" + Columns.RozliczonoKarta + "+" + Columns.RozliczonoPrzelew, SqlDbType.Decimal, true, null, Aliases.Rozliczono);
            this.AddColumn(Columns.RozliczonoGotowka + "+" + Columns.RozliczonoKarta, SqlDbType.Decimal, true, null, Aliases.RozliczonoZapiskiPosrednie);
            // These joins back the relation columns above, and the country filter in SetFilter
            // qualifies its column with the Kontrahenci table.
            this.AddJoinCondition(Tables.KsiegaHandlowa, false);
            this.AddJoinCondition(Tables.Rozliczenia, false);
            this.AddJoinCondition(Tables.Magazyny, false);
            this.AddJoinCondition(Tables.Kontrahenci, false);
        }

        public DataRow DajFakture(int idFaktury)
        {
            // GetRow returns a DataSet, and the invoice is the first row of the table named after
            // this navigable. An id with no row makes Rows[0] throw instead of returning null.
            return this.GetRow(idFaktury).Tables[this.TableName].Rows[0];
        }
        public int DajId(Guid guid)
        {
            List<SqlParameter> parameters = new List<SqlParameter>
            {
                new SqlParameter("@GUID", SqlDbType.UniqueIdentifier) { Value = guid }
            };
            // The GUID is passed as a typed parameter, and TOP 1 yields a single ID even if more
            // than one row shares the GUID.
            return DataGettingHelper.ToInt(this.ExecuteScalar("SELECT TOP 1 " + Columns.ID + " FROM " + this.TableName + " WHERE " + Columns.GUI + "=@GUID", parameters));
        }

        #region Filtr
        /// <summary>
        /// Builds the WHERE text clause by clause, and groups whose status is not Aktywny add
        /// nothing. The date range here always uses DataWystawienia and has no sale-date choice.
        /// </summary>
        public void SetFilter(CFiltrFaktur filtr)
        {
            string filterCommand = string.Empty;

            if (filtr.StatusDatyOdDo == Filtr.Status.Aktywny)
            {
                int OD = DateTimeHelper.ToInt(filtr.DataOd);
                int DO = DateTimeHelper.ToInt(filtr.DataDo);
                // Both ends are inclusive, compared against the integer form from
                // DateTimeHelper.ToInt.
                filterCommand += Columns.DataWystawienia + " >= " + OD;
                filterCommand += " AND " + Columns.DataWystawienia + " <= " + DO;
            }
            if (filtr.StatusRozliczenie == Filtr.Status.Aktywny)
            {
                if (filtr.Rozliczenie == Filtr.Rozliczenie.Rozliczone)
                {
                    filterCommand += " AND " + Columns.Flagi + "&" + Flags.Rozliczony + "!=0 ";
                }
                if (filtr.Rozliczenie == Filtr.Rozliczenie.Nierozliczone)
                {
                    filterCommand += " AND " + Columns.Flagi + "&" + Flags.Rozliczony + "=0 ";
                }
            }
            if (filtr.StatusTerminZaplaty == Filtr.Status.Aktywny)
            {
                // DateTime.MinValue marks an open end of the payment-term range.
                if (filtr.TerminZaplatyOd > DateTime.MinValue)
                {
                    filterCommand += string.Format(" AND " + Columns.TerminPlatnosci + " >= {0} ", (DateTimeHelper.ToInt(filtr.TerminZaplatyOd)));
                }
                if (filtr.TerminZaplatyDo > DateTime.MinValue)
                {
                    filterCommand += string.Format(" AND " + Columns.TerminPlatnosci + " <= {0} ", (DateTimeHelper.ToInt(filtr.TerminZaplatyDo)));
                }
            }
            if (filtr.StatusTerminowosc == Filtr.Status.Aktywny)
            {
                // Outstanding here is Wartosc minus RozliczonoGotowkaSprzedacz, card and transfer.
                // Wartosc 200 with 50, 0 and 0 settled leaves 150, so a row with its term before
                // today counts as overdue. Rows settled above Wartosc match either choice.
                int dzis = DateTimeHelper.ToInt(DateTime.Today);
                if (filtr.Terminowosc == Filtr.Terminowosc.Przeterminowane)
                {
                    filterCommand += string.Format(
                            " AND (("
                            + Columns.TerminPlatnosci + " < {0} " +
                                    " AND " + Columns.Wartosc + "-" + Columns.RozliczonoGotowkaSprzedacz + "-" + Columns.RozliczonoKarta + "-" + Columns.RozliczonoPrzelew + ">0)"
                            + " OR (" + Columns.RozliczonoGotowkaSprzedacz + "+" + Columns.RozliczonoKarta + "+" + Columns.RozliczonoPrzelew + ">" + Columns.Wartosc + "))"
                            , dzis);
                }
                if (filtr.Terminowosc == Filtr.Terminowosc.Terminowe)
                {
                    filterCommand += string.Format(
                            " AND ((" + Columns.TerminPlatnosci + " >= {0} "
                            + " AND " + Columns.Wartosc + "-" + Columns.RozliczonoGotowkaSprzedacz + "-" + Columns.RozliczonoKarta + "-" + Columns.RozliczonoPrzelew + ">0) "
                            + " OR (" + Columns.RozliczonoGotowkaSprzedacz + "+" + Columns.RozliczonoKarta + "+" + Columns.RozliczonoPrzelew + ">" + Columns.Wartosc + "))"
                            , dzis);
                }
            }

            if (filtr.StatusKontrahent == Filtr.Status.Aktywny)
            {
                filterCommand += " AND " + Columns.IDKontrahenta + "=" + filtr.IdKontrahenta;
            }
			if (filtr.StatusKontrahentPanstwo == Filtr.Status.Aktywny)
			{
				// The country is bound as a parameter instead of being pasted into the text, and
				// its column is qualified with the Kontrahenci table name.
				filterCommand += " AND " + Tables.Kontrahenci + "." + Columns.Panstwo + "=@KontrahentPanstwo";
				this.SetUserParameter("@KontrahentPanstwo", filtr.KontrahentPanstwo);
			}
            if (filtr.StatusPodmiot == Filtr.Status.Aktywny)
            {
                filterCommand += " AND " + Columns.IDPodmiotu + "=" + filtr.IdPodmiotu;
            }
            if (filtr.StatusUzytkownik == Filtr.Status.Aktywny)
            {
                filterCommand += " AND " + Columns.IDUzytkownika + "=" + filtr.IdUzytkownika;
            }
            if (filtr.StatusBlokada == Filtr.Status.Aktywny)
            {
                if (filtr.Blokada == Filtr.Blokada.Odblokowane)
                {
                    filterCommand += " AND " + Columns.Flagi + "&" + Flags.Blokada + "=0 ";
                }
                if (filtr.Blokada == Filtr.Blokada.Zablokowane)
                {
                    filterCommand += " AND " + Columns.Flagi + "&" + Flags.Blokada + "!=0 ";
                }
            }
            // Rows with bit 4 of Flagi set are always excluded, which also keeps the filter
            // non-empty.
            filterCommand += " AND " + Columns.Flagi + "&4!=4";
            // When the date group is inactive, the trimmed text begins with "AND ", and
            // Substring(4) removes it so the filter starts with a condition.
            filterCommand = filterCommand.Trim().Replace("AND AND", "AND");
            if (filterCommand.StartsWith("AND"))
            {
                filterCommand = filterCommand.Substring(4);
            }
            this.SetFilter(filterCommand);
        }
        #endregion Filtr

        /// <summary>
        /// W trybie wszystkich ręcznie - uzupełnianie/nadpisanie pól dotyczących zapłaty
        /// </summary>
        /// <param name="idFaktury"></param>
        public void UstawDoZaplaty(int idFaktury)
        {
            // The reads and the update run under one named transaction bound to the shared
            // command, and it commits only after all of them have succeeded.
            try
            {
                this.OpenConnection();
                using (SqlTransaction cbTran = this.m_Connection.BeginTransaction("UstawDoZaplat"))
                {
                    this.m_Command.Transaction = cbTran;

                    this.m_Command.CommandText = string.Format("select " + Aliases.WartoscCalkowitaMagazynowa + " from " + Tables.VFakturyZakupuWartoscCalkowita + " where id={0}", idFaktury);
                    // The total value comes from the totals view row with this id and is rounded
                    // to two places.
                    decimal wartoscCalkowita = DataGettingHelper.ToDecimalRounded(this.m_Command.ExecuteScalar(), 0M, 2);

                    // wartoscKsiegi is the sum, over this invoice's ledger entries, of value minus
                    // the settled amounts. doZaplaty is that sum minus the total; for example,
                    // ledger 100 and total 40 give 60.
                    this.m_Command.CommandText = string.Format("SELECT sum(Wartosc-RozliczonoGotowkaSprzedacz-RozliczonoKarta-RozliczonoPrzelew) FROM " + Tables.KsiegaHandlowa + " WHERE IDFakturyZakupu = {0}", idFaktury);
                    decimal wartoscKsiegi = DataGettingHelper.ToDecimalRounded(this.m_Command.ExecuteScalar(), 0M, 2);
                    decimal doZaplaty = Zaokraglanie.DecimalRound(wartoscKsiegi - wartoscCalkowita, 2);

                    // Clears parameters the shared command may still hold, before @doZaplaty and
                    // @Flagi are added below.
                    this.m_Command.Parameters.Clear();
                    this.m_Command.CommandText = string.Format("SELECT sum(Wartosc) FROM " + Tables.KsiegaHandlowa + " WHERE IDFakturyZakupu = {0} AND RodzajOperacji = " + (int)RodzajOperacji.Refaktura, idFaktury);
                    // Sums the ledger entries of the Refaktura operation type for this invoice.
                    // The result is added only to choose the state code; the stored DoZaplaty
                    // stays doZaplaty.
                    decimal refaktura = DataGettingHelper.ToDecimalRounded(this.m_Command.ExecuteScalar(), 0M, 2);

                    decimal doZaplatyPlusRefaktura = doZaplaty + refaktura;

                    // A negative sum gives 5 and zero gives 4. A positive sum below wartoscKsiegi
                    // with a positive total gives 2, and anything else stays 0. For example,
                    // doZaplaty 60, refaktura 0, ledger 100 and total 40 give 2. With total 0,
                    // doZaplaty is 100, which is not below 100, so the code is 0.
                    int stan = 0;
                    if (doZaplatyPlusRefaktura < 0)
                    {
                        stan = 5;
                    }
                    else if (doZaplatyPlusRefaktura == 0)
                    {
                        stan = 4;
                    }
                    else if (doZaplatyPlusRefaktura > 0 && doZaplatyPlusRefaktura < wartoscKsiegi && wartoscCalkowita > 0)
                    {
                        stan = 2;
                    }

                    this.m_Command.Parameters.AddWithValue("@doZaplaty", doZaplaty);
                    this.m_Command.Parameters.AddWithValue("@Flagi", stan);
                    // The whole Flagi value is replaced by the state code, which clears any other
                    // bits in it, and PrzekroczonoLimit is reset to 0.
                    this.m_Command.CommandText = string.Format("UPDATE [" + Tables.BDFakturyZakupu + "] SET " + Columns.PrzekroczonoLimit + "=0," + Columns.DoZaplaty + "=@doZaplaty," + Columns.Flagi + " = @Flagi WHERE " + Columns.ID + "={0}", idFaktury);
                    this.m_Command.ExecuteNonQuery();
                    cbTran.Commit();
                    this.m_Command.Parameters.Clear();
                }
                // Detaches the transaction, which the using block has already disposed, so later
                // commands on m_Command do not run under it.
                this.m_Command.Transaction = null;
            }
            catch
            {
                // If the command still holds the named transaction, it is rolled back and the
                // exception is rethrown. The finally block closes the connection in every case.
                if (this.m_Command.Transaction != null)
                {
                    this.m_Command.Transaction.Rollback("UstawDoZaplat");
                }
                throw;
            }
            finally
            {
                this.CloseConnection();
            }
        }
        /// <summary>
        /// Ustawia dla faktury wartość w danym polu bitowym.
        /// </summary>
        /// <param name="idFaktury">Id faktury zakupu.</param>
        /// <param name="nazwaPola">Nazwa pola w bazie.</param>
        /// <param name="wartosc">Wartość.</param>
        public void UstawPoleBitowe(int idFaktury, string nazwaPola, bool wartosc)
        {
            // nazwaPola is written into the statement as a column name, so it must name a column
            // that accepts 1 or 0; the value becomes the literal 1 or 0.
            if (wartosc)
            {
                ExecuteQuery(string.Format("UPDATE " + Tables.BDFakturyZakupu + " SET {0}=1 WHERE " + Columns.ID + "={1}", nazwaPola, idFaktury));
            }
            else
            {
                ExecuteQuery(string.Format("UPDATE " + Tables.BDFakturyZakupu + " SET {0}=0 WHERE " + Columns.ID + "={1}", nazwaPola, idFaktury));
            }
        }

        public void UsunFakture(int idFaktury)
        {
            try
            {
                this.OpenConnection();
                int IDPodmiotu = -1;
                Guid Guid = Guid.Empty;
                // The reader is disposed before the deletes, because an open SqlDataReader
                // normally blocks other commands on its connection. If no row is found, IDPodmiotu
                // stays -1 and UsunGMR returns without touching numbering.
                using (SqlDataReader R = this.ExecuteReader(string.Format("SELECT * FROM {0} WHERE " + Columns.ID + "={1}", this.TableName, idFaktury)))
                {
                    if (R.Read())
                    {
                        IDPodmiotu = DataGettingHelper.ToInt(R[Columns.IDPodmiotu], -1);
                        Guid = DataGettingHelper.ToGuid(R["IDLiniinumeracji"], null);
                    }
                }
                // Related rows in BDSubiektyFaktur, matched on IDFakturaSprzedazy, are removed
                // before the invoice row itself.
                this.m_Command.CommandText = string.Format("DELETE FROM " + Tables.BDSubiektyFaktur + " WHERE IDFakturaSprzedazy={0}", idFaktury);
                this.m_Command.ExecuteNonQuery();
                this.m_Command.CommandText = string.Format("DELETE FROM " + Tables.BDFakturyZakupu + " WHERE " + Columns.ID + "={0}", idFaktury);
                this.m_Command.ExecuteNonQuery();
                // The numbering key, built from the deleted row's subject and numbering-line GUID,
                // is handed to UsunGMR after both deletes.
                this.UsunGMR(new KluczNumeracji(IDPodmiotu, Guid));
            }
            finally
            {
                this.CloseConnection();
            }
        }

        #region FakturyZakupu

        public DataRow UtworzNowaFakture(int idKontrahenta, int idPodmiotu)
        {
            // nowyID is assigned only inside the try, and the catch always rethrows, so the return
            // at the end is reached only after a successful insert.
            int nowyID;
            try
            {
                this.OpenConnection();
                using (SqlTransaction tran = this.m_Connection.BeginTransaction("UTNOWAFK"))
                {
                    this.m_Command.Transaction = tran;
                    // The new ID is the current maximum plus one, read inside the transaction: an
                    // empty table gives 1, and a maximum of 41 gives 42.
                    this.m_Command.CommandText = "SELECT ISNULL(MAX(ID), 0) FROM " + Tables.BDFakturyZakupu;
                    nowyID = DataGettingHelper.ToInt(this.m_Command.ExecuteScalar(), 0) + 1;

                    // Only the key, contractor, subject and main numbering line are written; every
                    // other column is left to the database.
                    this.m_Command.CommandText = "INSERT INTO " + Tables.BDFakturyZakupu + "(ID,IDKontrahenta,IDPodmiotu,IDLiniinumeracji) " +
                                          "VALUES (@idFaktury, @idKontrahenta,@idPodmiotu,@idLnGlowna)";
                    this.m_Command.Parameters.Clear();
                    this.m_Command.Parameters.Add("@idFaktury", SqlDbType.Int).Value = nowyID;
                    this.m_Command.Parameters.Add("@idKontrahenta", SqlDbType.Int).Value = idKontrahenta;
                    this.m_Command.Parameters.Add("@idPodmiotu", SqlDbType.Int).Value = idPodmiotu;
                    this.m_Command.Parameters.Add("@idLnGlowna", SqlDbType.UniqueIdentifier).Value = Numeracja.LINIA_GLOWNA;
                    this.m_Command.ExecuteNonQuery();
                    tran.Commit();
                }
                this.m_Command.Transaction = null;
            }
            catch (Exception)
            {
                if (this.m_Command.Transaction != null)
                {
                    this.m_Command.Transaction.Rollback("UTNOWAFK");
                }
                throw;
            }
            // Reads the new row back through DajFakture, so the caller gets it with all the
            // registered columns.
            return this.DajFakture(nowyID);
        }
        #endregion

        private void UsunGMR(KluczNumeracji kluczBazy)
        {
            // A negative subject id, including the -1 that UsunFakture keeps when the invoice row
            // was not found, means there is no numbering to update.
            if (kluczBazy.IDPodmiotu < 0)
            {
                return;
            }
            try
            {
                this.OpenConnection();
                //Usuwamy z GMR
                this.m_Command.CommandText = string.Format("SELECT Wartosc FROM " + Tables.BDWersjeNumeracji + " WHERE IDPodmiotu={0} AND GuidLiniiNumeracji='{1}'", kluczBazy.IDPodmiotu, kluczBazy.GuidLiniiNumeracji);

                // ExecuteScalar returns null when no version row matches, and the method stops
                // there. DBNull means a row whose value is empty, which is handled below by
                // resetting the number to 0.
                object idWersjiNumeracji = this.m_Command.ExecuteScalar();
                if (idWersjiNumeracji == null)
                {
                    return;
                }

                if (idWersjiNumeracji != DBNull.Value)
                {
                    // The unboxing casts require the values to come back as int and bigint. The
                    // BDUstawienia value read by this ID is passed on as the current number.
                    int ID = (int)idWersjiNumeracji;
                    this.m_Command.CommandText = string.Format("SELECT Wartosc FROM " + Tables.BDUstawienia + " WHERE ID={0}", ID);
                    object wartosc = this.m_Command.ExecuteScalar();
                    if (wartosc != DBNull.Value)
                    {
                        this.UstawNumerGMR(Tables.BDFakturySprzedazy, (long)wartosc, kluczBazy);
                    }
                }
                else
                {
                    this.UstawNumerGMR(Tables.BDFakturySprzedazy, 0, kluczBazy);
                }
            }
            finally
            {
                this.CloseConnection();
            }
        }
        #region Flagi
        static public int? PobierzFlage(int id)
        {
            // Reads Flagi for one invoice through CBDBaseConnection rather than this instance's
            // connection, and returns it as a nullable int.
            return CBDBaseConnection.GetNullableIntScalar(string.Format("SELECT Flagi FROM [" + Tables.BDFakturyZakupu + "] WHERE ID={0}", id));
        }
        #endregion

    }
}
