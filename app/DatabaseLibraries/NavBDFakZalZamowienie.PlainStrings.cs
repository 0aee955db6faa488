/*
 * Maps the order table with extra columns taken from other sources. It provides the order
 * operations used for advance invoicing: lookups by id or Guid, a check for linked advance
 * invoices, a filter built from CFiltrFaktur, creating and deleting orders, and recomputing
 * payment state. UstawStanZaplaty and UsunZamowienie run several commands on the shared
 * m_Connection and m_Command inside one transaction. UsunZamowienie then calls
 * PrzesunLinieNumeracjiWLewo after its commit, and that call opens and closes the connection on
 * its own.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using BaseClasses.Enums;
using BaseClasses.Filters;
using BaseClasses.Helpers;
using BaseClasses.Models;
using BaseClasses.PriceComputator;
using DatabaseLibraries.DatabaseObjectProvider;
using DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe;
using FiltrStatus = BaseClasses.Enums.Filtr.Status;

namespace DatabaseLibraries
{
	public class NavBDFakZalZamowienie : BaseNavigable
	{
		public NavBDFakZalZamowienie() : base("PracaFKZZ_ZAM_ZamowieniePodmiotowe", "ZAM_IdZamowieniaPodmiotowego", string.Empty)
		{
			AddColumn("ZAM_IdZamowieniaPodmiotowego", SqlDbType.Int, false);
			AddColumn("ZAM_Guid", SqlDbType.VarChar, false);
			AddColumn("ZAM_Numer", SqlDbType.VarChar, false);
			AddColumn("ZAM_GMRGlownyNumer", SqlDbType.BigInt, false);
			AddColumn("ZAM_GMRPlaceholder", SqlDbType.NVarChar, false);
			AddColumn("ZAM_Typ", SqlDbType.Int, false);
			AddColumn("ZAM_RodzajPodmiotu", SqlDbType.Int, false);
			AddColumn("ZAM_IdPodmiotu", SqlDbType.Int, false);
			AddColumn("ZAM_IdBanku", SqlDbType.Int, false);
			AddColumn("ZAM_IdPracownikaSprzedajacego", SqlDbType.Int, false);
			AddColumn("ZAM_DataWystawienia", SqlDbType.DateTime, false);
			AddColumn("ZAM_DataRealizacji", SqlDbType.DateTime, false);
			AddColumn("ZAM_OpisDokumentu", SqlDbType.NVarChar, false);
			AddColumn("ZAM_PodmiotPrefix", SqlDbType.VarChar, false);
			AddColumn("ZAM_PodmiotNazwa", SqlDbType.VarChar, false);
			AddColumn("ZAM_WartoscBrutto", SqlDbType.Decimal, false);
			AddColumn("ZAM_WartoscNetto", SqlDbType.Decimal, false);
			AddColumn("ZAM_WartoscVat", SqlDbType.Decimal, false);
			AddColumn("ZAM_WartoscKaucji", SqlDbType.Decimal, false);
			AddColumn("ZAM_IloscCyfrPoPrzecinku", SqlDbType.Int, false);
			AddColumn("ZAM_FormatKursSymbol", SqlDbType.VarChar, false);
			AddColumn("ZAM_FormatKursOpis", SqlDbType.VarChar, false);
			AddColumn("ZAM_IdOriginalu", SqlDbType.Int, false);
			AddColumn("ZAM_CzyDoWyslania", SqlDbType.Bit, false);
			AddColumn("ZAM_ArciszczowyDoWyslania", SqlDbType.Bit, false);
			AddColumn("ZAM_WZaplacone", SqlDbType.Bit, false);
			AddColumn("ZAM_ZrealizowanyWMagazynie", SqlDbType.Bit, false);
			AddColumn("ZAM_DokumentZrealizowano", SqlDbType.Bit, false);
			AddColumn("ZAM_JestFakturaZaliczkowa", SqlDbType.Bit, false);
			AddColumn("ZAM_JestFakturaZbiorcza", SqlDbType.Bit, false);
			AddColumn("ZAM_SymbolRabatu", SqlDbType.VarChar, false);
			AddColumn("ZAM_NrPlatnosci", SqlDbType.NVarChar, false);
			AddColumn("ZAM_KwotaZaplaty", SqlDbType.Decimal, false);
			AddColumn("ZAM_SymbolWaluty", SqlDbType.VarChar, false);
			AddColumn("ZAM_OpisWaluty", SqlDbType.VarChar, false);
			AddColumn("ZAM_IdKraju", SqlDbType.Int, false);
			AddColumn("ZAM_OpisSposobuPrzyjecia", SqlDbType.VarChar, false);
			AddColumn("ZAM_OpisSposobuWyslania", SqlDbType.VarChar, false);
			AddColumn("ZAM_OpisFormyPlatnosci", SqlDbType.VarChar, false);
			AddColumn("ZAM_OpisFormyWysylki", SqlDbType.VarChar, false);
			AddColumn("ZAM_OpisFormyWysylkiWszczegolowienie", SqlDbType.VarChar, false);
			AddColumn("ZAM_OpisFormyPlatnosciWszczegolowienie", SqlDbType.VarChar, false);
			AddColumn("ZAM_NIP", SqlDbType.NVarChar, false);
			AddColumn("ZAM_NrGlownegoPracownika", SqlDbType.NVarChar, false);
			AddColumn("ZAM_TerminPlatnosci", SqlDbType.NVarChar, false);
			AddColumn("ZAM_IdTypuDokOryginalu", SqlDbType.Int, false);
			AddColumn("ZAM_NumerPlatnosci", SqlDbType.Int, false);
			AddColumn("ZAM_OpisPlatnosciCalosc", SqlDbType.VarChar, false);
			AddColumn("ZAM_DataKwotyZaplatySystemowa", SqlDbType.DateTime, false);
			AddColumn("ZAM_IdTerminuPlatnosci", SqlDbType.Int, false);
			AddColumn("ZAM_NrKonta", SqlDbType.VarChar, false);
			AddColumn("ZAM_DataKwotyZaplaty", SqlDbType.DateTime, false);
			AddColumn("ZAM_IdZajetosci", SqlDbType.Int, false);
			AddColumn("ZAM_NrGlownegoProj", SqlDbType.Int, false);
			AddColumn("ZAM_CzyZaplata", SqlDbType.Bit, false);
			AddColumn("ZAM_RabatZaplaty_Kwota", SqlDbType.NVarChar, false);
			AddColumn("ZAM_RabatZaplaty_Symbol", SqlDbType.NVarChar, false);
			AddColumn("ZAM_RabatZaplaty_Opis", SqlDbType.NVarChar, false);
			AddColumn("ZAM_RabatZaplaty_Wartosc", SqlDbType.NVarChar, false);
			AddColumn("ZAM_OpisBankuPolski", SqlDbType.NVarChar, false);
			AddColumn("ZAM_OpisBankuZagranica", SqlDbType.NVarChar, false);
			AddColumn("Guid_Wersjonowania_Ostatnie", SqlDbType.UniqueIdentifier, false);
			// These overloads name a source besides the column itself; the join conditions below
			// refer to ZAM_DS_SY and ZAM_DS_GR registered here.
			AddColumn("PDKS", "ZAM_PDKS_MPK", SqlDbType.Int, false, null, null, false);
			AddColumn("PDKS", "ZAM_PDKS_GlownyNumer", SqlDbType.VarChar, false, null, null, false);
			AddColumn("PracaFKSF_SPZF_SlownikPrzypisaniaFormularzy", "ZAM_DS_SY", SqlDbType.NVarChar, false, null, null, false);
			AddColumn("PracaFKSF_SPZF_SlownikPrzypisaniaFormularzy", "ZAM_DS_GR", SqlDbType.NVarChar, false, null, null, false);
			AddColumn("PracaFKSF_SPZF_SlownikPrzypisaniaFormularzy", "ZAM_DS_ID", SqlDbType.Int, false, null, null, false);
			AddColumn("SchematFK", "ZAM_Schemat_FK_ID_SPKS", SqlDbType.Int, false, null, null, false);
			// "0 = 0" always holds, so that condition restricts nothing; the other two match the
			// order's ZAM_DS_SY and ZAM_DS_GR against DS_SY and DS_GR.
			AddJoinCondition("0 = 0", false);
			AddJoinCondition("ZAM_DS_SY = DS_SY", false);
			AddJoinCondition("ZAM_DS_GR = DS_GR", false);
		}

		public bool CzyWyslaneMailem(int idZamowienia)
		{
			// idZamowienia is an int, so the interpolated text holds only digits and an optional
			// minus sign.
			var res = ExecuteScalar($"SELECT ZAM_CzyWyslanyEMail_NarzedziaABSTIopri FROM {TableName} " +
			                        $"WHERE {IdColumn} = {idZamowienia}");
			return DataGettingHelper.ToBool(res);
		}
		public Guid DajGuidZamowienia(int idZamowienia)
		{
			// The column is written out by name here; it is the same column the constructor passes
			// as the id column.
			var res = ExecuteScalar($"SELECT ZAM_Guid FROM {TableName} " +
			                        $"WHERE ZAM_IdZamowieniaPodmiotowego = {idZamowienia}");
			return DataGettingHelper.ToGuid(res);
		}
		public string DajNumerZamowienia(int idZamowienia)
		{
			var res = ExecuteScalar($"SELECT ZAM_Numer FROM {TableName} " +
			                        $"WHERE {IdColumn} = {idZamowienia}");
			// string.Empty is passed as the fallback when the scalar cannot be turned into text.
			return DataGettingHelper.ToString(res, string.Empty);
		}

		public bool IstniejaZaliczkiDoZamowienia(string guidZamowienia)
		{
			// Counts orders flagged as advance invoices whose ZAM_IDOriginalu is the id of the
			// order with this Guid, first with ZAM_Typ 0. If the subquery finds no order, the
			// comparison with NULL matches nothing and the count is 0. If it finds more than one,
			// SQL Server raises an error.
			var liczbaZaliczek = DataGettingHelper.ToInt(ExecuteScalar(@"SELECT COUNT(ZAM_IdZamowieniaPodmiotowego) AS Liczba FROM dbo.PracaFKZZ_ZAM_ZamowieniePodmiotowe 
WHERE ZAM_JestFakturaZaliczkowa = 1 AND ZAM_Typ = 0 AND ZAM_IDOriginalu = (select ZAM_IdZamowieniaPodmiotowego from PracaFKZZ_ZAM_ZamowieniePodmiotowe where ZAM_Guid = @guid)", DajParametrGuidZamowienia(guidZamowienia)), 0);

			// The ZAM_Typ 14 query runs only when no type-0 advance exists; e.g. no type-0 rows
			// and one type-14 row give 0, then 1, so the result is true.
			if (liczbaZaliczek == 0)
				liczbaZaliczek = DataGettingHelper.ToInt(ExecuteScalar(@"SELECT COUNT(ZAM_IdZamowieniaPodmiotowego) AS Liczba FROM dbo.PracaFKZZ_ZAM_ZamowieniePodmiotowe 
WHERE ZAM_JestFakturaZaliczkowa = 1 AND ZAM_Typ = 14 AND ZAM_IDOriginalu = (select ZAM_IdZamowieniaPodmiotowego from PracaFKZZ_ZAM_ZamowieniePodmiotowe where ZAM_Guid = @guid)", DajParametrGuidZamowienia(guidZamowienia)), 0);

			return liczbaZaliczek > 0;
		}

		/// <summary>
		/// A fresh list is built for each query because one SqlParameter cannot belong to two
		/// parameter collections at once. A null Guid text is sent as an empty string, not as
		/// DBNull.
		/// </summary>
		private static List<SqlParameter> DajParametrGuidZamowienia(string guidZamowienia)
		{
			return new List<SqlParameter>
			{
				new SqlParameter("@guid", SqlDbType.VarChar)
				{
					Value = guidZamowienia ?? string.Empty
				}
			};
		}

		/// <summary>
		/// Every optional part is appended with a leading " AND ", and a leading AND is removed at
		/// the end. E.g. with dates off and the contractor filter on for IdKontrahenta 7, the text
		/// " AND ZAM_IdPodmiotu = 7 AND ZAM_Typ IN (0, 14)" becomes "ZAM_IdPodmiotu = 7 AND ZAM_Typ
		/// IN (0, 14)".
		/// </summary>
		public void SetFilter(CFiltrFaktur filtr)
		{
			ClearUserParameters();
			var querry = string.Empty;

			if (filtr.StatusDatyOdDo == FiltrStatus.Aktywny)
			{
				SetUserParameter("@DataOd", filtr.DataOd.Date);
				// The upper bound is midnight after DataDo and is compared with <, so the whole
				// DataDo day is included; e.g. DataDo of the 10th at 15:30 yields < the 11th at
				// 00:00.
				SetUserParameter("@DataDo", filtr.DataDo.Date.AddDays(1));

				querry += $"ZAM_DataWystawienia>=@DataOd";
				querry += $" AND ZAM_DataWystawienia<@DataDo";
			}
			// The contractor and subject filters both test ZAM_IdPodmiotu; when both are active,
			// both conditions are ANDed.
			if (filtr.StatusKontrahent == FiltrStatus.Aktywny)
				querry += $" AND ZAM_IdPodmiotu = {filtr.IdKontrahenta}";
			if (filtr.StatusPodmiot == FiltrStatus.Aktywny)
				querry += $" AND ZAM_IdPodmiotu = {filtr.IdPodmiotu}";

			querry += " AND ZAM_Typ IN (0, 14)";
			// Trim makes a leading " AND" start the string, so the StartsWith check below can see
			// it.
			querry = querry.Trim()
				.Replace("AND ANY", "AND (ANY");
			// Substring(4) drops the three letters of AND and the space after them.
			if (querry.StartsWith("AND"))
				querry = querry.Substring(4);

			SetFilter(querry);
		}

		/// <summary>
		/// nazwaPola is spliced into the SQL as a column name, so it must name a column of this
		/// table; the value is written as the literal 1 or 0.
		/// </summary>
		public void UstawPoleBitowe(int idZamowienia, string nazwaPola, bool wartosc)
		{
			if (wartosc)
				ExecuteQuery($@"UPDATE {TableName} SET {nazwaPola} = 1 WHERE {IdColumn} = {idZamowienia}");
			else
				ExecuteQuery($@"UPDATE {TableName} SET {nazwaPola} = 0 WHERE {IdColumn} = {idZamowienia}");
		}

		/// <summary>
		/// Recomputes the amount left to settle and a status code for one order, reading payment
		/// sums and the order's gross value in a single transaction before writing both results
		/// back.
		/// </summary>
		public void UstawStanZaplaty(Guid guidZamowienia)
		{
			try
			{
				var guid = guidZamowienia.ToString("D").ToUpper();

				OpenConnection();
				using (var trans = m_Connection.BeginTransaction("UstawStanZaplaty"))
				{
					m_Command.Transaction = trans;

					// The paid sum covers payment rows of this order that are not liquidated and
					// are also filtered on FZP_AnulujacaPlatnosc.
					m_Command.CommandText = $@"SELECT SUM(FZP_WartoscPlatnosci) FROM PracaFKFZ_FZP_FakturaZaliczkowaPlatnosci WHERE FZP_GuidZamowieniaFinansowego = '{guid}' 
AND (FZP_Likwidacja IS NULL OR FZP_Likwidacja=0) AND FZP_AnulujacaPlatnosc = '00000000-0000-0000-0000-000000000000'";
					var zaplacone = DataGettingHelper.ToDecimalRounded(m_Command.ExecuteScalar());

					// The settled sum adds FZP_Suma over non-liquidated rows, with no filter on
					// FZP_AnulujacaPlatnosc.
					m_Command.CommandText = $"SELECT SUM(FZP_Suma) FROM PracaFKFZ_FZP_FakturaZaliczkowaPlatnosci WHERE ((FZP_GuidZamowieniaFinansowego='{guid}') AND ((FZP_Likwidacja IS NULL) OR (FZP_Likwidacja=0)))";
					var rozliczone = DataGettingHelper.ToDecimalRounded(m_Command.ExecuteScalar());

					m_Command.CommandText = $"SELECT ZAM_WartoscBrutto FROM PracaFKZZ_ZAM_ZamowieniePodmiotowe WHERE ZAM_Guid = '{guid}'";
					var suma = DataGettingHelper.ToDecimalRounded(m_Command.ExecuteScalar());

					// E.g. gross 1000.00, settled 300.00 and paid 200.00 leave 500.00 after
					// rounding to two places.
					var pozostaloDoZaplacenia = Zaokraglanie.DecimalRound(suma - rozliczone - zaplacone, 2);

					// Status 5 is set for a negative remainder, 4 for exactly zero, and 2 when the
					// remainder is above zero but below the gross value. Otherwise it stays 0:
					// e.g. with gross 1000 and nothing settled or paid, the remainder 1000 is not
					// below 1000.
					var status = 0;
					if (pozostaloDoZaplacenia < 0)
						status = 5;
					if (pozostaloDoZaplacenia == 0)
						status = 4;
					if (pozostaloDoZaplacenia > 0 && pozostaloDoZaplacenia < suma)
						status = 2;
					// The parameters go onto the shared m_Command and are cleared in finally, so
					// later commands on it start without them.
					m_Command.Parameters.Add("@pozostalo_zaplacic", SqlDbType.Money).Value = pozostaloDoZaplacenia;
					m_Command.Parameters.Add("@statuspkfz", SqlDbType.Int).Value = status;

					m_Command.CommandText = $"update PracaFKZZ_ZAM_ZamowieniePodmiotowe SET ZAM_PkFZ_PozostaloDoRozliczenia = @pozostalo_zaplacic, ZAM_PkFZ_Status = @statuspkfz WHERE Zam_Guid = '{guid}' ";
					m_Command.ExecuteNonQuery();

					trans.Commit();
				}
			}
			finally
			{
				CloseConnection();
				// The shared command's transaction and parameters are reset even when a step
				// throws. The using block disposes the transaction, which rolls back work that was
				// not committed.
				m_Command.Transaction = null;
				m_Command.Parameters.Clear();
			}
		}

		/// <summary>
		/// Deletes an order, its value rows and matching advance-payment rows in one transaction,
		/// then renumbers the remaining orders.
		/// </summary>
		public void UsunZamowienie(int idZamowienia)
		{
			try
			{
				OpenConnection();
				var nrGmr = -1;
				var guidKt = Guid.Empty;

				using (var trans = m_Connection.BeginTransaction("UpdatePrzesunNumerkiPracaFKFZ_ZAM_ZamowieniePodmiotowywWierszPozaNumerkami"))
				{
					m_Command.Transaction = trans;

					// The GMR number and contractor Guid are read before the delete, since the row
					// is gone afterwards. The INNER JOIN drops orders without a matching
					// contractor row. With no row, nrGmr stays -1 and guidKt stays Guid.Empty.
					using (var reader = ExecuteReader($@"SELECT ZAM_GMRGlownyNumer, ZAM_ID_SPKS, ZAM_IdPodmiotu, PODM_GUIDKontrahenta FROM {TableName} " +
					                                  $@"INNER JOIN PracaFKSP_SPKS_DaneKontrahentowSprzedazy ON ZAM_ID_SPKS = PODM_ID_SPKS " +
					                                  $@"WHERE {IdColumn} = {idZamowienia}"))
						if (reader.Read())
						{
							nrGmr = DataGettingHelper.ToInt(reader["ZAM_GMRGlownyNumer"], -1);
							guidKt = DataGettingHelper.ToGuid(reader["PODM_GUIDKontrahenta"]);
						}

					m_Command.CommandText = $@"DELETE FROM {TableName} WHERE {IdColumn} = {idZamowienia}";
					m_Command.ExecuteNonQuery();

					m_Command.CommandText = $@"DELETE FROM PracaFKZZ_ZW_ZamowieniePodmiotoweWarosci WHERE ZW_ID_ZAM = {idZamowienia}";
					m_Command.ExecuteNonQuery();

					// Only payment rows matched by this integer order id whose
					// FZP_GuidZamowieniaFinansowego is the all-zero Guid are deleted.
					m_Command.CommandText = $@"DELETE FROM PracaFKFZ_FZP_FakturaZaliczkowaPlatnosci WHERE ([FZP_GuidZamowieniaFinansowego] = '00000000-0000-0000-0000-000000000000') AND ([FZP_IdZamowieniaFinansowego] = {idZamowienia})";
					m_Command.ExecuteNonQuery();

					m_Command.Transaction.Commit();
				}

				// Renumbering runs after the commit, outside the transaction, with the values
				// captured before the delete.
				PrzesunLinieNumeracjiWLewo(new KluczNumeracji(nrGmr, guidKt));
			}
			finally
			{
				CloseConnection();
			}
		}

		public DataRow DajZamowienie(int idZamowienia)
		{
			// Rows[0] throws IndexOutOfRangeException when no order has this id.
			return GetRow(idZamowienia).Tables[TableName].Rows[0];
		}

		public DataRow DajZamowienie(Guid guidZamowienia)
		{
			// ZAM_Guid is registered as VarChar, so the Guid is matched as upper-case "D" text.
			return GetRow("ZAM_Guid", guidZamowienia.ToString("D").ToUpper()).Tables[TableName].Rows[0];
		}

		public DataRow UtworzNoweZamowienie(DatabaseObjectProvider.FakturyZaliczkowe.CZamowienie zamowienie)
		{
			var kompletNumerow = DajNowyKompletNumerow(zamowienie);

			// A non-blank number on the order is kept; otherwise the formatted number from the new
			// set is used, while OstatniGMR and Format are always taken from the set.
			zamowienie.NrZamowienia = string.IsNullOrWhiteSpace(zamowienie.NrZamowienia) ? kompletNumerow.NumerSformatowany : zamowienie.NrZamowienia;
			zamowienie.NrOstatniGMR = kompletNumerow.OstatniGMR;
			zamowienie.FormatNumeru = kompletNumerow.Format;

			var dataSet = GetEmptyDataSet();
			var newRow = dataSet.Tables[0].NewRow();
			DatabaseObjectProvider.FakturyZaliczkowe.CZamowienie.WriteRow(zamowienie, newRow);
			dataSet.Tables[0].Rows.Add(newRow);
			// The order is then read back by zamowienie.Guid; if no row has that Guid,
			// DajZamowienie throws at Rows[0].
			UpdateData();

			return DajZamowienie(zamowienie.Guid);
		}

		private void PrzesunLinieNumeracjiWLewo(KluczNumeracji klucz)
		{
			try
			{
				OpenConnection();

				// klucz.IDPodmiotu is compared with ZAM_GMRGlownyNumer and
				// klucz.GuidLiniiNumeracji with ZAM_ID_SPKS; the key is built from the GMR number
				// and contractor Guid read before the delete.
				m_Command.CommandText = $@"SELECT {IdColumn} FROM {TableName} WHERE ZAM_GMRGlownyNumer = {klucz.IDPodmiotu} AND ZAM_ID_SPKS = '{klucz.GuidLiniiNumeracji}'";
				var id = m_Command.ExecuteScalar();
				// No matching row makes ExecuteScalar return null, not DBNull; DBNull is returned
				// only for a NULL id value. Both are handled by the else branch.
				if (id != null && id != DBNull.Value)
				{
					m_Command.CommandText =
						$@"SELECT MIN(ZAM_GMRGlownyNumer) FROM {TableName} WHERE {IdColumn} > {(int)id} GROUP BY ZAM_GMRGlownyNumer ORDER BY ZAM_GMRGlownyNumer";
					var glownyNumerGMR = m_Command.ExecuteScalar();
					if (glownyNumerGMR != null && glownyNumerGMR != DBNull.Value)
						PrzesunLinieNumeracjiWLewo((long)glownyNumerGMR, klucz);
				}
				else
				{
					// 0 is passed when no row is found or the id value is NULL.
					PrzesunLinieNumeracjiWLewo(0L, klucz);
				}
			}
			finally
			{
				CloseConnection();
			}
		}

		private void PrzesunLinieNumeracjiWLewo(long idOstatniejKorygowanej, KluczNumeracji klucz)
		{
			// The id column name, the starting GMR value and the numbering key are handed to
			// UstawNumerGMR, which does the renumbering.
			UstawNumerGMR("ZAM_IdZamowieniaPodmiotowego", idOstatniejKorygowanej, klucz);
		}
	}
}
