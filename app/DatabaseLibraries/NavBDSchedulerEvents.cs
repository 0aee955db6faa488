/*
 * Maps the BDSchedulerEvents table of calendar events. It fetches single events by id or Guid,
 * deletes by id, and builds a WHERE clause from a CFiltrEventow object. SetFilter checks four
 * independent switches on the filter, each adding an AND condition for date range, Odniesienie,
 * user or contractor. It then rewrites the leading AND into WHERE and hands the result to the base
 * class. Only the date bounds travel as user parameters; the three id values are concatenated into
 * the SQL text.
 */
using System;
using System.Data;
using BaseClasses.Enums;
using BaseClasses.Filters;
using BaseClasses.Helpers;

namespace DatabaseLibraries
{
    public class NavBDSchedulerEvents : BaseNavigable
    {
        public NavBDSchedulerEvents() : base("BDSchedulerEvents", "id", string.Empty)
        {
            this.PageSize = int.MaxValue;
            this.HasDeleteFlagColumn = false;
            this.AddColumn("id", System.Data.SqlDbType.Int, false, null, null);
            this.AddColumn("Guid", System.Data.SqlDbType.UniqueIdentifier, false, null, null);
            this.AddColumn("unid_dok", System.Data.SqlDbType.Int, false, null, null);
            this.AddColumn("Odniesienie", System.Data.SqlDbType.DateTime, false, null, null);
            this.AddColumn("data_i_czas_spotkania", System.Data.SqlDbType.DateTime, false, null, null);
            this.AddColumn("cale_dni", System.Data.SqlDbType.Bit, false, null, null);
            this.AddColumn("Temat", System.Data.SqlDbType.NVarChar, false, null, null);
            this.AddColumn("Lokalizacja", System.Data.SqlDbType.NVarChar, false, null, null);
            this.AddColumn("Opis", System.Data.SqlDbType.NVarChar, false, null, null);
            this.AddColumn("Stan", System.Data.SqlDbType.Int, false, null, null);
            this.AddColumn("OryginalnaTrasaUp", System.Data.SqlDbType.Int, false, null, null);
            this.AddColumn("OryginalnaTrasaDo", System.Data.SqlDbType.Int, false, null, null);
            this.AddColumn("tekstPrzypomnienia", System.Data.SqlDbType.NVarChar, false, null, null);
            this.AddColumn("DataWzorcowa", System.Data.SqlDbType.NVarChar, false, null, null);
            this.AddColumn("DataAktualna", System.Data.SqlDbType.NVarChar, false, null, null);
            this.AddColumn("IDKontrahenta", System.Data.SqlDbType.Int, false, null, null);
            this.AddColumn("IdUzytkownika", System.Data.SqlDbType.Int, false, null, null);
            this.AddColumn("id_typu", System.Data.SqlDbType.Int, false, null, null);
            this.AddColumn("staraLokalizacja", System.Data.SqlDbType.Int, false, null, null);
            this.AddColumn("wszedyPlatnosci", System.Data.SqlDbType.Int, false, null, null);
            this.AddColumn("terminPlatnosci", System.Data.SqlDbType.Int, false, null, null);
            this.AddColumn("wszystkieCentraKosztow", System.Data.SqlDbType.Int, false, null, null);
            this.AddColumn("centrumKosztow", System.Data.SqlDbType.Int, false, null, null);
            this.AddColumn("wszystkieKursyValut", System.Data.SqlDbType.Int, false, null, null);
            this.AddColumn("kursValut", System.Data.SqlDbType.Int, false, null, null);
            this.AddColumn("wszystkieStatusyRealizacji", System.Data.SqlDbType.Int, false, null, null);
            this.AddColumn("staryStatusRealizacji", System.Data.SqlDbType.Int, false, null, null);
            this.AddColumn("wszystkieMagazyny", System.Data.SqlDbType.Int, false, null, null);
            this.AddColumn("starycentrumKosztow", System.Data.SqlDbType.Int, false, null, null);
            this.AddColumn("wszystkiePracownicy", System.Data.SqlDbType.Int, false, null, null);
            this.AddColumn("Id_osoby", System.Data.SqlDbType.Int, false, null, null);
            this.AddColumn("IDZadania", System.Data.SqlDbType.Int, false, null, null);
            this.AddColumn("wszystkieLokalizacje", System.Data.SqlDbType.Int, false, null, null);
            this.AddColumn("lokalizacja", System.Data.SqlDbType.Int, false, null, null);
            this.AddColumn("IdMagazynu", System.Data.SqlDbType.Int, false, null, null);
            this.AddColumn("IdStosowanegoRabatu", System.Data.SqlDbType.Int, false, null, null);
            this.AddColumn("Rabat", System.Data.SqlDbType.Int, false, null, null);
            this.AddColumn("nazwaKontrahenta", System.Data.SqlDbType.NVarChar, false, null, null);
        }

        public System.Data.DataRow DajEvent(int id)
        {
            // GetRow on the id key; if no event has this id, Rows[0] throws
            // IndexOutOfRangeException.
            return GetRow(id).Tables[TableName].Rows[0];
        }
        public System.Data.DataRow DajEvent(System.Guid guid)
        {
            return GetRow("Guid", guid).Tables[TableName].Rows[0];
        }
        public void UsunEvent(int id)
        {
            // Goes through the base ExecuteQuery with a command text formatted from the table name
            // and id, so no connection is opened or closed here.
            ExecuteQuery(string.Format("FIjXHo fLQsaXSrgQuStHvhijJniG QJTFqVEwErxgCzNLjiitRFuuEcaeRXkbbwQDSg {1} QZX \"{0}\" FDf id RiHApuWtcsGaZIie", TableName, id));
        }
        public void SetFilter(CFiltrEventow filtr)
        {
            string filter = string.Empty;
            if (filtr.StatusDatyOdDo == Filtr.Status.Aktywny)
            {
                // Both bounds are cut to midnight and the upper one moved forward a day, so the
                // whole DataDo day is covered. DataOd at 14:00 on day D becomes D 00:00, and
                // DataDo at 09:00 on day E becomes 00:00 of the day after E. The strict > and <
                // comparisons then keep events between those two instants.
                DateTime from = filtr.DataOd.Date;
                DateTime to = filtr.DataDo.Date.AddDays(1);
                filter += " AND " + TableName + ".data_i_czas_spotkania>@pDataOd ";
                filter += " AND " + TableName + ".data_i_czas_spotkania<@pDataDo ";
                // User parameters are cleared only in this branch, so when the date range is
                // inactive any parameters set earlier on this instance stay in place.
                this.ClearUserParameters();
                this.SetUserParameter("pDataOd", from);
                this.SetUserParameter("pDataDo", to);
            }
            if (filtr.StatusPodmiot == Filtr.Status.Aktywny)
            {
                // Every condition starts with " AND ", so any subset of active switches joins into
                // a valid chain before the first AND is rewritten below.
                filter += " AND " + TableName + ".Odniesienie=" + filtr.IdPodmiotu;
            }
            if (filtr.StatusUzytkownik == Filtr.Status.Aktywny)
            {
                filter += " AND " + TableName + ".IdUzytkownika=" + filtr.IdUzytkownika;
            }
            if (filtr.StatusKontrahent == Filtr.Status.Aktywny)
            {
                filter += " AND " + TableName + ".IDKontrahenta=" + filtr.IdKontrahenta;
            }
            // Trimming removes the leading space so the check below sees "AND". With only the user
            // switch on and IdUzytkownika 7, " AND BDSchedulerEvents.IdUzytkownika=7" becomes
            // "WHERE BDSchedulerEvents.IdUzytkownika=7", because Substring(3) keeps the space
            // after AND.
            filter = filter.Trim();
            if (filter.StartsWith("AND"))
            {
                filter = "WHERE" + filter.Substring(3);
            }
            // When no switch is active the filter is the empty string, and that is what the base
            // SetFilter receives.
            base.SetFilter(filter);
        }
    }
}
