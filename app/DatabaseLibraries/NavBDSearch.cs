/*
 * Maps the BDSearch table and turns one free-text search string into a WHERE clause. Search looks
 * for a leading ! or ? and at whether the rest parses as a decimal or a date. From that it picks
 * an amount comparison, a single date column, a comparison against eight date columns, or a LIKE
 * match over many text columns. Every branch binds its value as a user parameter, and the chosen
 * clause reaches SetFilter with a WHERE prefix.
 */
using System;
using System.Data;
using BaseClasses.Helpers;

namespace DatabaseLibraries
{
    public class NavBDSearch : BaseNavigable
    {
        public NavBDSearch() : base("BDSearch", "id", string.Empty)
        {
            this.PageSize = int.MaxValue;
            this.AddColumn("id", System.Data.SqlDbType.Int, false, null, null);
            this.AddColumn("opis", System.Data.SqlDbType.VarChar, false, null, null);
            this.AddColumn("id_kontrahenta", System.Data.SqlDbType.Int, false, null, null);
            this.AddColumn("typ_kontrahenta", System.Data.SqlDbType.Int, false, null, null);
            this.AddColumn("status", System.Data.SqlDbType.Int, false, null, null);
            this.AddColumn("nip", System.Data.SqlDbType.Int, false, null, null);
            this.AddColumn("nazwa", System.Data.SqlDbType.VarChar, false, null, null);
            this.AddColumn("nazwa_skrocona", System.Data.SqlDbType.VarChar, false, null, null);
            this.AddColumn("data_rejestracji", System.Data.SqlDbType.DateTime, false, null, null);
            this.AddColumn("data_modyfikacji", System.Data.SqlDbType.DateTime, false, null, null);
            this.AddColumn("data_utworzenia", System.Data.SqlDbType.DateTime, false, null, null);
            this.AddColumn("id_kontrahenta", System.Data.SqlDbType.NVarChar, false, null, null);
            this.AddColumn("idNumber", System.Data.SqlDbType.VarChar, false, null, null);
            this.AddColumn("idNumberCountry", System.Data.SqlDbType.VarChar, false, null, null);
            this.AddColumn("szczegolyId", System.Data.SqlDbType.Decimal, false, null, null);
            this.AddColumn("szczegolyRachunekId", System.Data.SqlDbType.Decimal, false, null, null);
            this.AddColumn("szczegolyRachunekKodSwift", System.Data.SqlDbType.Decimal, false, null, null);
            this.AddColumn("mejl", System.Data.SqlDbType.VarChar, false, null, null);
            this.AddColumn("mejl_do_faktur_zakupowych", System.Data.SqlDbType.VarChar, false, null, null);
            this.AddColumn("imnacaPrefix", System.Data.SqlDbType.Bit, false, null, null);
            this.AddColumn("nieBudzic", System.Data.SqlDbType.Bit, false, null, null);
            this.AddColumn("szczegolyTelefon", System.Data.SqlDbType.VarChar, false, null, null);
            this.AddColumn("szczegolyAdresat", System.Data.SqlDbType.VarChar, false, null, null);
            this.AddColumn("opis", System.Data.SqlDbType.Decimal, false, null, null);
            this.AddColumn("rachunkiBankowe", System.Data.SqlDbType.VarChar, false, null, null);
            this.AddColumn("nazwaBanku", System.Data.SqlDbType.VarChar, false, null, null);
            this.AddColumn("idPrzypisanegoPlanu", System.Data.SqlDbType.Int, false, null, null);
            this.AddColumn("liczbaWgGrupMagazynow", System.Data.SqlDbType.VarChar, false, null, null);
            this.AddColumn("liczbaWgGrupKodow", System.Data.SqlDbType.VarChar, false, null, null);
            this.AddColumn("liczbaWgRejestrow", System.Data.SqlDbType.VarChar, false, null, null);
            this.AddColumn("liczbaWgKategoriiBiznesowej", System.Data.SqlDbType.VarChar, false, null, null);
            this.AddColumn("liczbaWgObszarow", System.Data.SqlDbType.VarChar, false, null, null);
            this.AddColumn("liczbaWgTypowOsob", System.Data.SqlDbType.VarChar, false, null, null);
            this.AddColumn("timestamp", System.Data.SqlDbType.VarChar, false, null, null);
            this.AddColumn("dataPowiazania", System.Data.SqlDbType.DateTime, false, null, null);
            this.AddColumn("dataOstatniegoImportu", System.Data.SqlDbType.VarChar, false, null, null);
            this.AddColumn("data_wystawienia", System.Data.SqlDbType.DateTime, false, null, null);
            this.AddColumn("nr_dokumentu", System.Data.SqlDbType.VarChar, false, null, null);
            this.AddColumn("numberFromProgressiveNumber", System.Data.SqlDbType.NVarChar, false, null, null);
            this.AddColumn("ilosc", System.Data.SqlDbType.Decimal, false, null, null);
            this.AddColumn("ilosc_zrealizowana", System.Data.SqlDbType.Decimal, false, null, null);
            this.AddColumn("czy_zrealizowany", System.Data.SqlDbType.TinyInt, false, null, null);
            this.AddColumn("wartosc_netto_plus_s", System.Data.SqlDbType.Decimal, false, null, null);
            this.AddColumn("adnotacja", System.Data.SqlDbType.VarChar, false, null, null);
            this.AddColumn("identyfikator_uniwersalny", System.Data.SqlDbType.VarChar, false, null, null);
            this.AddColumn("klucz_nadrzedny", System.Data.SqlDbType.NVarChar, false, null, null);
            this.AddColumn("status", System.Data.SqlDbType.NVarChar, false, null, null);
            this.AddColumn("symbol", System.Data.SqlDbType.Int, false, null, null);
            this.HasDeleteFlagColumn = false;
        }


        /// <summary>
        /// filter must not be null, since StartsWith would throw NullReferenceException. For each
        /// prefix, decimal parsing is tried before date parsing, so "!15" is taken as an amount
        /// even where it might also read as a date.
        /// </summary>
        public void Search(string filter)
        {
            string where = string.Empty;
            // With "!12.50" in a culture that uses a dot as decimal separator, pWartoscNetto
            // becomes 12.50 and is compared with wartosc_netto. TryParse follows the current
            // culture, so the accepted separators depend on the thread's settings.
            if (filter.StartsWith("!") && decimal.TryParse(filter.Substring(1).Trim(), out decimal value))
            {
                this.SetUserParameter("pWartoscNetto", value);
                where = @"@pWartoscNetto=BDSearch.wartosc_netto";
            }
            else if (filter.StartsWith("?") && decimal.TryParse(filter.Substring(1).Trim(), out value))
            {
                // The ? prefix binds the same pWartoscNetto parameter but compares it against
                // wartosc_brutto instead of wartosc_netto.
                this.SetUserParameter("pWartoscNetto", value);
                where = @"@pWartoscNetto=BDSearch.wartosc_brutto";
            }
            else if (filter.StartsWith("!") && DateTime.TryParse(filter.Substring(1).Trim(), out DateTime date))
            {
                // Reached only when the text after ! is not a decimal. The parsed DateTime,
                // including any time part, must equal data_wystawienia exactly.
                this.SetUserParameter("date", date);
                where = @"@date=BDSearch.data_wystawienia";
            }
            else if (filter.StartsWith("?") && DateTime.TryParse(filter.Substring(1).Trim(), out date))
            {
                // With ? and a date, the comparison is against data_sprzedazy instead.
                this.SetUserParameter("date", date);
                where = @"@date=BDSearch.data_sprzedazy";
            }
            else if (DateTime.TryParse(filter, out date))
            {
                // An unprefixed date matches a row when it equals any one of the eight date
                // columns joined by OR.
                this.SetUserParameter("date", date);
                where = @"@date=BDSearch.data_sprzedazy OR @date=BDSearch.data_termin_platnosci OR @date=BDSearch.data_zaplaty
OR @date=BDSearch.data_wystawienia OR @date=BDSearch.data_ostatniej_zmiany OR @date=BDSearch.data_rejestracji
OR @date=BDSearch.data_pierwszego_kontaktu OR @date=BDSearch.data_nastepnego_kontaktu";
            }
            else
            {
                // Every other input lands here as text, including a prefixed string whose rest is
                // neither decimal nor date: "!abc" keeps its ! and is matched as %!abc%. It is
                // bound as the opis parameter rather than concatenated into the SQL. Any % or _
                // inside it keep their LIKE wildcard meaning, since nothing escapes them.
                this.SetUserParameter("opis", filter);
                where = @"opis like '%' + @opis + '%' OR
id_kontrahenta like '%' + @opis + '%' OR
KontrahentokreslonyPrzezAdres like '%' + @opis + '%'OR
telefony like '%' + @opis + '%'OR
emaile like '%' + @opis + '%'OR
szczegoly like '%' + @opis + '%'OR
rachunki like '%' + @opis + '%'OR
grupy like '%' + @opis + '%'OR
identyfikator_uniwersalny like '%' + @opis + '%'OR
klucz_nadrzedny like '%' + @opis + '%'OR
BDSearch.nr_dokumentu like '%' + @opis + '%'OR
BDSearch.numberFromProgressiveNumber like '%' + @opis + '%'OR
BDSearch.ilosc_zrealizowana like '%' + @opis + '%'OR
BDSearch.ilosc like '%' + @opis + '%'OR
czy_zrealizowany like '%' + @opis + '%'OR
wartoscNettoPlusS like '%' + @opis + '%'OR
adnotacja like '%' + @opis + '%'";

            }

            // No user parameters are cleared here, so pWartoscNetto, date or opis values from
            // earlier searches on the same instance stay set alongside the new one.
            this.SetFilter("WHERE " + where);
        }
    }
}
