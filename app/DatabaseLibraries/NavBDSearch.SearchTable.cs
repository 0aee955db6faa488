/*
 * Runs a quick search over the Search source and picks the kind of match from the shape of the
 * typed text. The constructor maps the columns read from Search and passes dbo as the key column.
 * Search tests the text in this order: a "%" or "#" prefix followed by an amount, the same
 * prefixes followed by a date, a bare date, and finally plain text. It then stores one filter,
 * with its value as a user parameter.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using BaseClasses.Filters;
using BaseClasses.Helpers;
using Newtonsoft.Json;

namespace DatabaseLibraries
{
    public class NavBDSearch : BaseNavigable
    {
        public NavBDSearch()
            : base("Search", "dbo", string.Empty)
        {
            this.PageSize = Int32.MaxValue;
            // dbo is both the key column given to the base constructor and the first mapped
            // column.
            AddColumn("dbo", SqlDbType.Int);
            AddColumn("Type", SqlDbType.VarChar);
            AddColumn("IdAutoInc", SqlDbType.Int);
            AddColumn("IdPodmiotu", SqlDbType.Int);
            AddColumn("IdKontrahenta", SqlDbType.Int);
            AddColumn("IdKontrahentaGlownego", SqlDbType.Int);
            AddColumn("Symbol", SqlDbType.VarChar);
            AddColumn("NumerDokumentu", SqlDbType.VarChar);
            AddColumn("DataWystawienia", SqlDbType.DateTime);
            AddColumn("DataSprzedazy", SqlDbType.DateTime);
            AddColumn("TerminPlatnosci", SqlDbType.DateTime);
            AddColumn("Subiekt", SqlDbType.NVarChar);
            AddColumn("Marza", SqlDbType.VarChar);
            AddColumn("Koszt", SqlDbType.VarChar);
            AddColumn("Masa", SqlDbType.Decimal);
            AddColumn("WartoscRabatu", SqlDbType.Decimal);
            AddColumn("WartoscTowarow", SqlDbType.Decimal);
            AddColumn("WartoscDokumentu", SqlDbType.VarChar);
            AddColumn("WartoscDokumentuZaplacono", SqlDbType.VarChar);
            AddColumn("MaZaplacone", SqlDbType.Bit);
            AddColumn("ZaplaconoCaloscDokumentu", SqlDbType.Bit);
            AddColumn("WersjaXML", SqlDbType.VarChar);
            AddColumn("KodKontrahenta", SqlDbType.VarChar);
            AddColumn("Portal", SqlDbType.Decimal);
            AddColumn("PortalWyslano", SqlDbType.VarChar);
            AddColumn("PortalOtrzymane", SqlDbType.VarChar);
            AddColumn("PortalStatus", SqlDbType.Int);
            AddColumn("Opekun", SqlDbType.VarChar);
            AddColumn("Osoba", SqlDbType.VarChar);
            AddColumn("EmailPracownika", SqlDbType.VarChar);
            AddColumn("TelefonPracownika", SqlDbType.VarChar);
            AddColumn("TelefonBiuraPracownika", SqlDbType.VarChar);
            AddColumn("TelefonFaksuPracownika", SqlDbType.VarChar);
            AddColumn("KomentarzOperacji", SqlDbType.VarChar);
            AddColumn("TerminRealizacjiOperacji", SqlDbType.DateTime);
            AddColumn("KodPocztowy", SqlDbType.VarChar);
            AddColumn("DataRozpoczeciaOperacji", SqlDbType.DateTime);
            AddColumn("Miejscowosc", SqlDbType.VarChar);
            AddColumn("Opis", SqlDbType.NVarChar);
            AddColumn("Wartosc", SqlDbType.Decimal);
            AddColumn("DoRozliczenia", SqlDbType.Decimal);
            AddColumn("MagazynID", SqlDbType.TinyInt);
            AddColumn("LimitKontrahenta", SqlDbType.Decimal);
            AddColumn("ReferencePansoftu", SqlDbType.VarChar);
            AddColumn("Ulica", SqlDbType.VarChar);
            AddColumn("Imie", SqlDbType.NVarChar);
            AddColumn("Nazwa", SqlDbType.NVarChar);
            AddColumn("IdKontaKoncowego", SqlDbType.Int);
            HasDeleteFlagColumn = false;
        }

        public void Search(string filter)
        {
            var query = String.Empty;
            // filter must not be null, since StartsWith is called on it directly. The amount test
            // comes before the date test, so "%250" is read as the amount 250 and yields the
            // condition that either document value is below 250.
            if (filter.StartsWith("%") && decimal.TryParse(filter.Substring(1).Trim(), out decimal dec))
            {
                SetUserParameter("@FilterString", dec);
                query = "KontrahentWartoscDokumentu < @FilterString or KontrahentWartoscDokumentuZaplacono < @FilterString";
            }
            else if (filter.StartsWith("#") && decimal.TryParse(filter.Substring(1).Trim(), out dec))
            {
                SetUserParameter("@FilterString", dec);
                query = "KontrahentWartoscDokumentu > @FilterString or KontrahentWartoscDokumentuZaplacono > @FilterString";
            }
            else if (filter.StartsWith("%") && DateTime.TryParse(filter.Substring(1).Trim(), out DateTime date2))
            {
                SetUserParameter("@FilterDate", date2);
                query = "KontrahentTerminPlatnosci < @FilterDate";
            }
            else if (filter.StartsWith("#") && DateTime.TryParse(filter.Substring(1).Trim(), out DateTime date3))
            {
                SetUserParameter("@FilterDate", date3);
                query = "KontrahentTerminPlatnosci > @FilterDate";
            }
            else if (DateTime.TryParse(filter, out DateTime date))
            {
                SetUserParameter("@FilterDate", date);
                query = "KontrahentTerminPlatnosci = @FilterDate";
            }
            else
            {
                // Any other text, including a "#" or "%" prefix that parsed as neither amount nor
                // date, is compared whole against Symbol and NumerDokumentu. Because the
                // comparison uses "=", characters like "%" are not treated as wildcards.
                SetUserParameter("@FilterString", filter);
                query = "Symbol = @FilterString or NumerDokumentu = @FilterString";
            }

            // Exactly one branch above runs, so the filter always holds one kind of condition.
            SetFilter(query);
        }
        
    }
}
