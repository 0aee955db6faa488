using System.Collections.Generic;
using System;
using System.Data.SqlClient;
using System.Data;
using System.Linq;
using BaseClasses.Database;
using BaseClasses.Enums;
using BaseClasses.Filters;
using BaseClasses.Helpers;

namespace DatabaseLibraries
{
    /// <summary>
    /// Data access for goods-receipt documents stored in tblDokument, with warehouse and
    /// purchase-care name columns pulled in through joins.
    /// </summary>
    public class NavBDDokumentPZ : BaseNavigable
    {
        /// <summary>
        /// The base gets the table name and the key column ROW_ID; every query below that uses
        /// this.TableName targets tblDokument.
        /// </summary>
        public NavBDDokumentPZ(): base("tblDokument", "ROW_ID", string.Empty)
        {
            AddColumn("ROW_ID", SqlDbType.Int, false, null, null);
            AddColumn("ROW_ID_PODMIOT", SqlDbType.Int, false, null, null);
            AddColumn("DOK_NUMER", SqlDbType.VarChar, false, null, null);
            AddColumn("DOK_NUMER_INT", SqlDbType.BigInt, false, null, null);
            AddColumn("DOK_NUMER_POCZATEK_ZAKRESU", SqlDbType.VarChar, false, null, null);
            AddColumn("DOK_DATAWYSTAWIENIA", SqlDbType.DateTime, false, null, null);
            AddColumn("DOK_ROK", SqlDbType.Int, false, null, null);
            AddColumn("ROW_ID_MAGAZYN", SqlDbType.Int, false, null, null);
            AddColumn("ROW_ID_MAGAZYN_DOCELOWY", SqlDbType.Int, false, null, null);
            AddColumn("ROW_ID_UZYTKOWNIK", SqlDbType.Int, false, null, null);
            AddColumn("DOK_WLASNYOPIS_TYTUL", SqlDbType.NVarChar, false, null, null);
            AddColumn("DOK_WLASNYOPIS_TEKST", SqlDbType.NVarChar, false, null, null);
            AddColumn("DOK_WARTOSC_NETTO", SqlDbType.Float, false, null, null);
            AddColumn("DOK_WARTOSC_BRUTTO", SqlDbType.Float, false, null, null);
            AddColumn("ROW_ID_ZF", SqlDbType.Int, false, null, null);
            AddColumn("ROW_ID_ZFZ", SqlDbType.Int, true, null, null);
            AddColumn("ROW_ID_DOK_FZ", SqlDbType.Int, false, null, null);
            AddColumn("ROW_ID_DOK_RR", SqlDbType.Int, false, null, null);
            AddColumn("ROW_ID_DOK_FZP", SqlDbType.Int, false, null, null);
            AddColumn("ROW_ID_DOK_IN", SqlDbType.Int, false, null, null);
            AddColumn("ROW_ID_DOK_WZ", SqlDbType.Int, false, null, null);
            AddColumn("ROW_ID_DOK_KR_FZP", SqlDbType.Int, false, null, null);
            AddColumn("ROW_ID_DOK_KR_FSP", SqlDbType.Int, false, null, null);
            AddColumn("ROW_ID_DOK_ZB", SqlDbType.Int, false, null, null);
            AddColumn("ROW_ID_DOK_PNP", SqlDbType.Int, false, null, null);
            AddColumn("ROW_ID_DOK_PNW", SqlDbType.Int, false, null, null);
            AddColumn("ROW_ID_DOK_ZAMAWIANIE", SqlDbType.Int, false, null, null);
            AddColumn("ROW_ID_DOK_FSP", SqlDbType.Int, false, null, null);
            AddColumn("DOK_DOK_TERMIN", SqlDbType.DateTime, false, null, null);
            AddColumn("DOK_CZY_PRZEKAZANY_DO_WMS", SqlDbType.Int, false, null, null);
            AddColumn("DOK_CZY_ANULOWANY", SqlDbType.Bit, false, null, null);
            AddColumn("DOK_CZY_ZAPLACONY", SqlDbType.Bit, false, null, null);
            AddColumn("DOK_GUID", SqlDbType.VarChar, false, null, null);
            AddColumn("DOK_WERSJA", SqlDbType.NVarChar, false, null, null);
            AddColumn("DOK_CZY_PRZYJETE", SqlDbType.Int, false, null, null);
            AddColumn("DOK_POS_DRUKARKA_TYP", SqlDbType.Int, false, null, null);
            AddColumn("DOK_POS_DRUKARKA_NAZWA", SqlDbType.VarChar, false, null, null);
            AddColumn("DOK_POS_NRPARAGONU_FISKALNEGO", SqlDbType.Decimal, false, null, null);
            AddColumn("DOK_POS_CZY_WYKONANO_RABAT_POZYCJI", SqlDbType.Bit, false, null, null);
            AddColumn("ROW_ID_KAS_DRUKARKA", SqlDbType.Int, false, null, null);
            AddColumn("DOK_POS_KAS_DRUKARKA_NR", SqlDbType.VarChar, false, null, null);
            AddColumn("DOK_POS_KAS_DATA_OBSLUGI", SqlDbType.DateTime, false, null, null);
            AddColumn("DOK_POS_KAS_NR_OBSLUGI", SqlDbType.Int, false, null, null);
            AddColumn("DOK_POS_KAS_KASJER", SqlDbType.VarChar, false, null, null);
            AddColumn("DOK_POS_KAS_DATA_WYSTAWIENIA", SqlDbType.DateTime, false, null, null);
            AddColumn("DOK_NUMER_GENEROWANY", SqlDbType.NVarChar, false, null, null);
            AddColumn("DOK_GENTEMPLATEID", SqlDbType.UniqueIdentifier, false, null, null);
            // Columns with a second name argument and a trailing false come from joined tables
            // rather than from tblDokument itself.
            AddColumn("DOK_NUMER", "MAG_NAZWA", SqlDbType.VarChar, false, null, null, false);
            AddColumn("DOK_NUMER", "MAG_NAZWA_SKROCONA", SqlDbType.VarChar, false, null, null, false);
            AddColumn("ROW_ID_ZFZ", "OPKUP_NAZWA", SqlDbType.NVarChar, false, null, null, false);
            AddColumn("ROW_ID_ZFZ", "OPKUP_NAZWA_SKROCONA", SqlDbType.NVarChar, false, null, null, false);
            AddColumn("ROW_ID_ZFZ", "ROW_ID_OZNACZENIA", SqlDbType.Int, false, null, null, false);
            // Join conditions are kept in the same order as the joined columns above;
            // tblOpiekaKupFirmaOpisy is reached only through tblOpiekaKupNazwa.
            AddJoinCondition("t.ROW_ID_MAGAZYN = tblMagazyn.ROW_ID", false);
            AddJoinCondition("t.ROW_ID_ZFZ = tblOpiekaKupNazwa.ROW_ID", false);
            AddJoinCondition("tblOpiekaKupNazwa.ROW_ID_FIRMAOPISKUP = tblOpiekaKupFirmaOpisy.ROW_ID", false);
        }

        /// <summary>
        /// Sprawdza, czy istnieje przyjęcie zewnętrzne z danym ID zamówienia zakupu u dostawcy.
        /// </summary>
        /// <param name="idZamowienia">Id zamówienia.</param>
        /// <returns>Czy istnieje PZ z zamówieniem.</returns>
        public bool CzyIstniejePZDoZamowienia(int idZamowienia)
        {
            // The order id is an int formatted into the SQL text, so it cannot carry quotes; any
            // count above zero means a receipt already points at the order.
            var query = string.Format("SELECT COUNT(*) FROM tblDokument WHERE ROW_ID_DOK_ZAMAWIANIE = {0}", idZamowienia);
            // A null or unconvertible scalar becomes 0, so a failed count reads as "no receipt
            // exists".
            var count = DataGettingHelper.ToInt(this.ExecuteScalar(query), 0);
            return count > 0;
        }

        /// <summary>
        /// Zwraca listę wszystkich przyjęć z filtrem nieprzypisane.
        /// </summary>
        /// <returns>Lista dokumentów.</returns>
        public List<CDokumentPZWZ> DajDokumentyNieprzypisane()
        {
            // Each row of the unassigned-receipts table becomes one CDokumentPZWZ, in the order
            // the page returns them.
            return this.DajPZNieprzypisane().Rows.Cast<DataRow>().Select(CDokumentPZWZ.UtworzDokumentPZ).ToList();
        }

        /// <summary>
        /// Zwraca listę dokumentów, które są przypisane do danej faktury RR.
        /// </summary>
        /// <param name="idFaktury">Id faktury.</param>
        /// <returns>Lista dokumentów przypisanych do fatury RR.</returns>
        public List<CDokumentPZWZ> DajDokumentyPrzypisaneDoFakturyRR(int idFaktury)
        {
            // Returns an empty list when no receipt carries this farm-purchase invoice id.
            return this.DajPZDoFakturyRR(idFaktury).Rows.Cast<DataRow>().Select(CDokumentPZWZ.UtworzDokumentPZ).ToList();
        }

        /// <summary>
        /// Zwraca listę dokumentów, które są przypisane do danej faktury zakupu.
        /// </summary>
        /// <param name="idFaktury">Id faktury.</param>
        /// <returns>Lista dokumentów przypisanych do fatury zakupu.</returns>
        public List<CDokumentPZWZ> DajDokumentyPrzypisaneDoFakturyZakupu(int idFaktury)
        {
            // Returns an empty list when no receipt carries this purchase invoice id.
            return this.DajPZDoFakturyZakupu(idFaktury).Rows.Cast<DataRow>().Select(CDokumentPZWZ.UtworzDokumentPZ).ToList();
        }

        /// <summary>
        /// Zwraca identyfikator dokumentu na podstawie podanego numeru dokumentu oraz Id podmiotu.
        /// </summary>
        /// <param name="idPodmiotu">ID podmiotu.</param>
        /// <param name="numer">Numer dokumentu.</param>
        /// <returns>Identyfikator dokumentu.</returns>
        public int DajIdDokumentu(int idPodmiotu, string numer)
        {
            // Both values go in as parameters, so the document number may hold any characters.
            var parameters = new List<SqlParameter>()
            {
                new SqlParameter("rowIdPodmiot", SqlDbType.Int) {Value = idPodmiotu},
                new SqlParameter("dokNumer", SqlDbType.VarChar) {Value = numer},
            };

            // When one contractor has several documents with the same number, the newest ROW_ID
            // wins; -1 means nothing matched.
            var value = DataGettingHelper.ToInt(this.ExecuteScalar("SELECT TOP 1 ROW_ID FROM " + this.TableName + " WHERE DOK_NUMER = @dokNumer AND ROW_ID_PODMIOT = @rowIdPodmiot ORDER BY ROW_ID DESC", parameters), -1);

            return value;
        }

        /// <summary>
        /// Daje przyjęcie zewnętrzne.
        /// </summary>
        /// <param name="idPZ">Identyfikator przyjęcia.</param>
        /// <returns>Wiersz przyjęcia.</returns>
        public DataRow DajPZ(int idPZ)
        {
            // Throws when no row has this id, because Rows[0] is read without a count check.
            return this.GetRow(idPZ).Tables[this.TableName].Rows[0];
        }

        /// <summary>
        /// Daje wiersz z dokumentem PZ o podanym guidzie.
        /// </summary>
        /// <param name="guid">Guid PZ.</param>
        /// <returns>Wiersz przyjęcia zewnętrznego.</returns>
        public DataRow DajPZ(string guid)
        {
            // Same rule as the id overload: a guid that matches no row throws instead of returning
            // null.
            return this.GetRow("DOK_GUID", guid).Tables[this.TableName].Rows[0];
        }

        /// <summary>
        /// Zwraca tabelę z przyjęciami przypisanymi do faktury RR.
        /// </summary>
        /// <param name="idFaktury">Id faktury.</param>
        /// <returns>Przyjęcia zewnętrzne.</returns>
        public DataTable DajPZDoFakturyRR(int idFaktury)
        {
            // GetRowsWithWhereConditionApplied keeps the filter already set on this object, so a
            // receipt is returned only when it also passes that filter.
            return this.GetRowsWithWhereConditionApplied("ROW_ID_DOK_RR", idFaktury).Tables[this.TableName];
        }

        /// <summary>
        /// Zwraca tabelę z przyjęciami przypisanymi do faktury zakupu.
        /// </summary>
        /// <param name="idFaktury">Id faktury zakupu.</param>
        /// <returns>Przyjęcia zewnętrzne.</returns>
        public DataTable DajPZDoFakturyZakupu(int idFaktury)
        {
            return this.GetRowsWithWhereConditionApplied("ROW_ID_DOK_FZP", idFaktury).Tables[this.TableName];
        }

        /// <summary>
        /// Zwraca tabelę z przyjęciami nieprzypisanymi do żadnego dokumentu.
        /// </summary>
        /// <returns>Przyjęcia zewnętrzne.</returns>
        public DataTable DajPZNieprzypisane()
        {
            // A receipt counts as unassigned when it has neither an RR nor an FZP link, or when
            // its RR document has no open currency balance, or when that RR document has no
            // settlement link to a live document; deleted and cancelled documents do not count as
            // live.
            this.SetFilter("(ROW_ID_DOK_RR IS NULL AND ROW_ID_DOK_FZP Is NULL) OR ((ROW_ID_DOK_RR IS NOT NULL AND NOT EXISTS (SELECT TOP 1 ROW_ID FROM tblDokumentRozrachunek WHERE ROW_ID_DOKUMENT = ROW_ID_DOK_RR AND DRACH_SALDO_WALUTA <> 0)) OR NOT EXISTS (SELECT TOP 1  ROW_ID_DOKUMENT FROM tblLDokumentRozrachunek WHERE ROW_ID_DOKUMENT_ROZRACHUNEK = ROW_ID_DOK_RR AND ROW_ID_DOKUMENT NOT IN (SELECT ROW_ID FROM tblDokument WHERE DOK_CZY_ANULOWANY = 1 OR DOK_ROW_DELETED = 1)))");

            // Only the first page is returned, so the result is capped by the current PageSize.
            return this.FirstPage();
        }

        /// <summary>
        /// Dodaje tablicę id przyjęć zewnętrznych do faktur RR.
        /// </summary>
        /// <param name="dodanePZ">Id przyjęć do dodania.</param>
        /// <param name="idFaktury">Id faktury.</param>
        public void PowiazanieZFakturaRRDodaj(IEnumerable<int> dodanePZ, int idFaktury)
        {
            // The sequence is materialised once before it is turned into a comma-separated id
            // list.
            this.PowiazanieZFakturaDodaj(dodanePZ.ToList(), "ROW_ID_DOK_RR", idFaktury);
        }

        /// <summary>
        /// Usuwa powiązanie z faktury RR.
        /// </summary>
        /// <param name="idList">Lista id przyjęć do usuniecia.</param>
        public void PowiazanieZFakturaRRUsun(IEnumerable<int> idList)
        {
            // An empty sequence changes nothing, because the helper returns before it opens a
            // connection.
            this.PowiazanieZFakturaUsun(idList.ToList(), "ROW_ID_DOK_RR");
        }

        /// <summary>
        /// Dodaje tablicę id przyjęć zewnętrznych do faktury zakupu.
        /// </summary>
        /// <param name="dodanePZ">Id przyjęć do dodania.</param>
        /// <param name="idFaktury">Id faktury.</param>
        public void PowiazanieZFakturaZakupuDodaj(IEnumerable<int> dodanePZ, int idFaktury)
        {
            this.PowiazanieZFakturaDodaj(dodanePZ.ToList(), "ROW_ID_DOK_FZP", idFaktury);
        }

        /// <summary>
        /// Usuwa powiązanie z faktury zakupu.
        /// </summary>
        /// <param name="idList">Lista id przyjęć do usuniecia.</param>
        public void PowiazanieZFakturaZakupuUsun(IEnumerable<int> idList)
        {
            this.PowiazanieZFakturaUsun(idList.ToList(), "ROW_ID_DOK_FZP");
        }

        /// <summary>
        /// Usuwa powiązanie z korektą faktury sprzedaży.
        /// </summary>
        /// <param name="idList">Lista id przyjęć do usuniecia.</param>
        public void PowiazanieZKorektaSprzedazyUsun(IEnumerable<int> idList)
        {
            this.PowiazanieZFakturaUsun(idList.ToList(), "ROW_ID_DOK_KR_FSP");
        }

        /// <summary>
        /// Usuwa powiązanie z korektą faktury zakupu.
        /// </summary>
        /// <param name="idList">Lista id przyjęć do usuniecia.</param>
        public void PowiazanieZKorektaZakupuUsun(IEnumerable<int> idList)
        {
            this.PowiazanieZFakturaUsun(idList.ToList(), "ROW_ID_DOK_KR_FZP");
        }

        /// <summary>
        /// Dodaje powiązanie między PZ z guidem pz i id zamówienia.
        /// </summary>
        /// <param name="guidPZ">Guid przyjęcia.</param>
        /// <param name="idZamowienia">Id zamówienia.</param>
        public void PowiazanieZZamowieniemDodaj(string guidPZ, int idZamowienia)
        {
            // The order is linked by the receipt guid, not by ROW_ID, so every row sharing that
            // guid gets the order id.
            this.PowiazanieZFakturaDodaj(guidPZ, "ROW_ID_DOK_ZAMAWIANIE", idZamowienia);
        }

        /// <summary>
        /// Ustawia filtr.
        /// </summary>
        /// <param name="filtr">Dane wejściowe filtra.</param>
        public void SetFilter(CFiltrMagazynu filtr)
        {
            // Each enabled part is written as "where <condition> and". Joining two parts gives
            // "and where", which the Replace below collapses to "and", so the parts become one AND
            // chain.
            var query = string.Empty;

            // User parameters left over from an earlier call are cleared so that stale @DataOd or
            // @DataDo values cannot carry over.
            this.ClearUserParameters();
            if (filtr.StatusDatyOdDo == Filtr.Status.Aktywny)
            {
                // The end date is moved to midnight of the next day and compared with <, so
                // documents issued at any time on DataDo are included. For example, DataDo 2.03
                // gives a bound of 3.03 00:00.
                var dataOd = filtr.DataOd.Date;
                var dataDo = filtr.DataDo.Date.AddDays(1);
                query += "where " + this.TableName + ".DOK_DATAWYSTAWIENIA >= @DataOd and ";
                query += "where " + this.TableName + ".DOK_DATAWYSTAWIENIA < @DataDo and ";
                this.SetUserParameter("@DataOd", dataOd);
                this.SetUserParameter("@DataDo", dataDo);
            }

            if (filtr.StatusKontrahent == Filtr.Status.Aktywny)
            {
                // Contractor, target warehouse and warehouse ids are ints written straight into
                // the SQL text rather than passed as parameters.
                query += $" where {this.TableName}.ROW_ID_PODMIOT = { filtr.IdKontrahenta} and ";
            }

            if (filtr.StatusPodmiot == Filtr.Status.Aktywny)
            {
                query += string.Format(" where {0}.ROW_ID_MAGAZYN_DOCELOWY = {1} and ", this.TableName, filtr.IdPodmiotu);
            }

            if (filtr.StatusMagazyn == Filtr.Status.Aktywny)
            {
                query += string.Format(" where {0}.ROW_ID_MAGAZYN = {1} and ", this.TableName, filtr.IdMagazynu);
            }

            if (filtr.StatusPrzypisanie == Filtr.Status.Aktywny)
            {
                if (filtr.Przypisanie == Filtr.StatusPrzypisania.Nieprzypisane)
                {
                    // "Unassigned" requires every link column to be empty: RR, FZP, both
                    // corrections, order, PNP and PNW.
                    query += " where " + this.TableName + ".ROW_ID_DOK_RR Is NULL and " + this.TableName + ".ROW_ID_DOK_FZP is null and " + this.TableName + ".ROW_ID_DOK_KR_FSP is NULL and " + this.TableName + ".ROW_ID_DOK_KR_FZP Is NULL and " + this.TableName + ".ROW_ID_DOK_ZAMAWIANIE IS NULL and " + this.TableName + ".ROW_ID_DOK_PNP IS NULL and " + this.TableName + ".ROW_ID_DOK_PNW IS NULL and ";
                }
                else if (filtr.Przypisanie == Filtr.StatusPrzypisania.Przypisane)
                {
                    query += " where (" + this.TableName + ".ROW_ID_DOK_RR Is not NULL and " + this.TableName + ".ROW_ID_DOK_ZAMAWIANIE IS Not NULL or " + this.TableName + ".ROW_ID_DOK_KR_FSP IS not NULL and " + this.TableName + ".ROW_ID_DOK_KR_FZP Is not NULL or " + this.TableName + ".ROW_ID_DOK_FZP Is Not NULL or " + this.TableName + ".ROW_ID_DOK_PNP IS NOT NULL or " + this.TableName + ".ROW_ID_DOK_PNW IS NOT NULL) and ";
                }
            }

            if (filtr.StatusUzytkownik == Filtr.Status.Aktywny)
            {
                query = query + "where " + this.TableName + ".ROW_ID_UZYTKOWNIK = " + filtr.IdUzytkownika + " and ";
            }

            // The deleted-row condition is always appended last, so soft-deleted documents never
            // appear whatever else the filter enables.
            query = query + "where " + TableName + ".DOK_ROW_DELETED <> 1";

            // Trim removes the padding spaces, so the StartsWith check sees the first keyword
            // directly.
            query = query.Trim().Replace("and where", "and");
            if (query.StartsWith("where"))
            {
                        query = query.Substring(5);
            }

            this.SetFilter(query);
        }

        /// <summary>
        /// Ustawia status wydruku dla PZ o podanym Id.
        /// </summary>
        /// <param name="idPZ">Id PZ.</param>
        /// <param name="wydrukowany">Czy PZ został wydrukowany.</param>
        public void UstawStatusWydruku(int idPZ, bool wydrukowany)
        {
            // The bool is written as 1 or 0 for the DOK_CZY_DRUKOWANY column; an id that matches
            // nothing changes no row.
            this.ExecuteQuery(string.Format("UPDATE tblDokument SET DOK_CZY_DRUKOWANY = {1} where ROW_ID = {0}", idPZ, wydrukowany ? 1 : 0));
        }

        /// <summary>
        /// Usuwa powiązanie PZ z danym dokumentem
        /// </summary>
        /// <param name="idDokumentu">Identyfikator dokumentu do którego powiązany jest PZ.</param>
        /// <param name="rodzajDokumentu">Rodzaj dokumentu, którego identyfikator przekazano.</param>
        public void UsunPowiazaniePZZDokumentem(int idDokumentu, RodzajDokumentu rodzajDokumentu)
        {
            // Maps the kind of linked document to the receipt column that stores its id. RR has no
            // case here, so it falls into the default and throws.
            string id;
            switch (rodzajDokumentu)
            {
                case RodzajDokumentu.FakturaZakupu:
                    id = "ROW_ID_DOK_FZP";
                    break;
                case RodzajDokumentu.KorektaFakturyZakupu:
                    id = "ROW_ID_DOK_KR_FZP";
                    break;
                case RodzajDokumentu.KorektaFakturySprzedazy:
                    id = "ROW_ID_DOK_KR_FSP";
                    break;
                case RodzajDokumentu.ZamowienieTowaru:
                    id = "ROW_ID_DOK_ZB";
                    break;
                // These kinds are never stored on a receipt, so there is nothing to unlink and the
                // method returns without touching the database.
                case RodzajDokumentu.DokumentRW:
                    return;
                default:
                    // Any kind not listed above raises an error instead of silently skipping the
                    // update.
                    throw new ArgumentException("Nieznany rodzaj dokumentu: " + rodzajDokumentu);
            }

            // Clears the link on every receipt pointing at this document, not only on one receipt.
            this.ExecuteQuery(string.Format("UPDATE tblDokument SET {0} = NULL where {0} = {1}", id, idDokumentu));
        }

        /// <summary>
        /// Usuwa przyjecie
        /// </summary>
        /// <param name="idPZ">Identyfikator przyjecia.</param>
        public void UsunPZ(int idPZ)
        {
            // This is a hard DELETE of the row, unlike the DOK_ROW_DELETED flag that the filters
            // test.
            this.ExecuteQuery(string.Format("DELETE tblDokument where ROW_ID = {0}", idPZ));
        }

        /// <summary>
        /// Usuwa powiązanie z dokumentem PZ
        /// </summary>
        /// <param name="idDokumentu">Identyfikator dokumentu do którego powiązany jest PZ.</param>
        /// <param name="rodzajDokumentu">Rodzaj dokumentu, którego identyfikator przekazano.</param>
        public void UsunPZDoDokumentu(int idDokumentu, RodzajDokumentu rodzajDokumentu)
        {
            // Unlike UsunPowiazaniePZZDokumentem, this mapping also accepts RR.
            string id;
            switch (rodzajDokumentu)
            {
                case RodzajDokumentu.FakturaZakupu:
                    id = "ROW_ID_DOK_FZP";
                    break;
                case RodzajDokumentu.FakturaRR:
                    id = "ROW_ID_DOK_RR";
                    break;
                case RodzajDokumentu.KorektaFakturyZakupu:
                    id = "ROW_ID_DOK_KR_FZP";
                    break;
                case RodzajDokumentu.KorektaFakturySprzedazy:
                    id = "ROW_ID_DOK_KR_FSP";
                    break;
                case RodzajDokumentu.ZamowienieTowaru:
                    id = "ROW_ID_DOK_ZB";
                    break;
                // Document kinds with no link column on the receipt return without running any
                // query.
                case RodzajDokumentu.DokumentRW:
                    return;
                default:
                    throw new ArgumentException("Nieznany rodzaj dokumentu: " + rodzajDokumentu);
            }

            this.ExecuteQuery(string.Format("UPDATE tblDokument SET {0} = NULL where {1} = {0}", id, idDokumentu));
        }

        /// <summary>
        /// Usuwa powiązanie przyjęć z fakturą zakupu.
        /// </summary>
        /// <param name="idFaktury">Id faktury zakupu.</param>
        public void UsunPZDoFakturyZakupu(int idFaktury)
        {
            // Unlinks every receipt that refers to this purchase invoice; when none refer to it,
            // no rows change.
            this.ExecuteQuery(string.Format("UPDATE tblDokument SET ROW_ID_DOK_FZP = NULL where ROW_ID_DOK_FZP = {0}", idFaktury));
        }

        /// <summary>
        /// Usuwa powiązanie przyjęć z korektą sprzedaży.
        /// </summary>
        /// <param name="idKorekty">Id korekty sprzedazy.</param>
        public void UsunPZDoKorektyFakturySprzedazy(int idKorekty)
        {
            this.ExecuteQuery(string.Format("UPDATE tblDokument SET ROW_ID_DOK_KR_FSP = NULL where ROW_ID_DOK_KR_FSP = {0}", idKorekty));
        }

        /// <summary>
        /// Usuwa powiązanie przyjęć z korektą zakupu.
        /// </summary>
        /// <param name="idKorekty">Id korekty zakupu.</param>
        public void UsunPZDoKorektyFakturyZakupu(int idKorekty)
        {
            this.ExecuteQuery(string.Format("UPDATE tblDokument SET ROW_ID_DOK_KR_FZP = NULL where ROW_ID_DOK_KR_FZP = {0}", idKorekty));
        }

        /// <summary>
        /// Wiąże przyjęcie zewnętrzne o podanym guidzie z dokumentem o podanym id.
        /// </summary>
        /// <param name="guid">Guid PZ do aktualizacji.</param>
        /// <param name="column">Kolumna.</param>
        /// <param name="idFaktury">Id faktury.</param>
        internal void PowiazanieZFakturaDodaj(string guid, string column, int idFaktury)
        {
            // Only the guid is passed as a parameter. The column name and the invoice id are
            // formatted into the text, so column must come from the fixed names used by the
            // callers.
            var param = new[]
                            {
                                new SqlParameter("GUID", guid)
                            };
            this.ExecuteQuery($@"UPDATE tblDokument SET {column} = {idFaktury} WHERE  DOK_GUID = @GUID", param);
        }

        /// <summary>
        /// Dodaje tablicę id przyjęć zewnętrznych do dokumentu o podanm id.
        /// </summary>
        /// <param name="dodanePZ">Id przyjęć do dodania.</param>
        /// <param name="column">Kolumna.</param>
        /// <param name="idFaktury">Id faktury.</param>
        internal void PowiazanieZFakturaDodaj(List<int> dodanePZ, string column, int idFaktury)
        {
            try
            {
                // An empty list returns before the connection opens; without this check "IN ()"
                // would be invalid SQL. The finally block still runs CloseConnection.
                if (dodanePZ.Count == 0) { return; }
                this.OpenConnection();
                // Builds "1,2,3" with no trailing comma; the ids are ints, so only digits, minus
                // signs and commas reach the SQL.
                var ids = new System.Text.StringBuilder();
                for (var i = 0; i < dodanePZ.Count; i++)
                {
                    ids.Append(dodanePZ[i]);
                    if (i < dodanePZ.Count - 1)
                    {
                        ids.Append(',');
                    }
                };
                // The shared m_Command is reused, so this must run between OpenConnection and
                // CloseConnection, and it is not safe to call concurrently on one instance.
                m_Command.CommandText = string.Format(@"UPDATE tblDokument SET {0} = {1} WHERE  ROW_ID IN ({2})", column, idFaktury, ids);
                m_Command.ExecuteNonQuery();
            }
            finally
            {
                // The connection is closed even when the update throws.
                this.CloseConnection();
            }
        }

        /// <summary>
        /// Usuwa powiązanie przyjęć zewnętrznych o podanych id z dokumentem.
        /// </summary>
        /// <param name="idList">Id przyjęć do usunięcia powiązania.</param>
        /// <param name="column">Kolumna.</param>
        internal void PowiazanieZFakturaUsun(List<int> idList, string column)
        {
            try
            {
                // Same empty-list guard as in PowiazanieZFakturaDodaj; duplicate ids are harmless
                // because the update only sets the column to NULL.
                if (idList.Count == 0) { return; }
                this.OpenConnection();
                var ids = new System.Text.StringBuilder();
                for (var i = 0; i < idList.Count; i++)
                {
                    ids.Append(idList[i]);
                    if (i < idList.Count - 1)
                    {
                        ids.Append(',');
                    }
                };
                m_Command.CommandText = string.Format(@"UPDATE tblDokument SET {0} = NULL WHERE ROW_ID IN ({1})", column, ids);
                m_Command.ExecuteNonQuery();
            }
            finally
            {
                this.CloseConnection();
            }
        }

        /// <summary>
        /// Pobiera flagę dla magazynu.
        /// </summary>
        /// <param name="id">Id.</param>
        /// <returns>Wartość flagi.</returns>
        public static int? PobierzFlage(int id)
        {
            // Returns null when the warehouse row does not exist or its flag is NULL.
            return CBDBaseConnection.GetNullableIntScalar($"select CZY_NIEAKTUALNE from tblMagazyn where ROW_ID = { id}");
        }
    }
}
