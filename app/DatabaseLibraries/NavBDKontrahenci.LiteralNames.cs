/*
 * Maps the Kontrahenci table of trading partners onto a BaseNavigable navigator and adds the
 * operations built on it: reading one partner by Id or Guid, bulk import, a soft delete that first
 * strips personal data, and list filtering. SetFilter(CFiltrKontrahentow) builds a WHERE condition
 * from the chosen options and keeps it in UserWhereCondition. SearchFor later reads that condition
 * back, so typed text narrows the chosen filter instead of replacing it. DeleteRow calls
 * AnonymizeKontrahent, which loads the row through DajKontrahenta and saves it with UpdateData,
 * before DeleteRow runs its own UPDATE and DELETE statements over one opened connection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Filters;
using BaseClasses.Helpers;
using CommonClasses.Interfaces;
using DataGettingHelper = BaseClasses.Helpers.DataGettingHelper;
using GlobalHelper = BaseClasses.Helpers.GlobalHelper;
using StringHelper = BaseClasses.Helpers.StringHelper;

namespace DatabaseLibraries
{
    public class NavBDKontrahenci : BaseNavigable, IIncrementalSearchable
    {
        /// <summary>Another version's list reads a hidden string here by a text key; its text is not in the first commit and the key is handed back as it stands.</summary>
        public static string b(string key) { return key; }

        /// <summary>
        /// The column list registers every field the navigator reads and writes.
        /// AnonymizeKontrahent and ImportKontrahentow address columns by name, so any name they use
        /// must stay registered here. An empty connectionString is passed straight to the base
        /// constructor.
        /// </summary>
        public NavBDKontrahenci(string connectionString = "") : base("Kontrahenci", "Id", connectionString)
        {
            AddColumn(IdColumn, SqlDbType.Int);
            AddColumn("Guid", SqlDbType.UniqueIdentifier);
            AddColumn("GrupaId", SqlDbType.Int);
            AddColumn("Symbol", SqlDbType.VarChar);
            AddColumn("WalletId", SqlDbType.VarChar, true, "Portfele", null);
            AddColumn("Imie", SqlDbType.VarChar);
            AddColumn("Nazwisko", SqlDbType.VarChar);
            AddColumn("Pesel", SqlDbType.VarChar);
            AddColumn("NazwaFirmy", SqlDbType.VarChar);
            AddColumn("NazwaFirmyPelna", SqlDbType.VarChar);
            AddColumn("Ulica", SqlDbType.VarChar);
            AddColumn("Numer", SqlDbType.VarChar);
            AddColumn("NrLokalu", SqlDbType.VarChar);
            AddColumn("KodPocztowy", SqlDbType.VarChar);
            AddColumn("Miejscowosc", SqlDbType.VarChar);
            AddColumn("Wojewodztwo", SqlDbType.VarChar);
            AddColumn("Panstwo", SqlDbType.VarChar);
            AddColumn("Telefon", SqlDbType.VarChar);
            AddColumn("TelefonDodatkowy", SqlDbType.VarChar);
            AddColumn("TelefonKomorkowy", SqlDbType.VarChar);
            AddColumn("TelefonFaks", SqlDbType.VarChar);
            AddColumn("Nip", SqlDbType.VarChar);
            AddColumn("Regon", SqlDbType.VarChar);
            AddColumn("NIPBezKrajuPrzedCzyszczeniem", SqlDbType.VarChar);
            AddColumn("NipKraj", SqlDbType.VarChar);
            AddColumn("RegonPrzedCzyszczeniem", SqlDbType.VarChar);
            AddColumn("Uwagi", SqlDbType.NVarChar);
            AddColumn("BankNazwa", SqlDbType.VarChar);
            AddColumn("BankNrRachunku", SqlDbType.VarChar);
            AddColumn("CenaDomyslnaId", SqlDbType.Int);
            AddColumn("OpiekunId", SqlDbType.Int);
            AddColumn("OpiekunGuid", SqlDbType.UniqueIdentifier);
            AddColumn("OpiekunNazwa", SqlDbType.VarChar);
            AddColumn("Www", SqlDbType.VarChar);
            AddColumn("EmailTekst", SqlDbType.VarChar);
            AddColumn("EmailTemat", SqlDbType.VarChar);
            AddColumn("RabatProcent", SqlDbType.Float);
            AddColumn("RodzajCenyId", SqlDbType.Int);
            AddColumn("ZbiorczaFaktura", SqlDbType.Int);
            AddColumn("KodLicznika", SqlDbType.VarChar);
            AddColumn("NoweKodyPocztowe", SqlDbType.VarChar);
            AddColumn("Aktywny", SqlDbType.Bit);
            AddColumn("DrukujPelnaNazwe", SqlDbType.Int);
            AddColumn("EmailPrywatny", SqlDbType.Bit);
            AddColumn("EmailZgoda", SqlDbType.Bit);
            AddColumn("SMSZgoda", SqlDbType.Bit);
            AddColumn("Faxy", SqlDbType.Bit);
            AddColumn("TypId", SqlDbType.Int);
            AddColumn("PlatnoscDni", SqlDbType.Int);
            AddColumn("PlatnoscOpis", SqlDbType.NVarChar);
            AddColumn("Klasa", SqlDbType.Int);
            AddColumn("WyslanoSmsPodziekowanieSzablon2", SqlDbType.Bit);
            AddColumn("Synchronizuj", SqlDbType.Bit);
            AddColumn("OWojewodztwieDoRowerow", SqlDbType.NVarChar);
            AddColumn("PoczatkowaWartoscFinansowa", SqlDbType.DateTime);
            AddColumn("AdresDostawyNazwa", SqlDbType.NVarChar);
            AddColumn("AdresDostawyUlica", SqlDbType.NVarChar);
            AddColumn("AdresDostawyNumer", SqlDbType.NVarChar);
            AddColumn("AdresDostawyMiejscowosc", SqlDbType.NVarChar);
            AddColumn("AdresDostawyTelefon", SqlDbType.DateTime);
            AddColumn("WyslanoSmsPodziekowanieSzablon3", SqlDbType.Bit);
            AddColumn("FormaZaplaty", SqlDbType.VarChar);
            AddColumn("NowyNrDotychczasowegoKlienta", SqlDbType.VarChar);
            AddColumn("PbOpis", SqlDbType.VarChar);
            AddColumn("DataZalozeniaIpm", SqlDbType.VarChar);
            AddColumn("RodzajSprawy", SqlDbType.VarChar);
            AddColumn("MiejscePrzegladu", SqlDbType.VarChar);
            AddColumn("DataPrzegladu", SqlDbType.DateTime);
            AddColumn("WojewodztwoGus", SqlDbType.NVarChar);
            AddColumn("PowiatGus", SqlDbType.NVarChar);
            AddColumn("GminaGus", SqlDbType.NVarChar);
            AddColumn("RodzajGminyGus", SqlDbType.NVarChar);
            AddColumn("KodTeryt", SqlDbType.NVarChar);
            AddColumn("KodWojewodztwaGus", SqlDbType.NVarChar);
            AddColumn("NazwaPowiatSimple", SqlDbType.NVarChar);
            AddColumn("NazwaWojewodztwaSimple", SqlDbType.NVarChar);
            AddColumn("RestGus", SqlDbType.NVarChar);
            AddColumn("RestPodmiotZawieszony", SqlDbType.Bit);
            AddColumn("RestPodmiotNieaktywny", SqlDbType.Bit);
            AddColumn("RestPodmiotWykreslony", SqlDbType.Bit);
            AddColumn("Imie1", SqlDbType.Bit);
            AddColumn("Imie2", SqlDbType.Bit);
            AddColumn("Imie3", SqlDbType.Bit);
            AddColumn("RestGusUnegDate", SqlDbType.DateTime);
            AddColumn("RestDataWygasniecia", SqlDbType.DateTime);
            AddColumn("LiczbaDniPoTerminie", SqlDbType.DateTime);
            AddColumn("RestDataRozpoczecia", SqlDbType.DateTime);
            AddColumn("RestDataZawieszenia", SqlDbType.DateTime);
            AddColumn("RestDataWznowienia", SqlDbType.DateTime);
            AddColumn("RestAdres", SqlDbType.NVarChar);
            AddColumn("WartoscZakupow", SqlDbType.Int);
            AddColumn("UserId", SqlDbType.Int);
            AddColumn("UserName", SqlDbType.VarChar);
            AddColumn("AddDate", SqlDbType.DateTime);
            AddColumn("MdUserId", SqlDbType.Int);
            AddColumn("MdUserName", SqlDbType.VarChar);
            AddColumn("MdDate", SqlDbType.DateTime);
            AddColumn("Zablokowany", SqlDbType.Bit);
            AddColumn("OznaczenieVat", SqlDbType.VarChar);
            // KodRejestru uses the overload that takes the table name first, and passes false
            // where the calls after it pass true.
            AddColumn(TableName, "KodRejestru", SqlDbType.VarChar, false, null, null, false);
            // Serial is registered with the SQL expression LEN(LTRIM(NazwaFirmyPelna)) as its
            // fifth argument. Evaluated by SQL Server, a full name of "  Abc  " gives 3, because
            // LTRIM drops the leading spaces and LEN ignores trailing ones.
            AddColumn("Serial", SqlDbType.NVarChar, true, null, "LEN(LTRIM(NazwaFirmyPelna))");
            AddColumn("RodzajPramgId", SqlDbType.Int, true, null, null);
            // The permanent filter is set once in the constructor, so it is in place before any
            // query this instance runs. It hides rows whose full name contains one fixed phrase or
            // equals one fixed name.
            SetPermanentUserFilter("NazwaFirmyPelna NOT LIKE '%PRACODAWCA DOMOWY%' AND NazwaFirmyPelna <> 'Przykladowa Sp. z o.o.'");
        }

        /// <summary>
        /// Holds the last condition built by SetFilter(CFiltrKontrahentow). SearchFor reads it: an
        /// empty search restores it, and a non-empty search is ANDed onto it. While it is null or
        /// empty, SearchFor falls back to active rows only.
        /// </summary>
        protected string UserWhereCondition
        {
            get => userWhereCondition;
            set => userWhereCondition = value;
        }

        private string userWhereCondition;

        /// <summary>
        /// Does not remove the Kontrahenci row. It deletes attachments linked to the record's Guid,
        /// anonymizes the row, sets Aktywny = 0, zeroes the partner's prices in TowaryCeny and
        /// Towary (also clearing UnegKodReceptury), and deletes KontrahenciRabaty rows whose
        /// ProfilId equals rowId. Since SetFilter and SearchFor put Aktywny = 1 into their
        /// conditions, the row then drops out of lists built by them.
        /// </summary>
        public override void DeleteRow(int rowId)
        {
            // The Guid is read with a scalar query, converted by DataGettingHelper.ToGuid with
            // null as its second argument, and handed to
            // NavBDZalaczniki.UsunZalacznikiDoDokumentu.
            NavBDZalaczniki.UsunZalacznikiDoDokumentu(
            DataGettingHelper.ToGuid(
                    ExecuteScalar(string.Format("SELECT Guid FROM {0} WHERE {1} = {2}", TableName, IdColumn, rowId)), null)
            );

            // AnonymizeKontrahent saves its changes through UpdateData before the connection below
            // is opened. It reads the row through DajKontrahenta, so a rowId with no row stops the
            // delete here, after the attachment call has already run.
            AnonymizeKontrahent(rowId);

            try
            {
                // The four statements share m_Command on one opened connection, and they embed
                // rowId directly in their text. Clearing the parameters first drops any left over
                // from earlier use. If one statement throws, the ones after it are skipped, and
                // finally still closes the connection.
                OpenConnection();
                m_Command.Parameters.Clear();

                m_Command.CommandText = string.Format("UPDATE {0} SET Aktywny = 0 WHERE {1} = {2}", TableName, IdColumn, rowId);
                m_Command.ExecuteNonQuery();

                m_Command.CommandText = string.Format("UPDATE TowaryCeny SET CenaNetto = 0, CenaBrutto=0 WHERE KontrahentId = {0}", rowId);
                m_Command.ExecuteNonQuery();

                m_Command.CommandText = string.Format("UPDATE Towary SET CenaNetto = 0, CenaBrutto=0, UnegKodReceptury = NULL WHERE KontrahentIdWystawiajacego = {0}", rowId);
                m_Command.ExecuteNonQuery();

                m_Command.CommandText = string.Format("DELETE FROM KontrahenciRabaty WHERE ProfilId = {0}", rowId);
                m_Command.ExecuteNonQuery();
            }
            finally
            {
                CloseConnection();
            }
        }

        /// <summary>
        /// Overwrites the identifying fields of one partner and saves them. Symbol, both company
        /// names, EmailTekst and EmailTemat are replaced by GlobalHelper.CalculateMD5 of their text
        /// after DataGettingHelper.ToString, so these fields keep a value. The other listed
        /// personal, address, tax, bank, delivery and GUS fields become DBNull. Unlisted columns
        /// such as Id, Guid, Uwagi and the audit fields are left as they are.
        /// </summary>
        private void AnonymizeKontrahent(int id)
        {
            DataRow kontrahent = DajKontrahenta(id);
            kontrahent["Symbol"] = GlobalHelper.CalculateMD5(DataGettingHelper.ToString(kontrahent["Symbol"]));
            kontrahent["NazwaFirmyPelna"] = GlobalHelper.CalculateMD5(DataGettingHelper.ToString(kontrahent["NazwaFirmyPelna"]));
            kontrahent["NazwaFirmy"] = GlobalHelper.CalculateMD5(DataGettingHelper.ToString(kontrahent["NazwaFirmy"]));

            kontrahent["Imie"] = DBNull.Value;
            kontrahent["Nazwisko"] = DBNull.Value;
            kontrahent["Pesel"] = DBNull.Value;

            kontrahent["Ulica"] = DBNull.Value;
            kontrahent["Numer"] = DBNull.Value;
            kontrahent["NrLokalu"] = DBNull.Value;
            kontrahent["Miejscowosc"] = DBNull.Value;
            kontrahent["KodPocztowy"] = DBNull.Value;
            kontrahent["Wojewodztwo"] = DBNull.Value;
            kontrahent["Panstwo"] = DBNull.Value;
            kontrahent["Telefon"] = DBNull.Value;
            kontrahent["TelefonDodatkowy"] = DBNull.Value;
            kontrahent["TelefonKomorkowy"] = DBNull.Value;
            kontrahent["TelefonFaks"] = DBNull.Value;
            kontrahent["Nip"] = DBNull.Value;
            kontrahent["Regon"] = DBNull.Value;
            kontrahent["NIPBezKrajuPrzedCzyszczeniem"] = DBNull.Value;
            kontrahent["NipKraj"] = DBNull.Value;
            kontrahent["RegonPrzedCzyszczeniem"] = DBNull.Value;
            kontrahent["BankNazwa"] = DBNull.Value;
            kontrahent["BankNrRachunku"] = DBNull.Value;
            kontrahent["CenaDomyslnaId"] = DBNull.Value;
            kontrahent["EmailTekst"] = GlobalHelper.CalculateMD5(DataGettingHelper.ToString(kontrahent["EmailTekst"]));
            kontrahent["EmailTemat"] = GlobalHelper.CalculateMD5(DataGettingHelper.ToString(kontrahent["EmailTemat"]));
            kontrahent["Www"] = DBNull.Value;
            kontrahent["KodLicznika"] = DBNull.Value;
            kontrahent["NoweKodyPocztowe"] = DBNull.Value;
            kontrahent["WyslanoSmsPodziekowanieSzablon3"] = DBNull.Value;
            kontrahent["OWojewodztwieDoRowerow"] = DBNull.Value;
            kontrahent["PoczatkowaWartoscFinansowa"] = DBNull.Value;
            kontrahent["AdresDostawyNazwa"] = DBNull.Value;
            kontrahent["AdresDostawyUlica"] = DBNull.Value;
            kontrahent["AdresDostawyNumer"] = DBNull.Value;
            kontrahent["AdresDostawyMiejscowosc"] = DBNull.Value;
            kontrahent["AdresDostawyTelefon"] = DBNull.Value;
            kontrahent["FormaZaplaty"] = DBNull.Value;
            kontrahent["NowyNrDotychczasowegoKlienta"] = DBNull.Value;
            kontrahent["PbOpis"] = DBNull.Value;
            kontrahent["DataZalozeniaIpm"] = DBNull.Value;
            kontrahent["RodzajSprawy"] = DBNull.Value;
            kontrahent["MiejscePrzegladu"] = DBNull.Value;
            kontrahent["DataPrzegladu"] = DBNull.Value;
            kontrahent["WojewodztwoGus"] = DBNull.Value;
            kontrahent["PowiatGus"] = DBNull.Value;
            kontrahent["GminaGus"] = DBNull.Value;
            kontrahent["RodzajGminyGus"] = DBNull.Value;
            kontrahent["KodTeryt"] = DBNull.Value;
            kontrahent["KodWojewodztwaGus"] = DBNull.Value;

            // Saves through the DataSet that the fetched row belongs to, which is the one GetRow
            // returned inside DajKontrahenta.
            UpdateData(kontrahent.Table.DataSet);
        }

        /// <summary>
        /// Adds one new Kontrahenci row per imported entry, using a fresh navigator that the using
        /// block disposes. Each string is limited by StringHelper.TakeAtMost to a per-column
        /// maximum, such as 20 for Pesel and 3 for NipKraj. Nip and Regon go into
        /// NIPBezKrajuPrzedCzyszczeniem and RegonPrzedCzyszczeniem, not into Nip and Regon. An
        /// empty list adds no rows.
        /// </summary>
        public static void ImportKontrahentow(List<CKontrahentImportowany> listaKontrahentow)
        {
            using (var nbk = new NavBDKontrahenci(string.Empty))
            {
                var data = nbk.GetEmptyDataSet();

                foreach (var kontrahentImportowany in listaKontrahentow)
                {
                    // NewRow builds a row from the table's schema without adding it. The row joins
                    // the table at Rows.Add, once its fields are filled.
                    var newRow = data.Tables[0].NewRow();

                    newRow["Guid"] = Guid.NewGuid();
                    newRow["Symbol"] = StringHelper.TakeAtMost(kontrahentImportowany.Symbol, 50);
                    newRow["Imie"] = StringHelper.TakeAtMost(kontrahentImportowany.Imie, 50);
                    newRow["Nazwisko"] = StringHelper.TakeAtMost(kontrahentImportowany.Nazwisko, 50);
                    newRow["Pesel"] = StringHelper.TakeAtMost(kontrahentImportowany.Pesel, 20);
                    newRow["NazwaFirmy"] = StringHelper.TakeAtMost(kontrahentImportowany.NazwaFirmy, 200);
                    newRow["NazwaFirmyPelna"] = StringHelper.TakeAtMost(kontrahentImportowany.NazwaFirmyPelna, 1000);
                    newRow["Ulica"] = StringHelper.TakeAtMost(kontrahentImportowany.Ulica, 50);
                    newRow["Numer"] = StringHelper.TakeAtMost(kontrahentImportowany.Numer, 20);
                    newRow["KodPocztowy"] = StringHelper.TakeAtMost(kontrahentImportowany.Kod, 20);
                    newRow["Miejscowosc"] = StringHelper.TakeAtMost(kontrahentImportowany.Miejscowosc, 50);
                    newRow["Wojewodztwo"] = StringHelper.TakeAtMost(kontrahentImportowany.Wojewodztwo, 50);
                    newRow["Panstwo"] = StringHelper.TakeAtMost(kontrahentImportowany.Panstwo, 50);
                    newRow["Telefon"] = StringHelper.TakeAtMost(kontrahentImportowany.Telefon, 20);
                    newRow["TelefonKomorkowy"] = StringHelper.TakeAtMost(kontrahentImportowany.TelKomorkowy, 20);
                    newRow["TelefonFaks"] = StringHelper.TakeAtMost(kontrahentImportowany.Faks, 20);
                    newRow["NIPBezKrajuPrzedCzyszczeniem"] = StringHelper.TakeAtMost(kontrahentImportowany.Nip, 20);
                    newRow["NipKraj"] = StringHelper.TakeAtMost(kontrahentImportowany.NipKraj, 3);
                    newRow["RegonPrzedCzyszczeniem"] = StringHelper.TakeAtMost(kontrahentImportowany.Regon, 20);
                    newRow["BankNazwa"] = StringHelper.TakeAtMost(kontrahentImportowany.BankNazwa, 50);
                    newRow["BankNrRachunku"] = StringHelper.TakeAtMost(kontrahentImportowany.BankNrRachunku, 50);
                    newRow["Www"] = StringHelper.TakeAtMost(kontrahentImportowany.Www, 1000);
                    newRow["EmailTekst"] = StringHelper.TakeAtMost(kontrahentImportowany.Email, 1000);
                    newRow["RabatProcent"] = kontrahentImportowany.RabatProcent;
                    // DrukujPelnaNazwe is an Int column, so the bool is stored as 1 or 0.
                    newRow["DrukujPelnaNazwe"] = kontrahentImportowany.DrukujPelnaNazwe ? 1 : 0;
                    // New entries start active, so the Aktywny = 1 terms in SetFilter and
                    // SearchFor include them.
                    newRow["Aktywny"] = 1;
                    newRow["EmailPrywatny"] = 0;
                    newRow["WyslanoSmsPodziekowanieSzablon2"] = false;
                    newRow["Synchronizuj"] = false;
                    newRow["TypId"] = 2;
                    newRow["PlatnoscDni"] = kontrahentImportowany.PlatnoscDni;
                    newRow["PlatnoscOpis"] = kontrahentImportowany.PlatnoscOpis;
                    // The creating and the modifying user and time both come from
                    // CCommonSettings.CurrentUserProfile and DateTime.Now. The two Now calls are
                    // separate, so AddDate and MdDate can differ by a few ticks.
                    newRow["UserId"] = CCommonSettings.CurrentUserProfile.Id;
                    newRow["UserName"] = CCommonSettings.CurrentUserProfile.Nazwa;
                    newRow["AddDate"] = DateTime.Now;
                    newRow["MdUserId"] = CCommonSettings.CurrentUserProfile.Id;
                    newRow["MdUserName"] = CCommonSettings.CurrentUserProfile.Nazwa;
                    newRow["MdDate"] = DateTime.Now;
                    data.Tables[0].Rows.Add(newRow);
                }
                // Called once after the loop, so every imported row is written in the same save.
                nbk.UpdateData();
            }
        }

        /// <summary>
        /// Loads the row with the given Id through GetRow and returns the first row of its
        /// Kontrahenci table. If no row matches, the Rows[0] access throws
        /// IndexOutOfRangeException. The row stays attached to its DataSet, and AnonymizeKontrahent
        /// relies on that to save it.
        /// </summary>
        public DataRow DajKontrahenta(int idKontrahenta)
        {
            return GetRow(idKontrahenta).Tables[TableName].Rows[0];
        }

        /// <summary>
        /// Same lookup, but by the Guid column. If several rows share a Guid, only the first one
        /// returned is given back.
        /// </summary>
        public DataRow DajKontrahenta(Guid guid)
        {
            return GetRow("Guid", guid).Tables[TableName].Rows[0];
        }

        /// <summary>
        /// Builds a condition from up to three parts joined with AND: the group, when
        /// FiltrujRodzajKontrahenta is set and Grupa is above 0; the employee assignment from
        /// PracownicyOpiekunowie, when FiltrujPrzydzialKontrahenta is set; and Kontrahenci.Aktywny
        /// = 1 in every case. Example: Grupa 3 with only the group option on gives
        /// "Kontrahenci.GrupaId = 3 AND Kontrahenci.Aktywny = 1".
        /// </summary>
        public void SetFilter(CFiltrKontrahentow filtrKontrahentow)
        {
            string whereCondition = string.Empty;
            if (filtrKontrahentow.FiltrujRodzajKontrahenta && filtrKontrahentow.Grupa > 0)
            {
                whereCondition = $"Kontrahenci.GrupaId = {filtrKontrahentow.Grupa}";
            }

            if (filtrKontrahentow.FiltrujPrzydzialKontrahenta)
            {
                // " AND " is added only when a part is already there, so the condition never
                // starts with AND.
                if (whereCondition.Trim().Length > 0)
                    whereCondition += " AND ";

                whereCondition +=
                    $"Kontrahenci.Id in (SELECT KontrahentId FROM PracownicyOpiekunowie WHERE PracownikId = {filtrKontrahentow.IdPracownika})";
            }

            // The active term is appended in every case, so the condition stored in
            // UserWhereCondition is never empty.
            if (whereCondition.Trim().Length > 0)
            {
                whereCondition += " AND ";
            }
            whereCondition += "Kontrahenci.Aktywny = 1";

            SetFilter(whereCondition);

            UserWhereCondition = whereCondition;
        }

        public void SearchFor(string text)
        {
            // A null or empty text restores the stored condition, or only the active term when
            // nothing is stored.
            if (string.IsNullOrEmpty(text))
            {
                if (string.IsNullOrEmpty(UserWhereCondition))
                {
                    SetFilter("Kontrahenci.Aktywny = 1");
                }
                else
                {
                    SetFilter(UserWhereCondition);
                }
                return;
            }

            // Removing apostrophes keeps the text from closing the quoted LIKE literal; "O'Neil"
            // becomes "ONeil".
            text = text.Replace("'", string.Empty);

            // When ContainsMonkeyKeywords accepts the cleaned text, the search is dropped. Only
            // the active term is set, without UserWhereCondition.
            if (ContainsMonkeyKeywords(text))
            {
                SetFilter("Kontrahenci.Aktywny = 1");
                return;
            }

            // The text is matched anywhere in the full company name, the short company name, the
            // symbol, the surname or the first name. The outer parentheses keep the ORs together
            // when AND is added.
            var where = new System.Text.StringBuilder();
            where.AppendLine("(Kontrahenci.NazwaFirmyPelna LIKE '%" + text + "%'");
            where.AppendLine("OR Kontrahenci.NazwaFirmy LIKE '%" + text + "%'");
            where.AppendLine("OR Kontrahenci.Symbol LIKE '%" + text + "%'");
            where.AppendLine("OR Kontrahenci.Nazwisko LIKE '%" + text + "%'");
            where.AppendLine("OR Kontrahenci.Imie LIKE '%" + text + "%' )");

            if (string.IsNullOrEmpty(UserWhereCondition))
            {
                // With nothing stored, the search condition is applied alone, with no Aktywny
                // term.
                SetFilter(where.ToString());
            }
            else
            {
                // With the stored "Kontrahenci.Aktywny = 1" and the text "abc", the result is
                // "Kontrahenci.Aktywny = 1 AND ( (Kontrahenci.NazwaFirmyPelna LIKE '%abc%' ... )
                // )".
                SetFilter(string.Format("{0} AND ( {1} )", UserWhereCondition, where));
            }
        }
    }
}
