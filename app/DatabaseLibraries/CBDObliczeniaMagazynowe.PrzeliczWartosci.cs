/*
 * Reads warehouse documents into a DataSet and derives per-row stock balances and price amounts
 * from them. The two history queries union receipts, transfers and issues into one CTE and sort
 * it. A loop then walks the rows in that order and writes a running quantity to the Stan column,
 * and DajHistorieTowaru and DajHistorieTowarow turn those rows into PozycjaHistoriiTowaru objects.
 * The report methods run several queries into named tables of the same DataSet and hand some of
 * them to PrzeliczWartosci, which appends computed price columns. Query methods clear the
 * m_DataSet field, fill it, return it and close the connection in a finally block.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Database;

namespace DatabaseLibraries
{
	/// <summary>
	/// Query methods work through the m_Connection, m_Adapter, m_Command and m_DataSet members of
	/// CBDBase, so calls on one instance operate on the same m_DataSet field.
	/// </summary>
	public class CBDObliczeniaMagazynowe : CBDBase
	{
		public CBDObliczeniaMagazynowe() : base()
		{
		}
        #region Publiczne Metody

		#region Historia towarow

		#region DajHistorieMaterialu

		/// <summary>
		/// Returns the history of one material as table HistoriaMagazynowa, limited to one
		/// warehouse when idMagazynu has a value. Stan only means something in the row order set in
		/// SQL, so a change to the ORDER BY or to the TrzeciOrder and CzwartyOrder expressions
		/// changes every balance after it.
		/// </summary>
		public DataSet DajHistorieMaterialu(int idMaterialu, int? idMagazynu)
		{
			try
			{
				OpenConnection();
				// Clear removes the rows from every table but keeps the tables and columns left by
				// an earlier call, which is why Stan is added below only when missing.
				m_DataSet.Clear();

				// Each CTE branch tags its rows in OperacjaMagazynowa: PW for external receipt
				// positions with Magazynowy = 1, PM for transfers at the receiving warehouse, PMH
				// for internal receipt positions, WW for issue positions with Magazynowy = 1, and
				// PMW for transfers at the source warehouse. TrzeciOrder comes from KsiegaZlozona
				// for PW and WW. Where it is NULL, a ROW_NUMBER over date, then the PW, PM, PMH,
				// WW, PMW rank, then SecondOrder fills it. PW rows get CzwartyOrder -1.
				string selectCommand = (@"
					WITH HistoriaOperacji
							(IdDokumentu, DataDokumentu, Ilosc, OperacjaMagazynowa, IdMagazynu, IdMateriau, Lp, SecondOrder, TrzeciOrder, CzwartyOrder)
							as (" +
							   // Historia na przyjęciu magazynowym
							  @"SELECT
								   PPZ.IdPrzyjeciaZewnetrznego AS IdDokumentu, PPZ.DataPrzyjecia AS [DataDokumentu], Ilosc, N'PW' as [OperacjaMagazynowa], MG.IdMagazynu, IdMaterialu, Lp, SecondOrder
								   , (SELECT Top 1 KZ.[CzwartyOrder] FROM [dbo].[KsiegaZlozona] KZ WHERE KZ.[IdPrzyjeciaZewnetrznego] = PPZ.[IdPrzyjeciaZewnetrznego]) AS [TrzeciOrder]									,(SELECT Top 1 KZ.[IdDokKsiegowejAugustine] FROM [dbo].[KsiegaZlozona] KZ WHERE KZ.[IdPrzyjeciaZewnetrznego] = PPZ.[IdPrzyjeciaZewnetrznego]) AS [CzwartyOrder]
							  FROM
								  PozycjaPrzyjeciaZewnetrznego PPZ
									left join dbo.Magazyn MG on MG.IdMagazynu = PPZ.IdMagazynuDocelowego
							  Where
								  PPZ.Magazynowy = 1
									and (IdMaterialu = {0})
							  UNION ALL
							  SELECT
								   PI.IdPrzesunieciaMiedzymagazynowego as IdDokumentu, PI.DataOperacji as [DataDokumentu], Ilosc, N'PM' as [OperacjaMagazynowa], MG.IdMagazynu, IdTowaru as IdMaterialu, Lp, SecondOrder
								   , NULL AS [TrzeciOrder], NULL AS [CzwartyOrder]
							  FROM
								  dbo.PrzesunieciaMiedzymagazynowe PI
									left join dbo.Magazyn MG on MG.IdMagazynu = PI.IdMagazynuPrzyjmujacego
							  Where
									(IdTowaru = {0})
							  UNION ALL
							  -- Historia na wydaniu magazynowym
							  SELECT
								   PPW.IdPrzyjeciaWewnetrznego as IdDokumentu, PPW.DataOperacji as [DataDokumentu], Ilosc, N'PMH' as [OperacjaMagazynowa], MG.IdMagazynu, IdMaterialu, Lp, SecondOrder
								   , NULL AS [TrzeciOrder], NULL AS [CzwartyOrder]
							  FROM
								  PozycjaPrzyjeciaWewnetrznego PPW
									left join dbo.Magazyn MG on MG.IdMagazynu = PPW.IdMagazynu
							  Where
									(IdMaterialu = {0})
							  UNION ALL
							  -- Historia na wydaniu magazynowym
							  SELECT
								   WZ.IdWydania as IdDokumentu, WZ.DataOperacji as [DataDokumentu], Ilosc, N'WW' as [OperacjaMagazynowa], MG.IdMagazynu, IdMaterialu, Lp, SecondOrder
								   , (SELECT Top 1 KZ.[CzwartyOrder] FROM [dbo].[KsiegaZlozona] KZ WHERE KZ.[IdWydania] = WZ.[IdWydania]) AS [TrzeciOrder]
								   , (SELECT Top 1 KZ.[IdDokKsiegowejAugustine] FROM [dbo].[KsiegaZlozona] KZ WHERE KZ.[IdWydania] = WZ.[IdWydania]) AS [CzwartyOrder]
							  FROM
								  PozycjaWydania WZ
									left join dbo.Magazyn MG on MG.IdMagazynu = WZ.IdMagazynuZrodlowego
							  Where
									WZ.Magazynowy = 1 and
									(IdMaterialu = {0})
							  UNION ALL
							  SELECT
								   PW.IdPrzesunieciaMiedzymagazynowego as IdDokumentu, PW.DataOperacji as [DataDokumentu], Ilosc, N'PMW' as [OperacjaMagazynowa], MG.IdMagazynu, IdTowaru as IdMaterialu, Lp, SecondOrder
								   , NULL AS [TrzeciOrder], NULL AS [CzwartyOrder]
							  FROM
								 PrzesunieciaMiedzymagazynowe PW
									left join dbo.Magazyn MG on MG.IdMagazynu = PW.IdMagazynuZrodlowego
							  Where									
									(IdTowaru = {0}))
					Select 
						IdDokumentu,
						DataDokumentu,
						Ilosc,
						OperacjaMagazynowa,
						IdMagazynu,
						IdMateriau,
                        Lp,
                        SecondOrder,
                        CASE 
                            WHEN [TrzeciOrder] IS NULL
                                THEN ROW_NUMBER() OVER(ORDER BY DataDokumentu, 
                                (case when OperacjaMagazynowa = 'PW' then 0
                                     when OperacjaMagazynowa = 'PM' then 1
                                     when OperacjaMagazynowa = 'PMH' then 2 
                                     when OperacjaMagazynowa = 'WW' then 3
                                     when OperacjaMagazynowa = 'PMW' then 4 else -100 end), SecondOrder) 
                            ELSE [TrzeciOrder] 
                        END AS [TrzeciOrder],
						CASE 
							when				OperacjaMagazynowa = 'PW' then -1
							else [CzwartyOrder] 
						END AS [CzwartyOrder]
           FROM
                        HistoriaOperacji") + (idMagazynu.HasValue ? string.Format(@"
           WHERE
                        IdMagazynu = {0}", idMagazynu.Value) : string.Empty) + @"
           ORDER BY
                        [TrzeciOrder], [CzwartyOrder]
				";

				// Every {0} in the five branches receives idMaterialu here. The warehouse number
				// was already formatted into the text, so no other placeholder remains, and the
				// text must contain no other braces.
				m_Adapter.SelectCommand = new SqlCommand((string.Format(selectCommand, idMaterialu)), m_Connection);
				// The adapter's new command copies the timeout configured on m_Command, so these
				// queries run under the same limit.
				m_Adapter.SelectCommand.CommandTimeout = m_Command.CommandTimeout;

                    // Fill creates HistoriaMagazynowa from the result columns on first use and
                    // appends rows to it after that.
                    m_Adapter.Fill(m_DataSet, "HistoriaMagazynowa");

				if (!m_DataSet.Tables["HistoriaMagazynowa"].Columns.Contains("Stan"))
				{
					// Stan is filled in C#, not by SQL, so rows that match no branch of the loop
					// keep DBNull there.
					m_DataSet.Tables["HistoriaMagazynowa"].Columns.Add("Stan", typeof(Decimal));
				}

				// The balance starts at zero, so Stan shows the cumulative movement of the
				// returned rows with no opening stock added.
				Decimal iloscDotychczasowa = 0;
				
				// Rows are walked by index in the order Fill stored them, which is the order from
				// the SQL ORDER BY.
				for (int i = 0; i < m_DataSet.Tables["HistoriaMagazynowa"].Rows.Count; ++i)
				{					
					DataRow var = m_DataSet.Tables["HistoriaMagazynowa"].Rows[i];

					// The label compared below is the literal written by the CTE branch that
					// produced the row.
					string operacja = var["OperacjaMagazynowa"].ToString();

                    // PW, PM and PMH add to stock here, and WW and PMW take from it. Without a
                    // warehouse filter a transfer appears as both PM and PMW, so it nets to zero.
                    if (operacja == "PW" || operacja == "PM" || operacja == "PMH" || (idMagazynu.HasValue && operacja == "WWM"))
                    {
                        Decimal iloscPrzyjeta = Convert.ToDecimal(var["Ilosc"]);
                        // Rounding to six places after each step keeps the running value at a
                        // fixed scale. For example, PW 10, then WW 3, then PM 2.5 gives Stan 10, 7
                        // and 9.5.
                        iloscDotychczasowa = Math.Round(iloscDotychczasowa + iloscPrzyjeta, 6);
                        var["Stan"] = iloscDotychczasowa;
                    }
                    else if (operacja == "WW" || operacja == "WM" || operacja == "PMW" || (idMagazynu.HasValue && operacja == "PWM"))
                    {
                        Decimal iloscWydana = Convert.ToDecimal(var["Ilosc"]);

                        // Issues subtract from the same running value, so a WW larger than the
                        // balance so far makes Stan negative.
                        iloscDotychczasowa = Math.Round(iloscDotychczasowa - iloscWydana, 6);
                        var["Stan"] = iloscDotychczasowa;
                    }
                    else if (!idMagazynu.HasValue)
                    {
                        // Without a warehouse filter, WWM and PWM rows copy the current balance
                        // into Stan without changing it.
                        if ((operacja == "WWM" || operacja == "PWM"))
                        {
                            var["Stan"] = iloscDotychczasowa;
                        }
                    }
                }
                // The caller receives m_DataSet itself, not a copy.
                return m_DataSet;
			}
			finally
			{
				// This runs on success and on failure, and an exception from the query or the loop
				// still reaches the caller after the close.
				CloseConnection();
			}
		}

		#endregion

		#region DajHistorieMaterialow

		/// <summary>
		/// Używane do ustalenia stanu okresowego w danym magazynie lub wszystkich magazynach (w zależności od (idMagazynu == null)) dla danego olisu
		/// </summary>
		public DataSet DajHistorieMaterialow(int? idMagazynu, DateTime minDataDokumentu, DateTime maxDataDokumentu)
		{
			// Unlike DajHistorieMaterialu, this covers every material, limits rows to a date
			// range, sorts by warehouse order instead of by date and adds an Operacja column that
			// classifies each row.
			try
			{
				OpenConnection();
				m_DataSet.Clear();

				// The branches and labels match DajHistorieMaterialu, without the material filter.
				// TrzeciOrder is the Kolejnosc of a joined Magazyn row and CzwartyOrder is
				// SecondOrder, with PW forced to -1, so rows group by that warehouse order and
				// follow SecondOrder within it. When idMagazynu is set, its number is formatted in
				// as an extra AND condition.
				string selectCommand = (@"
				WITH HistoriaOperacji
						(IdDokumentu, DataDokumentu, Ilosc, OperacjaMagazynowa, IdMagazynu, IdMateriau, Lp, SecondOrder, TrzeciOrder, CzwartyOrder)
						as (" +
						   // Historia na przyjęciu magazynowym
						   @"SELECT
							   dokument.IdPrzyjeciaZewnetrznego AS IdDokumentu, dokument.DataPrzyjecia AS [DataDokumentu], Ilosc, N'PW' as [OperacjaMagazynowa], MG.IdMagazynu, IdMaterialu, Lp, SecondOrder
							   , magaz.[Kolejnosc] AS [TrzeciOrder]
							   , SecondOrder AS [CzwartyOrder]
						  FROM
							  PozycjaPrzyjeciaZewnetrznego pozycja
							  left join dbo.Magazyn MG on MG.IdMagazynu = pozycja.IdMagazynuDocelowego
							  LEFT JOIN PrzyjecieZewnetrzne dokument on dokument.IdPrzyjeciaZewnetrznego = pozycja.IdPrzyjeciaZewnetrznego
							  LEFT JOIN Magazyn magaz on magaz.IdMagazynu = pozycja.IdMagazynuDocelowego
						  Where
							  pozycja.Magazynowy = 1
						  UNION ALL
						  SELECT
							   PI.IdPrzesunieciaMiedzymagazynowego as IdDokumentu, PI.DataOperacji as [DataDokumentu], Ilosc, N'PM' as [OperacjaMagazynowa], MG.IdMagazynu, IdTowaru as IdMaterialu, Lp, SecondOrder
							   , magaz.[Kolejnosc] AS [TrzeciOrder]
							   , PI.[SecondOrder] AS [CzwartyOrder]
						  FROM
							  dbo.PrzesunieciaMiedzymagazynowe PI
								left join dbo.Magazyn MG on MG.IdMagazynu = PI.IdMagazynuPrzyjmujacego
								LEFT JOIN Magazyn magaz on magaz.IdMagazynu = PI.IdMagazynuZrodlowego
						  UNION ALL
						  -- Historia na przyjęciu wewnętrznym
						  SELECT
							   PPW.IdPrzyjeciaWewnetrznego as IdDokumentu, PPW.DataOperacji as [DataDokumentu], Ilosc, N'PMH' as [OperacjaMagazynowa], MG.IdMagazynu, IdMaterialu, Lp, SecondOrder
							   , magaz.[Kolejnosc] AS [TrzeciOrder]
							   , PPW.[SecondOrder] AS [CzwartyOrder]
						  FROM
							  PozycjaPrzyjeciaWewnetrznego PPW
								left join dbo.Magazyn MG on MG.IdMagazynu = PPW.IdMagazynu
								LEFT JOIN Magazyn magaz on magaz.IdMagazynu = PPW.IdMagazynu
						  Where
								PPW.Magazynowy = 1
						  UNION ALL
						  -- Historia na wydaniu magazynowym
						  SELECT
							   WZ.IdWydania as IdDokumentu, WZ.DataOperacji as [DataDokumentu], Ilosc, N'WW' as [OperacjaMagazynowa], MG.IdMagazynu, IdMaterialu, Lp, SecondOrder
							   , magaz.[Kolejnosc] AS [TrzeciOrder]
							   , SecondOrder AS [CzwartyOrder]
						  FROM
							  PozycjaWydania WZ
								left join dbo.Magazyn MG on MG.IdMagazynu = WZ.IdMagazynuZrodlowego
								LEFT JOIN Magazyn magaz on magaz.IdMagazynu = WZ.IdMagazynuZrodlowego
						  Where
								WZ.Magazynowy = 1
						  UNION ALL
						  SELECT
							   PW.IdPrzesunieciaMiedzymagazynowego as IdDokumentu, PW.DataOperacji as [DataDokumentu], Ilosc, N'PMW' as [OperacjaMagazynowa], MG.IdMagazynu, IdTowaru as IdMaterialu, Lp, SecondOrder
							   , magaz.[Kolejnosc] AS [TrzeciOrder]
							   , PW.SecondOrder AS [CzwartyOrder]
						  FROM
						      PrzesunieciaMiedzymagazynowe PW
								left join dbo.Magazyn MG on MG.IdMagazynu = PW.IdMagazynuZrodlowego
								LEFT JOIN Magazyn magaz on magaz.IdMagazynu = PW.IdMagazynuZrodlowego)
						
				Select 
						IdDokumentu,
						DataDokumentu,
						Ilosc,
						OperacjaMagazynowa,
						IdMagazynu,
						IdMateriau,
                        Lp,
                        SecondOrder,
						[TrzeciOrder] AS [TrzeciOrder],
						CASE 
							when				OperacjaMagazynowa = 'PW' then -1
							else [CzwartyOrder] 
						END AS [CzwartyOrder]                    FROM
                        HistoriaOperacji
                    WHERE
						DataDokumentu >= @minDataDokumentu AND DataDokumentu <= @maxDataDokumentu") + (idMagazynu.HasValue ? string.Format(@"
						AND IdMagazynu = {0}", idMagazynu.Value) : string.Empty) + @"
           ORDER BY
                        [TrzeciOrder], [CzwartyOrder]
				";

				// The dates go in as SQL parameters and no {0} is left, so the text is passed
				// without string.Format.
				m_Adapter.SelectCommand = new SqlCommand(selectCommand, m_Connection);
				m_Adapter.SelectCommand.CommandTimeout = m_Command.CommandTimeout;
				// The lower bound is midnight of minDataDokumentu's day and the upper bound is
				// midnight of the following day, compared with <=. A maximum of 15:30 on day D
				// becomes 00:00 on D+1, so a document at 23:59 on D is included, and so is one
				// stamped exactly 00:00 on D+1.
				m_Adapter.SelectCommand.Parameters.AddWithValue("@minDataDokumentu", minDataDokumentu.Date);
				m_Adapter.SelectCommand.Parameters.AddWithValue("@maxDataDokumentu", maxDataDokumentu.Date.AddDays(1));


                    // Every matching row is loaded into memory before the loop computes Stan.
                    m_Adapter.Fill(m_DataSet, "HistoriaMagazynowa");

				if (!m_DataSet.Tables["HistoriaMagazynowa"].Columns.Contains("Stan"))
				{
					m_DataSet.Tables["HistoriaMagazynowa"].Columns.Add("Stan", typeof(Decimal));
				}
				if(!m_DataSet.Tables["HistoriaMagazynowa"].Columns.Contains("Operacja"))
				{
					// Operacja stores the enum value typed as OperacjaMagazynowa, which
					// DajHistorieTowarow unboxes per row.
					m_DataSet.Tables["HistoriaMagazynowa"].Columns.Add("Operacja", typeof(OperacjaMagazynowa));
				}
                // A single running total spans all returned rows in query order and is not
                // restarted per material or per warehouse.
                Decimal iloscDotychczasowa = 0;

                for (int i = 0; i < m_DataSet.Tables["HistoriaMagazynowa"].Rows.Count; ++i)
				{
					DataRow var = m_DataSet.Tables["HistoriaMagazynowa"].Rows[i];

					string operacja = var["OperacjaMagazynowa"].ToString();

                    // Every label the query emits matches one of the first two branches, so
                    // Operacja is set on each row.
                    if (operacja == "PW" || operacja == "PM" || operacja == "PMH" || (idMagazynu.HasValue && operacja == "WWM"))
                    {
                        Decimal iloscPrzyjeta = Convert.ToDecimal(var["Ilosc"]);
                        iloscDotychczasowa = Math.Round(iloscDotychczasowa + iloscPrzyjeta, 6);
                        var["Stan"] = iloscDotychczasowa;
						// Przyjecie marks rows that raised the total, Wydanie marks rows that
						// lowered it, and Bilans marks rows that only copy it.
						var["Operacja"] = OperacjaMagazynowa.Przyjecie;
                    }
                    else if (operacja == "WW" || operacja == "WM" || operacja == "PMW" || (idMagazynu.HasValue && operacja == "PWM"))
                    {
                        Decimal iloscWydana = Convert.ToDecimal(var["Ilosc"]);

                        iloscDotychczasowa = Math.Round(iloscDotychczasowa - iloscWydana, 6);
                        var["Stan"] = iloscDotychczasowa;
						var["Operacja"] = OperacjaMagazynowa.Wydanie;
					}
                    else if (!idMagazynu.HasValue)
                    {
                        if ((operacja == "WWM" || operacja == "PWM"))
                        {
                            var["Stan"] = iloscDotychczasowa;
							var["Operacja"] = OperacjaMagazynowa.Bilans;
						}
                    }
				}
				return m_DataSet;
			}
			finally
			{
				CloseConnection();
			}
		}

		#endregion

		#region DajHistorieTowaru
		/// <summary>
		/// Converts the single-material history into objects through UtworzPozycjeHistorii.
		/// Operacja is left unset, because that method does not assign it and this table has no
		/// Operacja column.
		/// </summary>
		public List<PozycjaHistoriiTowaru> DajHistorieTowaru(int idTowaru, int? idMagazynu)
		{
			var dataSet = DajHistorieMaterialu(idTowaru, idMagazynu);
			var pozycjeHistorii = new List<PozycjaHistoriiTowaru>();
			foreach (DataRow row in dataSet.Tables["HistoriaMagazynowa"].Rows)
			{
				pozycjeHistorii.Add(UtworzPozycjeHistorii(row));
			}
			return pozycjeHistorii;
		}

		/// <summary>
		/// Reads the price, currency, company, name, document number and VAT columns, which
		/// DajHistorieMaterialu never selects, only when the row has them; otherwise those fields
		/// get the defaults.
		/// </summary>
		public static PozycjaHistoriiTowaru UtworzPozycjeHistorii(DataRow row)
		{
			Func<string, object> kolumna = nazwa => row.Table.Columns.Contains(nazwa) ? row[nazwa] : DBNull.Value;
			// The columns read directly from row (DataDokumentu, IdDokumentu, IdMagazynu,
			// IdMateriau, Lp, Ilosc, Stan, OperacjaMagazynowa, TrzeciOrder) must exist, since the
			// DataRow indexer throws ArgumentException for an unknown column name.
			var item = new PozycjaHistoriiTowaru
			{
				CenaNetto = DataGettingHelper.ToDecimal(kolumna("CenaNetto"), Decimal.Zero),
				CenaBrutto = DataGettingHelper.ToDecimal(kolumna("CenaBrutto"), Decimal.Zero),
				WalutaSymbol = DataGettingHelper.ToString(kolumna("WalutaSymbol"), "PLN"),
				WalutaKurs = DataGettingHelper.ToDecimal(kolumna("WalutaKurs"), Decimal.One, 6),
				Data = DataGettingHelper.ToDateTime(row["DataDokumentu"]),
				IdDokumentu = DataGettingHelper.ToInt(row["IdDokumentu"]),
				IdMagazynu = DataGettingHelper.ToInt(row["IdMagazynu"]),
				IdMaterialu = DataGettingHelper.ToInt(row["IdMateriau"]),
				IdWiersza = DataGettingHelper.ToInt(row["Lp"]),
				Ilosc = DataGettingHelper.ToDecimal(row["Ilosc"]),
				NazwaFirmy = DataGettingHelper.ToString(kolumna("NazwaFirmy"), string.Empty),
				NazwaMagazynu = DataGettingHelper.ToString(kolumna("NazwaMagazynu"), string.Empty),
				NumerDokumentu = DataGettingHelper.ToString(kolumna("NumerDokumentu")),
				Rabat = DataGettingHelper.ToDecimal(kolumna("Rabat"), Decimal.Zero, 4),
				StanNarastajaco = DataGettingHelper.ToDecimal(row["Stan"]),
				Typ = DataGettingHelper.ToString(row["OperacjaMagazynowa"]),
				TypOrder = DataGettingHelper.ToInt(row["TrzeciOrder"]),
				Tytul = DataGettingHelper.ToString(kolumna("Tytul")),
				VAT = DataGettingHelper.ToInt(kolumna("VAT"), 0)
			};
			return item;
		}
		#endregion

        #region DajHistorieTowarow

        /// <summary>
        /// Builds objects for the date-range history of all materials, using the same field mapping
        /// as UtworzPozycjeHistorii plus Operacja.
        /// </summary>
        public List<PozycjaHistoriiTowaru> DajHistorieTowarow(int? idMagazynu, DateTime minDataDokumentu, DateTime maxDataDokumentu)
        {
            var dataSet = DajHistorieMaterialow(idMagazynu, minDataDokumentu, maxDataDokumentu);
            var pozycjeHistorii = new List<PozycjaHistoriiTowaru>();
            foreach (DataRow row in dataSet.Tables["HistoriaMagazynowa"].Rows)
            {
                // The lambda is declared inside the loop, so each one reads the columns of the row
                // being converted.
                Func<string, object> kolumna = nazwa => row.Table.Columns.Contains(nazwa) ? row[nazwa] : DBNull.Value;
                // The (OperacjaMagazynowa) cast unboxes row["Operacja"] and throws
                // InvalidCastException on DBNull, so it depends on the loop in
                // DajHistorieMaterialow having set Operacja on every row.
                pozycjeHistorii.Add(new PozycjaHistoriiTowaru
                {
                    CenaNetto = DataGettingHelper.ToDecimal(kolumna("CenaNetto"), Decimal.Zero),
                    CenaBrutto = DataGettingHelper.ToDecimal(kolumna("CenaBrutto"), Decimal.Zero),
                    WalutaSymbol = DataGettingHelper.ToString(kolumna("WalutaSymbol"), "PLN"),
                    WalutaKurs = DataGettingHelper.ToDecimal(kolumna("WalutaKurs"), Decimal.One, 6),
                    Data = DataGettingHelper.ToDateTime(row["DataDokumentu"]),
                    IdDokumentu = DataGettingHelper.ToInt(row["IdDokumentu"]),
                    IdMagazynu = DataGettingHelper.ToInt(row["IdMagazynu"]),
                    IdMaterialu = DataGettingHelper.ToInt(row["IdMateriau"]),
                    IdWiersza = DataGettingHelper.ToInt(row["Lp"]),
                    Ilosc = DataGettingHelper.ToDecimal(row["Ilosc"]),
                    NazwaFirmy = DataGettingHelper.ToString(kolumna("NazwaFirmy"), string.Empty),
                    NazwaMagazynu = DataGettingHelper.ToString(kolumna("NazwaMagazynu"), string.Empty),
                    NumerDokumentu = DataGettingHelper.ToString(kolumna("NumerDokumentu")),
                    Rabat = DataGettingHelper.ToDecimal(kolumna("Rabat"), Decimal.Zero, 4),
                    StanNarastajaco = DataGettingHelper.ToDecimal(row["Stan"]),
                    Typ = DataGettingHelper.ToString(row["OperacjaMagazynowa"]),
                    TypOrder = DataGettingHelper.ToInt(row["TrzeciOrder"]),
                    Tytul = DataGettingHelper.ToString(kolumna("Tytul")),
                    VAT = DataGettingHelper.ToInt(kolumna("VAT"), 0),
					Operacja = (OperacjaMagazynowa)row["Operacja"],
                });
            }
            return pozycjeHistorii;
        }

        #endregion

        #endregion

        #region Dane do wydruku raportu IW

        #region DajPZiPWiWZiRW

        /// <summary>
        /// Builds three per-material tables up to the end of maxDate's day. PZ sums external
        /// receipts, transfers in and internal receipts. WZ sums sale issues and subtracts
        /// transfers out and internal receipts. PMH adds transfers in and internal receipts and
        /// subtracts transfers out. PZ and WZ then receive the computed price columns, and a
        /// non-empty idTowarow or a given idMagazynu narrows every branch.
        /// </summary>
        public DataSet DajPZiPWiWZiRW(DateTime maxDate, List<int> idTowarow = null, int? idMagazynu = null)
		{
			// Empty filter strings leave the query text unchanged when no list or warehouse is
			// given.
			var _idTowarow = string.Empty;
			// An empty list is treated as null, which also keeps the Substring below off an empty
			// builder.
			if (idTowarow != null && idTowarow.Count > 0)
			{
				var sb = new System.Text.StringBuilder();
				foreach(var id in idTowarow)
				{
					sb.AppendFormat(@"{0},", id);
				}

				// Substring drops the trailing comma: ids 5 and 7 give "5,7," in the builder and
				// the filter " AND mat.IdMaterialu IN (5,7)".
				_idTowarow = string.Format(@" AND mat.IdMaterialu IN ({0})", sb.ToString().Substring(0, sb.Length - 1));
			}
			// The warehouse filter targets a different alias per branch. MG is the warehouse
			// joined on that branch's target or source column, while PPW and PW name the
			// internal-receipt view in the branches that append magWydania or magPrzyjecia.
			var magDocelowy = idMagazynu.HasValue ? string.Format(" and MG.IdMagazynu = {0}", idMagazynu.Value) : string.Empty;
			var magWydania = idMagazynu.HasValue ? string.Format(" and PPW.IdMagazynu = {0}", idMagazynu.Value) : string.Empty;
			var magPrzyjecia = idMagazynu.HasValue ? string.Format(" and PW.IdMagazynu = {0}", idMagazynu.Value) : string.Empty;

			try
			{
				OpenConnection();

				m_DataSet.Clear();

				// Each branch groups by material, rounded value and short name, so a material
				// yields one row per distinct rounded value. UNION ALL keeps the rows of all three
				// branches separate.
				var selectCommand = @"
					SELECT
						mat.IdMaterialu,
						SUM(PPZ.Ilosc) AS [Suma],
						ROUND([Wartosc_(_Cena_razy_Ilosc_)_(_nieopakowane_)_w_walucie], 2) AS [WartoscNetto]
						,mat.[NazwaSkrocona]
					FROM
						dbo.PoistionZewPrzyjecieZewnetrzneView PPZ
					INNER JOIN
						dbo.Magazyn MG on MG.IdMagazynu = PPZ.IdMagazynuDocelowego
					INNER JOIN
						dbo.PrzyjecieZewnetrzne PZ on PPZ.IdPrzyjeciaZewnetrznego = PZ.IdPrzyjeciaZewnetrznego
					INNER JOIN 
						dbo.Material mat on PPZ.IdMaterialu = mat.IdMaterialu
					WHERE
						DataPrzyjecia <= @ToDate
						And Magazynowy = 1 " + _idTowarow + magDocelowy + @"
					Group By 
				mat.IdMaterialu, ROUND([Wartosc_(_Cena_razy_Ilosc_)_(_nieopakowane_)_w_walucie], 2), mat.NazwaSkrocona
					UNION ALL
					SELECT
						mat.IdMaterialu,
						SUM(PW.Ilosc) AS [Suma],
						ROUND([Wartosc_(_Cena_razy_Ilosc_)_(_nieopakowane_)_w_walucie], 2) AS [WartoscNetto]
						,mat.[NazwaSkrocona]
					FROM
						dbo.PoistionZewPrzesunicieMiedzymagazynoweView PW
					INNER JOIN
						dbo.Magazyn MG on MG.IdMagazynu = PW.IdMagazynuPrzyjmujacego
					INNER JOIN
						dbo.PrzesunieciaMiedzymagazynowe PP on PP.IdPrzesunieciaMiedzymagazynowego = PW.IdPrzesunieciaMiedzymagazynowego
					INNER JOIN 
						dbo.Material mat on PW.IdMaterialu = mat.IdMaterialu
					WHERE
						DataOperacji <= @ToDate
						And Magazynowy = 1 " + _idTowarow + magDocelowy + @"
					Group By 
				mat.IdMaterialu, ROUND([Wartosc_(_Cena_razy_Ilosc_)_(_nieopakowane_)_w_walucie], 2), mat.NazwaSkrocona
					UNION ALL
					SELECT
						mat.IdMaterialu,
						SUM(PPW.Ilosc) AS [Suma],
						ROUND([Wartosc_(_Cena_razy_Ilosc_)_(_nieopakowane_)_w_walucie], 2) AS [WartoscNetto]
						,mat.[NazwaSkrocona]
					FROM
						dbo.PoistionZewPrzyjecieWewentrznegoView PPW
					INNER JOIN
						dbo.PrzyjecieWewnetrzne PW on PPW.IdPrzyjeciaWewnetrznego = PW.IdPrzyjeciaWewnetrznego
					INNER JOIN 
						dbo.Material mat on PPW.IdMaterialu = mat.IdMaterialu
					WHERE
						DataOperacji <= @ToDate
						And Magazynowy = 1 " + _idTowarow + magWydania + @"
					Group By 
				mat.IdMaterialu, ROUND([Wartosc_(_Cena_razy_Ilosc_)_(_nieopakowane_)_w_walucie], 2), mat.NazwaSkrocona
				";

				m_Adapter.SelectCommand = new SqlCommand(selectCommand, m_Connection);
				m_Adapter.SelectCommand.CommandTimeout = m_Command.CommandTimeout;
				m_Adapter.SelectCommand.Parameters.Clear();
				// @ToDate is midnight after maxDate's day, so with <= every document dated on that
				// day is counted.
				m_Adapter.SelectCommand.Parameters.Add("@ToDate", SqlDbType.DateTime).Value = maxDate.Date.AddDays(1);

				// Each Fill targets a different table name, so PZ, WZ and PMH sit side by side in
				// m_DataSet.
				m_Adapter.Fill(m_DataSet, "PZ");

				//-----------------------------------------------------------------------------------------------------

				selectCommand = @"
					SELECT
						mat.IdMaterialu,
						SUM(PWZ.Ilosc) AS [Suma],
						ROUND([Wartosc_(_Cena_razy_Ilosc_)_(_nieopakowane_)_w_walucie], 2) AS [WartoscNetto]
						,mat.[NazwaSkrocona]
					FROM
						[dbo].[PozycjaSprzedazyView] PWZ
					INNER JOIN
						dbo.Magazyn MG on MG.IdMagazynu = PWZ.IdMagazynuZrodlowego
					INNER JOIN
						dbo.Wydanie WZ on PWZ.IdWydania = WZ.IdWydania
					INNER JOIN 
						dbo.Material mat on PWZ.IdMaterialu = mat.IdMaterialu
					WHERE
						DataOperacji <= @ToDate
						And Magazynowy = 1 " + _idTowarow + magDocelowy + @"
					Group By 
				mat.IdMaterialu, ROUND([Wartosc_(_Cena_razy_Ilosc_)_(_nieopakowane_)_w_walucie], 2), mat.NazwaSkrocona
					UNION ALL
					SELECT
						mat.IdMaterialu,
						-SUM(PM.Ilosc) AS [Suma],
						ROUND(-[Wartosc_(_Cena_razy_Ilosc_)_(_nieopakowane_)_w_walucie], 2) AS [WartoscNetto]
						,mat.[NazwaSkrocona]
					FROM
						dbo.PoistionZewPrzesunicieMiedzymagazynoweView PM
					INNER JOIN
						dbo.Magazyn MG on MG.IdMagazynu = PM.IdMagazynuZrodlowego
					INNER JOIN
						dbo.PrzesunieciaMiedzymagazynowe PP on PP.IdPrzesunieciaMiedzymagazynowego = PM.IdPrzesunieciaMiedzymagazynowego
					INNER JOIN 
						dbo.Material mat on PM.IdMaterialu = mat.IdMaterialu
					WHERE
						DataOperacji <= @ToDate
						And Magazynowy = 1 " + _idTowarow + magDocelowy + @"
					Group By 
				mat.IdMaterialu, ROUND(-[Wartosc_(_Cena_razy_Ilosc_)_(_nieopakowane_)_w_walucie], 2), mat.NazwaSkrocona
					UNION ALL
					SELECT
						mat.IdMaterialu,
						-SUM(PW.Ilosc) AS [Suma],
						-ROUND([Wartosc_(_Cena_razy_Ilosc_)_(_nieopakowane_)_w_walucie], 2) AS [WartoscNetto]
						,mat.[NazwaSkrocona]
					FROM
						dbo.PoistionZewPrzyjecieWewentrznegoView PW
					INNER JOIN
						dbo.PrzyjecieWewnetrzne PWN on PW.IdPrzyjeciaWewnetrznego = PWN.IdPrzyjeciaWewnetrznego
					INNER JOIN 
						dbo.Material mat on PW.IdMaterialu = mat.IdMaterialu
					WHERE
						DataOperacji <= @ToDate
						And Magazynowy = 1 " + _idTowarow + magPrzyjecia + @"
					Group By 
				mat.IdMaterialu, ROUND([Wartosc_(_Cena_razy_Ilosc_)_(_nieopakowane_)_w_walucie], 2), mat.NazwaSkrocona
				";

				m_Adapter.SelectCommand = new SqlCommand(selectCommand, m_Connection);
				m_Adapter.SelectCommand.CommandTimeout = m_Command.CommandTimeout;
				m_Adapter.SelectCommand.Parameters.Clear();
				m_Adapter.SelectCommand.Parameters.Add("@ToDate", SqlDbType.DateTime).Value = maxDate.Date.AddDays(1);

				m_Adapter.Fill(m_DataSet, "WZ");

				//-----------------------------------------------------------------------------------------------------

				selectCommand = @"
					SELECT
						mat.IdMaterialu,
						SUM(PM.Ilosc) AS [Suma],
						ROUND([Wartosc_(_Cena_razy_Ilosc_)_(_nieopakowane_)_w_walucie], 2) AS [WartoscNetto]
						,mat.[NazwaSkrocona]
					FROM
						dbo.PoistionZewPrzesunicieMiedzymagazynoweView PM
					INNER JOIN
						dbo.Magazyn MG on MG.IdMagazynu = PM.IdMagazynuPrzyjmujacego
					INNER JOIN
						dbo.PrzesunieciaMiedzymagazynowe PP on PP.IdPrzesunieciaMiedzymagazynowego = PM.IdPrzesunieciaMiedzymagazynowego
					INNER JOIN 
						dbo.Material mat on PM.IdMaterialu = mat.IdMaterialu
					WHERE
						DataOperacji <= @ToDate
						And Magazynowy = 1 " + _idTowarow + magDocelowy + @"
					Group By 
				mat.IdMaterialu, ROUND([Wartosc_(_Cena_razy_Ilosc_)_(_nieopakowane_)_w_walucie], 2), mat.NazwaSkrocona
					UNION ALL
					SELECT
						mat.IdMaterialu,
						-SUM(PM.Ilosc) AS [Suma],
						ROUND(-[Wartosc_(_Cena_razy_Ilosc_)_(_nieopakowane_)_w_walucie], 2) AS [WartoscNetto]
						,mat.[NazwaSkrocona]
					FROM
						dbo.PoistionZewPrzesunicieMiedzymagazynoweView PM
					INNER JOIN
						dbo.Magazyn MG on MG.IdMagazynu = PM.IdMagazynuZrodlowego
					INNER JOIN
						dbo.PrzesunieciaMiedzymagazynowe PP on PP.IdPrzesunieciaMiedzymagazynowego = PM.IdPrzesunieciaMiedzymagazynowego
					INNER JOIN 
						dbo.Material mat on PM.IdMaterialu = mat.IdMaterialu
					WHERE
						DataOperacji <= @ToDate
						And Magazynowy = 1 " + _idTowarow + magDocelowy + @"
					Group By 
				mat.IdMaterialu, ROUND(-[Wartosc_(_Cena_razy_Ilosc_)_(_nieopakowane_)_w_walucie], 2), mat.NazwaSkrocona
					UNION ALL
					SELECT
						mat.IdMaterialu,
						SUM(PW.Ilosc) AS [Suma],
						ROUND([Wartosc_(_Cena_razy_Ilosc_)_(_nieopakowane_)_w_walucie], 2) AS [WartoscNetto]
						,mat.[NazwaSkrocona]
					FROM
						dbo.PoistionZewPrzyjecieWewentrznegoView PW
					INNER JOIN
						dbo.PrzyjecieWewnetrzne PWN on PW.IdPrzyjeciaWewnetrznego = PWN.IdPrzyjeciaWewnetrznego
					INNER JOIN 
						dbo.Material mat on PW.IdMaterialu = mat.IdMaterialu
					WHERE
						DataOperacji <= @ToDate
						And Magazynowy = 1 " + _idTowarow + magPrzyjecia + @"
					Group By 
				mat.IdMaterialu, ROUND([Wartosc_(_Cena_razy_Ilosc_)_(_nieopakowane_)_w_walucie], 2), mat.NazwaSkrocona
					ORDER BY
						IdMaterialu
				";

				m_Adapter.SelectCommand = new SqlCommand(selectCommand, m_Connection);
				m_Adapter.SelectCommand.CommandTimeout = m_Command.CommandTimeout;
				m_Adapter.SelectCommand.Parameters.Clear();
				m_Adapter.SelectCommand.Parameters.Add("@ToDate", SqlDbType.DateTime).Value = maxDate.Date.AddDays(1);

				m_Adapter.Fill(m_DataSet, "PMH");

				//-----------------------------------------------------------------------------------------------------

				PrzeliczWartosci(m_DataSet.Tables["PZ"]);
				PrzeliczWartosci(m_DataSet.Tables["WZ"]);

				return m_DataSet;
			}
			finally
			{
				CloseConnection();
			}
		}
        #endregion


        #endregion

        #region PozycjaDokumentuMagazynowego
        /// <summary>
        /// Returns price data for one warehouse between the days of minDate and maxDate: table PZ
        /// with external receipt positions and table FKZ with cost invoice positions, both then
        /// extended by PrzeliczWartosci.
        /// </summary>
        public DataSet DajPozycjeDokumentowMagazynowych(
            int idMagazynu, DateTime minDate, DateTime maxDate)
		{
			try
			{
				this.Connect();

				m_DataSet.Clear();

				// PZ here lists single receipt positions with their price, tax, margin, discount
				// and currency fields, without grouping.
				var selectCommand = @"
					SELECT
							PPZ.IdMaterialu as [IdTowaru],
							PPZ.Ilosc,
							PPZ.CenaNetto,
							PPZ.CenaBrutto,
							PPZ.CenaSredniaNetto,
							PPZ.CenaSredniaBrutto,
							PPZ.KwotaPodatku,
							PPZ.Marza,
							PPZ.Rabat,
							PPZ.WalutaSymbol,
							PPZ.WalutaKurs
					FROM
						dbo.PozycjaPrzyjeciaZewnetrznego PPZ
					INNER JOIN
						dbo.Magazyn MG on MG.IdMagazynu = PPZ.IdMagazynuDocelowego
					INNER JOIN
						dbo.PrzyjecieZewnetrzne PZ on PPZ.IdPrzyjeciaZewnetrznego = PZ.IdPrzyjeciaZewnetrznego
					INNER JOIN 
						dbo.Material M on PPZ.IdMaterialu = M.IdMaterialu
					WHERE
						DataPrzyjecia >= @FromDate And DataPrzyjecia <= @ToDate
						And Magazynowy = 1 and (MG.IdMagazynu = {0})
				";

				// Only {0} appears in the text, so string.Format ignores the two extra idMagazynu
				// arguments. The dates run from midnight of minDate's day to midnight after
				// maxDate's day, inclusive.
				m_Adapter.SelectCommand = new SqlCommand(string.Format(selectCommand, idMagazynu, idMagazynu, idMagazynu), m_Connection);
				m_Adapter.SelectCommand.CommandTimeout = m_Command.CommandTimeout;
				m_Adapter.SelectCommand.Parameters.Clear();
				m_Adapter.SelectCommand.Parameters.Add("@FromDate", SqlDbType.DateTime).Value = minDate.Date;
				m_Adapter.SelectCommand.Parameters.Add("@ToDate", SqlDbType.DateTime).Value = maxDate.Date.AddDays(1);

				m_Adapter.Fill(m_DataSet, "PZ");

				// The nested CASE sets the sign. With Ilosc 4: RodzajFaktury 6 or 7 with
				// IdMagazynu equal to the warehouse gives 4; 6 or 7 where only
				// IdMagazynuDocelowego matches gives -4; RodzajFaktury 3 gives 0; any other kind
				// gives -4. The second branch admits only kinds 1 and 3, so it yields -Ilosc or 0.
				// UNION drops rows that are identical in every selected column, within a branch as
				// well as across both.
				selectCommand = @"
					SELECT 
								PFZK.[IdTowaru],                                                                                                                                                
							case when IdMagazynu = {0} and (F.RodzajFaktury = 6 or F.RodzajFaktury = 7) then 1 else case when IdMagazynuDocelowego = {0} and (F.RodzajFaktury = 6 or F.RodzajFaktury = 7) then -1 else case when F.RodzajFaktury = 3 then 0 else -1 end end end * PFZK.Ilosc as [Ilosc],
							[CenaNetto],
							[CenaBrutto],
							PFZK.[CenaZakupuNetto] as [CenaSredniaNetto],
							PFZK.[CenaZakupuBrutto] as [CenaSredniaBrutto],
							[KwotaPodatku],
							[Marza],
							[Rabat],
							[WalutaSymbol],
							[WalutaKurs]
					  FROM 
							[dbo].[PozycjaFakturyKosztowejPusta] PFZK
						INNER JOIN
							[dbo].[FakturaKosztowaPusta] F ON PFZK.[IdFakturyKosztowej] = F.[IdFakturyKosztowej]
							where F.DataOperacji >= @FromDate and F.DataOperacji <= @ToDate and (MagazynowyMaterial = 1) and (IdMagazynu = {0} or IdMagazynuDocelowego = {0}) and (F.TypDokumentu != 3 OR  F.[Anulowany] = 0) and RodzajFaktury != 15
					UNION
					  SELECT 
							[IdTowaru],							
							case when IdMagazynu = {0} and (F.RodzajFaktury = 6 or F.RodzajFaktury = 7) then 1 else case when IdMagazynuDocelowego = {0} and (F.RodzajFaktury = 6 or F.RodzajFaktury = 7) then -1 else case when F.RodzajFaktury = 3 then 0 else -1 end end end * PFZK.Ilosc as [Ilosc],
							[CenaNetto],
							[CenaBrutto],
							[CenaZakupuNetto] as [CenaSredniaNetto],
							[CenaZakupuBrutto] as [CenaSredniaBrutto],
							[KwotaPodatku],
							[Marza],
							[Rabat],
							[WalutaSymbol],
							[WalutaKurs]
					  FROM 
							[dbo].[PozycjaFakturyKosztowej] PFZK
						INNER JOIN
							[dbo].[FakturaKosztowa] F ON PFZK.[IdFakturyKosztowej] = F.[IdFakturyKosztowej]
					  WHERE F.RodzajFaktury != 15
					  And F.DataOperacji >= @FromDate and F.DataOperacji <= @ToDate and MagazynowyMaterial = 1 and (IdMagazynu = {0} or IdMagazynuDocelowego = {0}) and (F.RodzajFaktury = 1 OR F.RodzajFaktury = 3) and F.OkresowyWydatekZakupu = 0
				";

				m_Adapter.SelectCommand = new SqlCommand(string.Format(selectCommand, idMagazynu, idMagazynu, idMagazynu), m_Connection);
				m_Adapter.SelectCommand.CommandTimeout = m_Command.CommandTimeout;
				m_Adapter.SelectCommand.Parameters.Clear();
				m_Adapter.SelectCommand.Parameters.Add("@FromDate", SqlDbType.DateTime).Value = minDate.Date;
				m_Adapter.SelectCommand.Parameters.Add("@ToDate", SqlDbType.DateTime).Value = maxDate.Date.AddDays(1);

				m_Adapter.Fill(m_DataSet, "FKZ");

				PrzeliczWartosci(m_DataSet.Tables["PZ"]);
				PrzeliczWartosci(m_DataSet.Tables["FKZ"]);

				return m_DataSet;
			}
			finally
			{
				CloseConnection();
			}
		}

		/// <summary>
		/// Appends ten Decimal columns to dt and fills them per row from the price columns,
		/// converting with WalutaKurs. Columns.Add throws DuplicateNameException for a name already
		/// in the table, so a table can pass through here only once. Each row must also have every
		/// column read below, because the DataRow indexer throws for an unknown name.
		/// </summary>
		private void PrzeliczWartosci(DataTable dt)
		{
			dt.Columns.Add("Netto_(Ilosc_razy_cena_brutto_pomniejszona_o_podatek)", typeof(Decimal));
			dt.Columns.Add("Brutto_(Ilosc_razy_cena_brutto)", typeof(Decimal));
			dt.Columns.Add("Stawka", typeof(Decimal));
			dt.Columns.Add("Marza_(_Ilosc_razy_Marza_)", typeof(Decimal));
			dt.Columns.Add("Podatek_(_Wartosc_stawki_)", typeof(Decimal));
			dt.Columns.Add("Wartosc_(_Cena_razy_Ilosc_)_(_nieopakowane_)_w_PLN_(_brutto_bez_podatku_)", typeof(Decimal));
			dt.Columns.Add("Wartosc_(_Cena_razy_Ilosc_)_(_nieopakowane_)_w_PLN_(_podatek_)", typeof(Decimal));
			dt.Columns.Add("Wartosc_(_Cena_razy_Ilosc_)_(_nieopakowane_)_w_PLN_(_brutto_zawierajacy_podatek_)", typeof(Decimal));
			dt.Columns.Add("Wartosc_(_Cena_razy_Ilosc_)_(_nieopakowane_)_w_walucie", typeof(Decimal));
			dt.Columns.Add("Wartosc_(_Cena_razy_Ilosc_)_(_nieopakowane_)_w_PLN", typeof(Decimal));

			foreach(DataRow dr in dt.Rows)
			{
				// Absent values fall back to zero, except the rate, which falls back to 1 so that
				// amounts stay unconverted.
				Decimal Cena = DataGettingHelper.ToDecimal(dr["CenaNetto"], Decimal.Zero, 6);
				Decimal Podatek = DataGettingHelper.ToDecimal(dr["KwotaPodatku"], Decimal.Zero, 2);
				Decimal Rabat = DataGettingHelper.ToDecimal(dr["Rabat"], Decimal.Zero, 2);
				Int32 VAT = DataGettingHelper.ToInt(dr["VAT"], 0);
				Decimal Marza = DataGettingHelper.ToDecimal(dr["Marza"], Decimal.Zero, 4);
				DataGettingHelper.ToString(dr["WalutaSymbol"], "PLN");
				Decimal Kurs = DataGettingHelper.ToDecimal(dr["WalutaKurs"], Decimal.One, 6);

				// The flag picks SposobLiczenia.OdBrutto or OdNetto for LicznikCen and, further
				// down, decides which PLN amount is rounded first.
				Boolean czyUstalonaWZlacheNettoBruttoVat = DataGettingHelper.ToBool(dr["CzyUstalonaWZlacheNettoBruttoVat"], false);

				Decimal Brutto;
				Decimal Netto;
				Decimal NettoWPLN;
				Decimal BruttoWPLN;
				Decimal VATWPLN;
				Decimal BruttoBezRabatu;
				Decimal WartoscNetto;
				Decimal WartoscBrutto;

				new BaseClasses.PriceComputator.LicznikCen(2, 6, czyUstalonaWZlacheNettoBruttoVat ? BaseClasses.PriceComputator.SposobLiczenia.OdBrutto : BaseClasses.PriceComputator.SposobLiczenia.OdNetto).PrzeliczWierszCenowy(
					Podatek, Rabat, VAT, Cena, Marza, out Brutto, out Netto, out NettoWPLN, out BruttoWPLN, out VATWPLN, out BruttoBezRabatu, out WartoscNetto, out WartoscBrutto);

				// Both currency columns multiply by Kurs and keep eight decimal places.
				dr["Wartosc_(_Cena_razy_Ilosc_)_(_nieopakowane_)_w_walucie"] = BaseClasses.PriceComputator.Zaokraglanie.DecimalRound(NettoWPLN * Kurs, 8);
				dr["Wartosc_(_Cena_razy_Ilosc_)_(_nieopakowane_)_w_PLN"] = BaseClasses.PriceComputator.Zaokraglanie.DecimalRound(BruttoWPLN * Kurs, 8);
				// These two columns take NettoWPLN and BruttoWPLN as returned, without multiplying
				// by Kurs.
				dr["Netto_(Ilosc_razy_cena_brutto_pomniejszona_o_podatek)"] = NettoWPLN;
				dr["Brutto_(Ilosc_razy_cena_brutto)"] = BruttoWPLN;

				// stawka is the rounded gap between the two totals from LicznikCen. For example,
				// WartoscBrutto 123.00 and WartoscNetto 100.00 give 23.00.
				Decimal stawka = BaseClasses.PriceComputator.Zaokraglanie.DecimalRound(WartoscBrutto - WartoscNetto, 2);
				dr["Stawka"] = WartoscNetto;
				dr["Podatek_(_Wartosc_stawki_)"] = WartoscBrutto;
				dr["Marza_(_Ilosc_razy_Marza_)"] = stawka;
				// The PLN tax is rounded once here and used by both branches. With Kurs 4.2, the
				// 23.00 above becomes 96.60.
				Decimal podatek = BaseClasses.PriceComputator.Zaokraglanie.DecimalRound(stawka * Kurs, 2);

				// Each branch rounds one side and derives the other, so the stored PLN net plus
				// tax always equals gross. With the figures above, the gross branch rounds 516.60
				// and stores 420.00 as net, and the net branch rounds 420.00 and stores 516.60 as
				// gross. The two results differ only when the separately rounded sides would not
				// add up to the tax.
				if (czyUstalonaWZlacheNettoBruttoVat)
				{
					Decimal brutto = BaseClasses.PriceComputator.Zaokraglanie.DecimalRound(WartoscBrutto * Kurs, 2);

					dr["Wartosc_(_Cena_razy_Ilosc_)_(_nieopakowane_)_w_PLN_(_podatek_)"] = podatek;
					dr["Wartosc_(_Cena_razy_Ilosc_)_(_nieopakowane_)_w_PLN_(_brutto_bez_podatku_)"] = brutto - podatek;
					dr["Wartosc_(_Cena_razy_Ilosc_)_(_nieopakowane_)_w_PLN_(_brutto_zawierajacy_podatek_)"] = brutto;
				}
				else
				{
					Decimal netto = BaseClasses.PriceComputator.Zaokraglanie.DecimalRound(WartoscNetto * Kurs, 2);
					dr["Wartosc_(_Cena_razy_Ilosc_)_(_nieopakowane_)_w_PLN_(_podatek_)"] = podatek;
					dr["Wartosc_(_Cena_razy_Ilosc_)_(_nieopakowane_)_w_PLN_(_brutto_bez_podatku_)"] = netto;
					dr["Wartosc_(_Cena_razy_Ilosc_)_(_nieopakowane_)_w_PLN_(_brutto_zawierajacy_podatek_)"] = netto + podatek;
				}
			}
		}
		#endregion //DajPozycjeDokumentowMagazynowych

		#endregion // Publiczne Metody
	}
}
