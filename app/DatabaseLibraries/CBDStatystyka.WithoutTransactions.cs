/*
 * Builds statistics over sale and purchase records, payments, sold goods and orders as DataTables.
 * It composes T-SQL batches and runs them through the connection, adapter and command inherited
 * from CBDBase. Most query methods turn optional filter values into extra WHERE fragments, set a
 * new SelectCommand with date parameters, call Open, fill a new DataSet kept in the shared
 * m_DataSet under the name "Table", return that table and call Close in a finally block.
 * DajDochodLatami, DajDochodMiesiacami, DajSprzedazWMiesiacach and DajZakupWMiesiacach reshape in
 * memory what DajDochodZFaktur or DajPrzychodyRozchodyZFaktur return. Every call replaces
 * m_DataSet and m_Adapter.SelectCommand, so calls on one instance have to run one at a time.
 */
using System.Linq;
using System;
using System.Data.SqlClient;
using System.Data;
using System.Globalization;
using System.Text;
using BaseClasses.Filters;
using BaseClasses.Helpers;
using Status = BaseClasses.Enums.Filtr.Status;

namespace DatabaseLibraries
{
    /// <summary>
    /// Declares no fields of its own. Every method works through the inherited m_Connection,
    /// m_Adapter, m_Command and m_DataSet and wraps database access in the inherited Open and
    /// Close. The per-call state left by one method is therefore overwritten by the next call on
    /// the same instance.
    /// </summary>
    public class CBDStatystyka : CBDBase
    {
        public CBDStatystyka()
            : base()
        { }

        /// <summary>
        /// Turns the year-and-month rows of DajDochodZFaktur into one row per calendar year holding
        /// the summed Wartosc. Only PodmiotId and Flaga reach the query, so dates set on filtr have
        /// no effect and the year range comes from the data itself. Example: rows 2019/3 = 100,
        /// 2019/7 = 50 and 2021/1 = 30 give "2019" = 150, "2020" = 0 and "2021" = 30, because every
        /// year between the smallest and largest is emitted even when it has no data.
        /// </summary>
        public DataTable DajDochodLatami(CFiltrStatystyki filtr)
        {
            var statystyki = new DataTable();
            // Rok is kept as text, so consumers get year labels rather than numbers. Wartosc is
            // decimal to match the DECIMAL(16,2) amounts coming from SQL.
            statystyki.Columns.Add("Rok", typeof(string));
            statystyki.Columns.Add("Wartosc", typeof(decimal));

            // DajDochodZFaktur reads no other field of its argument, so copying these two values
            // is enough to reproduce the caller's selection.
            var filtrZakup = new CFiltrStatystyki();
            filtrZakup.PodmiotId = filtr.PodmiotId;
            filtrZakup.Flaga = filtr.Flaga;

            // The rows are materialised into a list because they are scanned several times: once
            // each for Min and Max, and once per year inside the loop.
            var lista = DajDochodZFaktur(filtrZakup).Rows.Cast<DataRow>().ToList();

            // With no rows, both bounds fall back to the current year, so the result is a single
            // row for that year with Wartosc 0 rather than an empty table. A Rok cell that was
            // DBNull arrives as 0 after DajDochodZFaktur's replacement, and the clamp below lifts
            // such a 0 to 2000.
            var minRok = lista.Count != 0 ? lista.Min(x => DataGettingHelper.ToInt(x["Rok"])) : DateTime.Now.Year;
            var maxRok = lista.Count != 0 ? lista.Max(x => DataGettingHelper.ToInt(x["Rok"])) : DateTime.Now.Year;

            // Years below 2000 are clamped, so rows from earlier years fall outside the loop and
            // are left out of every sum. If even maxRok is below 2000, minRok ends up above
            // maxRok, the loop adds nothing, and the table comes back with its two columns and no
            // rows.
            minRok = minRok < 2000 ? 2000 : minRok;

            for (var rok = minRok; rok <= maxRok; rok++)
            {
                var row = statystyki.NewRow();

                row["Rok"] = string.Format("{0}", rok);
                // Sums every list row whose Rok equals the loop year; a year without rows sums to
                // 0. The lambda captures the loop variable, which is harmless here because Sum
                // runs at once inside the same iteration.
                row["Wartosc"] = lista.Where(x => DataGettingHelper.ToInt(x["Rok"]) == rok).Sum(x => DataGettingHelper.ToDecimal(x["Wartosc"]));

                statystyki.Rows.Add(row);
            }

            return statystyki;
        }

        /// <summary>
        /// Pivots the year-and-month rows of DajDochodZFaktur into a 12-row grid. Each row is a
        /// month index from 1 to 12, labelled from miesiaceCeny. Each column after Miesiac is one
        /// year between the smallest and largest found, clamped to 2000 and later. Example: data
        /// only for 2022 and 2023 gives the columns Miesiac, "2022" and "2023". A cell holds the
        /// Wartosc of its year and month, or 0 when that pair has no row.
        /// </summary>
        public DataTable DajDochodMiesiacami(CFiltrStatystyki filtr)
        {
            var statystyki = new DataTable();
            statystyki.Columns.Add("Miesiac", typeof(string));

            // As in DajDochodLatami, only PodmiotId and Flaga are copied, because they are all
            // that DajDochodZFaktur uses.
            var filtrZakup = new CFiltrStatystyki();
            filtrZakup.PodmiotId = filtr.PodmiotId;
            filtrZakup.Flaga = filtr.Flaga;

            var lista = DajDochodZFaktur(filtrZakup).Rows.Cast<DataRow>().ToList();

            // Same bounds as in DajDochodLatami: with no rows the current year is used, so the
            // grid then has one year column filled with zeros.
            var minRok = lista.Count != 0 ? lista.Min(x => DataGettingHelper.ToInt(x["Rok"])) : DateTime.Now.Year;
            var maxRok = lista.Count != 0 ? lista.Max(x => DataGettingHelper.ToInt(x["Rok"])) : DateTime.Now.Year;

            // If all data lies before 2000, minRok exceeds maxRok, no year columns are added, and
            // each of the 12 rows carries only its Miesiac label.
            minRok = minRok < 2000 ? 2000 : minRok;

            for (var i = minRok; i <= maxRok; i++)
            {
                // Column names are the bare year as text, such as "2023". The inner loop rebuilds
                // the same string to address each cell, so both places must keep the same format.
                statystyki.Columns.Add(string.Format("{0}", i), typeof(decimal));
            }

            // Row labels are indexed by month number minus one, so the array needs at least 12
            // entries or the indexer throws IndexOutOfRangeException. It has exactly 12, and their
            // text is used as written rather than derived from the month.
            var miesiaceCeny = new string[] { "Wynagrodzenia", "Pochodne od wynagrodzeń", "Zbiorowe zużycie materiałów", "Wyposażenie", "Usługi obce", "Ogólne", "Podatki i opłaty", "Pozostałe (niezrealizowane)", "Odpisy aktualizujące wartość", "Pozostałe koszty operacyjne", "Operacje finansowe", "Testowa kategoria" };
            for (var m = 1; m <= 12; m++)
            {
                var row = statystyki.NewRow();

                row["Miesiac"] = miesiaceCeny[m - 1];

                for (var rok = minRok; rok <= maxRok; rok++)
                {
                    var nazwa = string.Format("{0}", rok);
                    // Each grouped SQL result has at most one row per year and month, so
                    // FirstOrDefault returns that row, or null when the month had no data.
                    var item = lista.FirstOrDefault(x => DataGettingHelper.ToInt(x["Rok"]) == rok && DataGettingHelper.ToInt(x["Miesiac"]) == m);
                    // The null check turns a missing year-month pair into 0 instead of
                    // dereferencing null. Every year column of every row is written, so no cell
                    // stays DBNull.
                    row[nazwa] = !DataGettingHelper.IsNull(item) ? DataGettingHelper.ToDecimal(item["Wartosc"]) : 0;
                }

                statystyki.Rows.Add(row);
            }

            return statystyki;
        }

        /// <summary>
        /// Runs one batch of grouped year-and-month SELECTs over sale headers (NarzedziaSprzedaz)
        /// and purchase headers (NarzedziaZakup), each split by FUsuwacDnia 0 or 1. It returns the
        /// table named "Table" with every DBNull replaced by 0. Only PodmiotId and Flaga are used
        /// and there is no date parameter, so all dates are covered. Per record, 'gotówka' takes
        /// the stored amount, 'przelew' takes the summed Rozliczono from Platnosci and Platnoscis
        /// for fixed WystawcaId and FKolejkaId values, and any other payment kind yields NULL,
        /// which SUM skips.
        /// </summary>
        public DataTable DajDochodZFaktur(CFiltrStatystyki filtr)
        {
            try
            {
                // In this method the connection is opened before the SQL is built. The finally
                // block closes it whether building, filling or the DBNull pass throws.
                Open();

                // A new DataSet means Fill starts from an empty "Table". Reusing the previous one
                // would append these rows to the rows left by the last call on this instance.
                m_DataSet = new DataSet();

                // Each filter value becomes an optional WHERE fragment with a leading AND, or an
                // empty string when the value is null, so the {0} and {1} slots add nothing.
                // Example: PodmiotId 7 gives "AND F.Podmiot_Id = 7", with the value written into
                // the SQL text as its string form rather than passed as a parameter. The same
                // fragments go into every SELECT of the batch, and in each one they refer to that
                // SELECT's alias F.
                string pName = filtr.PodmiotId != null ? "AND F.Podmiot_Id = " + filtr.PodmiotId : string.Empty;
                // Flaga is left unqualified, so SQL Server resolves it against whichever tables
                // are joined in each SELECT.
                string fName = filtr.Flaga != null ? "AND Flaga = " + filtr.Flaga : string.Empty;

                // The batch first fills the @Table variable from grouped sale rows. TOP 50
                // combined with ORDER BY Rok, Miesiac DESC keeps the first 50 groups in that
                // order: the earliest years, and within a year the later months first. A purchase
                // amount adds the tax-bucket columns, VatNaprzeciwko, WartoscNPZakupu, Ryczalt and
                // KorektaNetto, and subtracts KorektaNettoVAT and KorektaVAT. Example: NormalnyN
                // 100, NormalnyP 23, KorektaVAT 3 and the rest 0 give 120. A NULL in any term
                // makes that record's amount NULL.
                string txtSQLQuery = string.Format(@"
                            DECLARE @Table TABLE(Rok INT, Miesiac INT, Wartosc DECIMAL(16,2))

                            INSERT INTO @Table      
                            SELECT TOP 50 YEAR(FDataWystawienia) Rok,
		                            MONTH(FDataWystawienia) Miesiac,
		                            SUM(Wartosc) Wartosc
                            FROM (
                            -- SPRZEDAŻ
                            SELECT F.FDataWystawienia,
                            (CASE 
		                            WHEN FRodzajPlatnosci = 'gotówka' THEN
			                            F.Wartosc
		                            WHEN FRodzajPlatnosci = 'przelew' THEN 
			                            (SELECT ISNULL(SUM(Rozliczono), 0) Rozliczono FROM (SELECT Rozliczono, FWystawioneDnia FROM Platnosci WHERE WystawcaId = 3 AND FKolejkaId =  30 UNION SELECT Rozliczono, FWystawioneDnia FROM Platnoscis WHERE WystawcaId = 3 AND FKolejkaId =  30) t)
	                            END) Wartosc,
                             n.Id AS NarzedziaId
                            FROM NarzedziaSprzedaz AS F
                            INNER JOIN Podmiot P ON P.Id = F.PodmiotId
                            INNER JOIN Narzedzia AS n ON n.Id = f.Narzedzia_Id
                            WHERE F.FUsuwacDnia = 0 {0} {1}
                            ) X
                            GROUP BY YEAR(FDataWystawienia), MONTH(FDataWystawienia)
                            ORDER BY Rok, Miesiac DESC
                    
                    -- stornowane
                            SELECT TOP 50 YEAR(FDataWystawienia) Rok,
		                            MONTH(FDataWystawienia) Miesiac,
		                            SUM(Wartosc) Wartosc
                            FROM (
                            -- SPRZEDAŻ
                            SELECT F.FDataWystawienia,
                            (CASE 
		                            WHEN FRodzajPlatnosci = 'gotówka' THEN
			                            F.Wartosc
		                            WHEN FRodzajPlatnosci = 'przelew' THEN 
			                            (SELECT ISNULL(SUM(Rozliczono), 0) Rozliczono FROM (SELECT Rozliczono, FWystawioneDnia FROM Platnosci WHERE WystawcaId = 3 AND FKolejkaId =  30 UNION SELECT Rozliczono, FWystawioneDnia FROM Platnoscis WHERE WystawcaId = 3 AND FKolejkaId =  30) t)
	                            END) Wartosc,
                             n.Id AS NarzedziaId
                            FROM NarzedziaSprzedaz AS F
                            INNER JOIN Podmiot P ON P.Id = F.PodmiotId
                            INNER JOIN Narzedzia AS n ON n.Id = f.Narzedzia_Id
                            WHERE F.FUsuwacDnia = 1 {0} {1}
                            ) X
                            GROUP BY YEAR(FDataWystawienia), MONTH(FDataWystawienia)
                            ORDER BY Rok, Miesiac DESC


                    -- ZAKUP
                             SELECT TOP 50 YEAR(FDataWystawienia) Rok,
		                            MONTH(FDataWystawienia) Miesiac,
		                            SUM(CAST(Kwota AS DECIMAL(16,2))) Wartosc
                            FROM (
                            -- ZAKUP
                            SELECT f.FDataWystawienia, 
		                            (CASE WHEN FRodzajPlatnosci = 'gotówka' THEN 
                                            VatNaprzeciwko + F.NormalnyN + F.NormalnyP + F.ObnizonyN + F.ObnizonyP + F.SuperObnizonyN + F.SuperObnizonyP + F.PonizejProgu + F.Najwyzszyn + F.Najwyzszyp + F.Rozny + F.WartoscNPZakupu + F.Ryczalt - F.KorektaNettoVAT- F.KorektaVAT+F.KorektaNetto
		                            WHEN FRodzajPlatnosci = 'przelew' THEN 
			                            (SELECT ISNULL(SUM(Rozliczono), 0) FROM (SELECT Rozliczono, FWystawioneDnia FROM Platnosci WHERE WystawcaId = -3 AND FKolejkaId =  929 UNION SELECT Rozliczono, FWystawioneDnia FROM Platnoscis WHERE WystawcaId = -3 AND FKolejkaId =  929) gg) 
		                            END) Kwota
                                            FROM NarzedziaZakup AS F
                                            INNER JOIN Podmiot P ON P.Id = F.PodmiotId
                                            WHERE F.FUsuwacDnia = 0 {0} {1}
                            ) X
                            GROUP BY YEAR(FDataWystawienia), MONTH(FDataWystawienia)
                            ORDER BY Rok, Miesiac DESC
                    -- stornowane
                            SELECT TOP 50 YEAR(FDataWystawienia) Rok,
		                            MONTH(FDataWystawienia) Miesiac,
		                            SUM(CAST(Kwota AS DECIMAL(16,2))) Wartosc
                            FROM (
                            -- ZAKUP
                            SELECT f.FDataWystawienia, 
		                            (CASE WHEN FRodzajPlatnosci = 'gotówka' THEN 
                                            VatNaprzeciwko + F.NormalnyN + F.NormalnyP + F.ObnizonyN + F.ObnizonyP + F.SuperObnizonyN + F.SuperObnizonyP + F.PonizejProgu + F.Najwyzszyn + F.Najwyzszyp + F.Rozny + F.WartoscNPZakupu + F.Ryczalt - F.KorektaNettoVAT- F.KorektaVAT+F.KorektaNetto
		                            WHEN FRodzajPlatnosci = 'przelew' THEN 
			                            (SELECT ISNULL(SUM(Rozliczono), 0) FROM (SELECT Rozliczono, FWystawioneDnia FROM Platnosci WHERE WystawcaId = -3 AND FKolejkaId =  929 UNION SELECT Rozliczono, FWystawioneDnia FROM Platnoscis WHERE WystawcaId = -3 AND FKolejkaId =  929) gg) 
		                            END) Kwota
                                            FROM NarzedziaZakup AS F
                                            INNER JOIN Podmiot P ON P.Id = F.PodmiotId
                                            WHERE F.FUsuwacDnia = 1 {0} {1}
                            ) X
                            GROUP BY YEAR(FDataWystawienia), MONTH(FDataWystawienia)
                            ORDER BY Rok, Miesiac DESC




                            SELECT ISNULL((SELECT SUM(Wartosc) FROM @Table), 0) SprzedazWartosc,
	                            ISNULL((SELECT SUM(Wartosc) FROM @Table), 0) ZakupWartosc,
	                            ISNULL((SELECT SUM(Wartosc) FROM @Table), 0) - ISNULL((SELECT SUM(Wartosc) FROM @Table), 0) PrzychodyRozchody;

                            SELECT Rok, Miesiac, Wartosc FROM @Table",
                        pName, fName);

                // Each call builds a new SqlCommand on the shared connection and copies the
                // timeout from m_Command, so every statistics query runs with the one timeout set
                // on the base command.
                m_Adapter.SelectCommand = new SqlCommand(txtSQLQuery, m_Connection);
                m_Adapter.SelectCommand.CommandTimeout = m_Command.CommandTimeout;

                // Fill writes the first result set of the batch into the DataSet table named
                // "Table", which is the table returned. Statements such as DECLARE and INSERT
                // return no result set, so they do not count as the first one.
                m_Adapter.Fill(m_DataSet, "Table");
                // Sets every DBNull cell to 0 by visiting each column of each row, so callers can
                // convert and sum without null checks. Example: a month whose only records use a
                // payment kind other than 'gotówka' or 'przelew' sums to NULL in SQL and is
                // returned as 0.
                foreach (DataColumn column in m_DataSet.Tables["Table"].Columns)
                    foreach (DataRow row in m_DataSet.Tables["Table"].Rows)
                        if (row[column] == DBNull.Value)
                            row[column] = 0;

                return m_DataSet.Tables["Table"];
            }
            finally
            {
                // Close runs after the return value has been taken from m_DataSet. A DataTable
                // holds its rows in memory, so the returned table stays usable once the connection
                // is closed.
                Close();
            }
        }

        /// <summary>
        /// Lists sale records issued within the date range with FUsuwacDnia 0, one row per
        /// combination produced by the joins with Narzedzia, FakturaDodatkowo and Podmiot, sorted
        /// by Wartosc descending. Nothing is aggregated, so a record matched by several
        /// FakturaDodatkowo rows appears once per such row. Wartosc follows the payment-kind rule
        /// of DajDochodZFaktur, with ISNULL turning an empty 'przelew' sum into 0. Other payment
        /// kinds stay NULL, and this method does not replace them.
        /// </summary>
        public DataTable DajKontrahentowWgFakturSprzedazy(CFiltrStatystyki filtr)
        {
            try
            {
                // Besides the two dates, PodmiotId and Flaga are the only filter fields this query
                // reads.
                string pName = filtr.PodmiotId != null ? "AND F.Podmiot_Id = " + filtr.PodmiotId : string.Empty;
                string fName = filtr.Flaga != null ? "AND Flaga = " + filtr.Flaga : string.Empty;

                string txtSQLQuery = string.Format(@"
                    -- SPRZEDAŻ

                    SELECT P.Id AS PodmiotId,
                        P.PelnaNazwa AS Sprzedawca, 
                        Fd.FDDataPrzyjecia AS DataPrzyjecia, 
                        Fd.FDVat AS VAT, 
                        Fd.ImieNazwisko AS KierowcaSzofer,
                        Fd.[Adres] AS Adres,
                        Fd.[KodPocztowy] AS KodPocztowy,
                        Fd.[Miejscowosc] AS Miejscowosc,
                        F.FWystawionaDlaPelnaNazwa AS Nabywca, 
                        (CASE 
	                            WHEN FRodzajPlatnosci = 'gotówka' THEN
		                            F.Wartosc 
	                            WHEN FRodzajPlatnosci = 'przelew' THEN
		                            ISNULL((SELECT SUM(Rozliczono) AS Rozliczono FROM (
		                                (SELECT Rozliczono, FWystawioneDnia FROM Platnosci WHERE WystawcaId = 3 AND FKolejkaId =  30)
		                                UNION
		                                (SELECT Rozliczono, FWystawioneDnia FROM Platnoscis WHERE WystawcaId = 3 AND FKolejkaId =  30)
		                            ) t), 0)
	                            END) AS Wartosc
                    FROM Narzedzia AS N
                    INNER JOIN FakturaDodatkowo AS Fd ON Fd.NarzedziaId = N.Id
                    INNER JOIN NarzedziaSprzedaz AS F ON F.Narzedzia_Id = N.Id
                    INNER JOIN Podmiot P ON P.Id = F.PodmiotId
                    WHERE F.FDataWystawienia >= @DataPoczatek AND F.FDataWystawienia < @DataKoniec AND F.FUsuwacDnia = 0 {0} {1}
                    ORDER BY Wartosc DESC;", pName, fName);

                m_Adapter.SelectCommand = new SqlCommand(txtSQLQuery, m_Connection);
                m_Adapter.SelectCommand.CommandTimeout = m_Command.CommandTimeout;
                // The range is half-open. @DataPoczatek is midnight of DataPoczatek, and
                // @DataKoniec is midnight of the day after DataKoniec, compared with <. Example:
                // DataPoczatek 1 March 10:00 and DataKoniec 31 March 15:30 become 1 March 00:00
                // and 1 April 00:00, so both end days are included in full whatever their time.
                m_Adapter.SelectCommand.Parameters.Add("@DataPoczatek", SqlDbType.DateTime).Value = filtr.DataPoczatek.Date;
                m_Adapter.SelectCommand.Parameters.Add("@DataKoniec", SqlDbType.DateTime).Value = filtr.DataKoniec.Date.AddDays(1);

                // The connection is opened only after the command is fully built. If building
                // throws, the finally block still calls Close even though Open never ran.
                Open();

                // A new DataSet, so this result is not appended to rows left by the previous call.
                m_DataSet = new DataSet();

                m_Adapter.Fill(m_DataSet, "Table");

                return m_DataSet.Tables["Table"];
            }
            finally
            {
                Close();
            }
        }

        /// <summary>
        /// Sums purchase line amounts from NarzedziaZakupTowary per buying entity, seller name and
        /// FakturaDodatkowo details. It covers purchase headers whose FNMC lies between two
        /// integer-encoded dates. The batch holds two SELECTs, for FUsuwacDnia 0 and then 1, and
        /// the returned "Table" holds the first of them. Unlike the DateTime-range methods, the end
        /// date is not moved forward a day, because BETWEEN includes both of its bounds.
        /// </summary>
        public DataTable DajKontrahentowWgFakturZakupu(CFiltrStatystyki filtr)
        {
            try
            {
                // Both fragments are joined into the WHERE clauses further down by string
                // concatenation, not through format placeholders.
                string pName = filtr.PodmiotId != null ? "AND F.Podmiot_Id = " + filtr.PodmiotId : string.Empty;
                string fName = filtr.Flaga != null ? "AND Flaga = " + filtr.Flaga : string.Empty;

                // A StringBuilder assembles the batch in pieces. AppendLine between pieces makes
                // each one start on a new line, so statements do not run together.
                var querySql = new StringBuilder(@"
                            DECLARE @DataOd INT;
                            DECLARE @DataDo INT;");
                querySql.AppendLine();
                querySql.AppendLine(@"
                            DECLARE @PodmiotId NVARCHAR(MAX);
                            DECLARE @Flaga NVARCHAR(MAX);");
                // AppendFormat fills the four SET values: the two dates as integers from
                // DateTimeHelper.ToInt, and pName and fName wrapped in single quotes as string
                // literals.
                querySql.AppendFormat(@"
                            SET @DataOd = {0};
                            SET @DataDo = {1};
                            SET @PodmiotId = '{2}';
                            SET @Flaga = '{3}';",
                            DateTimeHelper.ToInt(filtr.DataPoczatek),
                            DateTimeHelper.ToInt(filtr.DataKoniec),
                            pName,
                            fName);

                querySql.AppendLine();
                // Appended with AppendLine rather than AppendFormat, so pName and fName are joined
                // in with +. The inner query E computes Kwota per purchase line. The outer query
                // casts each Kwota to DECIMAL(16,2), which rounds it to two places before summing,
                // and ISNULL turns a group whose Kwota values are all NULL into 0. Example: lines
                // of 10.004 and 5.006 become 10.00 and 5.01, for a total of 15.01.
                querySql.AppendLine(@"
                            -- ZAKUP

                            SELECT P.Id AS PodmiotId,
                                P.PelnaNazwa AS Nabywca, 
                                Fd.FDDataPrzyjecia AS DataPrzyjecia, 
                                Fd.FDVat AS VAT, 
                                Fd.ImieNazwisko AS KierowcaSzofer,
                                Fd.[Adres] AS Adres,
                                Fd.[KodPocztowy] AS KodPocztowy,
                                Fd.[Miejscowosc] AS Miejscowosc,
                                F.FWystawionaPrzezPelnaNazwa AS Sprzedawca, 
                                ISNULL(SUM(CAST(Kwota AS DECIMAL(16,2))), 0) Wartosc
                            FROM (
                            SELECT Narzedzia_Id,
                                NarzedziaZakup_Id,
                             VatNaprzeciwko + NormalnyN + NormalnyP + ObnizonyN + ObnizonyP + SuperObnizonyN + SuperObnizonyP + PonizejProgu + Najwyzszyn + Najwyzszyp + Rozny + WartoscNPZakupu + Ryczalt - KorektaNettoVAT- KorektaVAT+KorektaNetto Kwota
                                FROM NarzedziaZakupTowary
                            ) E
                            INNER JOIN Narzedzia AS N ON E.Narzedzia_Id = N.Id
                            INNER JOIN NarzedziaZakup AS F ON E.NarzedziaZakup_Id = F.Id
                            INNER JOIN Podmiot P ON P.Id = F.PodmiotId
                            INNER JOIN FakturaDodatkowo AS Fd ON Fd.NarzedziaId = F.Narzedzia_Id
                            WHERE FNMC BETWEEN @DataOd AND @DataDo AND F.FUsuwacDnia = 0 " + pName + " " + fName + @"
                            GROUP BY Fd.FDDataPrzyjecia, Fd.FDVat, 
                                Fd.ImieNazwisko,
                                Fd.[Adres],
                                Fd.[KodPocztowy],
                                Fd.[Miejscowosc], P.Id, P.PelnaNazwa, F.FWystawionaPrzezPelnaNazwa
                            ORDER BY Wartosc DESC");
                // Same query with FUsuwacDnia = 1. Its rows form the second result set, which Fill
                // places in a second table of m_DataSet, named Table1 by ADO.NET, not in the
                // returned "Table".
                querySql.AppendLine(@"
                    -- sTORNO
                            SELECT P.Id AS PodmiotId,
                                P.PelnaNazwa AS Nabywca, 
                                Fd.FDDataPrzyjecia AS DataPrzyjecia, 
                                Fd.FDVat AS VAT, 
                                Fd.ImieNazwisko AS KierowcaSzofer,
                                Fd.[Adres] AS Adres,
                                Fd.[KodPocztowy] AS KodPocztowy,
                                Fd.[Miejscowosc] AS Miejscowosc,
                                F.FWystawionaPrzezPelnaNazwa AS Sprzedawca, 
                                ISNULL(SUM(CAST(Kwota AS DECIMAL(16,2))), 0) Wartosc
                            FROM (
                            SELECT Narzedzia_Id,
                                NarzedziaZakup_Id,
                             VatNaprzeciwko + NormalnyN + NormalnyP + ObnizonyN + ObnizonyP + SuperObnizonyN + SuperObnizonyP + PonizejProgu + Najwyzszyn + Najwyzszyp + Rozny + WartoscNPZakupu + Ryczalt - KorektaNettoVAT- KorektaVAT+KorektaNetto Kwota
                                FROM NarzedziaZakupTowary
                            ) E
                            INNER JOIN Narzedzia AS N ON E.Narzedzia_Id = N.Id
                            INNER JOIN NarzedziaZakup AS F ON E.NarzedziaZakup_Id = F.Id
                            INNER JOIN Podmiot P ON P.Id = F.PodmiotId
                            INNER JOIN FakturaDodatkowo AS Fd ON Fd.NarzedziaId = F.Narzedzia_Id
                            WHERE FNMC BETWEEN @DataOd AND @DataDo AND F.FUsuwacDnia = 1 " + pName + " " + fName + @"
                            GROUP BY Fd.FDDataPrzyjecia, Fd.FDVat, 
                                Fd.ImieNazwisko,
                                Fd.[Adres],
                                Fd.[KodPocztowy],
                                Fd.[Miejscowosc], P.Id, P.PelnaNazwa, F.FWystawionaPrzezPelnaNazwa
                            ORDER BY Wartosc DESC
");

                // The timeout is set in an object initializer here, with the same effect as the
                // separate assignment used in the other methods.
                m_Adapter.SelectCommand = new SqlCommand(querySql.ToString(), m_Connection)
                {
                    CommandTimeout = m_Command.CommandTimeout
                };

                Open();

                m_DataSet = new DataSet();
                // Both result sets of the batch land in tables of this fresh DataSet, starting
                // empty.
                m_Adapter.Fill(m_DataSet, "Table");

                return m_DataSet.Tables["Table"];
            }
            finally
            {
                Close();
            }
        }

        public DataTable DajPlatnosciKP(CFiltrStatystyki filtr)
        {
            try
            {
                // Flaga reaches the SQL twice: as this AND fragment, and as @Flaga. @Flaga's CASE
                // in the WHERE passes every row when it is NULL, passes rows with an equal FlagaP
                // for the values 0 to 4, and passes no row for any other value. Example: Flaga 2
                // keeps rows with FlagaP 2, while Flaga 9 yields an empty table.
                string fName = filtr.Flaga != null ? "AND Flaga = " + filtr.Flaga : string.Empty;
                string pName = filtr.PodmiotId != null ? "AND Podmiot_Id = " + filtr.PodmiotId : string.Empty;
                // The contractor condition is added only when StatusKontrahent is WybraneDane;
                // otherwise IdKontrahenta is ignored. Example: WybraneDane with IdKontrahenta 15
                // gives "AND I.Id = 15".
                string kName = filtr.StatusKontrahent == Status.WybraneDane ? "AND I.Id = " + filtr.IdKontrahenta : string.Empty;

                // string.Format is called without arguments, yet the text is still parsed as a
                // format string, so a literal brace added to this SQL must be doubled or the call
                // throws FormatException. Each payment subquery combines Platnosci and Platnoscis
                // with UNION, which drops rows that match in value, date and Id across the two
                // tables, so such a payment counts once.
                string txtSQLQuery = string.Format(@"
                            -- SPRZEDAŻ
                            DECLARE @DataOd DATETIME;
                            DECLARE @DataDo DATETIME;
                            " + (filtr.StatusDatyOdDo == Status.WybraneDane ? "SET @DataOd = @DataPoczatek; SET @DataDo = @DataKoniec;" : string.Empty) + @"

                            DECLARE @Flaga int = " + (filtr.Flaga != null ? filtr.Flaga.ToString() : "NULL") + @";
                            DECLARE @PodmiotId int = 4;
                            DECLARE @IdKontrahent int = 4;
                            DECLARE @RozliczonePelnie bit = 0;
                            DECLARE @DataOdDo bit = 1;

                            SELECT const.PodmiotId
                                    , const.Kontrahent AS Kontrahent
                                    , const.Wystawca AS Wystawca
                                    , SUM(CAST(const.Wartosc AS DECIMAL(16,2))) Wartosc
                                    , const.FDataRozliczenia
                                    , SUM(CAST(const.Rozliczono AS DECIMAL(16,2))) Rozliczono
                            FROM (
                            SELECT I.Id AS PodmiotId 
                                    , I.PelnaNazwa AS Kontrahent
                                    , P.PlatnoscWystawcaNazwa AS Wystawca
                                    , (CASE 
                                        WHEN @RozliczonePelnie = 0 THEN
                                            (SELECT SUM(Wartosc) FROM (SELECT Rozliczono AS Wartosc, FWystawioneDnia, Id FROM Platnosci WHERE FWystawioneDnia BETWEEN @DataOd AND @DataDo AND WystawcaId = P.WystawcaId AND FKolejkaId =  P.FKolejkaId UNION SELECT Rozliczono AS Wartosc, FWystawioneDnia, Id FROM Platnoscis WHERE FWystawioneDnia BETWEEN @DataOd AND @DataDo AND WystawcaId = P.WystawcaId AND FKolejkaId =  P.FKolejkaId) a)
                                        WHEN @RozliczonePelnie = 1 THEN
                                            (SELECT SUM(Wartosc) FROM (SELECT Rozliczono AS Wartosc, FRozliczonoDnia, Id FROM Platnosci WHERE FRozliczonoDnia BETWEEN @DataOd AND @DataDo AND WystawcaId = P.WystawcaId AND FKolejkaId =  P.FKolejkaId UNION SELECT Rozliczono AS Wartosc, FRozliczonoDnia, Id FROM Platnoscis WHERE FRozliczonoDnia BETWEEN @DataOd AND @DataDo AND WystawcaId = P.WystawcaId AND FKolejkaId =  P.FKolejkaId) a)
                                    END) Wartosc
                                    , P.FDataRozliczenia
                                    , (CASE 
                                        WHEN @RozliczonePelnie = 0 THEN
                                            (SELECT SUM(Wartosc) FROM (SELECT Rozliczono AS Wartosc, FWystawioneDnia, Id FROM Platnosci WHERE FWystawioneDnia BETWEEN @DataOd AND @DataDo AND WystawcaId = P.WystawcaId AND FKolejkaId =  P.FKolejkaId UNION SELECT Rozliczono AS Wartosc, FWystawioneDnia, Id FROM Platnoscis WHERE FWystawioneDnia BETWEEN @DataOd AND @DataDo AND WystawcaId = P.WystawcaId AND FKolejkaId =  P.FKolejkaId) s)
                                        WHEN @RozliczonePelnie = 1 THEN
                                            (SELECT SUM(Wartosc) FROM (SELECT Rozliczono AS Wartosc, FRozliczonoDnia, Id FROM Platnosci WHERE FRozliczonoDnia BETWEEN @DataOd AND @DataDo AND WystawcaId = P.WystawcaId AND FKolejkaId =  P.FKolejkaId UNION SELECT Rozliczono AS Wartosc, FRozliczonoDnia, Id FROM Platnoscis WHERE FRozliczonoDnia BETWEEN @DataOd AND @DataDo AND WystawcaId = P.WystawcaId AND FKolejkaId =  P.FKolejkaId) f)
                                    END) Rozliczono
                            FROM V_IndividualPayments AS P
                            INNER JOIN Podmiot I ON I.Id = P.PodmiotId
                            WHERE 1 = (CASE 
                                        WHEN @Flaga IS NULL THEN 1
                                        WHEN @Flaga = 0 AND P.FlagaP = 0 THEN 1
                                        WHEN @Flaga = 1 AND P.FlagaP = 1 THEN 1
                                        WHEN @Flaga = 2 AND P.FlagaP = 2 THEN 1
                                        WHEN @Flaga = 3 AND P.FlagaP = 3 THEN 1
                                        WHEN @Flaga = 4 AND P.FlagaP = 4 THEN 1
                                      END) " + kName + " " + pName + " " + fName + " " + (filtr.StatusDatyOdDo == Status.WybraneDane ? "AND P.FDataRozliczenia >= @DataOd AND P.FDataRozliczenia < @DataDo" : string.Empty) + @" --AND (P.Rozliczono <> 0.00 OR P.Rozliczono IS NOT NULL) 
                                      AND (CASE 
                                            WHEN @RozliczonePelnie = 0 AND @DataOdDo = 1 THEN (SELECT SUM(Wartosc) FROM (SELECT Rozliczono AS Wartosc, FWystawioneDnia, Id FROM Platnosci WHERE FWystawioneDnia BETWEEN @DataOd AND @DataDo AND WystawcaId = P.WystawcaId AND FKolejkaId =  P.FKolejkaId UNION SELECT Rozliczono AS Wartosc, FWystawioneDnia, Id FROM Platnoscis WHERE FWystawioneDnia BETWEEN @DataOd AND @DataDo AND WystawcaId = P.WystawcaId AND FKolejkaId =  P.FKolejkaId) d) >= 0.01 
                                            WHEN @RozliczonePelnie = 0 AND @DataOdDo = 0 THEN (SELECT SUM(Wartosc) FROM (SELECT Rozliczono AS Wartosc, FWystawioneDnia, Id FROM Platnosci WHERE WystawcaId = P.WystawcaId AND FKolejkaId =  P.FKolejkaId UNION SELECT Rozliczono AS Wartosc, FWystawioneDnia, Id FROM Platnoscis WHERE WystawcaId = P.WystawcaId AND FKolejkaId =  P.FKolejkaId) d) >= 0.01
                                            WHEN @RozliczonePelnie = 1 AND @DataOdDo = 1 THEN (SELECT SUM(Wartosc) FROM (SELECT Rozliczono AS Wartosc, FRozliczonoDnia, Id FROM Platnosci WHERE FRozliczonoDnia BETWEEN @DataOd AND @DataDo AND WystawcaId = P.WystawcaId AND FKolejkaId =  P.FKolejkaId UNION SELECT Rozliczono AS Wartosc, FRozliczonoDnia, Id FROM Platnoscis WHERE FRozliczonoDnia BETWEEN @DataOd AND @DataDo AND WystawcaId = P.WystawcaId AND FKolejkaId =  P.FKolejkaId) d) >= 0.01 
                                            WHEN @RozliczonePelnie = 1 AND @DataOdDo = 0  THEN (SELECT SUM(Wartosc) FROM (SELECT Rozliczono AS Wartosc, FRozliczonoDnia, Id FROM Platnosci WHERE WystawcaId = P.WystawcaId AND FKolejkaId =  P.FKolejkaId UNION SELECT Rozliczono AS Wartosc, FRozliczonoDnia, Id FROM Platnoscis WHERE WystawcaId = P.WystawcaId AND FKolejkaId =  P.FKolejkaId) d) >= 0.01 
                                          END)
                            GROUP BY I.Id, I.PelnaNazwa,  P.PlatnoscWystawcaNazwa, P.FDataRozliczenia, P.WystawcaId, P.FKolejkaId
                            ) const
                            GROUP BY const.PodmiotId, const.Kontrahent, const.Wystawca, const.FDataRozliczenia
                            ORDER BY FDataRozliczenia");

                m_Adapter.SelectCommand = new SqlCommand(txtSQLQuery, m_Connection);
                m_Adapter.SelectCommand.CommandTimeout = m_Command.CommandTimeout;
                // The parameters are added under the same condition that puts "SET @DataOd =
                // @DataPoczatek" into the text. Without a date range the batch does not reference
                // them, and referencing them without adding them would fail with an
                // undeclared-variable error. The header filter uses FDataRozliczenia < @DataDo,
                // while the payment subqueries use BETWEEN, which also includes a payment stamped
                // exactly at midnight of the day after DataKoniec.
                if (filtr.StatusDatyOdDo == Status.WybraneDane)
                {
                    m_Adapter.SelectCommand.Parameters.Add("@DataPoczatek", SqlDbType.DateTime).Value = filtr.DataPoczatek.Date;
                    m_Adapter.SelectCommand.Parameters.Add("@DataKoniec", SqlDbType.DateTime).Value = filtr.DataKoniec.Date.AddDays(1);
                }

                Open();

                m_DataSet = new DataSet();

                m_Adapter.Fill(m_DataSet, "Table");

                return m_DataSet.Tables["Table"];
            }
            finally
            {
                Close();
            }
        }

        public DataTable DajPlatnosciKW(CFiltrStatystyki filtr)
        {
            try
            {
                string fName = filtr.Flaga != null ? "AND Flaga = " + filtr.Flaga : string.Empty;
                string pName = filtr.PodmiotId != null ? "AND Podmiot_Id = " + filtr.PodmiotId : string.Empty;
                // Same rule as in DajPlatnosciKP: the contractor fragment appears only when
                // StatusKontrahent is WybraneDane, and it compares I.Id, the Podmiot joined to
                // each payment.
                string kName = filtr.StatusKontrahent == Status.WybraneDane ? "AND I.Id = " + filtr.IdKontrahenta : string.Empty;

                // Also passed through string.Format without arguments, so literal braces in this
                // SQL would need doubling.
                string txtSQLQuery = string.Format(@"
                            -- ZAKUP
                            DECLARE @DataNmcWystawienieOd INT;
                            SET @DataNmcWystawienieOd = 20131101;

                            DECLARE @DataNmcWystawienieDoRozliczenia INT;
                            SET @DataNmcWystawienieDoRozliczenia = 20140631;

                            DECLARE @DataOd DATETIME;
                            DECLARE @DataDo DATETIME;
                            " + (filtr.StatusDatyOdDo == Status.WybraneDane ? "SET @DataOd = @DataPoczatek; SET @DataDo = @DataKoniec;" : string.Empty) + @"

                            DECLARE @Flaga int = 1;
                            DECLARE @PodmiotId int = 4;
                            DECLARE @IdKontrahent int = 62;
                            DECLARE @RozliczonePelnie bit = 0;
                            DECLARE @DataOdDo bit = 1;

                            SELECT const.PodmiotId
                                    , const.Kontrahent AS Kontrahent
                                    , const.Wystawca
                                    , SUM(CAST(const.Wartosc AS DECIMAL(16,2))) Wartosc
                                    , const.FDataRozliczenia
                                    , SUM(CAST(const.Rozliczono AS DECIMAL(16,2))) Rozliczono
                            FROM (
                                SELECT I.Id AS PodmiotId 
                                       , I.PelnaNazwa AS Kontrahent
                                       , P.PlatnoscWystawcaNazwa AS Wystawca
                                       , (CASE 
                                        WHEN @RozliczonePelnie = 0 THEN
                                            (SELECT SUM(Wartosc) FROM (SELECT Rozliczono AS Wartosc, FWystawioneDnia, Id FROM Platnosci WHERE FWystawioneDnia BETWEEN @DataOd AND @DataDo AND WystawcaId = P.WystawcaId AND FKolejkaId =  P.FKolejkaId UNION SELECT Rozliczono AS Wartosc, FWystawioneDnia, Id FROM Platnoscis WHERE FWystawioneDnia BETWEEN @DataOd AND @DataDo AND WystawcaId = P.WystawcaId AND FKolejkaId =  P.FKolejkaId) x)
                                        WHEN @RozliczonePelnie = 1 THEN
                                            (SELECT SUM(Wartosc) FROM (SELECT Rozliczono AS Wartosc, FRozliczonoDnia, Id FROM Platnosci WHERE FRozliczonoDnia BETWEEN @DataOd AND @DataDo AND WystawcaId = P.WystawcaId AND FKolejkaId =  P.FKolejkaId UNION SELECT Rozliczono AS Wartosc, FRozliczonoDnia, Id FROM Platnoscis WHERE FRozliczonoDnia BETWEEN @DataOd AND @DataDo AND WystawcaId = P.WystawcaId AND FKolejkaId =  P.FKolejkaId) x)
                                    END) Wartosc
                                    , P.FDataRozliczenia
                                    , (CASE 
                                        WHEN @RozliczonePelnie = 0 THEN
                                            (SELECT SUM(Wartosc) FROM (SELECT Rozliczono AS Wartosc, FWystawioneDnia, Id FROM Platnosci WHERE FWystawioneDnia BETWEEN @DataOd AND @DataDo AND WystawcaId = P.WystawcaId AND FKolejkaId =  P.FKolejkaId UNION SELECT Rozliczono AS Wartosc, FWystawioneDnia, Id FROM Platnoscis WHERE FWystawioneDnia BETWEEN @DataOd AND @DataDo AND WystawcaId = P.WystawcaId AND FKolejkaId =  P.FKolejkaId) s)
                                        WHEN @RozliczonePelnie = 1 THEN
                                            (SELECT SUM(Wartosc) FROM (SELECT Rozliczono AS Wartosc, FRozliczonoDnia, Id FROM Platnosci WHERE FRozliczonoDnia BETWEEN @DataOd AND @DataDo AND WystawcaId = P.WystawcaId AND FKolejkaId =  P.FKolejkaId UNION SELECT Rozliczono AS Wartosc, FRozliczonoDnia, Id FROM Platnoscis WHERE FRozliczonoDnia BETWEEN @DataOd AND @DataDo AND WystawcaId = P.WystawcaId AND FKolejkaId =  P.FKolejkaId) f)
                                    END) Rozliczono
                            FROM V_IndividualPayments AS P
                            INNER JOIN Podmiot I ON I.Id = P.PodmiotId
                            WHERE (CASE 
                                        WHEN @Flaga = 0 THEN P.FlagaP = 0
                                        WHEN @Flaga = 1 THEN P.FlagaP = 1
                                        WHEN @Flaga = 2 THEN P.FlagaP = 2
                                        WHEN @Flaga = 3 THEN P.FlagaP = 3
                                        WHEN @Flaga = 4 THEN P.FlagaP = 4
                                      END) 
                                      " + kName + " " + pName + " " + fName + " " + (filtr.StatusDatyOdDo == Status.WybraneDane ? "AND P.FDataRozliczenia >= @DataOd AND P.FDataRozliczenia < @DataDo" : string.Empty) + @" --AND (P.Rozliczono <> 0.00 OR P.Rozliczono IS NOT NULL) 
                                      AND (CASE 
                                            WHEN @RozliczonePelnie = 0 AND @DataOdDo = 1 THEN (SELECT SUM(Wartosc) FROM (SELECT Rozliczono AS Wartosc, FWystawioneDnia, Id FROM Platnosci WHERE FWystawioneDnia BETWEEN @DataOd AND @DataDo AND WystawcaId = P.WystawcaId AND FKolejkaId =  P.FKolejkaId UNION SELECT Rozliczono AS Wartosc, FWystawioneDnia, Id FROM Platnoscis WHERE FWystawioneDnia BETWEEN @DataOd AND @DataDo AND WystawcaId = P.WystawcaId AND FKolejkaId =  P.FKolejkaId) d) >= 0.01 
                                            WHEN @RozliczonePelnie = 0 AND @DataOdDo = 0 THEN (SELECT SUM(Wartosc) FROM (SELECT Rozliczono AS Wartosc, FWystawioneDnia, Id FROM Platnosci WHERE WystawcaId = P.WystawcaId AND FKolejkaId =  P.FKolejkaId UNION SELECT Rozliczono AS Wartosc, FWystawioneDnia, Id FROM Platnoscis WHERE FWystawioneDnia BETWEEN @DataOd AND @DataDo AND WystawcaId = P.WystawcaId AND FKolejkaId =  P.FKolejkaId) d) >= 0.01
                                            WHEN @RozliczonePelnie = 1 AND @DataOdDo = 1 THEN (SELECT SUM(Wartosc) FROM (SELECT Rozliczono AS Wartosc, FRozliczonoDnia, Id FROM Platnosci WHERE FRozliczonoDnia BETWEEN @DataOd AND @DataDo AND WystawcaId = P.WystawcaId AND FKolejkaId =  P.FKolejkaId UNION SELECT Rozliczono AS Wartosc, FRozliczonoDnia, Id FROM Platnoscis WHERE FRozliczonoDnia BETWEEN @DataOd AND @DataDo AND WystawcaId = P.WystawcaId AND FKolejkaId =  P.FKolejkaId) d) >= 0.01 
                                            WHEN @RozliczonePelnie = 1 AND @DataOdDo = 0  THEN (SELECT SUM(Wartosc) FROM (SELECT Rozliczono AS Wartosc, FRozliczonoDnia, Id FROM Platnosci WHERE WystawcaId = P.WystawcaId AND FKolejkaId =  P.FKolejkaId UNION SELECT Rozliczono AS Wartosc, FRozliczonoDnia, Id FROM Platnoscis WHERE WystawcaId = P.WystawcaId AND FKolejkaId =  P.FKolejkaId) d) >= 0.01
                                          END)
                            GROUP BY I.Id, I.PelnaNazwa, P.PlatnoscWystawcaNazwa, P.FDataRozliczenia, P.WystawcaId, P.FKolejkaId
                            ) const
                            GROUP BY const.PodmiotId, const.Kontrahent, const.Wystawca, const.FDataRozliczenia
                            ORDER BY FDataRozliczenia");

                m_Adapter.SelectCommand = new SqlCommand(txtSQLQuery, m_Connection);
                m_Adapter.SelectCommand.CommandTimeout = m_Command.CommandTimeout;
                // The two parameters are attached only when the text contains the SET that reads
                // them. Both bounds are midnights, the end one being the day after DataKoniec.
                if (filtr.StatusDatyOdDo == Status.WybraneDane)
                {
                    m_Adapter.SelectCommand.Parameters.Add("@DataPoczatek", SqlDbType.DateTime).Value = filtr.DataPoczatek.Date;
                    m_Adapter.SelectCommand.Parameters.Add("@DataKoniec", SqlDbType.DateTime).Value = filtr.DataKoniec.Date.AddDays(1);
                }

                Open();

                m_DataSet = new DataSet();

                m_Adapter.Fill(m_DataSet, "Table");

                return m_DataSet.Tables["Table"];
            }
            finally
            {
                Close();
            }
        }

        /// <summary>
        /// Runs two queries into the same DataSet table: first the purchase query, then the sale
        /// query, whose rows Fill appends after the purchase rows already in "Table". Purchase rows
        /// are grouped by payment kind only, giving one row per kind found. Sale rows are grouped
        /// by payment kind and item. With the adapter's default MissingSchemaAction.Add, the second
        /// Fill adds the NarzedziaId column, and the DBNull pass then sets it to 0 on the purchase
        /// rows.
        /// </summary>
        public DataTable DajPrzychodyRozchodyZFaktur(CFiltrStatystyki filtr)
        {
            try
            {
                Open();

                m_DataSet = new DataSet();

                // The same two fragments serve both queries; the purchase query receives pName
                // with its alias rewritten.
                string pName = filtr.PodmiotId != null ? "AND F.Podmiot_Id = " + filtr.PodmiotId : string.Empty;
                string fName = filtr.Flaga != null ? "AND Flaga = " + filtr.Flaga : string.Empty;

                // Grouping by FRodzajPlatnosci and n.Id makes the CASE decide per group. A
                // 'gotówka' group sums F.Wartosc, a 'przelew' group sums the payment subquery over
                // its records, and a group of any other kind gets NULL, which is set to 0 later.
                // Example: two 'gotówka' records of 40 and 60 for one item give one row with
                // Wartosc 100.
                string txtSQLQueryS = string.Format(@"
                            -- SPRZEDAŻ
                            SELECT (CASE 
	                            WHEN FRodzajPlatnosci = 'gotówka' THEN
		                            ISNULL(SUM(F.Wartosc), 0) 
	                            WHEN FRodzajPlatnosci = 'przelew' THEN 
		                            ISNULL(SUM((SELECT ISNULL(SUM(Rozliczono), 0) Rozliczono FROM (SELECT Rozliczono, FWystawioneDnia FROM Platnosci WHERE WystawcaId = 3 AND FKolejkaId =  30 UNION SELECT Rozliczono, FWystawioneDnia FROM Platnoscis WHERE WystawcaId = 3 AND FKolejkaId =  30) t)), 0)
	                            END) Wartosc, n.Id AS NarzedziaId
                            FROM NarzedziaSprzedaz AS F
                            INNER JOIN Podmiot P ON P.Id = F.PodmiotId
                            INNER JOIN Narzedzia AS n ON n.Id = f.Narzedzia_Id
                            WHERE F.FDataWystawienia >= @DataPoczatek AND F.FDataWystawienia < @DataKoniec AND F.FUsuwacDnia = 0 {0} {1}
                            GROUP BY FRodzajPlatnosci, n.Id",
                    pName, fName);

                // In this query F is the NarzedziaZakupTowary line subquery and Z is the purchase
                // header, so dates, FUsuwacDnia and entity use Z while the amounts come from the
                // lines. The shared pName names alias F, so Replace retargets it: "AND
                // F.Podmiot_Id = 7" becomes "AND Z.Podmiot_Id = 7", and an empty pName stays
                // empty. Example: 'gotówka' lines of 50 and 70 in bucket totals give that row a
                // Wartosc of 120.
                string txtSQLQueryZ = string.Format(@"
                            SELECT (CASE 
	                              WHEN FRodzajPlatnosci = 'gotówka' THEN ISNULL(SUM(VatNaprzeciwko + F.NormalnyN + F.NormalnyP + F.ObnizonyN + F.ObnizonyP + F.SuperObnizonyN + F.SuperObnizonyP + F.PonizejProgu + F.Najwyzszyn + F.Najwyzszyp + F.Rozny + F.WartoscNPZakupu + F.Ryczalt - F.KorektaNettoVAT- F.KorektaVAT+F.KorektaNetto), 0)   
		                          WHEN FRodzajPlatnosci = 'przelew' THEN ISNULL(SUM((SELECT ISNULL(SUM(Rozliczono), 0) FROM (SELECT Rozliczono, FWystawioneDnia FROM Platnosci WHERE WystawcaId = -3 AND FKolejkaId =  929 UNION SELECT Rozliczono, FWystawioneDnia FROM Platnoscis WHERE WystawcaId = -3 AND FKolejkaId =  929) gg)), 0) END) Wartosc FROM (
                            -- ZAKUP
                            SELECT Narzedzia_Id, NormalnyN, NormalnyP, ObnizonyN, ObnizonyP, SuperObnizonyN, SuperObnizonyP, PonizejProgu, Najwyzszyn, Najwyzszyp, Rozny, KorektaNettoVAT, KorektaVAT, WartoscNPZakupu, Ryczalt, KorektaNetto, VatNaprzeciwko, NarzedziaZakup_Id
                            FROM NarzedziaZakupTowary
                            ) F
                            INNER JOIN NarzedziaZakup AS Z ON Z.Id = F.NarzedziaZakup_Id
                            INNER JOIN Podmiot P ON P.Id = Z.PodmiotId
                            WHERE Z.FDataWystawienia >= @DataPoczatek AND Z.FDataWystawienia < @DataKoniec AND Z.FUsuwacDnia = 0 {0} {1}
                            GROUP BY FRodzajPlatnosci",
                    pName.Replace("F.Podmiot_Id", "Z.Podmiot_Id"), fName);

                // Each SqlCommand gets its own parameters. A SqlParameter can belong to only one
                // collection, so the sale command below creates new ones with the same values.
                m_Adapter.SelectCommand = new SqlCommand(txtSQLQueryZ, m_Connection);
                m_Adapter.SelectCommand.CommandTimeout = m_Command.CommandTimeout;
                m_Adapter.SelectCommand.Parameters.Add("@DataPoczatek", SqlDbType.DateTime).Value = filtr.DataPoczatek.Date;
                m_Adapter.SelectCommand.Parameters.Add("@DataKoniec", SqlDbType.DateTime).Value = filtr.DataKoniec.Date.AddDays(1);

                // The first Fill creates "Table" from the purchase result.
                m_Adapter.Fill(m_DataSet, "Table");

                m_Adapter.SelectCommand = new SqlCommand(txtSQLQueryS, m_Connection);
                m_Adapter.SelectCommand.CommandTimeout = m_Command.CommandTimeout;
                m_Adapter.SelectCommand.Parameters.Add("@DataPoczatek", SqlDbType.DateTime).Value = filtr.DataPoczatek.Date;
                m_Adapter.SelectCommand.Parameters.Add("@DataKoniec", SqlDbType.DateTime).Value = filtr.DataKoniec.Date.AddDays(1);

                // Naming the same table makes this Fill append the sale rows to the existing
                // "Table" instead of creating a second table.
                m_Adapter.Fill(m_DataSet, "Table");

                // The DBNull pass runs after both fills, so it also covers cells of columns that
                // only one of the two queries returned.
                foreach (DataColumn column in m_DataSet.Tables["Table"].Columns)
                    foreach (DataRow row in m_DataSet.Tables["Table"].Rows)
                        if (row[column] == DBNull.Value)
                            row[column] = 0;

                return m_DataSet.Tables["Table"];
            }
            finally
            {
                Close();
            }
        }

        /// <summary>
        /// Lists sale records grouped per payment kind, item, buyer entity and FakturaDodatkowo
        /// details, with Wartosc computed per payment kind. It produces two result sets, for
        /// FUsuwacDnia 0 and 1, each ordered by Wartosc descending, and returns the first as
        /// "Table". The contractor, entity, Flaga and date conditions are all optional and are
        /// appended in the same way to both SELECTs.
        /// </summary>
        public DataTable DajSprzedaz(CFiltrStatystyki filtr)
        {
            try
            {
                string fName = filtr.Flaga != null ? "AND Flaga = " + filtr.Flaga : string.Empty;
                string pName = filtr.PodmiotId != null ? "AND F.Podmiot_Id = " + filtr.PodmiotId : string.Empty;
                // Here the contractor condition compares P.Id, the Podmiot joined from the sale
                // header, with IdKontrahenta; for example "AND P.Id = 15".
                string kName = filtr.StatusKontrahent == Status.WybraneDane ? "AND P.Id = " + filtr.IdKontrahenta : string.Empty;
                string txtSQLQuery = string.Format(@"
                            -- SPRZEDAŻ
                             SELECT P.Id as PodmiotId,
                                P.PelnaNazwa as Nabywca, 
                                Fd.FDDataSprzedazy AS DataSprzedazy, 
                                Fd.FDVat AS VAT, 
                                Fd.ImieNazwisko AS KierowcaSzofer,
                                Fd.[Adres] AS Adres,
                                Fd.[KodPocztowy] AS KodPocztowy,
                                Fd.[Miejscowosc] AS Miejscowosc,
                                F.FWystawionaPrzezPelnaNazwa as Sprzedawca, 
                                (CASE 
	                                WHEN FRodzajPlatnosci = 'gotówka' THEN
		                                ISNULL(SUM(F.Wartosc), 0) 
	                                WHEN FRodzajPlatnosci = 'przelew' THEN 
		                                ISNULL(SUM((SELECT ISNULL(SUM(Rozliczono), 0) Rozliczono FROM (SELECT Rozliczono, FWystawioneDnia FROM Platnosci WHERE WystawcaId = 3 AND FKolejkaId =  30 UNION SELECT Rozliczono, FWystawioneDnia FROM Platnoscis WHERE WystawcaId = 3 AND FKolejkaId =  30) t)), 0)
	                                END) Wartosc, n.Id AS NarzedziaId
                                FROM NarzedziaSprzedaz AS F
                                INNER JOIN Podmiot P ON P.Id = F.PodmiotId
                                INNER JOIN Narzedzia AS n ON n.Id = f.Narzedzia_Id
                                INNER JOIN FakturaDodatkowo AS Fd ON Fd.NarzedziaId = N.Id
                                WHERE F.FUsuwacDnia = 0 " + kName + " " + pName + " " + fName + " " + (filtr.StatusDatyOdDo == Status.WybraneDane ? "AND F.FDataWystawienia >= @DataPoczatek AND F.FDataWystawienia < @DataKoniec" : string.Empty) + @"
                                GROUP BY FRodzajPlatnosci, n.Id, P.Id, P.PelnaNazwa, Fd.FDDataSprzedazy, Fd.FDVat, Fd.ImieNazwisko, Fd.[Adres],Fd.[KodPocztowy],Fd.[Miejscowosc], F.FWystawionaPrzezPelnaNazwa
                                ORDER BY Wartosc DESC

                     -- storno
                             SELECT P.Id as PodmiotId,
                                P.PelnaNazwa as Nabywca, 
                                Fd.FDDataSprzedazy AS DataSprzedazy, 
                                Fd.FDVat AS VAT, 
                                Fd.ImieNazwisko AS KierowcaSzofer,
                                Fd.[Adres] AS Adres,
                                Fd.[KodPocztowy] AS KodPocztowy,
                                Fd.[Miejscowosc] AS Miejscowosc,
                                F.FWystawionaPrzezPelnaNazwa as Sprzedawca, 
                                (CASE 
	                                WHEN FRodzajPlatnosci = 'gotówka' THEN
		                                ISNULL(SUM(F.Wartosc), 0) 
	                                WHEN FRodzajPlatnosci = 'przelew' THEN 
		                                ISNULL(SUM((SELECT ISNULL(SUM(Rozliczono), 0) Rozliczono FROM (SELECT Rozliczono, FWystawioneDnia FROM Platnosci WHERE WystawcaId = 3 AND FKolejkaId =  30 UNION SELECT Rozliczono, FWystawioneDnia FROM Platnoscis WHERE WystawcaId = 3 AND FKolejkaId =  30) t)), 0)
	                                END) Wartosc, n.Id AS NarzedziaId
                                FROM NarzedziaSprzedaz AS F
                                INNER JOIN Podmiot P ON P.Id = F.PodmiotId
                                INNER JOIN Narzedzia AS n ON n.Id = f.Narzedzia_Id
                                INNER JOIN FakturaDodatkowo AS Fd ON Fd.NarzedziaId = N.Id
                                WHERE F.FUsuwacDnia = 1 " + kName + " " + pName + " " + fName + " " + (filtr.StatusDatyOdDo == Status.WybraneDane ? "AND F.FDataWystawienia >= @DataPoczatek AND F.FDataWystawienia < @DataKoniec" : string.Empty) + @"
                                GROUP BY FRodzajPlatnosci, n.Id, P.Id, P.PelnaNazwa, Fd.FDDataSprzedazy, Fd.FDVat, Fd.ImieNazwisko, Fd.[Adres],Fd.[KodPocztowy],Fd.[Miejscowosc], F.FWystawionaPrzezPelnaNazwa
                                ORDER BY Wartosc DESC");

                m_Adapter.SelectCommand = new SqlCommand(txtSQLQuery, m_Connection);
                m_Adapter.SelectCommand.CommandTimeout = m_Command.CommandTimeout;
                // Same StatusDatyOdDo test as the one that adds the date condition to the text, so
                // @DataPoczatek and @DataKoniec exist exactly when the query references them.
                if (filtr.StatusDatyOdDo == Status.WybraneDane)
                {
                    m_Adapter.SelectCommand.Parameters.Add("@DataPoczatek", SqlDbType.DateTime).Value = filtr.DataPoczatek.Date;
                    m_Adapter.SelectCommand.Parameters.Add("@DataKoniec", SqlDbType.DateTime).Value = filtr.DataKoniec.Date.AddDays(1);
                }

                Open();

                m_DataSet = new DataSet();

                m_Adapter.Fill(m_DataSet, "Table");

                return m_DataSet.Tables["Table"];
            }
            finally
            {
                Close();
            }
        }

        /// <summary>
        /// Sums FDTIlosc from sale lines per item name, for sale headers dated within the range
        /// with FUsuwacDnia 0, largest quantity first. Grouping is by N.Nazwa rather than item Id,
        /// so items sharing a name merge into one row. Example: two such items with 5 and 3 units
        /// sold give one row with Ilosc 8.
        /// </summary>
        public DataTable DajSprzedazTowarowIlosciowo(CFiltrStatystyki filtr)
        {
            try
            {
                string pName = filtr.PodmiotId != null ? "AND F.Podmiot_Id = " + filtr.PodmiotId : string.Empty;
                string fName = filtr.Flaga != null ? "AND Flaga = " + filtr.Flaga : string.Empty;

                string txtSQLQuery = string.Format(@"
                            -- SPRZEDAŻ
                            SELECT N.Nazwa,
                                SUM(D.FDTIlosc) AS Ilosc
                            FROM Narzedzia AS N
                            INNER JOIN NarzedziaSprzedazTowary AS D ON D.Narzedzia_Id = N.Id
                            INNER JOIN NarzedziaSprzedaz AS F ON F.Id = D.NarzedziaSprzedaz_Id
                            WHERE F.FDataWystawienia >= @DataPoczatek AND F.FDataWystawienia < @DataKoniec AND F.FUsuwacDnia = 0 {0} {1}
                            GROUP BY N.Nazwa
                            ORDER BY Ilosc DESC", pName, fName);

                // The dates enter as typed DateTime parameters while Flaga and PodmiotId enter as
                // text. Both parameters are added unconditionally here because this WHERE uses
                // them without a condition.
                m_Adapter.SelectCommand = new SqlCommand(txtSQLQuery, m_Connection);
                m_Adapter.SelectCommand.CommandTimeout = m_Command.CommandTimeout;
                m_Adapter.SelectCommand.Parameters.Add("@DataPoczatek", SqlDbType.DateTime).Value = filtr.DataPoczatek.Date;
                m_Adapter.SelectCommand.Parameters.Add("@DataKoniec", SqlDbType.DateTime).Value = filtr.DataKoniec.Date.AddDays(1);

                Open();

                m_DataSet = new DataSet();

                m_Adapter.Fill(m_DataSet, "Table");

                return m_DataSet.Tables["Table"];
            }
            finally
            {
                Close();
            }
        }

        /// <summary>
        /// Same shape as DajSprzedazTowarowIlosciowo, but it sums D.Zapas into Wartosc. Narzedzia
        /// is aliased P here, so the entity fragment's F alias still points at the sale header
        /// NarzedziaSprzedaz.
        /// </summary>
        public DataTable DajSprzedazTowarowWartosciowo(CFiltrStatystyki filtr)
        {
            try
            {
                string pName = filtr.PodmiotId != null ? "AND F.Podmiot_Id = " + filtr.PodmiotId : string.Empty;
                string fName = filtr.Flaga != null ? "AND Flaga = " + filtr.Flaga : string.Empty;

                string txtSQLQuery = string.Format(@"
                            -- SPRZEDAŻ
                            SELECT P.Nazwa,
                                SUM(D.Zapas) AS Wartosc
                            FROM Narzedzia AS P
                            INNER JOIN NarzedziaSprzedazTowary AS D ON D.Narzedzia_Id = P.Id
                            INNER JOIN NarzedziaSprzedaz AS F ON F.Id = D.NarzedziaSprzedaz_Id
                            WHERE F.FDataWystawienia >= @DataPoczatek AND F.FDataWystawienia < @DataKoniec AND F.FUsuwacDnia = 0 {0} {1}
                            GROUP BY P.Nazwa
                            ORDER BY Wartosc DESC", pName, fName);

                m_Adapter.SelectCommand = new SqlCommand(txtSQLQuery, m_Connection);
                m_Adapter.SelectCommand.CommandTimeout = m_Command.CommandTimeout;
                m_Adapter.SelectCommand.Parameters.Add("@DataPoczatek", SqlDbType.DateTime).Value = filtr.DataPoczatek.Date;
                m_Adapter.SelectCommand.Parameters.Add("@DataKoniec", SqlDbType.DateTime).Value = filtr.DataKoniec.Date.AddDays(1);

                Open();

                m_DataSet = new DataSet();

                m_Adapter.Fill(m_DataSet, "Table");

                return m_DataSet.Tables["Table"];
            }
            finally
            {
                Close();
            }
        }

        /// <summary>
        /// Sums Zapas, Cena and Ilosc of sale lines per contractor and line group FDTGrupa within
        /// the date range, with the earliest issue date of each group, ordered by contractor name.
        /// Cena is summed like the other columns, so a group's Cena is the total of its line
        /// prices, not an average. Example: lines priced 10 and 30 give Cena 40.
        /// </summary>
        public DataTable DajSprzedazTowarowWedlugGrup(CFiltrStatystyki filtr)
        {
            try
            {
                string pName = filtr.PodmiotId != null ? "AND F.Podmiot_Id = " + filtr.PodmiotId : string.Empty;
                string fName = filtr.Flaga != null ? "AND Flaga = " + filtr.Flaga : string.Empty;

                string txtSQLQuery = string.Format(@"
                            -- SPRZEDAŻ
                            SELECT P.Id as PodmiotId,
                                P.PelnaNazwa as Kontrahent,
								MIN(F.FDataWystawienia) MinDataWystawienia,
								Sum(D.Zapas) as Sprzedaz,
								Sum(D.Cena) as Cena,
								Sum(D.Ilosc) as Ilosc,
                                D.FDTGrupa AS Grupa
                            FROM NarzedziaSprzedaz AS F
                            INNER JOIN NarzedziaSprzedazTowary AS D ON D.NarzedziaSprzedaz_Id = F.Id
                            INNER JOIN Podmiot AS P ON P.Id = F.PodmiotId
                            WHERE F.FDataWystawienia >= @DataPoczatek AND F.FDataWystawienia < @DataKoniec AND F.FUsuwacDnia = 0 {0} {1}
                            GROUP BY P.Id, P.PelnaNazwa, FDTGrupa
                            ORDER BY Kontrahent", pName, fName);

                m_Adapter.SelectCommand = new SqlCommand(txtSQLQuery, m_Connection);
                m_Adapter.SelectCommand.CommandTimeout = m_Command.CommandTimeout;
                m_Adapter.SelectCommand.Parameters.Add("@DataPoczatek", SqlDbType.DateTime).Value = filtr.DataPoczatek.Date;
                m_Adapter.SelectCommand.Parameters.Add("@DataKoniec", SqlDbType.DateTime).Value = filtr.DataKoniec.Date.AddDays(1);

                Open();

                m_DataSet = new DataSet();

                m_Adapter.Fill(m_DataSet, "Table");
                // Any group whose text is empty or whitespace after DataGettingHelper.ToString is
                // relabelled "BRAK GRUPY". SQL grouped the rows by their original values, so one
                // contractor may show more than one row with that label.
                foreach (DataRow row in m_DataSet.Tables["Table"].Rows)
                    if (string.IsNullOrWhiteSpace(DataGettingHelper.ToString(row["Grupa"])))
                        row["Grupa"] = "BRAK GRUPY";
                return m_DataSet.Tables["Table"];
            }
            finally
            {
                Close();
            }
        }

        /// <summary>
        /// Lists sale records with buyer entity, FakturaDodatkowo address fields and Wartosc per
        /// payment kind, for the date range and FUsuwacDnia 0, grouped per payment kind, item,
        /// entity and details. The SQL is the same as in DajSprzedazWgPanstw and
        /// DajSprzedazWgWojewodztw. None of them groups by Miejscowosc, KodPocztowy or Adres, so
        /// each row still belongs to one item and detail record, and no place-level totals are
        /// formed here.
        /// </summary>
        public DataTable DajSprzedazWgMiast(CFiltrStatystyki filtr)
        {
            try
            {
                string pName = filtr.PodmiotId != null ? "AND F.Podmiot_Id = " + filtr.PodmiotId : string.Empty;
                string fName = filtr.Flaga != null ? "AND Flaga = " + filtr.Flaga : string.Empty;

                string txtSQLQuery = string.Format(@"
                            -- SPRZEDAŻ
                            SELECT P.Id as PodmiotId,
                                P.PelnaNazwa as Kontrahent,
                                Fd.FDDataSprzedazy AS DataSprzedazy, 
                                Fd.FDVat AS VAT, 
                                Fd.ImieNazwisko AS KierowcaSzofer,
                                Fd.[Adres] AS Adres,
                                Fd.[KodPocztowy] AS KodPocztowy,
                                Fd.[Miejscowosc] AS Miejscowosc,
                                F.FWystawionaPrzezPelnaNazwa as Sprzedawca, 
								(CASE 
	                                WHEN FRodzajPlatnosci = 'gotówka' THEN
		                                ISNULL(SUM(F.Wartosc), 0) 
	                                WHEN FRodzajPlatnosci = 'przelew' THEN 
		                                ISNULL(SUM((SELECT ISNULL(SUM(Rozliczono), 0) Rozliczono FROM (SELECT Rozliczono, FWystawioneDnia FROM Platnosci WHERE WystawcaId = 3 AND FKolejkaId =  30 UNION SELECT Rozliczono, FWystawioneDnia FROM Platnoscis WHERE WystawcaId = 3 AND FKolejkaId =  30) t)), 0)
	                                END) Wartosc, n.Id AS NarzedziaId
                                FROM NarzedziaSprzedaz AS F
                                INNER JOIN Podmiot P ON P.Id = F.PodmiotId
                                INNER JOIN Narzedzia AS n ON n.Id = f.Narzedzia_Id
                                INNER JOIN FakturaDodatkowo AS Fd ON Fd.NarzedziaId = N.Id
                                WHERE F.FDataWystawienia >= @DataPoczatek AND F.FDataWystawienia < @DataKoniec AND F.FUsuwacDnia = 0 {0} {1}
                                GROUP BY FRodzajPlatnosci, n.Id, P.Id, P.PelnaNazwa, Fd.FDDataSprzedazy, Fd.FDVat, Fd.ImieNazwisko, Fd.[Adres],Fd.[KodPocztowy],Fd.[Miejscowosc], F.FWystawionaPrzezPelnaNazwa",
                       pName, fName);

                // The date bounds are passed as DateTime parameters rather than formatted into the
                // text, so no culture-dependent date string reaches the SQL.
                m_Adapter.SelectCommand = new SqlCommand(txtSQLQuery, m_Connection);
                m_Adapter.SelectCommand.CommandTimeout = m_Command.CommandTimeout;
                m_Adapter.SelectCommand.Parameters.Add("@DataPoczatek", SqlDbType.DateTime).Value = filtr.DataPoczatek.Date;
                m_Adapter.SelectCommand.Parameters.Add("@DataKoniec", SqlDbType.DateTime).Value = filtr.DataKoniec.Date.AddDays(1);

                Open();

                m_DataSet = new DataSet();

                m_Adapter.Fill(m_DataSet, "Table");

                return m_DataSet.Tables["Table"];
            }
            finally
            {
                Close();
            }
        }

        /// <summary>
        /// For an equal filter this returns the same rows as DajSprzedazWgMiast, since the query
        /// text and parameters match; no grouping by country is done in this method.
        /// </summary>
        public DataTable DajSprzedazWgPanstw(CFiltrStatystyki filtr)
        {
            try
            {
                string pName = filtr.PodmiotId != null ? "AND F.Podmiot_Id = " + filtr.PodmiotId : string.Empty;
                string fName = filtr.Flaga != null ? "AND Flaga = " + filtr.Flaga : string.Empty;

                string txtSQLQuery = string.Format(@"
                            -- SPRZEDAŻ
                            SELECT P.Id as PodmiotId,
                                P.PelnaNazwa as Kontrahent,
                                Fd.FDDataSprzedazy AS DataSprzedazy, 
                                Fd.FDVat AS VAT, 
                                Fd.ImieNazwisko AS KierowcaSzofer,
                                Fd.[Adres] AS Adres,
                                Fd.[KodPocztowy] AS KodPocztowy,
                                Fd.[Miejscowosc] AS Miejscowosc,
                                F.FWystawionaPrzezPelnaNazwa as Sprzedawca, 
								(CASE 
	                                WHEN FRodzajPlatnosci = 'gotówka' THEN
		                                ISNULL(SUM(F.Wartosc), 0) 
	                                WHEN FRodzajPlatnosci = 'przelew' THEN 
		                                ISNULL(SUM((SELECT ISNULL(SUM(Rozliczono), 0) Rozliczono FROM (SELECT Rozliczono, FWystawioneDnia FROM Platnosci WHERE WystawcaId = 3 AND FKolejkaId =  30 UNION SELECT Rozliczono, FWystawioneDnia FROM Platnoscis WHERE WystawcaId = 3 AND FKolejkaId =  30) t)), 0)
	                                END) Wartosc, n.Id AS NarzedziaId
                                FROM NarzedziaSprzedaz AS F
                                INNER JOIN Podmiot P ON P.Id = F.PodmiotId
                                INNER JOIN Narzedzia AS n ON n.Id = f.Narzedzia_Id
                                INNER JOIN FakturaDodatkowo AS Fd ON Fd.NarzedziaId = N.Id
                                WHERE F.FDataWystawienia >= @DataPoczatek AND F.FDataWystawienia < @DataKoniec AND F.FUsuwacDnia = 0 {0} {1}
                                GROUP BY FRodzajPlatnosci, n.Id, P.Id, P.PelnaNazwa, Fd.FDDataSprzedazy, Fd.FDVat, Fd.ImieNazwisko, Fd.[Adres],Fd.[KodPocztowy],Fd.[Miejscowosc], F.FWystawionaPrzezPelnaNazwa",
                      pName, fName);

                m_Adapter.SelectCommand = new SqlCommand(txtSQLQuery, m_Connection);
                m_Adapter.SelectCommand.CommandTimeout = m_Command.CommandTimeout;
                m_Adapter.SelectCommand.Parameters.Add("@DataPoczatek", SqlDbType.DateTime).Value = filtr.DataPoczatek.Date;
                m_Adapter.SelectCommand.Parameters.Add("@DataKoniec", SqlDbType.DateTime).Value = filtr.DataKoniec.Date.AddDays(1);

                Open();

                m_DataSet = new DataSet();

                m_Adapter.Fill(m_DataSet, "Table");

                return m_DataSet.Tables["Table"];
            }
            finally
            {
                Close();
            }
        }

        /// <summary>
        /// Same query and parameters as DajSprzedazWgMiast, so the rows match it for an equal
        /// filter; no regional grouping is done in this method.
        /// </summary>
        public DataTable DajSprzedazWgWojewodztw(CFiltrStatystyki filtr)
        {
            try
            {
                string pName = filtr.PodmiotId != null ? "AND F.Podmiot_Id = " + filtr.PodmiotId : string.Empty;
                string fName = filtr.Flaga != null ? "AND Flaga = " + filtr.Flaga : string.Empty;

                string txtSQLQuery = string.Format(@"
                            -- SPRZEDAŻ
                            SELECT P.Id as PodmiotId,
                                P.PelnaNazwa as Kontrahent,
                                Fd.FDDataSprzedazy AS DataSprzedazy, 
                                Fd.FDVat AS VAT, 
                                Fd.ImieNazwisko AS KierowcaSzofer,
                                Fd.[Adres] AS Adres,
                                Fd.[KodPocztowy] AS KodPocztowy,
                                Fd.[Miejscowosc] AS Miejscowosc,
                                F.FWystawionaPrzezPelnaNazwa as Sprzedawca, 
								(CASE 
	                                WHEN FRodzajPlatnosci = 'gotówka' THEN
		                                ISNULL(SUM(F.Wartosc), 0) 
	                                WHEN FRodzajPlatnosci = 'przelew' THEN 
		                                ISNULL(SUM((SELECT ISNULL(SUM(Rozliczono), 0) Rozliczono FROM (SELECT Rozliczono, FWystawioneDnia FROM Platnosci WHERE WystawcaId = 3 AND FKolejkaId =  30 UNION SELECT Rozliczono, FWystawioneDnia FROM Platnoscis WHERE WystawcaId = 3 AND FKolejkaId =  30) t)), 0)
	                                END) Wartosc, n.Id AS NarzedziaId
                                FROM NarzedziaSprzedaz AS F
                                INNER JOIN Podmiot P ON P.Id = F.PodmiotId
                                INNER JOIN Narzedzia AS n ON n.Id = f.Narzedzia_Id
                                INNER JOIN FakturaDodatkowo AS Fd ON Fd.NarzedziaId = N.Id
                                WHERE F.FDataWystawienia >= @DataPoczatek AND F.FDataWystawienia < @DataKoniec AND F.FUsuwacDnia = 0 {0} {1}
                                GROUP BY FRodzajPlatnosci, n.Id, P.Id, P.PelnaNazwa, Fd.FDDataSprzedazy, Fd.FDVat, Fd.ImieNazwisko, Fd.[Adres],Fd.[KodPocztowy],Fd.[Miejscowosc], F.FWystawionaPrzezPelnaNazwa",
                    pName, fName);

                m_Adapter.SelectCommand = new SqlCommand(txtSQLQuery, m_Connection);
                m_Adapter.SelectCommand.CommandTimeout = m_Command.CommandTimeout;
                m_Adapter.SelectCommand.Parameters.Add("@DataPoczatek", SqlDbType.DateTime).Value = filtr.DataPoczatek.Date;
                m_Adapter.SelectCommand.Parameters.Add("@DataKoniec", SqlDbType.DateTime).Value = filtr.DataKoniec.Date.AddDays(1);

                Open();

                m_DataSet = new DataSet();

                m_Adapter.Fill(m_DataSet, "Table");

                return m_DataSet.Tables["Table"];
            }
            finally
            {
                Close();
            }
        }

        /// <summary>
        /// Builds twelve rows, one per month of filtr.Rok, by calling DajPrzychodyRozchodyZFaktur
        /// once per month, so each month opens and closes the connection separately. Each row holds
        /// the month name and two doubles converted from the first row of that month's result.
        /// Example: Rok 2024, month 2 queries 1 to 29 February, which the callee turns into the
        /// half-open range from 1 February to 1 March.
        /// </summary>
        public DataTable DajSprzedazWMiesiacach(CFiltrStatystyki filtr)
        {
            var statystyki = new DataTable();
            statystyki.Columns.Add("Miesiac", typeof(string));
            statystyki.Columns.Add("Kwota", typeof(double));
            statystyki.Columns.Add("KwotaIlosc", typeof(double));

            for (int i = 1; i <= 12; i++)
            {
                // A new filter per month copies PodmiotId and Flaga and sets that month's first
                // and last day. Other fields of filtr, including its own dates, are not used.
                var filtrZakup = new CFiltrStatystyki();
                filtrZakup.PodmiotId = filtr.PodmiotId;
                filtrZakup.Flaga = filtr.Flaga;
                // filtr.Rok must lie between 1 and 9999, or the DateTime constructor throws
                // ArgumentOutOfRangeException on the first month.
                filtrZakup.DataPoczatek = new DateTime(filtr.Rok, i, 1);
                // The last day is found as the first day of the next month minus one day, which
                // handles months of 28 to 31 days and leap years: 1 February 2024 gives 29
                // February 2024.
                filtrZakup.DataKoniec = filtrZakup.DataPoczatek.AddMonths(1).AddDays(-1);

                // Rows[0] is the first row of the month's combined table. If that table has no
                // rows, the indexer throws IndexOutOfRangeException.
                var dataRow = DajPrzychodyRozchodyZFaktur(filtrZakup).Rows[0];
                double sprzedaz = Convert.ToDouble(dataRow["SprzedazWartosc"]);
                double przychodyRozchody = Convert.ToDouble(dataRow["PrzychodyRozchody"]);

                // Month names come from the current culture, so the same data gives different
                // labels per culture: month 3 is "March" under en-US and "marzec" under pl-PL.
                string miesiac = CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(i);
                // Values are added positionally in column order: Miesiac, Kwota, KwotaIlosc.
                statystyki.Rows.Add(new object[] { miesiac, sprzedaz, przychodyRozchody });
            }

            return statystyki;
        }

        /// <summary>
        /// Lists purchase lines grouped per payment kind, item, entity and FakturaDodatkowo
        /// details, as two result sets for FUsuwacDnia 0 and then 1, and returns the first as
        /// "Table". Kwota for a 'gotówka' group sums the bucket columns of its lines, and for
        /// 'przelew' it sums the payment subquery over its lines. Other payment kinds give NULL,
        /// which this method does not replace. The date and contractor conditions are optional, as
        /// in DajSprzedaz.
        /// </summary>
        public DataTable DajZakup(CFiltrStatystyki filtr)
        {
            try
            {
                string fName = filtr.Flaga != null ? "AND Flaga = " + filtr.Flaga : string.Empty;
                string pName = filtr.PodmiotId != null ? "AND F.Podmiot_Id = " + filtr.PodmiotId : string.Empty;
                // The contractor condition compares P.Id, the Podmiot joined through the purchase
                // header, and is added only when StatusKontrahent is WybraneDane.
                string kName = filtr.StatusKontrahent == Status.WybraneDane ? "AND P.Id = " + filtr.IdKontrahenta : string.Empty;
                // Both WHERE clauses receive the same concatenated fragments and the same optional
                // date condition, so the two result sets cover the same selection apart from
                // FUsuwacDnia.
                string txtSQLQuery = string.Format(
                    @"-- ZAKUP
                             SELECT P.Id as PodmiotId,
                                P.PelnaNazwa as Nabywca, 
                                Fd.FDDataPrzyjecia AS DataPrzyjecia, 
                                Fd.FDVat AS VAT, 
                                Fd.ImieNazwisko AS KierowcaSzofer,
                                Fd.[Adres] AS Adres,
                                Fd.[KodPocztowy] AS KodPocztowy,
                                Fd.[Miejscowosc] AS Miejscowosc,
                                F.FWystawionaPrzezPelnaNazwa as Sprzedawca, 
                            (CASE WHEN FRodzajPlatnosci = 'gotówka' THEN 
                                ISNULL(SUM(VatNaprzeciwko + NormalnyN + NormalnyP + ObnizonyN + ObnizonyP + SuperObnizonyN + SuperObnizonyP + PonizejProgu + Najwyzszyn + Najwyzszyp + Rozny + WartoscNPZakupu + Ryczalt - KorektaNettoVAT- KorektaVAT+KorektaNetto), 0)
                             WHEN FRodzajPlatnosci = 'przelew' THEN 
                                ISNULL(SUM((SELECT ISNULL(SUM(Rozliczono), 0) FROM (SELECT Rozliczono, FWystawioneDnia FROM Platnosci WHERE WystawcaId = -3 AND FKolejkaId =  929 UNION SELECT Rozliczono, FWystawioneDnia FROM Platnoscis WHERE WystawcaId = -3 AND FKolejkaId =  929) gg)), 0) 
                            END) Kwota
                            FROM (
                            SELECT Narzedzia_Id, NormalnyN, NormalnyP, ObnizonyN, ObnizonyP, SuperObnizonyN, SuperObnizonyP, PonizejProgu, Najwyzszyn, Najwyzszyp, Rozny, KorektaNettoVAT, KorektaVAT, WartoscNPZakupu, Ryczalt, KorektaNetto, VatNaprzeciwko, NarzedziaZakup_Id
                            FROM NarzedziaZakupTowary
                            ) E
                            INNER JOIN Narzedzia AS N ON E.Narzedzia_Id = N.Id
                            INNER JOIN NarzedziaZakup AS F ON E.NarzedziaZakup_Id = F.Id
                            INNER JOIN Podmiot P ON P.Id = F.PodmiotId
                            INNER JOIN FakturaDodatkowo AS Fd ON Fd.NarzedziaId = F.Narzedzia_Id
                            WHERE F.FUsuwacDnia = 0 " + kName + " " + pName + " " + fName + " " + (filtr.StatusDatyOdDo == Status.WybraneDane ? "AND F.FDataWystawienia >= @DataPoczatek AND F.FDataWystawienia < @DataKoniec" : string.Empty) + @"
                            GROUP BY FRodzajPlatnosci, N.Id, P.Id, P.PelnaNazwa, Fd.FDDataPrzyjecia, Fd.FDVat, Fd.ImieNazwisko, Fd.[Adres],Fd.[KodPocztowy],Fd.[Miejscowosc], F.FWystawionaPrzezPelnaNazwa
                                ORDER BY Kwota DESC

                     --storno
                             SELECT P.Id as PodmiotId,
                                P.PelnaNazwa as Nabywca, 
                                Fd.FDDataPrzyjecia AS DataPrzyjecia, 
                                Fd.FDVat AS VAT, 
                                Fd.ImieNazwisko AS KierowcaSzofer,
                                Fd.[Adres] AS Adres,
                                Fd.[KodPocztowy] AS KodPocztowy,
                                Fd.[Miejscowosc] AS Miejscowosc,
                                F.FWystawionaPrzezPelnaNazwa as Sprzedawca, 
                            (CASE WHEN FRodzajPlatnosci = 'gotówka' THEN 
                                ISNULL(SUM(VatNaprzeciwko + NormalnyN + NormalnyP + ObnizonyN + ObnizonyP + SuperObnizonyN + SuperObnizonyP + PonizejProgu + Najwyzszyn + Najwyzszyp + Rozny + WartoscNPZakupu + Ryczalt - KorektaNettoVAT- KorektaVAT+KorektaNetto), 0)
                             WHEN FRodzajPlatnosci = 'przelew' THEN 
                                ISNULL(SUM((SELECT ISNULL(SUM(Rozliczono), 0) FROM (SELECT Rozliczono, FWystawioneDnia FROM Platnosci WHERE WystawcaId = -3 AND FKolejkaId =  929 UNION SELECT Rozliczono, FWystawioneDnia FROM Platnoscis WHERE WystawcaId = -3 AND FKolejkaId =  929) gg)), 0) 
                            END) Kwota
                            FROM (
                            SELECT Narzedzia_Id, NormalnyN, NormalnyP, ObnizonyN, ObnizonyP, SuperObnizonyN, SuperObnizonyP, PonizejProgu, Najwyzszyn, Najwyzszyp, Rozny, KorektaNettoVAT, KorektaVAT, WartoscNPZakupu, Ryczalt, KorektaNetto, VatNaprzeciwko, NarzedziaZakup_Id
                            FROM NarzedziaZakupTowary
                            ) E
                            INNER JOIN Narzedzia AS N ON E.Narzedzia_Id = N.Id
                            INNER JOIN NarzedziaZakup AS F ON E.NarzedziaZakup_Id = F.Id
                            INNER JOIN Podmiot P ON P.Id = F.PodmiotId
                            INNER JOIN FakturaDodatkowo AS Fd ON Fd.NarzedziaId = F.Narzedzia_Id
                            WHERE F.FUsuwacDnia = 1 " + kName + " " + pName + " " + fName + " " + (filtr.StatusDatyOdDo == Status.WybraneDane ? "AND F.FDataWystawienia >= @DataPoczatek AND F.FDataWystawienia < @DataKoniec" : string.Empty) + @"
                            GROUP BY FRodzajPlatnosci, N.Id, P.Id, P.PelnaNazwa, Fd.FDDataPrzyjecia, Fd.FDVat, Fd.ImieNazwisko, Fd.[Adres],Fd.[KodPocztowy],Fd.[Miejscowosc], F.FWystawionaPrzezPelnaNazwa
                                ORDER BY Kwota DESC");
                m_Adapter.SelectCommand = new SqlCommand(txtSQLQuery, m_Connection);
                m_Adapter.SelectCommand.CommandTimeout = m_Command.CommandTimeout;
                // Parameters are added only when the date condition was concatenated into both
                // WHERE clauses.
                if (filtr.StatusDatyOdDo == Status.WybraneDane)
                {
                    m_Adapter.SelectCommand.Parameters.Add("@DataPoczatek", SqlDbType.DateTime).Value = filtr.DataPoczatek.Date;
                    m_Adapter.SelectCommand.Parameters.Add("@DataKoniec", SqlDbType.DateTime).Value = filtr.DataKoniec.Date.AddDays(1);
                }

                Open();

                m_DataSet = new DataSet();

                m_Adapter.Fill(m_DataSet, "Table");

                return m_DataSet.Tables["Table"];
            }
            finally
            {
                Close();
            }
        }

        /// <summary>
        /// Builds the same twelve-month table as DajSprzedazWMiesiacach: one call to
        /// DajPrzychodyRozchodyZFaktur per month, the same three columns and the same
        /// culture-dependent month names. The difference is which row of each month's result is
        /// read.
        /// </summary>
        public DataTable DajZakupWMiesiacach(CFiltrStatystyki filtr)
        {
            var statystyki = new DataTable();
            statystyki.Columns.Add("Miesiac", typeof(string));
            statystyki.Columns.Add("Kwota", typeof(double));
            statystyki.Columns.Add("KwotaIlosc", typeof(double));

            for (int i = 1; i <= 12; i++)
            {
                var filtrZakup = new CFiltrStatystyki();
                filtrZakup.PodmiotId = filtr.PodmiotId;
                filtrZakup.Flaga = filtr.Flaga;
                // Same per-month range as in DajSprzedazWMiesiacach, from day 1 to the last day,
                // for example 1 to 30 April.
                filtrZakup.DataPoczatek = new DateTime(filtr.Rok, i, 1);
                filtrZakup.DataKoniec = filtrZakup.DataPoczatek.AddMonths(1).AddDays(-1);

                // Rows[1] is the second row of the month's combined table. With fewer than two
                // rows the indexer throws IndexOutOfRangeException.
                var dataRow = DajPrzychodyRozchodyZFaktur(filtrZakup).Rows[1];
                double sprzedaz = Convert.ToDouble(dataRow["SprzedazWartosc"]);
                double przychodyRozchody = Convert.ToDouble(dataRow["PrzychodyRozchody"]);

                string miesiac = CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(i);
                statystyki.Rows.Add(new object[] { miesiac, sprzedaz, przychodyRozchody });
            }

            return statystyki;
        }

        /// <summary>
        /// Counts orders from Zlecenie with ZOUsuwacDnia 0 per operator in _Operator_, for orders
        /// issued in the range, and sums their converted value. Per order the amount is ZODoZaplaty
        /// for 'gotówka', otherwise the summed Rozliczono of Platnosci for the order's WystawcaId
        /// and FKolejkaId, or 0. It is multiplied by the latest KursWalut rate dated on or before
        /// issue, then divided by ZOWal. Example: 200 at rate 4.25 with ZOWal 1 gives 850. With no
        /// rate the value is NULL, which SUM skips but COUNT still counts.
        /// </summary>
        public DataTable DajZleceniaWgPracownikow(CFiltrStatystyki filtr)
        {
            try
            {
                // In this method Open precedes building the SQL; the finally block closes the
                // connection either way.
                Open();

                m_DataSet = new DataSet();

                // Order filters use the ZO-prefixed columns of Zlecenie for entity and flag, and
                // ZOOpiekun for the operator.
                string pName = filtr.PodmiotId != null ? "AND ZOPodmiot_Id = " + filtr.PodmiotId : string.Empty;
                string fName = filtr.Flaga != null ? "AND ZOFlaga = " + filtr.Flaga : string.Empty;
                // The operator filter applies whenever IdKontrahenta is positive, regardless of
                // StatusKontrahent. A value of 0 or less leaves all operators in.
                string kName = filtr.IdKontrahenta > 0 ? "AND ZOOpiekun = " + filtr.IdKontrahenta : string.Empty;
                // The currency code is the only filter passed as a parameter. The fragment and the
                // @Waluta parameter follow the same IsNullOrEmpty test, so they appear together or
                // not at all.
                string currency = !string.IsNullOrEmpty(filtr.Waluta) ? "AND ZOWalTabelaNBPKod = @Waluta" : string.Empty;
                // @DataOd and @DataDo are declared INT and assigned from the DATETIME parameters,
                // so SQL Server converts the two midnights to whole day numbers before the WHERE
                // compares them with ZODataWystawienia.
                string txtSQLQuery = string.Format(@"
                DECLARE @DataOd INT;
                DECLARE @DataDo INT;

                SET @DataOd = @DataPoczatek;
                SET @DataDo = @DataKoniec;

                SELECT os.Id as Kontrahent, 
		                              COUNT(Z.Identyfikator) as LiczbaZlecen,
		                              SUM(((CASE WHEN Z.ZORodzajPlatnosci = 'gotówka' THEN Z.ZODoZaplaty ELSE ISNULL((SELECT SUM(Rozliczono) FROM Platnosci AS P WHERE P.WystawcaId = Z.WystawcaId AND P.FKolejkaId =  Z.FKolejkaId), 0) END * (SELECT TOP(1) Wartosc FROM [Waluta.KursWalut] KW WHERE KW.Waluta = Z.ZOWalTabelaNBPKod AND KW.WalutaDataOd <= Z.ZODataWystawienia ORDER BY KW.WalutaDataOd DESC))) / (CASE Z.ZOWal WHEN 1 THEN 1 ELSE Z.ZOWal END)) as Wartosc
                FROM _Operator_ os
                LEFT JOIN 
                (
                SELECT Identyfikator, ZOWalTabelaNBPKod, ZOWal, ZODataWystawienia, ZODoZaplaty, ZORodzajPlatnosci, ZOOpiekun, WystawcaId, FKolejkaId, ZOFlaga, ZOPodmiot_Id
	                FROM Zlecenie WHERE ZOUsuwacDnia = 0
                ) Z ON os.Id = Z.ZOOpiekun
                 WHERE Z.ZODataWystawienia >= @DataOd AND Z.ZODataWystawienia < @DataDo {0} {1} {2} {3}
                  GROUP BY os.Id ORDER BY LiczbaZlecen DESC", pName, fName, kName, currency);
                m_Adapter.SelectCommand = new SqlCommand(txtSQLQuery, m_Connection);
                m_Adapter.SelectCommand.CommandTimeout = m_Command.CommandTimeout;

                m_Adapter.SelectCommand.Parameters.Add("@DataPoczatek", SqlDbType.DateTime).Value = filtr.DataPoczatek.Date;
                m_Adapter.SelectCommand.Parameters.Add("@DataKoniec", SqlDbType.DateTime).Value = filtr.DataKoniec.Date.AddDays(1);
                // NVarChar is given without a size, so SqlClient infers the size from the currency
                // string.
                if (!string.IsNullOrEmpty(filtr.Waluta))
                    m_Adapter.SelectCommand.Parameters.Add("@Waluta", SqlDbType.NVarChar).Value = filtr.Waluta;

                m_Adapter.Fill(m_DataSet, "Table");

                return m_DataSet.Tables["Table"];
            }
            finally
            {
                Close();
            }
        }

        /// <summary>
        /// Returns the latest FWystawioneDnia found in NarzedziaSprzedaz or NarzedziaZakup with the
        /// time cut off, or null when neither holds a date. MAX over an empty table still yields
        /// one row holding NULL, so ExecuteScalar returns DBNull, which the method maps to null.
        /// </summary>
        public DateTime? GetMaxDate()
        {
            try
            {
                // ExecuteScalar, unlike Fill, needs an open connection, so Open is called before
                // it.
                Open();

                // UNION merges the two per-table maxima and the outer MAX picks the larger. When
                // both maxima are equal UNION keeps one, which does not change the result.
                m_Adapter.SelectCommand = new SqlCommand(@"SELECT MAX(Data) MaxDate FROM (SELECT MAX(FWystawioneDnia) Data FROM NarzedziaSprzedaz UNION SELECT MAX(FWystawioneDnia) Data FROM NarzedziaZakup) db", m_Connection);

                var date = m_Adapter.SelectCommand.ExecuteScalar();

                // The check also covers a plain null from ExecuteScalar. The cast expects
                // FWystawioneDnia to come back as a date or datetime value.
                return date == null || date == DBNull.Value ? (DateTime?)null : ((DateTime)date).Date;
            }
            finally
            {
                Close();
            }
        }

        /// <summary>
        /// Mirrors GetMaxDate with MIN: the earliest FWystawioneDnia across both tables, or null
        /// when no date exists.
        /// </summary>
        public DateTime? GetMinDate()
        {
            try
            {
                Open();

                m_Adapter.SelectCommand = new SqlCommand(@"SELECT MIN(Data) MinDate FROM (SELECT MIN(FWystawioneDnia) Data FROM NarzedziaSprzedaz UNION SELECT MIN(FWystawioneDnia) Data FROM NarzedziaZakup) db", m_Connection);

                var date = m_Adapter.SelectCommand.ExecuteScalar();

                // Same conversion as in GetMaxDate: DBNull or null becomes null; otherwise only
                // the date part is returned.
                return date == null || date == DBNull.Value ? (DateTime?)null : ((DateTime)date).Date;
            }
            finally
            {
                Close();
            }
        }
    }
}
