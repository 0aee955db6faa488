/*
 * Maps the Faktury table through the BaseNavigable machinery. The constructor registers the
 * table's own columns, columns read from the Podmiot and KontrahentZewnetrzny tables, item columns
 * from PozycjeFaktury, and the join conditions between them. SetFilter turns a CFiltrFaktur into
 * the WHERE text and user parameters that it hands to the base class. The other methods are direct
 * SQL reads and writes on single invoices, keyed either by the integer ID or by the GUID column.
 * UtworzNowaFakture takes an ID from the IndeksyCiagle counter and inserts a bare row,
 * UstawDoZaplaty recomputes DoZaplaty and IDStatusFaktury from item values and settlements, and
 * UsunFakture deletes an invoice with its items and settlements and then recomputes the numbering
 * counter. Several methods drive the shared m_Connection and m_Command directly, so the command's
 * Transaction is detached by hand after a commit.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using BaseClasses;
using BaseClasses.Consts;
using BaseClasses.Filters;
using BaseClasses.Helpers;
using BaseClasses.Models;
using BaseClasses.Models.KSeF;
using BaseClasses.PriceComputator;

namespace DatabaseLibraries
{
    #region DatabaseLibraries.NavBDFakturySprzedazy
    /// <summary>
    /// Klasa wyposażona w metody obsługujące połączenie z tabelą Faktury w bazie danych
    /// </summary>
    public class NavBDFakturySprzedazy : BaseNavigable, IDisposable, Interfaces.IKSeFEventsHandler
    {
        /// <summary>
        /// The key column, as 030's Exporter reads it.
        /// </summary>
        public const string CID = "ID";

        #region KONSTRUKTOR

        /// <summary>
        /// Konstruktor klasy NavBDFakturySprzedazy
        /// </summary>
        public NavBDFakturySprzedazy(string connectionString = "")
            : base("Faktury", "ID", connectionString)
        {
            // ID is the key column passed to the base constructor. GUID is the second lookup key,
            // used by the Guid overloads of DajFakture, UstawPoleBitowe and the KSeF update
            // methods below.
            AddColumn("GUID", SqlDbType.UniqueIdentifier, false, null, null);
            AddColumn("ID", SqlDbType.Int, false, null, null);
            AddColumn("IDPodmiotu", SqlDbType.Int, false, null, null);
            AddColumn("IDKontrahenta", SqlDbType.Int, false, null, null);
            AddColumn("IDUzytkownika", SqlDbType.Int, false, null, null);
            AddColumn("IDParagonu", SqlDbType.Int, false, null, null);
            AddColumn("IDTypFaktury", SqlDbType.Int, false, null, null);
            AddColumn("IDTabelaFormatuDaty", SqlDbType.Int, false, null, null);
            AddColumn("NumerFaktury", SqlDbType.VarChar, false, null, null);
            AddColumn("NumerPorzadkowy", SqlDbType.BigInt, false, null, null);
            AddColumn("NrKsiegowy", SqlDbType.NVarChar, false, null, null);
            AddColumn("SkrotNumeruFaktury", SqlDbType.VarChar, false, null, null);
            AddColumn("DataWystawienia", SqlDbType.DateTime, false, null, null);
            AddColumn("DniTerminuPlatnosci", SqlDbType.Int, false, null, null);
            AddColumn("DataOstatniejModyfikacji", SqlDbType.DateTime, false, null, null);
            AddColumn("DataSprzedazy", SqlDbType.DateTime, false, null, null);
            AddColumn("TerminPlatnosci", SqlDbType.DateTime, false, null, null);
            AddColumn("IDFormaPlatnosci", SqlDbType.Int, false, null, null);
            AddColumn("WalutaSymbol", SqlDbType.Int, false, null, null);
            AddColumn("IDWalutaNumer", SqlDbType.Int, false, null, null);
            AddColumn("IDWalutaKurs", SqlDbType.Int, false, null, null);
            AddColumn("WalutaKurs", SqlDbType.NVarChar, false, null, null);
            AddColumn("WalutaJednostka", SqlDbType.VarChar, false, null, null);
            AddColumn("WalutaData", SqlDbType.VarChar, false, null, null);
            AddColumn("WalutaDecPlaces", SqlDbType.Float, false, null, null);
            AddColumn("WalutaDecUnit", SqlDbType.Float, false, null, null);
            AddColumn("WalutaDecPart", SqlDbType.Float, false, null, null);
            AddColumn("IDLiczeniaVAT", SqlDbType.Int, false, null, null);
            AddColumn("DoZaplaty", SqlDbType.Float, false, null, null);
            AddColumn("IDNumeracja", SqlDbType.Int, false, null, null);
            AddColumn("NrWyciaguBankowego", SqlDbType.VarChar, false, null, null);
            AddColumn("MiejscaSprzedazyUslug", SqlDbType.VarChar, false, null, null);
            AddColumn("IDStatusFaktury", SqlDbType.Int, false, null, null);
            AddColumn("Dzial", SqlDbType.Bit, false, null, null);
            AddColumn("DzialRezerwacja", SqlDbType.Bit, false, null, null);
            AddColumn("Archiwum", SqlDbType.Bit, false, null, null);
            AddColumn("WystepujeRozliczenie", SqlDbType.Bit, false, null, null);
            AddColumn("StatusDruku", SqlDbType.Bit, false, null, null);
            AddColumn("ExportWSystemieFK", SqlDbType.Bit, false, null, null);
            AddColumn("WersjaDokumentu", SqlDbType.Int, false, null, null);
            AddColumn("NumerInnegoProgramu", SqlDbType.VarChar, false, null, null);
            AddColumn("UrzadSkarbowy", SqlDbType.NVarChar, false, null, null);
            AddColumn("WystawcaZaokraglenie", SqlDbType.Decimal, false, null, null);
            AddColumn("WystawcaSkrotNazwy", SqlDbType.VarChar, false, null, null);
            AddColumn("WystawcaNazwaFormatowana", SqlDbType.VarChar, false, null, null);
            AddColumn("WyliczarkaKopii", SqlDbType.Int, false, null, null);
            AddColumn("WystawcaNazwa1", SqlDbType.VarChar, false, null, null);
            AddColumn("WystawcaNazwa2", SqlDbType.VarChar, false, null, null);
            AddColumn("WystawcaUlica", SqlDbType.VarChar, false, null, null);
            AddColumn("WystawcaNrDomu", SqlDbType.VarChar, false, null, null);
            AddColumn("WystawcaNrLokalu", SqlDbType.VarChar, false, null, null);
            AddColumn("WystawcaMiejscowosc", SqlDbType.VarChar, false, null, null);
            AddColumn("WystawcaKodPocztowy", SqlDbType.VarChar, false, null, null);
            AddColumn("WystawcaNrNIP", SqlDbType.VarChar, false, null, null);
            AddColumn("WystawcaNrNIPPrefixKraju", SqlDbType.VarChar, false, null, null);
            AddColumn("IDWystawcaMagazyn", SqlDbType.Int, false, null, null);
            AddColumn("WiekszaLubRownaMinKwocie", SqlDbType.Bit, false, null, null);
            AddColumn("NrFakturyVat", SqlDbType.Int, false, null, null);
            AddColumn("DataDostawyUslugi", SqlDbType.DateTime, false, null, null);
            AddColumn("DataUdostepnieniaPracownikomPodmiotu", SqlDbType.DateTime, false, null, null);
            AddColumn("WiekszaLubRownaMinKwocieNaPodstawieAlgorytmu", SqlDbType.Bit, false, null, null);
            AddColumn("MarkerPrzypomnienia", SqlDbType.DateTime, false, null, null);
            AddColumn("IDUzytkownikaK", SqlDbType.Int, false, null, null);
            AddColumn("NrRachunkuBankowegoWystawcy", SqlDbType.VarChar, false, null, null);
            AddColumn("DzialSplatyData", SqlDbType.DateTime, false, null, null);
            AddColumn("IDTypPlatnosci", SqlDbType.Int, false, null, null);
            AddColumn("SchematNumeraciiKsiegowego", SqlDbType.VarChar, false, null, null);
            AddColumn("DzialRozliczeniaData", SqlDbType.DateTime, false, null, null);
            AddColumn("IDFakturaVATWalutowo", SqlDbType.Int, false, null, null);
            AddColumn("IDDodatkowaDanaTyp", SqlDbType.Int, false, null, null);
            AddColumn("NrFakturyVATWalutowo", SqlDbType.VarChar, false, null, null);
            AddColumn("DzialSplatyPanel", SqlDbType.VarChar, false, null, null);
            AddColumn("DzialRozliczeniaPanel", SqlDbType.VarChar, false, null, null);
            AddColumn("WystepujeKorektaButton", SqlDbType.Bit, false, null, null);
            AddColumn("WystepujeRozliczony", SqlDbType.Bit, false, null, null);
            AddColumn("WystepujeDoRozliczenia", SqlDbType.Bit, false, null, null);
            AddColumn("WystepujeKorektaZRejestruVat", SqlDbType.Bit, false, null, null);
            AddColumn("WystepujeCzesciowoRozliczony", SqlDbType.Bit, false, null, null);
            AddColumn("WystepujeRoznicaPodatkowaButton", SqlDbType.Bit, false, null, null);
            AddColumn("ImportZZewnetrznegoProgramu", SqlDbType.Bit, false, null, null);
            AddColumn("ImportDrukowanaZDesladow", SqlDbType.Bit, false, null, null);
            AddColumn("ImportDrukowanaZSystemuNaliczEN", SqlDbType.Bit, false, null, null);
            AddColumn("ImportDrukowanaZSystemuObvitec", SqlDbType.Bit, false, null, null);
            AddColumn("InformacjaKsiegowa", SqlDbType.NVarChar, false, null, null);
            AddColumn("KSeFHasInvoice", SqlDbType.Bit, false, null, null);
            AddColumn("KSeFOffline", SqlDbType.Bit, false, null, null);
            AddColumn("WystawcaPrefix", SqlDbType.NVarChar, false, null, null);
            AddColumn("WystawcaNumer", SqlDbType.NVarChar, false, null, null);
            AddColumn("WystawcaTresc", SqlDbType.NVarChar, false, null, null);
            AddColumn("NumerKsiegowyIdentyfikator", SqlDbType.NVarChar, false, null, null);
            AddColumn("NazwaHipercenUslugi", SqlDbType.NVarChar, false, null, null);
            AddColumn("ZnakKontrolnyNiepodpisanej", SqlDbType.NVarChar, false, null, null);
            AddColumn("KSeFErrorCode", SqlDbType.Int, false, null, null);
            AddColumn("KSeFStatus", SqlDbType.NVarChar, false, null, null);
            AddColumn("KSeFMessage", SqlDbType.NVarChar, false, null, null);
            AddColumn("GUIDLinii", SqlDbType.UniqueIdentifier, false, null, null);

            // These columns come from Podmiot and KontrahentZewnetrzny through the overload that
            // also names the joined table's IDPH key. SetFilter refers to
            // Podmiot.RodzajAdresuEmailWartosc and KontrahentZewnetrzny.PanstwoSymbol, so the mail
            // and country filters depend on these registrations and on the matching join
            // conditions below.
            AddColumn("Podmiot.IDPH", "RodzajAdresuEmail", SqlDbType.VarChar, false, null, null, false);
            AddColumn("Podmiot.IDPH", "RodzajAdresuEmailWartosc", SqlDbType.VarChar, false, null, null, false);
            AddColumn("KontrahentZewnetrzny.IDPH", "AdresEmail1", SqlDbType.NVarChar, false, null, null, false);
            AddColumn("KontrahentZewnetrzny.IDPH", "AdresEmail2", SqlDbType.NVarChar, false, null, null, false);
            AddColumn("KontrahentZewnetrzny.IDPH", "PanstwoSymbol", SqlDbType.Int, false, null, null, false);

            // These are further Faktury columns. KSeFReferenceNumber sits beside the KSeF status
            // columns that ZaktulizowanoStatusDokumentuKSeF writes by GUID.
            AddColumn("KodUrzeduSkarbowego", SqlDbType.NVarChar, false, null, null);
            AddColumn("ZnakKontroliOryginalu", SqlDbType.NVarChar, false, null, null);
            AddColumn("DataNadaniaNumeru", SqlDbType.DateTime, false, null, null);
            AddColumn("CzyKorektaDyskwalifikacji", SqlDbType.Bit, false, null, null);
            AddColumn("NrRachunkowyWystawcy", SqlDbType.NVarChar, false, null, null);
            AddColumn("ProvisionKSeFReferenceNumber", SqlDbType.NVarChar, false, null, null);
            AddColumn("KSeFReferenceNumber", SqlDbType.NVarChar, false, null, null);

            // Items link to their invoice through PozycjeFaktury.IDPozycjeFaktury = Faktury.ID.
            // The first registration builds the qualified name from this variable, and the rest
            // spell it out.
            string tabelaPozycjeFaktury = "PozycjeFaktury";

            // Unlike every Faktury column above, these item registrations pass true as the third
            // argument and name an item column as the last argument. The item join is one-to-many,
            // so a query that applies it returns one row per item rather than one per invoice.
            AddColumn(tabelaPozycjeFaktury + ".PozycjaFakturyStatus", SqlDbType.NVarChar, true, null, tabelaPozycjeFaktury);
            AddColumn("PozycjeFaktury.PozycjaFakturyVATZwolnione", "PozycjaFakturyVATZwolnione", SqlDbType.Bit, true, null, "PozycjaFakturyVATZwolnione", false);
            AddColumn("PozycjeFaktury.PozycjaFakturyKosztZakupu", SqlDbType.Decimal, true, null, "PozycjaFakturyKosztZakupu");
            AddColumn("PozycjeFaktury.PozycjaFakturyWartoscNetto", SqlDbType.Decimal, true, null, "PozycjaFakturyWartoscNetto");
            AddColumn("PozycjeFaktury.PozycjaFakturyWartoscVAT", SqlDbType.Decimal, true, null, "PozycjaFakturyWartoscVAT");
            AddColumn("PozycjeFaktury.PozycjaFakturyRodzajOgraniczeniaVAT", SqlDbType.NVarChar, true, null, "PozycjaFakturyRodzajOgraniczeniaVAT");
            AddColumn("PozycjeFaktury.PozycjaFakturyRodzajOgraniczeniaVAT", SqlDbType.NVarChar, true, null, "PozycjaFakturyRodzajOgraniczeniaVAT");

            // These conditions link Faktury to Podmiot by IDPodmiotu, to KontrahentZewnetrzny by
            // the invoice GUID and to PozycjeFaktury by the invoice ID. Items then link onward to
            // PozycjePodmiotu and Towar by IDPozycjePodmiotu; the mail and country conditions in
            // SetFilter rely on the first two joins.
            AddJoinCondition("Faktury.IDPodmiotu = Podmiot.IDPH", false);
            AddJoinCondition("Faktury.GUID = KontrahentZewnetrzny.IDPH", false);
            AddJoinCondition("Faktury.ID = PozycjeFaktury.IDPozycjeFaktury", false);
            AddJoinCondition("PozycjeFaktury.IDPozycjePodmiotu = PozycjePodmiotu.IDPH", false);
            AddJoinCondition("PozycjeFaktury.IDPozycjePodmiotu = Towar.IDPH", false);

        }

        #endregion

        #region METODY

        /// <summary>
        /// Pobiera odpowiednie flagi dla faktury
        /// </summary>
        /// <param name="id">Id faktury</param>
        /// <returns>Odpowiednia wartość flagi</returns>
        public static int? PobierzFlage(int id)
        {
            // The id is an int, so formatting it into the SQL text embeds only its digits. WITH
            // (NOLOCK) reads without waiting on locks, so the flag can reflect changes that are
            // not yet committed.
            return CBDBaseConnection.GetNullableIntScalar(String.Format("SELECT Flaga FROM Faktury WITH (NOLOCK) WHERE ID = {0}", id));
        }

        /// <summary>
        /// Pobieranie pelnego numeru faktury do wyswietlenia na siatkach zestawien. Nie uzywac przy zapytaniach o unikalne numery.
        /// </summary>
        /// <param name="id"> idFaktury </param>
        /// <returns>Skrot numeru faktury</returns>
        public static string PobierzNumerFaktury(int id)
        {
            // The number is built inside the database by dbo.funSkrotNumeruFaktury, so its format
            // is defined there and not in this class.
            return CBDBaseConnection.GetStringScalar(String.Format("SELECT dbo.funSkrotNumeruFaktury({0})", id));
        }

        /// <summary>
        /// Metoda sprawdzajaca czy istnieje faktura o podanym identyfikatorze firmy i numerze faktury
        /// </summary>
        /// <param name="idPodmiotu">Identyfikator firmy czyli nie kontrahent, numer i wartosc wystawiajacego poprostu</param>
        /// <param name="numerFaktury">Numer faktury do sprawdzenia</param>
        /// <returns>Czy istnieje</returns>
        public bool CzyIstnieje(int idPodmiotu, string numerFaktury)
        {
            List<SqlParameter> parametry = new List<SqlParameter>();
            parametry.Add(new SqlParameter("@IDPodmiotu", SqlDbType.Int) { Value = idPodmiotu });
            parametry.Add(new SqlParameter("@NumerFaktury", SqlDbType.VarChar) { Value = numerFaktury });
            // ISNULL maps a NULL StatusPodmiotu to 3, and 3 & 8 = 0, so rows without a status
            // count as existing. Only rows with bit 8 set are ignored; for example, status 12
            // gives 12 & 8 = 8 and is skipped. IF EXISTS yields 1 or 0, which is compared with 1.
            return DataGettingHelper.ToInt(ExecuteScalar("IF EXISTS (SELECT ID FROM " + TableName + " WITH (NOLOCK) WHERE IDPodmiotu = @IDPodmiotu AND NumerFaktury = @NumerFaktury AND (ISNULL(StatusPodmiotu, 3) & 8) <> 8) SELECT 1 ELSE SELECT 0", parametry), 0) == 1;
        }

        /// <summary>
        /// Pobiera informacje o fakturze o podanym identyfikatorze
        /// </summary>
        /// <param name="idFaktury">Identyfikator</param>
        /// <returns>Wiersz danych</returns>
        public DataRow DajFakture(int idFaktury)
        {
            // GetRow fills a DataSet holding a table named after TableName. Indexing Rows[0]
            // assumes the invoice exists, so an ID with no row throws instead of returning null.
            return this.GetRow(idFaktury).Tables[this.TableName].Rows[0];
        }

        /// <summary>
        /// Pobiera informacje o fakturze o podanym GUID
        /// </summary>
        /// <param name="guid">GUID faktury</param>
        /// <returns>Wiersz danych</returns>
        public DataRow DajFakture(Guid guid)
        {
            // This is the same lookup by the GUID column. An unknown GUID throws the same way, and
            // only the first returned row is used.
            return this.GetRow("GUID", guid).Tables[this.TableName].Rows[0];
        }

        /// <summary>
        /// Pobiera Id faktury o podanym GUID
        /// </summary>
        /// <param name="guid">GUID faktury</param>
        /// <returns>ID faktury</returns>
        public int DajId(Guid guid)
        {
            List<SqlParameter> parametry = new List<SqlParameter>();
            parametry.Add(new SqlParameter("@GUID", SqlDbType.UniqueIdentifier) { Value = guid });
            // Unlike DajFakture(Guid), this reads only the ID scalar, so it loads none of the
            // registered columns or joins.
            return DataGettingHelper.ToInt(ExecuteScalar("SELECT ID FROM " + TableName + " WITH (NOLOCK) WHERE " + TableName + ".GUID = @GUID", parametry));
        }

        /// <summary>
        /// Zwraca indentyfikator faktury korzystajac z uisku prze identyfikator wystawcy i na podstawie numeru faktury
        /// </summary>
        /// <param name="idPodmiotu">IDPodmiotu</param>
        /// <param name="numerFaktury">Numer faktury do wyszukania</param>
        /// <returns>Identyfikator faktury lub 0</returns>
        public int DajIdFaktury(int idPodmiotu, string numerFaktury)
        {
            List<SqlParameter> parametry = new List<SqlParameter>();
            parametry.Add(new SqlParameter("@IDPodmiotu", SqlDbType.Int) { Value = idPodmiotu });
            parametry.Add(new SqlParameter("@NumerFaktury", SqlDbType.VarChar) { Value = numerFaktury });
            // The 0 passed to ToInt is the "or 0" result the summary promises when no row matches.
            // This query has no StatusPodmiotu condition, so it also finds rows that CzyIstnieje
            // ignores.
            return DataGettingHelper.ToInt(ExecuteScalar("SELECT ID FROM " + TableName + " WITH (NOLOCK) WHERE IDPodmiotu = @IDPodmiotu AND NumerFaktury = @NumerFaktury", parametry), 0);
        }

        /// <summary>
        /// Ustawia filtr danych dla faktur
        /// </summary>
        /// <param name="filtr">Obiekt klasy filtr faktyru</param>
        public void SetFilter(CFiltrFaktur filtr)
        {
            string warunek = string.Empty;

            // User parameters from an earlier SetFilter call are cleared first. This way a
            // condition dropped this time leaves no stale parameter behind.
            this.ClearUserParameters();

            #region Daty i terminy

            if (filtr.StatusDatyOdDo == BaseClasses.Enums.Filtr.Status.Aktywny)
            {
                // The range is half-open. DataOd is cut to midnight, and the upper bound is
                // midnight of the day after DataDo, so DataDo's whole day is included; for
                // example, DataDo on day D at 15:00 gives DataWystawienia < day D+1 00:00. This
                // fragment alone has no leading AND, because it can only come first.
                warunek += " (Faktury.DataWystawienia >= @DataOd) AND (Faktury.DataWystawienia < @DataDo1) ";

                SetUserParameter("@DataOd", filtr.DataOd.Date);
                SetUserParameter("@DataDo1", filtr.DataDo.Date.AddDays(1));
            }

            if (filtr.StatusRozliczenie == BaseClasses.Enums.Filtr.Status.Aktywny)
            {
                if (filtr.Rozliczenie == BaseClasses.Enums.Filtr.Rozliczenie.Rozliczone)
                {
                    // Rozliczone selects status 4, while Nierozliczone tests the
                    // WystepujeDoRozliczenia flag instead of a status. Any other Rozliczenie value
                    // adds no condition.
                    warunek += " AND (Faktury.IDStatusFaktury = 4) ";
                }

                if (filtr.Rozliczenie == BaseClasses.Enums.Filtr.Rozliczenie.Nierozliczone)
                {
                    warunek += " AND (Faktury.WystepujeDoRozliczenia = 1) ";
                }
            }

            if (filtr.StatusTerminZaplaty == BaseClasses.Enums.Filtr.Status.Aktywny)
            {
                // DateTime.MinValue marks an unset bound, so each end of the payment-term range
                // applies on its own. The upper end uses the same next-midnight bound as the
                // issue-date range.
                if (filtr.TerminZaplatyOd > DateTime.MinValue)
                {
                    warunek += " AND (Faktury.TerminPlatnosci >= @TerminPlatnosciOd) ";
                    SetUserParameter("@TerminPlatnosciOd", filtr.TerminZaplatyOd.Date);
                }

                if (filtr.TerminZaplatyDo > DateTime.MinValue)
                {
                    warunek += " AND (Faktury.TerminPlatnosci < @TerminPlatnosciDo) ";
                    SetUserParameter("@TerminPlatnosciDo", filtr.TerminZaplatyDo.Date.AddDays(1));
                }
            }

            if (filtr.StatusTerminPlatnosciDniPrzedTerminem == BaseClasses.Enums.Filtr.Status.Aktywny)
            {
                DateTime dataTerminuPlatnosci = DateTime.Today;
                // termin is today plus N days, turned into an integer by DateTimeHelper.ToInt and
                // formatted straight into the SQL. With Ponowienie 0, the condition takes invoices
                // not in status 4 whose term is on or before that day. With a window R, it also
                // requires the term to be after today + 1 - R; for example, N = 3 and R = 1 gives
                // a term after today and up to today + 3. A negative N matches neither branch, so
                // an active status then adds nothing.
                int termin = DateTimeHelper.ToInt(dataTerminuPlatnosci.AddDays(filtr.TerminPlatnosciDniPrzedTerminem));
                if (filtr.TerminPlatnosciDniPrzedTerminem >= 0 && filtr.TerminPlatnosciDniPrzedTerminemPonowienie == 0)
                {
                    warunek += string.Format(" AND (Faktury.IDStatusFaktury <> 4) AND (Faktury.TerminPlatnosci <= {0}) ", termin);
                }
                else if (filtr.TerminPlatnosciDniPrzedTerminem >= 0 && filtr.TerminPlatnosciDniPrzedTerminemPonowienie > 0)
                {
                    SetUserParameter("@TerminPlatnosciDniPrzedOd", DateTime.Today.AddDays(1 - filtr.TerminPlatnosciDniPrzedTerminemPonowienie));
                    warunek += string.Format(" AND (Faktury.IDStatusFaktury <> 4) AND ((Faktury.TerminPlatnosci > @TerminPlatnosciDniPrzedOd) AND (Faktury.TerminPlatnosci <= {0})) ", termin);
                }
            }

            if (filtr.StatusTerminPlatnosciDniPoTerminie == BaseClasses.Enums.Filtr.Status.Aktywny)
            {
                // This counts backwards: N days overdue gives termin = today - N, and the
                // condition takes invoices not in status 4 that are due on or before it. With a
                // window R, the range runs from today - N up to, but not including, today + 1 - R;
                // for example, N = 7 and R = 1 gives today - 7 up to before today. A negative N
                // again adds no condition.
                if (filtr.TerminPlatnosciDniPoTerminie >= 0 && filtr.TerminPlatnosciDniPoTerminiePonowienie == 0)
                {
                    DateTime dataTerminuPlatnosci = DateTime.Today;
                    int termin = DateTimeHelper.ToInt(dataTerminuPlatnosci.AddDays(-filtr.TerminPlatnosciDniPoTerminie));
                    warunek += string.Format(" AND (Faktury.IDStatusFaktury <> 4) AND (Faktury.TerminPlatnosci <= {0}) ", termin);
                }
                else if (filtr.TerminPlatnosciDniPoTerminie >= 0 && filtr.TerminPlatnosciDniPoTerminiePonowienie > 0)
                {
                    SetUserParameter("@TerminPlatnosciDniPoOd", DateTimeHelper.ToInt(DateTime.Today.AddDays(-filtr.TerminPlatnosciDniPoTerminie)));
                    SetUserParameter("@TerminPlatnosciDniPoDo", DateTime.Today.AddDays(1 - filtr.TerminPlatnosciDniPoTerminiePonowienie));
                    warunek += string.Format(" AND (Faktury.IDStatusFaktury <> 4) AND ((Faktury.TerminPlatnosci >= @TerminPlatnosciDniPoOd) AND (Faktury.TerminPlatnosci < @TerminPlatnosciDniPoDo)) ");
                }
            }

            if (filtr.StatusTerminowosc == BaseClasses.Enums.Filtr.Status.Aktywny)
            {
                // dzisiaj is today's date as the integer DateTimeHelper.ToInt returns. Both
                // choices exclude status 4 and compare TerminPlatnosci against that integer
                // inline.
                int dzisiaj = DateTimeHelper.ToInt(DateTime.Today);
                if (filtr.Terminowosc == BaseClasses.Enums.Filtr.Terminowosc.Przeterminowane)
                {
                    warunek += string.Format(" AND (Faktury.IDStatusFaktury <> 4) AND (Faktury.TerminPlatnosci <= {0}) ", dzisiaj);
                }
                if (filtr.Terminowosc == BaseClasses.Enums.Filtr.Terminowosc.Terminowe)
                {
                    warunek += string.Format(" AND (Faktury.IDStatusFaktury <> 4) AND (Faktury.TerminPlatnosci >= {0}) ", dzisiaj);
                }
            }

            #endregion

            #region Pozostałe filtry

            if (filtr.StatusUzytkownik == BaseClasses.Enums.Filtr.Status.Aktywny)
            {
                // The user, entity and contractor IDs are appended as literal values, unlike the
                // country and date conditions, which go through user parameters.
                warunek += " AND Faktury.IDUzytkownika = " + filtr.IdUzytkownika;
            }

            if (filtr.StatusPodmiot == BaseClasses.Enums.Filtr.Status.Aktywny)
            {
                warunek += " AND Faktury.IDPodmiotu = " + filtr.IdPodmiotu;
            }

            if (filtr.StatusKontrahent == BaseClasses.Enums.Filtr.Status.Aktywny)
            {
                warunek += " AND Faktury.IDKontrahenta = " + filtr.IdKontrahenta;
            }

            if (filtr.StatusKontrahentPanstwo == BaseClasses.Enums.Filtr.Status.Aktywny)
            {
                // This condition refers to KontrahentZewnetrzny, so it works only where the join
                // registered in the constructor is part of the query.
                warunek += " AND (KontrahentZewnetrzny.PanstwoSymbol = @KontrahentPanstwo) ";
                SetUserParameter("@KontrahentPanstwo", filtr.KontrahentPanstwo);
            }

            if (filtr.StatusBlokada == BaseClasses.Enums.Filtr.Status.Aktywny)
            {
                if (filtr.Blokada == BaseClasses.Enums.Filtr.Blokada.Zablokowane)
                {
                    // Zablokowane keeps statuses other than 4 and 5, and Odblokowane keeps only 4
                    // and 5. A NULL IDStatusFaktury satisfies neither, because SQL comparisons
                    // with NULL are not true.
                    warunek += " AND (Faktury.IDStatusFaktury NOT IN (4, 5)) ";
                }
                if (filtr.Blokada == BaseClasses.Enums.Filtr.Blokada.Odblokowane)
                {
                    warunek += " AND (Faktury.IDStatusFaktury IN (4, 5)) ";
                }
            }

            if (filtr.StatusMail == BaseClasses.Enums.Filtr.Status.Aktywny)
            {
                if (filtr.Mail == BaseClasses.Enums.Filtr.Mail.Wyslane)
                {
                    // Bit 64 of ImportDrukowanaZSystemuObvitec is tested, with NULL read as 0.
                    // NieWyslane also requires Podmiot.RodzajAdresuEmailWartosc to be 2, so it
                    // depends on the Podmiot join.
                    warunek += " AND ((ISNULL(Faktury.ImportDrukowanaZSystemuObvitec,0) & 64) = 64) ";
                }
                if (filtr.Mail == BaseClasses.Enums.Filtr.Mail.NieWyslane)
                {
                    warunek += " AND ((ISNULL(Faktury.ImportDrukowanaZSystemuObvitec,0) & 64) = 0) AND (Podmiot.RodzajAdresuEmailWartosc IN (2)) ";
                }
            }

            #endregion

            // This condition is added whatever the filter holds, so rows with bit 8 of
            // StatusPodmiotu set are excluded from every filtered result, as in CzyIstnieje. It
            // also means warunek is never empty when passed on.
            warunek += " AND (ISNULL(Faktury.StatusPodmiotu,3) & 8) <> 8 ";
            warunek = warunek.Trim().Replace("Faktury.GUID", "Faktury.GUID");
            // Trim removes the leading space so this check can see a leading AND, and Substring(4)
            // drops "AND ". For example, with every optional filter off, the text "AND
            // (ISNULL(Faktury.StatusPodmiotu,3) & 8) <> 8" becomes
            // "(ISNULL(Faktury.StatusPodmiotu,3) & 8) <> 8".
            if (warunek.StartsWith("AND"))
            {
                warunek = warunek.Substring(4);
            }
            // The finished condition goes to the base class together with the user parameters set
            // above.
            base.SetFilter(warunek);
        }

        /// <summary>
        /// Metoda ustawia doZaplaty z netto.
        /// </summary>
        /// <param name="idFaktury">ID faktury</param>
        public void UstawDoZaplaty(int idFaktury)
        {
            try
            {
                OpenConnection();

                // All reads and the final UPDATE run in one transaction. DoZaplaty and
                // IDStatusFaktury are therefore written from sums taken together, and a failure
                // rolls both back.
                using (SqlTransaction transaction = m_Connection.BeginTransaction("Ustaw do zaplaty"))
                {
                    m_Command.Transaction = transaction;

                    //wartosc rozliczen
                    m_Command.CommandText = string.Format("SELECT SUM(ISNULL(WartoscRozliczenia,0) + ISNULL(ZaokraglenieKwotyRozliczenia,0)) FROM Rozliczenia WITH (NOLOCK) WHERE IDFakturaDo = {0}", idFaktury);
                    // This sums the settlements recorded against this invoice as IDFakturaDo, with
                    // each one's rounding amount added. A SUM over no rows is NULL in SQL, and
                    // that scalar goes through ToDecimalRounded like any other.
                    decimal wartoscRozliczen = DataGettingHelper.ToDecimalRounded(m_Command.ExecuteScalar(), 0, 2);

                    //wartosc dokumentu
                    m_Command.CommandText = string.Format("SELECT SUM(ISNULL(PozycjaFakturyWartoscNetto,0)) FROM PozycjeFaktury WITH (NOLOCK) WHERE IDPozycjeFaktury = {0}", idFaktury);
                    // Only the net item column is summed, so the document value here is the net
                    // total of the items.
                    decimal wartoscDokumentu = DataGettingHelper.ToDecimalRounded(m_Command.ExecuteScalar(), 0, 2);

                    //do zaplaty
                    decimal doZaplaty = Zaokraglanie.DecimalRound(wartoscDokumentu - wartoscRozliczen, 2);

                    //wartosc korekt
                    m_Command.Parameters.Clear();
                    // Invoices whose IDParagonu holds this invoice's ID are counted as its
                    // corrections. Their net item values are summed here, and their own
                    // settlements just below. The ID is concatenated into the text, and
                    // Parameters.Clear keeps no leftover parameters on the shared command.
                    m_Command.CommandText = "SELECT SUM(ISNULL(PozycjaFakturyWartoscNetto,0)) FROM PozycjeFaktury PF WITH (NOLOCK) INNER JOIN Faktury WITH (NOLOCK) ON Faktury.ID = PF.IDPozycjeFaktury WHERE Faktury.IDParagonu = " + idFaktury;
                    decimal wartoscKorekt = DataGettingHelper.ToDecimalRounded(m_Command.ExecuteScalar(), 0, 2);
                    //zaplaty z korektami razem
                    decimal zaplatyZKorektyMinus = doZaplaty + wartoscKorekt;

                    //rozliczenia korekty
                    m_Command.Parameters.Clear();
                    m_Command.CommandText = "SELECT SUM(ISNULL(WartoscRozliczenia,0) + ISNULL(ZaokraglenieKwotyRozliczenia,0)) FROM Rozliczenia R WITH (NOLOCK) INNER JOIN Faktury F WITH (NOLOCK) ON F.ID = R.IDFakturaDo WHERE F.IDParagonu = " + idFaktury;
                    decimal rozliczeniaKorekt = DataGettingHelper.ToDecimalRounded(m_Command.ExecuteScalar(), 0, 2);
                    //zaplaty z rozliczeniami korekt razem (liczba brana do statusu)
                    decimal zaplatyZKorektyPlus = wartoscDokumentu + rozliczeniaKorekt;

                    //status
                    int status = 0;

                    // Example: items 100, settlements 40, correction items -10 and correction
                    // settlements 0 give doZaplaty 60, zaplatyZKorektyMinus 50 and
                    // zaplatyZKorektyPlus 100. Since 50 is above 0 and below 100, and settlements
                    // are positive, the status is 2, while DoZaplaty is stored as 60 without the
                    // correction. Settlements of 100 instead give 0, then -10 after the
                    // correction, so status 5. A case none of the tests catch, such as no
                    // settlements yet, keeps status 0.
                    if (zaplatyZKorektyMinus < 0)
                    {
                        status = 5;
                    }
                    else if (zaplatyZKorektyMinus == 0)
                    {
                        status = 4;
                    }
                    else if (zaplatyZKorektyMinus > 0 && zaplatyZKorektyMinus < zaplatyZKorektyPlus && wartoscRozliczen > 0)
                    {
                        status = 2;
                    }

                    // Parameters were cleared before the last reads, so the UPDATE carries only
                    // these two values. The ID is formatted into the text.
                    m_Command.Parameters.AddWithValue("@DoZaplaty", doZaplaty);
                    m_Command.Parameters.AddWithValue("@Status", status);

                    m_Command.CommandText = string.Format("UPDATE Faktury SET DoZaplaty = @DoZaplaty, IDStatusFaktury = @Status WHERE ID = {0}", idFaktury);
                    m_Command.ExecuteNonQuery();

                    transaction.Commit();
                    // Clearing after the commit keeps these two parameters off the shared
                    // m_Command for later calls.
                    m_Command.Parameters.Clear();
                }

                // Detaching the finished transaction stops later commands on m_Command from
                // running under it.
                m_Command.Transaction = null;
            }
            catch
            {
                if (m_Command.Transaction != null)
                {
                    // Rollback uses the same name given to BeginTransaction. The exception is then
                    // rethrown unchanged, and finally closes the connection in either case.
                    m_Command.Transaction.Rollback("Ustaw do zaplaty");
                }
                throw;
            }
            finally
            {
                CloseConnection();
            }
        }

        /// <summary>
        /// Metoda ustawia numer paragonu w fakturze.
        /// </summary>
        /// <param name="idFaktury">ID faktury</param>
        /// <param name="idParagonu">ID paragonu</param>
        public void UstawNrParagonu(int idFaktury, int idParagonu)
        {
            // IDParagonu is the link UstawDoZaplaty follows to find corrections. Setting it makes
            // this invoice's items and settlements count in the totals of invoice idParagonu the
            // next time those totals are recomputed.
            ExecuteQuery(string.Format("UPDATE Faktury SET IDParagonu = {0} WHERE ID = {1}", idParagonu, idFaktury));
        }

        /// <summary>
        /// Metoda ustawia numer wyciągu bankowego w fakturze.
        /// </summary>
        /// <param name="idFaktury">ID faktury</param>
        public void UstawNrWyciaguBankowego(int idFaktury, string nrWyciagu)
        {
            SqlParameter[] wartosci = { new SqlParameter("@NrWyciaguBankowego", nrWyciagu) };
            // The statement number goes in as a parameter, so its text is stored as given. The ID
            // is formatted into the SQL.
            ExecuteQuery(string.Format("UPDATE Faktury SET NrWyciaguBankowego = @NrWyciaguBankowego WHERE ID = {0}", idFaktury), wartosci);
        }

        /// <summary>
        /// Metoda ustawia odpowiedni bit.
        /// </summary>
        /// <param name="idFaktury">ID faktury</param>
        public void UstawPoleBitowe(int idFaktury, string nazwaPola, bool wartosc)
        {
            // The column name is bracket-quoted by NazwaPolaSql, and the value is written as 1 or
            // 0. Any column name is accepted, not only the bit columns registered above.
            ExecuteQuery(string.Format("UPDATE {0} SET {1}={2} WHERE ID = {3}", TableName, NazwaPolaSql(nazwaPola), wartosc ? 1 : 0, idFaktury));
        }

        /// <summary>
        /// Metoda ustawia odpowiedni bit.
        /// </summary>
        /// <param name="guidFaktury">GUID faktury</param>
        public void UstawPoleBitowe(Guid guidFaktury, string nazwaPola, bool wartosc)
        {
            List<SqlParameter> parametry = new List<SqlParameter>();
            parametry.Add(new SqlParameter("@GUID", SqlDbType.UniqueIdentifier) { Value = guidFaktury });
            // This is the same update keyed by GUID. It has no existence check, so an unknown GUID
            // simply updates no row.
            ExecuteQuery(string.Format("UPDATE {0} SET {1}={2} WHERE GUID = @GUID", TableName, NazwaPolaSql(nazwaPola), wartosc ? 1 : 0), parametry);
        }

        /// <summary>
        /// Zwraca nazwę pola ujętą w nawiasy kwadratowe.
        /// </summary>
        /// <param name="nazwaPola">Nazwa pola</param>
        private static string NazwaPolaSql(string nazwaPola)
        {
            // The name is wrapped in brackets, and any ']' is doubled so it cannot end the
            // identifier early; for example, "a]b" becomes "[a]]b]". Null is treated as empty and
            // gives "[]".
            return "[" + (nazwaPola ?? string.Empty).Replace("]", "]]") + "]";
        }


        /// <summary>
        /// Metoda usuwa wybarna faktura z bazy danych
        /// </summary>
        /// <param name="idFaktury">Identyfikator</param>
        public void UsunFakture(int idFaktury)
        {
            try
            {
                OpenConnection();

                // These defaults stay when no row is found. The -1 makes
                // UaktualnijSpisZarejestrowanychNumerow return without touching the numbering.
                int idPodmitu = -1;
                Guid GUIDLinii = Guid.Empty;
                // IDPodmiotu and GUIDLinii are read before the deletes because the numbering key
                // comes from the row about to be removed. The reader is disposed before the DELETE
                // commands run, since a connection cannot run another command while a
                // SqlDataReader on it is open, unless multiple active result sets are enabled.
                using (SqlDataReader reader = ExecuteReader(String.Format("SELECT IDPodmiotu, GUIDLinii FROM Faktury WITH (NOLOCK) WHERE ID = {0}", idFaktury)))
                {
                    if (reader.Read())
                    {
                        idPodmitu = (DataGettingHelper.ToInt(reader["IDPodmiotu"], -1));
                        GUIDLinii = (DataGettingHelper.ToGuid(reader["GUIDLinii"], null));
                    }
                }

                // Usuwamy wpisy z tabel powiazanych
                m_Command.CommandText = String.Format("DELETE FROM PozycjeFaktury WHERE IDPozycjeFaktury = {0}", idFaktury);
                // Items go first, then settlements in which the invoice is on either side
                // (IDFakturaDo or IDFakturaZ), and the invoice row last. This way no item or
                // settlement row is left referring to the deleted invoice.
                m_Command.ExecuteNonQuery();
                
                m_Command.CommandText = String.Format("DELETE FROM Rozliczenia WHERE IDFakturaDo = {0} OR IDFakturaZ = {0}", idFaktury);
                m_Command.ExecuteNonQuery();

                // Usuwamy wpis z tabeli glownej
                m_Command.CommandText = String.Format("DELETE FROM Faktury WHERE ID = {0}", idFaktury);
                // Once the row is gone, the numbering counter is recomputed from the invoices that
                // remain under the same entity and numbering line.
                m_Command.ExecuteNonQuery();

                //Aktualizuj numerację.
                UaktualnijSpisZarejestrowanychNumerow(new KluczNumeracji(idPodmitu, GUIDLinii));
            }
            finally
            {
                CloseConnection();
            }
        }

        /// <summary>
        /// Metoda usuwa powiazanie faktury od paragonu
        /// </summary>
        /// <param name="idParagonu">ID paragonu</param>
        public void UsunPowiazanieDoParagonu(int idParagonu)
        {
            // This clears the link on every invoice pointing at this ID, using 0 as the no-link
            // value. Those invoices then stop counting as corrections when UstawDoZaplaty
            // recomputes that invoice.
            ExecuteQuery(String.Format("UPDATE Faktury SET IDParagonu = 0 WHERE IDParagonu = {0}", idParagonu));
        }

        /// <summary>
        /// Tworzy nowa fakture dla kontrahenta i podmiotu
        /// </summary>
        /// <param name="idKontrahenta">idKontrahenta</param>
        /// <param name="idPodmiotu">idPodmiotu</param>
        /// <returns>DataRow z utworzona faktura</returns>
        public DataRow UtworzNowaFakture(int idKontrahenta, int idPodmiotu)
        {
            int nowyIdFaktury;
            try
            {
                OpenConnection();

                using (SqlTransaction transaction = m_Connection.BeginTransaction("UtworzNowa"))
                {
                    m_Command.Transaction = transaction;

                    // The new ID is the stored LastID plus 1. It is read and then written back
                    // inside the same transaction that inserts the row; UPDLOCK holds the counter
                    // until commit, so two concurrent callers cannot read the same LastID.
                    m_Command.CommandText = "SELECT LastID FROM IndeksyCiagle WITH (UPDLOCK) WHERE Nazwa = 'Faktury'";
                    // If no counter row exists, the ToInt default of 0 applies, so the first ID is
                    // 1.
                    nowyIdFaktury = DataGettingHelper.ToInt(m_Command.ExecuteScalar(), 0) + 1;

                    m_Command.CommandText = String.Format("UPDATE IndeksyCiagle SET LastID = '{0}' WHERE Nazwa = 'Faktury'", (nowyIdFaktury + 1));
                    m_Command.ExecuteNonQuery();

                    m_Command.CommandText = "INSERT INTO Faktury (ID, IDKontrahenta, IDPodmiotu, GUIDLinii) VALUES (@ID, @IDKontrahenta, @IDPodmiotu, @GUIDLinii)";
                    // Only the key, contractor, entity and numbering line are set here, and the
                    // row starts on the Numeracja.LINIA_GLOWNA numbering line. The other columns
                    // are left unset.
                    m_Command.Parameters.Add("@ID", SqlDbType.Int).Value = nowyIdFaktury;
                    m_Command.Parameters.Add("@IDKontrahenta", SqlDbType.Int).Value = idKontrahenta;
                    m_Command.Parameters.Add("@IDPodmiotu", SqlDbType.Int).Value = idPodmiotu;
                    m_Command.Parameters.Add("@GUIDLinii", SqlDbType.UniqueIdentifier).Value = Numeracja.LINIA_GLOWNA;
                    m_Command.ExecuteNonQuery();

                    transaction.Commit();
                }

                m_Command.Transaction = null;
            }
            catch (Exception)
            {
                if (m_Command.Transaction != null)
                {
                    m_Command.Transaction.Rollback("UtworzNowa");
                }
                throw;
            }

            // The row is read back through DajFakture only after the commit, so the returned
            // DataRow shows what the database stored for the new ID.
            return DajFakture(nowyIdFaktury);
        }

        /// <summary>
        /// Oznacza fakturę jako wysłaną
        /// </summary>
        /// <param name="idFaktury">Id faktury</param>
        public void WyslanoPrzypomnienie(int idFaktury)
        {
            SqlParameter parametr = new SqlParameter("@MarkerPrzypomnienia", SqlDbType.DateTime);
            // DateTime.Now is the local clock of the machine running this code, not the database
            // server's clock.
            parametr.Value = DateTime.Now;

            ExecuteQuery(string.Format("UPDATE {0} SET MarkerPrzypomnienia = @MarkerPrzypomnienia WHERE ID = {1}", this.TableName, idFaktury), new SqlParameter[] { parametr });
        }

        /// <summary>
        /// Zaktualizuj status dokumentu KSeF
        /// </summary>
        /// <param name="guidFaktury">GUID faktury</param>
        /// <param name="ksefStatus">Status dokumentu</param>
        /// <param name="ksefReferenceNumber">KSeF Id</param>
        /// <param name="ksefDataWystawienia">Data dokumentu</param>
        /// <param name="verificationHash">Verification hash</param>
        /// <param name="ksefTargetApi">KSeF Target Api</param>
        public void ZaktulizowanoStatusDokumentuKSeF(Guid guidFaktury, string ksefStatus, string ksefReferenceNumber, DateTime? ksefDataWystawienia, string verificationHash, string ksefTargetApi)
        {
            // Null or empty strings and a missing date become DBNull, so those columns are stored
            // as NULL. ksefStatus alone is passed as given.
            List<SqlParameter> parametry = new List<SqlParameter>()
            {
                new SqlParameter("@GUID", SqlDbType.UniqueIdentifier) {Value = guidFaktury }
                , new SqlParameter("@KSeFStatus", SqlDbType.NVarChar) { Value = ksefStatus }
                , new SqlParameter("@KSeFReferenceNumber", SqlDbType.NVarChar) { Value = !string.IsNullOrEmpty(ksefReferenceNumber) ? (object) ksefReferenceNumber : DBNull.Value }
                , new SqlParameter("@KSeFDataWystawienia", SqlDbType.DateTime) { Value = !ksefDataWystawienia.HasValue ? (object) DBNull.Value : ksefDataWystawienia.Value }
                , new SqlParameter("@KSeFVerificationHash", SqlDbType.NVarChar) { Value = !string.IsNullOrEmpty(verificationHash) ? (object)verificationHash : DBNull.Value }
                , new SqlParameter("@KSeFTargetApi", SqlDbType.NVarChar) { Value = !string.IsNullOrEmpty(ksefTargetApi) ? (object)ksefTargetApi : DBNull.Value }
            };
            // The IF EXISTS guard turns an unknown GUID into a silent no-op, with no error raised.
            var sql = "IF EXISTS(SELECT [ID] FROM " + TableName + " WITH (NOLOCK) WHERE GUID = @GUID) UPDATE " + TableName + " SET KSeFStatus = @KSeFStatus, KSeFReferenceNumber = @KSeFReferenceNumber, KSeFDataWystawienia = @KSeFDataWystawienia, KSeFVerificationHash = @KSeFVerificationHash, KSeFTargetApi = @KSeFTargetApi WHERE GUID = @GUID";
            ExecuteQuery(sql, parametry);
        }

        /// <summary>
        /// Zaktualizuj status
        /// </summary>
        public void UtworzonoDokumentKSeF(int idFaktury)
        {
            List<SqlParameter> parametry = new List<SqlParameter>()
            {
                new SqlParameter("@KSeFHasInvoice", SqlDbType.Bit) { Value = true }
                , new SqlParameter("@KSeFStatus", SqlDbType.NVarChar) { Value = KSeFStatus.DefaultStatus }
            };
            // This marks by integer ID that a KSeF document exists and sets its status to
            // KSeFStatus.DefaultStatus. UsunietoDokumentKSeF clears the flag again by GUID.
            ExecuteQuery($"UPDATE {TableName} SET KSeFHasInvoice=@KSeFHasInvoice, KSeFStatus=@KSeFStatus WHERE ID = {idFaktury}", parametry);
        }

        /// <summary>
        /// Zaktualizuj status usunięcia dokumentu z KSeF
        /// </summary>
        /// <param name="guidFaktury">GUID faktury</param>
        public void UsunietoDokumentKSeF(Guid guidFaktury)
        {
            List<SqlParameter> parametry = new List<SqlParameter>()
            {
                new SqlParameter("@GUID", SqlDbType.UniqueIdentifier) {Value = guidFaktury }
                , new SqlParameter("@KSeFHasInvoice", SqlDbType.Bit) { Value = false }
                , new SqlParameter("@KSeFStatus", SqlDbType.NVarChar) { Value = string.Empty }
            };
            // Clearing stores an empty string as the status, not NULL. The same IF EXISTS guard
            // skips unknown GUIDs.
            ExecuteQuery("IF EXISTS(SELECT [ID] FROM " + TableName + " WITH (NOLOCK) WHERE GUID = @GUID) UPDATE " + TableName + " SET KSeFHasInvoice=@KSeFHasInvoice, KSeFStatus=@KSeFStatus WHERE GUID = @GUID", parametry);
        }

        /// <summary>
        /// Zaktualizuj pole: KSeFCustomReferenceNumber
        /// </summary>
        /// <param name="guidFaktury">GUID faktury</param>
        /// <param name="kSeFCustomReferenceNumber"></param>
        public void ZaktualizowanoKSeFCustomReferenceNumber(Guid guidFaktury, string kSeFCustomReferenceNumber)
        {
            List<SqlParameter> parametry = new List<SqlParameter>()
            {
                new SqlParameter("@GUID", SqlDbType.UniqueIdentifier) {Value = guidFaktury }
                , new SqlParameter("@KSeFCustomReferenceNumber", SqlDbType.NVarChar) { Value = kSeFCustomReferenceNumber }
            };
            // The custom reference number is passed as given, without the empty-to-NULL mapping
            // the status update applies.
            ExecuteQuery("IF EXISTS(SELECT [ID] FROM " + TableName + " WITH (NOLOCK) WHERE GUID = @GUID) UPDATE " + TableName + " SET KSeFCustomReferenceNumber = @KSeFCustomReferenceNumber WHERE GUID = @GUID", parametry);
        }

        /// <summary>
        /// Metoda aktualizuje spis numerow uzywanych na fakturach.
        /// </summary>
        /// <param name="klucz">Klucz numeracji.</param>
        private void UaktualnijSpisZarejestrowanychNumerow(KluczNumeracji klucz)
        {
            // A negative entity ID is the value UsunFakture leaves when the invoice was not found,
            // so there is nothing to recompute.
            if (klucz.IDPodmiotu < 0)
            {
                return;
            }

            try
            {
                OpenConnection();

                // ExecuteScalar returns IDNumeracja from one of the invoices still left under this
                // entity and numbering line. The line GUID is quoted into the SQL as text.
                m_Command.CommandText = String.Format("SELECT IDNumeracja FROM {0} WHERE IDPodmiotu = {1} AND GUIDLinii = '{2}'", TableName, klucz.IDPodmiotu, klucz.GuidLiniiNumeracji);
                object idNumeracji = m_Command.ExecuteScalar();

                // If no invoice remains, or the one read has a NULL IDNumeracja, the else branch
                // sets the counter to 0.
                if (idNumeracji != null && idNumeracji != DBNull.Value)
                {
                    // The highest NumerPorzadkowy used under that numbering becomes the new
                    // counter value; for example, remaining numbers 5 and 7 give 7. The casts
                    // assume IDNumeracja is int and NumerPorzadkowy bigint, matching the types
                    // registered in the constructor.
                    m_Command.CommandText = String.Format("SELECT MAX(NumerPorzadkowy) FROM {0} WHERE IDNumeracja = {1}", TableName, (int)idNumeracji);

                    object lastNr = m_Command.ExecuteScalar();

                    // MAX returns NULL when every NumerPorzadkowy under that numbering is NULL,
                    // and then the counter is left unchanged.
                    if (lastNr != DBNull.Value)
                    {
                        this.UstawNumerGMR(Indeksy.FAKTURA, (long)lastNr, klucz);
                    }
                }
                else // Nie ma żadnego, znaczy usunięto wszystkie dok. to trzeba usunąć wpisy i w IndeksyCiagle i w NumeracjaZarezerwowanychNr
                {
                    UstawNumerGMR(Indeksy.FAKTURA, 0, klucz);
                }
            }
            finally
            {
                CloseConnection();
            }
        }
    }
    #endregion
    #endregion
}
