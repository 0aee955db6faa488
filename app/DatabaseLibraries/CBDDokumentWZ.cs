/*
 * Reads, links, unlinks and deletes WZ documents through the connection, command, adapter and
 * dataset inherited from CBDBase, with every SQL text taken from the Tekst resources. Nearly every
 * method opens the shared connection, points m_Command or m_Adapter.SelectCommand at a formatted
 * query and closes the connection in finally. Rows filled into m_DataSet are what ZapiszZmiany
 * writes back through the SqlCommandBuilder and what AnulujZmiany discards. Usun and every
 * UsunWZDo method run in one transaction: they add the quantities of the affected lines back onto
 * each material's ordered quantity, then delete the lines. Several readers replace the shared
 * SelectCommand, so DajTabele fills from whichever select command was set last.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

using BaseClasses;
using BaseClasses.Filters;
using BaseClasses.Helpers;
using BaseClasses.Enums;

using DatabaseLibraries.Properties;

namespace DatabaseLibraries
{
	/// <summary>
	/// Keeps the document table in m_DataSet under a single resource table name. DajDokument,
	/// DajDokumenty and DajTabele fill that table and ZapiszZmiany saves it, while the link views
	/// (DajWZDo..., DajNiezwiazaneWZ) come back in DataSet objects of their own that nothing here
	/// saves.
	/// </summary>
	public class CBDDokumentWZ: CBDBase
	{
		/// <summary>
		/// Base select text, kept so that DajDokument and DajDokumenty can put it back after other
		/// methods have swapped the adapter's SelectCommand for a filtered query.
		/// </summary>
		private readonly string _selectString;

		public CBDDokumentWZ()
		{
			_selectString = Tekst.A_CBD_51__ID_Magazynu__ID_Kontrahenta__ID_FS__ID_Waluty__ID_Kasowego__ID_Korekty__ID_Paragonu__DB_Dokumenty_WZ;

			m_Adapter.SelectCommand = new SqlCommand(_selectString, m_Connection);
			// The adapter's select command gets the same timeout as the shared command, so fills
			// and scalar queries time out alike.
			m_Adapter.SelectCommand.CommandTimeout = m_Command.CommandTimeout;

			// The builder is not stored, but it attaches itself to m_Adapter so that Update in
			// ZapiszZmiany can generate insert, update and delete commands from the select
			// command.
			new SqlCommandBuilder(m_Adapter);
		}

		/// <summary>
		/// Aktualizuje wartość dokumentu na podstawne wartości pozycji. Umożliwia to poprawne rozliczenie dokumentu finansowego powiązanego z dokumentem WZ.
		/// </summary>
		/// <param name="id">ID dokumentu WZ</param>
		public void AktualizujWartoscDokumentu(int id)
		{
			try
			{
				OpenConnection();

				// wyznaczamy sumaryczną wartość netto i brutto
				m_Command.CommandText = string.Format(Tekst.A_CBD_51__SELECT_Sum_cmLR_FROM_DB_Dokumenty_WarehouseWIT_WHERE_ID_Dokumentu___0, id);
				Double wartoscNetto = ((Object)m_Command.ExecuteScalar()).ToDoubleRounded(0, 2);

				m_Command.CommandText = string.Format(Tekst.A_CBD_51__SELECT_Sum_cmLRVat_FROM_DB_Dokumenty_WarehouseWIT_WHERE_ID_Dokumentu___0, id);
				Double wartoscBrutto = ((Object)m_Command.ExecuteScalar()).ToDoubleRounded(0, 2);

				// aktualizacja dokumentu
				m_Command.CommandText = string.Format(Tekst.A_CBD_51__UPDATE_DB_Dokumenty_Source_SET_cmWartoscNetto_0___cmWartoscBrutto_0___WHERE_ID___0, id);

				// m_Command is shared by every method, so parameters left by an earlier call are
				// removed before the two values are bound.
				m_Command.Parameters.Clear();
				m_Command.Parameters.Add(Tekst.A_CBD_51__cmWartoscNetto_0, SqlDbType.Float).Value = wartoscNetto;
				m_Command.Parameters.Add(Tekst.A_CBD_51__cmWartoscBrutto_0, SqlDbType.Float).Value = wartoscBrutto;

				// The document id is formatted into the text, while the two sums travel as float
				// parameters.
				m_Command.ExecuteNonQuery();
				// Clearing again leaves the shared command without parameters for the next
				// plain-text query.
				m_Command.Parameters.Clear();
			}
			finally
			{
				CloseConnection();
			}
		}

		/// <summary>
		/// Cofa wszystkie zmiany w danych.
		/// </summary>
		public void AnulujZmiany()
		{
			// Returns every table in m_DataSet to its state at the last AcceptChanges.
			// ZapiszZmiany also calls this when saving fails.
			m_DataSet.RejectChanges();
		}

		/// <summary>
		/// Zwraca wiersz danych dla wybranego dokumentu.
		/// </summary>
		/// <param name="id"> Nr identyfikacyjny.</param>
		/// <returns>Wiersz danych zawierający definicję dokumentu.</returns>
		public DataRow DajDokument(int id)
		{						
			try
			{
				OpenConnection();

				// Another method may have left a filtered query on the adapter, so the base select
				// is restored before filling.
				m_Adapter.SelectCommand = new SqlCommand(_selectString, m_Connection);

				// Clear drops the rows but keeps the table schema. Rows handed out by earlier
				// calls are detached from the table here.
				m_DataSet.Clear();
				m_Adapter.Fill(m_DataSet, Tekst.A_CBD_51__DB_Dokumenty_Source);

				// The select takes no id, so the whole result is loaded and the document is picked
				// in memory. The returned row belongs to m_DataSet, which means edits to it are
				// saved by ZapiszZmiany and lost on the next Clear.
				DataRow[] wiersze = m_DataSet.Tables[Tekst.A_CBD_51__DB_Dokumenty_Source].Select(Tekst.A_CBD_51__ID___ + id);

				if (wiersze != null && wiersze.Length > 0)
				{
					return wiersze[0];
				}

				// With no match the method throws EExRowNotFound instead of returning null, so
				// callers need not test for null.
				throw new EExRowNotFound(Tekst.A_CBD_51__Brak_dokumentu_z_ID___ + id);
			}
			finally
			{
				CloseConnection();
			}
		}

		/// <summary>
		/// Zwraca widok danych dokumentów.
		/// </summary>
		public DataView DajDokumenty()
		{	
			try
			{
				OpenConnection();

				m_Adapter.SelectCommand = new SqlCommand(_selectString, m_Connection);

				m_DataSet.Clear();
				m_Adapter.Fill(m_DataSet, Tekst.A_CBD_51__DB_Dokumenty_Source);

				// The view is bound to the shared table, so a later Clear or Fill on m_DataSet
				// changes the rows seen through it.
				return m_DataSet.Tables[Tekst.A_CBD_51__DB_Dokumenty_Source].DefaultView;
			}
			finally
			{
				CloseConnection();
			}
		}

		/// <summary>
		/// Zwraca id dokumentu WZ dla faktury korygującej sprzedaży
		/// </summary>
		/// <param name="idKorekty">ID korekty sprzedaży</param>
		/// <returns>ID dokumentu WZ</returns>
		public int? DajIdDlaKorektyFakturySprzedazy(int idKorekty)
		{
			try
			{
				OpenConnection();

				string zapytanie = String.Format(Tekst.A_CBD_51__SELECT_ID_WZ_FROM_DB_Dokumenty_WZ_WHERE_ID_Korekty_FS_0, idKorekty);

				m_Command.CommandText = zapytanie;

				Object wynik = m_Command.ExecuteScalar();

				// ExecuteScalar yields null when no row matches and DBNull when the value is NULL;
				// both become null here. The unboxing cast needs an int value, and any other
				// numeric type throws InvalidCastException.
				return (wynik != null && wynik != DBNull.Value) ? (int?)wynik : null;
			}
			finally
			{
				CloseConnection();
			}
		}

		/// <summary>
		/// Zwraca id dokumentu WZ dla faktury korygującej zakupu
		/// </summary>
		/// <param name="idKorekty">ID korekty zakupu</param>
		/// <returns>ID dokumentu WZ</returns>
		public int? DajIdDlaKorektyFakturyZakupu(int idKorekty)
		{
			try
			{
				OpenConnection();

				string zapytanie = String.Format(Tekst.A_CBD_51__SELECT_ID_WZ_FROM_DB_Dokumenty_WZ_WHERE_ID_Korekty_FZ_0, idKorekty);

				m_Command.CommandText = zapytanie;

				Object wynik = m_Command.ExecuteScalar();

				// Same null and DBNull handling as DajIdDlaKorektyFakturySprzedazy.
				return (wynik != null && wynik != DBNull.Value) ? (int?)wynik : null;
			}
			finally
			{
				CloseConnection();
			}
		}

		/// <summary>
		/// Zwraca id dokumentu WZ dla podanego GUID połączonego z dokumentem FS.
		/// </summary>
		/// <param name="guid">Numer GUID dokumentu FS.</param>
		/// <returns>ID dokumenu WZ dla minimalnego ID pomiędzy Faktura sprzadaży, Korekta faktury sprzedaży, Paragon.</returns>
		public int? DajIdDlaNumeruGuid(string guid)
		{
			try
			{
				OpenConnection();

				// Each single quote is doubled so the value fits inside a quoted SQL literal in
				// the formatted text. A null guid is passed on as null.
				string bezpiecznyGuid = guid != null ? guid.Replace("'", "''") : guid;
				m_Command.CommandText = string.Format(Tekst.A_CBD_51__SELECT_MIN_ID_FROM_DB_Documents_Source_WHERE_Dokumenty_Source_cmGuidFS___0, bezpiecznyGuid);

				Object wynik = m_Command.ExecuteScalar();

				// The query takes MIN over the matching ids, so a GUID linked to several documents
				// returns the smallest id.
				return (wynik != null && wynik != DBNull.Value) ? (int?)wynik : null;
			}
			finally
			{
				CloseConnection();
			}
		}

		/// <summary>
		/// Zwraca widok niezwiązanych dokumentów WZ.
		/// </summary>
		public DataView DajNiezwiazaneWZ()
		{
			try
			{
				OpenConnection();
				
				string zapytanie = Tekst.A_CBD_51__WHERE_ID_FS_ISNULL_AND_ID_FSKorekta_ISNULL_AND_ID_Paragonu_ISNULL__ORDER_BY__ID__DESC;
				// The filtered query replaces the shared SelectCommand and stays there after the
				// method returns, until DajDokument or DajDokumenty restore the base select.
				m_Adapter.SelectCommand = new SqlCommand(zapytanie, m_Connection);

				// A fresh DataSet keeps these rows apart from m_DataSet, so ZapiszZmiany never
				// sees edits made through this view.
				DataSet dane = new DataSet();
				m_Adapter.Fill(dane, Tekst.A_CBD_51__DB_Dokumenty_Source);

				return dane.Tables[Tekst.A_CBD_51__DB_Dokumenty_Source].DefaultView;
			}
			finally
			{
				CloseConnection();
			}
		}		
		
		/// <summary>
		/// Zwraca strukturę tabeli dokumentów. Pobiera strukturę z bazy jeżeli nie została ona załadowana.
		/// </summary>
		public DataTable DajTabele()
		{
			// The table is loaded only once. Fill opens and closes a closed connection by itself,
			// which is why no OpenConnection is needed here. Later calls return the cached table,
			// rows included.
			if (!m_DataSet.Tables.Contains(Tekst.A_CBD_51__DB_Dokumenty_Source))
			{
				m_DataSet.Clear();
				m_Adapter.Fill(m_DataSet, Tekst.A_CBD_51__DB_Dokumenty_Source);
			}

			return m_DataSet.Tables[Tekst.A_CBD_51__DB_Dokumenty_Source];
		}

		/// <summary>
		/// Zwraca widok zawierający wszystkie dokumenty zwiazane z daną fakturą.
		/// </summary>
		/// <param name="idFaktury">ID faktury tworzącej powiązania.</param>
		public DataView DajWZDoFaktury(int idFaktury)
		{
			try
			{
				OpenConnection();

				string zapytanie = string.Format(Tekst.A_CBD_51__WHERE_ID_FS__0__ORDER_BY__ID__DESC, idFaktury);
				// As in DajNiezwiazaneWZ, the invoice filter stays on the shared adapter after the
				// call.
				m_Adapter.SelectCommand = new SqlCommand(zapytanie, m_Connection);

				DataSet dane = new DataSet();
				m_Adapter.Fill(dane, Tekst.A_CBD_51__DB_Dokumenty_Source);

				return dane.Tables[Tekst.A_CBD_51__DB_Dokumenty_Source].DefaultView;
			}
			finally
			{
				CloseConnection();
			}
		}

		/// <summary>
		/// Zwraca widok zawierający wszystkie dokumenty zwiazane z danym paragonem.
		/// </summary>
		/// <param name="idParagonu">ID paragonu tworzącego powiązania.</param>
		public DataView DajWZDoParagonu(int idParagonu)
		{
			try
			{
				OpenConnection();

				// The receipt id is formatted straight into the filter text, and the result set is
				// ordered by descending id.
				string zapytanie = string.Format(Tekst.A_CBD_51__WHERE_ID_Paragonu__0__ORDER_BY__ID__DESC, idParagonu);
				m_Adapter.SelectCommand = new SqlCommand(zapytanie, m_Connection);

				DataSet dane = new DataSet();
				m_Adapter.Fill(dane, Tekst.A_CBD_51__DB_Dokumenty_Source);

				return dane.Tables[Tekst.A_CBD_51__DB_Dokumenty_Source].DefaultView;
			}
			finally
			{
				CloseConnection();
			}
		}

		/// <summary>
		/// Zwraca widok zawierający dokumenty WZ zwiazany z daną fakturą korygującą sprzedaży.
		/// </summary>
		/// <param name="idKorekty">ID faktury korygującej tworzącej powiązania.</param>
		public DataView DajWZDoKorektyFakturySprzedazy(int idKorekty)
		{
			try
			{
				OpenConnection();

				string zapytanie = string.Format(Tekst.A_CBD_51__WHERE_ID_FSKorekta__0__ORDER_BY__ID__DESC, idKorekty);
				// Same pattern as DajWZDoFaktury, filtered by the sales correction id.
				m_Adapter.SelectCommand = new SqlCommand(zapytanie, m_Connection);

				DataSet dane = new DataSet();
				m_Adapter.Fill(dane, Tekst.A_CBD_51__DB_Dokumenty_Source);

				return dane.Tables[Tekst.A_CBD_51__DB_Dokumenty_Source].DefaultView;
			}
			finally
			{
				CloseConnection();
			}
		}

		/// <summary>
		/// Zwraca widok zawierający dokumenty WZ zwiazany z daną fakturą korygującą zakupu.
		/// </summary>
		/// <param name="idKorekty">ID faktury korygującej tworzącej powiązania.</param>
		public DataView DajWZDoKorektyFakturyZakupu(int idKorekty)
		{
			try
			{
				OpenConnection();

				string zapytanie = string.Format(Tekst.A_CBD_51__WHERE_ID_FZKorekta__0__ORDER_BY__ID__DESC, idKorekty);
				// Same pattern as DajWZDoFaktury, filtered by the purchase correction id.
				m_Adapter.SelectCommand = new SqlCommand(zapytanie, m_Connection);

				DataSet dane = new DataSet();
				m_Adapter.Fill(dane, Tekst.A_CBD_51__DB_Dokumenty_Source);

				return dane.Tables[Tekst.A_CBD_51__DB_Dokumenty_Source].DefaultView;
			}
			finally
			{
				CloseConnection();
			}
		}

		/// <summary>
		/// Sprawdza czy istnieje powiazanie dokumentu WZ z daną korektą faktury sprzedaży.
		/// </summary>
		/// <param name="idKorekty">ID korekty.</param>
		/// <returns>Prawda gdy dokument WZ jest powiązany z korektą, fałsz w pp.</returns>
		public bool IstniejeWZDoKorektyFakturySprzedazy(int idKorekty)
		{
			try
			{
				OpenConnection();

				string zapytanie = string.Format(Tekst.A_CBD_51__SELECT_COUNT_ID_FROM_DB_DOKUMENTY_WZ_WHERE_ID_FSKorekta___0, idKorekty);
				m_Command.CommandText = zapytanie;

				// The scalar is unboxed as int, matching a COUNT result. Any positive count means
				// at least one WZ is linked.
				return ((int)m_Command.ExecuteScalar()) > 0;
			}
			finally
			{
				CloseConnection();
			}
		}

		/// <summary>
		/// Sprawdza czy istnieje powiazanie dokumentu WZ z daną korektą faktury zakupu.
		/// </summary>
		/// <param name="idKorekty">ID korekty.</param>
		/// <returns>Prawda gdy dokument WZ jest powiązany z korektą, fałsz w pp.</returns>
		public bool IstniejeWZDoKorektyFakturyZakupu(int idKorekty)
		{
			try
			{
				OpenConnection();

				string zapytanie = string.Format(Tekst.A_CBD_51__SELECT_COUNT_ID_FROM_DB_DOKUMENTY_WZ_WHERE_ID_FZKorekta___0, idKorekty);
				m_Command.CommandText = zapytanie;

				// Same count check as for sales corrections, run against the purchase correction
				// link.
				return ((int)m_Command.ExecuteScalar()) > 0;
			}
			finally
			{
				CloseConnection();
			}
		}

		/// <summary>
		/// Usuwa powiazanie dokumentu z fakturą.
		/// </summary>
		/// <param name="idWZ">ID modyfikowanego dokumentu.</param>
		public void PowiazanieZFakturaUsun(int idWZ)
		{
			try
			{
				OpenConnection();

				// Only the invoice link of the single document is cleared; the other links stay as
				// they are.
				string zapytanie = string.Format(Tekst.A_CBD_51__UPDATE_DB_Dokumenty_WZ_SET_ID_FS_NULL_WHERE_ID___0, idWZ);
				m_Command.CommandText = zapytanie;
				m_Command.ExecuteNonQuery();
			}
			finally
			{
				CloseConnection();
			}
		}

		/// <summary>
		/// Usuwa powiązanie dokumentu z fakturą.
		/// </summary>
		/// <param name="idList">Lista idWZ</param>
		public void PowiazanieZFakturaUsun(List<int> idList)
		{
			try
			{
				// An empty list returns before any SQL is built, which avoids an empty IN list.
				// The finally block still runs CloseConnection.
				if (idList.Count == 0)
				{
					return;
				}

				OpenConnection();
				StringBuilder inClause = new StringBuilder();
				// Builds a comma-separated id list with no trailing comma; for example [3, 7, 9]
				// becomes "3,7,9".
				for (int i = 0; i < idList.Count; ++i)
				{
					inClause.Append(idList[i]);
					if (i < idList.Count - 1)
					{
						inClause.Append(',');
					}
				}

				// The same id list is formatted into three update statements, which run one after
				// another on the open connection.
				string zapytanie = string.Format(Tekst.A_CBD_51__UPDATE_DB_Dokumenty_WZ_SET_ID_FSKorekta_NULL_WHERE_ID___0, inClause);
				m_Command.CommandText = zapytanie;
				m_Command.ExecuteNonQuery();

				zapytanie = string.Format(Tekst.A_CBD_51__UPDATE_DB_Dokumenty_WZ_SET_ID_Paragonu_NULL_WHERE_ID___0, inClause);
				m_Command.CommandText = zapytanie;
				m_Command.ExecuteNonQuery();

				zapytanie = string.Format(Tekst.A_CBD_51__UPDATE_DB_Dokumenty_WZ_SET_ID_FS_NULL_WHERE_ID___0, inClause);
				m_Command.CommandText = zapytanie;
				m_Command.ExecuteNonQuery();
			}
			finally
			{
				CloseConnection();
			}
		}

		/// <summary>
		/// Usuwa powiązanie dokumentu z paragonem.
		/// </summary>
		/// <param name="idList">Lista idWZ</param>
		public void PowiazanieZParagonemUsun(List<int> idList)
		{
			try
			{
				if (idList.Count == 0)
				{
					return;
				}

				OpenConnection();
				StringBuilder inClause = new StringBuilder();
				// Builds the same comma-separated list as PowiazanieZFakturaUsun.
				for (int i = 0; i < idList.Count; ++i)
				{
					inClause.Append(idList[i]);
					if (i < idList.Count - 1)
					{
						inClause.Append(',');
					}
				}

				string zapytanie = string.Format(Tekst.A_CBD_51__UPDATE_DB_Dokumenty_WZ_SET_ID_Fakturykorekta_NULL_WHERE_ID___0, inClause);
				m_Command.CommandText = zapytanie;
				m_Command.ExecuteNonQuery();

				zapytanie = string.Format(Tekst.A_CBD_51__UPDATE_DB_Dokumenty_WZ_SET_ID_FS_NULL_WHERE_ID___0, inClause);
				m_Command.CommandText = zapytanie;
				m_Command.ExecuteNonQuery();

				// The third statement clears the WZ reference on the receipt side, so both ends of
				// the receipt link are emptied.
				zapytanie = string.Format(Tekst.A_CBD_51__UPDATE_DB_Kasowe_Paragony_SET_ID_WZ_NULL_WHERE_ID_WZ__0, inClause);
				m_Command.CommandText = zapytanie;
				m_Command.ExecuteNonQuery();
			}
			finally
			{
				CloseConnection();
			}
		}

		/// <summary>
		/// Zmienia status wydruku.
		/// </summary>
		/// <param name="idWZ">ID dokumentu WZ</param>
		/// <param name="wydrukowany">Czy WZ wydrukowany</param>
		public void UstawWydrukowany(int idWZ, bool wydrukowany)
		{
			try
			{
				OpenConnection();

				// The flag is argument 0, written as 1 or 0, and idWZ is argument 1, as the resource
				// text places them.
				string zapytanie = string.Format(Tekst.A_CBD_51__UPDATE_DB_Dokumenty_WZ_SET_Wydruk_cmWydrukowany_0___WHERE_ID___1, wydrukowany ? 1 : 0, idWZ);
				m_Command.CommandText = zapytanie;
				m_Command.ExecuteNonQuery();
			}
			finally
			{
				CloseConnection();
			}
		}

		/// <summary>
		/// Usuwa wskazany dokumęnt.
		/// </summary>
		/// <param name="id">Nr identyfikacyjny.</param>
		public void Usun(int id)
		{
			try
			{
				OpenConnection();

				// Restoring ordered quantities and deleting the lines commit or roll back
				// together.
				using (SqlTransaction t = m_Connection.BeginTransaction(Tekst.A_CBD_51__TRANSAKCJA))
				{
					try
					{
						// A command on a connection with a pending local transaction must be
						// enlisted in it, otherwise SqlClient refuses to execute it.
						m_Command.Transaction = t;

                        // wycofanie stanu zamówień
                        m_Command.CommandText = string.Format(Tekst.A_CBD_51__SELECT_IDWZ_cmQuantity_FROM_DB_DOKUMENTY_WZ_WIERSZ_WHERE_ID_WZ_0__AND_IDWorderWIT_IS_NOT_NULL__ORDER_BY_ID_WE, id);

						SqlDataReader reader = m_Command.ExecuteReader();
						if (reader != null)
						{
							// Sums line quantities per material so each material is updated once.
							// For example, lines (5, 2.0), (5, 1.5) and (8, 4.0) give {5: 3.5, 8:
							// 4.0}.
							Dictionary<int, double> ilosciDodac = new Dictionary<int, double>();
							while (reader.Read())
							{
								int idMat = (int)reader[Tekst.A_CBD_51__IDMaterialu];
								double ilosc = (double)reader[Tekst.A_CBD_51__cmQuantity_];
								if (ilosciDodac.ContainsKey(idMat))
								{
									ilosciDodac[idMat] += ilosc;
								}
								else
								{
									ilosciDodac.Add(idMat, ilosc);
								}
							}
							// The reader has to be closed before any other command runs on this
							// connection.
							reader.Close();

							// A second command, enlisted in the same transaction, reads and writes
							// the material quantities while m_Command keeps the delete step.
							using (SqlCommand qlCommand = m_Connection.CreateCommand())
							{
								qlCommand.Transaction = t;
								foreach (KeyValuePair<int, double> kv in ilosciDodac)
								{
									qlCommand.CommandText = string.Format(Tekst.A_CBD_51_SELECT_cmOrderedQty_FROM_Materials_WHERE_ID___0, kv.Key);
									// The current ordered quantity is read and the summed line
									// quantity is added to it; for example 10.0 stored plus 3.5
									// gives 13.5. The unboxing cast needs a non-null float value.
									double nowaIlosc = (double)qlCommand.ExecuteScalar() + kv.Value;
									// ToString uses the current culture, which may write a comma
									// as the decimal separator; replacing it gives SQL a point, so
									// 13,5 becomes 13.5.
									string nowaIloscString = nowaIlosc.ToString().Replace(',', '.');
									qlCommand.CommandText = string.Format(Tekst.A_CBD_80__UPDATE_Materials_SET_cmOrderedQty__0___WHERE_ID_1, nowaIloscString, kv.Key);
									qlCommand.ExecuteNonQuery();
								}
							}
						}
						
						// usuwamy fizycznie pozycje wz
						m_Command.CommandText = string.Format(Tekst.A_CBD_51__DELETE_FROM_DB_Dokumenty_WZ_Wiersz_WHERE_ID_WZj___0, id);
						m_Command.ExecuteNonQuery();

						// Commit happens only after every material update and the line delete have
						// succeeded.
						t.Commit();
					}
					catch (Exception)
					{
						// Any failure undoes all steps of this method and then rethrows the
						// original exception.
						t.Rollback();
						throw;
					}
				}
			}
			finally
			{
				CloseConnection();
			}
		}

		/// <summary>
		/// Usuwa powiązania wskazanego WZ do faktury sprzedaży.
		/// </summary>
		/// <param name="idFaktury">ID faktury</param>
		public void UsunWZDoFakturySprzedazy(int idFaktury)
		{
			// Deletes the set and document-link rows for this invoice, returns ordered quantities,
			// deletes the lines and then clears the invoice link, all in one transaction.
			try
			{
				OpenConnection();
				
				using (SqlTransaction t = m_Connection.BeginTransaction(Tekst.A_CBD_51__TRANSAKCJA))
				{
					try
					{
						m_Command.Transaction = t;

                        // usuwamy zestaw
                        string zapytanie = string.Format(Tekst.A_CBD_51__DELETE_FROM_EL_DOKUMENTY_ZESTAW_WHERE_ID_DOKUMENTU__0__AND_ID_RODZAJU_DOK__60, idFaktury);
                        m_Command.CommandText = zapytanie;
                        m_Command.ExecuteNonQuery();

                        // usuwamy powiazania z dokumentami
                        zapytanie = string.Format(Tekst.A_CBD_51__DELETE_FROM_DB_PowiazanieDokumentow_WHERE_ID_WE_S_0___AND_ID_RODZAJU__60, idFaktury);
                        m_Command.CommandText = zapytanie;
                        m_Command.ExecuteNonQuery();

                        // wycofanie stanu zamówień
                        zapytanie = string.Format(Tekst.A_CBD_51__SELECT_ID_FROM_DB_Dokumenty_WZ_Wiersz_WHERE_ID_WZj__IN__SELECT_ID_FROM_DB_Dokumenty_zakupu_WHERE_ID_FS___0, idFaktury);
						m_Command.CommandText = zapytanie;

						// Lines are read and grouped per material exactly as in Usun before their
						// quantities are added back.
						SqlDataReader reader = m_Command.ExecuteReader();
						if (reader != null)
						{
							Dictionary<int, double> ilosciDodac = new Dictionary<int, double>();
							while (reader.Read())
							{
								int idMat = (int)reader[Tekst.A_CBD_51__IDMaterialu];
								double ilosc = (double)reader[Tekst.A_CBD_51__cmQuantity_];
								if (ilosciDodac.ContainsKey(idMat))
								{
									ilosciDodac[idMat] += ilosc;
								}
								else
								{
									ilosciDodac.Add(idMat, ilosc);
								}
							}
							reader.Close();

							using (SqlCommand qlCommand = m_Connection.CreateCommand())
							{
								qlCommand.Transaction = t;
								foreach (KeyValuePair<int, double> kv in ilosciDodac)
								{
									qlCommand.CommandText = string.Format(Tekst.A_CBD_51_SELECT_cmOrderedQty_FROM_Materials_WHERE_ID___0, kv.Key);
									// Same read-add-write per material as in Usun, so the quantity
									// format and the non-null float rule apply here too.
									double nowaIlosc = (double) qlCommand.ExecuteScalar() + kv.Value;
									string nowaIloscString = nowaIlosc.ToString().Replace(',', '.');
									qlCommand.CommandText = string.Format(Tekst.A_CBD_80__UPDATE_Materials_SET_cmOrderedQty__0___WHERE_ID_1, nowaIloscString, kv.Key);
									qlCommand.ExecuteNonQuery();
								}
							}
						}

						// usuwamy fizycznie pozycje wz
						zapytanie = string.Format(Tekst.A_CBD_51__DELETE_FROM_DB_Dokumenty_WZ_Wiersz_WHERE_ID_WZj__IN__SELECT_ID_FROM_DB_Dokumenty_WZ_WHERE_ID_FS___0, idFaktury);
						m_Command.CommandText = zapytanie;
						m_Command.ExecuteNonQuery();

						// usuwamy powiązania
						zapytanie = string.Format(Tekst.A_CBD_51__UPDATE_DB_Dokumenty_WZ_SET_ID_FS_NULL_WHERE_ID_FS__0, idFaktury);
						m_Command.CommandText = zapytanie;
						// The invoice link is cleared last, after the line delete that is
						// formatted with the same invoice id.
						m_Command.ExecuteNonQuery();

						t.Commit();
					}
					catch (Exception)
					{
						t.Rollback();
						throw;
					}
				}
			}
			finally
			{
				CloseConnection();
			}
		}

		/// <summary>
		/// Usuwa powiązania wskazanego WZ do faktury korygującej sprzedaży.
		/// </summary>
		/// <param name="idKorekty">ID faktury modyfikującej</param>
		public void UsunWZDoKorektyFakturySprzedazy(int idKorekty)
		{
			try
			{
				OpenConnection();
				
				using (SqlTransaction t = m_Connection.BeginTransaction(Tekst.A_CBD_51__TRANSAKCJA))
				{
					try
					{
						m_Command.Transaction = t;

						// wycofanie stanu zamówień
						m_Command.CommandText = string.Format(Tekst.A_CBD_51__SELECT_IDWZ_cmQuantity_FROM_DB_DOKUMENTY_WZ_WIERSZ_WHERE_ID_WZ_IN__SELECT_ID_WZ_FROM_DB_Dokumenty_WZ_WHERE_ID_FSKorekta___0___ORDER_BY_ID_WE, idKorekty);

						// Restores quantities for the lines of the WZ documents tied to this sales
						// correction, using the same grouping as Usun.
						SqlDataReader reader = m_Command.ExecuteReader();
						if (reader != null)
						{
							Dictionary<int, double> ilosciDodac = new Dictionary<int, double>();
							while (reader.Read())
							{
								int idMat = (int)reader[Tekst.A_CBD_51__IDMaterialu];
								double ilosc = (double)reader[Tekst.A_CBD_51__cmQuantity_];
								if (ilosciDodac.ContainsKey(idMat))
								{
									ilosciDodac[idMat] += ilosc;
								}
								else
								{
									ilosciDodac.Add(idMat, ilosc);
								}
							}
							reader.Close();

							using (SqlCommand qlCommand = m_Connection.CreateCommand())
							{
								qlCommand.Transaction = t;
								foreach (KeyValuePair<int, double> kv in ilosciDodac)
								{
									qlCommand.CommandText = string.Format(Tekst.A_CBD_51_SELECT_cmOrderedQty_FROM_Materials_WHERE_ID___0, kv.Key);
									double nowaIlosc = (double) qlCommand.ExecuteScalar() + kv.Value;
									string nowaIloscString = nowaIlosc.ToString().Replace(',', '.');
									qlCommand.CommandText = string.Format(Tekst.A_CBD_80__UPDATE_Materials_SET_cmOrderedQty__0___WHERE_ID_1, nowaIloscString, kv.Key);
									qlCommand.ExecuteNonQuery();
								}
							}
						}

						// usuwamy fizycznie pozycje wz
						string zapytanie = string.Format(Tekst.A_CBD_51__DELETE_FROM_DB_Dokumenty_WZ_Wiersz_WHERE_ID_WZ_IN__SELECT_ID_WZ_FROM_DB_Dokumenty_WZ_WHERE_ID_FSKorekta___0, idKorekty);
						m_Command.CommandText = zapytanie;
						// Only the lines are deleted; this method issues no statement that clears
						// the correction link.
						m_Command.ExecuteNonQuery();

						t.Commit();
					}
					catch (Exception)
					{
						t.Rollback();
						throw;
					}
				}
			}
			finally
			{
				CloseConnection();
			}
		}

		/// <summary>
		/// Usuwa powiązania wskazanego WZ do faktury korygującej zakupu.
		/// </summary>
		/// <param name="idKorekty">ID faktury korygującej</param>
		public void UsunWZDoKorektyFakturyZakupu(int idKorekty)
		{
			try
			{
				OpenConnection();
				
				using (SqlTransaction t = m_Connection.BeginTransaction(Tekst.A_CBD_51__TRANSAKCJA))
				{
					try
					{
						m_Command.Transaction = t;

						// wycofanie stanu zamówień
						m_Command.CommandText = string.Format(Tekst.A_CBD_51__SELECT_IDWZ_cmQuantity_FROM_DB_DOKUMENTY_WZ_WIERSZ_WHERE_ID_WZ_IN__SELECT_ID_WZ_FROM_DB_Dokumenty_WZ_WHERE_ID_FZKorekta___0___ORDER_BY_ID_WE, idKorekty);

						// Same sequence as UsunWZDoKorektyFakturySprzedazy, driven by the purchase
						// correction id.
						SqlDataReader reader = m_Command.ExecuteReader();
						if (reader != null)
						{
							Dictionary<int, double> ilosciDodac = new Dictionary<int, double>();
							while (reader.Read())
							{
								int idMat = (int)reader[Tekst.A_CBD_51__IDMaterialu];
								double ilosc = (double)reader[Tekst.A_CBD_51__cmQuantity_];
								if (ilosciDodac.ContainsKey(idMat))
								{
									ilosciDodac[idMat] += ilosc;
								}
								else
								{
									ilosciDodac.Add(idMat, ilosc);
								}
							}
							reader.Close();

							using (SqlCommand qlCommand = m_Connection.CreateCommand())
							{
								qlCommand.Transaction = t;
								foreach (KeyValuePair<int, double> kv in ilosciDodac)
								{
									qlCommand.CommandText = string.Format(Tekst.A_CBD_51_SELECT_cmOrderedQty_FROM_Materials_WHERE_ID___0, kv.Key);
									double nowaIlosc = (double)qlCommand.ExecuteScalar() + kv.Value;
									string nowaIloscString = nowaIlosc.ToString().Replace(',', '.');
									qlCommand.CommandText = string.Format(Tekst.A_CBD_80__UPDATE_Materials_SET_cmOrderedQty__0___WHERE_ID_1, nowaIloscString, kv.Key);
									qlCommand.ExecuteNonQuery();
								}
							}
						}

						// usuwamy fizycznie pozycje wz
						string zapytanie = string.Format(Tekst.A_CBD_51__DELETE_FROM_DB_Dokumenty_WZ_Wiersz_WHERE_ID_WZ_IN__SELECT_ID_WZ_FROM_DB_Dokumenty_WZ_WHERE_ID_FZKorekta___0, idKorekty);
						m_Command.CommandText = zapytanie;
						m_Command.ExecuteNonQuery();

						t.Commit();
					}
					catch (Exception)
					{
						t.Rollback();
						throw;
					}
				}
			}
			finally
			{
				CloseConnection();
			}
		}

		/// <summary>
		/// Usuwa powiązania wskazanego WZ do paragonu.
		/// </summary>
		/// <param name="idParagonu">ID paragonu</param>
		public void UsunWZDoParagonu(int idParagonu)
		{
			try
			{
				OpenConnection();
				
				using (SqlTransaction t = m_Connection.BeginTransaction(Tekst.A_CBD_51__TRANSAKCJA))
				{
					try
					{
						m_Command.Transaction = t;

						// usuwamy powiązania
						string zapytanie = string.Format(Tekst.A_CBD_51__UPDATE_DB_Dokumenty_WZ_SET_ID_FS_NULL_WHERE_ID_Paragonu__0, idParagonu);
						m_Command.CommandText = zapytanie;
						m_Command.ExecuteNonQuery();

						zapytanie = string.Format(Tekst.A_CBD_51__UPDATE_DB_Kasowe_Paragony_SET_ID_WZ_NULL_WHERE_ID_Paragonu__0, idParagonu);
						m_Command.CommandText = zapytanie;
						m_Command.ExecuteNonQuery();

						zapytanie = string.Format(Tekst.A_CBD_51__UPDATE_Documents_SET_Reference_ID_WZ_NULL_WHERE_Reference_ID_WZ_IN__SELECT_ID_WZ_FROM_DB_Dokumenty_WZ_WHERE_ID_FS__0, idParagonu);
						m_Command.CommandText = zapytanie;
						m_Command.ExecuteNonQuery();

						// wycofanie stanu zamówień
						m_Command.CommandText = string.Format(Tekst.A_CBD_51__SELECT_IDWZ_cmQuantity_FROM_DB_DOKUMENTY_WZ_WIERSZ_WHERE_ID_WZ_IN__SELECT_ID_WZ_FROM_DB_Dokumenty_WZ_WHERE_ID_FS___0___ORDER_BY_ID_WE, idParagonu);

						// Quantity restore and line delete follow the unlinking inside the same
						// transaction, so a failure also restores the links.
						SqlDataReader reader = m_Command.ExecuteReader();
						if (reader != null)
						{
							Dictionary<int, double> ilosciDodac = new Dictionary<int, double>();
							while (reader.Read())
							{
								int idMat = (int)reader[Tekst.A_CBD_51__IDMaterialu];
								double ilosc = (double)reader[Tekst.A_CBD_51__cmQuantity_];
								if (ilosciDodac.ContainsKey(idMat))
								{
									ilosciDodac[idMat] += ilosc;
								}
								else
								{
									ilosciDodac.Add(idMat, ilosc);
								}
							}
							reader.Close();

							using (SqlCommand qlCommand = m_Connection.CreateCommand())
							{
								qlCommand.Transaction = t;
								foreach (KeyValuePair<int, double> kv in ilosciDodac)
								{
									qlCommand.CommandText = string.Format(Tekst.A_CBD_51_SELECT_cmOrderedQty_FROM_Materials_WHERE_ID___0, kv.Key);
									double nowaIlosc = (double) qlCommand.ExecuteScalar() + kv.Value;
									string nowaIloscString = nowaIlosc.ToString().Replace(',', '.');
									qlCommand.CommandText = string.Format(Tekst.A_CBD_80__UPDATE_Materials_SET_cmOrderedQty__0___WHERE_ID_1, nowaIloscString, kv.Key);
									qlCommand.ExecuteNonQuery();
								}
							}
						}

						// usuwamy fizycznie pozycje wz
						zapytanie = string.Format(Tekst.A_CBD_51__DELETE_FROM_DB_Dokumenty_WZ_Wiersz_WHERE_ID_WZ_IN__SELECT_ID_WZ_FROM_DB_Dokumenty_WZ_WHERE_ID_FS___0, idParagonu);
						m_Command.CommandText = zapytanie;
						m_Command.ExecuteNonQuery();

						t.Commit();
					}
					catch (Exception)
					{
						t.Rollback();
						throw;
					}
				}
			}
			finally
			{
				CloseConnection();
			}
		}

		/// <summary>
		/// Usuwa powiązania wskazanego WZ do faktury sprzedaży w trybie 'Marża a wynik'.
		/// </summary>
		/// <param name="idFaktury">ID faktury</param>
		public void UsunWZDoFakturyMarza(int idFaktury)
		{
			try
			{
				OpenConnection();

				using (SqlTransaction t = m_Connection.BeginTransaction(Tekst.A_CBD_51__TRANSAKCJA))
				{
					try
					{
						// This method runs the same resource queries in the same order as
						// UsunWZDoFakturySprzedazy.
						m_Command.Transaction = t;

						// usuwamy zestaw
						string zapytanie = string.Format(Tekst.A_CBD_51__DELETE_FROM_EL_DOKUMENTY_ZESTAW_WHERE_ID_DOKUMENTU__0__AND_ID_RODZAJU_DOK__60, idFaktury);
						m_Command.CommandText = zapytanie;
						m_Command.ExecuteNonQuery();

						// usuwamy powiazania z dokumentami
						zapytanie = string.Format(Tekst.A_CBD_51__DELETE_FROM_DB_PowiazanieDokumentow_WHERE_ID_WE_S_0___AND_ID_RODZAJU__60, idFaktury);
						m_Command.CommandText = zapytanie;
						m_Command.ExecuteNonQuery();

						// wycofanie stanu zamówień
						zapytanie = string.Format(Tekst.A_CBD_51__SELECT_ID_FROM_DB_Dokumenty_WZ_Wiersz_WHERE_ID_WZj__IN__SELECT_ID_FROM_DB_Dokumenty_zakupu_WHERE_ID_FS___0, idFaktury);
						m_Command.CommandText = zapytanie;

						SqlDataReader reader = m_Command.ExecuteReader();
						if (reader != null)
						{
							Dictionary<int, double> ilosciDodac = new Dictionary<int, double>();
							while (reader.Read())
							{
								int idMat = (int)reader[Tekst.A_CBD_51__IDMaterialu];
								double ilosc = (double)reader[Tekst.A_CBD_51__cmQuantity_];
								if (ilosciDodac.ContainsKey(idMat))
								{
									ilosciDodac[idMat] += ilosc;
								}
								else
								{
									ilosciDodac.Add(idMat, ilosc);
								}
							}
							reader.Close();

							using (SqlCommand qlCommand = m_Connection.CreateCommand())
							{
								qlCommand.Transaction = t;
								foreach (KeyValuePair<int, double> kv in ilosciDodac)
								{
									qlCommand.CommandText = string.Format(Tekst.A_CBD_51_SELECT_cmOrderedQty_FROM_Materials_WHERE_ID___0, kv.Key);
									double nowaIlosc = (double) qlCommand.ExecuteScalar() + kv.Value;
									string nowaIloscString = nowaIlosc.ToString().Replace(',', '.');
									qlCommand.CommandText = string.Format(Tekst.A_CBD_80__UPDATE_Materials_SET_cmOrderedQty__0___WHERE_ID_1, nowaIloscString, kv.Key);
									qlCommand.ExecuteNonQuery();
								}
							}
						}

						// usuwamy fizycznie pozycje wz
						zapytanie = string.Format(Tekst.A_CBD_51__DELETE_FROM_DB_Dokumenty_WZ_Wiersz_WHERE_ID_WZj__IN__SELECT_ID_FROM_DB_Dokumenty_WZ_WHERE_ID_FS___0, idFaktury);
						m_Command.CommandText = zapytanie;
						m_Command.ExecuteNonQuery();

						// usuwamy powiązania
						zapytanie = string.Format(Tekst.A_CBD_51__UPDATE_DB_Dokumenty_WZ_SET_ID_FS_NULL_WHERE_ID_FS__0, idFaktury);
						m_Command.CommandText = zapytanie;
						m_Command.ExecuteNonQuery();

						t.Commit();
					}
					catch (Exception)
					{
						t.Rollback();
						throw;
					}
				}
			}
			finally
			{
				CloseConnection();
			}
		}

		/// <summary>
		/// Zapisuje dane zawarte w pamięci na serwerze bazy danych.
		/// </summary>
		public void ZapiszZmiany()
		{
			try
			{
				// Without pending changes the method neither opens the connection nor calls
				// Update.
				if (m_DataSet.HasChanges())
				{
					OpenConnection();

					// Update receives the GetChanges copy and runs the builder-generated commands
					// on it.
					m_Adapter.Update(m_DataSet.GetChanges(), Tekst.A_CBD_51__DB_Dokumenty_Source);
					// AcceptChanges is applied to the original set, so the rows there are marked
					// unchanged.
					m_DataSet.AcceptChanges();
				}
			}
			catch (Exception)
			{
				// On failure every pending edit in m_DataSet is rejected before the exception is
				// rethrown, which means unsaved caller changes are lost.
				AnulujZmiany();
				throw;
			}
			finally
			{
				CloseConnection();
			}
		}
	}

}
