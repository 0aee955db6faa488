/*
 * Reads and changes rows of the DokumentyWZ table on top of BaseNavigable, which receives the
 * table name, key column, column list and joins in the constructor. Reads come in two layers: the
 * DajWZDo... methods return a DataTable filtered on one link column, and the DajDokumenty...
 * methods turn each of those rows into a CDokumentPZWZ. Link columns are filled or cleared in bulk
 * for lists of ids by PowiazanieDodaj and PowiazanieUsun, or for one note found by Guid through
 * Powiazanie, and the UsunWZ... methods delete whole notes. SetFilter(CFiltrMagazynu) turns a
 * filter object into a condition string plus date parameters and hands it to the base SetFilter.
 * Several reads change PageSize on the instance and nothing here resets it, so one object carries
 * that setting, its filter and its parameters from call to call.
 */
using BaseClasses.Database;
using BaseClasses.Enums;
using static BaseClasses.Enums.Filtr;
using BaseClasses.Filters;
using BaseClasses.Helpers;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace DatabaseLibraries
{
    /// <summary>
    /// State changed by one method, such as PageSize set by the DajWZDo methods or the filter set
    /// by SetFilter, stays on the instance for later calls on the same object.
    /// </summary>
    public class NavBDDokumentWZ : BaseNavigable
    {
        public NavBDDokumentWZ() : base("DokumentyWZ", "IdDokumentu", string.Empty)
        {
            AddColumn("IdDokumentu", SqlDbType.Int);
            AddColumn("IdMagazynu", SqlDbType.Int);
            AddColumn("DokumentObcy", SqlDbType.VarChar);
            AddColumn("IdSrodkaTransportu", SqlDbType.BigInt);
            AddColumn("Numer", SqlDbType.VarChar);
            AddColumn("DataSprzedaży", SqlDbType.DateTime);
            AddColumn("RodzajDokumentu", SqlDbType.Int);
            AddColumn("IdPodmiotu", SqlDbType.Int);
            AddColumn("IdKontrahenta", SqlDbType.Int);
            AddColumn("IdUzytkownika", SqlDbType.Int);
            AddColumn("NazwaKontrahenta", SqlDbType.NVarChar);
            AddColumn("UwagiLokalne", SqlDbType.NVarChar);
            AddColumn("KursWaluty", SqlDbType.Float);
            AddColumn("DlaWaluty", SqlDbType.Float);
            AddColumn("IdDokumentuDocelowego", SqlDbType.Int);
            AddColumn("IdBiezacejNazwyKontrahenta", SqlDbType.Int, true);
            AddColumn("IdFaktury", SqlDbType.Int);
            AddColumn("Powiazany", SqlDbType.Int);
            AddColumn("IdBiezacegoSystemuPlatnosci", SqlDbType.Int);
            AddColumn("IdFakturyMarza", SqlDbType.Int);
            AddColumn("IdFakturyZaliczkowej", SqlDbType.Int);
            AddColumn("IdFakturyKoncowej", SqlDbType.Int);
            AddColumn("IdKorektyZakupu", SqlDbType.Int);
            AddColumn("IdKorektySprzedazy", SqlDbType.Int);
            AddColumn("IdParagonu", SqlDbType.Int);
            AddColumn("IdRachunku", SqlDbType.Int);
            AddColumn("IdZlecenia", SqlDbType.Int);
            AddColumn("IdZamowienia", SqlDbType.Int);
            AddColumn("IdZamowieniaPrestaShop", SqlDbType.Int);
            AddColumn("IdZamowieniaBaseLinker", SqlDbType.Int);
            AddColumn("DataMiejscaDostawy", SqlDbType.DateTime);
            AddColumn("FlagaDokumentu", SqlDbType.Int);
            AddColumn("Wydrukowany", SqlDbType.Bit);
            AddColumn("Synchronizowany", SqlDbType.Bit);
            AddColumn("Guid", SqlDbType.VarChar);
            AddColumn("IdPodmiotuOryginalnego", SqlDbType.NVarChar);
            AddColumn("IdFormyPlatnosci", SqlDbType.Int);
            AddColumn("IdCentrumKosztow", SqlDbType.Int);
            AddColumn("KodKogEnova", SqlDbType.VarChar);
            AddColumn("KatalogFaktury", SqlDbType.Decimal);
            AddColumn("Przejety", SqlDbType.Bit);
            AddColumn("IdRokDokumentu", SqlDbType.Int);
            AddColumn("NumerRokDokumentu", SqlDbType.VarChar);
            AddColumn("DataRokDokumentu", SqlDbType.DateTime);
            AddColumn("IdKrajuKontrahenta", SqlDbType.Int);
            AddColumn("NIPkrajuKontrahenta", SqlDbType.VarChar);
            AddColumn("DataOstatniejEdycji", SqlDbType.DateTime);
            AddColumn("UwagiLokalne2", SqlDbType.NVarChar);
            AddColumn("UniqueID", SqlDbType.UniqueIdentifier);
            AddColumn("Magazyn", "Nazwa", SqlDbType.VarChar, false, null, null, false);
            AddColumn("SrodekTransportu", "Nazwa", SqlDbType.VarChar, false, null, null, false);
            AddColumn("Waluty", "Kod", SqlDbType.NVarChar, false, null, null, false);
            AddColumn("Waluty", "Nazwa", SqlDbType.NVarChar, false, null, null, false);
            AddColumn("Waluty", "Symbol", SqlDbType.Int, false, null, null, false);
            // Magazyny is an inner join, so a note whose IdMagazynu has no matching Magazyny row
            // drops out of reads built on these joins, while missing SrodkiTransportu or Waluty
            // rows only give NULLs through the LEFT OUTER JOINs.
            AddJoinCondition("JOIN Magazyny ON DokumentyWZ.IdMagazynu = Magazyny.IdMagazynu");
            AddJoinCondition("LEFT OUTER JOIN SrodkiTransportu ON DokumentyWZ.IdSrodkaTransportu = SrodkiTransportu.IdSrodkaTransportu");
            AddJoinCondition("LEFT OUTER JOIN Waluty ON DokumentyWZ.IdBiezacejWaluty = Waluty.IdWaluty");
        }

        /// <summary>
        /// Counts links in the DokumentyWZ_Faktury table rather than the IdFaktury column that
        /// DajWZDoFaktury filters on; ToInt with default 0 turns a scalar it cannot convert into 0,
        /// and so into false.
        /// </summary>
        public bool CzyIstniejeWZDoFaktury(int idFaktury)
        {
            string query = $"SELECT Count(*) FROM DokumentyWZ JOIN DokumentyWZ_Faktury ON DokumentyWZ.IdDokumentu = DokumentyWZ_Faktury.IdDokumentuWZ WHERE DokumentyWZ_Faktury.IdDokumentuFaktury = {idFaktury}";
            return ((DataGettingHelper.ToInt(ExecuteScalar(query), 0)) > 0);
        }
        public bool CzyIstniejeWZDoParagonu(int idParagonu)
        {
            string query = $"SELECT Count(*) FROM DokumentyWZ JOIN DokumentyWZ_Paragony ON DokumentyWZ.IdDokumentu = DokumentyWZ_Paragony.IdDokumentuWZ WHERE DokumentyWZ_Paragony.IdDokumentuParagonu = {idParagonu}";
            return ((DataGettingHelper.ToInt(ExecuteScalar(query), 0)) > 0);
        }
        /// <summary>
        /// Despite the parameter name, the match is on IdDokumentuZlecenia of the
        /// DokumentyWZ_Zlecenia link table.
        /// </summary>
        public bool CzyIstniejeWZDoZamowienia(int idZamowienia)
        {
            string query = $"SELECT Count(*) FROM DokumentyWZ JOIN DokumentyWZ_Zlecenia ON DokumentyWZ.IdDokumentu = DokumentyWZ_Zlecenia.IdDokumentuWZ WHERE DokumentyWZ_Zlecenia.IdDokumentuZlecenia = {idZamowienia}";
            return ((DataGettingHelper.ToInt(ExecuteScalar(query), 0)) > 0);
        }
        /// <summary>
        /// The PrestaShop and BaseLinker checks also go through their own link tables, while
        /// DajWZDoZamowieniaPrestaShop and DajWZDoZamowieniaBaseLinker filter on id columns of
        /// DokumentyWZ itself.
        /// </summary>
        public bool CzyIstniejeWZDoZamowieniaPrestaShop(int idZamowienia)
        {
            string query = $@"SELECT Count(*) FROM DokumentyWZ JOIN PowiazaniaDokumentWZZOrderamiPrestaShop ON DokumentyWZ.IdDokumentu = PowiazaniaDokumentWZZOrderamiPrestaShop.IdDokumentuWZ WHERE PowiazaniaDokumentWZZOrderamiPrestaShop.IdDokumentuZPrestaShop = {idZamowienia}";
            return ((DataGettingHelper.ToInt(ExecuteScalar(query), 0)) > 0);
        }
        public bool CzyIstniejeWZDoZamowieniaBaseLinker(int idZamowienia)
        {
            string query = $@"SELECT Count(*) FROM DokumentyWZ JOIN PowiazaniaDokumentWZZOrderamiBaseLinker ON DokumentyWZ.IdDokumentu = PowiazaniaDokumentWZZOrderamiBaseLinker.IdDokumentuWZ WHERE PowiazaniaDokumentWZZOrderamiBaseLinker.IdDokumentuZBaseLinker = {idZamowienia}";
            return ((DataGettingHelper.ToInt(ExecuteScalar(query), 0)) > 0);
        }

        /// <summary>
        /// Each DajDokumenty method runs the matching DajWZ... read and builds one CDokumentPZWZ
        /// per row through UtworzDokumentWZ, so a read with no rows yields an empty list, not null.
        /// </summary>
        public List<CDokumentPZWZ> DajDokumentyNieprzypisane()
        {
            return (from DataRow r in DajWZNieprzypisane().Rows select CDokumentPZWZ.UtworzDokumentWZ(r)).ToList();
        }
        public List<CDokumentPZWZ> DajDokumentyPrzypisaneDoFaktury(int idFaktury)
        {
            return (from DataRow r in DajWZDoFaktury(idFaktury).Rows select CDokumentPZWZ.UtworzDokumentWZ(r)).ToList();
        }
        public List<CDokumentPZWZ> DajDokumentyPrzypisaneDoFakturyKoncowej(int idFaktury)
        {
            return (from DataRow r in DajWZDoFakturyKoncowej(idFaktury).Rows select CDokumentPZWZ.UtworzDokumentWZ(r)).ToList();
        }
        public List<CDokumentPZWZ> DajDokumentyPrzypisaneDoFakturyMarza(int idFaktury)
        {
            return (from DataRow r in DajWZDoFakturyMarza(idFaktury).Rows select CDokumentPZWZ.UtworzDokumentWZ(r)).ToList();
        }
        public List<CDokumentPZWZ> DajDokumentyPrzypisaneDoFakturyZaliczkowej(int idFaktury)
        {
            return (from DataRow r in DajWZDoFakturyZaliczkowej(idFaktury).Rows select CDokumentPZWZ.UtworzDokumentWZ(r)).ToList();
        }
        public List<CDokumentPZWZ> DajDokumentyPrzypisaneDoParagonu(int idParagonu)
        {
            return (from DataRow r in DajWZDoParagonu(idParagonu).Rows select CDokumentPZWZ.UtworzDokumentWZ(r)).ToList();
        }
        public List<CDokumentPZWZ> DajDokumentyPrzypisaneDoRachunku(int idRachunku)
        {
            return (from DataRow r in DajWZDoRachunku(idRachunku).Rows select CDokumentPZWZ.UtworzDokumentWZ(r)).ToList();
        }
        public List<CDokumentPZWZ> DajDokumentyPrzypisaneDoZlecenia(int idZlecenia)
        {
            return (from DataRow r in DajWZDoZlecenia(idZlecenia).Rows select CDokumentPZWZ.UtworzDokumentWZ(r)).ToList();
        }
        public List<CDokumentPZWZ> DajDokumentyPrzypisaneDoZamowieniaPrestaShop(int idZamowienia)
        {
            return (from DataRow r in DajWZDoZamowieniaPrestaShop(idZamowienia).Rows select CDokumentPZWZ.UtworzDokumentWZ(r)).ToList();
        }
        public List<CDokumentPZWZ> DajDokumentyPrzypisaneDoZamowieniaBaseLinker(int idZamowienia)
        {
            return (from DataRow r in DajWZDoZamowieniaBaseLinker(idZamowienia).Rows select CDokumentPZWZ.UtworzDokumentWZ(r)).ToList();
        }
        /// <summary>
        /// Unlike most queries here, both values are bound as SqlParameters; a note is looked up by
        /// IdPodmiotu and Numer together, and -1 is the fallback given to ToInt, which is what
        /// callers get when no id comes back.
        /// </summary>
        public int DajIdDokumentu(int idPodmiotu, string numer)
        {
            List<SqlParameter> parameterList = new List<SqlParameter>()
            {
                new SqlParameter("@idPodmiotu", SqlDbType.Int) { Value = idPodmiotu },
                new SqlParameter("@numer", SqlDbType.VarChar) { Value = numer }
            };
            return DataGettingHelper.ToInt(ExecuteScalar("SELECT IdDokumentu FROM " + TableName + " WHERE IdPodmiotu=@idPodmiotu AND Numer=@numer", parameterList), -1);
        }
        /// <summary>
        /// Rows[0] assumes the id exists; with no matching row the DataRowCollection indexer throws
        /// instead of returning null.
        /// </summary>
        public DataRow DajWZ(int idWZ)
        {
            return GetRow(idWZ).Tables[TableName].Rows[0];
        }
        /// <summary>
        /// Same lookup keyed on the Guid text column, the key Powiazanie updates by; no matching
        /// row also throws.
        /// </summary>
        public DataRow DajWZ(string guid)
        {
            return GetRow("Guid", guid).Tables[TableName].Rows[0];
        }
        /// <summary>
        /// PageSize is raised to int.MaxValue before the read and not restored, so later paged
        /// reads on this object keep that size; the rows are those whose IdFaktury equals
        /// idFaktury.
        /// </summary>
        public DataTable DajWZDoFaktury(int idFaktury)
        {
            PageSize = int.MaxValue;
            return GetRowsWithWhereConditionApplied("IdFaktury", idFaktury).Tables[TableName];
        }
        public DataTable DajWZDoFakturyKoncowej(int idFaktury)
        {
            PageSize = int.MaxValue;
            return GetRowsWithWhereConditionApplied("IdFakturyKoncowej", idFaktury).Tables[TableName];
        }
        public DataTable DajWZDoFakturyMarza(int idFaktury)
        {
            PageSize = int.MaxValue;
            return GetRowsWithWhereConditionApplied("IdFakturyMarza", idFaktury).Tables[TableName];
        }
        public DataTable DajWZDoFakturyZaliczkowej(int idFaktury)
        {
            PageSize = int.MaxValue;
            return GetRowsWithWhereConditionApplied("IdFakturyZaliczkowej", idFaktury).Tables[TableName];
        }
        public DataTable DajWZDoParagonu(int idParagonu)
        {
            PageSize = int.MaxValue;
            return GetRowsWithWhereConditionApplied("IdParagonu", idParagonu).Tables[TableName];
        }
        public DataTable DajWZDoRachunku(int idRachunku)
        {
            PageSize = int.MaxValue;
            return GetRowsWithWhereConditionApplied("IdRachunku", idRachunku).Tables[TableName];
        }
        public DataTable DajWZDoZlecenia(int idZlecenia)
        {
            PageSize = int.MaxValue;
            return GetRowsWithWhereConditionApplied("IdZlecenia", idZlecenia).Tables[TableName];
        }
        public DataTable DajWZDoZamowieniaPrestaShop(int idZamowienia)
        {
            PageSize = int.MaxValue;
            return GetRowsWithWhereConditionApplied("IdZamowieniaPrestaShop", idZamowienia).Tables[TableName];
        }
        public DataTable DajWZDoZamowieniaBaseLinker(int idZamowienia)
        {
            PageSize = int.MaxValue;
            return GetRowsWithWhereConditionApplied("IdZamowieniaBaseLinker", idZamowienia).Tables[TableName];
        }
        /// <summary>
        /// SetFilter must come before FirstPage, which reads with the filter now stored on the
        /// instance; the filter is a CTE joining eight row sources with UNION, which drops
        /// duplicate rows.
        /// </summary>
        public DataTable DajWZNieprzypisane()
        {
            PageSize = int.MaxValue;
            SetFilter("WITH FilteringCTE AS (SELECT * FROM WZdoFaktury UNION SELECT * FROM WZdoEkspediowania UNION SELECT * FROM WZdoParagonu UNION SELECT * FROM WZdoFakturyZal UNION SELECT * FROM WZdoFakturyKoncowej UNION SELECT * FROM WZdoFakturyMarza UNION SELECT * FROM WZdoRachunku UNION SELECT * FROM WZdoZlecenia)");
            return FirstPage();
        }
        /// <summary>
        /// The IEnumerable is turned into a list once, because PowiazanieDodaj needs Count for its
        /// empty check and indexed access to build the id list.
        /// </summary>
        public void PowiazanieZeZleceniemDodaj(IEnumerable<int> dodaneWZ, int idZlecenia)
        {
            PowiazanieDodaj(dodaneWZ.ToList(), "IdZlecenia", idZlecenia);
        }
        public void PowiazanieZZamowieniemPrestaShopDodaj(IEnumerable<int> dodaneWZ, int idZamowienia)
        {
            PowiazanieDodaj(dodaneWZ.ToList(), "IdZamowieniaPrestaShop", idZamowienia);
        }
        public void PowiazanieZZamowieniemBaseLinkerDodaj(IEnumerable<int> dodaneWZ, int idZamowienia)
        {
            PowiazanieDodaj(dodaneWZ.ToList(), "IdZamowieniaBaseLinker", idZamowienia);
        }
        /// <summary>
        /// Only the named column is set to NULL for the given note ids; other link columns of those
        /// notes stay as they are.
        /// </summary>
        public void PowiazanieZeZleceniemUsun(IEnumerable<int> usunieteWZ)
        {
            PowiazanieUsun(usunieteWZ.ToList(), "IdZlecenia");
        }
        public void PowiazanieZZamowieniemPrestaShopUsun(IEnumerable<int> usunieteWZ)
        {
            PowiazanieUsun(usunieteWZ.ToList(), "IdZamowieniaPrestaShop");
        }
        public void PowiazanieZZamowieniemBaseLinkerUsun(IEnumerable<int> usunieteWZ)
        {
            PowiazanieUsun(usunieteWZ.ToList(), "IdZamowieniaBaseLinker");
        }
        public void PowiazanieZFakturaDodaj(IEnumerable<int> dodaneWZ, int idFaktury)
        {
            PowiazanieDodaj(dodaneWZ.ToList(), "IdFaktury", idFaktury);
        }
        public void PowiazanieZFakturaKoncowaDodaj(IEnumerable<int> dodaneWZ, int idFaktury)
        {
            PowiazanieDodaj(dodaneWZ.ToList(), "IdFakturyKoncowej", idFaktury);
        }
        public void PowiazanieZFakturaKoncowaUsun(IEnumerable<int> idList)
        {
            PowiazanieUsun(idList.ToList(), "IdFakturyKoncowej");
        }
        public void PowiazanieZFakturaMarzaDodaj(IEnumerable<int> dodaneWZ, int idFaktury)
        {
            PowiazanieDodaj(dodaneWZ.ToList(), "IdFakturyMarza", idFaktury);
        }
        public void PowiazanieZFakturaMarzaUsun(IEnumerable<int> idList)
        {
            PowiazanieUsun(idList.ToList(), "IdFakturyMarza");
        }
        public void PowiazanieZFakturaUsun(IEnumerable<int> idList)
        {
            PowiazanieUsun(idList.ToList(), "IdFaktury");
        }
        /// <summary>
        /// Only removal exists for the two correction columns; no method in this class fills
        /// IdKorektySprzedazy or IdKorektyZakupu.
        /// </summary>
        public void PowiazanieZKorektaSprzedazyUsun(IEnumerable<int> idList)
        {
            PowiazanieUsun(idList.ToList(), "IdKorektySprzedazy");
        }
        public void PowiazanieZKorektaZakupuUsun(IEnumerable<int> idList)
        {
            PowiazanieUsun(idList.ToList(), "IdKorektyZakupu");
        }
        public void PowiazanieZParagonemDodaj(IEnumerable<int> dodaneWZ, int idParagonu)
        {
            PowiazanieDodaj(dodaneWZ.ToList(), "IdParagonu", idParagonu);
        }
        public void PowiazanieZParagonemUsun(IEnumerable<int> usunieteWZ)
        {
            PowiazanieUsun(usunieteWZ.ToList(), "IdParagonu");
        }
        public void PowiazanieZRachunkiemDodaj(IEnumerable<int> dodaneWZ, int idRachunku)
        {
            PowiazanieDodaj(dodaneWZ.ToList(), "IdRachunku", idRachunku);
        }
        public void PowiazanieZRachunkiemUsun(IEnumerable<int> usunieteWZ)
        {
            PowiazanieUsun(usunieteWZ.ToList(), "IdRachunku");
        }
        /// <summary>
        /// These overloads link one note found by Guid instead of a list of ids; this form writes
        /// IdZamowienia, while the list form PowiazanieZeZleceniemDodaj writes IdZlecenia.
        /// </summary>
        public void PowiazanieZZamowieniemDodaj(string guidWZ, int idZamowienia)
        {
            Powiazanie(guidWZ, "IdZamowienia", idZamowienia);
        }
        public void PowiazanieZZamowieniemPrestaShopDodaj(string guidWZ, int idZamowienia)
        {
            Powiazanie(guidWZ, "IdZamowieniaPrestaShop", idZamowienia);
        }
        public void PowiazanieZZamowieniemBaseLinkerDodaj(string guidWZ, int idZamowienia)
        {
            Powiazanie(guidWZ, "IdZamowieniaBaseLinker", idZamowienia);
        }
        /// <summary>
        /// The bool becomes the literal 1 or 0 for the bit column Wydrukowany.
        /// </summary>
        public void UstawStatusWydruku(int idWZ, bool wydrukowany)
        {
            ExecuteQuery($"UPDATE DokumentyWZ SET DokumentyWZ.Wydrukowany = {((wydrukowany) ? 1 : 0)} WHERE DokumentyWZ.IdDokumentu = {idWZ}");
        }
        /// <summary>
        /// Clears the link column on every note that points at the given document; the notes are
        /// kept. FakturaZaliczkowa leaves everything unchanged. Any kind
        /// not listed throws ArgumentException.
        /// </summary>
        public void UsunPowiazanieWZZDokumentem(int idDokumentu, RodzajDokumentu rodzajDokumentu)
        {
            string fk = string.Empty;
            switch (rodzajDokumentu)
            {
                case RodzajDokumentu.FakturaSprzedazy:
                    fk = "IdFaktury";
                    break;
                case RodzajDokumentu.FakturaMarza:
                    fk = "IdFakturyMarza";
                    break;
                case RodzajDokumentu.FakturaKoncowa:
                    fk = "IdFakturyKoncowej";
                    break;
                case RodzajDokumentu.KorektaFakturyZakupu:
                    fk = "IdKorektyZakupu";
                    break;
                case RodzajDokumentu.KorektaFakturySprzedazy:
                    fk = "IdKorektySprzedazy";
                    break;
                case RodzajDokumentu.Paragon:
                    fk = "IdParagonu";
                    break;
                case RodzajDokumentu.Rachunek:
                    fk = "IdRachunku";
                    break;
                // FakturaProforma maps to IdZlecenia, so unlinking it clears the same column that
                // PowiazanieZeZleceniemDodaj fills.
                case RodzajDokumentu.FakturaProforma:
                    fk = "IdZlecenia";
                    break;
                case RodzajDokumentu.FakturaZaliczkowa:
                    return;
                default:
                    throw new System.ArgumentException("Nieznany rodzaj dokumentu: " + rodzajDokumentu);
            }
            // Example: Paragon with idDokumentu 42 runs UPDATE DokumentyWZ SET IdParagonu = NULL
            // WHERE IdParagonu = 42, touching every note linked to that Paragon.
            ExecuteQuery($"UPDATE DokumentyWZ SET {fk} = NULL WHERE {fk} = {idDokumentu}");
        }
        /// <summary>
        /// Deletes by key whatever link columns the note holds.
        /// </summary>
        public void UsunWZ(int idWZ)
        {
            ExecuteQuery($"DELETE FROM DokumentyWZ WHERE DokumentyWZ.IdDokumentu = {idWZ}");
        }
        /// <summary>
        /// Deletes the notes themselves, not just the link. FakturaZaliczkowa reaches default and
        /// throws, unlike in
        /// UsunPowiazanieWZZDokumentem.
        /// </summary>
        public void UsunWZDoDokumentu(int idDokumentu, RodzajDokumentu rodzajDokumentu)
        {
            string fk = string.Empty;
            switch (rodzajDokumentu)
            {
                case RodzajDokumentu.FakturaMarza:
                    fk = "IdFakturyMarza";
                    break;
                case RodzajDokumentu.FakturaKoncowa:
                    fk = "IdFakturyKoncowej";
                    break;
                case RodzajDokumentu.FakturaSprzedazy:
                    fk = "IdFaktury";
                    break;
                case RodzajDokumentu.KorektaFakturyZakupu:
                    fk = "IdKorektyZakupu";
                    break;
                case RodzajDokumentu.KorektaFakturySprzedazy:
                    fk = "IdKorektySprzedazy";
                    break;
                case RodzajDokumentu.Paragon:
                    fk = "IdParagonu";
                    break;
                case RodzajDokumentu.Rachunek:
                    fk = "IdRachunku";
                    break;
                // The mapping matches UsunPowiazanieWZZDokumentem case for case, FakturaProforma
                // again meaning IdZlecenia; only FakturaZaliczkowa is handled differently.
                case RodzajDokumentu.FakturaProforma:
                    fk = "IdZlecenia";
                    break;
                default:
                    throw new System.ArgumentException("Nieznany rodzaj dokumentu: " + rodzajDokumentu);
            }
            // Example: FakturaMarza with id 7 deletes every note whose IdFakturyMarza is 7; when
            // no note matches, nothing is deleted.
            ExecuteQuery($"DELETE FROM DokumentyWZ WHERE DokumentyWZ.{fk} = {idDokumentu}");
        }
        /// <summary>
        /// Each fixed-column delete below runs the same statement as one case of UsunWZDoDokumentu;
        /// this one equals the FakturaSprzedazy case.
        /// </summary>
        public void UsunWZDoFaktury(int idFaktury)
        {
            ExecuteQuery($"DELETE FROM DokumentyWZ WHERE DokumentyWZ.IdFaktury = {idFaktury}");
        }
        public void UsunWZDoFakturyMarza(int idFaktury)
        {
            ExecuteQuery($"DELETE FROM DokumentyWZ WHERE DokumentyWZ.IdFakturyMarza = {idFaktury}");
        }
        public void UsunWZDoKorektyFakturySprzedazy(int idKorekty)
        {
            ExecuteQuery($"DELETE FROM DokumentyWZ WHERE DokumentyWZ.IdKorektySprzedazy = {idKorekty}");
        }
        public void UsunWZDoKorektyFakturyZakupu(int idKorekty)
        {
            ExecuteQuery($"DELETE FROM DokumentyWZ WHERE DokumentyWZ.IdKorektyZakupu = {idKorekty}");
        }
        public void UsunWZDoParagonu(int idParagonu)
        {
            ExecuteQuery($"DELETE FROM DokumentyWZ WHERE DokumentyWZ.IdParagonu = {idParagonu}");
        }
        public void UsunWZDoRachunku(int idRachunku)
        {
            ExecuteQuery($"DELETE FROM DokumentyWZ WHERE DokumentyWZ.IdRachunku = {idRachunku}");
        }
        public void UsunWZDoZlecenia(int idZlecenia)
        {
            ExecuteQuery($"DELETE FROM DokumentyWZ WHERE DokumentyWZ.IdZlecenia = {idZlecenia}");
        }
        public void SetFilter(CFiltrMagazynu filtr)
        {
            string filter = string.Empty;
            ClearUserParameters();

            if (filtr.StatusDatyOdDo == Status.Aktywny)
            {
                // Both bounds are cut to midnight and the upper one moved a day on, giving a
                // half-open range: a DataDo of any day at 15:30 becomes the next day at 00:00, so
                // every time on that last day still passes the < test.
                System.DateTime DataOd = filtr.DataOd.Date;
                System.DateTime DataDo = filtr.DataDo.Date.AddDays(1);

                // Both the DataSprzedaży and the DataMiejscaDostawy column must fall in the range,
                // since the two conditions are joined with AND.
                filter += $" And ([{TableName}].[DataSprzedaży] >= @DataOd) AND ([{TableName}].[DataSprzedaży] < @DataDo)";
                filter += $" And ([{TableName}].[DataMiejscaDostawy] >= @DataOd) AND ([{TableName}].[DataMiejscaDostawy] < @DataDo)";

                SetUserParameter("@DataOd", DataOd);
                SetUserParameter("@DataDo", DataDo);
            }

            if (filtr.StatusKontrahent == Status.Aktywny)
            {
                // One IdKontrahenta value is matched against three columns, so a note passes if it
                // appears as IdKontrahenta, IdBiezacegoMiejscaDostaw or IdPodmiotuDokumentu.
                filter += $"AND (([{TableName}].[IdKontrahenta] = {filtr.IdKontrahenta}) OR ([{TableName}].[IdBiezacegoMiejscaDostaw] = {filtr.IdKontrahenta}) OR ([{TableName}].[IdPodmiotuDokumentu] = {filtr.IdKontrahenta})) ";
            }

            if (filtr.StatusPodmiot == Status.Aktywny)
            {
                filter += $"AND ([{TableName}].[IdPodmiotu] = {filtr.IdPodmiotu}) ";
            }

            if (filtr.StatusMagazyn == Status.Aktywny)
            {
                filter += $"AND ([{TableName}].[IdMagazynu] = {filtr.IdMagazynu}) ";
            }
            // Przypisane requires at least one of eight link columns to be set and Nieprzypisane
            // requires all eight to be NULL; any other Przypisanie value adds no condition. The
            // correction, PrestaShop and BaseLinker columns are not among the eight.
            if (filtr.StatusPrzypisanie == Status.Aktywny)
            {
                switch (filtr.Przypisanie)
                {
                    case StatusPrzypisania.Przypisane:
                        filter +=
                                $"AND ([{TableName}].[IdFaktury] IS NOT NULL OR [{TableName}].[IdFakturyMarza] IS NOT NULL OR " +
                                $"[{TableName}].[IdFakturyZaliczkowej] IS NOT NULL OR [{TableName}].[IdFakturyKoncowej] IS NOT NULL OR " +
                                $"[{TableName}].[IdParagonu] IS NOT NULL OR [{TableName}].[IdRachunku] IS NOT NULL OR " +
                                $"[{TableName}].[IdZlecenia] IS NOT NULL OR [{TableName}].[IdZamowienia] IS NOT NULL) ";

                        break;

                    case StatusPrzypisania.Nieprzypisane:

                        filter +=
                                $"AND ([{TableName}].[IdFaktury] IS NULL AND [{TableName}].[IdFakturyMarza] IS NULL AND " +
                                $"[{TableName}].[IdFakturyZaliczkowej] IS NULL AND [{TableName}].[IdFakturyKoncowej] IS NULL AND " +
                                $"[{TableName}].[IdParagonu] IS NULL AND [{TableName}].[IdRachunku] IS NULL AND " +
                                $"[{TableName}].[IdZlecenia] IS NULL AND [{TableName}].[IdZamowienia] IS NULL) ";

                        break;
                }
            }

            if (filtr.StatusUzytkownik == Status.Aktywny)
            {
                filter += $"AND (([{TableName}].[IdUzytkownika] = {filtr.IdUzytkownika}))";
            }

            // This clause is always appended, so the string passed on is never empty.
            filter += $" AND ([{TableName}].[DokumentObcy] = 0)";

            // Trim removes the leading space, and Replace upper-cases the mixed-case And written
            // by the date fragment so the StartsWith check below sees AND; Replace is
            // case-sensitive and changes every occurrence.
            filter = filter.Trim().Replace("And", "AND");

            // Substring(4) drops the leading AND and the space after it. Example: with only the
            // DokumentObcy clause the text is AND ([DokumentyWZ].[DokumentObcy] = 0) and becomes
            // ([DokumentyWZ].[DokumentObcy] = 0).
            if (filter.StartsWith("AND"))
            {
                filter = filter.Substring(4);
            }

            SetFilter(filter);
        }

        /// <summary>
        /// Only the Guid is a parameter; kolumna and wartosc go into the SQL text, so kolumna must
        /// be a column name of DokumentyWZ. If no note has that Guid, no row changes.
        /// </summary>
        internal void Powiazanie(string guid, string kolumna, int wartosc)
        {
            SqlParameter[] parameterList = new SqlParameter[] {
                    new SqlParameter("uidPar", guid),
                };

            string query = $"UPDATE DokumentyWZ SET {kolumna}={wartosc} WHERE Guid=@uidPar";

            ExecuteQuery(query, parameterList);
        }

        internal void PowiazanieDodaj(List<int> dodaneWZ, string kolumna, int id)
        {
            try
            {
                // The early return sits inside try, so CloseConnection in finally still runs even
                // though OpenConnection was skipped.
                if (dodaneWZ.Count == 0)
                {
                    return;
                }

                // OpenConnection has to run before m_Command is used, since the command is not
                // created in this method but taken from the base class.
                OpenConnection();

                System.Text.StringBuilder idWZ = new System.Text.StringBuilder();

                // Builds a comma list with no trailing comma: ids [5, 8, 13] give 5,8,13 and the
                // query ends WHERE IdDokumentu IN ( 5,8,13 ). A repeated id just appears twice
                // inside IN.
                for (int index = 0; index < dodaneWZ.Count; index++)
                {
                    idWZ.Append(dodaneWZ[index]);

                    if (index < dodaneWZ.Count - 1)
                    {
                        idWZ.Append(',');
                    }
                }

                m_Command.CommandText = $"UPDATE DokumentyWZ SET {kolumna} = {id} WHERE IdDokumentu IN ( {idWZ} )";
                m_Command.ExecuteNonQuery();
            }
            finally
            {
                // finally closes the connection also when ExecuteNonQuery throws, and the
                // exception still reaches the caller.
                CloseConnection();
            }
        }
        /// <summary>
        /// Mirror of PowiazanieDodaj that writes NULL instead of an id; the same empty-list return,
        /// comma list and open/close order apply.
        /// </summary>
        internal void PowiazanieUsun(List<int> usunieteWZ, string kolumna)
        {

            try
            {
                if (usunieteWZ.Count == 0)
                {
                    return;
                }

                OpenConnection();

                System.Text.StringBuilder idWZ = new System.Text.StringBuilder();

                for (int index = 0; index < usunieteWZ.Count; index++)
                {
                    idWZ.Append(usunieteWZ[index]);
                    if (index < usunieteWZ.Count - 1)
                    {
                        idWZ.Append(',');
                    }
                }
                m_Command.CommandText = $"UPDATE DokumentyWZ SET {kolumna}=NULL WHERE IdDokumentu IN ( {idWZ} )";
                m_Command.ExecuteNonQuery();
            }
            finally
            {
                CloseConnection();
            }
        }
        /// <summary>
        /// Static, so it runs through CBDBaseConnection and needs no NavBDDokumentWZ instance or
        /// its query state; the nullable return leaves room for a NULL FlagaDokumentu.
        /// </summary>
        public static int? PobierzFlage(int id)
        {
            return CBDBaseConnection.GetNullableIntScalar($"SELECT FlagaDokumentu FROM DokumentyWZ WHERE IdDokumentu = {id}");
        }
    }
}
