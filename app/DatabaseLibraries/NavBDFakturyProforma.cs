/*
 * Reads and writes proforma invoice rows in BDFakturyProformy on top of BaseNavigable. The
 * constructor registers the table's columns and join conditions. Most methods then run single SQL
 * statements keyed by the row ID. SetFilter turns a CFiltrFaktur into one condition string for the
 * base class. The base class's m_Connection and m_Command are reused by every multi-step method,
 * so each one opens the connection, sets its own CommandText and parameters, and closes the
 * connection in a finally block. UtworzNowaFakture and UstawDoZaplaty run inside a transaction,
 * while UsunFakture deletes child rows before the header and then passes the row's numbering data
 * to DodajWolnyNumer.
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
using BaseClasses.PriceComputator;

namespace DatabaseLibraries
{
	/// <summary>
	/// The base constructor receives the table name and "ID" as its key column; DajId and
	/// DajFakture later address the table through the base class's TableName.
	/// </summary>
	public class NavBDFakturyProforma : BaseNavigable
	{
		/// <summary>
		/// Registers every column and join condition the base class uses to build its queries for
		/// this table.
		/// </summary>
		public NavBDFakturyProforma()
					: base("BDFakturyProformy", "ID", String.Empty)
		{
			AddColumn("ID", SqlDbType.Int, false, null, null);
			AddColumn("GUID", SqlDbType.UniqueIdentifier, false, null, null);
			AddColumn("IDLiniiNumeracji", SqlDbType.Int, false, null, null);
			AddColumn("IDKontrahenta", SqlDbType.Int, false, null, null);
			AddColumn("IDMiejscaPrzechowywania", SqlDbType.Int, false, null, null);
			AddColumn("IDPodmioty", SqlDbType.Int, false, null, null);
			AddColumn("IDUzytkownicy", SqlDbType.Int, false, null, null);
			AddColumn("IDUzytkownikaPobor", SqlDbType.Int, false, null, null);
			AddColumn("Blokada", SqlDbType.VarChar, false, null, null);
			AddColumn("BlokadaData", SqlDbType.BigInt, false, null, null);
			AddColumn("BlokadaStacja", SqlDbType.NVarChar, false, null, null);
			AddColumn("BlokadaUzytkownik", SqlDbType.VarChar, false, null, null);
			AddColumn("DataNabycia", SqlDbType.DateTime, false, null, null);
			AddColumn("DataOperacji", SqlDbType.Int, false, null, null);
			AddColumn("DataOperacjiCzas", SqlDbType.DateTime, false, null, null);
			AddColumn("DataPobor", SqlDbType.DateTime, false, null, null);
			AddColumn("DataWystawienia", SqlDbType.DateTime, false, null, null);
			AddColumn("FlagaEdycji", SqlDbType.Int, false, null, null);
			AddColumn("FlagaSluzby", SqlDbType.Int, false, null, null);
			AddColumn("FlagiPoboru", SqlDbType.Int, false, null, null);
			AddColumn("FlagiPoboruUzyte", SqlDbType.Int, false, null, null);
			AddColumn("GminaKraj", SqlDbType.NVarChar, false, null, null);
			AddColumn("GminaNazwa", SqlDbType.VarChar, false, null, null);
			AddColumn("GminaTerc", SqlDbType.VarChar, false, null, null);
			AddColumn("GminaWojewodztwo", SqlDbType.Float, false, null, null);
			AddColumn("GminaWspolrzednaX", SqlDbType.Float, false, null, null);
			AddColumn("GminaWspolrzednaY", SqlDbType.Float, false, null, null);
			AddColumn("Indeks", SqlDbType.Int, false, null, null);
			AddColumn("KoncoweKwotyMarzy", SqlDbType.Float, false, null, null);
			AddColumn("KoncoweKwotyPodatku", SqlDbType.Int, false, null, null);
			AddColumn("NazwaFirmyKontrahenta", SqlDbType.VarChar, false, null, null);
			AddColumn("NIP", SqlDbType.VarChar, false, null, null);
			AddColumn("Numer", SqlDbType.Int, false, null, null);
			AddColumn("OperacjaAnulowana", SqlDbType.Bit, false, null, null);
			AddColumn("OperacjaPrzeliczona", SqlDbType.Bit, false, null, null);
			AddColumn("OperacjaNiezatwierdzona", SqlDbType.Bit, false, null, null);
			AddColumn("OperacjaNiezatwierdzonaPierwotnyNumer", SqlDbType.Bit, false, null, null);
			AddColumn("OperacjaZatwierdzona", SqlDbType.Bit, false, null, null);
			AddColumn("PowiazanyRodzajDokumentu", SqlDbType.Int, false, null, null);
			AddColumn("RodzajeDostawZamkn", SqlDbType.VarChar, false, null, null);
			AddColumn("SkladRecznieDodany", SqlDbType.NVarChar, false, null, null);
			AddColumn("SkladRecznyZaltaczka", SqlDbType.Decimal, false, null, null);
			AddColumn("Sprzedaz", SqlDbType.VarChar, false, null, null);
			AddColumn("SprzedazNipNabywcy", SqlDbType.VarChar, false, null, null);
			AddColumn("Status", SqlDbType.Int, false, null, null);
			AddColumn("SystemOptimaVersion2", SqlDbType.VarChar, false, null, null);
			AddColumn("SystemOptimaVersion3", SqlDbType.VarChar, false, null, null);
			AddColumn("ZaokraglenieToZaplaty", SqlDbType.VarChar, false, null, null);
			AddColumn("ZaplataGotowka", SqlDbType.VarChar, false, null, null);
			AddColumn("ZaplataInna", SqlDbType.VarChar, false, null, null);
			AddColumn("ZaplataKarta", SqlDbType.VarChar, false, null, null);
			AddColumn("LUN", SqlDbType.VarChar, false, null, null);
			AddColumn("LUR", SqlDbType.VarChar, false, null, null);
			AddColumn("NumerTransakcji", SqlDbType.VarChar, false, null, null);
			AddColumn("WysylkaPotwierdzonoData", SqlDbType.Int, false, null, null);
			AddColumn("WysylkaWyslanoData", SqlDbType.Bit, false, null, null);
			AddColumn("WysylkaWyslanoPotwierdzono", SqlDbType.Int, false, null, null);
			AddColumn("WysylkaWyslanoPotwierdzonoMala", SqlDbType.DateTime, false, null, null);
			AddColumn("ZFDesktopLastPacketUnid", SqlDbType.Int, false, null, null);
			AddColumn("ZFDesktopOperationType", SqlDbType.VarChar, false, null, null);
			AddColumn("ZFDesktopPacketFormat", SqlDbType.DateTime, false, null, null);
			AddColumn("ZFDesktopPacketInGroup", SqlDbType.Int, false, null, null);
			AddColumn("ZFDesktopSessionStartTime", SqlDbType.VarChar, false, null, null);
			AddColumn("ZFDesktopSessionUnid", SqlDbType.DateTime, false, null, null);
			AddColumn("ZFDesktopSessionUserName", SqlDbType.VarChar, false, null, null);
			AddColumn("ZFDesktopStationID", SqlDbType.VarChar, false, null, null);
			AddColumn("ZFDesktopTransactionType", SqlDbType.VarChar, false, null, null);
			AddColumn("ZastosowanoCzytniki", SqlDbType.Bit, false, null, null);
			AddColumn("ZastosowanoProgramPartnerski", SqlDbType.Bit, false, null, null);
			AddColumn("ZastosowanoWaageEU", SqlDbType.Bit, false, null, null);
			AddColumn("ZaznaczonyProgramStatusZZ", SqlDbType.Bit, false, null, null);
			AddColumn("ZrodloDanych", SqlDbType.Bit, false, null, null);
			AddColumn("ZrodloDanychOld", SqlDbType.Bit, false, null, null);
			AddColumn("ZrodloDanychNew", SqlDbType.Bit, false, null, null);
			AddColumn("ZrodloId", SqlDbType.Bit, false, null, null);
			AddColumn("ZrodloNumer", SqlDbType.Bit, false, null, null);
			AddColumn("ZrodloPrefix", SqlDbType.Bit, false, null, null);
			AddColumn("ZrodloSystem", SqlDbType.Bit, false, null, null);
			AddColumn("ZZIPPanstwo", SqlDbType.Int, false, null, null);
			AddColumn("ZZIPProgram", SqlDbType.Int, false, null, null);
			AddColumn("ZZZarejZezwolenie", SqlDbType.Int, false, null, null);
			AddColumn("ZZZarejZezwoleniePanstwoNazwa", SqlDbType.Int, false, null, null);
			AddColumn("ZZZarejZezwoleniePEL", SqlDbType.Bit, false, null, null);
			AddColumn("ZZZarejZezwoleniePowod", SqlDbType.NVarChar, false, null, null);
			AddColumn("ZZZarejZezwoleniePowodOpis", SqlDbType.Bit, false, null, null);
			AddColumn("ZZZarejZezwoleniePowodTresc", SqlDbType.NVarChar, false, null, null);
			AddColumn("ZZZarejZezwolenieProdukcja", SqlDbType.NVarChar, false, null, null);
			AddColumn("LiczbaPorzadkowaPlatnosci", SqlDbType.NVarChar, false, null, null);
			AddColumn("LiczbaPorzadkowaWplywu", SqlDbType.NVarChar, false, null, null);
			AddColumn("NumerPlatnosciWtyczki", SqlDbType.NVarChar, false, null, null);
			AddColumn("NumerWplywuWtyczki", SqlDbType.NVarChar, false, null, null);
			AddColumn("GUIDPlatnosciWtyczki", SqlDbType.UniqueIdentifier, false, null, null);
			// This overload takes a leading source name (Razemdouzytku, Razemdouzytku2,
			// Razemdouzytku3), matching the aliases the join conditions below connect.
			AddColumn("Razemdouzytku", "TotalValue", SqlDbType.VarChar, false, null, null, false);
			AddColumn("Razemdouzytku", "SPECYFIKACJA", SqlDbType.VarChar, false, null, null, false);
			AddColumn("Razemdouzytku2", "WARTIDOT", SqlDbType.NVarChar, false, null, null, false);
			AddColumn("Razemdouzytku2", "OpisIDOT", SqlDbType.NVarChar, false, null, null, false);
			AddColumn("Razemdouzytku2", "IDWarIDOT", SqlDbType.Int, false, null, null, false);
			AddColumn("Razemdouzytku3", "NazwaPrzesylkiOdbiorcy", SqlDbType.VarChar, false, null, null, false);
			AddColumn("Name", SqlDbType.NVarChar, true, null, "(ID = IDKontrahenta)");
			// Razemdouzytku4 and Razemdouzytku5 are both joined on this table's
			// GUIDPlatnosciWtyczki matching their Unid, and each is narrowed to one literal code.
			AddJoinCondition("((Razemdouzytku.ID = Razemdouzytku2.ID) AND (Razemdouzytku2.ID IS NOT NULL)) AND (Razemdouzytku.Կόդի = 'BPR')", false);
			AddJoinCondition("(Razemdouzytku.ID = Razemdouzytku3.ID)", false);
			AddJoinCondition("(BDFakturyProformy.GUIDPlatnosciWtyczki = Razemdouzytku4.Unid) and (Razemdouzytku4.Κόδ like 'PWTY')", false);
			AddJoinCondition("(BDFakturyProformy.GUIDPlatnosciWtyczki = Razemdouzytku5.Unid) and (Razemdouzytku5.Κόδ like 'WWTY')", false);
		}

		/// <summary>
		/// Reads back the FlagiPoboru value that UstawDoZaplaty stores.
		/// </summary>
		public static int? PobierzFlage(int id)
		{
			return CBDBaseConnection.GetNullableIntScalar($"SELECT FlagiPoboru FROM BDFakturyProformy WHERE ID = {id}");
		}

		public static string PobierzNumerFaktury(int id)
		{
			return CBDBaseConnection.GetStringScalar($"SELECT NumerPelnyFaktury FROM BDFakturyProformy WHERE ID = {id}");
		}

		/// <summary>
		/// The column value goes through DataGettingHelper.ToBool, so the caller gets a plain bool
		/// rather than the raw scalar.
		/// </summary>
		public bool CzyWyslanaMailem(int idFaktury)
		{
			return DataGettingHelper.ToBool(ExecuteScalar($"SELECT WysylkaWyslanoPotwierdzonoMala FROM BDFakturyProformy WHERE ID = {idFaktury}"));
		}

		/// <summary>
		/// Looks the row up by its IDFaktury column and returns the stored IDFakturyDoProformy, the
		/// column that UstawNumerFaktury writes and UsunPowiazanieDoFaktury clears.
		/// </summary>
		public int? DajIdProformyDoFaktury(int idFakturyDoProformy)
		{
			return DataGettingHelper.ToNullableInt(ExecuteScalar("@idFakturyDoProformy", "SELECT IDFakturyDoProformy FROM BDFakturyProformy WHERE IDFaktury = @idFakturyDoProformy", SqlDbType.Int, idFakturyDoProformy));
		}

		/// <summary>
		/// The GUID is sent as a typed UniqueIdentifier parameter; UtworzNowaFakture gives each new
		/// row its own GUID, so this lookup finds rows it created.
		/// </summary>
		public int DajId(Guid guid)
		{
			List<SqlParameter> parameters = new List<SqlParameter> { new SqlParameter("@guid", SqlDbType.UniqueIdentifier) { Value = guid } };
			return DataGettingHelper.ToInt(ExecuteScalar("SELECT ID FROM " + TableName + " WHERE GUID=@guid", parameters));
		}

		/// <summary>
		/// Matches IDParagonuDoProformy, the column that UstawNumerParagonu fills in.
		/// </summary>
		public int? DajIdProformyDoParagonu(int idParagonuDoProformy)
		{
			return DataGettingHelper.ToNullableInt(ExecuteScalar("@idParagonu", "SELECT ID FROM BDFakturyProformy WHERE IDParagonuDoProformy = @idParagonu", SqlDbType.Int, idParagonuDoProformy));
		}

		/// <summary>
		/// Takes the first row of the TableName table in the returned DataSet; if no row matches,
		/// Rows[0] throws instead of returning null.
		/// </summary>
		public DataRow DajFakture(int idFaktury)
		{
			return GetRow(idFaktury).Tables[TableName].Rows[0];
		}

		/// <summary>
		/// Same as the int overload, but the row is fetched by its GUID column.
		/// </summary>
		public DataRow DajFakture(Guid guid)
		{
			return GetRow("GUID", guid).Tables[TableName].Rows[0];
		}

		/// <summary>
		/// Sums KwotaRozliczenia over the BDCFRozliczeniaFKProf link rows for this proforma. SUM
		/// returns NULL when no link rows exist, and that result is passed through ToDecimalRounded
		/// with arguments 0 and 2.
		/// </summary>
		public decimal IleZaplacono(int idFaktury)
		{
			return DataGettingHelper.ToDecimalRounded(ExecuteScalar($@"SELECT SUM(KwotaRozliczenia)
					FROM BDCFRozliczeniaFKProf f LEFT JOIN BDCFRozliczenia r ON f.IDRozl = r.ID
					WHERE f.IDFak = {idFaktury}"), 0, 2);
		}

		/// <summary>
		/// Every enabled clause after the date range is appended with a leading " AND ", and the
		/// GUID clause is always appended, so the string is never empty. Example with only
		/// contractor 7 enabled: " AND IDKontrahenta=7 AND BDFakturyProformy.GUID != '…'" is
		/// trimmed to "AND IDKontrahenta=7 …", and the StartsWith branch strips the first four
		/// characters.
		/// </summary>
		public void SetFilter(CFiltrFaktur filtr)
		{
			String filterString = String.Empty;
			if (filtr.StatusDatyOdDo == Enums.Filtr.Status.PRAWDA)
			{
				// DataOperacji is an Int column, so both bounds are converted with
				// DateTimeHelper.ToInt before going into an inclusive BETWEEN.
				int odData = DateTimeHelper.ToInt(filtr.DataOd);
				int doData = DateTimeHelper.ToInt(filtr.DataDo);
				filterString += "(DataOperacji BETWEEN " + odData;
				filterString += " AND " + doData + ")";
			}
			if (filtr.StatusRozliczenie == Enums.Filtr.Status.PRAWDA)
			{
				if (filtr.Rozliczenie == Enums.Filtr.Rozliczenie.ROZLICZONE)
				{
					// The five payment columns are added together in SQL; ROZLICZONE keeps rows
					// where that sum is 0, NIEROZLICZONE keeps rows where it is above 0, and any
					// other Rozliczenie value adds no clause.
					filterString += " AND (ZaplataGotowka + ZaplataInna + ZaplataKarta + LUN + LUR = 0)";
				}
				if (filtr.Rozliczenie == Enums.Filtr.Rozliczenie.NIEROZLICZONE)
				{
					filterString += " AND (ZaplataGotowka + ZaplataInna + ZaplataKarta + LUN + LUR > 0)";
				}
			}
			if (filtr.StatusTerminowosc == Enums.Filtr.Status.PRAWDA)
			{
				// Today is converted the same way as DataOperacji, so WTERMINIE keeps rows dated
				// today or later and POTERMINIE keeps rows dated before today.
				int tD = DateTimeHelper.ToInt(DateTime.Today);
				if (filtr.Terminowosc == Enums.Filtr.Terminowosc.WTERMINIE)
				{
					filterString += string.Format(" AND ({0} <= BDFakturyProformy.DataOperacji)", tD);
				}
				if (filtr.Terminowosc == Enums.Filtr.Terminowosc.POTERMINIE)
				{
					filterString += string.Format(" AND ({0} > BDFakturyProformy.DataOperacji)", tD);
				}
			}
			if (filtr.StatusKontrahent == Enums.Filtr.Status.PRAWDA)
			{
				filterString += " AND IDKontrahenta=" + filtr.IdKontrahenta;
			}
			if (filtr.StatusPodmiot == Enums.Filtr.Status.PRAWDA)
			{
				filterString += " AND IDPodmioty=" + filtr.IdPodmiotu;
			}
			if (filtr.StatusUzytkownik == Enums.Filtr.Status.PRAWDA)
			{
				filterString += " AND IDUzytkownicy=" + filtr.IdUzytkownika;
			}
			if (filtr.StatusBlokada == Enums.Filtr.Status.PRAWDA)
			{
				if (filtr.Blokada == Enums.Filtr.Blokada.ZABLOKOWANE)
				{
					// Locking is read from whether Blokada is NULL, not from its content.
					filterString += " AND Blokada is not null";
				}
				if (filtr.Blokada == Enums.Filtr.Blokada.NIEZABLOKOWANE)
				{
					filterString += " AND Blokada is null";
				}
			}
			filterString += " AND BDFakturyProformy.GUID != '00000000-0000-0000-0000-000000000000'";

			// Removes any "AND" that directly follows an opening parenthesis, then trims
			// surrounding spaces so the StartsWith test below can see a leading "AND ".
			filterString = filterString.Trim().Replace("(AND", "(");
			if (filterString.StartsWith("AND "))
			{
				filterString = filterString.Substring(4);
			}

			// Hands the finished string to the base class's string overload.
			SetFilter(filterString);
		}

		public void UstawNumerFaktury(int idProformy, int idFaktury)
		{
			// Pairs with DajIdProformyDoFaktury; UsunPowiazanieDoFaktury sets the column back to
			// NULL.
			ExecuteQuery($"UPDATE BDFakturyProformy SET IDFakturyDoProformy = {idFaktury} WHERE ID = {idProformy}");
		}

		public void UstawNumerParagonu(int idProformy, int idParagonu)
		{
			ExecuteQuery($"UPDATE BDFakturyProformy SET IDParagonuDoProformy = {idParagonu} WHERE ID = {idProformy}");
		}

		public void UstawNumerZamowienia(int idProformy, int idZamowienia)
		{
			// UsunPowiazanieZamowienia later clears this link by matching on the same
			// IDZamowieniaDoProformy value.
			ExecuteQuery($"UPDATE BDFakturyProformy SET IDZamowieniaDoProformy = {idZamowienia} WHERE ID = {idProformy}");
		}

		public void UstawPoleBitowe(int idFaktury, string nazwaPola, bool wartosc)
		{
			// The name is wrapped in square brackets and every ']' is doubled, so it stays one
			// quoted identifier; "Flaga]X" becomes "[Flaga]]X]", and a null name becomes "[]".
			string kolumna = "[" + (nazwaPola ?? string.Empty).Replace("]", "]]") + "]";
			// The only values written are the literals 1 and 0.
			if (wartosc)
			{
				ExecuteQuery($"UPDATE BDFakturyProformy SET {kolumna} = 1 WHERE ID = {idFaktury}");
			}
			else
			{
				ExecuteQuery($"UPDATE BDFakturyProformy SET {kolumna} = 0 WHERE ID = {idFaktury}");
			}
		}

		/// <summary>
		/// Both totals and the update run in one transaction. The purchase total sums line cost
		/// already rounded to 2 places per line. The net total covers only lines whose BDGatTowary
		/// entry has IDJestTowarem = 1. The margin is net minus purchase, and the flag is 5 below
		/// zero, 4 at zero, 2 when 0 &lt; margin &lt; net and purchase &gt; 0, otherwise 0.
		/// Example: net 100, purchase 60 gives margin 40 and flag 2; net 100, purchase 0 gives
		/// margin 100 and flag 0.
		/// </summary>
		public void UstawDoZaplaty(int idProformy)
		{
			try
			{
				OpenConnection();
				using (SqlTransaction trans = m_Connection.BeginTransaction("UstawDoZaplaty"))
				{
					// SqlClient requires a command on a connection with a pending local
					// transaction to carry that transaction, or execution fails.
					m_Command.Transaction = trans;

					// m_Command is shared, so parameters from the previous statement are cleared
					// before each new one is added.
					m_Command.Parameters.Clear();
					m_Command.Parameters.AddWithValue("@idProformy", idProformy);
					m_Command.CommandText = @"select sum(ROUND(BDFakturyProformyPozycje.Ilosc * BDFakturyProformyPozycje.CenaZakupu,2)) from BDFakturyProformyPozycje where IDFakturyProformy = @idProformy;";
					decimal kwotaNettoZZakupu = DataGettingHelper.ToDecimalRounded(m_Command.ExecuteScalar(), 0, 2);
					m_Command.Parameters.Clear();

					m_Command.Parameters.AddWithValue("@idProformy", idProformy);
					m_Command.CommandText = @"SELECT SUM(BDFakturyProformyPozycje.Ilosc * BDFakturyProformyPozycje.CenaNetto) FROM BDFakturyProformyPozycje INNER JOIN BDGatTowary ON BDFakturyProformyPozycje.Indeks = BDGatTowary.ID where IDFakturyProformy = @idProformy AND IDJestTowarem = 1";
					decimal kwotaNetto = DataGettingHelper.ToDecimalRounded(m_Command.ExecuteScalar(), 0, 2);
					decimal wartMargi = Zaokraglanie.DecimalRound(kwotaNetto - kwotaNettoZZakupu, 2);
					int flagi = 0;
					if (wartMargi < 0)
					{
						flagi = 5;
					}
					else if (wartMargi == 0)
					{
						flagi = 4;
					}
					else if (wartMargi > 0 && wartMargi < kwotaNetto
						&& kwotaNettoZZakupu > 0)
					{
						flagi = 2;
					}
					m_Command.Parameters.Clear();
					m_Command.Parameters.AddWithValue("@KoncoweKwotyMarzy", wartMargi);
					m_Command.Parameters.AddWithValue("@FlagiPoboru", flagi);
					// The margin and flags go in as parameters; the row ID is placed directly into
					// the text.
					m_Command.CommandText = $"UPDATE BDFakturyProformy SET KoncoweKwotyMarzy=@KoncoweKwotyMarzy,FlagiPoboru=@FlagiPoboru WHERE ID={idProformy}";
					m_Command.ExecuteNonQuery();
					trans.Commit();

					m_Command.Parameters.Clear();
				}
				// Detaches the finished transaction so later commands on the shared m_Command are
				// not bound to it.
				m_Command.Transaction = null;
			}
			catch
			{
				// The using block has already rolled the transaction back on failure, so the
				// command is only detached from it and the exception is passed on to the caller.
				m_Command.Transaction = null;
				throw;
			}
			finally
			{
				CloseConnection();
			}
		}

		/// <summary>
		/// The row is matched on its IDFaktury column.
		/// </summary>
		public void UsunPowiazanieDoFaktury(int idFaktury)
		{
			ExecuteQuery($"UPDATE BDFakturyProformy SET IDFakturyDoProformy = NULL WHERE IDFaktury = {idFaktury}");
		}

		/// <summary>
		/// The row is matched on its IDParagonu column.
		/// </summary>
		public void UsunPowiazanieDoParagonu(int idParagonu)
		{
			ExecuteQuery($"UPDATE BDFakturyProformy SET IDParagonuDoProformy = NULL WHERE IDParagonu = {idParagonu}");
		}

		/// <summary>
		/// Unlike the two methods above, the row is matched on the link column itself, so every
		/// proforma pointing at this order loses the link.
		/// </summary>
		public void UsunPowiazanieZamowienia(int idZamowienia)
		{
			ExecuteQuery($"UPDATE BDFakturyProformy SET IDZamowieniaDoProformy = NULL WHERE IDZamowieniaDoProformy = {idZamowienia}");
		}

		/// <summary>
		/// Reads the numbering line and payment GUID before any delete, because the header row is
		/// gone afterwards. Position lines, TPV lines and settlement links are deleted first, then
		/// the header, and the values read are handed to DodajWolnyNumer.
		/// </summary>
		public void UsunFakture(int idFaktury)
		{
			try
			{
				OpenConnection();
				// If no row is read, numer keeps -1 and linia keeps Guid.Empty when the key is
				// built.
				int numer = -1;
				Guid linia = Guid.Empty;
				using (SqlDataReader reader = ExecuteReader($"SELECT IDLiniiNumeracji, GUIDPlatnosciWtyczki FROM BDFakturyProformy WHERE ID = {idFaktury}"))
				{
					if (reader.Read())
					{
						numer = DataGettingHelper.ToInt(reader["IDLiniiNumeracji"]);
						linia = DataGettingHelper.ToGuid(reader["GUIDPlatnosciWtyczki"], null);
					}
				}

				m_Command.CommandText = $"DELETE FROM BDFakturyProformyPozycje WHERE IDFakturyProformy = {idFaktury}";
				m_Command.ExecuteNonQuery();
				m_Command.CommandText = $"DELETE FROM BDFakturyProformyTPVPozycja WHERE IDFakturyProformaTPV = {idFaktury}";
				m_Command.ExecuteNonQuery();
				m_Command.CommandText = $"DELETE FROM BDCFRozliczeniaFKProf WHERE IDFak = {idFaktury}";
				m_Command.ExecuteNonQuery();
				m_Command.CommandText = $"DELETE FROM BDFakturyProformy WHERE ID = {idFaktury}";
				m_Command.ExecuteNonQuery();
				DodajWolnyNumer(new KluczNumeracji(numer, linia));
			}
			finally
			{
				CloseConnection();
			}
		}

		/// <summary>
		/// Computes the new ID as MAX(ID) + 1 inside a transaction and inserts only ID, contractor,
		/// entity and a new GUID. For example, with a highest ID of 41 the new row gets 42. The row
		/// is then reread through DajFakture after the commit.
		/// </summary>
		public DataRow UtworzNowaFakture(int idKontrahenta, int idPodmiotu)
		{
			int idFaktury;
			try
			{
				OpenConnection();
				using (SqlTransaction trans = m_Connection.BeginTransaction("UtworzNowaFakture"))
				{
					m_Command.Transaction = trans;
					m_Command.CommandText = "SELECT MAX(ID) FROM BDFakturyProformy";
					// ToInt is given 0 as its second argument for the MAX result, which is NULL on
					// an empty table.
					idFaktury = DataGettingHelper.ToInt(m_Command.ExecuteScalar(), 0) + 1;
					m_Command.CommandText = "INSERT INTO BDFakturyProformy (ID,IDKontrahenta,IDPodmioty,GUID) VALUES (@idFaktury,@idKontrahenta,@idPodmioty,@GUID)";
					m_Command.Parameters.Add("@idFaktury", SqlDbType.Int).Value = idFaktury;
					m_Command.Parameters.Add("@idKontrahenta", SqlDbType.Int).Value = idKontrahenta;
					m_Command.Parameters.Add("@idPodmioty", SqlDbType.Int).Value = idPodmiotu;
					// Each new row gets a GUID of its own, which DajId and DajFakture find it by.
					m_Command.Parameters.Add("@GUID", SqlDbType.UniqueIdentifier).Value = Guid.NewGuid();
					m_Command.ExecuteNonQuery();
					trans.Commit();
				}
				m_Command.Transaction = null;
			}
			catch (Exception)
			{
				// The rollback is only attempted while the command still holds the transaction;
				// the exception is rethrown either way.
				if (m_Command.Transaction != null)
				{
					m_Command.Transaction.Rollback("UtworzNowaFakture");
				}
				throw;
			}
			// Runs after the transaction is committed, so the caller gets the row as the database
			// stored it, including the default values of unset columns.
			return DajFakture(idFaktury);
		}

		/// <summary>
		/// Keys whose IDPodmiotu is negative are skipped. Otherwise it looks for a BDplanKont row
		/// that belongs to the entity whose idpodmiotnadrzedny is 0 and matches the numbering row
		/// and GUID. If one exists, the matching BDMacierzKont ID goes to UstawNumerGMR, and
		/// nothing is called when no BDMacierzKont row exists. If no BDplanKont row matches,
		/// UstawNumerGMR is called with 0.
		/// </summary>
		void DodajWolnyNumer(KluczNumeracji klucznum)
		{
			if (klucznum.IDPodmiotu < 0)
			{
				return;
			}

			try
			{
				OpenConnection();
				m_Command.CommandText = string.Format(@"select ID FROM BDplanKont WHERE IDpodmiotu = 
										(select ID from bdpodmioty where idpodmiotnadrzedny=0) AND IDPlanKont = 
										(select IDPodmiotu FROM BDNumeracja WHERE ID ={0}) AND 
											GUID='{1}'", klucznum.IDPodmiotu, klucznum.GuidLiniiNumeracji);

				int? idplanKont = DataGettingHelper.ToNullableInt(m_Command.ExecuteScalar());
				if (idplanKont.HasValue)
				{
					int idmacierzKont = idplanKont.Value;
					m_Command.CommandText = $"SELECT ID from BDMacierzKont where IDPlanKont = {idmacierzKont}";

					// The BDMacierzKont ID is read as a nullable long before it is passed to
					// UstawNumerGMR.
					long? idGMR = DataGettingHelper.ToNullableLong(m_Command.ExecuteScalar());
					if (idGMR.HasValue)
					{
						UstawNumerGMR("BDMacierzKont", idGMR.Value, klucznum);
					}
				}
				else
				{
					UstawNumerGMR("BDMacierzKont", 0, klucznum);
				}
			}
			finally
			{
				CloseConnection();
			}
		}
	}
}
