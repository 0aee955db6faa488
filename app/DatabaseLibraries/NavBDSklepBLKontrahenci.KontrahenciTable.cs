/*
 * Presents the Kontrahenci table, keyed by Id, as a navigable list. The constructor registers its
 * columns and three joined sources that are not shown, and the two public methods turn user input
 * into WHERE conditions passed to the base SetFilter. SetFilter(CFiltrKontrahentow) builds a
 * condition from the filter object, applies it and remembers it in UserWhereCondition. SearchFor
 * then narrows that remembered condition with text matching, or falls back to it when the text is
 * empty. Calling SetFilter with the filter object before searching is therefore what scopes every
 * search.
 */
using System;
using System.Data;
using System.Text;
using BaseClasses.Filters;
using CommonClasses.Interfaces;

namespace DatabaseLibraries
{
    public class NavBDSklepBLKontrahenci : BaseNavigable, IIncrementalSearchable
    {
        /// <summary>
        /// Last condition built by SetFilter(CFiltrKontrahentow), which SearchFor reuses. It is
        /// null until that method runs, and it is never empty afterwards, because that method
        /// always appends Aktywny = 1.
        /// </summary>
        protected string UserWhereCondition { get; set; }

        /// <summary>
        /// Table name Kontrahenci and key column Id go to the base; the connection string defaults
        /// to empty and is passed through unchanged.
        /// </summary>
        public NavBDSklepBLKontrahenci(string connectionString = "") : base("Kontrahenci", "Id", connectionString)
        {
            AddColumn("Id", SqlDbType.Int);
            AddColumn("Nazwisko", SqlDbType.VarChar);
            AddColumn("Grupa_Warunki", SqlDbType.Int);
            AddColumn("NazwaGrupy", SqlDbType.VarChar);
            // Flaga accepts nulls and gets its own caption key, Kontrahenci_Flaga; the other
            // columns use the default AddColumn settings except the last three.
            AddColumn("Flaga", SqlDbType.VarChar, acceptsNull: true, caption: "Kontrahenci_Flaga");
            AddColumn("Warunk_Platnosci", SqlDbType.VarChar);
            AddColumn("Miasto", SqlDbType.VarChar);
            AddColumn("NIP", SqlDbType.VarChar);
            AddColumn("Zatwierdzony", SqlDbType.VarChar);
            AddColumn("Nazwa_Warunku", SqlDbType.VarChar);
            AddColumn("Dodatkowe", SqlDbType.VarChar);
            AddColumn("Oddzialy", SqlDbType.VarChar);
            AddColumn("TypDzialania", SqlDbType.VarChar);
            AddColumn("Nazwa_Pelna", SqlDbType.VarChar);
            AddColumn("Nazwa_Skrocona", SqlDbType.VarChar);
            AddColumn("Kraj", SqlDbType.VarChar);
            AddColumn("Typ", SqlDbType.VarChar);
            AddColumn("Kod", SqlDbType.VarChar);
            AddColumn("Wojewodztwo", SqlDbType.VarChar);
            AddColumn("Gmina", SqlDbType.VarChar);
            AddColumn("Powiat", SqlDbType.VarChar);
            AddColumn("Ulica", SqlDbType.VarChar);
            AddColumn("Regon", SqlDbType.VarChar);
            AddColumn("Krs", SqlDbType.VarChar);
            AddColumn("Adres", SqlDbType.VarChar);
            AddColumn("Www", SqlDbType.VarChar);
            AddColumn("Email", SqlDbType.VarChar);
            AddColumn("emailKomunikatyKontakt", SqlDbType.VarChar);
            AddColumn("GodzinyOd", SqlDbType.Int);
            AddColumn("GodzinyDo", SqlDbType.Int);
            AddColumn("Kontakt", SqlDbType.VarChar);
            AddColumn("TelefonKontakt", SqlDbType.VarChar);
            AddColumn("Telefon", SqlDbType.VarChar);
            AddColumn("PolacEU", SqlDbType.Float);
            AddColumn("Termin_Platnosci", SqlDbType.Int);
            AddColumn("Limit_Kredytu", SqlDbType.Int);
            AddColumn("Uwagi", SqlDbType.VarChar);
            AddColumn("Fax", SqlDbType.VarChar);
            AddColumn("Hidden", SqlDbType.Bit);
            AddColumn("DuzyOdbior", SqlDbType.Int);
            AddColumn("UKrajowe", SqlDbType.Bit);
            AddColumn("Dzialalnosc_WSerwisie", SqlDbType.Bit);
            AddColumn("Dzialalnosc_Producent", SqlDbType.Bit);
            AddColumn("Dzialalnosc_Sklad", SqlDbType.Bit);
            AddColumn("MagazynWG", SqlDbType.Int);
            AddColumn("MagazynMP", SqlDbType.Int);
            AddColumn("Branza", SqlDbType.NVarChar);
            AddColumn("KwotaZafakturowana", SqlDbType.Int);
            AddColumn("Dzialalnosc_Wykonczeniowe", SqlDbType.Bit);
            AddColumn("OCPRZewoznika", SqlDbType.NVarChar);
            AddColumn("DataPodOCPRZewoz", SqlDbType.DateTime);
            AddColumn("NrRejSamochSpedyt", SqlDbType.NVarChar);
            AddColumn("NrRejSamochOdbior", SqlDbType.NVarChar);
            AddColumn("NrRejSamPrzyczOdbior", SqlDbType.NVarChar);
            AddColumn("NrRejSamPrzyczSpedyt", SqlDbType.NVarChar);
            AddColumn("DataPodworaOdbior", SqlDbType.DateTime);
            AddColumn("WymagMaterialFV", SqlDbType.Bit);
            AddColumn("Cuk_Waluta", SqlDbType.VarChar);
            AddColumn("EmailBCC_Admin", SqlDbType.VarChar);
            AddColumn("Nr_Konta_Bankowego", SqlDbType.VarChar);
            AddColumn("Nr_Knto_W_Tys", SqlDbType.VarChar);
            AddColumn("Nr_Knto_Z_ListBankow", SqlDbType.VarChar);
            AddColumn("IdJednostkiZgodnieZGrupa", SqlDbType.VarChar);
            AddColumn("Data_Weryfikacji", SqlDbType.DateTime);
            AddColumn("Swift", SqlDbType.NVarChar);
            AddColumn("Iban", SqlDbType.NVarChar);
            AddColumn("Bank", SqlDbType.NVarChar);
            AddColumn("Osoba_Decyzyjna", SqlDbType.NVarChar);
            AddColumn("Stanowisko", SqlDbType.NVarChar);
            AddColumn("Nr_Rejestrowy", SqlDbType.NVarChar);
            AddColumn("Eori", SqlDbType.NVarChar);
            AddColumn("Kod_Korespondencyjny", SqlDbType.NVarChar);
            AddColumn("Miasto_Korespondencyjne", SqlDbType.NVarChar);
            AddColumn("Vat_UE", SqlDbType.Bit);
            AddColumn("Eksport", SqlDbType.Bit);
            AddColumn("Zablokowany", SqlDbType.Bit);
            AddColumn("Faktura_Email", SqlDbType.Bit);
            AddColumn("ZGoogleMap", SqlDbType.Bit);
            AddColumn("ZawiadomienieDF_KrajoweMailem", SqlDbType.Bit);
            AddColumn("Data_Wyslania_Nieplatnosci", SqlDbType.DateTime);
            AddColumn("Data_Utworzenia", SqlDbType.DateTime);
            AddColumn("Data_Modyfikacji", SqlDbType.DateTime);
            AddColumn("Dat_Udost_Dok_Pocz", SqlDbType.DateTime);
            AddColumn("Dat_Udost_Dok_Koncowa", SqlDbType.DateTime);
            AddColumn("Dat_IdStUpr", SqlDbType.DateTime);
            AddColumn("Rabat_MP_Indywidual", SqlDbType.Int);
            AddColumn("Id_Opiekuna", SqlDbType.Int);
            AddColumn("Kategoria", SqlDbType.VarChar);
            AddColumn("Data_Blokady", SqlDbType.DateTime);
            AddColumn("Dni_Zwloki", SqlDbType.Int);
            AddColumn("Kontrola_WalFV", SqlDbType.VarChar);
            AddColumn("Data_Ostatniego_Zamowienia", SqlDbType.DateTime);
            AddColumn("Email_DetalicznyGrupa", SqlDbType.VarChar);
            AddColumn("ModelCeny", "Nazwa", SqlDbType.VarChar, false, null, null, false);
            AddColumn("Skad", SqlDbType.NVarChar, true, null, "Kontrahenci_Skad");
            AddColumn("PATRONB", SqlDbType.Int, acceptsNull: true);

            AddJoinCondition(dataTableName: "join_Kontrahent_ModelCeny", show: false);
            AddJoinCondition(dataTableName: "Dostawy_Lista_GrupyKontrahentow_View", show: false);
            AddJoinCondition(dataTableName: "join_Kontrahent_Patrony", show: false);

        }

        /// <summary>
        /// Builds the condition in a fixed order (group, then assignment, then Aktywny = 1) and
        /// inserts AND only between parts. Example: FiltrujRodzajKontrahenta true with Grupa 3, and
        /// FiltrujPrzydzialKontrahenta true with IdPracownika 7, gives "Grupa_Warunki = 3 AND
        /// PRZYDZIELNY = 7 AND Aktywny = 1"; with both flags false the result is just "Aktywny =
        /// 1".
        /// </summary>
        public void SetFilter(CFiltrKontrahentow filtrKontrahentow)
        {
            string filter = string.Empty;
            // Both the flag and a Grupa above zero are needed; a Grupa of 0 or less drops the
            // group part even when FiltrujRodzajKontrahenta is true.
            if (filtrKontrahentow.FiltrujRodzajKontrahenta && filtrKontrahentow.Grupa > 0)
            {
                filter = String.Format("Grupa_Warunki = {0}", filtrKontrahentow.Grupa);
            }

            if (filtrKontrahentow.FiltrujPrzydzialKontrahenta)
            {
                // Adds the separator only if a group part was already written, so the condition
                // never starts with AND.
                if (filter.Trim().Length > 0)
                {
                    filter += " AND ";

                }
                filter += String.Format("PRZYDZIELNY = {0}", filtrKontrahentow.IdPracownika);
            }
            if (filter.Trim().Length > 0)
            {
                filter += " AND ";

            }
            filter += "Aktywny = 1";
            // The string goes to the base SetFilter first and is then stored, so a later SearchFor
            // sees exactly what was applied here.
            SetFilter(filter);
            this.UserWhereCondition = filter;
        }

        public void SearchFor(string text)
        {
            // With no text the search is undone: the stored condition is reapplied, or the fixed
            // filter Id = -1 is set when SetFilter(CFiltrKontrahentow) has never run.
            if (string.IsNullOrEmpty(text))
            {
                if (string.IsNullOrEmpty(this.UserWhereCondition))
                {
                    this.SetFilter("Id = -1");
                    return;
                }
                this.SetFilter(this.UserWhereCondition);
                return;
            }
            else
            {
                // Apostrophes are removed so the text cannot end the single-quoted LIKE literals
                // below; O'Neil is searched as ONeil.
                text = text.Replace("'", string.Empty);
                // When ContainsMonkeyKeywords reports a match, the filter Id = -1 is set and the
                // stored condition is not reapplied.
                if (ContainsMonkeyKeywords(text))
                {
                    this.SetFilter("Id = -1");
                    return;
                }

                // Each search column gets its own line, joined by OR; AppendLine also leaves a
                // line break after the last one.
                StringBuilder stringBuilder = new StringBuilder();
                stringBuilder.AppendLine("Nazwisko LIKE '%" + text + "%'");
                stringBuilder.AppendLine("OR Warunk_Platnosci LIKE '%" + text + "%'");
                stringBuilder.AppendLine("OR Miasto LIKE '%" + text + "%'");
                stringBuilder.AppendLine("OR NIP LIKE '%" + text + "%'");
                stringBuilder.AppendLine("OR Adres LIKE '%" + text + "%'");
                if (string.IsNullOrEmpty(this.UserWhereCondition))
                {
                    this.SetFilter(stringBuilder.ToString());
                    return;
                }
                // Parentheses keep the OR list together. SQL binds AND tighter than OR, so without
                // them the stored condition would limit only the first LIKE. Example: stored
                // "Aktywny = 1" and text "Gdynia" yield "Aktywny = 1 AND (Nazwisko LIKE '%Gdynia%'
                // OR ... OR Adres LIKE '%Gdynia%')", with line breaks around AND.
                this.SetFilter(string.Format("{0}\r\nAND\r\n({1})", this.UserWhereCondition, stringBuilder));
                return;
            }
        }
    }
}
