/*
 * Maps the Paragony receipt table onto the BaseNavigable base and adds the receipt operations
 * built on it. The constructor registers every column and join that the base uses, so the other
 * methods rely on it having run. Payments in TabelaPlatnosci and VAT lines in TabelaPolRVAT are
 * read to set the amount still due and the rounding status. They are deleted when a receipt is
 * marked deleted, and UsunParagon then recomputes the GMR counter through UstawLiczniki. Both of
 * those methods, and UstawDoZaplaty, work through the instance's shared m_Command.
 */
using BaseClasses;
using BaseClasses.Consts;
using BaseClasses.Enums;
using static BaseClasses.Enums.Filtr;
using BaseClasses.Filters;
using BaseClasses.Helpers;
using BaseClasses.Models;
using BaseClasses.PriceComputator;
using System;
using System.Data;
using System.Data.SqlClient;

namespace DatabaseLibraries
{
	/// <summary>
	/// Klasa do obsługi hendlowania danych na tabelę Paragony
	/// </summary>
	public class NavBDParagony : BaseNavigable
	{
		/// <summary>
		/// Specjalny konstruktor klasy
		/// </summary>
		public NavBDParagony()
			: base("Paragony", ParagonConstans.IDPARAGONU)
		{
			this.AddColumn(ParagonConstans.IDPARAGONU, SqlDbType.Int, false, null, null);
			this.AddColumn(ParagonConstans.ID_PODMIOTU, SqlDbType.Int, false, null, null);
			this.AddColumn(ParagonConstans.ID_UZYTKOWNIKA, SqlDbType.Int, false, null, null);
			this.AddColumn(ParagonConstans.ID_MAGAZYNU, SqlDbType.Int, false, null, null);
			this.AddColumn(ParagonConstans.OPERACJA_MAGAZYNOWA, SqlDbType.Int, false, null, null);
			this.AddColumn(ParagonConstans.ID_OPERATORA, SqlDbType.Int, false, null, null);
			this.AddColumn(ParagonConstans.GUID, SqlDbType.UniqueIdentifier, false, null, null);
			this.AddColumn(ParagonConstans.NUMER_PARAGONU, SqlDbType.VarChar, false, null, null);
			this.AddColumn(ParagonConstans.NUMERACJA_GMR, SqlDbType.BigInt, false, null, null);
			this.AddColumn(ParagonConstans.NUMER_GMR, SqlDbType.NVarChar, false, null, null);
			this.AddColumn(ParagonConstans.DATA_WYSTAWIENIA, SqlDbType.DateTime, false, null, null);
			this.AddColumn(ParagonConstans.DATA_SPRZEDAZY, SqlDbType.DateTime, false, null, null);
			this.AddColumn(ParagonConstans.NUMER_RACHUNKU_LICZNIKA, SqlDbType.VarChar, false, null, null);
			this.AddColumn(ParagonConstans.SYMBOL_FISKALNY, SqlDbType.VarChar, false, null, null);
			this.AddColumn(ParagonConstans.PUNKTY, SqlDbType.NVarChar, false, null, null);
			this.AddColumn(ParagonConstans.WARTOSC_BRUTTO, SqlDbType.Float, false, null, null);
			this.AddColumn(ParagonConstans.WARTOSC_NETTO, SqlDbType.Float, false, null, null);
			this.AddColumn(ParagonConstans.KWOTA_VAT, SqlDbType.Float, false, null, null);
			this.AddColumn(ParagonConstans.KURS, SqlDbType.Float, false, null, null);
			this.AddColumn(ParagonConstans.ID_RODZAJU_PLATNOSCI, SqlDbType.Int, false, null, null);
			this.AddColumn(ParagonConstans.PLATNOSC, SqlDbType.VarChar, false, null, null);
			this.AddColumn(ParagonConstans.NR_REJESTRACYJNY, SqlDbType.VarChar, false, null, null);
			this.AddColumn(ParagonConstans.RABAT_PROCENT, SqlDbType.Decimal, false, null, null);
			this.AddColumn(ParagonConstans.ID_TNS, SqlDbType.Int, false, null, null);
			this.AddColumn(ParagonConstans.FLAGI, SqlDbType.Int, false, null, null);
			this.AddColumn(ParagonConstans.STATUS, SqlDbType.Int, false, null, null);
			this.AddColumn(ParagonConstans.ZABLOKOWANY, SqlDbType.Bit, false, null, null);
			this.AddColumn(ParagonConstans.DODATKOWE, SqlDbType.Bit, false, null, null);
			// bUsuniety is registered by its literal name, and UsunParagon and UtworzNowyParagon
			// write it by the same literal, so a rename has to change all of them together.
			this.AddColumn("bUsuniety", SqlDbType.Bit, false, null, null);
			this.AddColumn(ParagonConstans.ADRES, SqlDbType.VarChar, false, null, null);
			this.AddColumn(ParagonConstans.OPIS, SqlDbType.NVarChar, false, null, null);
			this.AddColumn(ParagonConstans.KLUCZ_REZERWACJI_MAGAZYNU, SqlDbType.VarChar, false, null, null);
			this.AddColumn(ParagonConstans.LOGIN_UZYTKOWNIKA, SqlDbType.VarChar, false, null, null);
			this.AddColumn(ParagonConstans.FLAGI_V1, SqlDbType.VarChar, false, null, null);
			this.AddColumn(ParagonConstans.STAWKI_VAT, SqlDbType.VarChar, false, null, null);
			this.AddColumn(ParagonConstans.LOGIN_UZYTKOWNIKA_ANULUJACEGO, SqlDbType.VarChar, false, null, null);
			this.AddColumn(ParagonConstans.ID_WAL_DOSTAWY, SqlDbType.VarChar, false, null, null);
			this.AddColumn(ParagonConstans.ID_WAL_STORNA, SqlDbType.VarChar, false, null, null);
			this.AddColumn(ParagonConstans.RODZAJ_PARAGONU, SqlDbType.Int, false, null, null);
			this.AddColumn(ParagonConstans.ID_PRACOWNIKA_SPRZEDAJACEGO, SqlDbType.Int, false, null, null);
			this.AddColumn(ParagonConstans.OPIS_APLIKACYJNY, SqlDbType.VarChar, false, null, null);
			this.AddColumn(ParagonConstans.DATA_OSTATNIEGO_POBRANIA_PARAGONU, SqlDbType.DateTime, false, null, null);
			this.AddColumn(ParagonConstans.WARTOSC_KREDYTU, SqlDbType.Int, false, null, null);
			this.AddColumn(ParagonConstans.LOGIN_UZYTKOWNIKA_MODYFIKUJACEGO, SqlDbType.VarChar, false, null, null);
			this.AddColumn(ParagonConstans.DATA_OSTATNIEJ_MODYFIKACJI, SqlDbType.DateTime, false, null, null);
			this.AddColumn(ParagonConstans.ID_FAKTURY, SqlDbType.Int, false, null, null);
			this.AddColumn(ParagonConstans.ID_PKP, SqlDbType.Int, false, null, null);
			this.AddColumn(ParagonConstans.FLAGA_EKSPORTU_MAKSYMATOR, SqlDbType.Bit, false, null, null);
			this.AddColumn(ParagonConstans.FLAGA_EKSPORTU_ENEMAR, SqlDbType.Bit, false, null, null);
			this.AddColumn(ParagonConstans.FLAGA_PRZETWORZONY_POBRANIE_DOKUMENTU_KSIEGOWEGO, SqlDbType.Bit, false, null, null);
			this.AddColumn(ParagonConstans.ID_TRANSAKCJI, SqlDbType.Int, false, null, null);
			this.AddColumn(ParagonConstans.ID_RAPORTU_DOBOWEGO, SqlDbType.Int, false, null, null);
			this.AddColumn(ParagonConstans.FLAGI_POBRANIA_DOKUMENTU_KSIEGOWEGO, SqlDbType.NVarChar, false, null, null);
			this.AddColumn(ParagonConstans.STATUS_ZATWIERDZENIA_DOKUMENTU_KSIEGOWEGO, SqlDbType.NVarChar, false, null, null);
			this.AddColumn(ParagonConstans.STATUS_POBRANIA_DOKUMENTU_KSIEGOWEGO, SqlDbType.NVarChar, false, null, null);
			// uGuidLiniiNumeracji is also registered by literal name, and UsunParagon,
			// UtworzNowyParagon and UstawLiczniki use the same text.
			this.AddColumn("uGuidLiniiNumeracji", SqlDbType.UniqueIdentifier, false, null, null);
			// The next columns come from joined tables, and each call carries the JOIN text that
			// brings its source table in; here Faktury supplies the full invoice number through
			// nIDFaktury.
			this.AddColumn(FakturyConst.NUMER_PELNY, "LEFT JOIN Faktury ON Paragony.nIDFaktury = Faktury.nIDFaktury", SqlDbType.VarChar, false, null, null, false);
			this.AddColumn(TabelaKategoriiPodmiotu.NAZWA, "LEFT JOIN TabelaKategoriiPodmiotow ON Podmioty.nKategoria = TabelaKategoriiPodmiotow.nID", SqlDbType.NVarChar, false, null, null, false);
			this.AddColumn(TabelaKategoriiPodmiotu.NAZWA, "LEFT JOIN TabelaKategoriiPodmiotow ON Paragony.nIDPKP = TabelaKategoriiPodmiotow.nID", SqlDbType.NVarChar, false, null, null, false);
			this.AddColumn(TabelaKategoriiPodmiotu.NAZWA, "LEFT JOIN Kontrahenci ON Paragony.nIDPodmiotu = Kontrahenci.nIDKontrahenta", SqlDbType.Int, false, null, null, false);
			// The Faktury and TabelaKategoriiPodmiotow joins are registered on their own as well,
			// with the same text as in the column calls above.
			this.AddJoinCondition("LEFT JOIN Faktury ON Paragony.nIDFaktury = Faktury.nIDFaktury", false);
			this.AddJoinCondition("LEFT JOIN TabelaKategoriiPodmiotow ON Podmioty.nKategoria = TabelaKategoriiPodmiotow.nID", false);
		}

		#region Public Methods

		/// <summary>
		/// Pobiera flagi paragonu.
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static int? PobierzFlage(int id)
		{ return CBDBaseConnection.GetNullableIntScalar($"SELECT Paragony.nFlagi FROM Paragony WHERE nIDParagonu = {id}"); }

		/// <summary>
		/// Reads cNumerParagonu for this id as one scalar through the static connection helper, so
		/// it needs no instance.
		/// </summary>
		public static string PobierzNumerParagonu(int id)
		{
			return CBDBaseConnection.GetStringScalar($"SELECT cNumerParagonu FROM Paragony WHERE nIDParagonu={id}");
		}

		/// <summary>
		/// Metoda zwracająca jeden wiersz na podstawie guida
		/// </summary>
		/// <param name="paragonGuid"></param>
		/// <returns></returns>
		public DataRow DajParagon(Guid paragonGuid)
		{
			// GetRow fills a DataSet whose table is named after TableName. Rows[0] expects a
			// receipt with this guid, and DataRowCollection throws IndexOutOfRangeException when
			// none matched.
			return this.GetRow(ParagonConstans.GUID, paragonGuid).Tables[this.TableName].Rows[0];
		}

		/// <summary>
		/// Metoda zwracająca jeden wiersz na podstawie id paragonu
		/// </summary>
		/// <param name="idParagonu"></param>
		/// <returns></returns>
		public DataRow DajParagon(int idParagonu)
		{
			return this.GetRow(idParagonu).Tables[this.TableName].Rows[0];
		}

		/// <summary>
		/// Oblicza łączną sumę płatności przypisanych do danego paragonu.
		/// </summary>
		/// <param name="idParagonu"></param>
		/// <returns></returns>
		public decimal IleZaplacono(int idParagonu)
		{
			// Sums every payment row linked by nTZ_IDParagonu and rounds the total to two places;
			// UstawDoZaplaty reads the same total inside its transaction.
			return this.ExecuteScalar($"SELECT SUM(nKwota) FROM TabelaPlatnosci WHERE nTZ_IDParagonu = {idParagonu}").ToDecimalRounded(decimal.Zero, 2);
		}

		/// <summary>
		/// Ustawia filtr na paragonach na podstawie obiektu do filtrowania.
		/// </summary>
		/// <param name="filtr"></param>
		public void SetFilter(CFiltrParagon filtr)
		{
			// The clause is built as a chain of " AND ..." fragments. When the date range is off,
			// the chain starts with AND, and the trim and Substring(4) below remove it.
			string whereClause = string.Empty;
			ClearUserParameters();
			if (filtr.StatusDatyOdDo == Status.Aktywny)
			{
				whereClause += " Paragony.dDataSprzedazy >= @parDateFrom";
				whereClause += " AND Paragony.dDataSprzedazy < @parDateTo";
				SetUserParameter(FiltrPodstawowy.PARAM_DATAOD, filtr.DataOd.Date);
				// The upper bound is the start of the day after DataDo with a strict less-than, so
				// sales on DataDo itself are included, as in the ID variant.
				SetUserParameter(FiltrPodstawowy.PARAM_DATADO, filtr.DataDo.Date.AddDays(1));
			}
			if (filtr.StatusUzytkownik == Status.Aktywny)
			{
				whereClause += " AND Paragony.nIDUzytkownika = " + filtr.IdUzytkownika;
			}
			if (filtr.StatusBlokada == Status.Aktywny)
			{
				if (filtr.Blokada == Blokada.Odblokowane)
				{
					whereClause += " AND Paragony.bZablokowany = 0";
				}
				if (filtr.Blokada == Blokada.Zablokowane)
				{
					whereClause += " AND Paragony.bZablokowany = 1";
				}
			}
			if (filtr.StatusPodmiot == Status.Aktywny)
			{
				whereClause += " AND Paragony.nIDPodmiotu = " + filtr.IdPodmiotu;
			}

			// Receipts with bit 4 set in nFlagi are always left out. The IS NULL branch is needed
			// because NULL & 4 yields NULL in SQL, which would otherwise drop receipts that have
			// no flags.
			whereClause += " AND (((Paragony.nFlagi & 4) <> 4) OR (Paragony.nFlagi IS NULL))";
			whereClause = whereClause.Trim().Replace(FiltrPodstawowy.SLASH_JUSTOWNIK, FiltrPodstawowy.PODWOJNY_SLASH_JUSTOWNIK);
			// Example: with only the user filter active for user 5, the trimmed text is "AND
			// Paragony.nIDUzytkownika = 5 AND (((..." and Substring(4) leaves
			// "Paragony.nIDUzytkownika = 5 AND ...".
			if (whereClause.StartsWith("AND "))
			{
				whereClause = whereClause.Substring(4);
			}
			base.SetFilter(whereClause);
		}

		/// <summary>
		/// Ustawia do zapłaty i status zaokrąglania po sumcie, należy ją wołać po operacji związanej z płatnościami.
		/// </summary>
		/// <param name="idParagonu"></param>
		public void UstawDoZaplaty(int idParagonu)
		{
			// Both sums and the update run in one transaction on the shared m_Command, so the
			// amount due and the status are written from totals read in that same transaction.
			try
			{
				this.OpenConnection();
				using (SqlTransaction transaction = this.m_Connection.BeginTransaction("Ustaw do zapłaty"))
				{
					this.m_Command.Transaction = transaction;
					// Parameters are cleared before each statement because m_Command is shared;
					// adding @paramIdParagonu again without clearing would give the command two
					// parameters with that name.
					this.m_Command.Parameters.Clear();
					this.m_Command.Parameters.AddWithValue("@paramIdParagonu", idParagonu);
					m_Command.CommandText = "SELECT SUM(nKwota) FROM TabelaPlatnosci WHERE nTZ_IDParagonu = @paramIdParagonu";
					decimal kwotaLacznieZaplacona = m_Command.ExecuteScalar().ToDecimalRounded(2);
					m_Command.Parameters.Clear();
					this.m_Command.Parameters.AddWithValue("@paramIdParagonu", idParagonu);
					// The total due is the summed gross value, which already includes VAT, from
					// the VAT lines of this receipt.
					m_Command.CommandText = "SELECT SUM(nWartoscBrutto) FROM TabelaPolRVAT WHERE nIDRejestru = @paramIdParagonu";
					decimal wartoscDlaTabeliPolRVAT = m_Command.ExecuteScalar().ToDecimalRounded(2);
					// The amount due is the VAT gross total minus what has been paid, rounded to
					// two places, so a negative value means the receipt is overpaid.
					decimal roznica = Zaokraglanie.DecimalRound(wartoscDlaTabeliPolRVAT - kwotaLacznieZaplacona, 2);
					int statusZaokraglaniaPoSumcie = 0;
					// Example: gross 100.00 and paid 30.00 give 70.00, which is positive, below
					// 100.00 and backed by a payment, so the status is 2. Paid 100.00 gives 0 and
					// status 4, and paid 120.00 gives -20.00 and status 5. With nothing paid the
					// difference is 100.00, which is not below the total, so the status stays 0.
					if (roznica < 0.0M)
					{
						statusZaokraglaniaPoSumcie = 5;
					}
					else if (roznica == 0.0M)
					{
						statusZaokraglaniaPoSumcie = 4;
					}
					else if (roznica > 0.0M && roznica < wartoscDlaTabeliPolRVAT && kwotaLacznieZaplacona > 0.0M)
					{
						statusZaokraglaniaPoSumcie = 2;
					}
					this.m_Command.Parameters.Clear();
					this.m_Command.Parameters.AddWithValue("@paramKwotaDoZaplaty", roznica);
					this.m_Command.Parameters.AddWithValue("@paramStatusZaokraglania", statusZaokraglaniaPoSumcie);
					this.m_Command.CommandText = string.Format("UPDATE Paragony SET nKwotadoZaplaty = @paramKwotaDoZaplaty,  nStatus = @paramStatusZaokraglania WHERE nIDParagonu = {0}", idParagonu);
					this.m_Command.ExecuteNonQuery();
					transaction.Commit();
					this.m_Command.Parameters.Clear();
				}
				// The transaction is detached after the commit, so later commands on the shared
				// m_Command do not run under a finished transaction.
				this.m_Command.Transaction = null;
			}
			catch
			{
				// The error is rethrown after rollback, so callers learn that the receipt keeps its
				// old values.
				this.m_Command.Transaction?.Rollback("Ustaw do zapłaty");
				throw;
			}
			finally
			{
				this.CloseConnection();
			}
		}

		/// <summary>
		/// Ustawia powiązanie paragonu z fakturą
		/// </summary>
		/// <param name="idParagonu"></param>
		/// <param name="idFaktury"></param>
		public void UstawNumerFaktury(int idParagonu, int idFaktury)
		{
			// Linking overwrites any earlier nIDFaktury, and UsunPowiazanieDoFaktury undoes it for
			// every receipt of that invoice.
			this.ExecuteQuery($"UPDATE Paragony SET nIDFaktury = {idFaktury} WHERE nIDParagonu = {idParagonu}");
		}

		/// <summary>
		/// Ustawia  lub zeruje bit flagi na paragonie.
		/// </summary>
		/// <param name="idParagonu"></param>
		/// <param name="nazwaPola"></param>
		/// <param name="wartosc"></param>
		public void UstawPoleBitowe(int idParagonu, string nazwaPola, bool wartosc)
		{
			// nazwaPola goes into the SQL text as a column name, so it must name a column of this
			// table; only 1 or 0 is ever written to it.
			if (wartosc)
			{
				this.ExecuteQuery($"UPDATE {this.TableName} SET {nazwaPola} = 1 WHERE {ParagonConstans.IDPARAGONU} = {idParagonu}");
			}
			else
			{
				this.ExecuteQuery($"UPDATE {this.TableName} SET {nazwaPola} = 0 WHERE {ParagonConstans.IDPARAGONU} = {idParagonu}");
			}
		}

		/// <summary>
		/// Ustawia znacznik usunięcia na rekordzie w Paragonach oraz zeruje wartość kwoty do zapłaty ustawia statu na anulowany.
		/// </summary>
		/// <param name="idParagonu"></param>
		public void UsunParagon(int idParagonu)
		{
			try
			{
				this.OpenConnection();
				// These defaults stay in place when no receipt has this id, and UstawLiczniki then
				// runs with them.
				int idPodmiotu = -1;
				Guid guidLiniiNumeracji = Guid.Empty;
				// ISNULL keeps uGuidLiniiNumeracji from coming back as DBNull, so ToGuid always
				// gets a value.
				using (SqlDataReader dataReader = this.ExecuteReader(string.Format("SELECT nIDPodmiotu, ISNULL(uGuidLiniiNumeracji, '00000000-0000-0000-0000-000000000000') AS uGuidLiniiNumeracji FROM {0} WHERE {1} = {2}", this.TableName, this.IdColumn, idParagonu)))
				{
					if (dataReader.Read())
					{
						idPodmiotu = dataReader["nIDPodmiotu"].ToInt(-1);
						guidLiniiNumeracji = dataReader["uGuidLiniiNumeracji"].ToGuid();
					}
				}
				// The receipt row is kept and only marked deleted, with zero gross value and
				// status 3. It keeps its nNumerGMR, so the MAX in UstawLiczniki still counts its
				// number.
				m_Command.CommandText = string.Format("UPDATE {0} SET bUsuniety = 1, nWartoscBrutto = 0, nStatus = 3 WHERE nIDParagonu = {1}", this.TableName, idParagonu);
				m_Command.ExecuteNonQuery();
				// The VAT lines and then the payments of the receipt are removed outright, after
				// the receipt row has been marked.
				this.m_Command.CommandText = string.Format("DELETE FROM TabelaPolRVAT WHERE nIDRejestru = {0}", idParagonu);
				this.m_Command.ExecuteNonQuery();
				this.ExecuteQuery($"DELETE FROM TabelaPlatnosci WHERE {"nTZ_IDParagonu"} = {idParagonu}");
				// The counter is recomputed last, for the partner and numbering line read before
				// the row was changed.
				this.UstawLiczniki(new KluczNumeracji (idPodmiotu, guidLiniiNumeracji));
			}
			finally
			{
				this.CloseConnection();
			}
		}

		/// <summary>
		/// Usuwa powiązanie z fakturą
		/// </summary>
		/// <param name="idFaktury"></param>
		public void UsunPowiazanieDoFaktury(int idFaktury)
		{
			this.ExecuteQuery($"UPDATE {this.TableName} SET nIDFaktury = NULL WHERE nIDFaktury = {idFaktury}");
		}

		/// <summary>
		/// Tworzy pusty wiersz dla paragonu i zwraca ten wiersz.
		/// </summary>
		/// <param name="idPodmiotu"></param>
		/// <returns></returns>
		public DataRow UtworzNowyParagon(int idPodmiotu)
		{
			// nIDParagonu is not set on the new row, so this guid is the key that reads it back
			// after UpdateData.
			Guid newGuid = Guid.NewGuid();
			DataSet emptyDataSet = this.GetEmptyDataSet();
			DataRow dataRow = emptyDataSet.Tables[0].NewRow();
			dataRow["nIDPodmiotu"] = idPodmiotu;
			dataRow[ParagonConstans.GUID] = newGuid;
			// A new receipt starts on the main numbering line with status 1 and kind 2, unlocked,
			// not extra and not deleted. Both timestamps take the current local time.
			dataRow["uGuidLiniiNumeracji"] = Numeracja.LINIA_GLOWNA;
			dataRow[ParagonConstans.STATUS] = 1;
			dataRow[ParagonConstans.RODZAJ_PARAGONU] = 2;
			dataRow["bZablokowany"] = false;
			dataRow["bDodatkowe"] = false;
			dataRow["bUsuniety"] = false;
			dataRow[ParagonConstans.DATA_OSTATNIEGO_POBRANIA_PARAGONU] = DateTime.Now;
			dataRow[ParagonConstans.DATA_OSTATNIEJ_MODYFIKACJI] = DateTime.Now;
			emptyDataSet.Tables[0].Rows.Add(dataRow);
			UpdateData();
			return DajParagon(newGuid);
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// Ustawia liczniki na parametry transakcji.
		/// </summary>
		private void UstawLiczniki(KluczNumeracji kluczNumeracji)
		{
			// Finds the highest GMR number for the partner and numbering line and passes on a
			// smaller number from that key, or 0 when the key has no receipts.
			try
			{
				this.OpenConnection();
				m_Command.CommandText = $"SELECT MAX(nNumerGMR) FROM {this.TableName} WHERE nIDPodmiotu = {kluczNumeracji.IDPodmiotu} AND uGuidLiniiNumeracji = '{kluczNumeracji.GuidLiniiNumeracji}'";
				object scalar = this.m_Command.ExecuteScalar();
				// MAX over no rows still returns one row holding NULL, which ExecuteScalar gives
				// back as DBNull; in that case the counter is reset to 0.
				if (scalar != DBNull.Value)
				{
					// The value is converted to long, whatever integer type nNumerGMR comes back
					// as.
					long value = Convert.ToInt64(scalar);
					// This takes the number of the newest receipt that has a smaller number,
					// within this partner and numbering line only.
					this.m_Command.CommandText = $"SELECT {"nNumerGMR"} FROM {this.TableName} WHERE {"nIDParagonu"} = (SELECT MAX({"nIDParagonu"}) FROM {this.TableName} WHERE {"nNumerGMR"}<{value} AND nIDPodmiotu = {kluczNumeracji.IDPodmiotu} AND uGuidLiniiNumeracji = '{kluczNumeracji.GuidLiniiNumeracji}')";
					object numerGMR = this.m_Command.ExecuteScalar();
					// When no receipt has a smaller number, the outer query matches no row, and
					// ExecuteScalar then returns null rather than DBNull, so both are checked. In
					// that case UstawNumerGMR is not called.
					if (numerGMR != null && numerGMR != DBNull.Value)
					{
						// Example: numbers 1, 2 and 3 for one partner and line give a value of 3.
						// The inner query picks the receipt with the highest id among numbers 1
						// and 2, and if that receipt has number 2 the counter is set to 2.
						this.UstawNumerGMR(this.TableName, Convert.ToInt64(numerGMR), kluczNumeracji);
					}
				}
				else
				{
					this.UstawNumerGMR(this.TableName, 0L, kluczNumeracji);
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
