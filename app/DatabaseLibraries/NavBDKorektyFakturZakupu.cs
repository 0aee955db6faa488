/*
 * Reads, filters, creates, updates and deletes purchase-invoice correction records in
 * Korekty_faktur_zakupu through the BaseNavigable base, which holds the column list, joins, filter
 * text and the connection and Command that every method here shares. The constructor registers the
 * columns and joins the list query uses, and SetFilter turns a CFiltrFaktur into a WHERE fragment
 * plus user parameters. UstawDoZaplaty, UsunKorekte and UtworzNowaKorekte open the connection and
 * run their statements in one transaction. Their finally blocks clear the Command parameters and
 * close the connection, so the next method starts with a clean Command. UtworzNowaKorekte takes
 * the next id from the Numeracja counter and returns the new row through DajKorekte.
 */
using BaseClasses;
using BaseClasses.Consts;
using BaseClasses.Enums;
using BaseClasses.Filters;
using BaseClasses.Helpers;
using BaseClasses.PriceComputator;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace DatabaseLibraries
{
    public class NavBDKorektyFakturZakupu : BaseNavigable
    {
        /// <summary>
        /// The table name and the dokument_id key go to the base, and every column the navigator
        /// selects has to be registered below with its SQL type.
        /// </summary>
        public NavBDKorektyFakturZakupu() : base("Korekty_faktur_zakupu", "dokument_id", string.Empty)
        {
            AddColumn("guid", SqlDbType.UniqueIdentifier);
            AddColumn("dokument_id", SqlDbType.Int);
            AddColumn("Id_zakupywanego_podmiotu", SqlDbType.Int);
            AddColumn("Id_kontrahenta", SqlDbType.Int);
            AddColumn("Id_podmiotu", SqlDbType.Int);
            AddColumn("procedura_OSS", SqlDbType.Int);
            AddColumn("Id_procedury_zwolnienia", SqlDbType.Int);
            AddColumn("data_procedury_zwolnienia", SqlDbType.Int);
            AddColumn("numer_dokumentu", SqlDbType.VarChar);
            AddColumn("numer_wewnetrzny", SqlDbType.VarChar);
            AddColumn("dokument_guid", SqlDbType.BigInt);
            AddColumn("pelna_nazwa_podmiotu", SqlDbType.VarChar);
            AddColumn("pelna_nazwa_podmiotu2", SqlDbType.VarChar);
            AddColumn("uwagi", SqlDbType.NVarChar);
            AddColumn("symbol_dokumentu", SqlDbType.VarChar);
            AddColumn("data_wystawienia", SqlDbType.DateTime);
            AddColumn("data_sprzedazy", SqlDbType.DateTime);
            AddColumn("termin_platnosci", SqlDbType.Int);
            AddColumn("DataRejestruVAT", SqlDbType.DateTime);
            AddColumn("data_dostawy", SqlDbType.DateTime);
            AddColumn("opoznienie", SqlDbType.Int);
            AddColumn("data_otrzymania", SqlDbType.DateTime);
            AddColumn("alokacja_dokumentu", SqlDbType.Int);
            AddColumn("szczytowa_wplata", SqlDbType.NVarChar);
            AddColumn("waluta", SqlDbType.VarChar);
            AddColumn("kategoria", SqlDbType.VarChar);
            AddColumn("wartosc_dokumentu", SqlDbType.Float);
            AddColumn("wartosc_netto", SqlDbType.Float);
            AddColumn("wartosc_vat", SqlDbType.Float);
            AddColumn("Id_formy_platnosci", SqlDbType.Int);
            AddColumn("Id_listu_platnosci", SqlDbType.Int);
            AddColumn("kurs", SqlDbType.Float);
            AddColumn("link_bankowy", SqlDbType.NVarChar);
            AddColumn("link_paybylink", SqlDbType.NVarChar);
            AddColumn("Gotowka", SqlDbType.Int);
            AddColumn("status_splaty", SqlDbType.Int);
            AddColumn("splata_w_ksh", SqlDbType.Bit);
            AddColumn("splata_bankowa", SqlDbType.Bit);
            AddColumn("rowerowe", SqlDbType.Bit);
            AddColumn("splata_w_bh", SqlDbType.Bit);
            AddColumn("zablokuj_job", SqlDbType.Bit);
            AddColumn("oplacono", SqlDbType.Bit);
            AddColumn("numer_zamowienia", SqlDbType.VarChar);
            AddColumn("rodzaj_korekty", SqlDbType.Int);
            AddColumn("id_faktury_pierwotnej", SqlDbType.Int);
            AddColumn("numer_pierwotnej_faktury", SqlDbType.VarChar);
            AddColumn("data_pierwotnej_faktury", SqlDbType.DateTime);
            AddColumn("id_korekty_pierwotnej", SqlDbType.Int);
            AddColumn("numer_pierwotnej_korekty", SqlDbType.VarChar);
            AddColumn("data_pierwotnej_korekty", SqlDbType.DateTime);
            AddColumn("typ_fisklany", SqlDbType.VarChar);
            AddColumn("typ_fisklany_duplikat", SqlDbType.VarChar);
            AddColumn("przyczyna_korekty", SqlDbType.Decimal);
            AddColumn("wartosc_przed_korekta", SqlDbType.VarChar);
            AddColumn("wartosc_po_korekcie", SqlDbType.VarChar);
            AddColumn("przed_przyczyna_korekty", SqlDbType.Decimal);
            AddColumn("dostawa", SqlDbType.Int);
            AddColumn("kraj_dostawy", SqlDbType.Int);
            AddColumn("mag_link", SqlDbType.VarChar);
            AddColumn("id_slownikowe_korekty", SqlDbType.VarChar);
            AddColumn("Id_pracownika", SqlDbType.VarChar);
            AddColumn("Id_klienta_faktury_pierwotnej", SqlDbType.VarChar);
            AddColumn("pelna_nazwa_pierwotnej_podmiotu", SqlDbType.VarChar);
            AddColumn("pelna_nazwa_pierwotnej_podmiotu2", SqlDbType.VarChar);
            AddColumn("nazwa_procedury_zwolnienia", SqlDbType.NVarChar);
            AddColumn("faktura_do_pliku", SqlDbType.NVarChar);
            AddColumn("numer_faktury_do_pliku", SqlDbType.NVarChar);
            AddColumn("samochod_osobowy", SqlDbType.Bit);
            AddColumn("numer_kedu", SqlDbType.NVarChar);
            AddColumn("numer_kedu_do_sprzedazy", SqlDbType.NVarChar);
            AddColumn("guid_wybranego_dokumentu", SqlDbType.UniqueIdentifier);

            // szczegoly_pelne is registered with an SQL expression over uwagi instead of a plain
            // column.
            AddColumn("szczegoly_pelne", "CAST(ISNULL(Korekty_faktur_zakupu.uwagi, '') AS VARCHAR(MAX))", SqlDbType.Bit, true, null, "DalbeNo.Ustawienia.RozniceKorekty", false);
            // The LEFT JOIN keeps corrections that have no matching contractor, and it is what
            // lets SetFilter test Kontrahenci.panstwo. The INNER JOIN drops every correction that
            // has no Korekty_faktur_info row.
            AddJoinCondition("LEFT JOIN Kontrahenci ON Korekty_faktur_zakupu.Id_kontrahenta = Kontrahenci.IDKontrahenta", false);
            AddJoinCondition("INNER JOIN Korekty_faktur_info ON Korekty_faktur_zakupu.dokument_id = Korekty_faktur_info.dokument_id", false);
        }

        /// <summary>
        /// Looks up the numeric dokument_id for a row guid, passing the guid as a typed parameter.
        /// </summary>
        public int DajId(Guid guid)
        {
            List<SqlParameter> parameters = new List<SqlParameter>
            {
                new SqlParameter("@guid", SqlDbType.UniqueIdentifier) {Value = guid}
            };

            return DataGettingHelper.ToInt(ExecuteScalar("SELECT dokument_id FROM " + TableName + " WHERE guid = @guid", parameters));
        }

        /// <summary>
        /// Picks the lowest dokument_id among the corrections linked to the invoice through
        /// Korekty_faktur_info. -1 is passed to ToInt as the fallback, and a negative result means
        /// no correction was found.
        /// </summary>
        public int DajIdKorektyDoFaktury(int idFaktury)
        {
            return DataGettingHelper.ToInt(ExecuteScalar(string.Format("SELECT TOP 1 dokument_id FROM Korekty_faktur_info WHERE id_faktury_pierwotnej = {0} ORDER BY dokument_id", idFaktury)), -1);
        }

        /// <summary>
        /// Rows[0] throws IndexOutOfRangeException when GetRow finds no row for the id, so the
        /// caller must pass an existing id.
        /// </summary>
        public DataRow DajKorekte(int idKorekty)
        {
            return GetRow(idKorekty).Tables[TableName].Rows[0];
        }

        /// <summary>
        /// Builds the WHERE fragment for the list. Each optional clause starts with " AND ", the
        /// date clause opens "((", and when it does one ")" is appended at the end. The cleanup
        /// below removes the dangling ANDs.
        /// </summary>
        public void SetFilter(CFiltrFaktur filtr)
        {
            string wyrazenie = string.Empty;

            // Parameters from an earlier filter are dropped first, so stale @data_od, @data_do or
            // @Panstwo values do not stay bound.
            ClearUserParameters();

            if (filtr.StatusDatyOdDo == Filtr.Status.Aktywny)
            {
                if (filtr.WyborWedlugDaty == DataRejestruVAT.DataSprzedazy)
                {
                    wyrazenie += "((data_dostawy >= @data_od";
                    wyrazenie += " AND data_dostawy < @data_do)";

                    SetUserParameter("@data_od", filtr.DataOd.Date);
                    // DataDo is moved to midnight of the following day and compared with <, so any
                    // time on the last chosen day still matches.
                    SetUserParameter("@data_do", filtr.DataDo.Date.AddDays(1));
                }
                else if (filtr.WyborWedlugDaty == DataRejestruVAT.DataWystawienia)
                {
                    wyrazenie += "((DataRejestruVAT >= @data_od";
                    wyrazenie += " AND DataRejestruVAT < @data_do)";

                    SetUserParameter("@data_od", filtr.DataOd.Date);
                    SetUserParameter("@data_do", filtr.DataDo.Date.AddDays(1));
                }
            }

            if (filtr.StatusRozliczenie == Filtr.Status.Aktywny)
            {
                if (filtr.Rozliczenie == Filtr.Rozliczenie.Rozliczone)
                {
                    // Settled means status_splaty = 5. A row whose status is NULL matches neither
                    // branch, because NULL <> 5 is not true in SQL.
                    wyrazenie += " AND Korekty_faktur_zakupu.status_splaty = 5";
                }
                else if (filtr.Rozliczenie == Filtr.Rozliczenie.Nierozliczone)
                {
                    wyrazenie += " AND Korekty_faktur_zakupu.status_splaty <> 5";
                }
            }

            if (filtr.StatusPodmiot == Filtr.Status.Aktywny)
            {
                // Ids are joined in as integers, while dates and the country pattern go through
                // parameters.
                wyrazenie += " AND Id_zakupywanego_podmiotu = " + filtr.IdPodmiotu;
            }

            if (filtr.StatusKontrahent == Filtr.Status.Aktywny)
            {
                wyrazenie += " AND Korekty_faktur_zakupu.Id_kontrahenta = " + filtr.IdKontrahenta;
            }

            if (filtr.StatusKontrahentPanstwo == Filtr.Status.Aktywny)
            {
                // The value is used as a LIKE pattern, so any wildcards in KontrahentPanstwo take
                // effect.
                wyrazenie += " AND [Kontrahenci].[panstwo] LIKE @Panstwo";
                SetUserParameter("@Panstwo", filtr.KontrahentPanstwo);
            }

            if (filtr.StatusBlokada == Filtr.Status.Aktywny)
            {
                if (filtr.Blokada == Filtr.Blokada.Odblokowane)
                {
                    // Odblokowane maps to zablokuj_job = 1 and Zablokowane to every other value.
                    // ISNULL makes a NULL flag count as 0.
                    wyrazenie += " AND ISNULL(Korekty_faktur_zakupu.zablokuj_job, 0) = 1";
                }
                else if (filtr.Blokada == Filtr.Blokada.Zablokowane)
                {
                    wyrazenie += " AND ISNULL(Korekty_faktur_zakupu.zablokuj_job, 0) <> 1";
                }
            }

            if (filtr.StatusMail == Filtr.Status.Aktywny)
            {
                if (filtr.Mail == Filtr.Mail.Wyslane)
                {
                    // A mail counts when a Maile row with Id_typu_maila 2 points at this document
                    // through Id_typu.
                    wyrazenie += " AND (EXISTS (SELECT * FROM Maile WHERE Korekty_faktur_zakupu.dokument_id = Maile.Id_typu AND Maile.Id_typu_maila = 2))";
                }
                else if (filtr.Mail == Filtr.Mail.NieWyslane)
                {
                    wyrazenie += " AND (NOT EXISTS (SELECT * FROM Maile WHERE Korekty_faktur_zakupu.dokument_id = Maile.Id_typu AND Maile.Id_typu_maila = 2))";
                }
            }

            if (wyrazenie.StartsWith("(("))
            {
                wyrazenie += @")";
            }

            // The Replace removes an AND left directly before the closing parenthesis. A leading
            // "AND " is four characters, so Substring(4) drops it. For example, " AND x = 1"
            // becomes "x = 1".
            wyrazenie = wyrazenie.Trim().Replace("AND )", ")");

            if (wyrazenie.StartsWith("AND"))
            {
                wyrazenie = wyrazenie.Substring(4);
            }

            // The finished fragment goes to the base's string overload. It is empty when no filter
            // is active.
            SetFilter(wyrazenie);
        }

        /// <summary>
        /// Computes the amount due and the payment status in one transaction, then stores both and
        /// sets zablokuj_job = 1. Any exception is rolled back and passed on to the caller.
        /// </summary>
        public void UstawDoZaplaty(int idKorekty)
        {
            try
            {
                OpenConnection();

                // The three sums and the update run in one transaction, so the stored amount is
                // based on the same reads.
                Command.Transaction = Connection.BeginTransaction("USTAW DO ZAPLATY");

                Command.CommandText = string.Format("SELECT SUM(wartosc_brutto) FROM Korekty_faktur_pozycje_zakupu WHERE dokument_id = {0}", idKorekty);
                // Gross total of the correction's positions.
                decimal powinnoBycSprzedane = DataGettingHelper.ToDecimalRounded(Command.ExecuteScalar(), 2);

                // Signed sum of cash-register payments: a KSH row with kierunek 1 adds, and any
                // other direction subtracts. Only platnosc 1, 2, 3 or 7 with a positive
                // kasahandlowa_id counts, and ISNULL gives 0 when there is none.
                Command.CommandText = string.Format("SELECT ISNULL(SUM(wartosc_brutto * (CASE WHEN (SELECT kierunek FROM KSH WHERE Korekty_faktur_zakupu.kasahandlowa_id = KSH.kasahandlowa_id) = 1 THEN 1 ELSE -1 END)), 0) FROM Korekty_faktur_zakupu WHERE dokument_id = {0} AND platnosc IN (1, 2, 3, 7) AND kasahandlowa_id > 0", idKorekty);
                decimal jestSplacone = DataGettingHelper.ToDecimalRounded(Command.ExecuteScalar(), 2);

                // The same signed sum for bank entries, matched to KasaBankowa on korekta.
                Command.CommandText = string.Format("SELECT ISNULL(SUM(wartosc_brutto * (CASE WHEN (SELECT kierunek FROM KasaBankowa WHERE Korekty_faktur_zakupu.korekta = KasaBankowa.korekta) = 1 THEN 1 ELSE -1 END)), 0) FROM Korekty_faktur_zakupu WHERE dokument_id = {0} AND bank_id > 0", idKorekty);
                decimal jestZaplacone = DataGettingHelper.ToDecimalRounded(Command.ExecuteScalar(), 2);

                decimal doZaplaty = 0;

                // With bank 0, positions 100 and cash 30, the first branch gives 0 + 100 - 30 =
                // 70. With bank -20, the second gives 20 - 100 + 30 = -50.
                if (jestZaplacone >= 0)
                {
                    doZaplaty = Zaokraglanie.DecimalRound(jestZaplacone + powinnoBycSprzedane - jestSplacone, 2);
                }
                else
                {
                    doZaplaty = Zaokraglanie.DecimalRound(-jestZaplacone - powinnoBycSprzedane + jestSplacone, 2);
                }

                decimal powinnoBycSprzedaneTLEXT = Math.Abs(doZaplaty);
                decimal jestZaplaoneTLEXT = Math.Abs(jestZaplacone);

                // The status stays 0 unless a check below matches, and later checks overwrite
                // earlier ones. For example, doZaplaty 0 gives 4; doZaplaty 30 with bank 50 gives
                // 2, since 30 < 50; doZaplaty 70 with bank 0 stays 0.
                int statusSplaty = 0;

                if (powinnoBycSprzedaneTLEXT < 0)
                {
                    statusSplaty = 5;
                }

                if (powinnoBycSprzedaneTLEXT == 0)
                {
                    statusSplaty = 4;
                }

                if (powinnoBycSprzedaneTLEXT > 0 && powinnoBycSprzedaneTLEXT < jestZaplaoneTLEXT)
                {
                    statusSplaty = 2;
                }

                // The values are bound as parameters on the shared Command. The finally block
                // clears them so they are not carried into the next query.
                Command.CommandText = string.Format("UPDATE Korekty_faktur_zakupu SET zablokuj_job = 1, doZaplaty = @DoZaplaty, status_splaty = @StatusSplaty WHERE dokument_id = @IdKorekty");

                Command.Parameters.Add(new SqlParameter("@DoZaplaty", SqlDbType.Float) { Value = doZaplaty });
                Command.Parameters.Add(new SqlParameter("@StatusSplaty", SqlDbType.Int) { Value = statusSplaty });
                Command.Parameters.Add(new SqlParameter("@IdKorekty", SqlDbType.Int) { Value = idKorekty });

                Command.ExecuteNonQuery();
                Command.Transaction.Commit();
            }
            catch (Exception)
            {
                // Transaction may still be null when OpenConnection or BeginTransaction threw,
                // because finally resets it after each call.
                if (Command.Transaction != null)
                {
                    Command.Transaction.Rollback();
                }
                throw;
            }
            finally
            {
                Command.Parameters.Clear();
                Command.Transaction = null;

                CloseConnection();
            }
        }

        /// <summary>
        /// Sets one bit column of a correction to 1 or 0. nazwaPola is written into the SQL text as
        /// the column name, so it must name a column of Korekty_faktur_zakupu.
        /// </summary>
        public void UstawPoleBitowe(int idKorekty, string nazwaPola, bool wartosc)
        {
            if (wartosc)
            {
                ExecuteQuery(string.Format("UPDATE Korekty_faktur_zakupu SET {0} = 1 WHERE dokument_id = {1}", nazwaPola, idKorekty));
            }
            else
            {
                ExecuteQuery(string.Format("UPDATE Korekty_faktur_zakupu SET {0} = 0 WHERE dokument_id = {1}", nazwaPola, idKorekty));
            }
        }

        public void UsunKorekte(int idKorekty)
        {
            try
            {
                OpenConnection();

                Command.Transaction = Connection.BeginTransaction("USUN KOREKTE");

                // Positions, payment info and info rows are deleted before the header row, all in
                // one transaction, so a failure rolls every table back together.
                Command.CommandText = string.Format("DELETE FROM Korekty_faktur_pozycje_zakupu WHERE dokument_id = {0}", idKorekty);
                Command.ExecuteNonQuery();
                Command.CommandText = string.Format("DELETE FROM Korekty_faktur_platnosci_info WHERE dokument_id = {0}", idKorekty);
                Command.ExecuteNonQuery();
                Command.CommandText = string.Format("DELETE FROM Korekty_faktur_info WHERE dokument_id = {0}", idKorekty);
                Command.ExecuteNonQuery();
                Command.CommandText = string.Format("DELETE FROM Korekty_faktur_zakupu WHERE dokument_id = {0}", idKorekty);
                Command.ExecuteNonQuery();
                // The Numeracja row keyed by this dokument_id gets liczbowo set to that id.
                Command.CommandText = string.Format("UPDATE Numeracja SET liczbowo = dokument_id WHERE dokument_id = {0}", idKorekty);
                Command.ExecuteNonQuery();

                Command.Transaction.Commit();
            }
            catch (Exception ex)
            {
                // The exception is logged and the transaction rolled back, but it is not rethrown,
                // so the caller sees no error either way.
                ErrorHelper.SaveErrorInformation(ex);
                if (Command.Transaction != null)
                {
                    Command.Transaction.Rollback();
                }
            }
            finally
            {
                Command.Parameters.Clear();
                Command.Transaction = null;

                CloseConnection();
            }
        }

        public void UsunKorektyDoFaktury(int idFaktury)
        {
            // Uses the same lookup as DajIdKorektyDoFaktury, so each call removes only the
            // lowest-numbered correction of the invoice.
            int idkorekty = DataGettingHelper.ToInt(ExecuteScalar(string.Format("SELECT TOP 1 dokument_id FROM Korekty_faktur_info WHERE id_faktury_pierwotnej = {0} ORDER BY dokument_id", idFaktury)), -1);

            if (idkorekty >= 0)
            {
                UsunKorekte(idkorekty);
            }
        }

        public DataRow UtworzNowaKorekte(int idPodmiotu, int? idFaktury, int idKontrahenta)
        {
            int idKorekty = 0;

            try
            {
                OpenConnection();

                // The counter read, the counter update and the insert commit together, so a failed
                // insert leaves the counter unchanged.
                using (SqlTransaction transakcja = m_Connection.BeginTransaction("UTWORZNOWAKOREKTE"))
                {
                    m_Command.Transaction = transakcja;

                    m_Command.CommandText = "SELECT liczbowo FROM Numeracja WHERE typ_numeracji = 466"; // Korekty faktur zakupu
                    // For example, liczbowo 10 gives idKorekty 11, and the counter is then written
                    // as 12.
                    idKorekty = DataGettingHelper.ToInt(m_Command.ExecuteScalar()) + 1;

                    m_Command.CommandText = string.Format("UPDATE Numeracja SET liczbowo = {0} WHERE typ_numeracji = 466", idKorekty + 1);
                    m_Command.ExecuteNonQuery();

                    // Columns that are not supplied get fixed defaults, and guid is produced on
                    // the server by NEWID().
                    m_Command.CommandText = @"INSERT INTO Korekty_faktur_zakupu (dokument_id, id_faktury_pierwotnej, Id_kontrahenta, st_dnia_faktury, Id_formy_platnosci, style_wydruku, szczegoly_pelne, link_dane, iban, szczytowa_kwota_wplat,
                                                                        rowerowe, wplacone_bez_wydania, symbol_dokumentu, jaka_sprzedaz_relacji, guid, guid_wybranego_dokumentu)
                                            VALUES (@IdKorekty, @IdFaktury, @IdKontrahenta, 0, 0, '', 0, '', 0, 0, 0, 0, 0, 0, NEWID(), @GuidWybranego)";

                    m_Command.Parameters.Add("@IdKorekty", SqlDbType.Int).Value = idKorekty;
                    // A null idFaktury is stored as DBNull.
                    m_Command.Parameters.Add("@IdFaktury", SqlDbType.Int).Value = idFaktury.HasValue ? (object)idFaktury : System.DBNull.Value;
                    m_Command.Parameters.Add("@IdKontrahenta", SqlDbType.Int).Value = idKontrahenta;
                    m_Command.Parameters.Add("@GuidWybranego", SqlDbType.UniqueIdentifier).Value = Numeracja.LINIA_GLOWNA;

                    m_Command.ExecuteNonQuery();

                    transakcja.Commit();
                }

                // Cleared after commit so later methods on the shared command do not pick up the
                // disposed transaction.
                m_Command.Transaction = null;
            }
            catch (Exception)
            {
                if (m_Command.Transaction != null)
                {
                    m_Command.Transaction.Rollback("Cofnij");
                }

                throw;
            }
            finally
            {
                m_Command.Parameters.Clear();

                CloseConnection();
            }

            // The row is read back through GetRow after the connection is closed, so the caller
            // gets it as the navigator selects it.
            return DajKorekte(idKorekty);
        }

        /// <summary>
        /// Returns the position total minus the signed cash-register payments, without a
        /// transaction and without bank entries. For example, positions 100 and payments 30 give
        /// 70. finally closes the connection even when a query throws.
        /// </summary>
        public decimal WyliczZaplaconaSume(int idKorekty)
        {
            try
            {
                OpenConnection();

                Command.CommandText = string.Format("SELECT SUM(wartosc_brutto) FROM Korekty_faktur_pozycje_zakupu WHERE dokument_id = {0}", idKorekty);
                decimal powinnoBycSprzedane = DataGettingHelper.ToDecimalRounded(Command.ExecuteScalar(), 2);

                Command.CommandText = string.Format("SELECT ISNULL(SUM(wartosc_brutto * (CASE WHEN (SELECT kierunek FROM KSH WHERE Korekty_faktur_zakupu.kasahandlowa_id = KSH.kasahandlowa_id) = 1 THEN 1 ELSE -1 END)), 0) FROM Korekty_faktur_zakupu WHERE dokument_id = {0} AND platnosc IN (1, 2, 3, 7) AND kasahandlowa_id > 0", idKorekty);
                decimal jestZaplacone = DataGettingHelper.ToDecimalRounded(Command.ExecuteScalar(), 2);

                return Zaokraglanie.DecimalRound(powinnoBycSprzedane - jestZaplacone, 2);
            }
            finally
            {
                CloseConnection();
            }
        }
    }
}
