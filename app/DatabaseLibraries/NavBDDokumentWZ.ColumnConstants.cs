/*
 * Reads and updates rows of the DokumentyWZ table through the BaseNavigable base class. Most of
 * the work sets or clears one of several link columns, each of which ties a WZ row to another
 * document by that document's id. The constructor registers the table, its key column, its columns
 * and three joins, and the other methods build their SQL from TableName, TableIDName and the
 * column-name constants. Lookups come in pairs: a DajWZDo… method sets PageSize and returns a
 * DataTable filtered on one link column, and a DajDokumenty… wrapper maps each of its rows into a
 * CDokumentPZWZ. Link changes go from the public Powiazanie… wrappers into PowiazanieDodaj or
 * PowiazanieUsun, which update a whole id list with one UPDATE statement.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Enums;
using BaseClasses.Filters;
using BaseClasses.Helpers;

namespace DatabaseLibraries
{
    /// <summary>
    /// Instance methods share base class state such as PageSize, the active filter, user parameters
    /// and m_Command. A call such as DajWZNieprzypisane therefore leaves PageSize and the filter
    /// changed for whatever read comes next on the same instance.
    /// </summary>
    public class NavBDDokumentWZ : BaseNavigable
    {
        /// <summary>
        /// Sprawdza czy istnieje powiązany WZ do faktury
        /// </summary>
        public bool CzyIstniejeWZDoFaktury(int idFaktury)
        {
            // COUNT(1) always yields exactly one row, so the scalar is the number of WZ rows whose
            // IDFAKTURADOKUMENTU equals idFaktury. The int id is written straight into the SQL
            // text.
            string query = $"SELECT COUNT(1) FROM {TableName} WHERE {IDFAKTURADOKUMENTU}={idFaktury}";

            // Any count above zero means at least one WZ references the id. For example, two
            // linked rows give 2 and true, and no linked rows give 0 and false.
            return DataGettingHelper.ToInt(ExecuteScalar(query), 0) > 0;
        }

        /// <summary>
        /// Same COUNT pattern as CzyIstniejeWZDoFaktury, checked against the IDPARAGONDOKUMENTU
        /// column.
        /// </summary>
        public bool CzyIstniejeWZDoParagonu(int idParagonu)
        {
            string query = $"SELECT COUNT(1) FROM {TableName} WHERE {IDPARAGONDOKUMENTU}={idParagonu}";

            return DataGettingHelper.ToInt(ExecuteScalar(query), 0) > 0;
        }

        /// <summary>
        /// Same COUNT pattern, checked against IDZAMOWIENIADOKUMENTU, the column that the GUID
        /// overload PowiazanieZZamowieniemDodaj sets.
        /// </summary>
        public bool CzyIstniejeWZDoZamowienia(int idZamowienia)
        {
            string query = $"SELECT COUNT(1) FROM {TableName} WHERE {IDZAMOWIENIADOKUMENTU}={idZamowienia}";

            return DataGettingHelper.ToInt(ExecuteScalar(query), 0) > 0;
        }

        /// <summary>
        /// Same COUNT pattern, checked against IDZAMOWIENIAPRESTASHOPDOKUMENTU.
        /// </summary>
        public bool CzyIstniejeWZDoZamowieniaPrestaShop(int idZamowienia)
        {
            string query = $"SELECT COUNT(1) FROM {TableName} WHERE {IDZAMOWIENIAPRESTASHOPDOKUMENTU}={idZamowienia}";

            return DataGettingHelper.ToInt(ExecuteScalar(query), 0) > 0;
        }

        /// <summary>
        /// Same COUNT pattern, checked against IDZAMOWIENIABASELINKERDOKUMENTU.
        /// </summary>
        public bool CzyIstniejeWZDoZamowieniaBaseLinker(int idZamowienia)
        {
            string query = $"SELECT COUNT(1) FROM {TableName} WHERE {IDZAMOWIENIABASELINKERDOKUMENTU}={idZamowienia}";

            return DataGettingHelper.ToInt(ExecuteScalar(query), 0) > 0;
        }

        /// <summary>
        /// Lista dokumentów WZ nieprzypisanych do faktury
        /// </summary>
        public List<CDokumentPZWZ> DajDokumentyNieprzypisane()
        {
            // DajWZNieprzypisane checks only IDFAKTURADOKUMENTU, so a WZ linked solely through
            // another column, such as IDPARAGONDOKUMENTU, still appears here. An empty table gives
            // an empty list.
            return DajWZNieprzypisane().Rows.Cast<DataRow>().Select(CDokumentPZWZ.UtworzDokumentWZ).ToList();
        }

        /// <summary>
        /// Each row of DajWZDoFaktury goes through CDokumentPZWZ.UtworzDokumentWZ in table order.
        /// The other DajDokumentyPrzypisaneDo… methods follow the same pattern, each with its own
        /// DajWZDo… source.
        /// </summary>
        public List<CDokumentPZWZ> DajDokumentyPrzypisaneDoFaktury(int idFaktury)
        {
            return DajWZDoFaktury(idFaktury).Rows.Cast<DataRow>().Select(CDokumentPZWZ.UtworzDokumentWZ).ToList();
        }

        public List<CDokumentPZWZ> DajDokumentyPrzypisaneDoFakturyKoncowej(int idFaktury)
        {
            return DajWZDoFakturyKoncowej(idFaktury).Rows.Cast<DataRow>().Select(CDokumentPZWZ.UtworzDokumentWZ).ToList();
        }

        public List<CDokumentPZWZ> DajDokumentyPrzypisaneDoFakturyMarza(int idFaktury)
        {
            return DajWZDoFakturyMarza(idFaktury).Rows.Cast<DataRow>().Select(CDokumentPZWZ.UtworzDokumentWZ).ToList();
        }

        public List<CDokumentPZWZ> DajDokumentyPrzypisaneDoFakturyZaliczkowej(int idFaktury)
        {
            return DajWZDoFakturyZaliczkowej(idFaktury).Rows.Cast<DataRow>().Select(CDokumentPZWZ.UtworzDokumentWZ).ToList();
        }

        public List<CDokumentPZWZ> DajDokumentyPrzypisaneDoParagonu(int idParagonu)
        {
            return DajWZDoParagonu(idParagonu).Rows.Cast<DataRow>().Select(CDokumentPZWZ.UtworzDokumentWZ).ToList();
        }

        public List<CDokumentPZWZ> DajDokumentyPrzypisaneDoRachunku(int idRachunku)
        {
            return DajWZDoRachunku(idRachunku).Rows.Cast<DataRow>().Select(CDokumentPZWZ.UtworzDokumentWZ).ToList();
        }

        public List<CDokumentPZWZ> DajDokumentyPrzypisaneDoZlecenia(int idZlecenia)
        {
            return DajWZDoZlecenia(idZlecenia).Rows.Cast<DataRow>().Select(CDokumentPZWZ.UtworzDokumentWZ).ToList();
        }

        public List<CDokumentPZWZ> DajDokumentyPrzypisaneDoZamowieniaPrestaShop(int idZamowienia)
        {
            return DajWZDoZamowieniaPrestaShop(idZamowienia).Rows.Cast<DataRow>().Select(CDokumentPZWZ.UtworzDokumentWZ).ToList();
        }

        public List<CDokumentPZWZ> DajDokumentyPrzypisaneDoZamowieniaBaseLinker(int idZamowienia)
        {
            return DajWZDoZamowieniaBaseLinker(idZamowienia).Rows.Cast<DataRow>().Select(CDokumentPZWZ.UtworzDokumentWZ).ToList();
        }

        public int DajIdDokumentu(int idPodmiotu, string numer)
        {
            // Both the subject id and the number are bound as parameters, so the Numer text is
            // never spliced into the SQL.
            List<SqlParameter> pars = new List<SqlParameter>
            {
                new SqlParameter("@IDPODMIOT", SqlDbType.Int) {Value = idPodmiotu},
                new SqlParameter("@NUMER", SqlDbType.VarChar) {Value = numer}
            };

            // Returns the TableIDName value of the row that matches IdPodmiot and Numer together.
            // Here -1 is handed to ToInt, where the COUNT queries hand it 0.
            return DataGettingHelper.ToInt(ExecuteScalar("SELECT " + TableIDName + " FROM " + TableName + " WHERE " + IDPODMIOTDOKUMENTU + "=@IDPODMIOT AND " + NUMER + "=@NUMER", pars), -1);
        }

        public DataRow DajWZ(int idWZ)
        {
            // GetRow looks the row up by its key. If the returned table holds no rows, Rows[0]
            // throws IndexOutOfRangeException rather than returning null.
            DataSet dSet = GetRow(idWZ);

            return dSet.Tables[TableName].Rows[0];
        }

        public DataRow DajWZ(string guid)
        {
            // Same as the int overload, but matches on the GUID column, for callers that hold only
            // the GUID.
            DataSet dSet = GetRow(GUID, guid);

            return dSet.Tables[TableName].Rows[0];
        }

        public DataTable DajWZDoFaktury(int idFaktury)
        {
            // PageSize is raised to int.MaxValue before the query so that paging does not cut the
            // result. This method never restores the previous size, so the new size also applies
            // to later reads on this instance.
            PageSize = int.MaxValue;

            // Selects rows whose IDFAKTURADOKUMENTU equals idFaktury. The remaining DajWZDo…
            // methods differ only in the link column they pass here.
            DataSet dSet = GetRowsWithWhereConditionApplied(IDFAKTURADOKUMENTU, idFaktury);

            return dSet.Tables[TableName];
        }

        public DataTable DajWZDoFakturyKoncowej(int idFaktury)
        {
            PageSize = int.MaxValue;

            DataSet dSet = GetRowsWithWhereConditionApplied(IDFAKTURAKONCOWADOKUMENTU, idFaktury);

            return dSet.Tables[TableName];
        }

        public DataTable DajWZDoFakturyMarza(int idFaktury)
        {
            PageSize = int.MaxValue;

            DataSet dSet = GetRowsWithWhereConditionApplied(IDFAKTURAMARZADOKUMENTU, idFaktury);

            return dSet.Tables[TableName];
        }

        public DataTable DajWZDoFakturyZaliczkowej(int idFaktury)
        {
            PageSize = int.MaxValue;

            DataSet dSet = GetRowsWithWhereConditionApplied(IDFAKTURAZALICZKOWADOKUMENTU, idFaktury);

            return dSet.Tables[TableName];
        }

        public DataTable DajWZDoParagonu(int idParagonu)
        {
            PageSize = int.MaxValue;

            DataSet dSet = GetRowsWithWhereConditionApplied(IDPARAGONDOKUMENTU, idParagonu);

            return dSet.Tables[TableName];
        }

        public DataTable DajWZDoRachunku(int idRachunku)
        {
            PageSize = int.MaxValue;

            // IDRACHUNEKDOKUMENTU is also the column that UsunWZDoRachunku matches when it deletes
            // rows.
            DataSet dSet = GetRowsWithWhereConditionApplied(IDRACHUNEKDOKUMENTU, idRachunku);

            return dSet.Tables[TableName];
        }

        public DataTable DajWZDoZlecenia(int idZlecenia)
        {
            PageSize = int.MaxValue;

            DataSet dSet = GetRowsWithWhereConditionApplied(IDZLECENIEDOKUMENTU, idZlecenia);

            return dSet.Tables[TableName];
        }

        public DataTable DajWZDoZamowieniaPrestaShop(int idZamowienia)
        {
            PageSize = int.MaxValue;

            DataSet dSet = GetRowsWithWhereConditionApplied(IDZAMOWIENIAPRESTASHOPDOKUMENTU, idZamowienia);

            return dSet.Tables[TableName];
        }

        public DataTable DajWZDoZamowieniaBaseLinker(int idZamowienia)
        {
            PageSize = int.MaxValue;

            DataSet dSet = GetRowsWithWhereConditionApplied(IDZAMOWIENIABASELINKERDOKUMENTU, idZamowienia);

            return dSet.Tables[TableName];
        }

        public DataTable DajWZNieprzypisane()
        {
            // PageSize is set first so that FirstPage returns every matching row in one page.
            PageSize = int.MaxValue;

            // Treats both NULL and 0 in IDFAKTURADOKUMENTU as not linked. This filter stays set on
            // the instance after the call.
            SetFilter("(" + IDFAKTURADOKUMENTU + " IS NULL OR " + IDFAKTURADOKUMENTU + "=0)");

            // FirstPage runs with the filter and PageSize just set, so the order of these three
            // statements matters.
            return FirstPage();
        }

        public void PowiazanieZeZleceniemDodaj(IEnumerable<int> dodaneWZ, int idZlecenia)
        {
            // ToList() enumerates the input once, so PowiazanieDodaj can call Any() and also use
            // Count and the indexer. A null sequence makes ToList throw ArgumentNullException
            // before any database work starts.
            PowiazanieDodaj(dodaneWZ.ToList(), IDZLECENIEDOKUMENTU, idZlecenia);
        }

        public void PowiazanieZZamowieniemPrestaShopDodaj(IEnumerable<int> dodaneWZ, int idZamowienia)
        {
            PowiazanieDodaj(dodaneWZ.ToList(), IDZAMOWIENIAPRESTASHOPDOKUMENTU, idZamowienia);
        }

        public void PowiazanieZZamowieniemBaseLinkerDodaj(IEnumerable<int> dodaneWZ, int idZamowienia)
        {
            PowiazanieDodaj(dodaneWZ.ToList(), IDZAMOWIENIABASELINKERDOKUMENTU, idZamowienia);
        }

        public void PowiazanieZeZleceniemUsun(IEnumerable<int> usunieteWZ)
        {
            // Clearing a link takes no document id: each listed WZ gets IDZLECENIEDOKUMENTU set to
            // NULL, whatever value it held before.
            PowiazanieUsun(usunieteWZ.ToList(), IDZLECENIEDOKUMENTU);
        }

        public void PowiazanieZZamowieniemPrestaShopUsun(IEnumerable<int> usunieteWZ)
        {
            PowiazanieUsun(usunieteWZ.ToList(), IDZAMOWIENIAPRESTASHOPDOKUMENTU);
        }

        public void PowiazanieZZamowieniemBaseLinkerUsun(IEnumerable<int> usunieteWZ)
        {
            PowiazanieUsun(usunieteWZ.ToList(), IDZAMOWIENIABASELINKERDOKUMENTU);
        }

        /// <summary>
        /// Overwrites IDFAKTURADOKUMENTU on every listed WZ. A WZ already linked to another id is
        /// moved to idFaktury, not rejected.
        /// </summary>
        public void PowiazanieZFakturaDodaj(IEnumerable<int> dodaneWZ, int idFaktury)
        {
            PowiazanieDodaj(dodaneWZ.ToList(), IDFAKTURADOKUMENTU, idFaktury);
        }

        public void PowiazanieZFakturaKoncowaDodaj(IEnumerable<int> dodaneWZ, int idFaktury)
        {
            PowiazanieDodaj(dodaneWZ.ToList(), IDFAKTURAKONCOWADOKUMENTU, idFaktury);
        }

        public void PowiazanieZFakturaKoncowaUsun(IEnumerable<int> idList)
        {
            PowiazanieUsun(idList.ToList(), IDFAKTURAKONCOWADOKUMENTU);
        }

        public void PowiazanieZFakturaMarzaDodaj(IEnumerable<int> dodaneWZ, int idFaktury)
        {
            PowiazanieDodaj(dodaneWZ.ToList(), IDFAKTURAMARZADOKUMENTU, idFaktury);
        }

        public void PowiazanieZFakturaMarzaUsun(IEnumerable<int> idList)
        {
            PowiazanieUsun(idList.ToList(), IDFAKTURAMARZADOKUMENTU);
        }

        public void PowiazanieZFakturaUsun(IEnumerable<int> idList)
        {
            PowiazanieUsun(idList.ToList(), IDFAKTURADOKUMENTU);
        }

        /// <summary>
        /// The correction links have only removal wrappers in this class. This one clears
        /// IDKOREKTASPRZEDAZYDOKUMENTU on each listed row.
        /// </summary>
        public void PowiazanieZKorektaSprzedazyUsun(IEnumerable<int> idList)
        {
            PowiazanieUsun(idList.ToList(), IDKOREKTASPRZEDAZYDOKUMENTU);
        }

        public void PowiazanieZKorektaZakupuUsun(IEnumerable<int> idList)
        {
            PowiazanieUsun(idList.ToList(), IDKOREKTAZAKUPUDOKUMENTU);
        }

        public void PowiazanieZParagonemDodaj(IEnumerable<int> dodaneWZ, int idParagonu)
        {
            PowiazanieDodaj(dodaneWZ.ToList(), IDPARAGONDOKUMENTU, idParagonu);
        }

        public void PowiazanieZParagonemUsun(IEnumerable<int> usunieteWZ)
        {
            PowiazanieUsun(usunieteWZ.ToList(), IDPARAGONDOKUMENTU);
        }

        public void PowiazanieZRachunkiemDodaj(IEnumerable<int> dodaneWZ, int idRachunku)
        {
            PowiazanieDodaj(dodaneWZ.ToList(), IDRACHUNEKDOKUMENTU, idRachunku);
        }

        public void PowiazanieZRachunkiemUsun(IEnumerable<int> usunieteWZ)
        {
            PowiazanieUsun(usunieteWZ.ToList(), IDRACHUNEKDOKUMENTU);
        }

        /// <summary>
        /// This overload matches a single WZ by its GUID instead of a list of ids, and goes through
        /// the string overload of PowiazanieDodaj.
        /// </summary>
        public void PowiazanieZZamowieniemDodaj(string guidWZ, int idZamowienia)
        {
            PowiazanieDodaj(guidWZ, IDZAMOWIENIADOKUMENTU, idZamowienia);
        }

        public void PowiazanieZZamowieniemPrestaShopDodaj(string guidWZ, int idZamowienia)
        {
            PowiazanieDodaj(guidWZ, IDZAMOWIENIAPRESTASHOPDOKUMENTU, idZamowienia);
        }

        public void PowiazanieZZamowieniemBaseLinkerDodaj(string guidWZ, int idZamowienia)
        {
            PowiazanieDodaj(guidWZ, IDZAMOWIENIABASELINKERDOKUMENTU, idZamowienia);
        }

        /// <summary>
        /// Zmienia status wydruku Dokumentu WZ
        /// </summary>
        public void UstawStatusWydruku(int idWZ, bool wydrukowany)
        {
            // Writes 1 or 0 into the WYDRUKOWANA column of the one row whose Id is idWZ. An
            // unknown id updates nothing and raises no SQL error.
            ExecuteQuery($"UPDATE {TableName} SET {WYDRUKOWANA}={(wydrukowany ? 1 : 0)} WHERE {TableIDName}={idWZ}");
        }

        /// <summary>
        /// Unlike the UsunWZDo… methods, the WHERE clause here matches TableIDName. idDokumentu is
        /// therefore compared with the WZ's own Id, and only that single row has the chosen link
        /// column cleared.
        /// </summary>
        public void UsunPowiazanieWZZDokumentem(int idDokumentu, RodzajDokumentu rodzajDokumentu)
        {
            string query;

            // The switch only picks a column name. Any kind not listed, such as FakturaZaliczkowa,
            // throws ArgumentException before any SQL runs.
            switch (rodzajDokumentu)
            {
                case RodzajDokumentu.Faktura:
                    query = IDFAKTURADOKUMENTU;
                    break;
                case RodzajDokumentu.FakturaMarza:
                    query = IDFAKTURAMARZADOKUMENTU;
                    break;
                case RodzajDokumentu.FakturaKoncowa:
                    query = IDFAKTURAKONCOWADOKUMENTU;
                    break;
                case RodzajDokumentu.KorektaZakupu:
                    query = IDKOREKTAZAKUPUDOKUMENTU;
                    break;
                case RodzajDokumentu.KorektaSprzedazy:
                    query = IDKOREKTASPRZEDAZYDOKUMENTU;
                    break;
                case RodzajDokumentu.Paragon:
                    query = IDPARAGONDOKUMENTU;
                    break;
                case RodzajDokumentu.Rachunek:
                    query = IDRACHUNEKDOKUMENTU;
                    break;
                case RodzajDokumentu.Zlecenie:
                    query = IDZLECENIEDOKUMENTU;
                    break;
                // The three WZ kinds return early and leave the table untouched.
                case RodzajDokumentu.WZ:
                case RodzajDokumentu.WydanieZewnetrzneOryginalu:
                case RodzajDokumentu.WydanieZewnetrznePaleta:
                    return;
                default:
                    throw new ArgumentException("Nie obsłużony rodzaj dokumentu: " + rodzajDokumentu);
            }

            // Example: Paragon with idDokumentu 12 sets IDPARAGONDOKUMENTU to NULL on the row
            // whose Id is 12.
            ExecuteQuery($"UPDATE {TableName} SET {query}=NULL WHERE {TableIDName}={idDokumentu}");
        }

        /// <summary>
        /// Usuwa dokument WZ
        /// </summary>
        /// <param name="idWZ">Identyfikator dokumentu WZ</param>
        public void UsunWZ(int idWZ)
        {
            // Removes the row outright by its key. Nothing else is changed by this statement.
            ExecuteQuery($"DELETE FROM {TableName} WHERE {TableIDName}={idWZ}");
        }

        /// <summary>
        /// Uses the same kind-to-column mapping as UsunPowiazanieWZZDokumentem, plus
        /// FakturaZaliczkowa. The rows whose link column equals idDokumentu are deleted, not
        /// unlinked.
        /// </summary>
        public void UsunWZDoDokumentu(int idDokumentu, RodzajDokumentu rodzajDokumentu)
        {
            string query;

            switch (rodzajDokumentu)
            {
                case RodzajDokumentu.FakturaMarza:
                    query = IDFAKTURAMARZADOKUMENTU;
                    break;
                case RodzajDokumentu.FakturaKoncowa:
                    query = IDFAKTURAKONCOWADOKUMENTU;
                    break;
                case RodzajDokumentu.Faktura:
                    query = IDFAKTURADOKUMENTU;
                    break;
                case RodzajDokumentu.FakturaZaliczkowa:
                    query = IDFAKTURAZALICZKOWADOKUMENTU;
                    break;
                case RodzajDokumentu.KorektaZakupu:
                    query = IDKOREKTAZAKUPUDOKUMENTU;
                    break;
                case RodzajDokumentu.KorektaSprzedazy:
                    query = IDKOREKTASPRZEDAZYDOKUMENTU;
                    break;
                case RodzajDokumentu.Paragon:
                    query = IDPARAGONDOKUMENTU;
                    break;
                case RodzajDokumentu.Rachunek:
                    query = IDRACHUNEKDOKUMENTU;
                    break;
                case RodzajDokumentu.Zlecenie:
                    query = IDZLECENIEDOKUMENTU;
                    break;
                // Only WZ returns early here. The other two WZ kinds handled in
                // UsunPowiazanieWZZDokumentem reach the default and throw.
                case RodzajDokumentu.WZ:
                    return;
                default:
                    throw new ArgumentException("Nie obsłużony rodzaj dokumentu: " + rodzajDokumentu);
            }

            // Table and column names are bracketed. Example: Rachunek with id 8 deletes every WZ
            // whose IDRACHUNEKDOKUMENTU is 8, however many there are.
            ExecuteQuery($"DELETE FROM [{TableName}] WHERE [{query}]={idDokumentu}");
        }

        public void UsunWZDoFaktury(int idFaktury)
        {
            // Keeps the WZ rows and only detaches them: every row linked to idFaktury gets
            // IDFAKTURADOKUMENTU set to NULL, so those rows match DajWZNieprzypisane again.
            ExecuteQuery($"UPDATE {TableName} SET {IDFAKTURADOKUMENTU}=NULL WHERE {IDFAKTURADOKUMENTU}={idFaktury}");
        }

        public void UsunWZDoFakturyMarza(int idFaktury)
        {
            ExecuteQuery($"UPDATE {TableName} SET {IDFAKTURAMARZADOKUMENTU}=NULL WHERE {IDFAKTURAMARZADOKUMENTU}={idFaktury}");
        }

        public void UsunWZDoKorektyFakturySprzedazy(int idKorekty)
        {
            ExecuteQuery($"UPDATE {TableName} SET {IDKOREKTASPRZEDAZYDOKUMENTU}=NULL WHERE {IDKOREKTASPRZEDAZYDOKUMENTU}={idKorekty}");
        }

        public void UsunWZDoKorektyFakturyZakupu(int idKorekty)
        {
            ExecuteQuery($"UPDATE {TableName} SET {IDKOREKTAZAKUPUDOKUMENTU}=NULL WHERE {IDKOREKTAZAKUPUDOKUMENTU}={idKorekty}");
        }

        /// <param name="idParagonu">Id paragonu</param>
        public void UsunWZDoParagonu(int idParagonu)
        {
            ExecuteQuery($"UPDATE {TableName} SET {IDPARAGONDOKUMENTU}=NULL WHERE {IDPARAGONDOKUMENTU}={idParagonu}");
        }

        /// <param name="idRachunku">id rachunku</param>
        public void UsunWZDoRachunku(int idRachunku)
        {
            // Unlike its sibling UsunWZDo… methods, which null the link column, this one deletes
            // every WZ row whose IDRACHUNEKDOKUMENTU equals idRachunku.
            ExecuteQuery($"DELETE FROM {TableName} WHERE {IDRACHUNEKDOKUMENTU}={idRachunku}");
        }

        public void UsunWZDoZlecenia(int idZlecenia)
        {
            ExecuteQuery($"UPDATE {TableName} SET {IDZLECENIEDOKUMENTU}=NULL WHERE {IDZLECENIEDOKUMENTU}={idZlecenia}");
        }

        /// <summary>
        /// Builds the WHERE fragment from each active part of the filter object. Every part is
        /// prefixed with AND, and the leading AND is stripped at the end.
        /// </summary>
        public void SetFilter(CFiltrMagazynu filtr)
        {
            string filter = string.Empty;

            // Parameters are cleared first so that date values set by an earlier call are not left
            // bound when date filtering is off.
            ClearUserParameters();

            // jeżeli wybrano filtrowanie po datach
            if (filtr.StatusDatyOdDo == Filtr.Status.Aktywny)
            {
                DateTime dataOd = filtr.DataOd.Date;
                // One day is added to the end date and compared with <, so the whole last day is
                // included. A DataDo at any time on a given day becomes midnight of the following
                // day, and every time on that day passes the test.
                DateTime dataDo = filtr.DataDo.Date.AddDays(1);

                // The placeholders are built from the same DATAOD and DATADO constants passed to
                // SetUserParameter below, so the two must stay in step.
                filter += " AND " + TableName + "." + DATADOKUMENTU + ">=@" + DATAOD;
                filter += " AND " + TableName + "." + DATADOKUMENTU + "<@" + DATADO;

                SetUserParameter(DATAOD, dataOd);
                SetUserParameter(DATADO, dataDo);
            }

            // jeżeli wybrano filtrowanie po kontrahencie
            if (filtr.StatusKontrahent == Filtr.Status.Aktywny)
            {
                // The contractor, subject, warehouse and user ids are ints written straight into
                // the SQL text. Only the dates go through parameters.
                filter += $" AND {TableName}.{IDMIEJSCEPRZEZNACZENIADOKUMENTU}={filtr.IdKontrahenta}";
            }

            // jeżeli wybrano filtrowanie po podmiocie
            if (filtr.StatusPodmiot == Filtr.Status.Aktywny)
            {
                filter += $" AND {TableName}.{IDPODMIOTDOKUMENTU}={filtr.IdPodmiotu}";
            }

            // jeżeli wybrano filtrowanie po magazynie
            if (filtr.StatusMagazyn == Filtr.Status.Aktywny)
            {
                filter += $" AND {TableName}.{IDMAGAZYNDOKUMENTU}={filtr.IdMagazynu}";
            }

            // If StatusPrzypisanie is active but Przypisanie is neither Nieprzypisane nor
            // Przypisane, no assignment condition is added.
            if (filtr.StatusPrzypisanie == Filtr.Status.Aktywny)
            {
                if (filtr.Przypisanie == Filtr.StatusPrzypisania.Nieprzypisane)
                {
                    // Nieprzypisane requires all nine link columns to be NULL. Unlike in
                    // DajWZNieprzypisane, a stored 0 fails IS NULL and so counts as linked here.
                    filter += " AND " + TableName + "." + IDFAKTURADOKUMENTU + " IS NULL"
                        + " AND " + TableName + "." + IDFAKTURAKONCOWADOKUMENTU + " IS NULL"
                        + " AND " + TableName + "." + IDFAKTURAMARZADOKUMENTU + " IS NULL"
                        + " AND " + TableName + "." + IDKOREKTAZAKUPUDOKUMENTU + " IS NULL"
                        + " AND " + TableName + "." + IDKOREKTASPRZEDAZYDOKUMENTU + " IS NULL"
                        + " AND " + TableName + "." + IDPARAGONDOKUMENTU + " IS NULL"
                        + " AND " + TableName + "." + IDRACHUNEKDOKUMENTU + " IS NULL"
                        + " AND " + TableName + "." + IDZLECENIEDOKUMENTU + " IS NULL"
                        + " AND " + TableName + "." + IDFAKTURAZALICZKOWADOKUMENTU + " IS NULL";
                }
                else if (filtr.Przypisanie == Filtr.StatusPrzypisania.Przypisane)
                {
                    // Przypisane is the exact opposite: the parenthesised OR is true when at least
                    // one of the same nine columns holds a value.
                    filter += " AND (" + TableName + "." + IDFAKTURADOKUMENTU + " IS NOT NULL"
                        + " OR " + TableName + "." + IDFAKTURAKONCOWADOKUMENTU + " IS NOT NULL"
                        + " OR " + TableName + "." + IDFAKTURAMARZADOKUMENTU + " IS NOT NULL"
                        + " OR " + TableName + "." + IDKOREKTAZAKUPUDOKUMENTU + " IS NOT NULL"
                        + " OR " + TableName + "." + IDKOREKTASPRZEDAZYDOKUMENTU + " IS NOT NULL"
                        + " OR " + TableName + "." + IDPARAGONDOKUMENTU + " IS NOT NULL"
                        + " OR " + TableName + "." + IDRACHUNEKDOKUMENTU + " IS NOT NULL"
                        + " OR " + TableName + "." + IDZLECENIEDOKUMENTU + " IS NOT NULL"
                        + " OR " + TableName + "." + IDFAKTURAZALICZKOWADOKUMENTU + " IS NOT NULL" + ")";
                }
            }

            if (filtr.StatusUzytkownik == Filtr.Status.Aktywny)
            {
                filter += $" AND {TableName}.{IDUZYTKOWNIKDOKUMENTU}={filtr.IdUzytkownika}";
            }

            // This condition is always appended, so the final filter is never empty and always
            // limits rows to WYDRUK equal to 0.
            filter += $" AND {TableName}.{WYDRUK}=0";

            // Trimming removes the leading space. The AND AND replacement only acts if two
            // prefixes ever meet.
            filter = filter.Trim().Replace("AND AND", "AND");

            // Example: with only the warehouse filter on and IdMagazynu 5, the text reads AND
            // TableName.IDMAGAZYNDOKUMENTU=5 AND TableName.WYDRUK=0. Dropping the first four
            // characters leaves a valid condition.
            if (filter.StartsWith("AND "))
            {
                filter = filter.Substring(4);
            }

            // Hands the finished text to the string overload, where it stays for later reads on
            // this instance.
            SetFilter(filter);
        }

        /// <summary>
        /// Only the GUID is a parameter. nazwaPola comes from the callers' column constants and
        /// idOgolny is an int, and both are written into the SQL. A GUID with no matching row
        /// updates nothing.
        /// </summary>
        internal void PowiazanieDodaj(string guidWZ, string nazwaPola, int idOgolny)
        {
            SqlParameter[] pars =
            {
                new SqlParameter("@GUID", guidWZ)
            };

            ExecuteQuery($"UPDATE {TableName} SET {nazwaPola}={idOgolny} WHERE {GUID}=@GUID", pars);
        }

        /// <summary>
        /// Links many WZ rows with one UPDATE … IN statement instead of one query per id.
        /// </summary>
        internal void PowiazanieDodaj(List<int> idList, string nazwaPola, int idOgolny)
        {
            try
            {
                // An empty list returns at once. The finally block still runs, so Zamknij is
                // called even though BazaWrite was not.
                if (!idList.Any())
                {
                    return;
                }

                // BazaWrite is called before m_Command is touched, and Zamknij in finally runs
                // whether ExecuteNonQuery succeeds or throws.
                BazaWrite();

                StringBuilder idListString = new StringBuilder();

                // Joins the ids with commas and no trailing comma, so [3, 7, 9] becomes 3,7,9.
                // Duplicate ids do no harm inside IN.
                for (int i = 0; i < idList.Count; i++)
                {
                    idListString.Append(idList[i]);

                    if (i < idList.Count - 1)
                    {
                        idListString.Append(',');
                    }
                }

                // Every listed row gets nazwaPola set to idOgolny, replacing any earlier value in
                // that column.
                m_Command.CommandText = $"UPDATE {TableName} SET {nazwaPola}={idOgolny} WHERE {TableIDName} IN ({idListString})";

                m_Command.ExecuteNonQuery();
            }
            finally
            {
                Zamknij();
            }
        }

        /// <summary>
        /// Mirror of the list overload of PowiazanieDodaj, writing NULL instead of an id. The same
        /// empty-list and Zamknij rules apply.
        /// </summary>
        internal void PowiazanieUsun(List<int> idList, string nazwaPola)
        {
            try
            {
                if (!idList.Any())
                {
                    return;
                }

                BazaWrite();

                StringBuilder idListString = new StringBuilder();

                for (int i = 0; i < idList.Count; i++)
                {
                    idListString.Append(idList[i]);

                    if (i < idList.Count - 1)
                    {
                        idListString.Append(',');
                    }
                }
                // Only the named column is cleared. Other link columns on the same rows keep their
                // values.
                m_Command.CommandText = $"UPDATE {TableName} SET {nazwaPola}=NULL WHERE {TableIDName} IN ({idListString})";

                m_Command.ExecuteNonQuery();
            }
            finally
            {
                Zamknij();
            }
        }

        /// <summary>
        /// Static, so it uses no instance state. It queries DokumentyWZ by its hard-coded name
        /// through CBDBaseConnection.
        /// </summary>
        public static int? PobierzFlage(int id)
        {
            // with(nolock) reads without waiting for locks held by other transactions, so it may
            // see changes that are not yet committed.
            return CBDBaseConnection.GetNullableIntScalar($"Select [FlagaHistoriaAkcji] FROM [dbo].[DokumentyWZ] with(nolock) where [DokumentyWZ].Id={id}");
        }

        /// <summary>
        /// Passes the table name, its key column and an empty string to BaseNavigable, then
        /// registers the columns and joins that reads of this table use.
        /// </summary>
        public NavBDDokumentWZ() : base("DokumentyWZ", "Id", string.Empty)
        {
            AddColumn("Id", SqlDbType.Int, false);
            AddColumn("IdPodmiot", SqlDbType.Int, false);
            AddColumn("Numer", SqlDbType.VarChar, false);
            AddColumn("IdFakturaDokument", SqlDbType.BigInt);
            AddColumn("GUID", SqlDbType.VarChar, false);
            AddColumn("DataWystawienia", SqlDbType.DateTime, false);
            AddColumn("IdUzytkownik", SqlDbType.Int, false);
            AddColumn("IdMagazyn", SqlDbType.Int, false);
            AddColumn("IdMiejsceDocelowe", SqlDbType.Int, false);
            AddColumn("IdMiejscePrzeznaczenia", SqlDbType.Int, false);
            AddColumn("UwagiWewnetrzne", SqlDbType.NVarChar, false);
            AddColumn("UwagiZewnetrzne", SqlDbType.NVarChar, false);
            AddColumn("Wartosc", SqlDbType.Float, false);
            AddColumn("Korekta", SqlDbType.Float, false);
            AddColumn("IdGrupaCenowa", SqlDbType.Int, false);
            AddColumn("IdFakturaKoncowaDokument", SqlDbType.Int, true);
            AddColumn("IdFakturaMarzaDokument", SqlDbType.Int, false);
            AddColumn("IdParagonDokument", SqlDbType.Int, false);
            AddColumn("IdZlecenieDokument", SqlDbType.Int, false);
            AddColumn("IdZamowienieDokument", SqlDbType.Int, false);
            AddColumn("IdFakturaZakupuDokument", SqlDbType.Int, false);
            AddColumn("IdFakturaSprzedazyDokument", SqlDbType.Int, false);
            AddColumn("IdRachunekDokument", SqlDbType.Int, false);
            AddColumn("IdFakturaDokumentKorekta", SqlDbType.Int, false);
            AddColumn("IdDokumentFakturaKoncowaZaliczkowa", SqlDbType.Int, false);
            AddColumn("IdFakturaWielowalutowa", SqlDbType.Int, false);
            AddColumn("IdKorektaSprzedazy", SqlDbType.Int, false);
            AddColumn("IdPersonelDokument", SqlDbType.Int, false);
            // These two columns are registered through the IDZAMOWIENIAPRESTASHOPDOKUMENTU and
            // IDZAMOWIENIABASELINKERDOKUMENTU constants that the link methods above also use, so
            // the names stay in step.
            AddColumn(IDZAMOWIENIAPRESTASHOPDOKUMENTU, SqlDbType.Int, false);
            AddColumn(IDZAMOWIENIABASELINKERDOKUMENTU, SqlDbType.Int, false);
            AddColumn("DataModyfikacji", SqlDbType.DateTime, false);
            AddColumn("IdUzytkownikModyfikacja", SqlDbType.Int, false);
            AddColumn("Wydrukowany", SqlDbType.Bit, false);
            AddColumn("ReceptaWystawione", SqlDbType.Bit, false);
            AddColumn("KodKreskowy", SqlDbType.VarChar, false);
            AddColumn("Blokada", SqlDbType.NVarChar, false);
            AddColumn("IdZamowienieBaseLinker", SqlDbType.Int, false);
            AddColumn("IdZamowieniePrestaShop", SqlDbType.Int, false);
            AddColumn("KodZewnetrznyWZ", SqlDbType.VarChar, false);
            AddColumn("KwotaENAWZ", SqlDbType.Decimal, false);
            AddColumn("CzyWydruk", SqlDbType.Bit, false);
            AddColumn("IdEwidencjaDokumentStan", SqlDbType.Int, false);
            AddColumn("KodEwidencjaDokumentStan", SqlDbType.VarChar, false);
            AddColumn("DataEwidencjaDokumentStan", SqlDbType.DateTime, false);
            AddColumn("IdEwidencjaDokumentFlaga", SqlDbType.Int, false);
            AddColumn("NazwaEwidencjaDokumentFlaga", SqlDbType.VarChar, false);
            AddColumn("DataFlaga", SqlDbType.DateTime, false);
            AddColumn("AdnotacjaAPPSProxy", SqlDbType.NVarChar, false);
            AddColumn("GUIDCEIDG", SqlDbType.UniqueIdentifier, false);
            AddColumn("NPod", "NazwaPod", SqlDbType.VarChar, false, null, null, false);
            AddColumn("NWys", "Nazwa", SqlDbType.VarChar, false, null, null, false);
            AddColumn("UwagiZe", "UwagiZewnetrzne", SqlDbType.NVarChar, false, null, null, false);
            AddColumn("UwagiZe", "UwagiWewnetrzne", SqlDbType.NVarChar, false, null, null, false);
            AddColumn("UwagiZe", "IdFirma", SqlDbType.Int, false, null, null, false);
            // Personel and Firmy are LEFT JOINs, so a WZ with no matching person or company still
            // appears, with those columns NULL.
            AddJoinCondition(" LEFT JOIN [Personel] ON [DokumentyWZ].IdPersonelDokument=[Personel].IdPersonel ");
            // DokumentySymbol is an INNER JOIN, so a WZ whose IdSymbol has no match there is left
            // out of every query built with these joins.
            AddJoinCondition(" INNER JOIN [DokumentySymbol] s ON [DokumentyWZ].IdSymbol=s.IdDokumentySymbol ");
            AddJoinCondition(" LEFT JOIN [Firmy] ON [DokumentyWZ].IdMiejsceDocelowe=[Firmy].IdFirma ");
        }
    }
}
