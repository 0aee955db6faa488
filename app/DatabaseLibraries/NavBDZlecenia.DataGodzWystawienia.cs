/*
 * Gives navigable access to the Zlecenia table of orders. The constructor registers the table's
 * columns, plus columns read from joined lookup sources, and the join conditions that tie those
 * sources to the order's ID_Kontrahenta, ID_Podmiotu, ID_Magazynu and ID_MagazynuPrzyjecia keys.
 * DajNoweZlecenie fills a new row with fresh numbering and audit data, saves it through UpdateData
 * and reads it back by its Guid; DajZlecenie and DajZleceniaDoFaktury read rows through the base
 * class. SetFilter turns a CFiltrZlecen into an AND-joined condition, with date parameters, for
 * the base class. The Ustaw and Usun methods skip the loaded rows and run direct UPDATE statements
 * that set or zero link columns and bit flags.
 */
#region Using

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using BaseClasses.DataTypes;
using BaseClasses.Enums;
using BaseClasses.Filters;
using BaseClasses.Helpers;

using Dalbeno.Base;

#endregion

namespace DatabaseLibraries
{
   /// <summary>
   /// Nawigowalna baza danych dla tabeli z zleceniami
   /// </summary>
   public class NavBDZlecenia : BaseNavigable
   {
      #region Konstruktor

      /// <summary>
      /// Tworzy nową, nawigowalną bazę danych służącą do obsługi zleceń
      /// </summary>
      /// <param name="pobierzTresc">Określa czy ma pobierać zawartość dokumentu</param>
      public NavBDZlecenia(bool pobierzTresc = true) :
         base("Zlecenia", "ID", string.Empty)
      {
         //Sprawdza usuniętość wg flagi usunięcia
         HasDeleteFlagColumn = true;

         #region Kolumny

         // Each registered name becomes a column of the loaded rows, and DajNoweZlecenie writes
         // several of them by name, so a rename here must be matched there.
         AddColumn("ID", SqlDbType.Int);
         AddColumn("ID_Podmiotu", SqlDbType.Int);
         AddColumn("ID_Kontrahenta", SqlDbType.Int);
         AddColumn("ID_Faktury", SqlDbType.Int);
         AddColumn("ID_Magazynu", SqlDbType.Int);
         AddColumn("ID_MagazynuPrzyjecia", SqlDbType.Int);
         AddColumn("ID_Proformy", SqlDbType.Int);
         AddColumn("ID_Rachunku", SqlDbType.Int);
         AddColumn("ID_Zamowienia", SqlDbType.Int);
         AddColumn("ID_ZamowieniaWewnetrznego", SqlDbType.Int);
         AddColumn("ID_ZamowieniaTowaru", SqlDbType.Int);
         AddColumn("Guid", SqlDbType.UniqueIdentifier);
         AddColumn("DataGodzWystawienia", SqlDbType.DateTime);
         AddColumn("DataRealizacji", SqlDbType.DateTime);
         AddColumn("NumerFormatowany", SqlDbType.NVarChar);
         AddColumn("Format_Dokumentu", SqlDbType.NVarChar);
         AddColumn("OstatniGMR", SqlDbType.BigInt);
         AddColumn("StatusZlecenia", SqlDbType.NVarChar);
         // With pobierzTresc false the rows have no TrescDokumentu column, and reading
         // row["TrescDokumentu"] from them throws ArgumentException.
         if (pobierzTresc)
            AddColumn("TrescDokumentu", SqlDbType.Text);
         AddColumn("Uwagi", SqlDbType.NVarChar);
         AddColumn("WartoscNetto", SqlDbType.Money);
         AddColumn("WartoscBrutto", SqlDbType.Money);
         AddColumn("Upust", SqlDbType.Decimal);
         AddColumn("Tytul", SqlDbType.NVarChar);
         // Usuniety backs HasDeleteFlagColumn above, and SetFilter adds Usuniety = 0 to every
         // filter it builds.
         AddColumn("Usuniety", SqlDbType.Int);
         AddColumn("PozycjeIlosci", SqlDbType.Int);
         AddColumn("PozycjeIlosciSuma", SqlDbType.Int);
         AddColumn("KontrahentZCWhereField", SqlDbType.NVarChar);
         AddColumn("KontrahentKNWhereField", SqlDbType.NVarChar);
         AddColumn("KontrahentOrderByField", SqlDbType.NVarChar);
         AddColumn("KNNazwa", SqlDbType.NVarChar);
         AddColumn("KNMiejscowosc", SqlDbType.NVarChar);
         AddColumn("KNKodPocztowy", SqlDbType.NVarChar);
         AddColumn("PodmiotSymbol", SqlDbType.VarChar);
         AddColumn("PodmiotNazwaPodstawowa", SqlDbType.VarChar);
         AddColumn("PodmiotOrderByField", SqlDbType.VarChar);
         AddColumn("Zrealizowano", SqlDbType.Bit);
         AddColumn("Rozliczono", SqlDbType.Bit);
         AddColumn("Przyjeto", SqlDbType.Bit);
         AddColumn("Zeksportowany", SqlDbType.Bit);
         AddColumn("ID_Uzytkownika", SqlDbType.Int);
         AddColumn("ZCUserID", SqlDbType.Int);
         AddColumn("DCUserID", SqlDbType.Int);
         AddColumn("DCUserName", SqlDbType.VarChar);
         AddColumn("DCDate", SqlDbType.DateTime);
         AddColumn("DMUserID", SqlDbType.Int);
         AddColumn("DMUserName", SqlDbType.VarChar);
         AddColumn("DMDate", SqlDbType.DateTime);
         AddColumn("NazwaSekcjiDoPrzepakowania", SqlDbType.NVarChar);
         AddColumn("KNAdres", SqlDbType.NVarChar);
         AddColumn("KNKraj", SqlDbType.NVarChar);
         AddColumn("NazwaFormatu", SqlDbType.Bit);
         AddColumn("LiniaNumeracji", SqlDbType.UniqueIdentifier);

         //Złączenia
         AddColumn("KSymbol", "SymbolSkrocony", SqlDbType.Int, false, null, null);
         // In these calls the first argument names the joined source; each source appears, with
         // its first letter lowered, in one AddJoinCondition below, such as KSymbol as kSymbol.
         AddColumn("KSymbol", "KONTRAHENT_NAZWA_PODSTAWOWA", SqlDbType.VarChar, false, null, null);
         AddColumn("KSymbol", "KONTRAHENT_ORDER_BY_FIELD", SqlDbType.VarChar, false, null, null);
         AddColumn("ZKategoryKontrahenta", SqlDbType.NVarChar, true, null, "K_Zwyczajni");
         AddColumn("PKSymbol", "ID_Kontrahenta", SqlDbType.Int, false, null, null);
         AddColumn("PKSymbol", "Symbol", SqlDbType.VarChar, false, null, null);
         AddColumn("PKSymbol", "Nazwa_Podstawowa", SqlDbType.VarChar, false, null, null);
         AddColumn("PKSymbol", "PODMIOT_ORDER_BY_FIELD", SqlDbType.VarChar, false, null, null);
         // BestKSymbol and BestPKSymbol read the same NazwaAlternatywna column, one for the
         // ID_Kontrahenta key and one for the ID_Podmiotu key, through separate joins.
         AddColumn("BestKSymbol", "NazwaAlternatywna", SqlDbType.VarChar, false, null, null);
         AddColumn("BestPKSymbol", "NazwaAlternatywna", SqlDbType.VarChar, false, null, null);
         // Two aliases for the same Symbol column keep the ID_Magazynu warehouse apart from the
         // ID_MagazynuPrzyjecia one.
         AddColumn("MagazynSymbol", "Symbol", SqlDbType.VarChar, false, null, null);
         AddColumn("MagazynPrzyjeciaSymbol", "Symbol", SqlDbType.VarChar, false, null, null);

         #endregion

         #region Warunki złączenia

         // Each condition ties one foreign key of Zlecenia to one joined source; ID_Kontrahenta
         // feeds three sources and ID_Podmiotu two.
         AddJoinCondition("zlecenia.[ID_Kontrahenta] = kSymbol.[ID]", false);
         // Unlike the others, this join matches on the source's ID_Kontrahenta column rather than
         // its ID.
         AddJoinCondition("zlecenia.[ID_Kontrahenta] = zKategoryKontrahenta.[ID_Kontrahenta]", false);
         AddJoinCondition("zlecenia.[ID_Podmiotu] = pKSymbol.[ID]", false);
         AddJoinCondition("zlecenia.[ID_Kontrahenta] = bestKSymbol.[ID]", false);
         AddJoinCondition("zlecenia.[ID_Podmiotu] = bestPKSymbol.[ID]", false);
         AddJoinCondition("zlecenia.[ID_Magazynu] = magazynSymbol.[ID]", false);
         AddJoinCondition("zlecenia.[ID_MagazynuPrzyjecia] = magazynPrzyjeciaSymbol.[ID]", false);

         #endregion
      }

      #endregion Konstruktor

      #region Public

      /// <summary>
      /// Zwraca dla danego guida w tabeli zleceń identyfikator
      /// </summary>
      public int DajIdZlecenia(string guid)
      {
         // A null guid is searched as an empty string, and apostrophes are doubled so the value
         // stays inside the N'...' literal: a'b becomes N'a''b'.
         object result = ExecuteScalar("SELECT ID FROM Zlecenia WHERE Guid = N'" + (guid ?? string.Empty).Replace("'", "''") + "'");

         // Only a DBNull result becomes an ApplicationException; any other result goes to ToInt.
         if (result == DBNull.Value)
         {
            throw new ApplicationException("Przesyłany obiekt nie znajduje się w bazie!!!");
         }

         return result.ToInt();
      }

      /// <summary>
      /// Creates and saves a new order. The Guid is made first because the row has no ID yet, and
      /// the Guid is the key used to read the stored row back at the end.
      /// </summary>
      public DataRow DajNoweZlecenie(DatabaseLibraries.DatabaseObjectProvider.Zlecenia.CZlecenie zlecenie)
      {
         Guid g = Guid.NewGuid();
         // The numbers are fetched before the row is built, so NumerFormatowany, OstatniGMR and
         // Format_Dokumentu all come from one set.
         KompletNumerowDokumentu numery = DajNowyKompletNumerow(zlecenie);

         DataSet ds = GetEmptyDataSet();
         // NewRow gives a row shaped by the registered columns, but the row stays detached until
         // Rows.Add below.
         DataRow newRow = ds.Tables[0].NewRow();

         newRow["ID_Podmiotu"] = zlecenie.IDPodmiotu;
         newRow["Guid"] = g;
         // Every order created here goes on the LINIA_GLOWNA numbering line, whatever the zlecenie
         // object holds.
         newRow["LiniaNumeracji"] = BaseClasses.Consts.Numeracja.LINIA_GLOWNA;
         newRow["NumerFormatowany"] = numery.NumerSformatowany;
         newRow["OstatniGMR"] = numery.OstatniGMR;
         newRow["Format_Dokumentu"] = numery.Format;
         // All four status flags start false; UstawPoleBitowe changes them later through direct
         // updates.
         newRow["Zrealizowano"] = false;
         newRow["Rozliczono"] = false;
         newRow["Przyjeto"] = false;
         newRow["Zeksportowany"] = false;
         newRow["DCDate"] = zlecenie.DCDate;
         newRow["DCUserID"] = zlecenie.DCUserID;
         newRow["DCUserName"] = zlecenie.DCUserName;
         newRow["DMDate"] = zlecenie.DMDate;
         newRow["DMUserID"] = zlecenie.DMUserID;
         newRow["DMUserName"] = zlecenie.DMUserName;

         ds.Tables[0].Rows.Add(newRow);

         // The row is saved before the read-back, because a lookup by g before this point would
         // find no row.
         UpdateData();

         // The returned row is the one read from the database, not the local newRow, so it carries
         // the ID and the columns not set above.
         return DajZlecenie(g);
      }

      public DataTable DajZleceniaDoFaktury(int idFaktury)
      {
         // PageSize is raised so one call returns every matching order instead of one page; the
         // value stays set on this object for later reads.
         PageSize = int.MaxValue;

         // This matches on ID_Faktury, the column UstawNumerFaktury writes.
         return GetRowsWithWhereConditionApplied("ID_Faktury", idFaktury).Tables[TableName];
      }

      public List<DatabaseLibraries.DatabaseObjectProvider.Zlecenia.CZlecenie> DajZleceniaPrzypisaneDoFaktury(int idFaktury)
      {
         // UtworzDokument turns each row into a CZlecenie; an invoice with no orders gives an
         // empty list.
         return DajZleceniaDoFaktury(idFaktury).Rows.Cast<DataRow>()
                                               .Select(s => DatabaseLibraries.DatabaseObjectProvider.Zlecenia.CZlecenie.UtworzDokument(s))
                                               .ToList();
      }

      /// <summary>
      /// Pobiera rekord o podanym guid'zie.
      /// </summary>
      /// <param name="zlecenieGuid">GUID zlecenia</param>
      public DataRow DajZlecenie(Guid zlecenieGuid)
      {
         // Rows[0] throws IndexOutOfRangeException when no order has this Guid; if several match,
         // only the first is returned.
         return GetRow("Guid", zlecenieGuid).Tables[TableName].Rows[0];
      }

      /// <summary>
      /// Pobiera rekord o podanym id.
      /// </summary>
      /// <param name="idZlecenia">ID rekordu: Zlecenia</param>
      public DataRow DajZlecenie(int idZlecenia)
      {
         return GetRow(idZlecenia).Tables[TableName].Rows[0];
      }

      /// <summary>
      /// Ustawia filtr dla tabeli zleceń
      /// </summary>
      /// <param name="filtr">Obiekt reprezentujący filtr</param>
      public void SetFilter(CFiltrZlecen filtr)
      {
         // Parameters from an earlier filter are dropped first, so an inactive date range leaves
         // no stale @startDate or @endDate behind.
         this.ClearUserParameters();
         string userFilter = string.Empty;

         if (filtr.StatusDatyOdDo == Filtr.Status.Aktywny)
         {
            SetUserParameter("startDate", filtr.DataOd);
            // Adding one day and comparing with < keeps the whole DataDo day: DataDo at midnight
            // of day D gives endDate at midnight of D+1, so an order at 23:59 on D still matches.
            SetUserParameter("endDate", filtr.DataDo.AddDays(1));

            userFilter += " AND Zlecenia.DataGodzWystawienia >= @startDate ";
            userFilter += "AND Zlecenia.DataGodzWystawienia < @endDate";
         }

         if (filtr.StatusKontrahent == Filtr.Status.Aktywny)
         {
            // The ids are integers and are appended as plain digits: IdKontrahenta 15 adds " AND
            // Kontrahent.ID = 15".
            userFilter += " AND Kontrahent.ID = " + filtr.IdKontrahenta;
         }

         if (filtr.StatusPodmiot == Filtr.Status.Aktywny)
         {
            userFilter += " AND Podmiot.ID = " + filtr.IdPodmiotu;
         }

         if (filtr.StatusUzytkownik == Filtr.Status.Aktywny)
         {
            userFilter += "   AND Uzytkownik.ID = " + filtr.IdUzytkownika;
         }

         // This clause is always added, so the filter is never empty, deleted orders are always
         // left out, and the trimmed text always begins with AND.
         userFilter += "   AND Zlecenia.Usuniety = 0";

         // Only the leading "AND " is removed, so the conditions stay joined by AND; the text is
         // handed to the base class in that form.
         userFilter = userFilter.Trim();
         // With no active criterion, "   AND Zlecenia.Usuniety = 0" trims to "AND
         // Zlecenia.Usuniety = 0", and Substring(4) leaves "Zlecenia.Usuniety = 0".
         if (userFilter.StartsWith("AND "))
            userFilter = userFilter.Substring(4);
         if (userFilter.StartsWith(" OR"))
            userFilter = userFilter.Substring(4);

         base.SetFilter(userFilter);
      }

      /// <summary>
      /// Przypisuje fakturę po jej identyfikatorze do zlecenia o
      /// danym identyfikatorze
      /// </summary>
      public void UstawNumerFaktury(int idZlecenia, int idFaktury)
      {
         // Writes the link that DajZleceniaDoFaktury reads and UsunPowiazanieDoFaktury resets to
         // 0; only the order with this ID changes.
         this.ExecuteQuery(string.Format("UPDATE Zlecenia SET ID_Faktury = {0} WHERE Zlecenia.ID = {1}",
                                         idFaktury, idZlecenia));
      }

      /// <summary>
      /// Przypisuje proformę po jej identyfikatorze do zlecenia o
      /// danym identyfikatorze
      /// </summary>
      public void UstawNumerProformy(int idZlecenia, int idProformy)
      {
         this.ExecuteQuery(string.Format("UPDATE Zlecenia SET ID_Proformy = {0} WHERE Zlecenia.ID = {1}",
                                         idProformy, idZlecenia));
      }

      /// <summary>
      /// Przypisuje rachunek po jej identyfikatorze do zlecenia o
      /// danym identyfikatorze
      /// </summary>
      public void UstawNumerRachunku(int idZlecenia, int idRachunku)
      {
         this.ExecuteQuery(string.Format("UPDATE Zlecenia SET ID_Rachunku = {0} WHERE Zlecenia.ID = {1}",
                                         idRachunku, idZlecenia));
      }

      /// <summary>
      /// The value goes to ID_ZamowieniaWewnetrznego, the column UsunPowiazanieZamowienia clears;
      /// no method here writes ID_Zamowienia.
      /// </summary>
      public void UstawNumerZamowienia(int idZlecenia, int idZamowienia)
      {
         this.ExecuteQuery(string.Format("UPDATE Zlecenia SET ID_ZamowieniaWewnetrznego = {0} WHERE Zlecenia.ID = {1}",
                                         idZamowienia, idZlecenia));
      }

      public void UstawNumerZamowieniaTowaru(int idZlecenia, int idZamowienia)
      {
         this.ExecuteQuery(string.Format("UPDATE Zlecenia SET ID_ZamowieniaTowaru = {0} WHERE Zlecenia.ID = {1}",
                                         idZamowienia, idZlecenia));
      }


      /// <summary>
      /// Zmienia wartość dowolnego pola bitowego dla danego dokumentu
      /// </summary>
      /// <param name="idZlecenia">Identyfikator dokumentu</param>
      /// <param name="nazwaPola">Nazwa pola</param>
      /// <param name="wartosc">Wartość pola</param>
      public void UstawPoleBitowe(int idZlecenia, string nazwaPola, bool wartosc)
      {
         // nazwaPola is inserted as a column name, so it must name an existing column such as
         // Zrealizowano, Rozliczono, Przyjeto or Zeksportowany; true writes 1 and false writes 0.
         if (wartosc)
         {
            this.ExecuteQuery(string.Format("UPDATE Zlecenia SET {0} = 1 WHERE Zlecenia.ID = {1}", nazwaPola, idZlecenia));
         }
         else
         {
            this.ExecuteQuery(string.Format("UPDATE Zlecenia  SET {0} = 0 WHERE Zlecenia.ID = {1}", nazwaPola, idZlecenia));
         }
      }

      /// <summary>
      /// Clears the link on every order that points at this invoice, setting 0 rather than NULL, so
      /// those orders then match DajZleceniaDoFaktury(0).
      /// </summary>
      public void UsunPowiazanieDoFaktury(int idFaktury)
      {
         this.ExecuteQuery(string.Format("UPDATE Zlecenia SET ID_Faktury = 0 WHERE ID_Faktury = {0}", idFaktury));
      }

      public void UsunPowiazanieDoProformy(int idProformy)
      {
         this.ExecuteQuery(string.Format("UPDATE Zlecenia SET ID_Proformy = 0 WHERE ID_Proformy = {0}", idProformy));
      }

      public void UsunPowiazanieDoRachunku(int idRachunku)
      {
         this.ExecuteQuery(string.Format("UPDATE Zlecenia SET ID_Rachunku = 0 WHERE ID_Rachunku = {0}", idRachunku));
      }

      /// <summary>
      /// Resets the column that UstawNumerZamowienia writes, for all orders holding this id.
      /// </summary>
      public void UsunPowiazanieZamowienia(int idZamowienia)
      {
         this.ExecuteQuery(string.Format("UPDATE Zlecenia SET ID_ZamowieniaWewnetrznego = 0 WHERE ID_ZamowieniaWewnetrznego = {0}", idZamowienia));
      }

      public void UsunPowiazanieZamowieniaTowaru(int idZamowienia)
      {
         this.ExecuteQuery(string.Format("UPDATE Zlecenia SET ID_ZamowieniaTowaru = 0 WHERE ID_ZamowieniaTowaru = {0}", idZamowienia));
      }

      /// <summary>
      /// As a static method it runs through CBDBaseConnection instead of this object's connection,
      /// and it reads ZlecenieID_FlagaDokumentu, which the constructor does not register.
      /// </summary>
      public static int? PobierzFlage(int id)
      {
         return CBDBaseConnection.GetNullableIntScalar(string.Format("SELECT ZlecenieID_FlagaDokumentu FROM Zlecenia WHERE ID = {0}", id));
      }

      /// <summary>
      /// Zwraca listę walut zleceń
      /// </summary>
      public List<string> DajWalutyZlecen()
      {
         // DISTINCT together with the NULL and empty-string test returns each non-empty currency
         // name once; the new command replaces the adapter's SelectCommand and is not restored
         // afterwards.
         Adapter.SelectCommand = new System.Data.SqlClient.SqlCommand("SELECT DISTINCT Zlecenia.NazwaWaluty FROM Zlecenia WHERE Zlecenia.NazwaWaluty IS NOT NULL AND Zlecenia.NazwaWaluty <> ''");

         Adapter.SelectCommand.Connection = m_Connection;
         Adapter.SelectCommand.Parameters.Clear();

         try
         {
            Open();
            // DataSet.Clear removes the rows of every table in the shared m_DataSet, so rows
            // loaded earlier on this object are gone after this call.
            m_DataSet.Clear();

            m_Adapter.Fill(m_DataSet, "Zlecenie");

            List<string> walutyZlecen = new List<string>();

            foreach (DataRow row in m_DataSet.Tables[0].Rows)
            {
               walutyZlecen.Add(DataGettingHelper.ToString(row["NazwaWaluty"]));
            }

            return walutyZlecen;
         }
         finally
         {
            // Close runs in finally, so the connection opened above is closed both after the list
            // is returned and when Fill throws.
            Close();
         }
      }

      #endregion
   }
}
