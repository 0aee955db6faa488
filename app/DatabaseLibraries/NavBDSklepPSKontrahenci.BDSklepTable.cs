/*
 * Describes the PS_Kontrahenci table of BD_Sklep as a navigable, searchable list by registering
 * its columns and join conditions in the constructor. SetFilter(CFiltrKontrahentow) turns filter
 * options into a SQL WHERE clause, applies it and keeps it in UserWhereCondition. SearchFor then
 * builds a text-match clause over the id and name columns and ANDs it onto that kept clause. When
 * the search text is empty, it falls back to the kept clause. Calling
 * SetFilter(CFiltrKontrahentow) first is what lets later searches stay inside the chosen group or
 * assignment.
 */
using System;
using System.Text;
using System.Data;

using BaseClasses.Filters;
using CommonClasses.Interfaces;

namespace DatabaseLibraries
{
    public class NavBDSklepPSKontrahenci : BaseNavigable, IIncrementalSearchable
    {
        /// <summary>
        /// The connection string defaults to empty and is passed to the base together with the
        /// database and table names. Every column the navigator reads is declared here with its
        /// SqlDbType.
        /// </summary>
        public NavBDSklepPSKontrahenci(string connectionString = "")
            : base("BD_Sklep", "PS_Kontrahenci", connectionString)
        {
            AddColumn("ID_Kontrahenta", SqlDbType.Int);
            AddColumn("Nazwa", SqlDbType.VarChar);
            AddColumn("IdRodzajuKontrahenta", SqlDbType.Int);
            AddColumn("Telefon", SqlDbType.VarChar);
            AddColumn("EMail", SqlDbType.VarChar, true, "");
            AddColumn("EmailWyslacFakture", SqlDbType.VarChar);
            AddColumn("EmailWyslacWWSieci", SqlDbType.VarChar);
            AddColumn("Stan", SqlDbType.VarChar);
            AddColumn("Remarks", SqlDbType.VarChar);
            AddColumn("JednoDokumentacja", SqlDbType.VarChar);
            AddColumn("MiejsceWprowadzaniaZamowien", SqlDbType.VarChar);
            AddColumn("Fax", SqlDbType.VarChar);
            AddColumn("Adres", SqlDbType.VarChar);
            AddColumn("NazwaElektroniczna", SqlDbType.VarChar);
            AddColumn("NazwaPelna", SqlDbType.VarChar);
            AddColumn("SymbolKontrahenta", SqlDbType.VarChar);
            AddColumn("Miasto", SqlDbType.VarChar);
            AddColumn("KodPocztowy", SqlDbType.VarChar);
            AddColumn("TIN", SqlDbType.VarChar);
            AddColumn("REGON", SqlDbType.VarChar);
            AddColumn("Urzad", SqlDbType.VarChar);
            AddColumn("WWW", SqlDbType.VarChar);
            AddColumn("WWWOpisA", SqlDbType.VarChar);
            AddColumn("WWWOpisB", SqlDbType.VarChar);
            AddColumn("Rabat", SqlDbType.VarChar);
            AddColumn("RabatGodzinowyPrzystapienie", SqlDbType.VarChar);
            AddColumn("RabatGodzinowyUsterowka", SqlDbType.VarChar);
            AddColumn("IloscDniNaPlatnosc", SqlDbType.VarChar);
            AddColumn("DzienPlatnosci", SqlDbType.Int);
            AddColumn("IsDeleted", SqlDbType.Int);
            AddColumn("UTimeStamp", SqlDbType.VarChar);
            AddColumn("UserName", SqlDbType.VarChar);
            AddColumn("Uwagi", SqlDbType.VarChar);
            AddColumn("AktualnoscFinansowa", SqlDbType.Float);
            AddColumn("Oferty", SqlDbType.Int);
            AddColumn("IdMagazynu", SqlDbType.Int);
            AddColumn("InstalujPrzezInternet", SqlDbType.VarChar);
            AddColumn("PobierzAktualizacjePoczta", SqlDbType.VarChar);
            AddColumn("PowtorzLicze", SqlDbType.Bit);
            AddColumn("IDStatusWykonywaniaCykliczne", SqlDbType.Int);
            AddColumn("Cykliczne", SqlDbType.Bit);
            AddColumn("ShowAktualnoscFinansowa", SqlDbType.Bit);
            AddColumn("ShowRabatPrzystapienie", SqlDbType.Bit);
            AddColumn("ShowRabatUsterowka", SqlDbType.Bit);
            AddColumn("KategoryID", SqlDbType.Int);
            AddColumn("FunctionPriceNumber", SqlDbType.Int);
            AddColumn("RegistrationCompleted", SqlDbType.NVarChar);
            AddColumn("OrderFinished", SqlDbType.Int);
            AddColumn("QuickOrder", SqlDbType.Bit);
            AddColumn("HelloFreshUserName", SqlDbType.NVarChar);
            AddColumn("HelloFreshDateOfSignUp", SqlDbType.DateTime);
            AddColumn("HelloFreshZipCode", SqlDbType.NVarChar);
            AddColumn("HelloFreshCity", SqlDbType.NVarChar);
            AddColumn("HelloFreshCountry", SqlDbType.NVarChar);
            AddColumn("HelloFreshStreet", SqlDbType.NVarChar);
            AddColumn("HelloFreshLastLogin", SqlDbType.DateTime);
            AddColumn("ShowBonus", SqlDbType.Bit);
            AddColumn("Phone1", SqlDbType.VarChar);
            AddColumn("Phone2", SqlDbType.VarChar);
            AddColumn("Fax1", SqlDbType.VarChar);
            AddColumn("Fax2", SqlDbType.VarChar);
            AddColumn("WWW1", SqlDbType.VarChar);
            AddColumn("WWW2", SqlDbType.VarChar);
            AddColumn("SbStartWork", SqlDbType.DateTime);
            AddColumn("CntSelectedWWW", SqlDbType.NVarChar);
            AddColumn("BomState", SqlDbType.NVarChar);
            AddColumn("Bom", SqlDbType.NVarChar);
            AddColumn("HsLink", SqlDbType.NVarChar);
            AddColumn("Species", SqlDbType.NVarChar);
            AddColumn("CntSelectedBom", SqlDbType.NVarChar);
            AddColumn("SbFinishWork", SqlDbType.NVarChar);
            AddColumn("NotSynchronizeWWWOpisA", SqlDbType.NVarChar);
            AddColumn("NazwaKontrahenta", SqlDbType.NVarChar);
            AddColumn("DefaultEmailTemplate", SqlDbType.Bit);
            AddColumn("LastDocumentSignature", SqlDbType.Bit);
            AddColumn("InformUponSale", SqlDbType.Bit);
            AddColumn("Country", SqlDbType.Bit);
            AddColumn("Nip4", SqlDbType.Bit);
            AddColumn("BankAccount", SqlDbType.Bit);
            AddColumn("Warning", SqlDbType.DateTime);
            AddColumn("RowColorLight", SqlDbType.DateTime);
            AddColumn("RowColorDark", SqlDbType.DateTime);
            AddColumn("PaymentDays", SqlDbType.DateTime);
            AddColumn("DataREGON", SqlDbType.DateTime);
            AddColumn("GodzinyOtwarcia", SqlDbType.DateTime);
            AddColumn("IdEmailTemplateNewCustomer", SqlDbType.Int);
            AddColumn("IdEmailTemplateMonterEnter", SqlDbType.Int);
            AddColumn("IdEmailTemplateNewPassword", SqlDbType.VarChar);
            AddColumn("DataRozliczenia", SqlDbType.DateTime);
            AddColumn("IdPotwMailRozliczenia", SqlDbType.Int);
            AddColumn("RodzajRozliczenia", SqlDbType.VarChar);
            AddColumn("OKreslonyPrzedzialCzasu", SqlDbType.DateTime);
            AddColumn("DataPRozliczoneDo", SqlDbType.VarChar);
            AddColumn("TestZTa", "Opis", SqlDbType.VarChar, false, null, null, false);
            AddColumn("UserNameA", SqlDbType.NVarChar, true, null, "UserName");
            AddColumn("Attohl", "Warianty", SqlDbType.Int, false, null, null, false);
            AddColumn("IsAdmin", SqlDbType.Int, true);
            AddJoinCondition("IsDeleted", false);
            AddJoinCondition("Oferty", false);
            AddJoinCondition("UserName", false);
        }

        /// <summary>
        /// Holds the clause last built by SetFilter(CFiltrKontrahentow). It stays null until that
        /// method runs, and SearchFor treats null or empty as having no base condition.
        /// </summary>
        protected string UserWhereCondition { get; set; }

        /// <summary>
        /// Each enabled option adds one parenthesised condition joined with AND, and the
        /// not-deleted condition is always appended last. For example, FiltrujRodzajKontrahenta
        /// true with Grupa 5 and assignment off gives "(IdRodzajuKontrahenta = 5) AND
        /// PS_Kontrahenci.IsDeleted IS NULL ". With both options off, only the IsDeleted condition
        /// remains.
        /// </summary>
        public void SetFilter(CFiltrKontrahentow filtrKontrahentow)
        {
            string where = string.Empty;
            // A Grupa of zero or less skips the group condition even when group filtering is
            // switched on.
            if (filtrKontrahentow.FiltrujRodzajKontrahenta && filtrKontrahentow.Grupa > 0)
            {
                where = string.Format("(IdRodzajuKontrahenta = {0})", filtrKontrahentow.Grupa);
            }
            // Keeps customers linked to employee IdPracownika in PS_PowiazaniaKontrahenci, or
            // reached through that employee's PS_Oddzialy row via PS_Pracownicy, counting only
            // rows whose IsDeleted is null.
            if (filtrKontrahentow.FiltrujPrzydzialKontrahenta)
            {
                // The trimmed-length check adds AND only when an earlier condition exists, so the
                // clause never starts with AND.
                if (where.Trim().Length > 0)
                    where += " AND ";
                where += string.Format("(PS_Kontrahenci.ID_Kontrahenta In (Select ID_Kontrahenta from PS_PowiazaniaKontrahenci(NoLock) where ID_Pracownika = {0} and IsDeleted is Null) OR PS_Kontrahenci.ID_Kontrahenta IN (Select ID_Kontrahenta from PS_Oddzialy(NoLock) inner join PS_Pracownicy (NoLock) on PS_Oddzialy.ID_Oddzialu = PS_Pracownicy.ID_Oddzialu and PS_Pracownicy.ID_Pracownika = {0} and PS_Pracownicy.IsDeleted is Null and PS_Oddzialy.IsDeleted is Null  ))", filtrKontrahentow.IdPracownika);
            }
            if (where.Trim().Length > 0)
                where += " AND ";
            where += " PS_Kontrahenci.IsDeleted IS NULL ";
            // The string overload applies the clause. Storing it afterwards in UserWhereCondition
            // lets SearchFor rebuild from it without reading the filter object again.
            SetFilter(where);
            UserWhereCondition = where;
        }

        /// <summary>
        /// Empty text restores the stored user clause, or a match-all (1=1) when none was set, so
        /// clearing the search text undoes only the text match.
        /// </summary>
        public void SearchFor(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                if (string.IsNullOrEmpty(UserWhereCondition))
                    SetFilter("(1=1)");
                else
                    SetFilter(UserWhereCondition);
                return;
            }
            // Apostrophes are stripped because the text is placed inside quoted LIKE patterns, so
            // "O'Neil" is searched as "ONeil".
            text = text.Replace("'", string.Empty);
            // When ContainsMonkeyKeywords returns true, the filter becomes match-all (1=1) and the
            // stored user clause is not applied either.
            if (ContainsMonkeyKeywords(text))
            {
                SetFilter("(1=1)");
                return;
            }
            // Text is matched anywhere in the id converted to bigint or in any of the four name
            // columns, and the whole group is limited to rows whose IsDeleted is null. Searching
            // "12" therefore finds id 112 as well as any name containing "12".
            var where = new StringBuilder();
            where.AppendLine("(((Convert(bigint, PS_Kontrahenci.ID_Kontrahenta) like '%" + text + "%')"); // dla numeru/identyfikatora kontrahenta
            where.AppendLine(" OR (PS_Kontrahenci.Nazwa like '%" + text + "%')");
            where.AppendLine(" OR (PS_Kontrahenci.NazwaElektroniczna like '%" + text + "%')"); // dla nazwy elektorincznej
            where.AppendLine(" OR (PS_Kontrahenci.NazwaKontrahenta like '%" + text + "%')");
            where.AppendLine(" OR (PS_Kontrahenci.NazwaPelna like '%" + text + "%')) AND PS_Kontrahenci.IsDeleted is NULL)");
            // With a stored clause the result is "<UserWhereCondition> AND <search clause>", so
            // the group and assignment limits still apply. string.Format calls ToString on the
            // StringBuilder.
            if (string.IsNullOrEmpty(UserWhereCondition))
                SetFilter(where.ToString());
            else
                SetFilter(string.Format("{0} AND {1}", UserWhereCondition, where));
        }
    }
}
