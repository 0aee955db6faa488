/*
 * Maps the obi_HistoriaCenZakupu purchase price history and narrows it with an invoice filter.
 * SetFilter builds a WHERE fragment from the active parts of a CFiltrFaktur, binds the date bounds
 * as user parameters and passes the fragment to the base SetFilter.
 */
using BaseClasses.Filters;
using System;
using System.Data;

namespace DatabaseLibraries
{
    public class NavBDHistoriaCenZakupu : BaseNavigable
    {
        #region NavBDHistoriaCenZakupu - Constructor

        public NavBDHistoriaCenZakupu() : base("obi_HistoriaCenZakupu", "ID_Kontrahenta", string.Empty)
        {
            HasDeleteFlagColumn = false;
            AddColumn("ID_Kontrahenta", SqlDbType.Int);
            AddColumn("ID_RodzajDokumentu", SqlDbType.VarChar);
            AddColumn("ID_Faktury", SqlDbType.Int);
            AddColumn("ID_Pozycji", SqlDbType.Int);
            AddColumn("Nazwa_kontrahenta", SqlDbType.VarChar);
            AddColumn("Nazwa_waluty", SqlDbType.VarChar);
            AddColumn("Nazwa_towaru", SqlDbType.VarChar);
            AddColumn("Data_wystawienia", SqlDbType.DateTime);
            AddColumn("Forma_platnosci", SqlDbType.VarChar);
            AddColumn("Cena_netto_waluta", SqlDbType.Money);
            AddColumn("ID_SlownikJm", SqlDbType.Int);
            AddColumn("Cena_netto_deklarowana", SqlDbType.Money);
            AddColumn("jednostka_miary", SqlDbType.VarChar);
            AddColumn("Cena_sprzedazy_zewnetrzna", SqlDbType.VarChar);
            AddColumn("ID_Waluta", SqlDbType.Decimal);
            AddColumn("ID_Uzytkownik", SqlDbType.Int);
            AddColumn("NumerFaktury", SqlDbType.Decimal, true);
        }

        #endregion NavBDHistoriaCenZakupu - Constructor

        #region Public Procedures

        /// <summary>
        /// Ustawia filtr na podstawie podanego filtra
        /// </summary>
        public void SetFilter(CFiltrFaktur filtr)
        {
            // The fragment uses the aliases f and h, so the base query must define both. Each
            // active part appends its own condition.
            string sql = string.Empty;
            if (filtr.StatusDatyOdDo == BaseClasses.Enums.Filtr.Status.Aktywny)
            {
                // Only document types below 2 with a positive Flaga count here, and this
                // restriction exists only while the date range is active.
                sql += "f.Typ_dokumentu<";
                sql += "2 and f.Flaga >0 ";
                sql += "AND h.Data_wystawienia >= @Data_od AND h.Data_wystawienia < @Data_do ";
                SetUserParameter("Data_od", filtr.DataOd.Date);
                // Data_do is midnight after DataDo and is compared with <, so the whole DataDo day
                // is included whatever its time part. DataOd loses its time through Date.
                SetUserParameter("Data_do", filtr.DataDo.Date.AddDays(1));
            }
            if (filtr.StatusKontrahent == BaseClasses.Enums.Filtr.Status.Aktywny)
            {
                // If the date part is inactive, this clause starts the fragment with an AND that
                // is removed below.
                sql += " AND h.ID_Kontrahenta = " + filtr.IdKontrahenta;
            }
            if (filtr.StatusPodmiot == BaseClasses.Enums.Filtr.Status.Aktywny)
            {
                sql += " AND h.ID_Podmiotu = " + filtr.IdPodmiotu;
            }
            sql = sql.Trim().Replace("%", "%%");
            // Trim turns a leading " AND" into "AND ", and Substring(4) cuts it off. If nothing is
            // active, the empty fragment goes to the base SetFilter unchanged.
            if (sql.StartsWith("AND"))
            {
                sql = sql.Substring(4);
            }
            base.SetFilter(sql);
        }

        #endregion Public Procedures
    }
}
