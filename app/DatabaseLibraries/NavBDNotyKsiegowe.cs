/*
 * Maps the accounting-note table for the navigable data layer and adds note operations on top of
 * it. The constructor registers the table's own columns, several columns from the contractor,
 * cash-register and decision tables, and three join conditions, all before any other member is
 * used. The public paths read a note by id or GUID, build the list filter, create a blank note,
 * set status flags and delete a note. Deletion runs its statements in one transaction on the
 * inherited command and connection. After the commit it calls Wyczysc to store the last note
 * number again for the deleted note's numbering key.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using BaseClasses.Consts;
using BaseClasses.Enums;
using BaseClasses.Enums.Faktura;
using static BaseClasses.Enums.Filtr;
using BaseClasses.Enums.NotaKsiegowa;
using BaseClasses.Filters;
using BaseClasses.Helpers;
using BaseClasses.Models;

namespace DatabaseLibraries
{
	public class NavBDNotyKsiegowe : BaseNavigable
	{
		#region Konstruktory 

		/// <summary>
		/// The constructor only registers columns and joins. The calls that pass a table name first
		/// and false last describe fields taken from another table, so they line up with the
		/// AddJoinCondition entries at the end.
		/// </summary>
		public NavBDNotyKsiegowe() : base(Nazwy.TABELA_NOTY_KSIEGOWE, Nazwy.ID_TABELA_NOTY_KSIEGOWE, string.Empty)
		{
			//-----Uwaga jesli cos sie zmieni to informacje ma o tym dostawac wszedzie!--------

			// table column add
			AddColumn(Nazwy.ID_TABELA_NOTY_KSIEGOWE, SqlDbType.Int);
			AddColumn(Nazwy.GUID_KOLUMNA_NOTY_KSIEGOWE, SqlDbType.UniqueIdentifier);
			AddColumn(Nazwy.KOLUMNA_ID_PODMIOT, SqlDbType.Int);
			AddColumn(Nazwy.KOLUMNA_ID_KONTRAHENTA, SqlDbType.Int);
			AddColumn(Nazwy.KOLUMNA_ID_SPOSOBY_PLATNOSCI, SqlDbType.Int);
			AddColumn(Nazwy.KOLUMNA_ID_SYSTEM_PODATKU, SqlDbType.Int);
			AddColumn(Nazwy.KOLUMNA_ID_FORMA_SPRZEDAZY, SqlDbType.Int);
			AddColumn(Nazwy.KOLUMNA_ID_WALUTY, SqlDbType.Int);
			AddColumn(Nazwy.KOLUMNA_NUMER_FAKTURY, SqlDbType.NVarChar);
			AddColumn(Nazwy.KOLUMNA_DATA_WYSTAWIENIA, SqlDbType.DateTime);
			AddColumn(Nazwy.KOLUMNA_DATA_SPRZEDAZY, SqlDbType.DateTime);
			AddColumn(Nazwy.KOLUMNA_ZAPLACONO, SqlDbType.NVarChar);
			AddColumn(Nazwy.KOLUMNA_PROFORMA, SqlDbType.NVarChar);
			AddColumn(Nazwy.KOLUMNA_INDEKS_UZYTKOWNIKA, SqlDbType.BigInt);
			AddColumn(Nazwy.KOLUMNA_NAZWA_UZYTKOWNIKA, SqlDbType.NVarChar);
			AddColumn(Nazwy.KOLUMNA_KOD_UZYTKOWNIKA, SqlDbType.NVarChar);
			AddColumn(Nazwy.KOLUMNA_WARTOSC_NETTO_SUMA, SqlDbType.Money);
			AddColumn(Nazwy.KOLUMNA_WARTOSC_BRUTTO_SUMA, SqlDbType.Money);
			AddColumn(Nazwy.KOLUMNA_WARTOSC_VAT_SUMA, SqlDbType.Money);
			// Z FAKTURY_VAT_NOTY_KOREKTA
			AddColumn(Nazwy.KOLUMNA_OPIS_KODU_NBP, SqlDbType.NVarChar);
			AddColumn(Nazwy.KOLUMNA_END_DAY_OFFSET_DATA_WALUTY, SqlDbType.Decimal);
			AddColumn(Nazwy.KOLUMNA_ID_BDWALUTY_RODZAJ_KURSU, SqlDbType.NVarChar);
			AddColumn(Nazwy.KOLUMNA_BUFOR_OPIS_KODU_NBP, SqlDbType.NVarChar);
			AddColumn(Nazwy.KOLUMNA_BUFOR_SYMBOL_WALUTYMIEDZYNARODOWY, SqlDbType.NVarChar);
			AddColumn(Nazwy.KOLUMNA_BUFOR_ID_BDWALUTY_RODZAJ_KURSU, SqlDbType.NVarChar);
			AddColumn(Nazwy.KOLUMNA_BUFOR_NUMER_FAKTURY, SqlDbType.NVarChar);
			AddColumn(Nazwy.KOLUMNA_STATUS, SqlDbType.NVarChar);
			AddColumn(Nazwy.KOLUMNA_NIP_KONTRAHENTA, SqlDbType.NVarChar);
			AddColumn(Nazwy.KOLUMNA_NAZWA_KONTRAHENTA, SqlDbType.NVarChar);
			AddColumn(Nazwy.KOLUMNA_ADRES_KONTRAHENTA, SqlDbType.NVarChar);
			AddColumn(Nazwy.KOLUMNA_REGON_KONTRAHENTA, SqlDbType.NVarChar);
			AddColumn(Nazwy.KOLUMNA_KOD_POCZTOWY_KONTRAHENTA, SqlDbType.NVarChar);
			AddColumn(Nazwy.KOLUMNA_MIEJSCOWOSC_KONTRAHENTA, SqlDbType.NVarChar);
			AddColumn(Nazwy.KOLUMNA_KRAJ_KONTRAHENTA, SqlDbType.NVarChar);
			AddColumn(Nazwy.KOLUMNA_NUMER_RACHUNKU, SqlDbType.NVarChar);
			// Koniec z faktury

			//footer
			AddColumn(Nazwy.KOLUMNA_POBRANO_KAUCJE_FAKTURY, SqlDbType.Bit);
			AddColumn(Nazwy.KOLUMNA_ZWROT_NOTY_KSIEGOWE, SqlDbType.Bit);
			AddColumn(Nazwy.KOLUMNA_WALUTA_ZAMIENIONA_FAKTURY, SqlDbType.Bit);
			AddColumn(Nazwy.KOLUMNA_UWZGLYDNIENIE_ZWROTU_FAKTURY, SqlDbType.Bit);
			AddColumn(Nazwy.KOLUMNA_WYSLANE_POCZTA, SqlDbType.Bit);

			//koniec
			AddColumn(Nazwy.KOLUMNA_ID_KOREKTY, SqlDbType.Int);
			AddColumn(Nazwy.KOLUMNA_ID_OPEROWANIE, SqlDbType.Int);
			AddColumn(Nazwy.KOLUMNA_ID_UZYTKOWNIKA, SqlDbType.VarChar);
			AddColumn(Nazwy.KOLUMNA_DATA_UTWORZENIA, SqlDbType.DateTime);
			AddColumn(Nazwy.KOLUMNA_ID_UZYTKOWNIKA_MODYFIKACJI, SqlDbType.Int);
			AddColumn(Nazwy.KOLUMNA_NAZWA_UZYTKOWNIKA_MODYFIKACJI, SqlDbType.VarChar);
			AddColumn(Nazwy.KOLUMNA_DATA_MODYFIKACJI, SqlDbType.DateTime);
			AddColumn(Nazwy.KOLUMNA_UWAGI, SqlDbType.NVarChar);
			AddColumn(Nazwy.KOLUMNA_CECHY_DODATKOWE, SqlDbType.NVarChar);
			AddColumn(Nazwy.GUID_LINII_NUMERACJI, SqlDbType.UniqueIdentifier);

			//header Z kontrachenta
			AddColumn(Nazwy.TABELA_KONTRAHENCI, Nazwy.KONTRAHENCI_NAZWA, SqlDbType.VarChar, false);
			AddColumn(Nazwy.TABELA_KONTRAHENCI, Nazwy.KONTRAHENCI_IDENTYFIKATOR_SKROCONY, SqlDbType.VarChar, false);
			// Rejestry kasowe
			AddColumn(Nazwy.TABELA_REJESTRY_KASOWE, Nazwy.REJESTRY_KASOWE_NAZWA, SqlDbType.NVarChar, false);
			AddColumn(Nazwy.TABELA_REJESTRY_KASOWE, Nazwy.REJESTRY_KASOWE_SKROT, SqlDbType.NVarChar, false);
			AddColumn(Nazwy.TABELA_REJESTRY_KASOWE, Nazwy.REJESTRY_KASOWE_NUMER_NOWEGO_ID, SqlDbType.Int, false);
			//Sposoby platnosci
			AddColumn(Nazwy.TABELA_DECYZJE, Nazwy.DECYZJE_NAZWA, SqlDbType.VarChar, false);

			//Join conditions
            AddJoinCondition(Nazwy.JOIN_NOTY_KSIEGOWE_KONTRAHENCI, false);
			AddJoinCondition(Nazwy.KOLUMNA_ID_REJESTRU_KASOWEGO, false);
			AddJoinCondition(Nazwy.JOIN_NOTY_KSIEGOWE_DECYZJE, false);
		}
		#endregion
		#region Publiczne

		/// <summary>
		/// Zwraca informacje o nocie ksiegowej o podanym id
		/// </summary>
		/// <param name="idNoty">id noty</param>
		/// <returns>Zwraca datarow z ID</returns>
		public DataRow DajNote(int idNoty)
		{
			// GetRow returns a DataSet, and Rows[0] throws IndexOutOfRangeException when no note
			// has this id, so callers must pass an existing id.
			return GetRow(idNoty).Tables[TableName].Rows[0];
		}

		public DataRow DajNote(Guid guid)
		{
		  // Looks the note up by its GUID column instead of the integer key. UtworzNowaNota relies
		  // on this to read back a row whose id it never set.
		  return GetRow(Nazwy.GUID_KOLUMNA_NOTY_KSIEGOWE, guid).Tables[TableName].Rows[0];
		}

		/// <summary>
		/// Ustawia filtr na nota ksiegowa
		/// </summary>
		/// <param name="filtr">Filtr faktury</param>
		public void SetFilter(CFiltrFaktur filtr)
		{
			// Every condition is appended with a leading " AND ". The first one is stripped at the
			// end, so conditions can be added or skipped in any order.
			var sb = new StringBuilder();
			//po dacie
			if (filtr.StatusDatyOdDo == Status.Aktywny)
			{
				DateTime dataOd = filtr.DataOd.Date;
				// The end day is moved to the next midnight and compared with "<", so notes issued
				// at any time on the last day are included. An end of day D at 15:30 becomes < D+1
				// 00:00.
				DateTime dataDo = filtr.DataDo.Date.AddDays(1);

				sb.Append(" AND ");
				sb.Append(TableName + "." + Nazwy.KOLUMNA_DATA_WYSTAWIENIA + " >= @DataOd");
				sb.Append(" AND ");
				sb.Append(TableName + "." + Nazwy.KOLUMNA_DATA_WYSTAWIENIA + " < @DataDo");

				// The two dates travel as user parameters named in the SQL text, not as literals.
				// They are set only when the date condition is active.
				ClearUserParameters();
				SetUserParameter(Nazwy.PARAMETER_DATAOD, dataOd);
				SetUserParameter(Nazwy.PARAMETER_DATADO, dataDo);
			}

			//po kontrahencie
			if (filtr.StatusKontrahent == Status.Aktywny)
			{
				sb.Append(" AND ");
				// The contractor id from the filter is written into the SQL text and compared with
				// the KOLUMNA_ID_PODMIOT column.
				sb.Append(TableName + "." + Nazwy.KOLUMNA_ID_PODMIOT + " = " + filtr.IdKontrahenta);
			}

			//po pozostalych
			sb.Append(" AND ");
			// This proforma condition is always appended, so the final filter is never empty and
			// always has at least this clause.
			sb.Append(TableName + "." + Nazwy.KOLUMNA_PROFORMA + " = 'N'");

			//trim tylko dlatego, ze po chuj poddalo spacja skoro warunku nie ma
			var filtrUstawiony = sb.ToString().Trim().Replace("AND (1 = 1)", "");
			//jesli filtr zaczyna sie od AND to ja jedna instrukcja
			if (filtrUstawiony.StartsWith("AND "))
			{
				filtrUstawiony = filtrUstawiony.Substring(4);
			}
			base.SetFilter(filtrUstawiony);

		}

		/// <summary>
		/// Dodaje usuwanie noty ksiegowej
		/// </summary>
		/// <param name="idNoty">id noty ksiegowej</param>
		public void UsunNote(int idNoty)
		{
			// A failure before the commit is rolled back, and every failure is rethrown to the
			// caller.
			try
			{
				Open();
				// All statements below share this transaction through m_Command, so either every
				// deletion step lands or none does.
				m_Command.Transaction = m_Connection.BeginTransaction();
				
				int idRejestrNoty = -1;
				Guid guidLiniiNumeracji = Guid.Empty;
				// The reader sits in a using block so it is closed before the next command runs on
				// the same connection. SqlConnection does not allow a second command while a
				// reader is open.
				using (
					var row =
						ExecuteReader(string.Format(Query.NotaKsiegowa.ZWROC_REJESTR_UZYWANY_PRZEZ_NOTE, TableName, IdColumn,
							idNoty)))
				{
					if (row.Read())
					{
						// If the note is not found, the key stays at -1 and Guid.Empty. Wyczysc
						// then runs for that key.
						idRejestrNoty = DataGettingHelper.ToInt(row[Nazwy.KOLUMNA_ID_PODMIOT], -1);
						guidLiniiNumeracji = DataGettingHelper.ToGuid(row[Nazwy.GUID_LINII_NUMERACJI]);
					}
				}


				//-pobierz guid noty
				m_Command.CommandText = string.Format(Query.NotaKsiegowa.ZWROC_GUID_NOTY, TableName, idNoty);

				// The note's GUID is fetched first because the item deletion below is keyed by it,
				// not by the integer id.
				var guid = DataGettingHelper.ToGuid(m_Command.ExecuteScalar());

				//-usun cechy dodatkowe z cech przypisanych
				m_Command.CommandText = string.Format(Query.NotaKsiegowa.USUN_CECHY_DODATKOWE, TableName, idNoty);
				m_Command.ExecuteNonQuery();

				// -usun pozycje noty ksiegowej
				m_Command.CommandText = Query.Generic.USUN_Z_KEY;
				// The key goes in as a command parameter. The finally block clears it so it does
				// not stay on the shared command.
				m_Command.Parameters.AddWithValue(Nazwy.PARAMETER_KEY, guid);
				m_Command.ExecuteNonQuery();

				m_Command.Transaction.Commit();
				// Renumbering runs only after the commit. A failure here is rethrown, but nothing
				// is rolled back, because the deletion is already committed.
				Wyczysc(new KluczNumeracji(idRejestrNoty, guidLiniiNumeracji));
			}
			catch (Exception)
			{
				// A committed SqlTransaction reports a null Connection, so this check skips
				// Rollback for failures after the commit, such as in Wyczysc.
				if (m_Command.Transaction != null && m_Command.Transaction.Connection != null)
					m_Command.Transaction.Rollback();
				throw;
			}
			finally
			{
				m_Command.Parameters.Clear();
				Close();
			}
		}

		/// <summary>
		/// Tworzy nową pusta nótę 
		/// </summary>
		/// <param name="idPodmiotu">id podmiotu</param>
		/// <returns></returns>
		public DataRow UtworzNowaNota(int idPodmiotu)
		{
			// A GUID is generated here so the new row can be found again after saving, before its
			// integer id is known.
			Guid guid = Guid.NewGuid();

			DataSet data = GetEmptyDataSet();
			DataRow row = data.Tables[0].NewRow();
			row[Nazwy.GUID_KOLUMNA_NOTY_KSIEGOWE] = guid;
			// New notes start on the main numbering line. Sums start at zero and all flags start
			// false, so the stored row has no nulls in these columns.
			row[Nazwy.GUID_LINII_NUMERACJI] = Numeracja.LINIA_GLOWNA;
			row[Nazwy.KOLUMNA_ID_PODMIOT] = idPodmiotu;
			row[Nazwy.KOLUMNA_WARTOSC_NETTO_SUMA] = 0;
			row[Nazwy.KOLUMNA_WARTOSC_BRUTTO_SUMA] = 0;
			row[Nazwy.KOLUMNA_WARTOSC_VAT_SUMA] = 0;
			row[Nazwy.KOLUMNA_POBRANO_KAUCJE_FAKTURY] = false;
			row[Nazwy.KOLUMNA_ZWROT_NOTY_KSIEGOWE] = false;
			row[Nazwy.KOLUMNA_WALUTA_ZAMIENIONA_FAKTURY] = false;
			row[Nazwy.KOLUMNA_UWZGLYDNIENIE_ZWROTU_FAKTURY] = false;
			row[Nazwy.KOLUMNA_WYSLANE_POCZTA] = false;
			row[Nazwy.KOLUMNA_DATA_MODYFIKACJI] = DateTime.Now;
			row[Nazwy.KOLUMNA_DATA_UTWORZENIA] = DateTime.Now;
			data.Tables[0].Rows.Add(row);

			// The row is saved with UpdateData and then re-read by GUID. The caller gets the row
			// as stored, including its id.
			UpdateData();
			return DajNote(guid);
		}

		/// <summary>
		/// Flaga wydrukowane
		/// </summary>
		/// <param name="idNoty">identyfikator noty</param>
		public void Wydrukowane(int idNoty)
		{
			// Each flag method fills a generic update query with this table's name and the note
			// id. The three that follow work the same way.
			ExecuteQuery(String.Format(Query.Generic.UST_WYDRUKOWANE, TableName, idNoty));
		}

		/// <summary>
		/// Flaga wyslane mailem
		/// </summary>
		/// <param name="idNoty">identyfikator noty</param>
		public void WyslaneMailem(int idNoty)
		{
			ExecuteQuery(string.Format(Query.Generic.UST_WYSLANE_MAILEM, TableName, idNoty));
		}

		/// <summary>
		/// Flaga wyslane poczta
		/// </summary>
		/// <param name="idNoty">identyfikator noty</param>
		public void WyslanePoczta(int idNoty)
		{
			ExecuteQuery(String.Format(Query.Generic.UST_WYSLANE_POCZTA, TableName, idNoty));
		}

		/// <summary>
		/// Flaga zaplacono
		/// </summary>
		/// <param name="idNoty">identyfikator noty</param>
		public void UstawZaplacono(int idNoty)
		{
			ExecuteQuery(String.Format(Query.Generic.UST_ZAPLACONO, TableName, idNoty));
		}

		#endregion
		#region Prywatne

		/// <summary>
		/// Wyliczanie ostatniego numeru noty dla podmiotu
		/// </summary>
		/// <param name="klucz">Klucz numeracji z id podmiotu i guidem linii numeracji</param>
		private void Wyczysc(KluczNumeracji klucz)
		{

			try
			{
				Open();
				//-pobierz rejestr dla usuwanej noty
				m_Command.CommandText =
					string.Format(Query.Rejestry.ZWROC_REJESTRY_KASOWE_WG_ID_PODMIOTU_GUID_LINII, TableName, klucz.IDPodmiotu,
						klucz.GuidLiniiNumeracji);
				// The result is unboxed below as int and the last number as long. The queries must
				// return exactly those SQL types, or the unboxing throws InvalidCastException.
				object wynik = m_Command.ExecuteScalar();

				//---JESLI JEST U KONTRAHENTA INACZEJ W GLOBALNYM REJESTRZE NOT!
				if (wynik != DBNull.Value)
				{
					//--ostatni zadekretowany
					m_Command.CommandText =
						string.Format(Query.Rejestry.ZWROC_NUMER_OSTATNIEJ_NOTY, TableName, (int)wynik);
					// This reads the highest number still used in the register found above, so the
					// numbering continues after the deletion.
					object ostatniNumer = m_Command.ExecuteScalar();
					if (ostatniNumer != DBNull.Value)
					{
						// If the register has no remaining number (DBNull), the stored value is
						// left unchanged.
						UstawNumerGMR(Nazwy.KOLUMNA_NUMER_OSTATNIEJ_NOTY, (long)ostatniNumer, klucz);
					}
				}
				else
				{
					// No register matched the key, so the last note number for the key is set to
					// 0.
					UstawNumerGMR(Nazwy.KOLUMNA_NUMER_OSTATNIEJ_NOTY, 0, klucz);
				}
			}
			finally
			{
				Close();
			}
		}
		#endregion
	}
}
