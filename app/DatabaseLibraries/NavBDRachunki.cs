/*
 * Maps the invoice table onto a navigable data source and provides the reads and updates the rest
 * of the program runs against single invoices. The constructor registers every column, the joined
 * item tables and their join conditions, so the base class can build its queries; SetFilter later
 * narrows those queries with a WHERE fragment. UstawDoZaplaty derives payment state from sums over
 * payments, settlements and linked work, then writes the result back together with a status.
 * Several methods share the inherited m_Command and connection: each opens the connection, sets
 * the command text and parameters, and closes it in a finally block. The KSeF region records
 * e-invoice state changes reported through IKSeFEventsHandler.
 */
using BaseClasses;
using BaseClasses.Consts;
using BaseClasses.Enums;
using BaseClasses.Filters;
using BaseClasses.Helpers;
using BaseClasses.Models;
using BaseClasses.Models.KSeF;
using BaseClasses.PriceComputator;
using DatabaseLibraries.Interfaces;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using static DatabaseLibraries.CBDBaseConnection;

namespace DatabaseLibraries
{
    /// <summary>
    /// On top of the navigation it inherits, implements IKSeFEventsHandler, so KSeF processing can
    /// write its results into invoice rows by GUID or by id.
    /// </summary>
    public class NavBDRachunki : BaseNavigable, Interfaces.IKSeFEventsHandler
    {
        /// <summary>
        /// An empty connection string is passed unchanged to the base class; the table name and
        /// primary key come from Objekty constants.
        /// </summary>
        public NavBDRachunki(string connectionString = "") : base(Objekty.TABLE_RACHUNKI, Objekty.PRIMARY_KEY, connectionString)
        {
            #region Table mapping
            // Columns of the invoice table itself, each registered with its SQL type.
            this.AddColumn(Objekty.PRIMARY_KEY, SqlDbType.Int);
            this.AddColumn(Objekty.GUID, SqlDbType.UniqueIdentifier);
            this.AddColumn(Objekty.NUMER_FAKTURY, SqlDbType.VarChar);
            // The BigInt type here matches the long cast that SetWolnyNumerNadrzedny applies when
            // it reads this column back.
            this.AddColumn(DbContext.BT_INTEGER_ID, SqlDbType.BigInt);
            this.AddColumn(Objekty.DATA_SPRZEDAWCY, SqlDbType.NVarChar);
            this.AddColumn(Objekty.ID_PODMIOTU, SqlDbType.Int);
            this.AddColumn(Objekty.ID_KONTRAHENTA, SqlDbType.Int);
            this.AddColumn(Objekty.ID_PODWYKONAWCY, SqlDbType.Int);
            this.AddColumn(Objekty.ID_BUDOWY, SqlDbType.Int);
            this.AddColumn(Objekty.ID_WZOR_RACHUNKOW, SqlDbType.Int);
            this.AddColumn(Objekty.EL_TEXT_TYPE, SqlDbType.VarChar);
            this.AddColumn(Objekty.DATA_SPRZEDANIA, SqlDbType.DateTime);
            this.AddColumn(Objekty.DRUKOWANO, SqlDbType.Int);
            this.AddColumn(Objekty.SZCZEGOLY_SPRZEDAZY_END_DATE, SqlDbType.DateTime);
            this.AddColumn(Objekty.DO_ZAPLATY, SqlDbType.DateTime);
            this.AddColumn(Objekty.ZAKONCZONY, SqlDbType.DateTime);
            this.AddColumn(Objekty.SZCZEGOLY_SPRZEDAZY_START_DATE_TYPE, SqlDbType.Int);
            this.AddColumn(Objekty.DOKUMENT_BLOKADA, SqlDbType.Int);
            this.AddColumn(Objekty.ID_UZYTKOWNIKA, SqlDbType.Int);
            this.AddColumn(Objekty.ID_FAKTURY_KORYGOWANEJ, SqlDbType.Int);
            this.AddColumn(Objekty.EL_RACHUNEK_BANKOWY, SqlDbType.NVarChar);
            this.AddColumn(Objekty.KOD_SWIFT, SqlDbType.VarChar);
            this.AddColumn(Objekty.KRAJ, SqlDbType.VarChar);
            this.AddColumn(Objekty.WART_NAL_SUMA, SqlDbType.Decimal);
            this.AddColumn(Objekty.WART_NAL_SUMA_OLD, SqlDbType.Decimal);
            this.AddColumn(Objekty.KSEF_STATUS, SqlDbType.Int);
            this.AddColumn(Objekty.SUMA_POZOSTALO, SqlDbType.Decimal);
            this.AddColumn(Objekty.KSEF_NUMER_REFERENCYJNY, SqlDbType.VarChar);
            this.AddColumn(Objekty.KSEF_DATA_WYSTAWIENIA, SqlDbType.VarChar);
            this.AddColumn(Objekty.CZY_UMOWA_O_ROBOTE_BUDOWLANE, SqlDbType.Bit);
            this.AddColumn(Objekty.NIE_EKSPORTUJ_DO_BT, SqlDbType.Bit);
            this.AddColumn(Objekty.PONAGLENIE_WYSLANE, SqlDbType.Bit);
            this.AddColumn(Objekty.POZA_ZAKRESEM_KSEF, SqlDbType.Bit);
            this.AddColumn(Objekty.WYSLANO_MAIL, SqlDbType.Bit);
            this.AddColumn(Objekty.KSEF_METHODTYPE, SqlDbType.VarChar);
            this.AddColumn(Objekty.KSEF_PEPPOL_ID_SCHEMAT, SqlDbType.NVarChar);
            this.AddColumn(Objekty.KSEF_SYSTEM_NUMBER, SqlDbType.VarChar);
            this.AddColumn(Objekty.NR_WYCIAGU_BANKOWEGO, SqlDbType.VarChar);
            this.AddColumn(Objekty.ZAPLATA, SqlDbType.Decimal);
            this.AddColumn(Objekty.SPOSOB_ROZLICZENIA, SqlDbType.NVarChar);
            this.AddColumn(Objekty.FLAGA_ZAPLACONA, SqlDbType.Int);
            this.AddColumn(Objekty.KSEF_TRESC_FAKTURY, SqlDbType.Int);
            this.AddColumn(Objekty.EL_KSEF_IMPORT, SqlDbType.VarChar);
            this.AddColumn(Objekty.KSEF_UPO, SqlDbType.VarChar);
            this.AddColumn(Objekty.OPIS_KONTRAHENTA, SqlDbType.VarChar);
            this.AddColumn(Objekty.NR_DO_LIPIEC, SqlDbType.VarChar);
            this.AddColumn(Objekty.NR_DOP, SqlDbType.VarChar);
            this.AddColumn(Objekty.PRZYPOMNIENIE_WYSLANE, SqlDbType.VarChar);
            this.AddColumn(Objekty.NUMER_WEWNETRZNY, SqlDbType.VarChar);
            this.AddColumn(Objekty.OPIS_DOKUMENTU, SqlDbType.VarChar);
            this.AddColumn(Objekty.OPIS_PODMIOTU, SqlDbType.VarChar);
            this.AddColumn(Objekty.DOKUMENTS_TYP, SqlDbType.Int);
            this.AddColumn(Objekty.EL_PODPIS, SqlDbType.Bit);
            this.AddColumn(Objekty.FLAGA, SqlDbType.Int);
            this.AddColumn(Objekty.KSEF_DATA_WYSLANIA, SqlDbType.DateTime);
            this.AddColumn(Objekty.EL_PRACOWNIK, SqlDbType.Int);
            this.AddColumn(Objekty.DOKUMENT_UWAGI, SqlDbType.Int);
            this.AddColumn(Objekty.EL_FORMAT, SqlDbType.Int);
            this.AddColumn(Objekty.EL_USLUGI, SqlDbType.VarChar);
            this.AddColumn(Objekty.DATA_ZMIANY, SqlDbType.DateTime);
            this.AddColumn(Objekty.PKWIU, SqlDbType.Int);
            this.AddColumn(Objekty.NR_KONTA, SqlDbType.VarChar);
            this.AddColumn(Objekty.DATA_WYSTAWIENIA, SqlDbType.DateTime);
            this.AddColumn(Objekty.OPIS_DLA_KSEF, SqlDbType.VarChar);
            this.AddColumn(Objekty.EL_ADNOTACJE, SqlDbType.VarChar);
            this.AddColumn(Objekty.PRZEZNACZENIE_PLATNOSCI, SqlDbType.VarChar);
            this.AddColumn(Objekty.KSEF_WYSLANO, SqlDbType.Bit);
            this.AddColumn(Objekty.KSEF_SELLER_PREFIX, SqlDbType.NVarChar);
            this.AddColumn(Objekty.KSEF_BUYER_PREFIX, SqlDbType.NVarChar);
            this.AddColumn(Objekty.KSEF_PROJECT_REFERENCE_NUMBER, SqlDbType.NVarChar);
            this.AddColumn(Objekty.GUID_LINII_NUMERACJI, SqlDbType.UniqueIdentifier);
            this.AddColumn(Objekty.ROZLICZENIE_WALUTOWE, SqlDbType.NVarChar);
            this.AddColumn(Objekty.NR_UMOWY_POTRACENIA, SqlDbType.NVarChar);
            this.AddColumn(Objekty.EL_TIN_UE, SqlDbType.NVarChar);
            this.AddColumn(Objekty.EL_US_TIN_UE, SqlDbType.NVarChar);
            this.AddColumn(Objekty.KSEF_ADNOTACJE_REFERENCJA, SqlDbType.NVarChar);
            this.AddColumn(Objekty.KSEF_NUMER_WEWNETRZNY_REFERENCJA, SqlDbType.NVarChar);
            this.AddColumn(Objekty.KSEF_PAYMENT_DATE_PL_GOV_REFERENCJA, SqlDbType.DateTime);
            this.AddColumn(Objekty.URZAD_SKARBOWY_STATUS_LACZNOSCI, SqlDbType.Bit);
            this.AddColumn(Objekty.URZAD_SKARBOWY_ACCESS, SqlDbType.NVarChar);
            this.AddColumn(Objekty.URZAD_SKARBOWY_REFERENCE_NUMBER, SqlDbType.NVarChar);
            this.AddColumn(Objekty.KSEF_PLATNOSC_REFERENCJA, SqlDbType.NVarChar);

            string wersjaBT = "Wersja";
            // Registered as WersjaSkrypt, with the bare name Wersja as the last argument. Mappings
            // below use the same slot to hold SQL expressions.
            this.AddColumn($"{wersjaBT}Skrypt", SqlDbType.NVarChar, true, null, wersjaBT);
            #endregion

            #region Relacje tabel

            #region Faktury towary i usługi BT

            // These overloads name the related table first, so each column comes from the BT
            // elements table joined below rather than from the invoice table.
            this.AddColumn(Objekty.BT_ELEMENTY_FAKTURY, Objekty.NR_FAKTURY, SqlDbType.VarChar, false);
            this.AddColumn(Objekty.BT_ELEMENTY_FAKTURY, Objekty.BT_TYP, SqlDbType.VarChar, false);
            this.AddColumn(Objekty.BT_ELEMENTY_FAKTURY, Objekty.ID_ZRODLOWE, SqlDbType.Int, false);

            #endregion

            #region Faktury towary i usługi ELEMENTY FAKTURY

            // Columns taken from the invoice element table through the same table-first overload.
            this.AddColumn(Objekty.TABLE_ELEMENTY_FAKTURY, Objekty.ID_USLUGI, SqlDbType.NVarChar, false);
            this.AddColumn(Objekty.TABLE_ELEMENTY_FAKTURY, Objekty.NAZWA, SqlDbType.NVarChar, false);
            this.AddColumn(Objekty.TABLE_ELEMENTY_FAKTURY, Objekty.ID_RODZAJ_ID_USLUGI, SqlDbType.Int, false);
            // These three mappings compute values from old columns. Quantity is the old quantity
            // rounded to two places, and unit gross price is the old gross value divided by the
            // old quantity, so 3 units worth 30.00 give 10.00.
            this.AddColumn(Objekty.ILOSC, SqlDbType.Decimal, true, null, $"ROUND({Objekty.ILOSC_OLD},2)");
            this.AddColumn(Objekty.CENA_BRUTTO, SqlDbType.Decimal, true, null, $"{Objekty.WARTOSC_BRUTTO_OLD} / {Objekty.ILOSC_OLD}");
            this.AddColumn(Objekty.DODATKOWY_OPIS_USLUGI, SqlDbType.NVarChar, true, null, $"{Objekty.OPIS_OLD}");

            #endregion

            // Links an invoice to BT elements only when both its invoice number and its kind
            // match.
            this.AddJoinCondition($"( {Objekty.TABLE_RACHUNKI}.{Objekty.NUMER_FAKTURY} = {Objekty.BT_ELEMENTY_FAKTURY}.{Objekty.NR_FAKTURY}" +
                $" AND {Objekty.TABLE_RACHUNKI}.{Objekty.ID_RODZAJU} = {Objekty.BT_ELEMENTY_FAKTURY}.{Objekty.ID_TYP}) ", false);
            // Element rows attach by invoice id only when they carry no BT service GUID; rows that
            // carry one are matched by the last condition, through the document GUID.
            this.AddJoinCondition($"( {Objekty.TABLE_RACHUNKI}.{Objekty.PRIMARY_KEY} = {Objekty.TABLE_ELEMENTY_FAKTURY}.{Objekty.ID_FAKTURY}" +
                 $" AND {Objekty.TABLE_ELEMENTY_FAKTURY}.{Objekty.BT_USLUGI_FAKTURY_GUID} IS NULL) ", false);
            // Connects a BT element to its row in the element table through the element's source
            // id, within the same kind.
            this.AddJoinCondition($"( {Objekty.TABLE_RACHUNKI}.{Objekty.ID_RODZAJU} = {Objekty.BT_ELEMENTY_FAKTURY}.{Objekty.ID_RODZAJU}" +
                $" AND {Objekty.BT_ELEMENTY_FAKTURY}.{Objekty.ID_ZRODLOWE} = {Objekty.TABLE_ELEMENTY_FAKTURY}.{Objekty.ID_ELEMENTU_FAKTURY}) ", false);
            this.AddJoinCondition($" ( {Objekty.TABLE_RACHUNKI}.{Objekty.DOKUMENT_GUID} = {Objekty.TABLE_ELEMENTY_FAKTURY}.{Objekty.BT_USLUGI_FAKTURY_GUID})", false);


            #endregion
        }

        /// <summary>
        /// Static, so it runs without an instance, through the scalar helpers imported from
        /// CBDBaseConnection.
        /// </summary>
        public static int? PobierzFlage(int id)
        {
            return GetNullableIntScalar($"SELECT [{Objekty.FLAGA}] FROM [{Objekty.TABLE_RACHUNKI}] WHERE [{Objekty.PRIMARY_KEY}] = {id} ");
        }


        public static string PobierzNumerRachunku(int id)
        {
            // The id is written into the SQL text; the first column of the first row returned is
            // the result.
            return GetStringScalar($"SELECT {Objekty.NUMER_FAKTURY} FROM [{Objekty.TABLE_RACHUNKI}] WHERE [{Objekty.PRIMARY_KEY}] = {id} ");
        }

        /// <summary>
        /// The IF EXISTS form always yields a single 1 or 0, so the answer does not depend on how
        /// many invoices share the number. Both inputs are bound as typed parameters.
        /// </summary>
        public bool CzyIstnieje(int idPodmiotu, string numerRachunku)
        {
            List<SqlParameter> _params = new List<SqlParameter>() { new SqlParameter($"@{Objekty.ID_PODMIOTU}", SqlDbType.Int) { Value = idPodmiotu },
                                                                    new SqlParameter($"@{Objekty.NUMER_FAKTURY}", SqlDbType.VarChar) { Value = numerRachunku }
            };

            return DataGettingHelper.ToInt(this.ExecuteScalar(
                $"IF EXISTS (SELECT {Objekty.PRIMARY_KEY} FROM [{this.TableName}] WHERE {Objekty.ID_PODMIOTU} = @{Objekty.ID_PODMIOTU} AND {Objekty.NUMER_FAKTURY} = @{Objekty.NUMER_FAKTURY} ) SELECT 1 ELSE SELECT 0",
                _params), 0) == 1;
        }

        /// <summary>
        /// Uses the shared m_Command directly. The cast to bool needs a non-null bit value, so a
        /// NULL column or a missing row makes it throw instead of returning false.
        /// </summary>
        public bool CzyWyslanePonaglenie(int id)
        {
            try
            {
                OpenConnection();
                m_Command.CommandText = $"SELECT [{Objekty.PONAGLENIE_WYSLANE}] FROM [{this.TableName}] WHERE [{Objekty.PRIMARY_KEY}] = {id}";
                return (bool)m_Command.ExecuteScalar();
            }
            finally
            {
                CloseConnection();
            }
        }

        /// <summary>
        /// Same pattern as CzyWyslanePonaglenie, but names the WysłanoMail column literally instead
        /// of through Objekty.
        /// </summary>
        public bool CzyWyslanyMailem(int id)
        {
            try
            {
                OpenConnection();
                m_Command.CommandText = $"SELECT [WysłanoMail] FROM [{this.TableName}] WHERE [{Objekty.PRIMARY_KEY}] = {id}";
                return (bool)m_Command.ExecuteScalar();
            }
            finally
            {
                CloseConnection();
            }
        }

        /// <summary>
        /// Returns 0 when no invoice matches the entity and number, through ToInt's fallback. If
        /// several match, ExecuteScalar takes the first row returned.
        /// </summary>
        public int DajIdRachunku(int idPodmiotu, string numerRachunku)
        {
            List<SqlParameter> _params = new List<SqlParameter>() { new SqlParameter($"@{Objekty.ID_PODMIOTU}", SqlDbType.Int) { Value = idPodmiotu },
                        new SqlParameter($"@{Objekty.NUMER_FAKTURY}", SqlDbType.VarChar) { Value = numerRachunku }};

            return DataGettingHelper.ToInt(this.ExecuteScalar($"SELECT {Objekty.PRIMARY_KEY} FROM [{this.TableName}] WHERE {Objekty.ID_PODMIOTU} = @{Objekty.ID_PODMIOTU} AND {Objekty.NUMER_FAKTURY} = @{Objekty.NUMER_FAKTURY}", _params), 0);
        }

        /// <summary>
        /// Builds the row in an empty data set with these defaults: main numbering line, standard
        /// document type, all bit flags false, FLAGA 0, DRUKOWANO 1, and both the change and issue
        /// dates set to now.
        /// </summary>
        public DataRow DajNowyRachunek(int idPodmiotu)
        {
            // The GUID is created here because it is the only key known before the insert; it is
            // used afterwards to fetch the saved row.
            Guid rachunekGuid = Guid.NewGuid();

            DataSet ds = this.GetEmptyDataSet();
            DataRow row = ds.Tables[0].NewRow();
            row[Objekty.GUID] = rachunekGuid;
            row[Objekty.ID_PODMIOTU] = idPodmiotu;
            row[Objekty.GUID_LINII_NUMERACJI] = Numeracja.LINIA_GLOWNA;
            row[Objekty.DOKUMENTS_TYP] = (int)TypeOfDocument.DocumentType.Standardowy;
            row[Objekty.CZY_UMOWA_O_ROBOTE_BUDOWLANE] = false;
            row[Objekty.PONAGLENIE_WYSLANE] = false;
            row[Objekty.POZA_ZAKRESEM_KSEF] = false;
            row[Objekty.NIE_EKSPORTUJ_DO_BT] = false;
            row[Objekty.WYSLANO_MAIL] = false;
            row[Objekty.EL_PODPIS] = false;
            row[Objekty.FLAGA] = 0;
            row[Objekty.DRUKOWANO] = 1;
            row[Objekty.DATA_ZMIANY] = DateTime.Now;
            row[Objekty.DATA_WYSTAWIENIA] = DateTime.Now;

            ds.Tables[0].Rows.Add(row);
            // Persists the new row. The row returned below is read back from the database, so it
            // also holds the values assigned on insert.
            this.UpdateData();

            return this.DajRachunek(rachunekGuid);
        }

        public DataRow DajRachunek(Guid rachunekGuid)
        {
            // Takes the first matching row; when nothing matches, indexing Rows[0] throws.
            return this.GetRow($"{Objekty.GUID}", rachunekGuid).Tables[this.TableName].Rows[0];
        }

        public DataRow DajRachunek(int idRachunku)
        {
            // Same as the GUID overload but looks up by primary key, and it also throws when no
            // row exists.
            return this.GetRow(idRachunku).Tables[this.TableName].Rows[0];
        }

        public decimal IleDoZaplaty(int idRachunku)
        {
            try
            {
                OpenConnection();
                // Only rows with POZA_ZAKRESEM_KSEF = 0 qualify. The amount is rounded to two
                // places in SQL and again by the helper.
                m_Command.CommandText = $"SELECT ROUND([{Objekty.WART_NAL_SUMA}],2) FROM [{Objekty.TABLE_RACHUNKI}] WHERE [{Objekty.PRIMARY_KEY}] = {idRachunku} AND {Objekty.POZA_ZAKRESEM_KSEF} = 0";
                return DataGettingHelper.ToDecimalRounded(m_Command.ExecuteScalar(), 2);
            }
            finally
            {
                CloseConnection();
            }
        }
        public decimal IleZaplacono(int idRachunku)
        {
            // Sums currency payment amounts linked through ROZLICZENIA, where the settlement type
            // is standard or correcting and the settled document is standard. With no payments the
            // SUM is NULL and decimal.Zero is used. UstawDoZaplaty runs the same query as its
            // first step.
            return DataGettingHelper.ToDecimalRounded(this.ExecuteScalar($" SELECT SUM(P.OplataWaluta) as Suma FROM (PLATNOSC P JOIN ROZLICZENIA R ON( P.ID_Platnosci = R.ID_Platnosci AND R.TypRozliczenia IN({DocumentTypeTool.MakePaymentSQLInString(TypeOfDocument.DocumentType.Standardowy, TypeOfDocument.DocumentType.Korygujacy)}) AND R.TypDokumentuRozliczonego IN ({DocumentTypeTool.MakePaymentSQLInString(TypeOfDocument.DocumentType.Standardowy)})) ) WHERE R.ID_rozliczanego = { idRachunku }"), decimal.Zero, 2);
        }


        #region Filtrowanie

        public void SetFilter(CFiltrFaktur filtr)
        {
            string tString = string.Empty;
            // Rebuilds the whole filter on each call. Clearing user parameters first keeps values
            // bound by an earlier filter out of the new one; each active section then appends an "
            // AND ..." clause.
            this.ClearUserParameters();

            if (filtr.StatusDatyOdDo == BaseClasses.Enums.Filtr.Status.Aktywny)
            {
                tString += $" AND ({Objekty.DATA_WYSTAWIENIA} >= @data_OD)";
                tString += $" AND ({Objekty.DATA_WYSTAWIENIA} < @data_DO)";
                this.SetUserParameter("data_OD", filtr.DataOd.Date);
                // The upper bound is the day after DataDo, compared with a strict less-than, so
                // invoices issued at any hour on DataDo itself are included. A single-day range
                // covers that day from 00:00 up to, but not including, the next 00:00.
                this.SetUserParameter("data_DO", filtr.DataDo.Date.AddDays(1));
            }

            if (filtr.StatusRozliczenie == BaseClasses.Enums.Filtr.Status.Aktywny)
            {
                if (filtr.Rozliczenie == BaseClasses.Enums.Filtr.Rozliczenie.ROZLICZONE)
                {
                    // ISNULL treats a missing payment flag as 0, so rows with NULL appear under
                    // NIEROZLICZONE and never under ROZLICZONE.
                    tString += $" AND (ISNULL({Objekty.FLAGA_ZAPLACONA}, 0) = 1)";
                }

                if (filtr.Rozliczenie == BaseClasses.Enums.Filtr.Rozliczenie.NIEROZLICZONE)
                {
                    tString += $" AND (ISNULL({Objekty.FLAGA_ZAPLACONA}, 0) = 0)";
                }
            }

            if (filtr.StatusTerminZaplaty == BaseClasses.Enums.Filtr.Status.Aktywny)
            {
                // DateTime.MinValue means "no bound", so either end of the due-date range can be
                // set on its own.
                if (filtr.TerminZaplatyOd > DateTime.MinValue)
                {
                    tString += $" AND ({Objekty.DO_ZAPLATY} >= @termin_OD)";
                    this.SetUserParameter("termin_OD", filtr.TerminZaplatyOd.Date);
                }

                if (filtr.TerminZaplatyDo > DateTime.MinValue)
                {
                    tString += $" AND ({Objekty.DO_ZAPLATY} <= @termin_DO)";
                    // The bound is midnight of the following day with <=, so due dates up to and
                    // including that midnight match.
                    this.SetUserParameter("termin_DO", filtr.TerminZaplatyDo.Date.AddDays(1));
                }
            }

            if (filtr.StatusTerminowosc == BaseClasses.Enums.Filtr.Status.Aktywny)
            {
                if (filtr.Terminowosc == BaseClasses.Enums.Filtr.Terminowosc.W_TERMINIE)
                {
                    // Both branches compare the due date with the start of today, so a due date
                    // anywhere in today counts as on time and one from yesterday as overdue. They
                    // bind the same parameter name because only one branch can apply.
                    tString += $" AND ({Objekty.DO_ZAPLATY} >= @dzisiejsza_data)";
                    this.SetUserParameter("dzisiejsza_data", DateTime.Today);
                }

                if (filtr.Terminowosc == BaseClasses.Enums.Filtr.Terminowosc.PO_TERMINIE)
                {
                    tString += $" AND ({Objekty.DO_ZAPLATY} < @dzisiejsza_data)";
                    this.SetUserParameter("dzisiejsza_data", DateTime.Today);
                }
            }

            if (filtr.StatusUzytkownik == BaseClasses.Enums.Filtr.Status.Aktywny)
            {
                // The user, entity and contractor ids are placed in the SQL text as numbers, not
                // bound as parameters.
                tString += $" AND {Objekty.ID_UZYTKOWNIKA} = {filtr.IdUzytkownika}";
            }

            if (filtr.StatusPodmiot == BaseClasses.Enums.Filtr.Status.Aktywny)
            {
                tString += $" AND {Objekty.ID_PODMIOTU} = {filtr.IdPodmiotu}";
            }

            if (filtr.StatusKontrahent == BaseClasses.Enums.Filtr.Status.Aktywny)
            {
                tString += $" AND {Objekty.ID_KONTRAHENTA} = {filtr.IdKontrahenta}";
            }

            if (filtr.StatusBlokada == BaseClasses.Enums.Filtr.Status.Aktywny)
            {
                if (filtr.Blokada == BaseClasses.Enums.Filtr.Blokada.ZABLOKOWANE)
                {
                    tString += $" AND ({Objekty.DOKUMENT_BLOKADA} = 1 )";
                }

                if (filtr.Blokada == BaseClasses.Enums.Filtr.Blokada.NIEZABLOKOWANE)
                {
                    // As with the payment flag, a NULL lock value counts as unlocked, while
                    // ZABLOKOWANE requires exactly 1.
                    tString += $" AND (ISNULL({Objekty.DOKUMENT_BLOKADA}, 0) = 0 )";
                }
            }

            if (filtr.StatusMail == BaseClasses.Enums.Filtr.Status.Aktywny)
            {
                if (filtr.Mail == BaseClasses.Enums.Filtr.Mail.NIEWYSLANY)
                {
                    tString += $" AND (ISNULL({Objekty.WYSLANO_MAIL}, 0) = 0 )";
                }

                if (filtr.Mail == BaseClasses.Enums.Filtr.Mail.WYSLANY)
                {
                    tString += $" AND ({Objekty.WYSLANO_MAIL} = 1 )";
                }
            }

            // Applies whenever the group id is positive, without any status switch. The subquery
            // refers to Kontrahenci.ID_Skojarzenia, so the query the base class builds must have a
            // Kontrahenci table in scope.
            if (filtr.GrupaKontrahenta > 0)
            {
                tString += $" AND EXISTS (SELECT 1 FROM NalezzSkojarzenia WHERE NalezzSkojarzenia.PodmiotDoGrupyKontr = {filtr.GrupaKontrahenta} AND NalezzSkojarzenia.IdSkojarzenia = Kontrahenci.ID_Skojarzenia)";
            }

            string tmpString = tString.Trim();

            // Removes every FILTER_ substring from the assembled text before it is handed on.
            tmpString = tmpString.Replace("FILTER_", "");

            // After Trim the first clause starts with "AND"; Substring(4) drops those three
            // letters and the space after them, so "AND (x) AND (y)" becomes "(x) AND (y)". With
            // no active filter the string stays empty.
            if (tmpString.StartsWith("AND"))
            {
                tmpString = tmpString.Substring(4);
            }

            base.SetFilter(tmpString);
        }

        #endregion

        /// <summary>
        /// Recomputes how much of the invoice is still unsettled, and its settlement status, then
        /// writes both in one transaction on the shared command. Order: payment sum, settlement
        /// sum, their difference, open expenses, seller contribution, status, update.
        /// </summary>
        public void UstawDoZaplaty(int idRachunku)
        {
            try
            {
                OpenConnection();

                using (var transaction = m_Connection.BeginTransaction("UstawDoZaplaty"))
                {
                    // Every command below runs on the shared m_Command, so it has to be enlisted
                    // in this transaction before the first query.
                    m_Command.Transaction = transaction;
                    //suma wszystkich płatności przypisanych do faktury
                    m_Command.CommandText = $" SELECT SUM(P.OplataWaluta) as Suma FROM (PLATNOSC P JOIN ROZLICZENIA R ON( P.ID_Platnosci = R.ID_Platnosci AND R.TypRozliczenia IN({DocumentTypeTool.MakePaymentSQLInString(TypeOfDocument.DocumentType.Standardowy, TypeOfDocument.DocumentType.Korygujacy)}) AND R.TypDokumentuRozliczonego IN ({DocumentTypeTool.MakePaymentSQLInString(TypeOfDocument.DocumentType.Standardowy)})) ) WHERE R.ID_rozliczanego = { idRachunku }";
                    decimal sumaPlatnosci = DataGettingHelper.ToDecimalRounded(m_Command.ExecuteScalar(), decimal.Zero, 2);
                    //suma rozliczeń
                    m_Command.CommandText = $"SELECT SUM(ROUND([{Objekty.KW_ROZL}],2)) as {Objekty.KW_ROZL} FROM {DbContext.WIDOK_ROZLICZENIA} WHERE ({DbContext.DuzeAre}_Kod IN( {DocumentTypeTool.MakePaymentSQLInString(TypeOfDocument.DocumentType.Standardowy, TypeOfDocument.DocumentType.Korygujacy)}) AND {DbContext.MaleAre}_Kod IN ({DocumentTypeTool.MakePaymentSQLInString(TypeOfDocument.DocumentType.Standardowy)})) and {DbContext.ID_rozliczanego} = {idRachunku}";
                    decimal sumaRozliczen = DataGettingHelper.ToDecimalRounded(m_Command.ExecuteScalar(), decimal.Zero, 2);

                    // The remaining amount is settlements minus payments; for example, settlements
                    // of 1000.00 and payments of 600.00 leave 400.00.
                    decimal pozostaloDoRozliczenia = Zaokraglanie.DecimalRound(sumaRozliczen - sumaPlatnosci, 2);
                    // Parameters are cleared between steps because m_Command is shared and the
                    // final UPDATE adds its own parameters.
                    m_Command.Parameters.Clear();

                    //suma nierozliczonych wydatków skojarzonych z faktura
                    m_Command.CommandText = $"SELECT SUM(ROUND([{DbContext.H_WartoscSprzedazyNetto}],2) - ROUND([{DbContext.H_WartoscSprzedazyNetto}]*[{DbContext.A_WklPremia}]/100,2)) FROM {DbContext.WIDOK_REALIZACJE_PRAC} WHERE {DbContext.A_Rozliczony} IN ( {DocumentTypeTool.MakePaymentSQLInString(TypeOfDocument.DocumentType.Standardowy, TypeOfDocument.DocumentType.Korygujacy)}) and {DbContext.B_IdRachunku} = {idRachunku}";
                    // Each expense counts its net sale value less its premium percentage, each
                    // part rounded to two places. Net 100.00 with premium 10 gives 100.00 - 10.00
                    // = 90.00. With no rows the sum defaults to zero.
                    decimal sumaWydatkow = DataGettingHelper.ToDecimalRounded(m_Command.ExecuteScalar(), decimal.Zero, 2);
                    //suma pozostałych wydatków
                    decimal totalAfterSettlements = sumaWydatkow + pozostaloDoRozliczenia;

                    // ustalenie nowogo statusu
                    m_Command.Parameters.Clear();
                    // The seller contribution plus the settlement sum forms the ceiling for the
                    // partially settled case.
                    m_Command.CommandText = $"SELECT SUM(ROUND([{DbContext.I_WkladSprzedawcy}],2)) FROM {DbContext.WIDOK_ROZLICZENIA} WHERE ({DbContext.DuzeAre}_Kod IN( {DocumentTypeTool.MakePaymentSQLInString(TypeOfDocument.DocumentType.Standardowy, TypeOfDocument.DocumentType.Korygujacy)}) AND {DbContext.MaleAre}_Kod IN ({DocumentTypeTool.MakePaymentSQLInString(TypeOfDocument.DocumentType.Standardowy)})) AND {DbContext.ID_rozliczanego} = {idRachunku}";
                    decimal fundustzKosztowy = DataGettingHelper.ToDecimalRounded(m_Command.ExecuteScalar(), decimal.Zero, 2);
                    decimal currentFoundsStatus = fundustzKosztowy + sumaRozliczen;
                    // Trace: 400.00 remaining, no expenses and a contribution of 200.00 give a
                    // ceiling of 1200.00. Since 400.00 is positive, below 1200.00, and payments
                    // are above 0, the status is CzesciowoRozliczony. A negative total gives
                    // NieakurateRozliczony and exactly 0 gives PrawidlowoRozliczony. Status stays
                    // 0 when no branch applies, such as a positive total with no payments or a
                    // total not below the ceiling.
                    int statusRachunku = 0;
                    if (totalAfterSettlements < 0)
                    {
                        statusRachunku = (int)RachunekStatus.NieakurateRozliczony;
                    }
                    else if (totalAfterSettlements == 0) //wszystko okay
                    {
                        statusRachunku = (int)RachunekStatus.PrawidlowoRozliczony;
                    }
                    else if (totalAfterSettlements > 0 && totalAfterSettlements < currentFoundsStatus && sumaPlatnosci > 0)
                    {
                        statusRachunku = (int)RachunekStatus.CzesciowoRozliczony;
                    }
                    // SUMA_POZOSTALO receives the remaining amount before expenses are added, not
                    // the total used to pick the status.
                    m_Command.Parameters.AddWithValue($"@{Objekty.SUMA_POZOSTALO}", pozostaloDoRozliczenia);
                    m_Command.Parameters.AddWithValue($"@{DbContext.RACHUNEK_STATUS}", statusRachunku);
                    m_Command.CommandText = $"UPDATE [{Objekty.TABLE_RACHUNKI}] SET [{Objekty.SUMA_POZOSTALO}] = @{Objekty.SUMA_POZOSTALO} , [{DbContext.RACHUNEK_STATUS}] = @{DbContext.RACHUNEK_STATUS} WHERE [{Objekty.PRIMARY_KEY}] = {idRachunku}";
                    m_Command.ExecuteNonQuery();
                    // The commit is reached only after the UPDATE succeeds; an exception earlier
                    // leaves the transaction uncommitted.
                    transaction.Commit();
                    m_Command.Parameters.Clear();
                }
                // Detaches the finished transaction from the shared command, so later commands on
                // m_Command do not carry it.
                m_Command.Transaction = null;
            }
            catch
            {
                // An uncommitted transaction is rolled back when its using block disposes it.
                m_Command.Transaction = null;
                // The exception is rethrown after the reset; the connection is still closed by the
                // finally block.
                throw;
            }
            finally
            {
                CloseConnection();
            }
        }

        public void UstawNrWyciaguBankowego(int idRachunku, string nrWyciagu)
        {
            SqlParameter[] _params = {
                                    new SqlParameter($"@{Objekty.NR_WYCIAGU_BANKOWEGO}", nrWyciagu)
                                };

            // The statement number is bound as a parameter while the id goes into the SQL text.
            this.ExecuteQuery($@"UPDATE [{this.TableName}] SET [{Objekty.NR_WYCIAGU_BANKOWEGO}] = @{Objekty.NR_WYCIAGU_BANKOWEGO}
                                WHERE [{Objekty.PRIMARY_KEY}] = {idRachunku}", _params);
        }


        public void UstawPoleBitowe(int idRachunku, string nazwaPola, bool wartosc)
        {
            // Sets any bit column named by the caller to 1 or 0. Closing brackets in the name are
            // doubled so it stays one bracketed identifier; "a]b" becomes [a]]b].
            this.ExecuteQuery($@"UPDATE [{this.TableName}] SET [{nazwaPola?.Replace("]", "]]")}] = {(wartosc ? 1 : 0)}
                       WHERE [{Objekty.PRIMARY_KEY}] = {idRachunku}");
        }

        public void UstawPoleBitowe(Guid guid, string nazwaPola, bool wartosc)
        {
            List<SqlParameter> _params = new List<SqlParameter>() {
                                    new SqlParameter($"@{Objekty.GUID}", SqlDbType.UniqueIdentifier) { Value = guid }
                                };

            // Same update as the id overload, but keyed by GUID, with the GUID bound as a typed
            // parameter.
            this.ExecuteQuery($"UPDATE [{this.TableName}] SET [{nazwaPola?.Replace("]", "]]")}] = {(wartosc ? 1 : 0)} WHERE [{Objekty.GUID}] = @{Objekty.GUID}", _params);
        }

        /// <summary>
        /// Removes an invoice and what hangs off it in this order: links from correcting invoices
        /// are cleared, its items and its receivable payments are deleted, then the invoice row
        /// itself, and finally the numbering is reset.
        /// </summary>
        public void UsunRachunek(int idRachunku)
        {
            try
            {
                this.OpenConnection();


                // -1 means the row was not found; SetWolnyNumerNadrzedny returns early for a
                // negative entity id, so numbering is then left alone.
                int idFaktury = -1;
                Guid guidLiniiNumeracji = Guid.Empty;

                // Reads the entity id (held in idFaktury) and the numbering line before deleting,
                // because both are needed once the row is gone.
                using (SqlDataReader reader = this.ExecuteReader($"SELECT [{Objekty.ID_PODMIOTU}], [{Objekty.GUID_LINII_NUMERACJI}] FROM [{this.TableName}] WHERE [{Objekty.PRIMARY_KEY}] = {idRachunku}"))
                {
                    if (reader.Read())
                    {
                        idFaktury = DataGettingHelper.ToInt(reader[Objekty.ID_PODMIOTU], -1);
                        guidLiniiNumeracji = DataGettingHelper.ToGuid(reader[Objekty.GUID_LINII_NUMERACJI]);
                    }
                }

                // Invoices that corrected this one lose their link instead of pointing at a
                // deleted row.
                m_Command.CommandText = $"UPDATE [{this.TableName}] SET [{Objekty.ID_FAKTURY_KORYGOWANEJ}] = NULL  WHERE [{Objekty.ID_FAKTURY_KORYGOWANEJ}] = {idRachunku}";

                m_Command.ExecuteNonQuery();

                m_Command.CommandText = $"DELETE FROM [{Objekty.TABLE_ELEMENTY_FAKTURY}] WHERE [{Objekty.ID_FAKTURY}] = {idRachunku}";
                m_Command.ExecuteNonQuery();
                // Removes only payments of the FAKTURA_NALEZNOSC kind whose ID_ETYKIETY equals
                // this invoice id.
                m_Command.CommandText = $"DELETE FROM [{Objekty.TABLE_PLATNOSCI}] WHERE [{Objekty.ID_RODZAJU}] =  {(int)Baza.Rodzaj.FAKTURA_NALEZNOSC} AND [{Objekty.ID_ETYKIETY}] = {idRachunku}";
                m_Command.ExecuteNonQuery();
                m_Command.CommandText = $"DELETE FROM [{this.TableName}] WHERE [{Objekty.PRIMARY_KEY}] = {idRachunku}";
                m_Command.ExecuteNonQuery();
                // Runs after the delete, so the newest invoice found for that entity and numbering
                // line is one that still exists.
                SetWolnyNumerNadrzedny(new KluczNumeracji(idFaktury, guidLiniiNumeracji));


            }
            finally
            {
                this.CloseConnection();
            }
        }

        public void WyslanoPrzypomnienie(int idFaktury)
        {
            SqlParameter par0 = new SqlParameter("dzisiejsza_data", SqlDbType.DateTime);
            par0.Value = DateTime.Now;

            // Stores the current date and time, not a plain flag, in the reminder column; the time
            // comes from the application's clock.
            this.ExecuteQuery($@"UPDATE [{this.TableName}] SET [{Objekty.PRZYPOMNIENIE_WYSLANE}] = @dzisiejsza_data
                   WHERE [{Objekty.PRIMARY_KEY}] = {idFaktury}",
                   new SqlParameter[] { par0 });
        }

        #region Obsługa KSeF


        /// <summary>
        /// An empty reference number, hash or target API, or a missing date, is stored as NULL; the
        /// status is written as given. The verification hash goes into the NR_WYCIAGU_BANKOWEGO
        /// column and the target API into KSEF_SYSTEM_NUMBER.
        /// </summary>
        public void ZaktulizowanoStatusDokumentuKSeF(Guid guidFaktury, string ksefStatus, string ksefReferenceNumber, DateTime? ksefDataWystawienia, string verificationHash, string ksefTargetApi)
        {

            List<SqlParameter> _params = new List<SqlParameter>() { new SqlParameter($"@{Objekty.GUID}", SqlDbType.UniqueIdentifier) { Value = guidFaktury },
                                                                    new SqlParameter($"@{Objekty.KSEF_STATUS}", SqlDbType.NVarChar) { Value = ksefStatus },
                                                                    new SqlParameter($"@{Objekty.KSEF_NUMER_REFERENCYJNY}", SqlDbType.NVarChar) { Value = string.IsNullOrEmpty(ksefReferenceNumber) ? DBNull.Value : (object)ksefReferenceNumber },
                                                                    new SqlParameter($"@{Objekty.KSEF_DATA_WYSTAWIENIA}", SqlDbType.DateTime) { Value = !ksefDataWystawienia.HasValue ? DBNull.Value : (object) ksefDataWystawienia.Value },
                                                                    new SqlParameter($"@{Objekty.NR_WYCIAGU_BANKOWEGO}", SqlDbType.NVarChar) { Value = string.IsNullOrEmpty(verificationHash) ? DBNull.Value : (object) verificationHash },
                                                                    new SqlParameter($"@{Objekty.KSEF_SYSTEM_NUMBER}", SqlDbType.NVarChar) { Value = string.IsNullOrEmpty(ksefTargetApi) ? DBNull.Value : (object) ksefTargetApi }

            };


            this.ExecuteQuery($"UPDATE [{this.TableName}] SET [{Objekty.KSEF_STATUS}] = @{Objekty.KSEF_STATUS}, [{Objekty.KSEF_NUMER_REFERENCYJNY}] = @{Objekty.KSEF_NUMER_REFERENCYJNY}, [{Objekty.KSEF_DATA_WYSTAWIENIA}] = @{Objekty.KSEF_DATA_WYSTAWIENIA}, [{Objekty.NR_WYCIAGU_BANKOWEGO}] = @{Objekty.NR_WYCIAGU_BANKOWEGO}, [{Objekty.KSEF_SYSTEM_NUMBER}] = @{Objekty.KSEF_SYSTEM_NUMBER} WHERE [{Objekty.GUID}] = @{Objekty.GUID}", _params); ;
        }

        /// <summary>
        /// Marks a newly created KSeF document by setting the method-type column to true and the
        /// status to KSeFStatus.DefaultStatus. This handler is keyed by integer id; the others are
        /// keyed by GUID.
        /// </summary>
        public void UtworzonoDokumentKSeF(int id)
        {
            List<SqlParameter> _params = new List<SqlParameter>() { new SqlParameter($"@{Objekty.KSEF_METHODTYPE}", SqlDbType.Bit) { Value = true },
                                                                    new SqlParameter($"@{Objekty.KSEF_STATUS}", SqlDbType.NVarChar) { Value = KSeFStatus.DefaultStatus }
            };

            this.ExecuteQuery($"UPDATE [{this.TableName}] SET [{Objekty.KSEF_METHODTYPE}] = @{Objekty.KSEF_METHODTYPE}, [{Objekty.KSEF_STATUS}] = @{Objekty.KSEF_STATUS} WHERE [{Objekty.PRIMARY_KEY}] = {id}", _params); ;
        }

        /// <summary>
        /// Undoes UtworzonoDokumentKSeF: sets method type to false and status to an empty string
        /// rather than NULL.
        /// </summary>
        public void UsunietoDokumentKSeF(Guid guidFaktury)
        {
            List<SqlParameter> _params = new List<SqlParameter>() {

                                                                    new SqlParameter($"@{Objekty.GUID}", SqlDbType.UniqueIdentifier) { Value = guidFaktury },
                                                                    new SqlParameter($"@{Objekty.KSEF_METHODTYPE}", SqlDbType.Bit) { Value = false },
                                                                    new SqlParameter($"@{Objekty.KSEF_STATUS}", SqlDbType.NVarChar) { Value = string.Empty }
            };
            this.ExecuteQuery($"UPDATE [{this.TableName}] SET [{Objekty.KSEF_METHODTYPE}] = @{Objekty.KSEF_METHODTYPE}, [{Objekty.KSEF_STATUS}] = @{Objekty.KSEF_STATUS} WHERE [{Objekty.GUID}] = @{Objekty.GUID}", _params);
        }
        /// <summary>
        /// Writes only the project reference number and leaves the KSeF status fields untouched.
        /// </summary>
        public void ZaktualizowanoKSeFCustomReferenceNumber(Guid guidFaktury, string kSeFCustomReferenceNumber)
        {
            List<SqlParameter> _params = new List<SqlParameter>() {

                                                                    new SqlParameter($"@{Objekty.GUID}", SqlDbType.UniqueIdentifier) { Value = guidFaktury },
                                                                    new SqlParameter($"@{Objekty.KSEF_PROJECT_REFERENCE_NUMBER}", SqlDbType.NVarChar) { Value = kSeFCustomReferenceNumber }
            };
            this.ExecuteQuery($"UPDATE [{this.TableName}] SET [{Objekty.KSEF_PROJECT_REFERENCE_NUMBER}] = @{Objekty.KSEF_PROJECT_REFERENCE_NUMBER}  WHERE [{Objekty.GUID}] = @{Objekty.GUID}", _params);

        }

        #endregion

        #region Private


        /// <summary>
        /// Finds the newest remaining invoice for the entity and numbering line and passes its BT
        /// integer number to UstawNumerGMR, so numbering continues from it. When no invoice is left
        /// it passes 0.
        /// </summary>
        private void SetWolnyNumerNadrzedny(KluczNumeracji kn)
        {
            if (kn.IDPodmiotu < 0) return;

            try
            {
                this.OpenConnection();

                // The numbering-line GUID is quoted into the text. Descending order by primary key
                // puts the newest row first, and TOP (1) keeps just that row.
                m_Command.CommandText = $" SELECT TOP (1) {Objekty.PRIMARY_KEY} FROM [{TableName}] WHERE [{Objekty.ID_PODMIOTU}] = {kn.IDPodmiotu} AND [{Objekty.GUID_LINII_NUMERACJI}] = '{kn.GuidLiniiNumeracji}' ORDER BY [{Objekty.PRIMARY_KEY}] DESC";

                object last = m_Command.ExecuteScalar();

                if (last != null && last != DBNull.Value)
                {
                    // The key column is int and the BT column is bigint, which these casts rely
                    // on.
                    int id = (int)last;

                    {
                        m_Command.CommandText = $" SELECT TOP (1) {DbContext.BT_INTEGER_ID} FROM [{TableName}] WHERE [{Objekty.PRIMARY_KEY}] = {id} ";

                        object integer = m_Command.ExecuteScalar();

                        // A NULL BT number leaves the numbering unchanged, and the method returns
                        // without calling UstawNumerGMR.
                        if (integer != DBNull.Value)
                        {
                            UstawNumerGMR("[NalezzRozrachunki]",(long)integer, kn);
                            return;
                        }
                    }

                }
                else
                {
                    UstawNumerGMR("[NalezzRozrachunki]",0, kn); 
                }

            }
            finally
            {
                this.CloseConnection();
            }


        }

        #endregion
    }
}
