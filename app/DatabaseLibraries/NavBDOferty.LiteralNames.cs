/*
 * Maps the bd_oferty table for reading and editing offer rows. The constructor registers the offer
 * columns plus joined customer and currency columns, and the other methods build on that column
 * set. Rows are fetched by numeric id or by the GUID in bo_ai_oferty. A filter object is turned
 * into a WHERE fragment with bound date parameters, and single-column UPDATE statements link an
 * offer to other documents. New offers are inserted through the inherited data set and then read
 * back by GUID, and a static helper looks up the numbers of linked documents over one connection.
 */
using BaseClasses;
using BaseClasses.Consts;
using BaseClasses.Enums;
using BaseClasses.Filters;
using BaseClasses.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.Oferty;
using System;
using System.Data;

namespace DatabaseLibraries
{
    public class NavBDOferty : BaseNavigable
    {
        /// <summary>
        /// The two flags only shrink the column list. With pobierzTresc false the VarBinary column
        /// bo_tresc is not fetched, and with pobierzDodatkowePola false bo_odbiorca_key is left
        /// out. Code that reads either column from the rows needs the matching flag left at true.
        /// </summary>
        public NavBDOferty(bool pobierzTresc = true, bool pobierzDodatkowePola = true)
                    : base("bd_oferty", "bo_id_oferty", string.Empty)
        {
            AddColumn("bo_id_oferty", SqlDbType.Int, false, null, null);
            AddColumn("bo_ai_oferty", SqlDbType.UniqueIdentifier, false, null, null);
            AddColumn("bo_id_podmiotu", SqlDbType.Int, false, null, null);
            AddColumn("bo_id_banku", SqlDbType.Int, false, null, null);
            AddColumn("bo_id_faktury", SqlDbType.Int, false, null, null);
            AddColumn("bo_id_paragonu", SqlDbType.Int, false, null, null);
            AddColumn("bo_id_proformy", SqlDbType.Int, false, null, null);
            AddColumn("bo_id_rachunku", SqlDbType.Int, false, null, null);
            AddColumn("bo_id_zamowienia", SqlDbType.Int, false, null, null);
            AddColumn("bo_id_zaliczki", SqlDbType.Int, false, null, null);
            AddColumn("bo_id_zlecenia", SqlDbType.Int, false, null, null);
            AddColumn("bo_id_uzytkownika", SqlDbType.Int, false, null, null);
            AddColumn("bo_id_waluty", SqlDbType.Int, false, null, null);
            AddColumn("bo_id_waluty_przeliczenia", SqlDbType.Int, false, null, null);
            AddColumn("bo_Data", SqlDbType.DateTime, false, null, null);
            AddColumn("bo_data_id", SqlDbType.DateTime, false, null, null);
            AddColumn("bo_data_wystawienia", SqlDbType.DateTime, false, null, null);
            AddColumn("bo_nr_oferty", SqlDbType.NVarChar, false, null, null);
            AddColumn("bo_liczba_dni_waznosci", SqlDbType.BigInt, false, null, null);
            AddColumn("bo_odbiorca", SqlDbType.NVarChar, false, null, null);
            AddColumn("bo_imie_odebrano", SqlDbType.NVarChar, false, null, null);
            if (pobierzTresc)
            {
                AddColumn("bo_tresc", SqlDbType.VarBinary, false, null, null);
            }
            AddColumn("bo_zaliczka_wartosc", SqlDbType.NVarChar, false, null, null);
            AddColumn("bo_wartosc_netto_rata1", SqlDbType.Money, false, null, null);
            AddColumn("bo_wartosc_brutto_rata1", SqlDbType.Money, false, null, null);
            AddColumn("bo_wartosc_netto_suma", SqlDbType.NVarChar, false, null, null);
            AddColumn("bo_wartosc_brutto_suma", SqlDbType.Decimal, false, null, null);
            AddColumn("bo_Progres", SqlDbType.Int, false, null, null);
            AddColumn("bo_platnosci_terminowe_a", SqlDbType.NVarChar, false, null, null);
            AddColumn("bo_platnosci_terminowe_b", SqlDbType.NVarChar, false, null, null);
            AddColumn("bo_platnosci_terminowe_c", SqlDbType.NVarChar, false, null, null);
            AddColumn("bo_platnosci_kwotowe_a", SqlDbType.NVarChar, false, null, null);
            AddColumn("bo_platnosci_kwotowe_b", SqlDbType.NVarChar, false, null, null);
            AddColumn("bo_platnosci_kwotowe_c", SqlDbType.NVarChar, false, null, null);
            AddColumn("bo_platnosci_procentowe_a", SqlDbType.NVarChar, false, null, null);
            AddColumn("bo_platnosci_procentowe_b", SqlDbType.NVarChar, false, null, null);
            AddColumn("bo_platnosci_procentowe_c", SqlDbType.NVarChar, false, null, null);
            AddColumn("bo_drukowanie_podpis", SqlDbType.Bit, false, null, null);
            AddColumn("bo_drukowanie_podpis_bank", SqlDbType.Bit, false, null, null);
            AddColumn("bo_wydruk", SqlDbType.Bit, false, null, null);
            AddColumn("bo_zamknieta", SqlDbType.Bit, false, null, null);
            AddColumn("bo_modyfikujacy", SqlDbType.Int, false, null, null);
            AddColumn("bo_pozycje_usuniete", SqlDbType.Int, false, null, null);
            AddColumn("bo_pozycje_nieaktywne", SqlDbType.Int, false, null, null);
            AddColumn("bo_pozycje_usuniete_kody", SqlDbType.VarChar, false, null, null);
            AddColumn("bo_data_wydruku", SqlDbType.DateTime, false, null, null);
            AddColumn("bo_podmiot_obcy", SqlDbType.Int, false, null, null);
            AddColumn("bo_klucz_rozliczajacy", SqlDbType.VarChar, false, null, null);
            AddColumn("bo_data_modyfikacji", SqlDbType.DateTime, false, null, null);
            AddColumn("bo_numeracja", SqlDbType.UniqueIdentifier, false, null, null);
            if (pobierzDodatkowePola)
            {
                AddColumn("bo_odbiorca_key", SqlDbType.NVarChar, false, null, null);
            }
            // Podmiot
            AddColumn("bd_podmioty", "bp_nazwa1", SqlDbType.VarChar, false, null, null, false);
            AddColumn("bd_podmioty", "bp_pelna_nazwa", SqlDbType.VarChar, false, null, null, false);
            // Waluta
            AddColumn("w_symbol", SqlDbType.NVarChar, true, null, "WalutaSymbol");
            // Waluta przeliczeniowa
            AddColumn("gl_Waluty_Przelicz", "w_skrot", SqlDbType.NVarChar, false, null, null, false);
            // w_symbol is registered twice: once above under the name WalutaSymbol, and here from
            // gl_Waluty_Przelicz for the conversion currency.
            AddColumn("gl_Waluty_Przelicz", "w_symbol", SqlDbType.NVarChar, false, null, null, false);
            AddColumn("gl_Waluty_Przelicz", "w_kod_liczbowy", SqlDbType.Int, false, null, null, false);
            // These three conditions tie the joined columns to the offer's bo_id_podmiotu,
            // bo_id_waluty and bo_id_waluty_przeliczenia keys; the last one compares against the
            // waluty_przelicz alias rather than the plain currency columns.
            AddJoinCondition("bo_id_podmiotu = bp_id_podmiotu", false);
            AddJoinCondition("bo_id_waluty = w_id_waluty", false);
            AddJoinCondition("bo_id_waluty_przeliczenia = [waluty_przelicz].w_id_waluty", false);
        }
        /// <summary>
        /// Returns the first row of the table named TableName in the data set that GetRow gives for
        /// the key. If that table has no rows, indexing Rows[0] throws IndexOutOfRangeException
        /// rather than returning null.
        /// </summary>
        public System.Data.DataRow DajOferte(int idOferty)
        {
            return GetRow(idOferty).Tables[TableName].Rows[0];
        }
        /// <summary>
        /// Same lookup, but through the GUID column bo_ai_oferty. UtworzNowaOferte uses this
        /// overload to find a row whose numeric id it does not know yet.
        /// </summary>
        public System.Data.DataRow DajOferte(Guid guid)
        {
            return GetRow("bo_ai_oferty", guid).Tables[TableName].Rows[0];
        }
        /// <summary>
        /// Builds a WHERE fragment from the active parts of the filter. Each part is prefixed with
        /// " AND", the text is trimmed, and the leading four characters " AND" are cut off so the
        /// parts join into one expression. Example: with only the user part active and
        /// IdUzytkownika 7, the text " AND (bo_id_uzytkownika = 7)" becomes "(bo_id_uzytkownika =
        /// 7)".
        /// </summary>
        public void SetFilter(CFiltrOferta filtr)
        {
            string filtrStr = string.Empty;
            if (filtr.StatusDatyOdDo == Filtr.Status.Aktywny)
            {
                // Both ends are cut to midnight and the end moves one day forward, so the upper
                // bound is exclusive yet covers the whole last day. For example, DataDo on day N
                // at 15:40 gives a bound of midnight starting day N+1. An offer matches if either
                // bo_Data or bo_data_wystawienia falls in the range.
                DateTime dataOd = filtr.DataOd.Date;
                DateTime dataDo = filtr.DataDo.Date.AddDays(1);
                filtrStr += " AND((bo_Data >= @WarDataOd" + " AND bo_Data < @WarDataDo)" +
                          " OR  (bo_data_wystawienia >= @WarDataOd" + " AND bo_data_wystawienia < @WarDataDo))";
                // User parameters are cleared only on this branch, just before the two dates are
                // bound. The customer and user conditions put their ids straight into the text.
                ClearUserParameters();
                SetUserParameter("WarDataOd", dataOd);
                SetUserParameter("WarDataDo", dataDo);
            }
            if (filtr.StatusKontrahent == Filtr.Status.Aktywny)
            {
                filtrStr += " AND (bo_id_podmiotu = " + filtr.IdKontrahenta;
            }
            if (filtr.StatusUzytkownik == Filtr.Status.Aktywny)
            {
                filtrStr += " AND (bo_id_uzytkownika = " + filtr.IdUzytkownika + ")";
            }
            // The closing bracket is appended only when the customer condition opened one.
            if (filtr.StatusKontrahent == Filtr.Status.Wlaczony) filtrStr += ")";
            filtrStr = filtrStr.TrimEnd().Replace("(  OR", "( OR");
            if (filtrStr.StartsWith(" AND"))
            {
                filtrStr = filtrStr.Substring(4);
            }
            SetFilter(filtrStr);
        }
        /// <summary>
        /// Each Ustaw...DoOferty method runs one UPDATE that writes a single linked-document id
        /// into the offer row chosen by bo_id_oferty. Other columns and other offers are untouched.
        /// </summary>
        public void UstawFaktureDoOferty(int idOferty, int idFaktury)
        {
            ExecuteQuery(string.Format("update {0} set bo_id_faktury={1} where bo_id_oferty={2}", TableName, idFaktury, idOferty));
        }
        public void UstawParagonDoOferty(int idOferty, int idParagonu)
        {
            ExecuteQuery(string.Format("update {0} set bo_id_paragonu={1} where bo_id_oferty={2}", TableName, idParagonu, idOferty));
        }
        public void UstawProformeDoOferty(int idOferty, int idProformy)
        {
            ExecuteQuery(string.Format("update {0} set bo_id_proformy={1} where bo_id_oferty={2}", TableName, idProformy, idOferty));
        }
        public void UstawRachunekDoOferty(int idOferty, int idRachunku)
        {
            ExecuteQuery(string.Format("update {0} set bo_id_rachunku={1} where bo_id_oferty={2}", TableName, idRachunku, idOferty));
        }
        public void UstawZaliczkeDoOferty(int idOferty, int idZaliczki)
        {
            ExecuteQuery(string.Format("update {0} set bo_id_zaliczki={1} where bo_id_oferty={2}", TableName, idZaliczki, idOferty));
        }
        public void UstawZamowienieDoOferty(int idOferty, int idZamowienia)
        {
            ExecuteQuery(string.Format("update {0} set bo_id_zamowienia={1} where bo_id_oferty={2}", TableName, idZamowienia, idOferty));
        }
        public void UstawZlecenieDoOferty(int idOferty, int idZlecenia)
        {
            ExecuteQuery(string.Format("update {0} set bo_id_zlecenia={1} where bo_id_oferty={2}", TableName, idZlecenia, idOferty));
        }
        /// <summary>
        /// This update is keyed by the service order, not by the offer. Every offer pointing at
        /// idZlecenia has bo_id_zlecenia reset to 0, so several rows can change at once.
        /// </summary>
        public void UsunPowiazanieZeZleceniem(int idZlecenia)
        {
            ExecuteQuery(string.Format("update {0} set bo_id_zlecenia=0 where bo_id_zlecenia={1}", TableName, idZlecenia));
        }
        /// <summary>
        /// Inserts a new offer and returns it as read back through the fresh GUID, since
        /// bo_id_oferty is not set here. Only the fields assigned below get values in the new row.
        /// </summary>
        public DataRow UtworzNowaOferte(int idPodmiotu)
        {
            #region Utworz oferte
            var TransId = Guid.NewGuid();
            var ds = GetEmptyDataSet();
            var dr = ds.Tables[0].NewRow();
            dr["bo_ai_oferty"] = TransId;
            dr["bo_numeracja"] = Numeracja.LINIA_GLOWNA;
            dr["bo_id_podmiotu"] = idPodmiotu;
            dr["bo_id_waluty_przeliczenia"] = 1;
            dr["bo_Progres"] = 0;
            dr["bo_wydruk"] = false;
            dr["bo_drukowanie_podpis"] = false;
            dr["bo_drukowanie_podpis_bank"] = false;
            dr["bo_zamknieta"] = false;
            // Both timestamps use the client clock through DateTime.Now, while Wydrukowana sets
            // bo_data_wydruku from the server's GETDATE().
            dr["bo_data_wydruku"] = DateTime.Now;
            dr["bo_data_modyfikacji"] = DateTime.Now;

            // The order matters: the row is added to the table, then UpdateData runs, and only
            // then is the offer read by TransId.
            ds.Tables[0].Rows.Add(dr);
            UpdateData();

            return DajOferte(TransId);
            #endregion
        }
        /// <summary>
        /// Marks the offer as printed and stamps bo_data_wydruku with the database server's current
        /// time.
        /// </summary>
        public void Wydrukowana(int idOferty)
        {
            ExecuteQuery(string.Format("update {0} set bo_wydruk=1, bo_data_wydruku=GETDATE() where bo_id_oferty={1}", TableName, idOferty));
        }
        /// <summary>
        /// bo_wyslano is not among the constructor's registered columns, so it is written only
        /// through this direct UPDATE.
        /// </summary>
        public void Wyslana(int idOferty)
        {
            ExecuteQuery(string.Format("update {0} set bo_wyslano=1 where bo_id_oferty={1}", TableName, idOferty));
        }
        /// <summary>
        /// This method is static, so it needs no instance. It reads bo_czy_to_zmiana_produktow,
        /// another column outside the registered set, as a nullable int through CBDBaseConnection.
        /// </summary>
        public static int? PobierzFlage(int id)
        {
            return CBDBaseConnection.GetNullableIntScalar(string.Format("select bo_czy_to_zmiana_produktow from bd_oferty where bo_id_oferty={0}", id));
        }
        #region Pobranie dodatkowych dokumentów z bazy danych
        /// <summary>
        /// Runs a scalar query only for each id the offer actually has; an id without a value
        /// leaves its DTO field unset. Invoice, pro forma, bill, receipt and advance numbers all
        /// come from gm_Sprzedaz_Nagl by bsi_id_dokumentu. The order and service order numbers come
        /// from their own tables.
        /// </summary>
        public static DokumentyPowiazaneDTO PobierzDokumentyPowiazane(COferta oferta)
        {
            DokumentyPowiazaneDTO dto = new DokumentyPowiazaneDTO();
            // All lookups share this one connection, and the using block disposes it when the
            // method returns from inside the block.
            using (CBDBaseConnection cnn = new CBDBaseConnection())
            {
                if (oferta.IDFaktury.HasValue)
                {
                    dto.NrFaktury = DataGettingHelper.ToString(cnn.ExecuteScalar(string.Format("select bsi_nr_dokumentu from dbo.gm_Sprzedaz_Nagl where bsi_id_dokumentu = {0}", oferta.IDFaktury)));
                }
                if (oferta.IDProformy.HasValue)
                {
                    dto.NrProformy = DataGettingHelper.ToString(cnn.ExecuteScalar(string.Format("select bsi_nr_dokumentu from dbo.gm_Sprzedaz_Nagl where bsi_id_dokumentu = {0}", oferta.IDProformy)));
                }
                if (oferta.IDRachunku.HasValue)
                {
                    dto.NrRachunku = DataGettingHelper.ToString(cnn.ExecuteScalar(string.Format("select bsi_nr_dokumentu from dbo.gm_Sprzedaz_Nagl where bsi_id_dokumentu = {0}", oferta.IDRachunku)));
                }
                if (oferta.IDParagonu.HasValue)
                {
                    dto.NrParagonu = DataGettingHelper.ToString(cnn.ExecuteScalar(string.Format("select bsi_nr_dokumentu from dbo.gm_Sprzedaz_Nagl where bsi_id_dokumentu = {0}", oferta.IDParagonu)));
                }
                if (oferta.IDZamowienia.HasValue)
                {
                    dto.NrZamowienia = DataGettingHelper.ToString(cnn.ExecuteScalar(string.Format("select bz_nr_zamowienia from bd_zamowienia where bz_id_zamowienia = {0}", oferta.IDZamowienia)));
                }
                if (oferta.IDZaliczki.HasValue)
                {
                    dto.NrZaliczki = DataGettingHelper.ToString(cnn.ExecuteScalar(string.Format("select bsi_nr_dokumentu from dbo.gm_Sprzedaz_Nagl where bsi_id_dokumentu = {0}", oferta.IDZaliczki)));
                }
                if (oferta.IDZlecenia.HasValue)
                {
                    dto.NrZlecenia = DataGettingHelper.ToString(cnn.ExecuteScalar(string.Format("select bz_nr_zlecenia from [bd_zlecenia_serwisowe] where bz_id_zlecenia = {0}", oferta.IDZlecenia)));
                }
                return dto;
            }
        }
        #endregion
    }
}
