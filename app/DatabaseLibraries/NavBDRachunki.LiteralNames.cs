/*
 * Reads and writes bill rows in the Rachunki table and the tables around them: positions in
 * PozRachunku, operations in RachunkiOperacje, payment links in WplatyPowiazania and counters in
 * WartosciNumeracji. The constructor registers the columns, and adds derived joins that expose a
 * text row version, summed costs and the highest stage. Instance methods look up bills, create a
 * new row with defaults and read it back by GUID, compute due and paid amounts, turn a filter
 * object into a WHERE clause, and update flags, the bank statement number and the KSeF columns.
 * Most instance methods open the shared connection and command and close them in a finally block.
 * UstawDoZaplaty runs its reads and its update inside one named transaction. UsunRachunek reads
 * the numbering key before it deletes, so the counter reset afterwards still knows which subject
 * and numbering line to use.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using BaseClasses.Consts;
using BaseClasses.Enums;
using BaseClasses.Filters;
using BaseClasses.Helpers;
using BaseClasses.Models;
using BaseClasses.Models.KSeF;
using BaseClasses.PriceComputator;
using DatabaseLibraries.Interfaces;

namespace DatabaseLibraries
{
    /// <summary>
    /// Data access for bills, keyed by IDRachunku. The KSeF methods write the status, reference and
    /// sent columns that the constructor registers.
    /// </summary>
    public class NavBDRachunki : BaseNavigable, IDisposable, IKSeFEventsHandler
    {
        /// <summary>
        /// Binds the base navigation to table Rachunki with key IDRachunku, then registers each
        /// column and join that the base query uses.
        /// </summary>
        public NavBDRachunki(string connectionString = "") : base("Rachunki", "IDRachunku", connectionString)
        {
            AddColumn("IDRachunku", SqlDbType.Int);
            AddColumn("GUID", SqlDbType.UniqueIdentifier);
            AddColumn("NrDokumentu", SqlDbType.VarChar);
            AddColumn("IDKontrahenta", SqlDbType.BigInt);
            AddColumn("NazwaPodmiotu", SqlDbType.NVarChar);
            AddColumn("IDPodmiotu", SqlDbType.Int);
            AddColumn("IDKasyBankowej", SqlDbType.Int);
            AddColumn("IDRekStaly", SqlDbType.Int);
            AddColumn("IDUzytkownika", SqlDbType.Int);
            AddColumn("IDOperatora", SqlDbType.Int);
            AddColumn("Operator", SqlDbType.VarChar);
            AddColumn("DataSprzedazy", SqlDbType.DateTime);
            AddColumn("Godzina", SqlDbType.Int);
            AddColumn("TerminPlatnosci", SqlDbType.DateTime);
            AddColumn("TerminDostawy", SqlDbType.DateTime);
            AddColumn("TerminWystawienia", SqlDbType.DateTime);
            AddColumn("FormaPlatnosc", SqlDbType.Int);
            AddColumn("OpcjaSprzedazy", SqlDbType.Int);
            AddColumn("BylZaplacony", SqlDbType.Int);
            AddColumn("NrZamowieniaOdbiorcy", SqlDbType.Int);
            AddColumn("SpecOznPodmiotu", SqlDbType.NVarChar);
            AddColumn("NIP", SqlDbType.VarChar);
            AddColumn("Telefon", SqlDbType.VarChar);
            AddColumn("PostProm", SqlDbType.Decimal);
            AddColumn("SumaPostProm", SqlDbType.Decimal);
            AddColumn("IDAutoRabatu", SqlDbType.Int);
            AddColumn("SumaAutoRabatu", SqlDbType.Decimal);
            AddColumn("CzyWyslany", SqlDbType.VarChar);
            AddColumn("Odbiorca", SqlDbType.VarChar);
            AddColumn("CzyBlokada", SqlDbType.Bit);
            AddColumn("CzyWyslanePonaglenie", SqlDbType.Bit);
            AddColumn("CzyBlokadaPrzekazana", SqlDbType.Bit);
            AddColumn("CzyWyslanMail", SqlDbType.Bit);
            AddColumn("CzyWMagazynieTrwa_EP", SqlDbType.Bit);
            AddColumn("CenyBrutto", SqlDbType.VarChar);
            AddColumn("NrWyciaguBankowego", SqlDbType.NVarChar);
            AddColumn("PrefiksWewnetrzny", SqlDbType.VarChar);
            AddColumn("NrWewnetrzny", SqlDbType.VarChar);
            AddColumn("DoWyplaty", SqlDbType.Decimal);
            AddColumn("Magazyn", SqlDbType.NVarChar);
            AddColumn("IDMagazynu", SqlDbType.Int);
            AddColumn("PozycjePrinted", SqlDbType.Int);
            AddColumn("DeklPrinted", SqlDbType.VarChar);
            AddColumn("DeklKZPrinted", SqlDbType.VarChar);
            AddColumn("CollectivePrinted", SqlDbType.VarChar);
            AddColumn("EFakturaPrinted", SqlDbType.VarChar);
            AddColumn("DeliveryOrderPrinted", SqlDbType.VarChar);
            AddColumn("ZpPrinted", SqlDbType.VarChar);
            AddColumn("DrukowanieSpecjalnePrefiksy", SqlDbType.VarChar);
            AddColumn("DrukowanieSpecjalneSufiksy", SqlDbType.VarChar);
            AddColumn("DrukowanieNieUwzglednaj", SqlDbType.VarChar);
            AddColumn("FlagaPostep", SqlDbType.Int);
            AddColumn("TransportKSH", SqlDbType.Bit);
            AddColumn("VCreatePurchseOrder", SqlDbType.Int);
            AddColumn("KSDataLiczeniaBufetu", SqlDbType.DateTime);
            AddColumn("KSIloscZestawuKomisyjnego", SqlDbType.Int);
            AddColumn("NrWewnetrznyFaktDoParagonu", SqlDbType.Int);
            AddColumn("KSIloscStolikow", SqlDbType.Int);
            AddColumn("PaymentPointGuid", SqlDbType.VarChar);
            AddColumn("DataDodania", SqlDbType.DateTime);
            AddColumn("IDUzytkownikaDodania", SqlDbType.Int);
            AddColumn("UzytkownikDodania", SqlDbType.VarChar);
            AddColumn("DataZmiany", SqlDbType.DateTime);
            AddColumn("UzytkownikZmiany", SqlDbType.VarChar);
            AddColumn("DodDaneAgenta", SqlDbType.VarChar);
            AddColumn("OpcjaKsiegiVat", SqlDbType.VarChar);
            AddColumn("UdostepniajNaPortalu", SqlDbType.Bit);
            AddColumn("Platnosci1", SqlDbType.NVarChar);
            AddColumn("Platnosci2", SqlDbType.NVarChar);
            AddColumn("Platnosci3", SqlDbType.NVarChar);
            AddColumn("GUIDLiniiNumeracji", SqlDbType.UniqueIdentifier);
            AddColumn("PlatnoscLokalna", SqlDbType.NVarChar);
            AddColumn("RodzajFaktuZaliczkowej", SqlDbType.NVarChar);
            AddColumn("KSeFReferenceNumber", SqlDbType.NVarChar);
            AddColumn("KSeFStatusDokumentu", SqlDbType.NVarChar);
            AddColumn("KSeFVerificationHash", SqlDbType.NVarChar);
            AddColumn("KSeFCustomReferenceNumber", SqlDbType.NVarChar);
            AddColumn("KSeFDataWystawienia", SqlDbType.DateTime);
            AddColumn("KSeFWyslany", SqlDbType.Bit);
            AddColumn("KSeFTargetApi", SqlDbType.NVarChar);
            AddColumn("RodzajDokumentu", SqlDbType.NVarChar);
            AddColumn("NrWartosciNumeracji", SqlDbType.NVarChar);
            string aliasWersji = "rv";
            // RowVersion is taken from alias rv. The first join turns the binary rowversion into
            // BIGINT and then into NVARCHAR(20), so the column is registered as text.
            AddColumn(aliasWersji + ".RowVersion", SqlDbType.NVarChar, true, null, aliasWersji);
            // These columns name their source table (Operniks or KasyBankowe) and qualify each
            // field with the alias o or kb.
            AddColumn("Operniks", "o.Nazwa", SqlDbType.VarChar);
            AddColumn("Operniks", "o.Operator", SqlDbType.VarChar);
            AddColumn("Operniks", "o.ID", SqlDbType.Int);
            AddColumn("KasyBankowe", "kb.NazwaKasyBanku", SqlDbType.NVarChar);
            AddColumn("KasyBankowe", "kb.NrRachunku", SqlDbType.NVarChar);
            AddColumn("KasyBankowe", "kb.Waluta", SqlDbType.Int);

            // Koszt, KosztRzeczywisty and Etap come from the aliases k, k1 and kh, which the joins
            // below define; the alias passed here must match the one in the join text.
            AddColumn("Koszt", SqlDbType.Decimal, true, null, "k");
            AddColumn("KosztRzeczywisty", SqlDbType.Decimal, true, null, "k1");
            AddColumn("Etap", SqlDbType.NVarChar, true, null, "kh");
            // Each join first aggregates per IDRachunku, so a bill joins to at most one row and is
            // never repeated. Because the joins are LEFT, a bill with no positions or operations
            // still appears, with NULL cost and stage. Etap is the MAX over that bill's
            // operations.
            AddJoinCondition(@"LEFT JOIN (SELECT [IDRachunku], CONVERT(NVARCHAR(20), CONVERT(BIGINT, [RowVersion])) AS [RowVersion] FROM [Rachunki]) AS rv ON rv.[IDRachunku] = R.[IDRachunku]", false);
            AddJoinCondition(@"LEFT JOIN (SELECT [IDRachunku], SUM([Koszt]) AS [Koszt] FROM [PozRachunku] GROUP BY [IDRachunku]) AS k ON k.[IDRachunku] = R.[IDRachunku]", false);
            AddJoinCondition(@"LEFT JOIN (SELECT [IDRachunku], SUM([KosztRzeczywisty]) AS [KosztRzeczywisty] FROM [PozRachunku] GROUP BY [IDRachunku]) AS k1 ON k1.[IDRachunku] = R.[IDRachunku]", false);
            AddJoinCondition(@"LEFT JOIN (SELECT [IDRachunku], MAX([Etap]) AS [Etap] FROM [RachunkiOperacje] GROUP BY [IDRachunku]) AS kh ON kh.[IDRachunku] = R.[IDRachunku]", false);
        }

        /// <summary>
        /// Reads FlagaPostep for one bill through the static connection helper, so no instance or
        /// open connection is needed; the result type is nullable.
        /// </summary>
        public static int? PobierzFlage(int id)
        {
            return CBDBaseConnection.GetNullableIntScalar(string.Format(@"select [FlagaPostep] from [Rachunki] where IDRachunku = {0}", id));
        }

        /// <summary>
        /// Reads NrDokumentu for one bill through the static helper.
        /// </summary>
        public static string PobierzNumerRachunku(int id)
        {
            return CBDBaseConnection.GetStringScalar(string.Format(@"select [NrDokumentu] from [Rachunki] where IDRachunku = {0}", id));
        }

        /// <summary>
        /// The query yields 1 when at least one bill has this IDPodmiotu and NrDokumentu, and 0
        /// otherwise, so duplicates still count as existing. ToInt falls back to 0, which turns an
        /// empty result into false.
        /// </summary>
        public bool CzyIstnieje(int idPodmiotu, string numerRachunku)
        {
            List<SqlParameter> parametryIstnienia = new List<SqlParameter>() { new SqlParameter("IDPodmiotu", SqlDbType.Int) { Value = idPodmiotu }, new SqlParameter("NrDokumentu", SqlDbType.VarChar) { Value = numerRachunku } };
            string query = $@"SELECT CASE WHEN COUNT(1) > 0 THEN 1 ELSE 0 END FROM {TableName} WHERE [IDPodmiotu] = @IDPodmiotu AND [NrDokumentu] = @NrDokumentu";
            return DataGettingHelper.ToInt(ExecuteScalar(query, parametryIstnienia), 0) == 1;
        }

        /// <summary>
        /// The scalar is cast straight to bool, so the ID must exist and the column must be
        /// non-null; a missing row or NULL throws during the cast.
        /// </summary>
        public bool CzyWyslanePonaglenie(int id)
        {
            bool result;
            try
            {
                // The connection is closed in finally even when the cast throws.
                OpenConnection();
                m_Command.CommandText = string.Format(@"SELECT [CzyWyslanePonaglenie] FROM {0} WHERE [IDRachunku] = {1}", TableName, id);
                result = (bool)m_Command.ExecuteScalar();
            }
            finally
            {
                CloseConnection();
            }
            return result;
        }

        /// <summary>
        /// Same pattern as CzyWyslanePonaglenie for the CzyWyslanMail column; a missing row or NULL
        /// value throws during the cast.
        /// </summary>
        public bool CzyWyslanyMailem(int id)
        {
            bool result;
            try
            {
                OpenConnection();
                m_Command.CommandText = string.Format(@"SELECT [CzyWyslanMail] FROM {0} WHERE [IDRachunku] = {1}", TableName, id);
                result = (bool)m_Command.ExecuteScalar();
            }
            finally
            {
                CloseConnection();
            }
            return result;
        }

        /// <summary>
        /// Returns 0 when no bill matches, because of the ToInt fallback. If several bills share
        /// the subject and number, ExecuteScalar returns the ID from the first row returned.
        /// </summary>
        public int DajIdRachunku(int idPodmiotu, string numerRachunku)
        {
            List<SqlParameter> parametry = new List<SqlParameter>() { new SqlParameter("IDPodmiotu", SqlDbType.Int) { Value = idPodmiotu }, new SqlParameter("NrDokumentu", SqlDbType.VarChar) { Value = numerRachunku } };
            string query = $@"SELECT [IDRachunku] FROM {TableName} WHERE [IDPodmiotu] = @IDPodmiotu AND [NrDokumentu] = @NrDokumentu";
            return DataGettingHelper.ToInt(ExecuteScalar(query, parametry), 0);
        }

        /// <summary>
        /// IDRachunku is not set here, so a fresh GUID is the only key the caller can use to find
        /// the row again after it is saved. Defaults: main numbering line, FlagaPostep 2, all bit
        /// flags false, VCreatePurchseOrder 0, Godzina 1, and both timestamps set to the current
        /// local time.
        /// </summary>
        public DataRow DajNowyRachunek(int idPodmiotu)
        {
            Guid guidRachunku = Guid.NewGuid();
            DataSet set = GetEmptyDataSet();
            DataRow rachunek = set.Tables[0].NewRow();
            rachunek["GUID"] = guidRachunku;
            rachunek["GUIDLiniiNumeracji"] = Numeracja.LINIA_GLOWNA;
            rachunek["FlagaPostep"] = 2;
            rachunek["CzyBlokada"] = false;
            rachunek["CzyBlokadaPrzekazana"] = false;
            rachunek["CzyWyslanMail"] = false;
            rachunek["CzyWyslanePonaglenie"] = false;
            rachunek["CzyWMagazynieTrwa_EP"] = false;
            rachunek["TransportKSH"] = false;
            rachunek["VCreatePurchseOrder"] = 0;
            rachunek["Godzina"] = 1;
            rachunek["DataDodania"] = DateTime.Now;
            rachunek["DataZmiany"] = DateTime.Now;
            set.Tables[0].Rows.Add(rachunek);
            // The row must be in the data set before UpdateData runs. The reload by GUID
            // afterwards returns the row as stored, including the IDRachunku it was given.
            UpdateData();
            return DajRachunek(guidRachunku);
        }

        public DataRow DajRachunek(Guid rachunekGuid)
        {
            // Takes Rows[0] without checking the count, so an unknown GUID throws instead of
            // returning null.
            return GetRow("GUID", rachunekGuid).Tables[TableName].Rows[0];
        }

        public DataRow DajRachunek(int idRachunku)
        {
            // Same as the GUID overload, looked up by primary key; an unknown ID throws on
            // Rows[0].
            return GetRow(idRachunku).Tables[TableName].Rows[0];
        }

        /// <summary>
        /// Amount due: the sum of dbo.IZWyznaczNalZapl over the bill's positions, minus the sum of
        /// NaliczoneZaliczki. For example, positions due 100.00 and 50.00 with 30.00 of advances
        /// give 120.00. If either sum is NULL, as for a bill with no positions, ISNULL turns the
        /// result into 0. The value is rounded to 2 places.
        /// </summary>
        public decimal IleDoZaplaty(int idRachunku)
        {
            decimal result;
            try
            {
                OpenConnection();
                m_Command.CommandText = string.Format(@"SELECT ISNULL(SUM(dbo.IZWyznaczNalZapl(FirmaGrupa, OpcjaSprzedazy, VatProcent, WartoscWartosci, Ilosc, Ilosc)) - SUM(NaliczoneZaliczki), 0) FROM View_RachunkiPozycje WHERE IDRachunku = {0}", idRachunku);
                result = DataGettingHelper.ToDecimalRounded(m_Command.ExecuteScalar(), 2);
            }
            finally
            {
                CloseConnection();
            }
            return result;
        }

        /// <summary>
        /// Sums KwotaPowiazana over payment links to this document where TransakcjePowiazane = 0,
        /// rounded to 2 places; no links gives 0.
        /// </summary>
        public decimal IleZaplacono(int idRachunku)
        {
            return DataGettingHelper.ToDecimalRounded(ExecuteScalar($@"SELECT ISNULL(SUM(WplatyP.KwotaPowiazana), 0) FROM WplatyPowiazania AS WplatyP WHERE WplatyP.TransakcjePowiazane = 0 AND WplatyP.IDDokumentuPowiazanego = {idRachunku} "), decimal.Zero, 2);
        }

        /// <summary>
        /// Every condition is appended with a leading " AND ". When the date filter is active, its
        /// opening bracket groups all later conditions and is closed near the end. A leading AND is
        /// cut off before the clause goes to the base. Example: only the user filter with ID 5
        /// gives " AND ( [R].[IDUzytkownika] = 5 ) ", which after Trim and Substring(4) becomes "(
        /// [R].[IDUzytkownika] = 5 )".
        /// </summary>
        public void SetFilter(CFiltrFaktur filtr)
        {
            string where = string.Empty;
            // Clears the previous filter's parameters so a name bound earlier, such as parDataOd,
            // does not stay attached when its condition is no longer built.
            ClearUserParameters();
            if (filtr.StatusDatyOdDo == Filtr.Status.Aktywny)
            {
                where += " ( ";
                where += " ( convert(numeric(8), [R].[DataSprzedazy]) between @parDataOdData and @parDataDoData ) ";
                // Both bounds are passed as .Date, so the time of day on the filter values plays
                // no part.
                SetUserParameter("parDataOdData", filtr.DataOd.Date);
                SetUserParameter("parDataDoData", filtr.DataDo.Date);
            }
            if (filtr.StatusRozliczenie == Filtr.Status.Aktywny)
            {
                // Nierozliczone keeps bills whose summed advances are at most Platnosci.Zaplacono
                // and that have a payment above 0. Rozliczone keeps exactly the opposite set.
                if (filtr.Rozliczenie == Filtr.Rozliczenie.Nierozliczone)
                {
                    where += " AND ( ( (SELECT SUM(NaliczoneZaliczki) FROM View_RachunkiPozycje WHERE IDRachunku = R.IDRachunku) <= [Platnosci].[Zaplacono] ) AND ( [Platnosci].[Zaplacono] > 0 ) ) ";
                }
                if (filtr.Rozliczenie == Filtr.Rozliczenie.Rozliczone)
                {
                    where += " AND ( ( (SELECT SUM(NaliczoneZaliczki) FROM View_RachunkiPozycje WHERE IDRachunku = R.IDRachunku) > [Platnosci].[Zaplacono] ) OR ( [Platnosci].[Zaplacono] <= 0 ) ) ";
                }
            }
            if (filtr.StatusTerminZaplaty == Filtr.Status.Aktywny)
            {
                // DateTime.MinValue means a bound is not set, so each side of the payment-term
                // range is optional.
                if (filtr.TerminZaplatyOd > DateTime.MinValue)
                {
                    where += " AND ( [R].[TerminPlatnosci] >= @parDataOd ) ";
                    SetUserParameter("parDataOd", filtr.TerminZaplatyOd.Date);
                }
                if (filtr.TerminZaplatyDo > DateTime.MinValue)
                {
                    where += " AND ( [R].[TerminPlatnosci] <= @parDataDo ) ";
                    // Moving the upper bound to the next day's midnight includes every time on day
                    // D when TerminZaplatyDo falls on day D.
                    SetUserParameter("parDataDo", filtr.TerminZaplatyDo.Date.AddDays(1.0));
                }
            }
            if (filtr.StatusTerminowosc == Filtr.Status.Aktywny)
            {
                // Terminowe means something was paid and the term is today or later.
                // Przeterminowane means nothing was paid and the term is today or earlier. Both
                // bind DataSystemowa to today's date.
                if (filtr.Terminowosc == Filtr.Terminowosc.Terminowe)
                {
                    where += " AND ( ( [Platnosci].[Zaplacono] > 0 ) AND ( [R].[TerminPlatnosci] >= @DataSystemowa ) ) ";
                    SetUserParameter("DataSystemowa", DateTime.Today);
                }
                if (filtr.Terminowosc == Filtr.Terminowosc.Przeterminowane)
                {
                    where += " AND ( ( [Platnosci].[Zaplacono] <= 0 ) AND ( [R].[TerminPlatnosci] <= @DataSystemowa ) ) ";
                    SetUserParameter("DataSystemowa", DateTime.Today);
                }
            }
            // The user, subject and contractor IDs are appended as numbers, with no parameter.
            if (filtr.StatusUzytkownik == Filtr.Status.Aktywny)
            {
                where = where + " AND ( [R].[IDUzytkownika] = " + filtr.IdUzytkownika + " ) ";
            }
            if (filtr.StatusPodmiot == Filtr.Status.Aktywny)
            {
                where = where + " AND ( [R].[IDPodmiotu] = " + filtr.IdPodmiotu + " ) ";
            }
            if (filtr.StatusKontrahent == Filtr.Status.Aktywny)
            {
                where = where + " AND ( [R].[IDKontrahenta] = " + filtr.IdKontrahenta + " ) ";
            }
            if (filtr.StatusBlokada == Filtr.Status.Aktywny)
            {
                // Zablokowane and Odblokowane map to CzyBlokada = 1 and 0; any other value adds no
                // condition.
                if (filtr.Blokada == Filtr.Blokada.Zablokowane)
                {
                    where += " AND ( [R].[CzyBlokada] = 1 ) ";
                }
                if (filtr.Blokada == Filtr.Blokada.Odblokowane)
                {
                    where += " AND ( [R].[CzyBlokada] = 0 ) ";
                }
            }
            if (filtr.StatusMail == Filtr.Status.Aktywny)
            {
                // Wyslane and NieWyslane map to CzyWyslanMail = 1 and 0.
                if (filtr.Mail == Filtr.Mail.Wyslane)
                {
                    where += " AND ( [R].[CzyWyslanMail] = 1 ) ";
                }
                if (filtr.Mail == Filtr.Mail.NieWyslane)
                {
                    where += " AND ( [R].[CzyWyslanMail] = 0 ) ";
                }
            }
            // A positive GrupaKontrahenta adds an EXISTS test over the bill's positions joined to
            // Towary; the single value fills both placeholders.
            if (filtr.GrupaKontrahenta > 0)
            {
                where += string.Format(" AND\r\n            Exists(Select * From [View_RachunkiPozycje] LEFT JOIN [Towary] ON [View_RachunkiPozycje].[IDTowaru] = [Towary].[IDTowaru]\r\n            WHERE IDRachunku = R.[IDRachunku] AND [View_RachunkiPozycje].IDKontrahenta = {0}  AND [Towary].[GrupaKontrahenta] = {1})  ", filtr.GrupaKontrahenta, filtr.GrupaKontrahenta);
            }
            // Closes the bracket opened by the date filter; it is only added when that filter
            // added the opening one.
            if (filtr.StatusDatyOdDo == Filtr.Status.Aktywny)
            {
                where += ") ";
            }
            where = where.Trim().Replace("AND (  ) AND", "AND");
            // After Trim, an empty group "AND (  ) AND" is collapsed to "AND", and a leading "AND
            // " is cut so the clause starts with a condition.
            if (where.StartsWith("AND "))
            {
                where = where.Substring(4);
            }
            // The base class receives the finished clause; its parameters were bound above through
            // SetUserParameter.
            base.SetFilter(where);
        }

        /// <summary>
        /// Recomputes and stores DoWyplaty and the BylZaplacony status. DoWyplaty is the amount due
        /// minus the linked payments. The status compares that difference, plus compensation from
        /// payments of other documents, with the amount due plus refunds. Errors are caught and not
        /// rethrown, so the caller gets no signal that the update failed.
        /// </summary>
        public void UstawDoZaplaty(int idRachunku)
        {
            try
            {
                OpenConnection();
                // All reads and the UPDATE run in one named transaction, so the UPDATE is
                // committed only after every read has succeeded.
                using (SqlTransaction tr = m_Connection.BeginTransaction("set_do_zapl"))
                {
                    m_Command.Transaction = tr;
                    m_Command.CommandText = $@"SELECT ISNULL(SUM(WplatyP.KwotaPowiazana), 0) FROM WplatyPowiazania AS WplatyP WHERE WplatyP.TransakcjePowiazane = 0 AND WplatyP.IDDokumentuPowiazanego = {idRachunku} ";
                    // Same query as IleZaplacono, run here on the transaction's command.
                    decimal zaplacono = DataGettingHelper.ToDecimalRounded(m_Command.ExecuteScalar(), decimal.Zero, 2);
                    // The amount due without subtracting advances, unlike IleDoZaplaty.
                    m_Command.CommandText = $@"SELECT ISNULL(SUM(dbo.IZWyznaczNalZapl(r.FirmaGrupa, r.OpcjaSprzedazy, r.VatProcent, r.WartoscWartosci, r.Ilosc, r.Ilosc)), 0) FROM View_RachunkiPozycje r WHERE r.IDRachunku = {idRachunku}";
                    decimal wymaganiaPotwierdzone = DataGettingHelper.ToDecimalRounded(m_Command.ExecuteScalar(), decimal.Zero, 2);
                    decimal roznica = Zaokraglanie.DecimalRound(wymaganiaPotwierdzone - zaplacono, 2);
                    // m_Command is shared, so its parameters are cleared before each step;
                    // leftovers would otherwise be sent with later queries.
                    m_Command.Parameters.Clear();
                    // Adds compensation from payments whose IDDokumentu is another document; the
                    // INNER JOIN keeps only Wplaty rows that have a matching link row to this
                    // bill.
                    m_Command.CommandText = $@"SELECT ISNULL(SUM(w.Rekompensata), 0) FROM Wplaty w INNER JOIN WplatyPowiazania wp ON wp.IDRaportuKasowego = -1 AND wp.TransakcjePowiazane = 0 AND wp.IDDokumentuPowiazanego = {idRachunku} AND w.GuidWplaty = wp.GuidWplaty WHERE w.IDDokumentu <> {idRachunku}";
                    decimal suma = DataGettingHelper.ToDecimalRounded(m_Command.ExecuteScalar(), decimal.Zero, 2);
                    // wArti adds the compensation to the difference; only the status uses it,
                    // while DoWyplaty stores the plain difference.
                    decimal wArti = roznica + suma;
                    m_Command.Parameters.Clear();
                    m_Command.CommandText = $@"SELECT ISNULL(SUM(doZwrotu), 0) FROM WplatyPowiazania WHERE TransakcjePowiazane = 0 AND IDRaportuKasowego = -1 AND IDDokumentuPowiazanego = {idRachunku}";
                    decimal doZwrotu = DataGettingHelper.ToDecimalRounded(m_Command.ExecuteScalar(), decimal.Zero, 2);
                    decimal sumanalweplaty = wymaganiaPotwierdzone + doZwrotu;
                    // Status: 5 if wArti is below 0, 4 if it is exactly 0, 2 if it is above 0,
                    // below due plus refunds and something was paid, else 0. Example with due 100
                    // and no compensation or refunds: paid 40 gives 60 and status 2; paid 100
                    // gives 4; paid 120 gives 5; paid 0 gives 100 and status 0.
                    int platnoscpelna = 0;
                    if (wArti < decimal.Zero)
                    {
                        platnoscpelna = 5;
                    }
                    else if (wArti == decimal.Zero)
                    {
                        platnoscpelna = 4;
                    }
                    else
                    {
                        if (wArti > decimal.Zero && wArti < sumanalweplaty && zaplacono > decimal.Zero)
                        {
                            platnoscpelna = 2;
                        }
                    }
                    m_Command.Parameters.AddWithValue("DoWyplaty", roznica);
                    m_Command.Parameters.AddWithValue("BylZaplacony", platnoscpelna);
                    m_Command.CommandText = $@"UPDATE Rachunki SET [DoWyplaty] = @DoWyplaty, [BylZaplacony] = @BylZaplacony WHERE [IDRachunku] = {idRachunku}";
                    m_Command.ExecuteNonQuery();
                    // Commit comes after the UPDATE; parameters are cleared afterwards so the next
                    // use of the command starts empty.
                    tr.Commit();
                    m_Command.Parameters.Clear();
                }
                // Detaches the finished transaction from the shared command so later commands do
                // not reference it.
                m_Command.Transaction = null;
            }
            catch
            {
                // The ?. covers a failure before a transaction was attached; in that case there is
                // nothing to roll back.
                m_Command.Transaction?.Rollback("set_do_zapl");
            }
            finally
            {
                CloseConnection();
            }
        }

        /// <summary>
        /// The statement number is passed as a parameter; the bill ID is placed in the SQL text.
        /// </summary>
        public void UstawNrWyciaguBankowego(int idRachunku, string nrWyciagu)
        {
            SqlParameter[] parametry = new SqlParameter[1]
            {
                new SqlParameter("NrWyciaguBankowego", nrWyciagu)
            };
            ExecuteQuery(string.Format(@"UPDATE {0} SET [NrWyciaguBankowego] = @NrWyciaguBankowego WHERE [IDRachunku] = {1} ", TableName, idRachunku), parametry);
        }

        /// <summary>
        /// Sets any column by name to 1 or 0. Doubling "]" keeps the name inside a single bracketed
        /// identifier.
        /// </summary>
        public void UstawPoleBitowe(int idRachunku, string nazwaPola, bool wartosc)
        {
            ExecuteQuery(string.Format(@"UPDATE {0} SET [{1}] = {2} WHERE [IDRachunku] = {3}", TableName, nazwaPola?.Replace("]", "]]"), wartosc ? 1 : 0, idRachunku));
        }

        /// <summary>
        /// Same as the ID overload, but it selects the bill by GUID through a parameter.
        /// </summary>
        public void UstawPoleBitowe(Guid guid, string nazwaPola, bool wartosc)
        {
            List<SqlParameter> paramsList = new List<SqlParameter>() { new SqlParameter("GUID", SqlDbType.UniqueIdentifier) { Value = guid } };
            ExecuteQuery(string.Format(@"UPDATE {0} SET [{1}] = {2} WHERE [GUID] = @GUID", TableName, nazwaPola?.Replace("]", "]]"), wartosc ? 1 : 0), paramsList);
        }

        /// <summary>
        /// Deletes the bill, then its positions, then its operations, and finally resets the
        /// small-bill counter for its numbering key. If the bill is not found, IDPodmiotu stays -1
        /// and the reset is skipped.
        /// </summary>
        public void UsunRachunek(int idRachunku)
        {
            try
            {
                OpenConnection();
                int iDPodmiotu = -1;
                Guid guidLiniNumeracji = Guid.Empty;
                // The subject and numbering line are read before the DELETE, because afterwards
                // the row is gone. The using block closes the reader before the DELETE commands
                // run on the same connection.
                using (SqlDataReader dr = ExecuteReader(string.Format(@"SELECT R.[IDPodmiotu], R.[GUIDLiniiNumeracji] FROM [{0}] AS R WHERE R.[IDRachunku] = {1}", TableName, idRachunku)))
                {
                    if (dr.Read())
                    {
                        iDPodmiotu = DataGettingHelper.ToInt(dr["IDPodmiotu"], -1);
                        // With no value, ToGuid gets null as its fallback; the key is used only
                        // when a row was read.
                        guidLiniNumeracji = DataGettingHelper.ToGuid(dr["GUIDLiniiNumeracji"], null);
                    }
                }
                m_Command.CommandText = string.Format(@"DELETE FROM {0} WHERE [IDRachunku] = {1}", TableName, idRachunku);
                m_Command.ExecuteNonQuery();
                m_Command.CommandText = string.Format(@"DELETE FROM [PozRachunku] WHERE [IDRachunku] = {0}", idRachunku);
                m_Command.ExecuteNonQuery();
                m_Command.CommandText = string.Format(@"DELETE FROM [RachunkiOperacje] WHERE [IDRachunku] = {0}", idRachunku);
                m_Command.ExecuteNonQuery();
                UstawNumeracjeMaleRachunkiNaPoczatek(new KluczNumeracji(iDPodmiotu, guidLiniNumeracji));
            }
            finally
            {
                CloseConnection();
            }
        }

        /// <summary>
        /// Marks the reminder as sent and stamps TermWyslPonaglenie with the current local time.
        /// </summary>
        public void WyslanoPrzypomnienie(int idFaktury)
        {
            SqlParameter paramData = new SqlParameter("DataSystemowa", SqlDbType.DateTime) { Value = DateTime.Now };
            ExecuteQuery(string.Format(@"UPDATE {0} set [CzyWyslanePonaglenie] = 1, [TermWyslPonaglenie] = @DataSystemowa WHERE IDRachunku = {1}", TableName, idFaktury), new SqlParameter[] { paramData });
        }

        /// <summary>
        /// Overwrites all KSeF status columns by GUID. Empty strings and a null date become DBNull,
        /// so these columns are cleared rather than set to "". The status itself is passed
        /// unchanged.
        /// </summary>
        public void ZaktulizowanoStatusDokumentuKSeF(Guid guidFaktury, string ksefStatus, string ksefReferenceNumber, DateTime? ksefDataWystawienia, string verificationHash, string ksefTargetApi)
        {
            List<SqlParameter> paramList = new List<SqlParameter>
            {
                new SqlParameter("GUID", SqlDbType.UniqueIdentifier) { Value = guidFaktury },
                new SqlParameter("KSeFStatusDokumentu", SqlDbType.NVarChar) { Value = ksefStatus },
                new SqlParameter("KSeFReferenceNumber", SqlDbType.NVarChar) { Value = string.IsNullOrEmpty(ksefReferenceNumber) ? (object)DBNull.Value : ksefReferenceNumber },
                new SqlParameter("KSeFDataWystawienia", SqlDbType.DateTime) { Value = ksefDataWystawienia == null ? DBNull.Value : (object)ksefDataWystawienia.Value },
                new SqlParameter("KSeFVerificationHash", SqlDbType.NVarChar) { Value = string.IsNullOrEmpty(verificationHash) ? (object)DBNull.Value : verificationHash },
                new SqlParameter("KSeFTargetApi", SqlDbType.NVarChar) { Value = string.IsNullOrEmpty(ksefTargetApi) ? (object)DBNull.Value : ksefTargetApi }
            };
            ExecuteQuery(@"UPDATE " + TableName + @" SET [KSeFReferenceNumber] = @KSeFReferenceNumber, [KSeFStatusDokumentu] = @KSeFStatusDokumentu, [KSeFDataWystawienia] = @KSeFDataWystawienia, [KSeFVerificationHash] = @KSeFVerificationHash, [KSeFTargetApi] = @KSeFTargetApi WHERE [GUID] = @GUID", paramList);
        }

        /// <summary>
        /// Marks the bill as sent to KSeF by ID and sets its status to KSeFStatus.DefaultStatus.
        /// </summary>
        public void UtworzonoDokumentKSeF(int id)
        {
            List<SqlParameter> paramList = new List<SqlParameter>
            {
                new SqlParameter("KSeFWyslany", SqlDbType.Bit) { Value = true },
                new SqlParameter("KSeFStatusDokumentu", SqlDbType.NVarChar) { Value = KSeFStatus.DefaultStatus }
            };
            ExecuteQuery(string.Format(@"UPDATE {0} SET [KSeFWyslany] = @KSeFWyslany, [KSeFStatusDokumentu] = @KSeFStatusDokumentu WHERE [IDRachunku] = {1}", TableName, id), paramList);
        }

        /// <summary>
        /// Undoes UtworzonoDokumentKSeF by GUID: KSeFWyslany becomes false and the status becomes
        /// an empty string, not NULL.
        /// </summary>
        public void UsunietoDokumentKSeF(Guid guidFaktury)
        {
            List<SqlParameter> paramList = new List<SqlParameter>()
            {
                new SqlParameter("GUID", SqlDbType.UniqueIdentifier) { Value = guidFaktury },
                new SqlParameter("KSeFWyslany", SqlDbType.Bit) { Value = false },
                new SqlParameter("KSeFStatusDokumentu", SqlDbType.NVarChar) { Value = string.Empty }
            };
            ExecuteQuery(@"UPDATE " + TableName + " SET [KSeFWyslany] = @KSeFWyslany, [KSeFStatusDokumentu] = @KSeFStatusDokumentu WHERE [GUID] = @GUID", paramList);
        }

        /// <summary>
        /// Writes the custom reference number as given, selected by GUID.
        /// </summary>
        public void ZaktualizowanoKSeFCustomReferenceNumber(Guid guidFaktury, string kSeFCustomReferenceNumber)
        {
            List<SqlParameter> paramList = new List<SqlParameter> {
                new SqlParameter("GUID", SqlDbType.UniqueIdentifier) { Value = guidFaktury },
                new SqlParameter("KSeFCustomReferenceNumber", SqlDbType.NVarChar) { Value = kSeFCustomReferenceNumber }
            };
            ExecuteQuery(@"UPDATE " + TableName + " SET [KSeFCustomReferenceNumber] = @KSeFCustomReferenceNumber WHERE [GUID] = @GUID", paramList);
        }

        /// <summary>
        /// Resets the small-bill counter for one subject and numbering line after a delete. It
        /// finds the lowest IDRachunku still on that line. With none left, the counter goes to 0.
        /// Otherwise it takes the highest WartoscLicznika recorded for Rachunki documents below
        /// that ID. Example: lowest remaining ID 50 with counters up to 12 below it sets NumerMaRch
        /// to 12. If no counter is found, the counter is left unchanged.
        /// </summary>
        private void UstawNumeracjeMaleRachunkiNaPoczatek(KluczNumeracji numeracja)
        {
            // A negative IDPodmiotu is the "bill not found" value from UsunRachunek.
            if (numeracja.IDPodmiotu < 0)
            {
                return;
            }
            try
            {
                OpenConnection();
                m_Command.CommandText = string.Format(@"SELECT MIN(IDRachunku) FROM {0} WHERE [IDPodmiotu] = {1} AND [GUIDLiniiNumeracji] = '{2}' ", TableName, numeracja.IDPodmiotu, numeracja.GuidLiniiNumeracji);
                var idRachunku = m_Command.ExecuteScalar();
                if (idRachunku != DBNull.Value)
                {
                    // The casts expect IDRachunku to be int and WartoscLicznika to be bigint;
                    // other column types would throw here.
                    int idRch = (int)idRachunku;
                    m_Command.CommandText = string.Format(@"SELECT MAX([WartoscLicznika]) FROM [WartosciNumeracji] WHERE [IDDokumentu] < {1} AND [RodzDokumentu] = '{0}' ", TableName, idRch);
                    object wartosc = m_Command.ExecuteScalar();
                    if (wartosc != DBNull.Value)
                    {
                        UstawNumerGMR("NumerMaRch", (long)wartosc, numeracja);
                        // Returning inside try still runs the finally block, so the connection is
                        // closed on this path too.
                        return;
                    }
                }
                else
                {
                    UstawNumerGMR("NumerMaRch", 0, numeracja);
                }
            }
            finally
            {
                CloseConnection();
            }
        }
    }
}
