/*
 * Maps the obi_HistoriaCenSprzedazy sales price history and lets callers narrow it with an invoice
 * filter. SetFilter turns the active parts of a CFiltrFaktur into a WHERE fragment, registers the
 * date bounds as user parameters and passes the fragment to the base SetFilter.
 */
using BaseClasses.Filters;
using System;
using System.Data;

namespace DatabaseLibraries
{
    public class NavBDHistoriaCenSprzedazy : BaseNavigable
    {
        #region NavBDHistoriaCenSprzedazy - Constructor

        public NavBDHistoriaCenSprzedazy() : base("obi_HistoriaCenSprzedazy", "ID_Kontrahenta", string.Empty)
        {
            HasDeleteFlagColumn = false;
            AddColumn("ID_Kontrahenta", SqlDbType.Int);
            AddColumn("ID_RodzajDokumentu", SqlDbType.VarChar);
            AddColumn("ID_Faktury", SqlDbType.Int);
            AddColumn("ID_Pozycji", SqlDbType.Int);
            AddColumn("Nazwa_kontrahenta", SqlDbType.VarChar);
            AddColumn("Nazwa_towaru", SqlDbType.VarChar);
            AddColumn("Data_wystawienia", SqlDbType.DateTime);
            AddColumn("Forma_platnosci", SqlDbType.VarChar);
            AddColumn("Nazwa_waluty", SqlDbType.VarChar);
            AddColumn("Cena_netto_waluta", SqlDbType.Money);
            AddColumn("ID_SlownikJm", SqlDbType.Int);
            AddColumn("Cena_netto_deklarowana", SqlDbType.Money);
            AddColumn("jednostka_miary", SqlDbType.VarChar);
            AddColumn("Cena_sprzedazy_zewnetrzna", SqlDbType.VarChar);
            AddColumn("ID_Waluta", SqlDbType.Decimal);
            AddColumn("ID_Uzytkownik", SqlDbType.Int);
            AddColumn("NumerFaktury", SqlDbType.Decimal, true);
        }

        #endregion NavBDHistoriaCenSprzedazy - Constructor

        #region Public Procedures

        public void SetFilter(CFiltrFaktur filtr)
        {
            // The fragment uses the aliases f and h, so it only works in a query that defines
            // both. Each active part of the filter appends its own condition.
            string sql = string.Empty;
            if (filtr.StatusDatyOdDo == BaseClasses.Enums.Filtr.Status.Aktywny)
            {
                // Document types 2 through 6 with a positive Flaga are required only together with
                // the date range. When the date part is off, no type condition applies.
                sql += "f.Typ_dokumentu";
                sql += ">=2 AND f.Typ_dokumentu<7 and f.Flaga >0 ";
                sql += "AND h.Data_wystawienia >= @Data_od AND h.Data_wystawienia < @Data_do ";
                SetUserParameter("Data_od", filtr.DataOd.Date);
                // The upper bound is midnight of the day after DataDo, compared with <. Any time
                // on the DataDo day is therefore still included, and Date drops any time part of
                // DataOd.
                SetUserParameter("Data_do", filtr.DataDo.Date.AddDays(1));
            }
            if (filtr.StatusKontrahent == BaseClasses.Enums.Filtr.Status.Aktywny)
            {
                // When the date part is off, this clause opens the fragment with an AND that is
                // stripped below.
                sql += " AND h.ID_Kontrahenta = " + filtr.IdKontrahenta;
            }
            if (filtr.StatusPodmiot == BaseClasses.Enums.Filtr.Status.Aktywny)
            {
                sql += " AND h.ID_Podmiotu = " + filtr.IdPodmiotu;
            }
            sql = sql.Trim().Replace("%", "%%");
            // After Trim, a fragment that began with " AND" starts with "AND ", and Substring(4)
            // removes those four characters. With every part inactive the fragment stays empty,
            // and an empty filter is passed on.
            if (sql.StartsWith("AND"))
            {
                sql = sql.Substring(4);
            }
            base.SetFilter(sql);
        }

        #endregion Public Procedures
    }
}
