/*
 * Gives access to offer records. The constructor registers the offer columns, optionally leaving
 * out the stored file content and one extra field, and adds display columns pulled in by left
 * joins to unit, offer-status and payment views. An instance can then read single rows by ID or by
 * GUID, narrow list queries through SetFilter, and create a new offer row. It also changes single
 * columns with direct UPDATE statements for linked documents and for status. Two static methods
 * work without an instance: one reads a flag value, and the other looks up the numbers of
 * documents linked to an offer, with one query per link that is set.
 */
namespace DatabaseLibraries
{
    using System;
    using System.Data;
    using BaseClasses;
    using BaseClasses.Consts;
    using BaseClasses.Enums;
    using BaseClasses.Filters;
    using BaseClasses.Helpers;
    using DatabaseLibraries.DatabaseObjectProvider.Oferty;

    /// <summary>
    /// NavBDOferty - dostęp do tabeli ofert
    /// </summary>
    public class NavBDOferty : BaseNavigable
    {
        /// <summary>
        /// Konstruktor klasy
        /// </summary>
        /// <param name="pobierzTresc">Czy pobierac tresc dokumentu</param>
        /// <param name="pobierzDodatkowePola">Czy pobierac dodatkowe pola</param>
        public NavBDOferty(bool pobierzTresc = true, bool pobierzDodatkowePola = true) : base(GlobalClassNames.TBL_OFERTY, GlobalFieldNames.ID, string.Empty)
        {
            // The calls that pass only a field name register columns of the offer source itself.
            // The later calls that pass a class name first are the ones that pair with the LEFT
            // JOIN conditions at the end of the constructor.
            this.AddColumn(GlobalFieldNames.ID, SqlDbType.Int, false);
            this.AddColumn(GlobalFieldNames.GUID_OFERTY, SqlDbType.UniqueIdentifier, false);
            this.AddColumn(GlobalFieldNames.ID_ODBIORCA, SqlDbType.Int, false);
            this.AddColumn(GlobalFieldNames.ID_KONTRAHENTA, SqlDbType.Int, false);
            this.AddColumn(GlobalFieldNames.ID_WYSTAWCA, SqlDbType.Int, false);
            this.AddColumn(GlobalFieldNames.ID_MODYFIKUJACY, SqlDbType.Int, false);
            this.AddColumn(GlobalFieldNames.ID_FAKTURY, SqlDbType.Int, false);
            this.AddColumn(GlobalFieldNames.ID_PROFORMA, SqlDbType.Int, false);
            this.AddColumn(GlobalFieldNames.ID_RACHUNKU, SqlDbType.Int, false);
            this.AddColumn(GlobalFieldNames.ID_PARAGONU, SqlDbType.Int, false);
            this.AddColumn(GlobalFieldNames.ID_ZAMOWIENIE, SqlDbType.Int, false);
            this.AddColumn(GlobalFieldNames.ID_ZALICZKI, SqlDbType.Int, false);
            this.AddColumn(GlobalFieldNames.ID_ZLECENIA, SqlDbType.Int, false);
            this.AddColumn(GlobalFieldNames.ID_STATUS, SqlDbType.Int, false);
            this.AddColumn(GlobalFieldNames.DATA_OFERTY, SqlDbType.DateTime, false);
            this.AddColumn(GlobalFieldNames.DATA_WAZNOSCI, SqlDbType.DateTime, false);
            this.AddColumn(GlobalFieldNames.DATA_ZAKONCZENIA, SqlDbType.DateTime, false);
            this.AddColumn(GlobalFieldNames.NR_OFERTA, SqlDbType.NVarChar, false);
            this.AddColumn(GlobalFieldNames.NR_KONTRAHENTA, SqlDbType.BigInt, false);
            this.AddColumn(GlobalFieldNames.OSOBA_KONTAKTOWA, SqlDbType.NVarChar, false);
            this.AddColumn(GlobalFieldNames.NAZWA, SqlDbType.NVarChar, false);
            // TRESC_PLIKU holds the document file as VarBinary. Passing pobierzTresc = false
            // leaves this column out, so list queries need not load file contents, but code using
            // such an instance must not expect that column.
            if (pobierzTresc)
            {
                this.AddColumn(GlobalFieldNames.TRESC_PLIKU, SqlDbType.VarBinary, false);
            }

            this.AddColumn(GlobalFieldNames.NAZWA_PLIKU, SqlDbType.NVarChar, false);
            this.AddColumn(GlobalFieldNames.WARTOSC_NETTO_ZL, SqlDbType.Money, false);
            this.AddColumn(GlobalFieldNames.WARTOSC_BRUTTO_ZL, SqlDbType.Money, false);
            this.AddColumn(GlobalFieldNames.WARTOSC_NETTO_WL, SqlDbType.NVarChar, false);
            this.AddColumn(GlobalFieldNames.KURS_OFERTY, SqlDbType.Decimal, false);
            this.AddColumn(GlobalFieldNames.ID_PLATNOSCI, SqlDbType.Int, false);
            this.AddColumn(GlobalFieldNames.DANE_KONTRAHENTA, SqlDbType.NVarChar, false);
            this.AddColumn(GlobalFieldNames.KOMUNIKAT_NUMERACJI, SqlDbType.NVarChar, false);
            this.AddColumn(GlobalFieldNames.EMAILE_DO_NADAWCOW_ZAP_DRUKU, SqlDbType.NVarChar, false);
            this.AddColumn(GlobalFieldNames.TEMAT_EMAILA, SqlDbType.NVarChar, false);
            this.AddColumn(GlobalFieldNames.TRESC_EMAILA, SqlDbType.NVarChar, false);
            this.AddColumn(GlobalFieldNames.ADRESY_EMAILI_KOPIA, SqlDbType.NVarChar, false);
            this.AddColumn(GlobalFieldNames.ADRESY_EMAILI_UDW, SqlDbType.NVarChar, false);
            this.AddColumn(GlobalFieldNames.ADRESY_EMAILI_DW, SqlDbType.NVarChar, false);
            this.AddColumn(GlobalFieldNames.CZY_KATALOGOWANIE_POZYCJI, SqlDbType.Bit, false);
            this.AddColumn(GlobalFieldNames.CZY_ZEZWOLIC_NA_ZALICZKI, SqlDbType.Bit, false);
            this.AddColumn(GlobalFieldNames.CZY_DOP_KOM_NUM_CENTR, SqlDbType.Bit, false);
            this.AddColumn(GlobalFieldNames.CZY_DOP_KOM_NUM_POD, SqlDbType.Bit, false);
            this.AddColumn(GlobalFieldNames.ID_ODDZIAL, SqlDbType.Int, false);
            this.AddColumn(GlobalFieldNames.ID_SJEDNOSTKA, SqlDbType.Int, false);
            this.AddColumn(GlobalFieldNames.ID_ODDZIAL_REALIZACJI, SqlDbType.Int, false);
            this.AddColumn(GlobalFieldNames.SYMBOL_SJEDNOSTKI, SqlDbType.VarChar, false);
            this.AddColumn(GlobalFieldNames.DATA_SAVE, SqlDbType.DateTime, false);
            this.AddColumn(GlobalFieldNames.ID_WASNOSCI_OFERTY, SqlDbType.Int, false);
            this.AddColumn(GlobalFieldNames.TRESC_WAZNOSC_OFERTY, SqlDbType.VarChar, false);
            this.AddColumn(GlobalFieldNames.DATA_WAZNOSCI_OFERTY, SqlDbType.DateTime, false);
            this.AddColumn(GlobalFieldNames.GUID_BACK_UP, SqlDbType.UniqueIdentifier, false);
            // pobierzDodatkowePola controls only MAC_NUMBER; every other column is added
            // regardless of it.
            if (pobierzDodatkowePola)
            {
                this.AddColumn(GlobalFieldNames.MAC_NUMBER, SqlDbType.NVarChar, false);
            }

            // These columns are tied to other classes and match the three joins below, which link
            // units by ID_SJEDNOSTKA, statuses by ID_STATUS and payments by ID_PLATNOSCI.
            this.AddColumn(GlobalClassNames.CLASS_BD_SJEDNOSTKI, GlobalFieldNames.SYMBOL, SqlDbType.VarChar, false);
            this.AddColumn(GlobalClassNames.CLASS_BD_SJEDNOSTKI, GlobalFieldNames.NAZWISKO, SqlDbType.VarChar, false);
            this.AddColumn(GlobalFieldNames.NAZWA_NA_FAKTURZE, SqlDbType.NVarChar, true, null, GlobalClassNames.CLASS_BD_STATUSY_OFERTY);
            this.AddColumn(GlobalClassNames.CLASS_BD_PLATNOSCI, GlobalFieldNames.NAZWA_FORMY_PLATNOSCI, SqlDbType.NVarChar, false);
            this.AddColumn(GlobalClassNames.CLASS_BD_PLATNOSCI, GlobalFieldNames.NAZWA_FORMY_PLATNOSCI_EN, SqlDbType.NVarChar, false);
            this.AddColumn(GlobalClassNames.CLASS_BD_PLATNOSCI, GlobalFieldNames.TERMIN_PLATNOSCI, SqlDbType.Int, false);
            // LEFT JOIN keeps every offer row even when no unit, status or payment matches, and
            // the joined columns are then NULL. For example, an offer with ID_PLATNOSCI 0 and no
            // payment row with that ID gets NULL payment name and term.
            this.AddJoinCondition("LEFT JOIN v_SJEDNOSTKI ON v_OFERTYWSZE.ID_SJEDNOSTKA=v_SJEDNOSTKI.ID_SJEDNOSTKA", false);
            this.AddJoinCondition("LEFT JOIN v_STATUSY_OFERTY ON v_OFERTYWSZE.ID_STATUS=v_STATUSY_OFERTY.ID_STATUSY", false);
            this.AddJoinCondition("LEFT JOIN v_PLATNOSCI ON v_OFERTYWSZE.ID_PLATNOSCI=v_PLATNOSCI.ID_PLATNOSCI", false);
        }

        /// <summary>
        /// Zwraca wiersz oferty po ID
        /// </summary>
        /// <returns>Wiersz oferty</returns>
        public DataRow DajOferte(int idOferty)
        {
            // Only the first row of the table named after TableName is returned. If no offer has
            // this ID, indexing Rows[0] throws instead of returning null.
            return this.GetRow(idOferty).Tables[this.TableName].Rows[0];
        }

        /// <summary>
        /// Zwraca wiersz oferty po guid
        /// </summary>
        /// <returns>Wiersz oferty</returns>
        public DataRow DajOferte(Guid guid)
        {
            // Works like the ID overload but matches on GUID_OFERTY. UtworzNowaOferte relies on it
            // to read back a freshly inserted row, and a GUID with no match makes Rows[0] throw.
            return this.GetRow(GlobalFieldNames.GUID_OFERTY, guid).Tables[this.TableName].Rows[0];
        }

        /// <summary>
        /// Ustawia filtry dla selecta
        /// </summary>
        /// <param name="filtr">Filtr</param>
        public void SetFilter(CFiltrOferta filtr)
        {
            // Each active criterion is appended with a leading " AND " so the pieces can be
            // combined in any mix; the first AND is stripped at the end.
            string filterCondition = string.Empty;
            if (filtr.StatusDatyOdDo == Filtr.Status.Aktywny)
            {
                // The range is half-open on whole days. DataOd is cut to midnight and DataDo moves
                // to midnight of the following day, so an end value of 15:30 still admits an offer
                // from 23:59 that day and excludes anything from the next day.
                DateTime dataOd = filtr.DataOd.Date;
                DateTime dataDo = filtr.DataDo.Date.AddDays(1);
                filterCondition += " AND (v_OFERTYWSZE.DATA_OFERTY>= @DataOd";
                filterCondition += " AND v_OFERTYWSZE.DATA_OFERTY < @DataDo)";
                // Parameters are cleared just before the two dates are set, so values from an
                // earlier call do not linger under the same names.
                this.ClearUserParameters();
                this.SetUserParameter("@DataOd", dataOd);
                this.SetUserParameter("@DataDo", dataDo);
            }

            if (filtr.StatusKontrahent == Filtr.Status.Aktywny)
            {
                filterCondition += " AND ID_KONTRAHENTA=" + filtr.IdKontrahenta;
            }

            if (filtr.StatusUzytkownik == Filtr.Status.Aktywny)
            {
                // The user filter compares against ID_MODYFIKUJACY, not ID_WYSTAWCA.
                filterCondition += " AND ID_MODYFIKUJACY=" + filtr.IdUzytkownika;
            }

            // DELETED=0 is always added, so the final condition is never empty and offers with a
            // nonzero DELETED value never pass.
            filterCondition = filterCondition + " AND DELETED=0";

            // Trim drops the leading space and any asterisk becomes the SQL LIKE wildcard %; then
            // the first "AND " is cut. With no active criteria, " AND DELETED=0" ends as
            // "DELETED=0".
            filterCondition = filterCondition.Trim().Replace("*", "%");
            if (filterCondition.StartsWith("AND "))
            {
                filterCondition = filterCondition.Substring(4);
            }

            // The finished WHERE fragment goes to the base string overload, since this class's own
            // SetFilter takes a CFiltrOferta.
            base.SetFilter(filterCondition);
        }

        /// <summary>
        /// Metoda ustawia fakturę do oferty
        /// </summary>
        /// <param name="idOferty">ID oferty</param>
        /// <param name="idFaktury">ID faktury</param>
        public void UstawFaktureDoOferty(int idOferty, int idFaktury)
        {
            // Each link method sets one ID column on one offer with a direct UPDATE and returns
            // nothing. An existing link is overwritten, and an ID that matches no offer updates no
            // row. Nothing here changes rows already read, so re-read with DajOferte to see the
            // new value.
            this.ExecuteQuery(string.Format("UPDATE {0} SET ID_FAKTURY={1} WHERE ID={2}", this.TableName, idFaktury, idOferty));
        }

        /// <summary>
        /// Metoda ustawia paragon do oferty
        /// </summary>
        /// <param name="idOferty">ID oferty</param>
        /// <param name="idParagonu">ID paragonu</param>
        public void UstawParagonDoOferty(int idOferty, int idParagonu)
        {
            this.ExecuteQuery(string.Format("UPDATE {0} SET ID_PARAGONU={1} WHERE ID={2}", this.TableName, idParagonu, idOferty));
        }

        /// <summary>
        /// Metoda ustawia proformę do oferty
        /// </summary>
        /// <param name="idOferty">ID oferty</param>
        /// <param name="idProformy">ID proformy</param>
        public void UstawProformeDoOferty(int idOferty, int idProformy)
        {
            this.ExecuteQuery(string.Format("UPDATE {0} SET ID_PROFORMA={1} WHERE ID={2}", this.TableName, idProformy, idOferty));
        }

        /// <summary>
        /// Metoda ustawia rachunek do oferty
        /// </summary>
        /// <param name="idOferty">ID oferty</param>
        /// <param name="idRachunku">ID rachunku</param>
        public void UstawRachunekDoOferty(int idOferty, int idRachunku)
        {
            this.ExecuteQuery(string.Format("UPDATE {0} SET ID_RACHUNKU={1} WHERE ID={2}", this.TableName, idRachunku, idOferty));
        }

        /// <summary>
        /// Metoda ustawia zaliczkę do oferty
        /// </summary>
        /// <param name="idOferty">ID oferty</param>
        /// <param name="idZaliczki">ID zaliczki</param>
        public void UstawZaliczkeDoOferty(int idOferty, int idZaliczki)
        {
            this.ExecuteQuery(string.Format("UPDATE {0} SET ID_ZALICZKI={1} WHERE ID={2}", this.TableName, idZaliczki, idOferty));
        }

        /// <summary>
        /// Metoda ustawia zamówienie do oferty
        /// </summary>
        /// <param name="idOferty">ID oferty</param>
        /// <param name="idZamowienia">ID zamówienia</param>
        public void UstawZamowienieDoOferty(int idOferty, int idZamowienia)
        {
            this.ExecuteQuery(string.Format("UPDATE {0} SET ID_ZAMOWIENIE={1} WHERE ID={2}", this.TableName, idZamowienia, idOferty));
        }

        /// <summary>
        /// Metoda ustawia zlecenie do oferty
        /// </summary>
        /// <param name="idOferty">ID oferty</param>
        /// <param name="idZlecenia">ID zlecenia</param>
        public void UstawZlecenieDoOferty(int idOferty, int idZlecenia)
        {
            // UsunPowiazanieZeZleceniem is the reverse, but it clears by order ID across all
            // offers rather than by offer ID.
            this.ExecuteQuery(string.Format("UPDATE {0} SET ID_ZLECENIA={1} WHERE ID={2}", this.TableName, idZlecenia, idOferty));
        }

        /// <summary>
        /// Metoda ustawia dokument jako drukowany
        /// </summary>
        /// <param name="idOferty">Id oferty</param>
        public void Wydrukowana(int idOferty)
        {
            // Status is written as the integer value of the StatusyOferty enum member. The enum
            // values must match the IDs that the LEFT JOIN on ID_STATUS reads, or the status name
            // comes back NULL.
            this.ExecuteQuery(string.Format("UPDATE {0} SET ID_STATUS={1} WHERE ID={2}", this.TableName, (int)CBDOfertaStatus.StatusyOferty.Wydrukowana, idOferty));
        }

        /// <summary>
        /// Metoda ustawia dokument jako wysłany
        /// </summary>
        /// <param name="idOferty">Id oferty</param>
        public void Wyslana(int idOferty)
        {
            // Follows the same pattern as Wydrukowana with the Wyslana member. Neither method
            // checks the current status, so either can overwrite any earlier one.
            this.ExecuteQuery(string.Format("UPDATE {0} SET ID_STATUS={1} WHERE ID={2}", this.TableName, (int)CBDOfertaStatus.StatusyOferty.Wyslana, idOferty));
        }

        /// <summary>
        /// Metoda tworzy nową ofertę
        /// </summary>
        /// <param name="idPodmiotu">Id podmiotu</param>
        /// <returns>Utworzona oferta</returns>
        public DataRow UtworzNowaOferte(int idPodmiotu)
        {
            // The GUID is generated here because the row is given no ID. The final lookup finds
            // the stored row by this GUID.
            Guid guid = Guid.NewGuid();

            DataSet data = this.GetEmptyDataSet();
            DataRow row = data.Tables[0].NewRow();
            row[GlobalFieldNames.GUID_OFERTY] = guid;
            // GUID_BACK_UP is filled with the Numeracja.LINIA_GLOWNA constant rather than with a
            // new GUID.
            row[GlobalFieldNames.GUID_BACK_UP] = Numeracja.LINIA_GLOWNA;
            row[GlobalFieldNames.ID_ODBIORCA] = idPodmiotu;
            // New offers start with ID_STATUS 1, payment ID 0 and all four flags false. DATA_SAVE
            // and DATA_WAZNOSCI_OFERTY are both set to the current local time, and every other
            // column keeps its DataTable default.
            row[GlobalFieldNames.ID_STATUS] = 1;
            row[GlobalFieldNames.ID_PLATNOSCI] = 0;
            row[GlobalFieldNames.CZY_KATALOGOWANIE_POZYCJI] = false;
            row[GlobalFieldNames.CZY_ZEZWOLIC_NA_ZALICZKI] = false;
            row[GlobalFieldNames.CZY_DOP_KOM_NUM_CENTR] = false;
            row[GlobalFieldNames.CZY_DOP_KOM_NUM_POD] = false;
            row[GlobalFieldNames.DATA_SAVE] = DateTime.Now;
            row[GlobalFieldNames.DATA_WAZNOSCI_OFERTY] = DateTime.Now;

            // The row must be added to the table before UpdateData. A row made by NewRow but never
            // added is not part of the table.
            data.Tables[0].Rows.Add(row);
            this.UpdateData();

            // Reading back by GUID returns the row as loaded from the database, not the local row
            // built above.
            return DajOferte(guid);
        }

        /// <summary>
        /// Metoda pobiera flagę oferty
        /// </summary>
        /// <param name="id">Id oferty</param>
        /// <returns>Flaga</returns>
        public static int? PobierzFlage(int id)
        {
            // This method is static and uses no instance state. It reads EXTAS_02 from
            // v_ENOVAWSZE, not from this class's table, and returns it as a nullable int.
            return CBDBaseConnection.GetNullableIntScalar(string.Format("SELECT EXTAS_02 FROM v_ENOVAWSZE WHERE ID = {0}", id));
        }

        /// <summary>
        /// Metoda zwraca numery dokumentów powiązanych z ofertą
        /// </summary>
        /// <param name="oferta">Oferta</param>
        /// <returns>Numery dokumentów powiązanych z ofertą</returns>
        public static DokumentyPowiazaneDTO PobierzDokumentyPowiazane(COferta oferta)
        {
            // Each DTO field is filled only when the matching ID on the offer has a value; the
            // rest keep whatever default the DTO gives them.
            DokumentyPowiazaneDTO dokPow = new DokumentyPowiazaneDTO();

            // One connection serves all of up to seven lookups. The using block disposes it when
            // the block ends, even if a query throws.
            using (CBDBaseConnection bdBaseConn = new CBDBaseConnection())
            {
                if (oferta.IDFaktury.HasValue)
                {
                    // DataGettingHelper.ToString turns the scalar into text; the invoice number is
                    // NR_DOKUMENTU from v_FAKTUROWOAWSZE, keyed by ID_FAKTURA.
                    dokPow.NrFaktury = DataGettingHelper.ToString(bdBaseConn.ExecuteScalar(string.Format("select NR_DOKUMENTU from v_FAKTUROWOAWSZE where ID_FAKTURA={0}", oferta.IDFaktury)));
                }

                if (oferta.IDProformy.HasValue)
                {
                    // Proformas use the same ID_FAKTURA key and NR_DOKUMENTU column but come from
                    // v_FAKTUCZNAWSZE.
                    dokPow.NrProformy = DataGettingHelper.ToString(bdBaseConn.ExecuteScalar(string.Format("select NR_DOKUMENTU from v_FAKTUCZNAWSZE where ID_FAKTURA={0}", oferta.IDProformy)));
                }

                if (oferta.IDRachunku.HasValue)
                {
                    // For IDRachunku the number is read from the NR_FAKTURY column of
                    // v_RACHUNKUWSZE, not from NR_DOKUMENTU.
                    dokPow.NrRachunku = DataGettingHelper.ToString(bdBaseConn.ExecuteScalar(string.Format("select NR_FAKTURY from v_RACHUNKUWSZE where ID_RACHUNKU={0}", oferta.IDRachunku)));
                }

                if (oferta.IDParagonu.HasValue)
                {
                    dokPow.NrParagonu = DataGettingHelper.ToString(bdBaseConn.ExecuteScalar(string.Format("select NR_PARAGONU from v_POZWPARAGONAHA where ID_PARAGONU={0}", oferta.IDParagonu)));
                }

                if (oferta.IDZamowienia.HasValue)
                {
                    dokPow.NrZamowienia = DataGettingHelper.ToString(bdBaseConn.ExecuteScalar(string.Format("select NR_ZAMOWIENIA from v_ZAMOWIENIAWSZE where ID_ZAMOWIENIA={0}", oferta.IDZamowienia)));
                }

                if (oferta.IDZaliczki.HasValue)
                {
                    dokPow.NrZaliczki = DataGettingHelper.ToString(bdBaseConn.ExecuteScalar(string.Format("select NR_ZALICZKI from v_ZALICZKOWAWSZE where ID_ZALICZKA={0}", oferta.IDZaliczki)));
                }

                if (oferta.IDZlecenia.HasValue)
                {
                    dokPow.NrZlecenia = DataGettingHelper.ToString(bdBaseConn.ExecuteScalar(string.Format("select NR_ZLECENIA from v_ZLECENIAWSZE WHERE ID_ZLECENIA={0}", oferta.IDZlecenia)));
                }
            }

            return dokPow;
        }

        /// <summary>
        /// Metoda usuwa powiązanie ze zleceniem
        /// </summary>
        /// <param name="idZlecenia">Id zlecenia</param>
        public void UsunPowiazanieZeZleceniem(int idZlecenia)
        {
            // Unlike the Ustaw methods, this sets ID_ZLECENIA to NULL on every offer that points
            // to the given order. Several offers can be unlinked at once, and none changes if no
            // offer points to it.
            this.ExecuteQuery(string.Format("UPDATE {0} SET ID_ZLECENIA=NULL WHERE ID_ZLECENIA={1}", this.TableName, idZlecenia));
        }
    }
}
