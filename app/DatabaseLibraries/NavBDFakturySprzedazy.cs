/*
 * Reads and writes sales-invoice rows for a navigable table whose columns and joins are registered
 * in the constructor. Deletion, payment and numbering work goes through the LOP_Dane_XL* tables
 * keyed by id_LOP, while the KSeF callbacks and several lookups build SQL by joining NavSql
 * fragments around TableName. SetFilter turns a CFiltrFaktur into one condition string with its
 * own user parameters before handing it to the base class. Methods that drive the inherited
 * m_Connection and m_Command call Polacz first and Rozlacz in finally, and the transactional ones
 * detach the transaction afterwards so the shared command can be reused.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using BaseClasses.Consts;
using BaseClasses.Enums;
using static BaseClasses.Enums.Filtr;
using BaseClasses.Filters;
using BaseClasses.Helpers;
using BaseClasses.Models;
using BaseClasses.Models.KSeF;
using BaseClasses.PriceComputator;
using DatabaseLibraries.Interfaces;

namespace DatabaseLibraries
{
    public partial class NavBDFakturySprzedazy : BaseNavigable, IDisposable, IKSeFEventsHandler
    {
        public NavBDFakturySprzedazy(string connectionString = "") :
               base(TABLE, PRIMARY_KEY, connectionString)
        {
            // Each AddColumn pairs a column name with the SqlDbType used for it; the primary key
            // column is typed as a uniqueidentifier, matching the Guid taken by DajFakture(Guid).
            AddColumn(PrimaryKeyColumn, SqlDbType.UniqueIdentifier);
            AddColumn("id", SqlDbType.Int);
            AddColumn("id_Podmiotu", SqlDbType.Int);
            AddColumn("id_Kontrahenta", SqlDbType.Int);
            AddColumn("id_Grupy", SqlDbType.Int);
            AddColumn("id_SSubiektGT", SqlDbType.Int);
            AddColumn("id_RodzajuNumeracji", SqlDbType.Int);
            AddColumn("id_Wersji", SqlDbType.Int);
            AddColumn("NumerFaktury", SqlDbType.VarChar);
            AddColumn("NrKolejny", SqlDbType.BigInt);
            AddColumn("NumerDokumentuSP", SqlDbType.NVarChar);
            AddColumn("Rok", SqlDbType.VarChar);
            AddColumn("Miesiac", SqlDbType.DateTime);
            AddColumn("DataWystawienia", SqlDbType.Int);
            AddColumn("DataSprzedazy", SqlDbType.DateTime);
            AddColumn("DataWplywu", SqlDbType.DateTime);
            AddColumn("TerminyPlatnosci", SqlDbType.DateTime);
            AddColumn("DataRozliczenia", SqlDbType.Int);
            AddColumn("id_SposobPlatnosci", SqlDbType.Int);
            AddColumn("WartoscWSTP", SqlDbType.Int);
            AddColumn("KwotaDoZaplaty", SqlDbType.Float);
            AddColumn("StatusFaktury", SqlDbType.Int);
            AddColumn("StatusKorekty", SqlDbType.Int);
            AddColumn("DataExportu", SqlDbType.DateTime);
            AddColumn("id_Uzytkownika", SqlDbType.Int);
            AddColumn("id_UzytkownikaModyfikujacego", SqlDbType.Int);
            AddColumn("IdMagazynu", SqlDbType.Int);
            AddColumn("CzyWystawiona", SqlDbType.Bit);
            AddColumn("KorektyDodatnieWSTBRUTTO", SqlDbType.Float);
            AddColumn("KorektyDodatnieWSTNETTO", SqlDbType.Float);
            AddColumn("KorektyDodatnieWSTPODATEK", SqlDbType.Float);
            AddColumn("KorektyUjemneWSTBRUTTO", SqlDbType.Float);
            AddColumn("KorektyUjemneWSTNETTO", SqlDbType.Float);
            AddColumn("KorektyUjemneWSTPODATEK", SqlDbType.Float);
            AddColumn("FormaPlatnosci", SqlDbType.Int);
            AddColumn("RachunekBankowy", SqlDbType.NVarChar);
            AddColumn("CzyKontrahenciePowiazanyFaktury", SqlDbType.Int);
            AddColumn("CzyKonfigOptyFudDoc", SqlDbType.Int);
            AddColumn("KwotaDoZaplatyWSerwisie", SqlDbType.Float);
            AddColumn("WBazieDanychSP", SqlDbType.Int);
            AddColumn("DataModyfikacjiWBazieDanychSP", SqlDbType.DateTime);
            AddColumn("DrukowanoDlaSp", SqlDbType.Int);
            AddColumn("CzyWystawionaKorekta", SqlDbType.Int);
            AddColumn("NrWyciaguBankowego", SqlDbType.NVarChar);
            AddColumn("CzyDrukowanoDlaSp", SqlDbType.Int);
            AddColumn("KsefStatus", SqlDbType.NVarChar);
            AddColumn("CzyPowiazanyParagon", SqlDbType.Int);
            AddColumn("IdParagonu", SqlDbType.Int);
            AddColumn("PrzedKorekta", SqlDbType.Bit);
            AddColumn("CzyTransparentna", SqlDbType.Bit);
            AddColumn("CzyZewnetrzna", SqlDbType.Bit);
            AddColumn("CzyPlatnoscPrzelewem", SqlDbType.Bit);
            AddColumn("CzyPlatnoscTerminowa", SqlDbType.Bit);
            AddColumn("CzyFiskalna", SqlDbType.Bit);
            AddColumn("WersjaLOP", SqlDbType.Int);
            AddColumn("PodpisZlozony", SqlDbType.NVarChar);
            AddColumn("IpadrUstworzenia", SqlDbType.Int);
            AddColumn("IpadrZmiany", SqlDbType.Int);
            AddColumn("KsefReferenceNumber", SqlDbType.NVarChar);
            AddColumn("GM_ID", SqlDbType.UniqueIdentifier);
            string tabela = TABLE;
            // The column name is built from the table constant plus a suffix, and the table is
            // passed again as the source table.
            AddColumn(tabela + "OriginalNrLopu", SqlDbType.NVarChar, true, null, tabela);
            AddColumn(TABLE_PARENT, "IsKorektaKsef", SqlDbType.Bit, true, null, TABLE_PARENT, false);
            // From here on the last argument names another table; TABLE_PARENT and
            // TABLE_KONTRAHENT are the same tables registered as join conditions below.
            AddColumn("WartoscBrutto", SqlDbType.Decimal, true, null, TABLE_PARENT);
            AddColumn("WartoscNetto", SqlDbType.Decimal, true, null, TABLE_PARENT);
            AddColumn("Podatek", SqlDbType.Decimal, true, null, TABLE_PARENT);
            AddColumn("KwotaNalezna", SqlDbType.NVarChar, true, null, TABLE_KONTRAHENT);
            AddColumn("KwotaNalezna", SqlDbType.NVarChar, true, null, TABLE_KONTRAHENT);
            // Join conditions are registered after all columns; besides the two table constants
            // they include two GM_Id0 columns and TABLE_WSTP.
            AddJoinCondition(TABLE_PARENT, false);
            AddJoinCondition(TABLE_KONTRAHENT, false);
            AddJoinCondition("LOP.GM_Id0", false);
            AddJoinCondition("LOP_k.GM_Id0", false);
            AddJoinCondition(TABLE_WSTP, false);
        }
        public static int? PobierzFlage(int id)
        {
            // Matches on id_LOP; the result type is int?, so callers must handle a null flag.
            return GetNullableIntScalar(string.Format("SELECT Flaga FROM LOP_Dane_XLInt WHERE id_LOP = {0}", id));
        }
        public static string PobierzNumerFaktury(int id)
        {
            // Unlike PobierzFlage, this matches on the id column rather than id_LOP, so the
            // argument must be a value of id.
            return GetStringScalar(string.Format("SELECT NumerFaktury FROM LOP_Dane_XLInt WHERE id = {0}", id));
        }
        public bool CzyIstnieje(int idPodmiotu, string numerFaktury)
        {
            var prms = new List<SqlParameter>
              {
                 new SqlParameter("@id_Podmiotu", SqlDbType.Int) { Value = idPodmiotu },
                 new SqlParameter("@NumerFaktury", SqlDbType.VarChar) { Value = numerFaktury },
              };

            // The query is PobierzIDFakturyGuid, the table name and PobierzIDFakturyGuid2 joined
            // together; only a scalar equal to exactly 1 gives true, and any other value,
            // including the fallback 0, gives false.
            return ExecuteScalar(NavSql.PobierzIDFakturyGuid + TableName + NavSql.PobierzIDFakturyGuid2, prms).ToInt(0) == 1;
        }
        /// <summary>
        /// Pobierz fakturę o danym ID
        /// </summary>
        /// <param name="idFaktury">ID faktury</param>
        /// <returns>DataRow</returns>
        public DataRow DajFakture(int idFaktury)
        {
            // Takes the first row of the TableName table in the returned set without checking the
            // count, so an id with no row makes this throw instead of returning null.
            return GetRow(idFaktury).Tables[TableName].Rows[0];
        }
        /// <summary>
        /// Pobierz fakturę o danym GUIDzie
        /// </summary>
        /// <param name="guid">GUID faktury</param>
        /// <returns>DataRow</returns>
        public DataRow DajFakture(Guid guid)
        {
            // Same as the int overload but matches on PrimaryKeyColumn; an unknown GUID also
            // throws on Rows[0].
            return GetRow(PrimaryKeyColumn, guid).Tables[TableName].Rows[0];
        }

        /// <summary>
        /// Zwraca identyfikator faktury po jej GUID
        /// </summary>
        /// <param name="guid">identyfikator faktury GUID</param>
        /// <returns></returns>
        public int DajId(Guid guid)
        {
            var prm = new List<SqlParameter>
            {
                new SqlParameter("@GUID", SqlDbType.UniqueIdentifier) { Value = guid }
            };

            // Built from the DajIDFakturyGuid fragments with the @GUID parameter; ToInt is called
            // here without the 0 fallback that DajIdFaktury passes.
            return ExecuteScalar(NavSql.DajIDFakturyGuid + TableName + NavSql.DajIDFakturyGuid2, prm).ToInt();
        }
        /// <summary>
        /// Zwraca identyfikator faktury po przekazanych danych. 
        /// Jak nie znajdzie faktury o danym numerze i podmiocie zwraca 0
        /// </summary>
        /// <param name="idPodmiotu">id podmiotu</param>
        /// <param name="numerFaktury">wartość totalnie unikalnego numeru faktury</param>
        public int DajIdFaktury(int idPodmiotu, string numerFaktury)
        {
            var prms = new List<SqlParameter>
            {
                new SqlParameter("@id_Podmiotu", SqlDbType.Int) { Value = idPodmiotu },
                new SqlParameter("@NumerFaktury", SqlDbType.VarChar) { Value = numerFaktury },
            };

            // Shares its trailing fragment and parameters with CzyIstnieje but starts with
            // PobierzIDFakturyGuid3 and returns the scalar itself instead of comparing it to 1;
            // the 0 fallback gives the not-found result the summary describes.
            return ExecuteScalar(NavSql.PobierzIDFakturyGuid3 + TableName + NavSql.PobierzIDFakturyGuid2, prms).ToInt(0);
        }

        /// <summary>
        /// Ustaw filtr danych. Ustawia odpowiedni filtr danych w zależności od wybranych parametrów.
        /// </summary>
        /// <param name="filtr">klasa filtra z którego zostaną podpięte odpowiednie parametry</param>
        public void SetFilter(CFiltrFaktur filtr)
        {
            var filter = string.Empty;
            // Parameters from a previous filter are dropped first, so only the ones set below go
            // with the new condition string.
            ClearUserParameters();

            if (filtr.StatusDatyOdDo == Status.Aktywny)
            {
                filter += NavSql.dfsStatusDatyOdDo;
                filter += NavSql.dfsDataOdDo;
                SetUserParameter(NavSql.dfsDataOd, filtr.DataOd.Date);
                // The upper bound is the midnight after DataDo, so invoices from anywhere on the
                // last day are included; a DataDo at 15:30 becomes 00:00 of the next day.
                SetUserParameter(NavSql.dfsDataDo, filtr.DataDo.Date.AddDays(1));
            }
            if (filtr.StatusRozliczenie == Status.Aktywny)
            {
                if (filtr.Rozliczenie == Rozliczenie.Rozliczone)
                    filter += NavSql.dfsRozliczone;
                if (filtr.Rozliczenie == Rozliczenie.Nierozliczone)
                    filter += NavSql.dfsNierozliczone;
            }

            if (filtr.StatusTerminZaplaty == Status.Aktywny)
            {
                // DateTime.MinValue marks an unset bound, so each side of the payment-term range
                // is added only when given, and the upper one again becomes the following
                // midnight.
                if (filtr.TerminZaplatyOd > DateTime.MinValue)
                {
                    filter += NavSql.dfsTerminZaplatyOd;
                    SetUserParameter(NavSql.dfsDataTerminZaplatyOd, filtr.TerminZaplatyOd.Date);
                }
                if (filtr.TerminZaplatyDo > DateTime.MinValue)
                {
                    filter += NavSql.dfsTerminZaplatyDo;
                    SetUserParameter(NavSql.dfsDataTerminZaplatyDo, filtr.TerminZaplatyDo.Date.AddDays(1));
                }
            }

            if (filtr.StatusTerminPlatnosciDniPrzedTerminem == Status.Aktywny)
            {

                // The target day is today plus the configured number of days, in the ToInt form
                // that is formatted into the SQL fragment; with 3 days it is the day three days
                // ahead.
                var dowyr = DateTime.Today.AddDays(filtr.TerminPlatnosciDniPrzedTerminem).ToInt();
                // A negative day count matches neither branch and adds nothing; a renewal count of
                // zero uses the plain fragment, while a positive one also sets the renewal date.
                if (filtr.TerminPlatnosciDniPrzedTerminem >= 0 && filtr.TerminPlatnosciDniPrzedTerminemPonowienie == 0)
                    filter += string.Format(NavSql.dfsTerminPlatnosciDniPrzedTerminem, dowyr);
                else if (filtr.TerminPlatnosciDniPrzedTerminem >= 0 && filtr.TerminPlatnosciDniPrzedTerminemPonowienie > 0)
                {
                    // The renewal date is today plus one minus the renewal count, so a count of 7
                    // gives the day six days ago and a count of 1 gives today.
                    SetUserParameter(NavSql.dfsDataPonowienia, DateTime.Today.AddDays(1 - filtr.TerminPlatnosciDniPrzedTerminemPonowienie));
                    filter += string.Format(NavSql.dfsPonowienie, dowyr);

                }

            }


            if (filtr.StatusTerminPlatnosciDniPoTerminie == Status.Aktywny)
            {

                // Mirrors the before-due case but counts backwards from today: 5 days past due
                // gives the day five days ago.
                if (filtr.TerminPlatnosciDniPoTerminie >= 0 && filtr.TerminPlatnosciDniPoTerminiePonowienie == 0)
                {
                    var dowyr = DateTime.Today.AddDays(-filtr.TerminPlatnosciDniPoTerminie).ToInt();
                    filter += string.Format(NavSql.dfsTerminPlatnosciDniPoTerminie, dowyr);
                }
                else if (filtr.TerminPlatnosciDniPoTerminie >= 0 && filtr.TerminPlatnosciDniPoTerminiePonowienie > 0)
                {
                    // With a positive renewal count, the overdue day and the renewal date go in as
                    // parameters instead of being formatted into the fragment.
                    SetUserParameter(NavSql.dfsDataDniPoTerminie, (DateTime.Today.AddDays(-filtr.TerminPlatnosciDniPoTerminie)).ToInt());
                    SetUserParameter(NavSql.dfsDataPonowieniaPoTerminie, DateTime.Today.AddDays(1 - filtr.TerminPlatnosciDniPoTerminiePonowienie));
                    filter += string.Format(NavSql.dfsDniPoTerminieIPonowieniePoTerminie);
                }
            }
            if (filtr.StatusTerminowosc == Status.Aktywny)
            {
                // Both punctuality fragments compare against today in the same ToInt form; a
                // Terminowosc other than the two checked adds nothing.
                var dataZapytania = DateTime.Today.ToInt();
                if (filtr.Terminowosc == Terminowosc.Zalegle)
                {
                    filter += string.Format(NavSql.dfsTerminowoscZalegle, dataZapytania);
                }
                if (filtr.Terminowosc == Terminowosc.Na)
                {
                    filter += string.Format(NavSql.dfsTerminowoscNie, dataZapytania);
                }
            }
            // User, entity and contractor ids are appended as text straight after their fragments,
            // not as parameters.
            if (filtr.StatusUzytkownik == Status.Aktywny)
                filter += NavSql.dfsStatusUzytkownik + filtr.IdUzytkownika;
            if (filtr.StatusPodmiot == Status.Aktywny)
                filter += NavSql.dfsStatusPodmiot + filtr.IdPodmiotu;
            if (filtr.StatusKontrahent == Status.Aktywny)
                filter += NavSql.dfsStatusKontrahent + filtr.IdKontrahenta;
            if (filtr.StatusKontrahentPanstwo == Status.Aktywny)
            {
                filter += NavSql.dfsStatusKontrahentPanstwo;
                SetUserParameter(NavSql.dfsKontrahentPanstwo, filtr.KontrahentPanstwo);
            }
            if (filtr.StatusBlokada == Status.Aktywny)
            {
                if (filtr.Blokada == Blokada.Zablokowane)
                    filter += NavSql.dfsZablokowane;
                if (filtr.Blokada == Blokada.Odblokowane)
                    filter += NavSql.dfsOdblokowane;
            }

            if (filtr.StatusMail == Status.Aktywny)
            {
                if (filtr.Mail == Mail.Wyslany)
                    filter += NavSql.dfsMailWyslany;
                if (filtr.Mail == Mail.NieWyslany)
                    filter += NavSql.dfsMailNieWyslany;
            }

            // The general date fragment is appended whatever else is active, so the filter is
            // never empty before the cleanup below.
            filter += NavSql.dfsOgolnyFiltrDaty;
            // Fragments are joined with &&; an always-true ( 1=1 ) group sitting between two of
            // them collapses into a single &&.
            filter = filter.Trim().Replace("&& ( 1=1 ) &&", "&&");

            // A leading '&& ' is cut off so the string starts with the first parenthesised
            // condition; '&& ( A )' becomes '( A )'.
            if (filter.StartsWith("&& ("))
            {
                filter = filter.Substring(3);
            }

            base.SetFilter(filter);
        }

        /// <summary>
        /// Aktualizuj rozliczenie dla danej faktury
        /// </summary>
        /// <param name="idFaktury">ID faktury</param>
        public void UstawDoZaplaty(int idFaktury)
        {
            try
            {
                base.Polacz();
                // All reads and the final update run in one named transaction, so the update is
                // committed only after every read before it has succeeded.
                using (var transakcja = m_Connection.BeginTransaction("UstawDoZaplaty"))
                {
                    m_Command.Transaction = transakcja;
                    m_Command.CommandText = string.Format(@"SELECT KwotaRozliczenia FROM LOP_Dane_XLDecimal WHERE id_LOP = {0}", idFaktury);
                    var rozliczone = m_Command.ExecuteScalar().ToDecimalRounded(0.0M);

                    m_Command.CommandText = string.Format("SELECT SUM( WartoscBrutto ) FROM LOP_Dane_XLDecimal WHERE id_LOP = {0}", idFaktury);
                    var suma = m_Command.ExecuteScalar().ToDecimalRounded(0.0M);

                    // The amount still due is the invoice's gross sum minus what is already
                    // settled, rounded; gross 100 with 40 settled leaves 60.
                    var doZaplaty = Zaokraglanie.DecimalRound(suma - rozliczone);

                    // Parameters are cleared before the later queries because the shared command
                    // may still hold ones from an earlier call.
                    m_Command.Parameters.Clear();
                    m_Command.CommandText = string.Format(@"SELECT SUM( WartoscBrutto ) FROM RozliczeniaDokumentuSprzedazy WHERE id_SKojarzenie = {0} AND NadplataObciazenie = 'O'", idFaktury);
                    var doZaplatyObciazenia = m_Command.ExecuteScalar().ToDecimalRounded(0.0M);
                    // Charges (NadplataObciazenie 'O') linked through id_SKojarzenie raise the
                    // total used for the status, though only doZaplaty is stored as
                    // KwotaDoZaplaty.
                    var calosc = doZaplaty + doZaplatyObciazenia;

                    m_Command.Parameters.Clear();
                    m_Command.CommandText = string.Format(@"SELECT SUM( WartoscBrutto ) FROM RozliczeniaDokumentuSprzedazy WHERE id_SSubiekt = {0}", idFaktury);
                    var zaplacone = m_Command.ExecuteScalar().ToDecimalRounded(0.0M);
                    // suma2 adds the payments recorded against the invoice through id_SSubiekt to
                    // its gross sum and is the upper bound for a partial payment.
                    var suma2 = suma + zaplacone;

                    var czySrednio = 0;
                    // A negative total means overdue, zero means paid, and a positive total below
                    // suma2 with something already settled means partly paid; otherwise the status
                    // stays 0. With gross 100, settled 40 and no charges or payments, the total is
                    // 60, below 100 with 40 settled, so partly paid.
                    if (calosc < 0) czySrednio = (int)Terminy.PrzekroczonyTermin;
                    else if (calosc == 0) czySrednio = (int)Terminy.Oplacone;
                    else if (calosc > 0 && calosc < suma2 && rozliczone > 0) czySrednio = (int)Terminy.CzęściowoOpłacone;

                    m_Command.Parameters.AddWithValue("@KwotaDoZaplaty", doZaplaty);
                    m_Command.Parameters.AddWithValue("@CzyOplacona", czySrednio);

                    m_Command.CommandText = string.Format("UPDATE dbo.LOP_Dane_XLInt SET KwotaDoZaplaty = @KwotaDoZaplaty, CzyOplacona = @CzyOplacona WHERE id_LOP = {0}", idFaktury);
                    m_Command.ExecuteNonQuery();

                    transakcja.Commit();
                    m_Command.Parameters.Clear();
                }
                // Detaching the committed transaction keeps later commands on the shared m_Command
                // from being bound to it.
                m_Command.Transaction = null;
            }
            catch
            {
                if (m_Command.Transaction != null)
                    m_Command.Transaction.Rollback("UstawDoZaplaty");
            }
            finally
            {
                base.Rozlacz();
            }
        }

        /// <summary>
        /// Ustaw wskazany numer paragonu dla faktury o wskazanym numerze
        /// </summary>
        /// <param name="idFaktury">numer faktury</param>
        /// <param name="idParagonu">numer paragonu</param>
        public void UstawNrParagonu(int idFaktury, int idParagonu)
        {
            // Links the receipt and raises CzyPowiazanyParagon in one statement;
            // UsunPowiazanieDoParagonu undoes both.
            ExecuteQuery(string.Format(@"UPDATE dbo.LOP_Dane_XLInt SET IdParagonu = {0}, CzyPowiazanyParagon = 1 WHERE id_LOP = {1}", idParagonu, idFaktury));
        }

        /// <summary>
        /// Ustaw numer wyciągu bankowego na fakturze
        /// </summary>
        /// <param name="idFaktury">id faktury</param>
        /// <param name="nrWyciagu">numer wyciągu</param>
        public void UstawNrWyciaguBankowego(int idFaktury, string nrWyciagu)
        {
            var prms = new SqlParameter[] { new SqlParameter("@nrWyciagu", nrWyciagu) };
            // The statement number goes in as a parameter, while the invoice id is formatted into
            // the text.
            ExecuteQuery(string.Format("UPDATE dbo.LOP_Dane_xlint SET NrWyciaguBankowego = @nrWyciagu WHERE id_LOP = {0}", idFaktury), prms);
        }

        /// <summary>
        /// Ustaw pole typu bitowego o podanej nazwie do wskazanej wartości 
        /// </summary>
        /// <param name="idFaktury">id faktury</param>
        /// <param name="nazwaPola">nazwa pola do ustawienia wartości</param>
        /// <param name="wartosc">wartość, którą chcemy wprowadzić</param>
        public void UstawPoleBitowe(int idFaktury, string nazwaPola, bool wartosc)
        {
            // The field name is bracket-quoted by NazwaKolumny and the flag is written as 1 or 0;
            // this overload matches rows by id_LOP.
            ExecuteQuery(string.Format("UPDATE dbo.{0} SET {1} = {2} WHERE id_LOP = {3}", TableName, NazwaKolumny(nazwaPola), wartosc ? 1 : 0, idFaktury));
        }
        public void UstawPoleBitowe(Guid guidFaktury, string nazwaPola, bool wartosc)
        {
            var prms = new List<SqlParameter>
            {
                new SqlParameter("@GUID", SqlDbType.UniqueIdentifier) { Value = guidFaktury }
            };
            // Same update, but rows are matched on GM_GUID through the @GUID parameter.
            ExecuteQuery(string.Format("UPDATE dbo.{0} SET {1} = {2} WHERE GM_GUID = @GUID", TableName, NazwaKolumny(nazwaPola), wartosc ? 1 : 0), prms);
        }
        /// <summary>
        /// Wykonaj zapytanie usuwania faktury o wskazanym numerze
        /// </summary>
        /// <param name="idFaktury">numer faktury</param>
        public void UsunFakture(int idFaktury)
        {
            try
            {
                base.Polacz();
                // If no row is found, -1 and an empty GUID remain, and ZaktualizujKlucz then
                // returns at once because the entity id is negative.
                var podmiot = -1;
                Guid guidLiniiNumeracji = Guid.Empty;
                // Entity and numbering line are read before the deletes, since the numbering key
                // is rebuilt from them after the rows are gone.
                using (var reader = ExecuteReader(string.Format(@"SELECT id_Podmiotu, GM_ID FROM LOP_Dane_XLInt WHERE id_LOP = {0}", idFaktury)))
                    if (reader.Read())
                    {
                        podmiot = reader["id_Podmiotu"].ToInt(-1);
                        guidLiniiNumeracji = reader["GM_ID"].ToGuid();
                    }

                // Rows are removed from the date, decimal and integer tables in turn, each by
                // id_LOP, with no transaction around them.
                m_Command.CommandText = string.Format(@"DELETE FROM LOP_Dane_XLDataTime WHERE id_LOP = {0}", idFaktury);
                m_Command.ExecuteNonQuery();

                m_Command.CommandText = string.Format(@"DELETE FROM LOP_Dane_XLDecimal WHERE id_LOP = {0}", idFaktury);
                m_Command.ExecuteNonQuery();

                m_Command.CommandText = string.Format(@"DELETE FROM LOP_Dane_XLInt WHERE id_LOP = {0}", idFaktury);
                m_Command.ExecuteNonQuery();

                // Recomputing the key afterwards brings the sequence for this entity and numbering
                // line in line with the invoices that remain.
                ZaktualizujKlucz(new KluczNumeracji(podmiot, guidLiniiNumeracji));
            }
            finally
            {
                base.Rozlacz();
            }
        }

        public void UsunPowiazanieDoParagonu(int idParagonu)
        {
            // Clears the link on every invoice that points at this receipt, not just one.
            ExecuteQuery(string.Format(@"UPDATE dbo.LOP_Dane_XLInt SET IdParagonu = NULL, CzyPowiazanyParagon = 0 WHERE IdParagonu = {0}", idParagonu));
        }

        /// <summary>
        /// Utworzenie nowej faktury w wewnetrznej bazie systemu
        /// </summary>
        /// <param name="idKontrahenta">ID kontrahenta</param>
        /// <param name="idPodmiotu">ID podmiotu</param>
        /// <returns>DataRow z polami tabeli</returns>
        public DataRow UtworzNowaFakture(int idKontrahenta, int idPodmiotu)
        {
            int idNowejFaktury;
            try
            {
                base.Polacz();
                using (var transakcja = m_Connection.BeginTransaction("UtwórzNowaFakturę"))
                {
                    m_Command.Transaction = transakcja;
                    // The new id is one above the highest id_LOP, or 1 for an empty table.
                    m_Command.CommandText = @"SELECT ISNULL( MAX( id_LOP ), 0 ) FROM LOP_Dane_XLInt";
                    idNowejFaktury = m_Command.ExecuteScalar().ToInt(0) + 1;
                    // The counter row for LOP_Dane_XLInt is set one past the new id: with a
                    // highest id of 41, the invoice gets 42 and GM_WartoscOTNowy becomes 43.
                    m_Command.CommandText = string.Format(@"UPDATE dbo.GM_OTW SET GM_WartoscOTNowy = {0} WHERE GM_Nazwa = 'LOP_Dane_XLInt'", idNowejFaktury + 1);
                    m_Command.ExecuteNonQuery();

                    m_Command.CommandText = @"INSERT INTO dbo.LOP_Dane_XLInt ( id_LOP, id_Kontrahenta, id_Podmiotu, GM_ID ) VALUES ( @id, @id_Kontrahenta, @id_Podmiotu, @GM_ID )";
                    m_Command.Parameters.Clear();
                    m_Command.Parameters.Add("@id", SqlDbType.Int).Value = idNowejFaktury;
                    m_Command.Parameters.Add("@id_Kontrahenta", SqlDbType.Int).Value = idKontrahenta;
                    m_Command.Parameters.Add("@id_Podmiotu", SqlDbType.Int).Value = idPodmiotu;
                    // New invoices always start on the main numbering line.
                    m_Command.Parameters.Add("@GM_ID", SqlDbType.UniqueIdentifier).Value = Numeracja.LINIA_GLOWNA;
                    m_Command.ExecuteNonQuery();
                    transakcja.Commit();
                }
                m_Command.Transaction = null;
            }
            catch(Exception)
            {
                // Rolls back if the failure came before the transaction was detached, then
                // rethrows, so the caller sees the error and no row is read back.
                if (m_Command.Transaction != null)
                {
                    m_Command.Transaction.Rollback("UtwórzNowaFakturę");
                }
                throw;
            }
            // Returns the stored row read back through DajFakture rather than one built in memory.
            return DajFakture(idNowejFaktury);
        }

        /// <summary>
        /// Wyślij informację o przypomnieniu
        /// </summary>
        /// <param name="idFaktury"></param>
        public void WyslanoPrzypomnienie(int idFaktury)
        {
            // Stamps the current local time and matches on the id column.
            SqlParameter param = new SqlParameter("@OstatniePrzypomnienie", SqlDbType.DateTime) { Value = DateTime.Now };

            ExecuteQuery(string.Format("UPDATE {0} SET OstatniePrzypomnienie = @OstatniePrzypomnienie WHERE id = {1}", TableName , idFaktury), new[] { param });
        }

        public void ZaktulizowanoStatusDokumentuKSeF(Guid guidFaktury, string ksefStatus, string ksefReferenceNumber, DateTime? ksefDataWystawienia, string verificationHash, string ksefTargetApi)
        {
            // An empty reference number, hash or target API, and a missing issue date, are stored
            // as NULL; the status itself is passed unchanged.
            var prms = new List<SqlParameter>
            {
                new SqlParameter("@GUID", SqlDbType.UniqueIdentifier) { Value = guidFaktury },
                new SqlParameter("@KsefStatus", SqlDbType.NVarChar) { Value = ksefStatus },
                new SqlParameter("@KsefReferenceNumber", SqlDbType.NVarChar) { Value = string.IsNullOrEmpty(ksefReferenceNumber) ? (object)DBNull.Value :  ksefReferenceNumber },
                new SqlParameter("@KsefDataWystawienia", SqlDbType.DateTime) { Value = !ksefDataWystawienia.HasValue ? (object)DBNull.Value : ksefDataWystawienia.Value},
                new SqlParameter("@verificationHash", SqlDbType.NVarChar) { Value = string.IsNullOrEmpty(verificationHash) ? (object)DBNull.Value :  verificationHash },
                new SqlParameter("@ksefTargetApi", SqlDbType.NVarChar) { Value = string.IsNullOrEmpty(ksefTargetApi) ? (object)DBNull.Value :  ksefTargetApi },
            };

            // The statement is bdInsertUpdatedDataIntoLOPXl, the table name and the
            // status-specific fragment joined together; the two other KSeF updates below use the
            // same prefix.
            string command = NavSql.bdInsertUpdatedDataIntoLOPXl + TableName + NavSql.ZaktualizowanoStatusDokumentuKSeF;

            ExecuteQuery(command, prms);
        }

        public void UtworzonoDokumentKSeF(int idFaktury)
        {
            // Creating a KSeF document marks the invoice as paid by transfer and gives it the
            // default KSeF status, matching on the id column.
            var prms = new List<SqlParameter>
            {
                new SqlParameter("@CzyPlatnoscPrzelewem", SqlDbType.Bit) { Value = true },
                new SqlParameter("@KsefStatus", SqlDbType.NVarChar) { Value = KSeFStatus.DefaultStatus },
            };

            ExecuteQuery(string.Format("UPDATE {0} SET CzyPlatnoscPrzelewem = @CzyPlatnoscPrzelewem, KsefStatus = @KsefStatus WHERE id = {1}", TableName, idFaktury), prms);
        }

        public void UsunietoDokumentKSeF(Guid guidFaktury)
        {
            // Reverses UtworzonoDokumentKSeF for this GUID: the transfer flag becomes false and
            // the status an empty string rather than NULL.
            var prms = new List<SqlParameter>
            {
                new SqlParameter("@GUID", SqlDbType.UniqueIdentifier) { Value = guidFaktury },
                new SqlParameter("@CzyPlatnoscPrzelewem", SqlDbType.Bit) { Value = false },
                new SqlParameter("@KsefStatus", SqlDbType.NVarChar) { Value = string.Empty },
            };

            ExecuteQuery(NavSql.bdInsertUpdatedDataIntoLOPXl + TableName + NavSql.UsunietoDokumentKSeF, prms);
        }
        public void ZaktualizowanoKSeFCustomReferenceNumber(Guid guidFaktury, string kSeFCustomReferenceNumber)
        {
            // Unlike the status update, the custom reference number is passed as given, with no
            // mapping of empty values to NULL.
            var prms = new List<SqlParameter>
            {
                new SqlParameter("@GUID", SqlDbType.UniqueIdentifier) { Value = guidFaktury },
                new SqlParameter("@KsefCustomReferenceNumber", SqlDbType.NVarChar) { Value = kSeFCustomReferenceNumber }
            };

            ExecuteQuery(NavSql.bdInsertUpdatedDataIntoLOPXl + TableName + NavSql.ZaktualizowanoKSeFCustomReferenceNumber, prms);
        }

        #region Metody prywatne

        // Zaktualizuj klucz w kreatorze numeracji
        private void ZaktualizujKlucz(KluczNumeracji klucz)
        {
            // A negative entity id, such as the -1 UsunFakture keeps for a missing invoice, skips
            // the recalculation.
            if (klucz.IDPodmiotu < 0) return;

            try
            {
                base.Polacz();
                // Finds the highest sequential number left for this entity on this numbering line,
                // or 0 when there is none.
                m_Command.CommandText = string.Format(@"SELECT ISNULL( MAX( NrKolejny ), 0 ) FROM dbo.{0} WHERE id_Podmiotu = {1} AND GM_ID = '{2}'", TableName, klucz.IDPodmiotu, klucz.GuidLiniiNumeracji);
                var res = m_Command.ExecuteScalar();
                if (res != DBNull.Value)
                {
                    int maxId = Convert.ToInt32(res);
                    // The second query takes maxId as id_CK and returns one above the highest
                    // NrKolejny among CK_Dok_XLInt rows on the same GM_Id0 that have no derived
                    // number or type, up to that id.
                    m_Command.CommandText = string.Format(
                    @"select ISNULL(max(l2.NrKolejny),0)+1 kolejnyNr
FROM CK_Dok_XLInt l
JOIN CK_Dok_XLInt l2 ON ISNULL(l2.CKK_NumerPochodny,0)=0 AND ISNULL(l2.CKK_Typ_Id0,0)=0 AND l2.GM_Id0=l.GM_Id0
WHERE (l.CKK_Typ_ID<>0 OR  l.CKE_NumerPochodny<>0) AND l.id_CK = {1} AND l2.id_CK <= l.id_CK", TableName, maxId);
                    var numerKolejny = m_Command.ExecuteScalar();
                    if (numerKolejny != DBNull.Value)
                    {
                        // The computed next number is stored for LOP_NUMER_KOLEJNY_FAKTURY under
                        // this entity and numbering line.
                        UstawNumerGMR(Numery.LOP_NUMER_KOLEJNY_FAKTURY, (long)numerKolejny, klucz);
                    }
                }
                else
                {
                    UstawNumerGMR(Numery.LOP_NUMER_KOLEJNY_FAKTURY, 0L, klucz);
                }
            }
            finally
            {
                base.Rozlacz();
            }
        }

        // Nazwa pola ujęta w nawiasy kwadratowe do użycia w zapytaniu
        private static string NazwaKolumny(string nazwaPola)
        {
            // A ']' inside the name is doubled so the whole name stays one bracketed identifier,
            // and null becomes '[]'; 'Pole]X' becomes '[Pole]]X]'.
            return "[" + (nazwaPola ?? string.Empty).Replace("]", "]]") + "]";
        }

        #endregion
    }
}
