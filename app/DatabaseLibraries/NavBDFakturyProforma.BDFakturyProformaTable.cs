/*
 * Maps the BDFakturyProforma table and its joined contractor, entity and form tables for a
 * navigable grid, and adds the proforma-specific reads and writes around it. The constructor
 * registers columns and join conditions with BaseNavigable, SetFilter turns a CFiltrFaktur into
 * the WHERE text the base class applies, and the other methods run single SQL statements through
 * the inherited connection and command. The methods that take several steps (UstawDoZaplaty,
 * UsunFakture, UtworzNowaFakture, ZwolnijNumer) share the m_Command object, so they reset its
 * parameters and transaction between statements. UsunFakture ends by calling ZwolnijNumer with the
 * entity and numbering line it read before deleting.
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
using BaseClasses.PriceComputator;

namespace DatabaseLibraries
{
	/// <summary>
	/// Navigable view of proforma invoices whose key column is ID; the base class receives the
	/// table name, the key column and an empty third argument.
	/// </summary>
	public class NavBDFakturyProforma : BaseNavigable
	{
		public NavBDFakturyProforma()
			: base("BDFakturyProforma", "ID", string.Empty)
		{
			AddColumn("ID", SqlDbType.Int, false);
			AddColumn("GuidInfoOnline", SqlDbType.UniqueIdentifier, false);
			AddColumn("IDPodmiotu", SqlDbType.Int, false);
			AddColumn("IDSubPodmiotu", SqlDbType.Int, false);
			AddColumn("IDFormyPlatnosci", SqlDbType.Int, false);
			AddColumn("IDKontrahenta", SqlDbType.Int, false);
			AddColumn("IDOperatora", SqlDbType.Int, false);
			AddColumn("IDStatusuFaktury", SqlDbType.Int, false);
			AddColumn("NumerFaktury", SqlDbType.VarChar, false);
			AddColumn("NumerNKSeF", SqlDbType.BigInt, false);
			AddColumn("NumerFakturyKorygowanej", SqlDbType.NVarChar, false);
			AddColumn("OstatniaEdycja", SqlDbType.VarChar, false);
			AddColumn("DataOstatniejEdycji", SqlDbType.DateTime, false);
			AddColumn("CzyJestZapisana", SqlDbType.Int, false);
			AddColumn("DataWystawienia", SqlDbType.DateTime, false);
			AddColumn("DataSprzedazy", SqlDbType.DateTime, false);
			AddColumn("DataZaplaty", SqlDbType.DateTime, false);
			AddColumn("IDSposobuZaplaty", SqlDbType.Int, false);
			AddColumn("IloscZaokraglenPoWydruku", SqlDbType.Int, false);
			AddColumn("IloscZaokraglenPoWydrukuKopia", SqlDbType.Int, false);
			AddColumn("DniPoTerminie", SqlDbType.Int, false);
			AddColumn("Platnik", SqlDbType.NVarChar, false);
			AddColumn("NipPlatnika", SqlDbType.VarChar, false);
			AddColumn("RegonPlatnika", SqlDbType.VarChar, false);
			AddColumn("Rabat", SqlDbType.Float, false);
			AddColumn("Razem", SqlDbType.Float, false);
			AddColumn("RazemSprzedaz", SqlDbType.Float, false);
			AddColumn("RazemNZ", SqlDbType.Int, false);
			AddColumn("RazemZaplacono", SqlDbType.Float, false);
			AddColumn("IDPracownika", SqlDbType.Int, false);
			AddColumn("IDPracownikaSprzedajacego", SqlDbType.VarChar, false);
			AddColumn("IDPracownikaPrzyjmujacego", SqlDbType.VarChar, false);
			AddColumn("IDStanowiska", SqlDbType.Int, false);
			AddColumn("CzyZostalaWyeksportowana", SqlDbType.Bit, false);
			AddColumn("CzyZostalaWyeksportowanaDoKsiegowosci", SqlDbType.Bit, false);
			AddColumn("CzyJestRozliczona", SqlDbType.Bit, false);
			AddColumn("CzyJestNowa", SqlDbType.Bit, false);
			AddColumn("CzyTowarWydany", SqlDbType.Bit, false);
			AddColumn("IDKategoriiPodmiotu", SqlDbType.Int, false);
			AddColumn("IDProjektuSprzedaz", SqlDbType.VarChar, false);
			AddColumn("Opis", SqlDbType.NVarChar, false);
			AddColumn("Rozliczona", SqlDbType.Decimal, false);
			AddColumn("NumerZamowienia", SqlDbType.VarChar, false);
			AddColumn("NumerWZ", SqlDbType.VarChar, false);
			AddColumn("IDMagazynu", SqlDbType.Int, false);
			AddColumn("DokumentOdbiorcy", SqlDbType.VarChar, false);
			AddColumn("DokumentKsiegowyRodzaj", SqlDbType.VarChar, false);
			AddColumn("DokumentKsiegowy", SqlDbType.VarChar, false);
			AddColumn("NumerParagonu", SqlDbType.VarChar, false);
			AddColumn("UwagiPoczatkowe", SqlDbType.VarChar, false);
			AddColumn("UwagiPosrednie", SqlDbType.VarChar, false);
			AddColumn("WystawionaPrzez", SqlDbType.VarChar, false);
			AddColumn("Waluta", SqlDbType.VarChar, false);
			AddColumn("KodDostawy", SqlDbType.VarChar, false);
			AddColumn("IDFormularza", SqlDbType.Int, false);
			AddColumn("CzyZostalaWyslanaMailem", SqlDbType.Bit, false);
			AddColumn("IloscWydrukow", SqlDbType.Int, false);
			AddColumn("DataPierwszegoWydrukowania", SqlDbType.DateTime, false);
			AddColumn("IDWersji", SqlDbType.Int, false);
			AddColumn("DokumentKorygowanyNumer", SqlDbType.VarChar, false);
			AddColumn("DataWygaiecia", SqlDbType.DateTime, false);
			AddColumn("IDFormyDokumentu", SqlDbType.Int, false);
			AddColumn("DokumentKorygowanyRodzaj", SqlDbType.VarChar, false);
			AddColumn("DataPrzetworzeniaKSEF", SqlDbType.DateTime, false);
			AddColumn("RodzajDokumentuKorygowanego", SqlDbType.VarChar, false);
			AddColumn("TypKrajuPochodzenia", SqlDbType.VarChar, false);
			AddColumn("ReferencjeZewnetrzne", SqlDbType.VarChar, false);
			AddColumn("CzyZostalaWyeksportowanaDoBD", SqlDbType.Bit, false);
			AddColumn("CzyGMSynchronizowany", SqlDbType.Bit, false);
			AddColumn("CzyAPISynchronizowany", SqlDbType.Bit, false);
			AddColumn("CzyUstawionaNowaCena", SqlDbType.Bit, false);
			AddColumn("CzyKorekta", SqlDbType.Bit, false);
			AddColumn("CzyKorektaZOdwolaniem", SqlDbType.Bit, false);
			AddColumn("CzyKorektaPodwyzszajaca", SqlDbType.Bit, false);
			AddColumn("CzyJestPrzypisanaDoKasy", SqlDbType.Bit, false);
			AddColumn("CzyJestSplitPayment", SqlDbType.Bit, false);
			AddColumn("CzyWydrukowana", SqlDbType.Bit, false);
			AddColumn("CzyPrzypisywacZaplatyDoProformy", SqlDbType.Bit, false);
			AddColumn("IDPrzyczynyKorekty", SqlDbType.Int, false);
			AddColumn("IDDokumentuKorygowanego", SqlDbType.Int, false);
			AddColumn("IDSprzedaz", SqlDbType.Int, false);
			AddColumn("IDPunktuSprzedazy", SqlDbType.Int, false);
			AddColumn("CzyWystapiloProformowanie", SqlDbType.Bit, false);
			AddColumn("KomentarzKorekty", SqlDbType.NVarChar, false);
			AddColumn("ZwolnionoZeSplitPayment", SqlDbType.Bit, false);
			AddColumn("MiejsceWysylki", SqlDbType.NVarChar, false);
			AddColumn("DostawaOpis", SqlDbType.NVarChar, false);
			AddColumn("RodzajDokumentuKasowego", SqlDbType.NVarChar, false);
			AddColumn("WersjaSchemy", SqlDbType.NVarChar, false);
			AddColumn("DokumentOdbiorcyNumerAlternatywny", SqlDbType.NVarChar, false);
			AddColumn("NumerDokumentuAlternatywny", SqlDbType.NVarChar, false);
			AddColumn("GuidLiniiNumeracji", SqlDbType.UniqueIdentifier, false);
			// Columns from here to 117 belong to the joined tables BDKontrahenci, BDPodmioty and
			// mxcFormularze, so they are only filled when the join conditions registered below
			// match.
			AddColumn("BDKontrahenci", "NIP", SqlDbType.VarChar, false, null, null, false);
			AddColumn("BDKontrahenci", "Regon", SqlDbType.VarChar, false, null, null, false);
			AddColumn("BDPodmioty", "Nazwa", SqlDbType.NVarChar, false, null, null, false);
			AddColumn("BDPodmioty", "Skrot", SqlDbType.NVarChar, false, null, null, false);
			AddColumn("BDPodmioty", "IDKategorii", SqlDbType.Int, false, null, null, false);
			AddColumn("mxcFormularze", "NazwaFormularza", SqlDbType.VarChar, false, null, null, false);
			AddColumn("MetodaDostawy", SqlDbType.NVarChar, true, null, "MetodaDostawy");
			// Joins link the proforma to its print form, delivery method view, contractor and
			// entity; each condition names both tables explicitly, so columns keep their table
			// prefix in the generated query.
			AddJoinCondition("(BDFakturyProforma.IDFormularza = mxcFormularze.IDFormularza)", false);
			AddJoinCondition("(BDFakturyProforma.MetodaDostawy = MetodyDostawyGushiView.code)", false);
			AddJoinCondition("(BDFakturyProforma.IDKontrahenta=BDKontrahenci.IDKontrahenta)", false);
			AddJoinCondition("(BDFakturyProforma.IDPodmiotu = BDPodmioty.ID )", false);
		}
		/// <summary>Another version's list reads its hidden strings here by a text key; their text is not in the first commit and the key is handed back as it stands.</summary>
		public static string b(string key) { return key; }

		/// <summary>The access right the proforma list's grid export to XLSX needs, named as the other lists name theirs.</summary>
		public string BD_ROLA_ExportGrideDoXlsx => "FFakturyProforma.ExportToXlsx";

		/// <summary>
		/// Static helper that goes through CBDBaseConnection, so it can be called without creating
		/// the navigable instance.
		/// </summary>
		public static int? PobierzFlage(int id)
		{
			return CBDBaseConnection.GetNullableIntScalar(string.Format("SELECT CzyWystapiloProformowanie FROM [dbo].[BDFakturyProforma] WHERE ID = {0}", id));
		}
		public static string PobierzNumerFaktury(int id)
		{
			return CBDBaseConnection.GetStringScalar(string.Format("SELECT NumerFaktury FROM [dbo].[BDFakturyProforma] WHERE ID = {0}", id));
		}
		/// <summary>
		/// The stored bit is converted with DataGettingHelper.ToBool, so the caller gets a plain
		/// bool rather than a nullable value.
		/// </summary>
		public bool CzyWyslanaMailem(int idFaktury)
		{
			return DataGettingHelper.ToBool(ExecuteScalar(string.Format("SELECT CzyZostalaWyslanaMailem FROM [dbo].[BDFakturyProforma] WHERE ID = {0}", idFaktury)));
		}
		/// <summary>
		/// Looks up the proforma linked to a given invoice through the IDFakturaDoProformy column,
		/// passing the id as an Int parameter; the result is whatever ToNullableInt makes of the
		/// scalar.
		/// </summary>
		public int? DajIdProformyDoFaktury(int idFakturyDoProformy)
		{
			return DataGettingHelper.ToNullableInt(ExecuteScalar("SELECT ID FROM [dbo].[BDFakturyProforma] WHERE IDFakturaDoProformy = @IDFakturyDoProformy", "@IDFakturyDoProformy", SqlDbType.Int, idFakturyDoProformy));
		}
		/// <summary>
		/// Looks up a proforma by its GuidInfoOnline identifier using a typed UniqueIdentifier
		/// parameter.
		/// </summary>
		public int DajId(Guid guid)
		{
			List<SqlParameter> paramList = new List<SqlParameter>
			{
				new SqlParameter("@Identyfikator", SqlDbType.UniqueIdentifier)
				{
					Value = guid
				}
			};
			// TOP(1) without ORDER BY means that if several rows share the guid, any one of them
			// may be returned.
			return DataGettingHelper.ToInt(ExecuteScalar("SELECT TOP(1) ID FROM " + TableName + " WHERE GuidInfoOnline = @Identyfikator", paramList));
		}
		public int? DajIdProformyDoParagonu(int idParagonuDoProformy)
		{
			return DataGettingHelper.ToNullableInt(ExecuteScalar("SELECT ID FROM [dbo].[BDFakturyProforma] WHERE IDParagonDoProformy = @idParagonuDoProforma", "@idParagonuDoProforma", SqlDbType.Int, idParagonuDoProformy));
		}
		public DataRow DajFakture(int idFaktury)
		{
			// Takes the first row of the table named TableName in the returned DataSet; Rows[0]
			// throws when no proforma has that id.
			return GetRow(idFaktury).Tables[TableName].Rows[0];
		}
		public DataRow DajFakture(Guid guid)
		{
			return GetRow("GuidInfoOnline", guid).Tables[TableName].Rows[0];
		}
		/// <summary>
		/// Returns RazemZaplacono rounded to 2 places, with decimal.Zero as the fallback value.
		/// </summary>
		public decimal IleZaplacono(int idFaktury)
		{
			return DataGettingHelper.ToDecimalRounded(ExecuteScalar(string.Format("SELECT RazemZaplacono FROM [dbo].[BDFakturyProforma] WHERE ID={0}", idFaktury)), decimal.Zero, 2);
		}
		/// <summary>
		/// Builds the grid filter by appending one " AND ..." clause per active criterion, then
		/// removes the leading "AND" before handing the text to the base class.
		/// </summary>
		public void SetFilter(CFiltrFaktur filtr)
		{
			string warunek = string.Empty;
			if (filtr.StatusDatyOdDo == Filtr.Status.Aktywny)
			{
				int dataOd = DateTimeHelper.ToInt(filtr.DataOd);
				int dataDo = DateTimeHelper.ToInt(filtr.DataDo);
				// Style 112 turns DataWystawienia into yyyymmdd text, which is then compared as an
				// integer, so the bounds from DateTimeHelper.ToInt must use that same form for the
				// range to work.
				warunek = warunek + " AND CONVERT(INT, CONVERT(CHAR(8), DataWystawienia, 112)) >= " + dataOd;
				warunek = warunek + " AND CONVERT(INT, CONVERT(CHAR(8), DataWystawienia, 112)) <= " + dataDo;
			}
			if (filtr.StatusRozliczenie == Filtr.Status.Aktywny)
			{
				if (filtr.Rozliczenie == Filtr.Rozliczenie.Rozliczone)
				{
					warunek += " AND CzyJestRozliczona = 1 ";
				}
				if (filtr.Rozliczenie == Filtr.Rozliczenie.Nierozliczone)
				{
					warunek += " AND CzyJestRozliczona = 0 ";
				}
			}
			if (filtr.StatusTerminowosc == Filtr.Status.Aktywny)
			{
				// Today's date in the DateTimeHelper integer form is quoted and cast to DateTime,
				// so the overdue test compares DataZaplaty with the start of today.
				int dzisiaj = DateTimeHelper.ToInt(DateTime.Today);
				if (filtr.Terminowosc == Filtr.Terminowosc.Przeterminowane)
				{
					warunek += string.Format(" AND DataZaplaty < CAST('{0}' as DateTime) ", dzisiaj);
				}
				if (filtr.Terminowosc == Filtr.Terminowosc.Terminowe)
				{
					warunek += string.Format(" AND DataZaplaty >= CAST('{0}' as DateTime) ", dzisiaj);
				}
			}
			if (filtr.StatusKontrahent == Filtr.Status.Aktywny)
			{
				warunek = warunek + " AND IDKontrahenta=" + filtr.IdKontrahenta;
			}
			if (filtr.StatusPodmiot == Filtr.Status.Aktywny)
			{
				warunek = warunek + " AND IDPodmiotu=" + filtr.IdPodmiotu;
			}
			if (filtr.StatusUzytkownik == Filtr.Status.Aktywny)
			{
				warunek = warunek + " AND IDOperatora=" + filtr.IdUzytkownika;
			}
			if (filtr.StatusBlokada == Filtr.Status.Aktywny)
			{
				if (filtr.Blokada == Filtr.Blokada.Zablokowane)
				{
					warunek += " AND CzyJestZapisana=1 ";
				}
				if (filtr.Blokada == Filtr.Blokada.Odblokowane)
				{
					warunek += " AND CzyJestZapisana=0 ";
				}
			}
			// Added unconditionally, so even an empty filter hides proformas whose Razem is zero;
			// with no criteria active the final text is just "BDFakturyProforma.Razem<> 0".
			warunek += " AND BDFakturyProforma.Razem<> 0 ";
			warunek = warunek.Trim().Replace("IDWersjaSchematu", "IDWersja");
			// After Trim the text starts with "AND " whenever a clause was added; for example "
			// AND CzyJestRozliczona = 1  AND BDFakturyProforma.Razem<> 0 " becomes
			// "CzyJestRozliczona = 1  AND BDFakturyProforma.Razem<> 0".
			if (warunek.StartsWith("AND "))
			{
				warunek = warunek.Substring(4);
			}
			base.SetFilter(warunek);
		}
		/// <summary>
		/// Stores the invoice id as text in DokumentKsiegowy, marks the kind as 'FV' and sets
		/// IDMetodyKSeF to 1 on the proforma with the given id.
		/// </summary>
		public void UstawNumerFaktury(int idProformy, int idFaktury)
		{
			ExecuteQuery(string.Format("UPDATE [dbo].[BDFakturyProforma] SET DokumentKsiegowy = '{0}',DokumentKsiegowyRodzaj='FV', IDMetodyKSeF = 1 WHERE ID = {1}", idFaktury, idProformy));
		}
		/// <summary>
		/// The receipt id is written as text into DokumentOdbiorcy; UsunPowiazanieDoParagonu clears
		/// this field again.
		/// </summary>
		public void UstawNumerParagonu(int idProformy, int idParagonu)
		{
			ExecuteQuery(string.Format("UPDATE [dbo].[BDFakturyProforma] SET DokumentOdbiorcy = '{0}' WHERE ID = {1}", idParagonu, idProformy));
		}
		/// <summary>
		/// The order id is written as text into NumerZamowienia; UsunPowiazanieZamowienia clears
		/// it.
		/// </summary>
		public void UstawNumerZamowienia(int idProformy, int idZamowienia)
		{
			ExecuteQuery(string.Format("UPDATE [dbo].[BDFakturyProforma] SET NumerZamowienia = '{0}' WHERE ID = {1}", idZamowienia, idProformy));
		}
		/// <summary>
		/// Sets any bit column by name; the column name is placed inside square brackets, so it is
		/// interpolated as an identifier rather than passed as a value.
		/// </summary>
		public void UstawPoleBitowe(int idFaktury, string nazwaPola, bool wartosc)
		{
			// Doubling ']' keeps the name inside its brackets, e.g. "a]b" becomes "[a]]b]".
			string bezpiecznaNazwaPola = nazwaPola?.Replace("]", "]]");
			if (wartosc)
			{
				ExecuteQuery(string.Format("UPDATE [dbo].[BDFakturyProforma] SET [{0}] = 1 WHERE ID = {1}", bezpiecznaNazwaPola, idFaktury));
			}
			else
			{
				ExecuteQuery(string.Format("UPDATE [dbo].[BDFakturyProforma] SET [{0}] = 0 WHERE ID = {1}", bezpiecznaNazwaPola, idFaktury));
			}
		}
		/// <summary>
		/// Recomputes the amount still due (DoZaplaty) and the status from the audit row, inside
		/// one transaction. On an error the transaction is rolled back and the error is rethrown.
		/// </summary>
		public void UstawDoZaplaty(int idProformy)
		{
			try
			{
				OpenConnection();
				// All reads and the update run in one transaction, so the amount due and the
				// status are computed from the same audit state.
				using (SqlTransaction sqlTransaction = m_Connection.BeginTransaction("DoZaplaty"))
				{
					m_Command.Transaction = sqlTransaction;
					// The shared command is reused for each statement, so its parameters are
					// cleared before each new query to avoid duplicate @IDProformy parameters.
					m_Command.Parameters.Clear();
					m_Command.Parameters.AddWithValue("@IDProformy", idProformy);
					m_Command.CommandText = "SELECT SUM(RazemZaplacono) FROM [BDFakturyProformaAudit] WHERE IDFakturyProformy = @IDProformy";
					decimal zaplacono = DataGettingHelper.ToDecimalRounded(m_Command.ExecuteScalar(), decimal.Zero, 2);
					m_Command.Parameters.Clear();
					m_Command.Parameters.AddWithValue("@IDProformy", idProformy);
					// ExecuteScalar returns the first column of the first row, so if several audit
					// rows exist the total comes from one row while the paid amount is summed over
					// all of them.
					m_Command.CommandText = "SELECT Razem FROM [BDFakturyProformaAudit] WHERE IDFakturyProformy = @IDProformy";
					decimal razem = DataGettingHelper.ToDecimalRounded(m_Command.ExecuteScalar(), decimal.Zero, 2);
					decimal doZaplaty = Zaokraglanie.DecimalRound(razem - zaplacono, 2);
					// Worked cases with Razem 100.00: paid 40.00 leaves 60.00 and gives status 2;
					// paid 100.00 gives 0 and status 4; paid 120.00 gives -20.00 and status 5;
					// paid 0 leaves 100.00, which is not less than Razem, so the status stays 0.
					int idStatusu = 0;
					if (doZaplaty < decimal.Zero)
					{
						idStatusu = 5;
					}
					else if (doZaplaty == decimal.Zero)
					{
						idStatusu = 4;
					}
					else if (doZaplaty > decimal.Zero && doZaplaty < razem && zaplacono > decimal.Zero)
					{
						idStatusu = 2;
					}
					m_Command.Parameters.Clear();
					m_Command.Parameters.AddWithValue("@Ustaw", doZaplaty);
					m_Command.Parameters.AddWithValue("@IDStatusu", idStatusu);
					m_Command.CommandText = $"UPDATE BDFakturyProformaAudit SET DoZaplaty = @Ustaw,IDStatusuFaktury = @IDStatusu WHERE IDFakturyProformy = {idProformy}";
					m_Command.ExecuteNonQuery();
					sqlTransaction.Commit();
					m_Command.Parameters.Clear();
				}
				// Detaches the committed transaction from the shared command so later statements
				// run without it.
				m_Command.Transaction = null;
			}
			catch
			{
				// The using block has already rolled the transaction back; the error is passed on.
				m_Command.Transaction = null;
				throw;
			}
			finally
			{
				CloseConnection();
			}
		}
		/// <summary>
		/// Clears the invoice link set by UstawNumerFaktury; the argument is matched against the
		/// proforma's ID, and IDMetodyKSeF is left as it was.
		/// </summary>
		public void UsunPowiazanieDoFaktury(int idFaktury)
		{
			ExecuteQuery(string.Format("UPDATE [dbo].[BDFakturyProforma] SET DokumentKsiegowy = '', DokumentKsiegowyRodzaj = '' WHERE ID = {0}", idFaktury));
		}
		public void UsunPowiazanieDoParagonu(int idParagonu)
		{
			ExecuteQuery(string.Format("UPDATE [dbo].[BDFakturyProforma] SET DokumentOdbiorcy = '' WHERE ID = {0}", idParagonu));
		}
		public void UsunPowiazanieZamowienia(int idZamowienia)
		{
			ExecuteQuery(string.Format("UPDATE [dbo].[BDFakturyProforma] SET NumerZamowienia = '' WHERE ID = {0}", idZamowienia));
		}
		/// <summary>
		/// Deletes a proforma and its dependent rows, then returns its number to the numbering line
		/// it came from.
		/// </summary>
		public void UsunFakture(int idFaktury)
		{
			try
			{
				OpenConnection();
				int idPodmiotu = -1;
				Guid key = Guid.Empty;
				// IDPodmiotu and GuidLiniiNumeracji are read before any delete because the row
				// holding them is removed further down; if no row matches, idPodmiotu stays -1.
				using (SqlDataReader sqlDataReader = ExecuteReader($"SELECT IDPodmiotu, GuidLiniiNumeracji FROM [dbo].[BDFakturyProforma] WHERE ID = {idFaktury}"))
				{
					if (sqlDataReader.Read())
					{
						idPodmiotu = DataGettingHelper.ToInt(sqlDataReader["IDPodmiotu"]);
						key = DataGettingHelper.ToGuid(sqlDataReader["GuidLiniiNumeracji"]);
					}
				}
				// Dependent rows (print palette, audit, audit methods) are deleted before the main
				// proforma row.
				m_Command.CommandText = $"DELETE FROM [dbo].[BDFakturyProformaTrescPaletaDoWydrukowania] WHERE [IDFakturaProforma]= {idFaktury}";
				m_Command.ExecuteNonQuery();
				m_Command.CommandText = $"DELETE FROM [dbo].[BDFakturyProformaAudit] WHERE IDFakturyProformy = {idFaktury}";
				m_Command.ExecuteNonQuery();
				m_Command.CommandText = $"DELETE FROM [dbo].[BDFakturyProformaAuditMetody] WHERE IDFakturyProformy = {idFaktury}";
				m_Command.ExecuteNonQuery();
				m_Command.CommandText = $"DELETE FROM [dbo].[BDFakturyProforma] WHERE ID = {idFaktury}";
				m_Command.ExecuteNonQuery();
				// Runs after the delete so the numbering is recalculated without this proforma;
				// with idPodmiotu still -1 ZwolnijNumer returns at once.
				ZwolnijNumer(new KluczNumeracji(idPodmiotu, key));
			}
			finally
			{
				CloseConnection();
			}
		}
		/// <summary>
		/// Creates a new audit row for the contractor and entity on the main numbering line and
		/// returns the proforma row for the new id.
		/// </summary>
		public DataRow UtworzNowaFakture(int idKontrahenta, int idPodmiotu)
		{
			int num;
			try
			{
				OpenConnection();
				using (SqlTransaction sqlTransaction = m_Connection.BeginTransaction("Faktura"))
				{
					m_Command.Transaction = sqlTransaction;
					// UPDLOCK holds the read of MAX(ID) inside the transaction, so concurrent
					// callers do not compute the same next id; for example a maximum of 41 gives
					// 42.
					m_Command.CommandText = "SELECT MAX(ID) FROM [dbo].[BDFakturyProformaAudit] WITH (UPDLOCK)";
					num = DataGettingHelper.ToInt(m_Command.ExecuteScalar()) + 1;
					m_Command.CommandText = "INSERT INTO [dbo].[BDFakturyProformaAudit] (\r\n\t\t\t\t\tID, \r\n\t\t\t\t\tIDKontrahenta, \r\n\t\t\t\t\tIDSubPodmiotu,\r\n\t\t\t\t\tGuidLiniiNumeracji\r\n\t\t\t\t\t) VALUES (@ID, @IDKontrahenta, @IDSubPodmiotu, @GuidLiniiNumeracji)";
					m_Command.Parameters.Clear();
					m_Command.Parameters.Add("@ID", SqlDbType.Int).Value = num;
					m_Command.Parameters.Add("@IDKontrahenta", SqlDbType.Int).Value = idKontrahenta;
					m_Command.Parameters.Add("@IDSubPodmiotu", SqlDbType.Int).Value = idPodmiotu;
					// New proformas always start on the main numbering line
					// Numeracja.LINIA_GLOWNA.
					m_Command.Parameters.Add("@GuidLiniiNumeracji", SqlDbType.UniqueIdentifier).Value = Numeracja.LINIA_GLOWNA;
					m_Command.ExecuteNonQuery();
					sqlTransaction.Commit();
				}
				m_Command.Transaction = null;
			}
			catch (Exception)
			{
				// Rolls back by the transaction name "Faktura" when a transaction is still
				// attached to the command, then rethrows the original error.
				if (m_Command.Transaction != null)
				{
					m_Command.Transaction.Rollback("Faktura");
				}
				throw;
			}
			// The new row is read through DajFakture after the connection work, which takes the
			// first row returned for the new id.
			return DajFakture(num);
		}
		/// <summary>
		/// Recomputes the last used number for an entity and numbering line and passes it to
		/// UstawNumerGMR under the key "FakturaProforma_Sprzedazowa".
		/// </summary>
		private void ZwolnijNumer(KluczNumeracji klucz)
		{
			// A negative entity id is the marker UsunFakture leaves when the proforma was not
			// found, so nothing is recalculated.
			if (klucz.IDPodmiotu < 0)
			{
				return;
			}
			try
			{
				OpenConnection();
				// ISNULL makes the query yield 0 instead of NULL when no GMDokumenty row matches
				// this entity and line.
				m_Command.CommandText = $"SELECT ISNULL(MAX(LiczbaAlternatywna),0) FROM [dbo].[GMDokumenty] WHERE IdPodmiot = {klucz.IDPodmiotu} AND GuidLiniiNumeracji = '{klucz.GuidLiniiNumeracji}'";
				int? num = DataGettingHelper.ToNullableInt(m_Command.ExecuteScalar());
				if (num.HasValue)
				{
					int value = num.Value;
					// The highest Numer is looked up for the document whose id equals the largest
					// LiczbaAlternatywna found above; if none exists, UstawNumerGMR is not called.
					m_Command.CommandText = $"SELECT TOP 1 Numer FROM [dbo].[GMDokumenty] WHERE IdDokumentu = {value} ORDER BY [Numer] DESC";
					long? num2 = DataGettingHelper.ToNullableLong(m_Command.ExecuteScalar());
					if (num2.HasValue)
					{
						UstawNumerGMR("FakturaProforma_Sprzedazowa", num2.Value, klucz);
					}
				}
				else
				{
					// Reached only if the scalar converts to no value, in which case the number is
					// set to 0.
					UstawNumerGMR("FakturaProforma_Sprzedazowa", 0L, klucz);
				}
			}
			finally
			{
				CloseConnection();
			}
		}
	}
}
