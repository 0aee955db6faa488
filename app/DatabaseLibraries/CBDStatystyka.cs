/*
 * Builds statistics reports as DataTables from the document table Podmioty and the tables joined
 * to it. The reports cover sales and purchase listings, payment registers, income per year and per
 * month, product sales by quantity, value and group, sales per city, country and region, a
 * kind-105 document listing, and the date span of kind-11 documents. Most methods build one SQL
 * SELECT, add the optional entity, flag and contractor conditions as text, bind @Od and @Do when a
 * date range applies, and fill a table named m_TableName in a new m_DataSet through the shared
 * m_Adapter and m_Connection. Each query runs after StartTransaction, and RejectTransaction sits
 * in a finally block, so it also runs when Fill throws. DajDochodLatami and DajDochodMiesiacami
 * reshape the rows of DajDochodZFaktur in memory. DajSprzedazWMiesiacach and DajZakupWMiesiacach
 * call DajPrzychodyRozchodyZFaktur once per month and read one row by its position.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using BaseClasses.Filters;
using BaseClasses.Helpers;
using Status = BaseClasses.Enums.Filtr.Status;

namespace DatabaseLibraries
{
    /// <summary>
    /// Uses the m_DataSet, m_Adapter, m_Connection and m_Command fields and the StartTransaction
    /// and RejectTransaction methods of CBDBase. Every query method reassigns
    /// m_Adapter.SelectCommand and m_DataSet, so calls made on one instance share these fields. Two
    /// calls running at the same time would overwrite each other's command and data set.
    /// </summary>
    public class CBDStatystyka : CBDBase
    {
        // The name of the table each query fills in m_DataSet.
        private const string m_TableName = "Statystyka";

        #region Konstruktor
        public CBDStatystyka() { }
        #endregion

        #region Metody klasy

        #region Sprzedaż

        #region Dochód w latach

        /// <summary>
        /// Returns one row per year, with Rok as text and Kwota as the sum of WartoscNetto over
        /// that year's rows from DajDochodZFaktur. The years run from the earliest year found,
        /// raised to 2000 at least, up to the latest year found.
        /// </summary>
        public DataTable DajDochodLatami(CFiltrStatystyki filtr)
        {
            // The result table is built in memory and is separate from m_DataSet, so the next
            // query call does not replace it.
            var tabela = new DataTable();
            tabela.Columns.Add("Rok", typeof(string));
            tabela.Columns.Add("Kwota", typeof(decimal));

            // Only PodmiotId and Flaga are copied, so any date or contractor settings in filtr do
            // not reach the query. DajDochodZFaktur applies no date condition in any case.
            var nowy = new CFiltrStatystyki();
            nowy.PodmiotId = filtr.PodmiotId;
            nowy.Flaga = filtr.Flaga;

            // Loads all matching invoice rows into a list, so the year range and the per-year sums
            // below are computed in memory from a single query.
            var faktury = DajDochodZFaktur(nowy).Rows.Cast<DataRow>().ToList();

            // With no rows, both ends fall back to the current year, which gives one row whose
            // Kwota is 0.
            var rokOd = faktury.Count > 0 ? faktury.Min(p => DataGettingHelper.ToInt((p)["Rok"])) : DateTime.Now.Year;
            var rokDo = faktury.Count > 0 ? faktury.Max(p => DataGettingHelper.ToInt((p)["Rok"])) : DateTime.Now.Year;
            // Only the lower end is clamped. Example: rows from 1998, 2003 and 2005 give the years
            // 2000 through 2005, and the 1998 amounts appear in no row. If every year is below
            // 2000, rokDo stays below rokOd and the table gets no rows.
            rokOd = rokOd < 2000 ? 2000 : rokOd;

            // The loop visits every year in the range, so a year without invoices still gets a
            // row.
            for (int i = rokOd; i <= rokDo; i++)
            {
                var r = tabela.NewRow();
                r["Rok"] = string.Format("{0}", i);
                // Sum over an empty selection is 0, so a gap year shows 0 rather than DBNull.
                // Example: two rows in one year with net 100 and 50 give Kwota 150.
                r["Kwota"] = faktury.Where(p => DataGettingHelper.ToInt((p)["Rok"]) == i).Sum(p => DataGettingHelper.ToDecimal((p)["WartoscNetto"]));
                tabela.Rows.Add(r);
            }

            return tabela;
        }
        #endregion

        #region Dochód miesiącami

        /// <summary>
        /// Returns a month-by-year grid. There are twelve rows, one per month, and after the
        /// Miesiac column there is one decimal column per year. Each cell holds the WartoscNetto
        /// sum for that month and year, taken from DajDochodZFaktur.
        /// </summary>
        public DataTable DajDochodMiesiacami(CFiltrStatystyki filtr)
        {
            var tabela = new DataTable();
            tabela.Columns.Add("Miesiac", typeof(string));

            // As in DajDochodLatami, only PodmiotId and Flaga are carried over, and the year range
            // is found and clamped to 2000 the same way.
            var nowy = new CFiltrStatystyki();
            nowy.PodmiotId = filtr.PodmiotId;
            nowy.Flaga = filtr.Flaga;
            var faktury = DajDochodZFaktur(nowy).Rows.Cast<DataRow>().ToList();

            var rokOd = faktury.Count > 0 ? faktury.Min(p => DataGettingHelper.ToInt((p)["Rok"])) : DateTime.Now.Year;
            var rokDo = faktury.Count > 0 ? faktury.Max(p => DataGettingHelper.ToInt((p)["Rok"])) : DateTime.Now.Year;

            rokOd = rokOd < 2000 ? 2000 : rokOd;

            // Each year column is named by its number as text, for example "2000". The fill loop
            // below builds the same string to address the cell, so the two formats must stay
            // equal.
            for (int i = rokOd; i <= rokDo; i++)
                tabela.Columns.Add(string.Format("{0}", i), typeof(decimal));

            // The fixed Polish month names are indexed from 0, so month number i reads miesiace[i
            // - 1]. Unlike the monthly sales and purchase methods, these names do not depend on
            // the current culture.
            string[] miesiace =
                 {
                     "STYCZEŃ",
                     "LUTY",
                     "MARZEC",
                     "KWIECIEŃ",
                     "MAJ",
                     "CZERWIEC",
                     "LIPIEC",
                     "SIERPIEŃ",
                     "WRZESIEŃ",
                     "PAŹDZIERNIK",
                     "LISTOPAD",
                     "GRUDZIEŃ"
                 };

            // Always adds twelve rows. When no invoices exist, the single current-year column
            // holds 0 in every row.
            for (int i = 1; i <= 12; i++)
            {
                var r = tabela.NewRow();
                r["Miesiac"] = miesiace[i - 1];

                for (int y = rokOd; y <= rokDo; y++)
                {
                    var kolumna = string.Format("{0}", y);
                    // A row counts toward a cell only when both its Rok and its Miesiac match.
                    // Example: a row with year 2001 and month 3 lands in the third row (MARZEC),
                    // column "2001".
                    var rwF = faktury.Where(p => DataGettingHelper.ToInt((p)["Rok"]) == y && DataGettingHelper.ToInt((p)["Miesiac"]) == i);
                    r[kolumna] = rwF.Sum(p => DataGettingHelper.ToDecimal((p)["WartoscNetto"]));
                }

                tabela.Rows.Add(r);
            }

            return tabela;
        }
        #endregion

        #region Dochód z faktur

        /// <summary>
        /// Returns one row per matching settlement row of documents of kind 1. Each row has the net
        /// and gross values, their difference, the year and month of P.Data, the document Id and
        /// the joined THA.Nazwa. No date condition is applied, so the result spans all years.
        /// DajDochodLatami and DajDochodMiesiacami depend on the Rok, Miesiac and WartoscNetto
        /// columns.
        /// </summary>
        public DataTable DajDochodZFaktur(CFiltrStatystyki filtr)
        {
            try
            {
                StartTransaction();

                m_DataSet = new DataSet();

                // PodmiotId and Flaga are nullable. When one has a value, it is appended as
                // literal text to the WHERE clause; when it is null, the condition is left out and
                // all entities or flags qualify.
                string podmiot = filtr.PodmiotId.HasValue ? " AND P.Id=" + filtr.PodmiotId.Value : String.Empty;
                string flaga = filtr.Flaga.HasValue ? " AND P.Flaga=" + filtr.Flaga.Value : String.Empty;
                // The condition FR.Symbol = 'WartSpr' in WHERE drops every document without a
                // matching FormyRozliczen row, because FR.Symbol is NULL for those, so that LEFT
                // JOIN keeps only matched rows. string.Format still parses the text even with no
                // arguments, so a literal brace added to this SQL must be doubled, or the call
                // throws FormatException.
                string query = string.Format(@"SELECT 
                                                ISNULL(FR.WartoscNetto,0) AS WartoscNetto
                                               ,ISNULL(FR.WartoscBrutto,0) AS Wartosc
                                               ,ISNULL(FR.WartoscNetto,0) - ISNULL(FR.WartoscBrutto,0) AS WartoscPodatku                                               
                                               ,YEAR(P.Data) AS Rok
                                               ,MONTH(P.Data) AS Miesiac
                                               ,P.ID AS ID
                                               ,THA.Nazwa
                                               FROM Podmioty P
                                               LEFT OUTER JOIN FormyRozliczen FR ON FR.PodmiotId=P.Id
                                               LEFT OUTER JOIN TypyHandlowychApowacji THA ON THA.Id=P.HandlAppowId
                                               WHERE P.Anulowany = 0
                                                AND P.RodzajDokumentu = 1
                                                AND FR.Symbol = 'WartSpr'
                                                AND P.FlagaDodatkowa = 0 " + podmiot + flaga, System.Array.Empty<object>());
                m_Adapter.SelectCommand = new SqlCommand(query, m_Connection);
                // The adapter's new command takes its timeout from m_Command, so every report
                // follows the same configured limit.
                m_Adapter.SelectCommand.CommandTimeout = m_Command.CommandTimeout;
                // Fill creates the m_TableName table in the new data set and adds one DataRow per
                // result row.
                m_Adapter.Fill(m_DataSet, m_TableName);

                // Replaces every DBNull cell with 0, in every column. A row whose P.Data is NULL
                // therefore carries 0 in Rok and Miesiac instead of DBNull, and a NULL Nazwa from
                // the THA join also becomes 0.
                foreach (DataColumn c in m_DataSet.Tables[m_TableName].Columns)
                {
                    foreach (DataRow r in m_DataSet.Tables[m_TableName].Rows)
                    {
                        if (r[c] == DBNull.Value)
                            r[c] = 0;
                    }
                }

                return m_DataSet.Tables[m_TableName];
            }
            finally
            {
                // Runs on both the return path and the exception path, so every StartTransaction
                // in this method is paired with RejectTransaction.
                RejectTransaction();
            }
        }
        #endregion

        #region Kontrahenci wg faktur sprzedaży

        /// <summary>
        /// Lists kind-4 documents that have a 'DORozl' settlement row and whose FakDataWystawienia
        /// lies in the filter range. Each row has the gross value, the document Id, the Id of its
        /// parent document, and the supplier's name and address joined from Dostawcy.
        /// </summary>
        public DataTable DajKontrahentowWgFakturSprzedazy(CFiltrStatystyki filtr)
        {
            try
            {
                string podmiot = filtr.PodmiotId.HasValue ? " AND P.Id=" + filtr.PodmiotId.Value : String.Empty;
                string flaga = filtr.Flaga.HasValue ? " AND P.Flaga=" + filtr.Flaga.Value : String.Empty;

                // The entity and flag conditions are concatenated ahead of the date condition. The
                // date bounds stay parameters and use a half-open range: the start is inclusive
                // and @Do is exclusive.
                string query = string.Format(@"SELECT 
                                                ISNULL(FR.WartoscBrutto,0) As Wartosc,
                                                P.ID,
																f.Id AS IdFakturySprzedazy,
                                                ISNULL(D.Nazwa + ' ' + D.Symbol1,'') AS Nazwa, '' + ISNULL(D.NazwaPelna,'')+ ' ' + ISNULL(D.Ulica,'')+ ' ' + ISNULL(D.Miasto,'')+'\r\n' + ISNULL(D.NIP,'') AS DanePetentaSkrot
                                            FROM Podmioty P
                                            LEFT OUTER JOIN Podmioty F ON P.PodmiotNadrzednyId=F.Id	
                                                    LEFT OUTER JOIN FormyRozliczen FR ON P.Id=FR.PodmiotId
                                                    LEFT OUTER JOIN Dostawcy D ON P.PetentId=D.id
                                            WHERE P.Anulowany=0
                                              AND P.RodzajDokumentu = 4
                                              AND FR.Symbol = 'DORozl'
                                              AND P.FlagaDodatkowa = 0 " + podmiot + flaga + "  AND P.FakDataWystawienia >=@Od AND P.FakDataWystawienia<@Do", System.Array.Empty<object>());

                m_Adapter.SelectCommand = new SqlCommand(query, m_Connection);
                m_Adapter.SelectCommand.CommandTimeout = m_Command.CommandTimeout;
                // Only the date part is sent. A time of day in DataPoczatek moves the start back
                // to midnight of that day.
                m_Adapter.SelectCommand.Parameters.Add("Od", System.Data.SqlDbType.DateTime).Value = filtr.DataPoczatek.Date;
                // Because the comparison is FakDataWystawienia < @Do and @Do is midnight after
                // DataKoniec, the whole last day is included. Example: DataKoniec on day 15 at
                // 14:30 gives @Do = day 16 at 00:00, so an invoice issued on day 15 at 23:00
                // qualifies.
                m_Adapter.SelectCommand.Parameters.Add("Do", System.Data.SqlDbType.DateTime).Value = filtr.DataKoniec.Date.AddDays(1);

                // The transaction starts only after the command is fully set up. RejectTransaction
                // in finally runs even if building the command throws before this point.
                StartTransaction();
                m_DataSet = new DataSet();
                m_Adapter.Fill(m_DataSet, m_TableName);
                return m_DataSet.Tables[m_TableName];
            }
            finally
            {
                RejectTransaction();
            }
        }
        #endregion

        #region Kontrahenci wg faktur zakupu

        /// <summary>
        /// Lists documents of kinds 5 and 13 with a 'DORozl' settlement row and their suppliers.
        /// Instead of SQL parameters, the period is a literal range on the parent document's
        /// RokMiesiacKsiegowy. The rows are grouped and ordered by P.Id.
        /// </summary>
        public DataTable DajKontrahentowWgFakturZakupu(CFiltrStatystyki filtr)
        {
            try
            {
                string podmiot = filtr.PodmiotId.HasValue ? " AND P.Id=" + filtr.PodmiotId.Value : String.Empty;
                string flaga = filtr.Flaga.HasValue ? " AND P.Flaga=" + filtr.Flaga.Value : String.Empty;
                // This literal is not a verbatim string, so \r\n becomes a real line break inside
                // the SQL string literal, and DanePetentaSkrot carries the NIP on its own line.
                StringBuilder query = new StringBuilder("SELECT ISNULL(FR.WartoscBrutto,0) As Wartosc, P.ID, f.Id AS IdFakturyZakupu, ISNULL(D.Nazwa + ' ' + D.Symbol1,'') AS Nazwa, '' + ISNULL(D.NazwaPelna,'')+ ' ' + ISNULL(D.Ulica,'')+ ' ' + ISNULL(D.Miasto,'')+'\r\n' + ISNULL(D.NIP,'') AS DanePetentaSkrot ");
                query.AppendLine();
                query.AppendLine("FROM Podmioty P LEFT OUTER JOIN Podmioty F ON P.PodmiotNadrzednyId = F.Id ");
                // Placeholders {2} and {3} receive the entity and flag conditions. Placeholders
                // {0} and {1} receive DateTimeHelper.ToInt of the filter's start and end, which
                // are compared inclusively on both sides with f.RokMiesiacKsiegowy. AppendFormat
                // parses braces, so any literal brace added here must be doubled.
                query.AppendFormat(@" LEFT OUTER JOIN FormyRozliczen FR ON P.Id = FR.PodmiotId LEFT OUTER JOIN Dostawcy D ON P.PetentId = D.id WHERE P.Anulowany = 0 AND P.RodzajDokumentu IN (5, 13) AND FR.Symbol = 'DORozl' AND P.FlagaDodatkowa = 0 {2} {3} AND f.RokMiesiacKsiegowy>={0} AND f.RokMiesiacKsiegowy<={1}", BaseClasses.Helpers.DateTimeHelper.ToInt(filtr.DataPoczatek), BaseClasses.Helpers.DateTimeHelper.ToInt(filtr.DataKoniec), podmiot, flaga);
                query.AppendLine();
                // The GROUP BY lists every selected non-aggregate expression, plus F.Numer and the
                // net and VAT values. Identical joined rows therefore collapse into one, while
                // rows that differ only in F.Numer, net or VAT stay separate.
                query.AppendLine("GROUP BY fr.WartoscNetto, fr.PodatekVAT, fr.WartoscBrutto,P.ID ,F.Numer,f.Id,D.Nazwa,D.Symbol1,D.NazwaPelna,D.Ulica,D.Miasto,D.NIP");
                query.AppendLine("ORDER BY P.Id ASC");

                // The timeout is copied from m_Command here as well, using an object initializer
                // instead of a separate assignment.
                m_Adapter.SelectCommand = new SqlCommand(query.ToString(), m_Connection)
                {
                    CommandTimeout = m_Command.CommandTimeout
                };

                StartTransaction();
                m_DataSet = new DataSet();
                m_Adapter.Fill(m_DataSet, m_TableName);
                return m_DataSet.Tables[m_TableName];
            }
            finally
            {
                RejectTransaction();
            }
        }
        #endregion

        #region Płatności KP

        /// <summary>
        /// Lists rows of Platnosci that are not cancelled and have Akceptacja other than 3. Each
        /// row has its electronic payment form name, or 'Gotówka' when none is joined, plus the
        /// settled amount, currency and version. Contractor, entity, flag and date conditions are
        /// added only when the filter enables them.
        /// </summary>
        public DataTable DajPlatnosciKP(CFiltrStatystyki filtr)
        {
            try
            {
                string flaga = filtr.Flaga.HasValue ? " AND Flaga=" + filtr.Flaga.Value : String.Empty;
                // These conditions use unqualified names, which resolve against whichever joined
                // table owns the column. Adding a column with the same name to EformyPlatnosci
                // would make them ambiguous, and SQL Server would reject the query.
                string podmiot = filtr.PodmiotId.HasValue ? " AND PodmiotId=" + filtr.PodmiotId.Value : String.Empty;
                // The contractor condition depends on StatusKontrahent being Aktywny, not on the
                // value of IdKontrahenta. When it is active, the Id is appended as text even if it
                // is 0.
                string petent = filtr.StatusKontrahent == Status.Aktywny ? " AND petentId = " + filtr.IdKontrahenta : String.Empty;

                // Because WHERE removes rows with Akceptacja 3, and also rows where it is NULL,
                // every returned row takes the else branches: Wartosc equals KwotaRozliczona and
                // WartoscAnulowana is 0. A payment with several matching EformyPlatnosci rows
                // appears once per match.
                string query = string.Format(@" SELECT ID, coalesce(ePos.Nazwa,'Gotówka') AS Nazwa, Uzytkownik, Data, Numer, case Akceptacja when 3 then 0 else KwotaRozliczona end as Wartosc, case Akceptacja when 3 then KwotaRozliczona else 0 END AS WartoscAnulowana, Symbol, SymbolWaluty, Flaga, Wersja VersionTimestamp
                                                FROM Platnosci fv LEFT JOIN EformyPlatnosci ePos ON ePos.IdPlatnosci = fv.Id 
                                                WHERE Anulowany = 0 AND Akceptacja != 3 {0} {1} {2} {3}",petent,podmiot,flaga,filtr.StatusDatyOdDo==Status.Aktywny?
               @" AND CAST(REPLACE(STR(Data,8),' ','0') AS DATE) >= @Od AND CAST(REPLACE(STR(Data,8),' ','0') AS DATE) <= @Do " : string.Empty);

                m_Adapter.SelectCommand = new SqlCommand(query, m_Connection);

                m_Adapter.SelectCommand.CommandTimeout = m_Command.CommandTimeout;

                // The same StatusDatyOdDo test decides both whether the SQL mentions @Od and @Do
                // and whether they are added here. If the SQL referred to them without this block,
                // SQL Server would fail on undeclared variables.
                if ((filtr.StatusDatyOdDo == Status.Aktywny))
                {
                    m_Adapter.SelectCommand.Parameters.Add("Od", System.Data.SqlDbType.DateTime).Value = filtr.DataPoczatek.Date;
                    // @Do is midnight after DataKoniec, and the condition is <= on a DATE value.
                    // Rows dated DataKoniec therefore qualify, and so do rows dated the following
                    // day.
                    m_Adapter.SelectCommand.Parameters.Add("Do", System.Data.SqlDbType.DateTime).Value = filtr.DataKoniec.Date.AddDays(1);
                }
                StartTransaction();
                m_DataSet = new DataSet();
                m_Adapter.Fill(m_DataSet, m_TableName);

                return m_DataSet.Tables[m_TableName];
            }
            finally
            {
                RejectTransaction();
            }
        }
        #endregion

        #region Płatności KW

        /// <summary>
        /// Same shape and column list as DajPlatnosciKP, read from FinansoweKsiegowanie. Each row
        /// is joined to Podmioty through fk.idKW so that the entity condition can test p.PodmiotId.
        /// The version column is taken from fk.
        /// </summary>
        public DataTable DajPlatnosciKW(CFiltrStatystyki filtr)
        {
            try
            {
                string flaga = filtr.Flaga.HasValue ? " AND Flaga=" + filtr.Flaga.Value : String.Empty;
                // Only this condition and Wersja are qualified with a table alias. The other
                // columns resolve to whichever of the three joined tables owns them.
                string podmiot = filtr.PodmiotId.HasValue ? " AND p.PodmiotId=" + filtr.PodmiotId.Value : String.Empty;
                string petent = filtr.StatusKontrahent == Status.Aktywny ? " AND petentId = " + filtr.IdKontrahenta : String.Empty;

                // As in the KP query, the filter Akceptacja != 3 makes every returned row have
                // Wartosc equal to KwotaRozliczona and WartoscAnulowana equal to 0. Placeholder
                // {3} carries the date condition only when StatusDatyOdDo is Aktywny.
                string query = string.Format(@" SELECT ID, 
                                               coalesce(ePos.Nazwa,'Gotówka') AS Nazwa,
                                               Uzytkownik, 
                                               Data, Numer, 
                                               case Akceptacja when 3 then 0  else KwotaRozliczona end as Wartosc, 
                                               case Akceptacja when 3 then KwotaRozliczona else 0 END AS WartoscAnulowana, 
                                               Symbol, SymbolWaluty, Flaga, fk.Wersja VersionTimestamp
                                               FROM FinansoweKsiegowanie fk left join EformyPlatnosci ePos ON ePos.IdPlatnosci = fk.Id left join Podmioty p on fk.idKW = p.Id
                                               WHERE Anulowany = 0 AND Akceptacja != 3 {0} {1} {2} {3} ", petent, podmiot, flaga, filtr.StatusDatyOdDo == Status.Aktywny ? 
                                               @" AND CAST(REPLACE(STR(Data,8),' ','0') AS DATE) >= @Od AND CAST(REPLACE(STR(Data,8),' ','0') AS DATE) <= @Do " : string.Empty);

                m_Adapter.SelectCommand = new SqlCommand(query, m_Connection);

                m_Adapter.SelectCommand.CommandTimeout = m_Command.CommandTimeout;

                // Must stay tied to the same StatusDatyOdDo test as placeholder {3} above, so that
                // @Od and @Do are declared exactly when the SQL uses them.
                if ((filtr.StatusDatyOdDo == Status.Aktywny))
                {
                    m_Adapter.SelectCommand.Parameters.Add("Od", System.Data.SqlDbType.DateTime).Value = filtr.DataPoczatek.Date;
                    m_Adapter.SelectCommand.Parameters.Add("Do", System.Data.SqlDbType.DateTime).Value = filtr.DataKoniec.Date.AddDays(1);
                }

                StartTransaction();
                m_DataSet = new DataSet();
                m_Adapter.Fill(m_DataSet, m_TableName);
                return m_DataSet.Tables[m_TableName];
            }
            finally
            {
                RejectTransaction();
            }
        }
        #endregion

        #region PrzychodyRozchody

        /// <summary>
        /// Runs two queries into one table: first the kind-13 rows with FlagaDodatkowa 1, then the
        /// kind-14 rows with FlagaDodatkowa 0, both limited to the date range. Each row holds the
        /// net value, the gross value and their difference. Callers read rows by position, so the
        /// order of the two Fill calls decides what DajSprzedazWMiesiacach and DajZakupWMiesiacach
        /// receive.
        /// </summary>
        public DataTable DajPrzychodyRozchodyZFaktur(CFiltrStatystyki filtr)
        {
            try
            {
                StartTransaction();

                m_DataSet = new DataSet();

                string podmiot = filtr.PodmiotId.HasValue ? " AND P.Id=" + filtr.PodmiotId.Value : String.Empty;
                string flaga = filtr.Flaga.HasValue ? " AND P.Flaga=" + filtr.Flaga.Value : String.Empty;

                // Kind 14 with FlagaDodatkowa 0. This text is filled second, so its rows follow
                // those of the raport query.
                string query = string.Format(@"SELECT 
                                                ISNULL(FR.WartoscNetto,0) AS WartoscNetto
                                               ,ISNULL(FR.WartoscBrutto,0) AS Wartosc
                                               ,ISNULL(FR.WartoscNetto,0) - ISNULL(FR.WartoscBrutto,0) AS WartoscPodatku                                               
                                               FROM Podmioty P
                                               LEFT OUTER JOIN FormyRozliczen FR ON FR.PodmiotId=P.Id
                                               WHERE P.Anulowany = 0
                                                AND P.RodzajDokumentu = 14
                                                AND FR.Symbol = 'WARTSpr'
                                                AND P.FlagaDodatkowa = 0 " + podmiot + flaga
                                           + " AND CAST(REPLACE(STR(P.Data,8),' ','0') AS DATE) >= @Od AND CAST(REPLACE(STR(P.Data,8),' ','0') AS DATE) <= @Do", System.Array.Empty<object>());

                // Kind 13 with FlagaDodatkowa 1. This text is filled first. Both texts select the
                // same three columns, which lets the second Fill append to the table created by
                // the first.
                string raport = string.Format(@"SELECT 
                                                ISNULL(FR.WartoscNetto,0) AS WartoscNetto
                                               ,ISNULL(FR.WartoscBrutto,0) AS Wartosc
                                               ,ISNULL(FR.WartoscNetto,0) - ISNULL(FR.WartoscBrutto,0) AS WartoscPodatku                                               
                                               FROM Podmioty P
                                               LEFT OUTER JOIN FormyRozliczen FR ON FR.PodmiotId=P.Id
                                               WHERE P.Anulowany = 0
                                                AND P.RodzajDokumentu = 13
                                                AND FR.Symbol = 'WARTSpr'
                                                AND P.FlagaDodatkowa =1 " + podmiot + flaga
                                         + " AND CAST(REPLACE(STR(P.Data,8),' ','0') AS DATE) >= @Od AND CAST(REPLACE(STR(P.Data,8),' ','0') AS DATE) <= @Do", System.Array.Empty<object>());

                m_Adapter.SelectCommand = new SqlCommand(raport, m_Connection);
                m_Adapter.SelectCommand.CommandTimeout = m_Command.CommandTimeout;
                // The date condition turns P.Data into a DATE through STR with width 8. STR pads
                // to the left with spaces, and REPLACE turns those spaces into zeros before the
                // cast.
                m_Adapter.SelectCommand.Parameters.Add("Od", System.Data.SqlDbType.DateTime).Value = filtr.DataPoczatek.Date;
                m_Adapter.SelectCommand.Parameters.Add("Do", System.Data.SqlDbType.DateTime).Value = filtr.DataKoniec.Date.AddDays(1);

                // The first Fill creates m_TableName in the fresh m_DataSet and adds the kind-13
                // rows.
                m_Adapter.Fill(m_DataSet, m_TableName);

                // A new SqlCommand starts with no parameters, so @Od and @Do must be added again
                // for the second query.
                m_Adapter.SelectCommand = new SqlCommand(query, m_Connection);
                m_Adapter.SelectCommand.CommandTimeout = m_Command.CommandTimeout;
                m_Adapter.SelectCommand.Parameters.Add("Od", System.Data.SqlDbType.DateTime).Value = filtr.DataPoczatek.Date;
                m_Adapter.SelectCommand.Parameters.Add("Do", System.Data.SqlDbType.DateTime).Value = filtr.DataKoniec.Date.AddDays(1);

                // The table name and columns match those from the first Fill, so the kind-14 rows
                // are appended after the kind-13 rows instead of replacing them. Example: two
                // kind-13 rows and one kind-14 row give Rows[0] and Rows[1] from kind 13 and
                // Rows[2] from kind 14.
                m_Adapter.Fill(m_DataSet, m_TableName);
                // Turns every remaining DBNull into 0. The selected expressions already wrap the
                // values in ISNULL, so this mainly protects against nulls in columns added later.
                foreach (DataColumn c in m_DataSet.Tables[m_TableName].Columns)
                {
                    foreach (DataRow r in m_DataSet.Tables[m_TableName].Rows)
                    {
                        if (r[c] == DBNull.Value)
                            r[c] = 0;
                    }
                }
                return m_DataSet.Tables[m_TableName];
            }
            finally
            {
                RejectTransaction();
            }
        }
        #endregion

        #region Sprzedaż

        /// <summary>
        /// Lists non-cancelled documents with contractor name, parent document data, salesperson
        /// name and settlement values. The result is the union of four SELECTs that reach the
        /// contractor and the related document in different ways. The contractor, entity, flag and
        /// date conditions are applied to every part.
        /// </summary>
        public DataTable DajSprzedaz(CFiltrStatystyki filtr)
        {
            try
            {
                string flaga = filtr.Flaga.HasValue ? " AND P.Flaga=" + filtr.Flaga.Value : String.Empty;
                string podmiot = filtr.PodmiotId.HasValue ? " AND P.Id=" + filtr.PodmiotId.Value : String.Empty;
                // Tests D.Id, so in the second part, where Dostawcy is matched by GID instead of
                // Id, the condition still tests the Id of the row found through GID.
                string petent = filtr.StatusKontrahent == Status.Aktywny ? " AND D.Id = " + filtr.IdKontrahenta : String.Empty;

                // Part 1 links P to its parent F through PodmiotNadrzednyId and to Dostawcy
                // through PetentId. Part 2 uses the same links but matches Dostawcy by GID, and
                // NULLIF makes a PetentGid of 0 match nothing. Part 3 takes kind-114 rows, where F
                // is P itself. Part 4 takes kind-4 rows, with the salesperson read from
                // Uzytkownicy.Skrot. UNION ALL keeps duplicates, so a document that satisfies
                // several parts appears once per part. The first three parts concatenate the date
                // condition directly, and the fourth receives it through {3}.
                string query = string.Format(
                    @"SELECT P.ID, D.Nazwa + ' ' + D.Symbol1 AS Nazwa, P.Uzytkownik, P.Data, P.Numer, F.RodzajDokumentu, F.Data AS DataFaktury, F.Numer AS NumerFaktury, THA.Nazwa AS HandlowiecNazwa, R.WartoscNetto, R.WartoscBrutto, P.Flaga, P.Wersja VersionTimestamp FROM Podmioty P LEFT OUTER JOIN Podmioty F ON P.PodmiotNadrzednyId = F.Id LEFT OUTER JOIN FormyRozliczen R ON F.Id = R.PodmiotId LEFT OUTER JOIN TypyHandlowychApowacji THA ON P.HandlAppowId = THA.Id INNER JOIN Dostawcy D ON P.PetentId = D.Id WHERE P.Anulowany = 0 {0} {1} {2}" + (filtr.StatusDatyOdDo == Status.Aktywny ? " AND CAST(REPLACE(STR(P.Data,8),' ','0') AS DATE) >= @Od AND CAST(REPLACE(STR(P.Data,8),' ','0') AS DATE) <= @Do" : String.Empty) + @"
                    UNION ALL
                    SELECT P.ID, D.Nazwa + ' ' + D.Symbol1 AS Nazwa, P.Uzytkownik, P.Data, P.Numer, F.RodzajDokumentu, F.Data AS DataFaktury, F.Numer AS NumerFaktury, THA.Nazwa AS HandlowiecNazwa, R.WartoscNetto, R.WartoscBrutto, P.Flaga, P.Wersja VersionTimestamp FROM Podmioty P LEFT OUTER JOIN Podmioty F ON P.PodmiotNadrzednyId = F.Id LEFT OUTER JOIN FormyRozliczen R ON F.Id = R.PodmiotId LEFT OUTER JOIN TypyHandlowychApowacji THA ON P.HandlAppowId = THA.Id INNER JOIN Dostawcy D ON NULLIF(P.PetentGid, 0) = D.GID WHERE P.Anulowany = 0 {0} {1} {2}" + (filtr.StatusDatyOdDo == Status.Aktywny ? " AND CAST(REPLACE(STR(P.Data,8),' ','0') AS DATE) >= @Od AND CAST(REPLACE(STR(P.Data,8),' ','0') AS DATE) <= @Do" : String.Empty) + @"
                    UNION ALL
                    SELECT P.ID, D.Nazwa + ' ' + D.Symbol1 AS Nazwa, P.Uzytkownik, P.Data, P.Numer, F.RodzajDokumentu, F.Data AS DataFaktury, F.Numer AS NumerFaktury, THA.Nazwa AS HandlowiecNazwa, R.WartoscNetto, R.WartoscBrutto, P.Flaga, P.Wersja VersionTimestamp FROM Podmioty P LEFT OUTER JOIN Podmioty F ON P.Id = F.Id LEFT OUTER JOIN FormyRozliczen R ON F.Id = R.PodmiotId LEFT OUTER JOIN TypyHandlowychApowacji THA ON F.HandlAppowId = THA.Id INNER JOIN Dostawcy D ON F.PetentId = D.Id WHERE P.Anulowany = 0 AND P.RodzajDokumentu = 114 {0} {1} {2}" + (filtr.StatusDatyOdDo == Status.Aktywny ? " AND CAST(REPLACE(STR(P.Data,8),' ','0') AS DATE) >= @Od AND CAST(REPLACE(STR(P.Data,8),' ','0') AS DATE) <= @Do" : String.Empty) + @"
                    UNION ALL
                    SELECT P.ID, D.Nazwa + ' ' + D.Symbol1 AS Nazwa, P.Uzytkownik, P.Data, P.Numer, F.RodzajDokumentu, F.Data AS DataFaktury, F.Numer AS NumerFaktury, u.Skrot AS HandlowiecNazwa, R.WartoscNetto, R.WartoscBrutto, P.Flaga, P.Wersja VersionTimestamp FROM Podmioty P LEFT OUTER JOIN Podmioty F ON P.Id = F.Id LEFT OUTER JOIN FormyRozliczen R ON F.Id = R.PodmiotId LEFT OUTER JOIN TypyHandlowychApowacji THA ON F.HandlAppowId = THA.Id INNER JOIN Dostawcy D ON F.PetentId = D.Id LEFT OUTER JOIN Uzytkownicy u ON F.PracownikIparkaId = u.Id WHERE P.Anulowany = 0 AND P.RodzajDokumentu = 4 {0} {1} {2} {3}", petent, podmiot, flaga, filtr.StatusDatyOdDo == Status.Aktywny ? " AND CAST(REPLACE(STR(P.Data,8),' ','0') AS DATE) >= @Od AND CAST(REPLACE(STR(P.Data,8),' ','0') AS DATE) <= @Do" : String.Empty);

                m_Adapter.SelectCommand = new SqlCommand(query, m_Connection);

                m_Adapter.SelectCommand.CommandTimeout = m_Command.CommandTimeout;

                // All four parts reference @Od and @Do exactly when StatusDatyOdDo is Aktywny, and
                // this block declares them under the same test.
                if ((filtr.StatusDatyOdDo == Status.Aktywny))
                {
                    m_Adapter.SelectCommand.Parameters.Add("Od", System.Data.SqlDbType.DateTime).Value = filtr.DataPoczatek.Date;
                    m_Adapter.SelectCommand.Parameters.Add("Do", System.Data.SqlDbType.DateTime).Value = filtr.DataKoniec.Date.AddDays(1);
                }

                StartTransaction();
                m_DataSet = new DataSet();
                m_Adapter.Fill(m_DataSet, m_TableName);
                return m_DataSet.Tables[m_TableName];
            }
            finally
            {
                RejectTransaction();
            }
        }
        #endregion

        #region Sprzedaż towarów ilościowo

        /// <summary>
        /// Sums the stock movement quantity per product, MM row, warehouse and movement values for
        /// kind-4 documents of the date range. Only movements with FM.Typ -1 and MM.Typ -1 and MM
        /// kinds 10, 11 and 14 are counted. The rows are ordered by the summed quantity, largest
        /// first.
        /// </summary>
        public DataTable DajSprzedazTowarowIlosciowo(CFiltrStatystyki filtr)
        {
            try
            {
                string podmiot = filtr.PodmiotId.HasValue ? " AND P.Id=" + filtr.PodmiotId.Value : String.Empty;
                string flaga = filtr.Flaga.HasValue ? " AND P.Flaga=" + filtr.Flaga.Value : String.Empty;

                // The conditions in WHERE on P and MM drop every row where those LEFT JOINs found
                // no match. The GROUP BY includes MM.ID and Zmiana itself, so each group covers
                // only identical movement values of one MM row. CAST to INT truncates any
                // fractional part of the sum.
                string query = string.Format(@"SELECT
                                            W.Id,MM.ID AS MMId,
                                            W.Nazwa,
                                            CAST(SUM(ISNULL(FM.Zmiana,0)) AS INT) AS Ilosc,
                                            M.Nazwa AS Magazyn
                                            FROM FormyMagazynowe FM
                                            LEFT OUTER JOIN Magazyny M ON FM.MagazynId=M.Id
                                            LEFT OUTER JOIN MagazynyMM MM ON FM.MMId=MM.Id
                                            LEFT OUTER JOIN Podmioty P ON MM.PodmiotNadrzednyId=P.Id
                                            LEFT OUTER JOIN Towary W ON MM.TowarId=W.Id
                                            WHERE FM.Anulowany=0
                                              AND FM.Typ=-1
                                              AND P.RodzajDokumentu IN (4)
                                              AND MM.RodzajDokumentu IN (10,11,14)
                                              AND P.FlagaDodatkowa=0
                                              AND MM.Typ=-1 " + podmiot + flaga
                                              + "AND CAST(REPLACE(STR(P.Data,8),' ','0') AS DATE) >= @Od AND CAST(REPLACE(STR(P.Data,8),' ','0') AS DATE) <= @Do"
                                            + " GROUP BY W.Id,MM.ID,W.Nazwa,Zmiana,ZmianaCaBilans,ZmianaCaKP,ZmianaCaKW, M.Nazwa"
                                            + " ORDER BY SUM(ISNULL(FM.Zmiana,0)) DESC", System.Array.Empty<object>());
                m_Adapter.SelectCommand = new SqlCommand(query, m_Connection);
                m_Adapter.SelectCommand.CommandTimeout = m_Command.CommandTimeout;
                m_Adapter.SelectCommand.Parameters.Add("Od", System.Data.SqlDbType.DateTime).Value = filtr.DataPoczatek.Date;
                // The same half-open date parameters as in the other reports. They are needed
                // because the concatenated text always contains the date condition.
                m_Adapter.SelectCommand.Parameters.Add("Do", System.Data.SqlDbType.DateTime).Value = filtr.DataKoniec.Date.AddDays(1);

                StartTransaction();
                m_DataSet = new DataSet();
                m_Adapter.Fill(m_DataSet, m_TableName);
                return m_DataSet.Tables[m_TableName];
            }
            finally
            {
                RejectTransaction();
            }
        }
        #endregion

        #region Sprzedaż towarów wartościowo

        /// <summary>
        /// Sums MM.ZmianaWartoscBrutto per product, MM row and warehouse for kind-4 documents in
        /// the date range. Only movements with FM.Typ 1 and MM.Typ -1 and MM kinds 10, 11 and 14
        /// are counted. The rows are ordered by the summed value, largest first.
        /// </summary>
        public DataTable DajSprzedazTowarowWartosciowo(CFiltrStatystyki filtr)
        {
            try
            {
                string podmiot = filtr.PodmiotId.HasValue ? " AND P.Id=" + filtr.PodmiotId.Value : String.Empty;
                string flaga = filtr.Flaga.HasValue ? " AND P.Flaga=" + filtr.Flaga.Value : String.Empty;

                // The sum is taken over the joined FM rows, so an MM value is added once for each
                // FormyMagazynowe row that points to it. Example: an MM value of 40 joined by
                // three FM rows contributes 120. Rows without a value are skipped by SUM, and
                // ISNULL treats them as 0 only in ORDER BY.
                string query = string.Format(@"SELECT
                                            W.Id,
                                            MM.ID AS MMId,
                                            W.Nazwa,
                                            SUM(MM.ZmianaWartoscBrutto) As ZmianaWartoscBrutto,
                                            M.Nazwa AS Magazyn
                                            FROM FormyMagazynowe FM
                                            LEFT OUTER JOIN Magazyny M ON FM.MagazynId=M.Id
                                            LEFT OUTER JOIN MagazynyMM MM ON FM.MMId=MM.Id
                                            LEFT OUTER JOIN Podmioty P ON MM.PodmiotNadrzednyId=P.Id
                                            LEFT OUTER JOIN Towary W ON MM.TowarId=W.Id
                                            WHERE FM.Anulowany=0 
                                              AND FM.Typ=1 
                                              AND P.RodzajDokumentu IN (4)
                                              AND MM.RodzajDokumentu IN (10,11,14)
                                              AND P.FlagaDodatkowa=0 
                                              AND MM.Typ=-1 " + podmiot + flaga
                                              + "AND CAST(REPLACE(STR(P.Data,8),' ','0') AS DATE) >= @Od AND CAST(REPLACE(STR(P.Data,8),' ','0') AS DATE) <= @Do"
                                            + " GROUP BY W.Id,MM.ID,W.Nazwa,M.Nazwa"
                                            + " ORDER BY SUM(ISNULL(ZmianaWartoscBrutto,0)) DESC", System.Array.Empty<object>());
                m_Adapter.SelectCommand = new SqlCommand(query, m_Connection);
                m_Adapter.SelectCommand.CommandTimeout = m_Command.CommandTimeout;
                m_Adapter.SelectCommand.Parameters.Add("Od", System.Data.SqlDbType.DateTime).Value = filtr.DataPoczatek.Date;
                m_Adapter.SelectCommand.Parameters.Add("Do", System.Data.SqlDbType.DateTime).Value = filtr.DataKoniec.Date.AddDays(1);

                StartTransaction();
                m_DataSet = new DataSet();
                m_Adapter.Fill(m_DataSet, m_TableName);
                return m_DataSet.Tables[m_TableName];
            }
            finally
            {
                RejectTransaction();
            }
        }
        #endregion

        #region Sprzedaż towarów według grup

        /// <summary>
        /// Returns one row per product, product group and warehouse, holding the summed gross value
        /// and quantity from the same kind-4 movement selection as DajSprzedazTowarowIlosciowo. The
        /// rows are ordered by value, largest first. Products without a group get a fixed label
        /// after loading.
        /// </summary>
        public DataTable DajSprzedazTowarowWedlugGrup(CFiltrStatystyki filtr)
        {
            try
            {
                string podmiot = filtr.PodmiotId.HasValue ? " AND P.Id=" + filtr.PodmiotId.Value : String.Empty;
                string flaga = filtr.Flaga.HasValue ? " AND P.Flaga=" + filtr.Flaga.Value : String.Empty;

                // TowaryGrupy is joined by W.GrupaId, so a product with no group or an unknown
                // group yields NULL in GId and Grupa. The ORDER BY treats a NULL value sum as 0.
                string query = string.Format(@"SELECT    W.Id,
                                                W.Nazwa,
                                                WG.ID AS GId,
                                                WG.Nazwa AS Grupa,
                                                SUM(MM.ZmianaWartoscBrutto) WartoscBrutto,
                                                SUM(FM.Zmiana) AS Ilosc,
                                                M.Nazwa AS Magazyn
                                            FROM FormyMagazynowe FM 
                                                LEFT OUTER JOIN Magazyny M ON FM.MagazynId=M.Id
                                                LEFT OUTER JOIN MagazynyMM MM ON FM.MMId=MM.Id 
                                                LEFT OUTER JOIN Podmioty P ON MM.PodmiotNadrzednyId=P.Id
                                                LEFT OUTER JOIN Towary W ON MM.TowarId=W.Id 
                                                LEFT OUTER JOIN TowaryGrupy WG ON W.GrupaId=WG.Id
                                        WHERE FM.Anulowany=0 AND FM.Typ=-1 AND P.RodzajDokumentu IN (4) AND MM.RodzajDokumentu IN (10,11,14) AND P.FlagaDodatkowa=0
                                            AND MM.Typ=-1 " + podmiot + flaga + "AND CAST(REPLACE(STR(P.Data,8),' ','0') AS DATE) >= @Od AND CAST(REPLACE(STR(P.Data,8),' ','0') AS DATE) <= @Do" + 
                                        @" GROUP BY W.Id,W.Nazwa,WG.ID,WG.Nazwa, M.Nazwa
                                        ORDER BY SUM(ISNULL(MM.ZmianaWartoscBrutto,0)) DESC", System.Array.Empty<object>());
                m_Adapter.SelectCommand = new SqlCommand(query, m_Connection);
                m_Adapter.SelectCommand.CommandTimeout = m_Command.CommandTimeout;
                m_Adapter.SelectCommand.Parameters.Add("Od", System.Data.SqlDbType.DateTime).Value = filtr.DataPoczatek.Date;
                m_Adapter.SelectCommand.Parameters.Add("Do", System.Data.SqlDbType.DateTime).Value = filtr.DataKoniec.Date.AddDays(1);
                StartTransaction();
                m_DataSet = new DataSet();
                m_Adapter.Fill(m_DataSet, m_TableName);
                // DBNull.ToString() returns an empty string, so rows with a NULL Grupa, as well as
                // rows with a blank name, receive the label "Brak grupy". GId stays as loaded.
                foreach (DataRow r in m_DataSet.Tables[m_TableName].Rows)
                {
                    if (string.IsNullOrWhiteSpace(r["Grupa"].ToString()))
                    {
                        r["Grupa"] = "Brak grupy";
                    }
                }

                return m_DataSet.Tables[m_TableName];
            }
            finally
            {
                RejectTransaction();
            }
        }
        #endregion

        #region Sprzedaż wg miast

        /// <summary>
        /// Returns one row per document of kind 13 or 5 with a 'DORozl' settlement in the date
        /// range. Each row carries the contractor's city, the summed gross value and the document's
        /// Data field.
        /// </summary>
        public DataTable DajSprzedazWgMiast(CFiltrStatystyki filtr)
        {
            try
            {
                string podmiot = filtr.PodmiotId.HasValue ? " AND P.Id=" + filtr.PodmiotId.Value : String.Empty;
                string flaga = filtr.Flaga.HasValue ? " AND P.Flaga=" + filtr.Flaga.Value : String.Empty;

                // Dostawcy is matched on both EntId and Id. When there is no match, Miasto is
                // NULL, and documents of several cities are not merged, because P.ID is part of
                // the grouping. The N prefix makes 'DORozl' a Unicode literal.
                string query = string.Format(@" SELECT P.ID,DP.Miasto AS Miasto, SUM(ISNULL(FR.WartoscBrutto,0)) AS Wartosc, P.Data AS Data FROM
                                                Podmioty P
                                                LEFT OUTER JOIN Dostawcy DP ON DP.EntId=P.PetentEntId AND DP.Id=P.PetentId
                                                LEFT OUTER JOIN FormyRozliczen FR ON FR.PodmiotId=P.Id
                                                WHERE P.Anulowany=0
                                                  AND P.RodzajDokumentu IN (13,5)
                                                  AND FR.Symbol=N'DORozl'
                                                  AND P.FlagaDodatkowa=0 " + podmiot + flaga
                                                + " AND CAST(REPLACE(STR(P.Data,8),' ','0') AS DATE) >= @Od AND CAST(REPLACE(STR(P.Data,8),' ','0') AS DATE) <= @Do"
                                                + " GROUP BY P.ID,DP.Miasto,P.Data", System.Array.Empty<object>());
                m_Adapter.SelectCommand = new SqlCommand(query, m_Connection);
                m_Adapter.SelectCommand.CommandTimeout = m_Command.CommandTimeout;
                m_Adapter.SelectCommand.Parameters.Add("Od", System.Data.SqlDbType.DateTime).Value = filtr.DataPoczatek.Date;
                m_Adapter.SelectCommand.Parameters.Add("Do", System.Data.SqlDbType.DateTime).Value = filtr.DataKoniec.Date.AddDays(1);
                StartTransaction();
                m_DataSet = new DataSet();
                m_Adapter.Fill(m_DataSet, m_TableName);
                return m_DataSet.Tables[m_TableName];
            }
            finally
            {
                RejectTransaction();
            }
        }
        #endregion

        #region Sprzedaż wg państw

        /// <summary>
        /// Same selection and grouping as DajSprzedazWgMiast, except that each row carries the
        /// contractor's country in Panstwo.
        /// </summary>
        public DataTable DajSprzedazWgPanstw(CFiltrStatystyki filtr)
        {
            try
            {
                string podmiot = filtr.PodmiotId.HasValue ? " AND P.Id=" + filtr.PodmiotId.Value : String.Empty;
                string flaga = filtr.Flaga.HasValue ? " AND P.Flaga=" + filtr.Flaga.Value : String.Empty;
                // Here the entity and flag conditions enter through {0} and {1} instead of
                // concatenation. Any literal brace added to this text must therefore be doubled
                // for string.Format.
                string query = string.Format(
                    @"SELECT P.ID, 
                                                DP.Panstwo AS Panstwo, 
                                                SUM(ISNULL(FR.WartoscBrutto,0)) AS Wartosc, 
                                                P.Data AS Data FROM
                                                Podmioty P
                                                LEFT OUTER JOIN Dostawcy DP ON DP.EntId=P.PetentEntId AND DP.Id=P.PetentId
                                                LEFT OUTER JOIN FormyRozliczen FR ON FR.PodmiotId=P.Id
                                                WHERE P.Anulowany=0
                                                  AND P.RodzajDokumentu IN (13,5)
                                                  AND FR.Symbol=N'DORozl'
                                                  AND P.FlagaDodatkowa=0 {0} {1}
                                                AND CAST(REPLACE(STR(P.Data,8),' ','0') AS DATE) >= @Od AND CAST(REPLACE(STR(P.Data,8),' ','0') AS DATE) <= @Do" +
                        @" GROUP BY P.ID,DP.Panstwo,P.Data", podmiot, flaga);
                m_Adapter.SelectCommand = new SqlCommand(query, m_Connection);
                m_Adapter.SelectCommand.CommandTimeout = m_Command.CommandTimeout;
                m_Adapter.SelectCommand.Parameters.Add("Od", System.Data.SqlDbType.DateTime).Value = filtr.DataPoczatek.Date;
                m_Adapter.SelectCommand.Parameters.Add("Do", System.Data.SqlDbType.DateTime).Value = filtr.DataKoniec.Date.AddDays(1);
                StartTransaction();
                m_DataSet = new DataSet();
                m_Adapter.Fill(m_DataSet, m_TableName);
                return m_DataSet.Tables[m_TableName];
            }
            finally
            {
                RejectTransaction();
            }
        }
        #endregion

        #region Sprzedaż wg województw

        /// <summary>
        /// Returns one row per document and region for kinds 14, 114 and 4 with a DORozl settlement
        /// in the date range. Each row has the summed gross value, the document's Data and a
        /// correlated count in Ilosc.
        /// </summary>
        public DataTable DajSprzedazWgWojewodztw(CFiltrStatystyki filtr)
        {
            try
            {
                string podmiot = filtr.PodmiotId.HasValue ? " AND P.Id=" + filtr.PodmiotId.Value : String.Empty;
                string flaga = filtr.Flaga.HasValue ? " AND P.Flaga=" + filtr.Flaga.Value : String.Empty;
                
                // The region comes first from the contractor of the parent document F and falls
                // back to the document's own contractor. 'DORozl%%' goes to SQL unchanged, since
                // string.Format does not treat % as special, and it matches any Symbol starting
                // with DORozl. The entity and flag filters appear twice: through {0} {1} in the
                // subquery and through concatenation in the outer query. Both parts share the same
                // @Od and @Do. The subquery counts the invoices of the row's own region; the outer
                // GROUP BY also lists DP's and DP2's region so that the subquery may refer to them.
                string query = string.Format(@"SELECT P.ID,
                                                ISNULL(DP.Wojewodztwo,DP2.Wojewodztwo) AS Wojewodztwo,
                                                SUM(ISNULL(FR.WartoscBrutto,0)) AS Wartosc,
                                                P.Data AS Data,
												(SELECT SUM(key1) as iloscfaktur FROM (
                                                        SELECT ISNULL(DP.Wojewodztwo,DP2.Wojewodztwo) AS Wojewodztwo
														, case when count(P.id) is not null THEN 1 ELSE 0 END key1
                                                        FROM Podmioty P
														LEFT OUTER JOIN Podmioty F ON P.PodmiotNadrzednyId=F.ID
                                                        LEFT OUTER JOIN Dostawcy DP ON DP.EntId=F.PetentEntId AND DP.Id=F.PetentId
                                                        LEFT OUTER JOIN Dostawcy DP2 ON DP2.EntId=P.PetentEntId AND DP2.Id=P.PetentId
                                                        LEFT OUTER JOIN FormyRozliczen FR ON FR.PodmiotId=P.Id
                                                        WHERE P.Anulowany=0
													          AND P.RodzajDokumentu IN (114,4)
                                                              AND FR.Symbol LIKE 'DORozl%%'
                                                              AND P.FlagaDodatkowa=0 {0} {1} AND CAST(REPLACE(STR(P.Data,8),' ','0') AS DATE) >= @Od AND CAST(REPLACE(STR(P.Data,8),' ','0') AS DATE) <= @Do"
                                                        + " group BY P.ID, ISNULL(DP.Wojewodztwo,DP2.Wojewodztwo))WOJAA WHERE WOJAA.Wojewodztwo = ISNULL(DP.Wojewodztwo,DP2.Wojewodztwo)) AS ILosc"
                                                + " FROM Podmioty P LEFT OUTER JOIN Podmioty F ON P.PodmiotNadrzednyId=F.ID LEFT OUTER JOIN Dostawcy DP ON DP.EntId=F.PetentEntId AND DP.Id=F.PetentId LEFT OUTER JOIN Dostawcy DP2 ON DP2.EntId=P.PetentEntId AND DP2.Id=P.PetentId LEFT OUTER JOIN FormyRozliczen FR ON FR.PodmiotId=P.Id"
                                                + " WHERE P.Anulowany=0 AND P.RodzajDokumentu IN (14,114,4) AND FR.Symbol LIKE 'DORozl%%' AND P.FlagaDodatkowa=0 "
                                                + podmiot + flaga + " AND CAST(REPLACE(STR(P.Data,8),' ','0') AS DATE) >= @Od AND CAST(REPLACE(STR(P.Data,8),' ','0') AS DATE) <= @Do"
                                                + " GROUP BY P.ID,ISNULL(DP.Wojewodztwo,DP2.Wojewodztwo),DP.Wojewodztwo,DP2.Wojewodztwo,P.Data", podmiot, flaga);
                // In the subquery, count(P.id) is never NULL, so key1 is 1 for every group and
                // SUM(key1) equals the number of distinct document and region pairs of that
                // region. Example: three qualifying documents in one region give Ilosc 3 on each
                // of their rows. The subquery returns NULL when nothing qualifies.
                m_Adapter.SelectCommand = new SqlCommand(query, m_Connection);
                m_Adapter.SelectCommand.CommandTimeout = m_Command.CommandTimeout;
                m_Adapter.SelectCommand.Parameters.Add("Od", System.Data.SqlDbType.DateTime).Value = filtr.DataPoczatek.Date;
                m_Adapter.SelectCommand.Parameters.Add("Do", System.Data.SqlDbType.DateTime).Value = filtr.DataKoniec.Date.AddDays(1);
                StartTransaction();
                m_DataSet = new DataSet();
                m_Adapter.Fill(m_DataSet, m_TableName);
                return m_DataSet.Tables[m_TableName];
            }
            finally
            {
                RejectTransaction();
            }
        }
        #endregion

        #region Sprzedaż w miesiącach

        /// <summary>
        /// Returns twelve rows, one per month of filtr.Rok. Each row holds the net and gross values
        /// that DajPrzychodyRozchodyZFaktur returns first for that month, converted to double.
        /// </summary>
        public DataTable DajSprzedazWMiesiacach(CFiltrStatystyki filtr)
        {
            DataTable tabela = new DataTable();
            tabela.Columns.Add("Miesiac", typeof(string));
            tabela.Columns.Add("WartoscNetto", typeof(double));
            tabela.Columns.Add("WartoscBrutto", typeof(double));

            // Each month is a separate call, so one report runs twelve pairs of queries, each pair
            // under its own StartTransaction and RejectTransaction.
            for (int i = 1; i <= 12; i++)
            {
                var cr = new CFiltrStatystyki();
                cr.PodmiotId = filtr.PodmiotId;
                cr.Flaga = filtr.Flaga;
                // new DateTime throws ArgumentOutOfRangeException when filtr.Rok is outside 1 to
                // 9999.
                cr.DataPoczatek = new DateTime(filtr.Rok, i, 1);
                // The last day of month i. Example: month 2 of a leap year gives day 1 through day
                // 29. Inside the call, @Do becomes day 1 of the next month.
                cr.DataKoniec = cr.DataPoczatek.AddMonths(1).AddDays(-1);
                var tab = DajPrzychodyRozchodyZFaktur(cr);
                // Takes the first row, which comes from the kind-13 query when that query returned
                // any rows; otherwise it comes from the kind-14 query. If the month has no rows at
                // all, Rows[0] throws IndexOutOfRangeException.
                var row = tab.Rows[0];
                var wartoscNetto = Convert.ToDouble(row["WartoscNetto"]);
                var wartoscBrutto = Convert.ToDouble(row["Wartosc"]);
                // The month names follow the current culture, unlike the fixed Polish names in
                // DajDochodMiesiacami.
                var miesiac = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(i);
                tabela.Rows.Add(new object[] { miesiac, wartoscNetto, wartoscBrutto });
            }

            return tabela;
        }
        #endregion

        #endregion

        #region Zakup

        #region DajZakup

        /// <summary>
        /// Lists non-cancelled documents of three kinds of relation as a derived table t. Each row
        /// has a name, a number, the related document's kind, date and number, and the settlement
        /// values. The contractor, entity, flag and date conditions are repeated in each part
        /// through {0} to {3}.
        /// </summary>
        public DataTable DajZakup(CFiltrStatystyki filtr)
	    {
            try
            {
                string flaga = filtr.Flaga.HasValue ? " AND P.Flaga=" + filtr.Flaga.Value : String.Empty;
                string podmiot = filtr.PodmiotId.HasValue ? " AND P.Id=" + filtr.PodmiotId.Value : String.Empty;
                // The condition tests D.Id in every part, including the part that matches Dostawcy
                // through PetentGid and GID.
                string petent = filtr.StatusKontrahent == Status.Aktywny ? " AND D.Id = " + filtr.IdKontrahenta : String.Empty;

                // Part 1 requires a parent document, a settlement row on that parent and its
                // supplier. All joins are INNER, so a document without any of them is left out.
                // Parts 2 (kind 113, supplier by GID, where NULLIF makes 0 match nothing) and 3
                // (kind 5) join the document to itself. Nazwa and Numer fall back to the
                // supplier's name and symbol, and to FakturaTymczasowaNumer. With no Symbol
                // filter, each settlement row of the document yields its own row.
                string query = string.Format(@"SELECT 
                                                ID, 
                                                Nazwa, 
                                                Uzytkownik, 
                                                Data, 
                                                Numer, 
                                                RodzajDokumentu, 
                                                DataFaktury, 
                                                NumerFaktury,
                                                WartoscNetto,
                                                WartoscBrutto,
                                                Flaga,
                                                VersionTimestamp
                                                FROM(
                                                SELECT 
                                                p.ID, 
                                                coalesce(p.nazwa, d.Nazwa+' '+d.Symbol1) AS Nazwa, 
                                                p.Uzytkownik, 
                                                p.Data, 
                                                coalesce(p.numer,p.FakturaTymczasowaNumer) As Numer, 
                                                f.RodzajDokumentu AS RodzajDokumentu, 
                                                f.Data AS DataFaktury, 
                                                f.Numer AS NumerFaktury, 
                                                fr.WartoscNetto,  
                                                fr.WartoscBrutto, 
                                                p.Flaga, p.Wersja VersionTimestamp

                                                    FROM Podmioty p
                                                            INNER JOIN Podmioty f ON p.PodmiotNadrzednyId=f.Id
                                                            INNER JOIN FormyRozliczen fr ON f.Id=fr.PodmiotId
													        INNER JOIN Dostawcy d ON f.PetentId=d.Id
											 WHERE p.Anulowany = 0 {0} {1} {2} {3}
                                               UNION ALL
                                                SELECT p.ID, 
                                                coalesce(p.nazwa, d.Nazwa + ' ' + d.Symbol1) AS Nazwa, 
                                                p.Uzytkownik, p.Data, 
                                                coalesce(p.numer, p.FakturaTymczasowaNumer) As Numer, 
                                                f.RodzajDokumentu AS RodzajDokumentu, 
                                                f.Data AS DataFaktury, 
                                                f.Numer AS NumerFaktury, 
                                                fr.WartoscNetto,  
                                                fr.WartoscBrutto, 
                                                p.Flaga, p.Wersja VersionTimestamp
                                                    FROM Podmioty p
                                                            INNER JOIN Podmioty f ON p.Id=f.Id  
                                                            INNER JOIN FormyRozliczen fr ON f.Id=fr.PodmiotId  
                                                            INNER JOIN Dostawcy d ON NULLIF(p.PetentGid, 0) = d.GID
											 WHERE p.Anulowany = 0 AND p.RodzajDokumentu = 113 {0} {1} {2} {3}
                                                UNION ALL
                                                SELECT p.ID, 
                                                coalesce(p.nazwa, d.Nazwa + ' ' + d.Symbol1) AS Nazwa, 
                                                p.Uzytkownik, p.Data, 
                                                coalesce(p.numer, p.FakturaTymczasowaNumer) As Numer, 
                                                f.RodzajDokumentu AS RodzajDokumentu, 
                                                f.Data AS DataFaktury, 
                                                f.Numer AS NumerFaktury, 
                                                fr.WartoscNetto,  
                                                fr.WartoscBrutto, 
                                                p.Flaga, p.Wersja VersionTimestamp
                                                    FROM Podmioty p
                                                            INNER JOIN Podmioty f ON p.Id=f.Id  
                                                            INNER JOIN FormyRozliczen fr ON f.Id=fr.PodmiotId  
                                                            INNER JOIN Dostawcy d ON f.PetentId=d.Id																															   
											 WHERE p.Anulowany = 0 AND p.RodzajDokumentu = 5 {0} {1} {2} {3} ) t"
                                                         , petent, podmiot, flaga, filtr.StatusDatyOdDo == Status.Aktywny ?
                                                    @" AND CAST(REPLACE(STR(p.Data,8),' ','0') AS DATE) >= @Od AND CAST(REPLACE(STR(p.Data,8),' ','0') AS DATE) <= @Do" : string.Empty);

                m_Adapter.SelectCommand = new SqlCommand(query, m_Connection);

                m_Adapter.SelectCommand.CommandTimeout = m_Command.CommandTimeout;

                // Declares @Od and @Do under the same test that puts them into all three parts
                // through {3}.
                if ((filtr.StatusDatyOdDo == Status.Aktywny))
                {
                    m_Adapter.SelectCommand.Parameters.Add("Od", System.Data.SqlDbType.DateTime).Value = filtr.DataPoczatek.Date;
                    m_Adapter.SelectCommand.Parameters.Add("Do", System.Data.SqlDbType.DateTime).Value = filtr.DataKoniec.Date.AddDays(1);
                }

                StartTransaction();
                m_DataSet = new DataSet();
                m_Adapter.Fill(m_DataSet, m_TableName);
                return m_DataSet.Tables[m_TableName];
            }
            finally
            {
                RejectTransaction();
            }
        }

        #endregion

        #region Zakup w miesiącach

        /// <summary>
        /// Same monthly loop as DajSprzedazWMiesiacach over filtr.Rok, but each month reads the
        /// second row returned by DajPrzychodyRozchodyZFaktur.
        /// </summary>
        public DataTable DajZakupWMiesiacach(CFiltrStatystyki filtr)
        {
            DataTable tabela = new DataTable();
            tabela.Columns.Add("Miesiac", typeof(string));
            tabela.Columns.Add("WartoscNetto", typeof(double));
            tabela.Columns.Add("WartoscBrutto", typeof(double));

            for (int i = 1; i <= 12; i++)
            {
                var cr = new CFiltrStatystyki();
                cr.PodmiotId = filtr.PodmiotId;
                cr.Flaga = filtr.Flaga;
                cr.DataPoczatek = new DateTime(filtr.Rok, i, 1);
                cr.DataKoniec = cr.DataPoczatek.AddMonths(1).AddDays(-1);
                var tab = DajPrzychodyRozchodyZFaktur(cr);
                // Rows[1] is the second kind-13 row when that query returned at least two rows.
                // With exactly one kind-13 row it is the first kind-14 row, and with fewer than
                // two rows in total it throws IndexOutOfRangeException.
                var row = tab.Rows[1];
                var wartoscNetto = Convert.ToDouble(row["WartoscNetto"]);
                var wartoscBrutto = Convert.ToDouble(row["Wartosc"]);
                var miesiac = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(i);
                tabela.Rows.Add(new object[] { miesiac, wartoscNetto, wartoscBrutto });
            }

            return tabela;
        }
        #endregion

        #endregion

        #region Zlecenia wg pracowników

        /// <summary>
        /// Lists kind-105 documents with FlagaDodatkowa 0 in the date range, with their settlement
        /// values and currency. The entity, flag, contractor and currency conditions are optional.
        /// The date condition is always applied here, independent of StatusDatyOdDo.
        /// </summary>
        public DataTable DajZleceniaWgPracownikow(CFiltrStatystyki filtr)
        {
            try
            {
                StartTransaction();
                m_DataSet = new DataSet();
                string podmiot = filtr.PodmiotId.HasValue ? " AND P.Id=" + filtr.PodmiotId.Value : String.Empty;
                string flaga = filtr.Flaga.HasValue ? " AND P.Flaga=" + filtr.Flaga.Value : String.Empty;
                // Unlike the other methods, the contractor condition depends on IdKontrahenta
                // being greater than 0, not on StatusKontrahent.
                string petent = filtr.IdKontrahenta > 0 ? " AND P.PetentId=" + filtr.IdKontrahenta : String.Empty;
                // The filter repeats the selected Waluta expression, so @Waluta must equal its
                // text, which is 'PLN' when no SymbKat row matches WalutaSymbKatId.
                string waluta = !string.IsNullOrEmpty(filtr.Waluta) ? @" AND ISNULL(STR(SkW.Kategoria),'PLN')=@Waluta" : String.Empty;

                string query = string.Format(@"SELECT 
                                                P.ID AS ID,
                                                P.Uzytkownik,
                                                P.Data,
                                                P.Numer,
                                                PD.WartoscNetto,
                                                PD.WartoscBrutto,
                                                ISNULL(STR(SkW.Kategoria),'PLN') AS Waluta,
                                                P.Flaga,
                                                P.Wersja           VersionTimestamp
                                                FROM Podmioty P
                                                LEFT OUTER JOIN SymbKat SkW ON SkW.Id=P.WalutaSymbKatId
                                                LEFT OUTER JOIN SymbKat SkF ON SkF.Id = P.FormaPlatnosciSymbKatId
                                                LEFT JOIN FormyRozliczen PD ON PD.PodmiotId = P.Id
                                                WHERE P.Anulowany=0
                                                  AND P.RodzajDokumentu = 105
                                                  AND P.FlagaDodatkowa=0 {0} {1} {2} {3}" + 
                                                  @" AND CAST(REPLACE(STR(P.Data,8),' ','0') AS DATE) >= @Od AND CAST(REPLACE(STR(P.Data,8),' ','0') AS DATE) <= @Do"
                                                  , podmiot, flaga, petent, waluta);
                m_Adapter.SelectCommand = new SqlCommand(query, m_Connection);
                m_Adapter.SelectCommand.CommandTimeout = m_Command.CommandTimeout;
                m_Adapter.SelectCommand.Parameters.Add("Od", System.Data.SqlDbType.DateTime).Value = filtr.DataPoczatek.Date;
                m_Adapter.SelectCommand.Parameters.Add("Do", System.Data.SqlDbType.DateTime).Value = filtr.DataKoniec.Date.AddDays(1);
                // Declares @Waluta exactly when the waluta condition above was added, using the
                // same IsNullOrEmpty test.
                if (!string.IsNullOrEmpty(filtr.Waluta))
                    m_Adapter.SelectCommand.Parameters.Add("Waluta", System.Data.SqlDbType.NVarChar).Value = filtr.Waluta;
                m_Adapter.Fill(m_DataSet, m_TableName);
                return m_DataSet.Tables[m_TableName];
            }
            finally
            {
                RejectTransaction();
            }
        }
        #endregion

        #region Zakresy dat

        #region Maksymalna data

        /// <summary>
        /// Returns the date part of the latest Data among non-cancelled kind-11 documents, or null
        /// when none exist.
        /// </summary>
        public DateTime? GetMaxDate()
        {
            try
            {
                StartTransaction();
                // This command runs directly through ExecuteScalar and never goes through Fill.
                // Its timeout is not copied from m_Command, so the SqlCommand default applies.
                m_Adapter.SelectCommand = new SqlCommand("SELECT Max(Data) AS Data FROM Podmioty WHERE Anulowany = 0 AND RodzajDokumentu = 11", m_Connection);
                object data = m_Adapter.SelectCommand.ExecuteScalar();
                // MAX over no rows returns one NULL value, which arrives as DBNull and becomes
                // null here. The null check covers an empty result set.
                return data == null || data == DBNull.Value ? (DateTime?)null : ((DateTime)data).Date;
            }
            finally
            {
                RejectTransaction();
            }
        }
        #endregion

        #region Minimalna data

        /// <summary>
        /// Returns the date part of the earliest Data among non-cancelled kind-11 documents, or
        /// null when none exist. It works the same way as GetMaxDate.
        /// </summary>
        public DateTime? GetMinDate()
        {
            try
            {
                StartTransaction();
                m_Adapter.SelectCommand = new SqlCommand("SELECT Min(Data) AS Data FROM Podmioty WHERE Anulowany = 0 AND RodzajDokumentu = 11", m_Connection);
                object data = m_Adapter.SelectCommand.ExecuteScalar();
                // A NULL from MIN over no matching rows arrives as DBNull and is returned as null.
                return data == null || data == DBNull.Value ? (DateTime?)null : ((DateTime)data).Date;
            }
            finally
            {
                RejectTransaction();
            }
        }
        #endregion

        #endregion

        #endregion
    }
}
