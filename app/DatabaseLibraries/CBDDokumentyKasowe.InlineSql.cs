/*
 * Builds a cash report of KP and KW documents, with one DataTable per business activity
 * (Dzialalnosc) and a running balance on every row. When DataOd is set, a first query sums the
 * documents before that date into an opening balance per activity. A second query then reads the
 * documents of the period. The saldaPoczatkoweKasy dictionary, keyed by upper-cased activity name,
 * carries both the opening balances and the running totals. The UtworzTabele overloads create a
 * table the first time an activity appears and seed it with a balance-only row when an opening
 * balance exists.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using BaseClasses;
using BaseClasses.Filters;
using BaseClasses.Helpers;

#endregion

namespace DatabaseLibraries
{
    /// <summary>
    /// Pobieranie danych na temat dokumentów kasowych KP i KW.
    /// </summary>
    public class CBDDokumentyKasowe : CBDBase
    {
        /// <summary>
        /// DataOd and DataDo bound the period. IdKasy and IdPodmiotu narrow the result only when
        /// positive. The returned DataSet holds one table per activity, in order of first
        /// appearance.
        /// </summary>
        public DataSet DajDokumentyKPKW(CFiltrKasowy filtr)
        {
            try
            {
                Zablokuj();
                Dictionary<string, double> saldaPoczatkoweKasy = new Dictionary<string, double>();

                #region Salda początkowe
                
                string sqlSelectPoczatki = string.Empty;
                string sqlSelectBezPoczatku = string.Empty;
                // Opening balances are computed only with DataOd set. Without it the dictionary
                // starts empty, and each table's balance starts from its first document.
                if (filtr.DataOd != null)
                {
                    // The Typ = 'SLP' condition and the cash-register and entity filters are
                    // appended to both summing branches, next to the KW and KP conditions taken
                    // from CStale.
                    sqlSelectPoczatki += " and (ek_DokumentyKasowe.Typ = 'SLP')";
                    sqlSelectBezPoczatku += " where (m_Kasa.Dzialalnosc = '')";
                    // The shared command may hold parameters from earlier calls, so they are
                    // cleared before @DataOd is added.
                    m_Command.Parameters.Clear();
                    m_Command.Parameters.AddWithValue("@DataOd", filtr.DataOd.Value.Date);
                    if (filtr.IdKasy > 0)
                    {
                        sqlSelectPoczatki += $" and (ek_DokumentyKasowe.id_kasy = {filtr.IdKasy})";
                        sqlSelectBezPoczatku += $" and (ek_DokumentyKasowe.id_kasy = {filtr.IdKasy})";
                    }
                    if (filtr.IdPodmiotu > 0)
                    {
                        sqlSelectPoczatki += $" and (ek_DokumentyKasowe.id_podmiotu = {filtr.IdPodmiotu})";
                        sqlSelectBezPoczatku += $" and (ek_DokumentyKasowe.id_podmiotu = {filtr.IdPodmiotu})";
                    }

                    // The opening balance is the sum of cash-in minus cash-out before DataOd.
                    // Every row passes the same inner-join key to the outer join. Rows for the
                    // same activity are added together in the loop.
                    m_Command.CommandText = $"select m_Kasa.Dzialalnosc, isnull(kp, 0.0)-isnull(kw, 0.0) as saldo from m_Kasa {sqlSelectBezPoczatku} union all select m_Kasa.Dzialalnosc, isnull(kp, 0.0) - isnull(kw, 0.0) as saldo from m_Kasa left join (select Dzialalnosc, SUM(wartosc_netto) as kw, NULL as kp from ek_DokumentyKasowe inner join m_Kasa on ek_DokumentyKasowe.id_kasy = m_Kasa.id where data_wystawienia < @DataOd and ({CStale.SqlDokumentKasowyKW}) {sqlSelectPoczatki} group by Dzialalnosc union all select Dzialalnosc, NULL as kw, SUM(wartosc_netto) as kp from ek_DokumentyKasowe inner join m_Kasa on ek_DokumentyKasowe.id_kasy = m_Kasa.id where data_wystawienia < @DataOd and ({CStale.SqlDokumentKasowyKP}) {sqlSelectPoczatki} group by Dzialalnosc) as x on Dzialalnosc = Dzialalnosc where m_ID_P = (select ISNULL(m_ID_P, 0) from m_Konfig where (PoleID = 'MAA' or PoleID = 'MAW'))";
                    SqlDataReader tempReader = m_Command.ExecuteReader();
                    if (tempReader != null)
                    {
                        // Names are upper-cased, so "Handel" and "HANDEL" share one balance. Each
                        // sum is rounded to 2 places, e.g. 100.10 and -20.05 give 80.05.
                        while (tempReader.Read())
                        {
                            string nazwaDzialalnosci = DataGettingHelper.ToString(tempReader["Dzialalnosc"])
                                .ToUpper();
                            double saldo = DataGettingHelper.ToDoubleRounded(tempReader["saldo"], 2);
                            saldaPoczatkoweKasy[nazwaDzialalnosci] =
                                saldaPoczatkoweKasy.ContainsKey(nazwaDzialalnosci)
                                    ? Math.Round(saldaPoczatkoweKasy[nazwaDzialalnosci] + saldo, 2)
                                    : saldo;
                        }
                        // The reader is closed before the adapter runs the second query on the
                        // same connection.
                        tempReader.Close();
                    }
                }

                #endregion

                #region Dokumenty główne

                // The first branch starts from "where (1 = 1)", so every filter below can be
                // appended as " and ...". The second branch gets its filters after its own where
                // clause.
                sqlSelectPoczatki = " where (1 = 1)";
                sqlSelectBezPoczatku = string.Empty;

                if (filtr.DataOd != null)
                {
                    // With DataOd set, SLP documents dated on or after DataOd stay in the first
                    // branch. The second branch takes documents of activities whose name is not
                    // empty.
                    sqlSelectPoczatki += " and (ek_DokumentyKasowe.Typ = 'SLP') and (ek_DokumentyKasowe.data_wystawienia >= @DataOd)";
                    sqlSelectBezPoczatku += " and (m_Kasa.Dzialalnosc <> '') and (ek_DokumentyKasowe.data_wystawienia >= @DataOd)";
                    m_Command.Parameters.AddWithValue("@DataOd", filtr.DataOd.Value.Date);
                }
                if (filtr.DataDo != null)
                {
                    sqlSelectPoczatki += " and (ek_DokumentyKasowe.data_wystawienia < @DataDo)";
                    sqlSelectBezPoczatku += " and (ek_DokumentyKasowe.data_wystawienia < @DataDo)";
                    // DataDo is moved to midnight starting the next day and compared with "<". A
                    // document issued at any time on the DataDo day is therefore included.
                    m_Command.Parameters.AddWithValue("@DataDo", filtr.DataDo.Value.Date.AddDays(1));
                }
                if (filtr.IdKasy > 0)
                {
                    sqlSelectPoczatki += $" and (ek_DokumentyKasowe.id_kasy = {filtr.IdKasy})";
                    sqlSelectBezPoczatku += $" and (ek_DokumentyKasowe.id_kasy = {filtr.IdKasy})";
                }
                if (filtr.IdPodmiotu > 0)
                {
                    sqlSelectPoczatki += $" and (ek_DokumentyKasowe.id_podmiotu = {filtr.IdPodmiotu})";
                    sqlSelectBezPoczatku += $" and (ek_DokumentyKasowe.id_podmiotu = {filtr.IdPodmiotu})";
                }
                string tempSql =
                    $"select m_Kasa.Dzialalnosc, ek_DokumentyKasowe.data_wystawienia, ek_DokumentyKasowe.numer as Numer, ek_DokumentyKasowe.numer_dokumentu as NumerDokument, m_Podmiot.nazwa as NazwaPodmiotu, Typ, case when Typ IN ('KP', 'SLP') then wartosc_netto else NULL end as Wplata, case when Typ = 'KW' then wartosc_netto else NULL end as Wyplata, NULL as Saldo from ek_DokumentyKasowe inner join m_Kasa on ek_DokumentyKasowe.id_kasy = m_Kasa.id left join m_Podmiot on ek_DokumentyKasowe.id_podmiotu = m_Podmiot.ID {sqlSelectPoczatki} union all select m_Kasa.Dzialalnosc, ek_DokumentyKasowe.data_wystawienia, ek_DokumentyKasowe.numer as Numer, ek_DokumentyKasowe.numer_dokumentu as NumerDokument, m_Podmiot.nazwa as NazwaPodmiotu, Typ, case when Typ IN ('KP', 'SLP') then wartosc_netto else NULL end as Wplata, case when Typ = 'KW' then wartosc_netto else NULL end as Wyplata, NULL as Saldo from ek_DokumentyKasowe inner join m_Kasa on ek_DokumentyKasowe.id_kasy = m_Kasa.id left join m_Podmiot on ek_DokumentyKasowe.id_podmiotu = m_Podmiot.ID where m_Kasa.ID = (select ISNULL(m_ID_P, 0) from m_Konfig where (PoleID = 'MAA' or PoleID = 'MAW')) {sqlSelectBezPoczatku}";
                // The adapter gets a new command, so @DataOd and @DataDo are added to it again
                // below. The copies on m_Command are not used by this fill.
                m_Adapter.SelectCommand = new SqlCommand(tempSql, m_Connection);
                if (filtr.DataOd != null)
                {
                    m_Adapter.SelectCommand.Parameters.AddWithValue("@DataOd", filtr.DataOd.Value.Date);
                }
                if (filtr.DataDo != null)
                {
                    m_Adapter.SelectCommand.Parameters.AddWithValue("@DataDo", filtr.DataDo.Value.Date.AddDays(1));
                }

                DataSet tempDataSet = new DataSet();
                m_Adapter.Fill(tempDataSet);
                DataSet tabelaZamiana = new DataSet("DokumentyKasowe");
                // Rows are processed in the order the UNION ALL returns them, and the running
                // balance follows that order.
                foreach (DataRow wiersz in tempDataSet.Tables[0].Rows)
                {
                    // Gets the activity's table, or creates it on the first row for that activity.
                    DataTable nowaTabela = UtworzTabele(tabelaZamiana,
                        DataGettingHelper.ToString(wiersz["Dzialalnosc"]), saldaPoczatkoweKasy);
                    DataRow noweWiersz = nowaTabela.NewRow();

                    noweWiersz["Data"] = wiersz["data_wystawienia"];
                    noweWiersz["Numer"] = wiersz["Numer"];
                    noweWiersz["NumerDokument"] = wiersz["NumerDokument"];
                    noweWiersz["NazwaPodmiotu"] = wiersz["NazwaPodmiotu"];
                    noweWiersz["Dzialalnosc"] = wiersz["Dzialalnosc"];
                    noweWiersz["Wplata"] = wiersz["Wplata"];
                    noweWiersz["Wyplata"] = wiersz["Wyplata"];

                    string dzialalnosc = DataGettingHelper.ToString(wiersz["Dzialalnosc"]).ToUpper();
                    double wplata = DataGettingHelper.ToDoubleRounded(wiersz["Wplata"], 2);
                    double wyplata = DataGettingHelper.ToDoubleRounded(wiersz["Wyplata"], 2);
                    // Example: an opening balance of 50.00, then a KP of 20.00, gives 70.00. A
                    // following KW of 5.50 gives 64.50. Each value is stored in that row's Saldo.
                    if (saldaPoczatkoweKasy.ContainsKey(dzialalnosc) == false)
                    {
                        saldaPoczatkoweKasy[dzialalnosc] = Math.Round(wplata - wyplata, 2);
                    }
                    else
                    {
                        saldaPoczatkoweKasy[dzialalnosc] = Math.Round(saldaPoczatkoweKasy[dzialalnosc] + wplata - wyplata,
                            2);
                    }

                    noweWiersz["Saldo"] = saldaPoczatkoweKasy[dzialalnosc];

                    nowaTabela.Rows.Add(noweWiersz);
                }

                return tabelaZamiana;
            }
            finally
            {
                // Clears the parameters of both commands whether the report succeeds or throws, so
                // the next caller starts with empty collections.
                if (m_Command != null)
                {
                    m_Command.Parameters.Clear();
                }
                if (m_Adapter != null)
                {
                    if (m_Adapter.SelectCommand != null)
                    {
                        m_Adapter.SelectCommand.Parameters.Clear();
                    }
                }
                Odblokuj();
            }

            #endregion
        }

        /// <summary>
        /// Zwraca tabelę o określonym schemacie.
        /// </summary>
        private DataTable UtworzTabele(string nazwa)
        {
            // Every activity table gets these eight columns. The mapping loop in DajDokumentyKPKW
            // writes to them by name.
            DataTable tabela = new DataTable(nazwa);
            tabela.Columns.Add("Data", typeof(DateTime));
            tabela.Columns.Add("Numer", typeof(string));
            tabela.Columns.Add("NumerDokument", typeof(string));
            tabela.Columns.Add("NazwaPodmiotu", typeof(string));
            tabela.Columns.Add("Dzialalnosc", typeof(string));
            tabela.Columns.Add("Wplata", typeof(double));
            tabela.Columns.Add("Wyplata", typeof(double));
            tabela.Columns.Add("Saldo", typeof(string));
            return tabela;
        }

        /// <summary>
        /// Zwraca lub tworzy tabelę o podanej nazwie.
        /// </summary>
        /// <param name="dataSet">Dataset, z którego pobierana jest tabela.</param>
        /// <param name="nazwaDzialalnosci">Nazwa działalności.</param>
        /// <param name="saldaPoczatkoweKasy">Salda początkowe kasy.</param>
        /// <returns>Tabela danych.</returns>
        private DataTable UtworzTabele(DataSet dataSet, string nazwaDzialalnosci,
            IDictionary<string, double> saldaPoczatkoweKasy)
        {
            string nazwaDzialalnosciDuze = nazwaDzialalnosci.ToUpper();
            // Activity names are upper-cased, so one activity never gets two tables.
            if (dataSet.Tables.Contains(nazwaDzialalnosciDuze) == true)
            {
                return dataSet.Tables[nazwaDzialalnosciDuze];
            }

            DataTable tabela = UtworzTabele(nazwaDzialalnosciDuze);
            // The seeded first row holds only the opening Saldo. Its other columns stay null.
            if (saldaPoczatkoweKasy.ContainsKey(nazwaDzialalnosciDuze) == true)
            {
                DataRow row = tabela.NewRow();
                row["Saldo"] = saldaPoczatkoweKasy[nazwaDzialalnosciDuze];
                tabela.Rows.Add(row);
            }

            dataSet.Tables.Add(tabela);
            return tabela;
        }
    }
}
