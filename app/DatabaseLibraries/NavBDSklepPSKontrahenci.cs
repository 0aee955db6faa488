/*
 * Gives paged access to the SklepPSKontrahenci table, keyed by Id. The constructor registers its
 * columns and three join conditions. SetFilter(CFiltrKontrahentow) turns the filter object's group
 * and employee-assignment options into a WHERE fragment, passes it to the base SetFilter and keeps
 * it in UserWhereCondition. SearchFor then ANDs that kept condition with a LIKE search over five
 * text columns. Because of this, the filter object has to be applied before searching if both are
 * to take effect; with no kept condition, the search text alone becomes the filter.
 */
using System;
using BaseClasses.Filters;
using BaseClasses.Helpers;
using CommonClasses.Interfaces;
using System.Data;
using System.Text;

namespace DatabaseLibraries
{
    public class NavBDSklepPSKontrahenci: BaseNavigable, IIncrementalSearchable
    {
        /// <summary>
        /// Holds the last condition built by SetFilter(CFiltrKontrahentow), and SearchFor uses it
        /// as the base for every search. It stays empty until that overload has run once.
        /// </summary>
        protected string UserWhereCondition { get; set; }

        /// <summary>
        /// The connection string defaults to empty and is handed to the base constructor as given.
        /// </summary>
        public NavBDSklepPSKontrahenci(string connectionString = "")
            :base("SklepPSKontrahenci", "Id", connectionString)
        {
            AddColumn("Id", SqlDbType.Int);
            AddColumn("Status", SqlDbType.VarChar);
            AddColumn("IdGrupy", SqlDbType.Int);
            AddColumn("Grupa", SqlDbType.VarChar);
            AddColumn("Symbol", SqlDbType.VarChar, true, "Symbol", null);
            AddColumn("Nazwa1", SqlDbType.VarChar);
            AddColumn("Nazwa2", SqlDbType.VarChar);
            AddColumn("Nazwa3", SqlDbType.VarChar);
            AddColumn("Kraj", SqlDbType.VarChar);
            AddColumn("KodPocztowy", SqlDbType.VarChar);
            AddColumn("Miejscowosc", SqlDbType.VarChar);
            AddColumn("Ulica", SqlDbType.VarChar);
            AddColumn("NrDomu", SqlDbType.VarChar);
            AddColumn("NrLokalu", SqlDbType.VarChar);
            AddColumn("Telefon", SqlDbType.VarChar);
            AddColumn("Telefon2", SqlDbType.VarChar);
            AddColumn("Fax", SqlDbType.VarChar);
            AddColumn("NIP", SqlDbType.VarChar);
            AddColumn("REGON", SqlDbType.VarChar);
            AddColumn("EMail", SqlDbType.VarChar);
            AddColumn("StronaWWW", SqlDbType.VarChar);
            AddColumn("PESEL", SqlDbType.VarChar);
            AddColumn("WalutaObslugi", SqlDbType.VarChar);
            AddColumn("KodPP", SqlDbType.VarChar);
            AddColumn("WymagajKodPP", SqlDbType.VarChar);
            AddColumn("WymagajIDNK", SqlDbType.VarChar);
            AddColumn("IdNK", SqlDbType.VarChar);
            AddColumn("MetodaKasowaPrzyPrzekroczeniuLimitu", SqlDbType.VarChar);
            AddColumn("RabatProcent", SqlDbType.Int);
            AddColumn("SposobObslugi", SqlDbType.Int);
            AddColumn("Nr", SqlDbType.VarChar);
            AddColumn("TerminPłatności", SqlDbType.VarChar);
            AddColumn("StatusKlienta", SqlDbType.VarChar);
            AddColumn("KlientMaWlasnyCennikPrzypisany", SqlDbType.Float);
            AddColumn("UstawieniaKlienta", SqlDbType.Int);
            AddColumn("KrajISO", SqlDbType.Int);
            AddColumn("FormatNumeru", SqlDbType.VarChar);
            AddColumn("Rabat", SqlDbType.VarChar);
            AddColumn("DeleteFlag", SqlDbType.Bit);
            AddColumn("KodZewnetrzny", SqlDbType.Int);
            AddColumn("Drukuj", SqlDbType.Bit);
            AddColumn("Kompletne", SqlDbType.Bit);
            AddColumn("PodlegaNormalizacji", SqlDbType.Bit);
            AddColumn("PodlegaSynchronizacjiDK", SqlDbType.Bit);
            AddColumn("DniPoterminie", SqlDbType.Int);
            AddColumn("DniPrzedterminem", SqlDbType.Int);
            AddColumn("Odblokuj", SqlDbType.NVarChar);
            AddColumn("DotChecked", SqlDbType.Int);
            AddColumn("WigDefiniowalny", SqlDbType.Bit);
            AddColumn("GodzinaOdblokowania", SqlDbType.NVarChar);
            AddColumn("DataOdblokowania", SqlDbType.DateTime);
            AddColumn("KtoOdblokowal", SqlDbType.NVarChar);
            AddColumn("KtoNormalizowal", SqlDbType.NVarChar);
            AddColumn("UtworzonyPrzez", SqlDbType.NVarChar);
            AddColumn("ZmodyfikowanyPrzez", SqlDbType.NVarChar);
            AddColumn("DataNormalizacji", SqlDbType.DateTime);
            AddColumn("Zablokowany", SqlDbType.Bit);
            AddColumn("Wojewodztwo", SqlDbType.VarChar);
            AddColumn("Gmina", SqlDbType.VarChar);
            AddColumn("Powiat", SqlDbType.VarChar);
            AddColumn("KodKraju", SqlDbType.VarChar);
            AddColumn("Miejsce", SqlDbType.VarChar);
            AddColumn("SymbolWewnetrzny", SqlDbType.VarChar);
            AddColumn("Utworzony", SqlDbType.DateTime);
            AddColumn("UtworzonyWODB", SqlDbType.NVarChar);
            AddColumn("ZmodyfikowanyAPP", SqlDbType.NVarChar);
            AddColumn("ZmodyfikowanyWODB", SqlDbType.NVarChar);
            AddColumn("BankrupctwoPNIP", SqlDbType.NVarChar);
            AddColumn("BankrupctwoPNazwa", SqlDbType.NVarChar);
            AddColumn("BankrupctwoPNazwaPelna", SqlDbType.NVarChar);
            AddColumn("BankrupctwoPRegon", SqlDbType.NVarChar);
            AddColumn("BankrupctwoPWojewodztwo", SqlDbType.NVarChar);
            AddColumn("PZUPowiatWiodacy", SqlDbType.NVarChar);
            AddColumn("CENGROZablokowany", SqlDbType.Bit);
            AddColumn("CENGROZablokowanyPrezencyjnie", SqlDbType.Bit);
            AddColumn("SGIOZablokowany", SqlDbType.Bit);
            AddColumn("ZsynchronizujWAaplikacji", SqlDbType.Bit);
            AddColumn("WDB", SqlDbType.Bit);
            AddColumn("Buffor_Wykr", SqlDbType.Bit);
            AddColumn("Zmodyfikowany", SqlDbType.DateTime);
            AddColumn("BankrupctwoPData", SqlDbType.DateTime);
            AddColumn("BankrupctwoPZaplanowanaData", SqlDbType.DateTime);
            AddColumn("PZUDataZaktualizowania", SqlDbType.DateTime);
            AddColumn("RokZalozeniaFirmy", SqlDbType.DateTime);
            AddColumn("PZUKodPocztowyWiodacy", SqlDbType.DateTime);
            AddColumn("SGIOKategoriaZablokowania", SqlDbType.Int);
            AddColumn("SposobWysylkiWiadomosci", SqlDbType.Int);
            AddColumn("FormatObslugiRozrachunkow", SqlDbType.VarChar);
            AddColumn("DataSynchronizacjiDK", SqlDbType.DateTime);
            AddColumn("GrupaIDSymfonia", SqlDbType.Int);
            AddColumn("DK_GUID", SqlDbType.VarChar);
            AddColumn("DataWeryfikacjiNIP", SqlDbType.DateTime);
            AddColumn("DK_GUID_Osoby", SqlDbType.VarChar);
            AddColumn("ExtId_WMD_Opon_Integracja", "WMD_ID", SqlDbType.VarChar, false, null, null, false);
            AddColumn("RoznicaCzasuWSTimestamp", SqlDbType.NVarChar, true, null, "RoznicaCzasuWS");
            AddColumn("SklepPSPowiazaniKontrahenci", "IdKontrahenta", SqlDbType.Int, false, null, null, false);
            AddColumn("IdTowaru", SqlDbType.Int, true);

            AddJoinCondition("SklepPSPowiazaniKontrahenci", false);
            AddJoinCondition("SklepPSGrupyKontrahentow", false);
            AddJoinCondition("SklepPSWartosciSlownikaKontrahentow", false);
        }

        /// <summary>
        /// Builds the condition in up to three parts, joined with AND. For example, with
        /// FiltrujRodzajKontrahenta set, Grupa 5, FiltrujPrzydzialKontrahenta set and IdPracownika
        /// 12, the result is "IdGrupy IN ( 5 ) AND Id IN (assignment subquery for 12) AND
        /// (DeleteFlag = 0 OR DeleteFlag IS NULL)". With neither option set, only the deleted-row
        /// clause remains.
        /// </summary>
        public void SetFilter(CFiltrKontrahentow filtrKontrahentow)
        {
            var rozdzialy = string.Empty;

            // A Grupa of zero or less skips the group clause even when FiltrujRodzajKontrahenta is
            // set, so group 0 means all groups.
            if (filtrKontrahentow.FiltrujRodzajKontrahenta && (filtrKontrahentow.Grupa > 0))
                rozdzialy = String.Format(" SklepPSKontrahenci.IdGrupy IN ( {0} ) ", filtrKontrahentow.Grupa);

            if (filtrKontrahentow.FiltrujPrzydzialKontrahenta)
            {
                // The Trim check places AND only between two non-empty parts, so the assignment
                // clause never begins with a dangling AND.
                if (rozdzialy.Trim().Length > 0)
                    rozdzialy += " AND ";

                // Keeps only the contractors linked to the given employee through
                // SklepPSPowiazaniKontrahenci. GROUP BY leaves one row per contractor even if the
                // same link was stored more than once.
                rozdzialy += String.Format(@"
                SklepPSKontrahenci.Id IN ( 
                SELECT SklepPSPowiazaniKontrahenci.IdKontrahenta
                FROM SklepPSPowiazaniKontrahenci 
                WHERE SklepPSPowiazaniKontrahenci.IdPracownika = {0} GROUP BY SklepPSPowiazaniKontrahenci.IdKontrahenta)"
                , filtrKontrahentow.IdPracownika);
            }

            if (rozdzialy.Trim().Length > 0)
                rozdzialy += " AND ";

            // This clause is appended on every call. A NULL DeleteFlag counts as not deleted,
            // because NULL = 0 alone would not match those rows.
            rozdzialy += @"( SklepPSKontrahenci.DeleteFlag = 0 OR SklepPSKontrahenci.DeleteFlag IS NULL )";

            SetFilter(rozdzialy);

            // The condition is stored after it is applied, so that a later SearchFor with empty
            // text can bring back exactly this filter.
            UserWhereCondition = rozdzialy;
        }
        
        /// <summary>
        /// An empty or null text restores the stored condition, or "1=1" (every row) when none
        /// exists. Any other text becomes a LIKE match against Symbol, Nazwa1, Nazwa2, KodPocztowy
        /// and SymbolWewnetrzny, combined with the stored condition when there is one.
        /// </summary>
        public void SearchFor(string text)
        {
            if (String.IsNullOrEmpty(text))
            {
                if (String.IsNullOrEmpty(UserWhereCondition))
                {
                    SetFilter("1=1");
                }
                else
                {
                    SetFilter(UserWhereCondition);
                }
                return;
            }

            text = text.Replace("\\", String.Empty);

            // When ContainsMonkeyKeywords reports a match, the filter becomes "1=1". This also
            // drops the condition stored by SetFilter(CFiltrKontrahentow), so every row is shown.
            if (ContainsMonkeyKeywords(text))
            {
                SetFilter("1=1");
                return;
            }

            // Doubling single quotes keeps the text inside the SQL string literal: for example
            // O'Neil becomes LIKE '%O''Neil%'.
            text = text.Replace("'", "''");

            var sb = new StringBuilder();
            sb.AppendLine("Symbol LIKE '%" + text + "%' OR");
            sb.AppendLine("Nazwa1 LIKE '%" + text + "%' OR");
            sb.AppendLine("Nazwa2 LIKE '%" + text + "%' OR");
            sb.AppendLine("KodPocztowy LIKE '%" + text + "%' OR");
            sb.AppendLine("SymbolWewnetrzny LIKE '%" + text + "%'");

            // The two parts are wrapped in separate parentheses because AND binds tighter than OR.
            // Without them, only the last LIKE term would be restricted by the stored condition.
            if (String.IsNullOrEmpty(UserWhereCondition))
                SetFilter(sb.ToString());
            else
                SetFilter(String.Format("({0}) AND ({1})", UserWhereCondition, sb));
            
        }
    }
}
