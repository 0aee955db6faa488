/*
 * Maps the SchedulerEvents table of calendar events and builds its row filter from a
 * CFiltrEventow. Reads and deletes go by the IdAutoInc key or by Guid. SetFilter turns each active
 * part of the filter into an "and" fragment. The date range is passed as SQL parameters, while the
 * subject, user and contractor ids are written into the text. It then strips the leading connector
 * and hands the result to the base SetFilter.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using BaseClasses.Helpers;

namespace DatabaseLibraries
{
    public class NavBDSchedulerEvents : BaseNavigable
    {
        public NavBDSchedulerEvents()
            : base("SchedulerEvents", "IdAutoInc", string.Empty)
        {
            // Int32.MaxValue as the page size puts all matching events on one page, and the table
            // is marked as having no delete-flag column.
            PageSize = Int32.MaxValue;
            HasDeleteFlagColumn = false;
            AddColumn("IdAutoInc", System.Data.SqlDbType.Int);
            AddColumn("Guid", System.Data.SqlDbType.UniqueIdentifier);
            AddColumn("Type", System.Data.SqlDbType.Int);
            AddColumn("StartDate", System.Data.SqlDbType.DateTime);
            AddColumn("EndDate", System.Data.SqlDbType.DateTime);
            AddColumn("AllDay", System.Data.SqlDbType.Bit);
            AddColumn("Subject", System.Data.SqlDbType.NVarChar);
            AddColumn("Location", System.Data.SqlDbType.NVarChar);
            AddColumn("Description", System.Data.SqlDbType.NVarChar);
            AddColumn("Status", System.Data.SqlDbType.Int);
            AddColumn("Label", System.Data.SqlDbType.Int);
            AddColumn("ResourceId", System.Data.SqlDbType.Int);
            AddColumn("RecurrenceInfo", System.Data.SqlDbType.NVarChar);
            AddColumn("ReminderInfo", System.Data.SqlDbType.NVarChar);
            AddColumn("ContactInfo", System.Data.SqlDbType.NVarChar);
            AddColumn("IdPodmiotu", System.Data.SqlDbType.Int);
            AddColumn("IdOperatorMutacji", System.Data.SqlDbType.Int);
            AddColumn("IdKontrahenta", System.Data.SqlDbType.Int);
            AddColumn("IdSchedulerEventType", System.Data.SqlDbType.Int);
            AddColumn("IdPodmiotKP", System.Data.SqlDbType.Int);
            AddColumn("IdWyborki", System.Data.SqlDbType.Int);
            AddColumn("IdKontrahentaGlownego", System.Data.SqlDbType.Int);
            AddColumn("IdKontrahentaKP", System.Data.SqlDbType.Int);
            AddColumn("IdUzytkownika", System.Data.SqlDbType.Int);
            AddColumn("IdUzytkownikiKP", System.Data.SqlDbType.Int);
            AddColumn("InklinacjaInfo", System.Data.SqlDbType.Int);
            AddColumn("IdSchedulerEventStatus", System.Data.SqlDbType.Int);
            AddColumn("IdSchedulerEventPostepZadania", System.Data.SqlDbType.Int);
            AddColumn("IdSchedulerEventPriorytet", System.Data.SqlDbType.Int);
            AddColumn("IdOperatorWykonujacy", System.Data.SqlDbType.Int);
            AddColumn("IdSchedulerEventRejon", System.Data.SqlDbType.Int);
            AddColumn("IdOferty", System.Data.SqlDbType.Int);
            AddColumn("IdFormatkiOferty", System.Data.SqlDbType.Int);
            AddColumn("IdTowaru", System.Data.SqlDbType.Int);
            AddColumn("IdFormatki", System.Data.SqlDbType.Int);
            AddColumn("IdTrybSyncCalendarEvent", System.Data.SqlDbType.Int);
            AddColumn("IntegrationState", System.Data.SqlDbType.Int);
            AddColumn("CalendarEventID", System.Data.SqlDbType.NVarChar);

        }

        /// <summary>
        /// When no event has this id, indexing Rows[0] throws instead of returning null.
        /// </summary>
        public System.Data.DataRow DajEvent(int id)
        {
            return GetRow(id).Tables[TableName].Rows[0];
        }

        public System.Data.DataRow DajEvent(System.Guid guid)
        {
            return GetRow("Guid", guid).Tables[TableName].Rows[0];
        }

        /// <summary>
        /// The integer id is formatted into the DELETE, and an id with no row simply matches
        /// nothing.
        /// </summary>
        public void UsunEvent(int id)
        {
            ExecuteQuery(string.Format(@"DELETE FROM {0} WHERE {0}.IdAutoInc = {1}", this.TableName, id));
        }

        /// <summary>
        /// The filter string is rebuilt from empty on every call. When no part of the filter is
        /// active, an empty string is passed to the base SetFilter.
        /// </summary>
        public void SetFilter(BaseClasses.Filters.CFiltrEventow filtr)
        {
            string filter = string.Empty;

            if (filtr.StatusDatyOdDo == BaseClasses.Enums.Filtr.Status.Aktywny)
            {
                // Only the date part of DataOd is kept, so the range starts at midnight of that
                // day, inclusive.
                var dataOd = filtr.DataOd.Date;
                // Adding one day takes in all of DataDo. For example, DataDo 2024-03-05 14:00
                // gives 2024-03-06 00:00, and the bound below is exclusive, so an event that
                // starts exactly at that midnight does not match.
                var dataDo = filtr.DataDo.Date.AddDays(1);

                filter += " and " + TableName + ".StartDate >= @FilterDateFrom";
                filter += " and " + TableName + ".StartDate < @FilterDateTo";

                // User parameters are cleared only in this branch, just before the two date
                // parameters are set.
                ClearUserParameters();
                SetUserParameter("@FilterDateFrom", dataOd);
                SetUserParameter("@FilterDateTo", dataDo);
            }

            // Example with subject 5 and user 7 active and dates inactive: the string becomes "
            // and SchedulerEvents.IdPodmiotu = 5 and SchedulerEvents.IdUzytkownika = 7". The steps
            // below reduce it to "SchedulerEvents.IdPodmiotu = 5 and SchedulerEvents.IdUzytkownika
            // = 7".
            if (filtr.StatusPodmiot == BaseClasses.Enums.Filtr.Status.Aktywny)
                filter += " and " + TableName + ".IdPodmiotu = " + filtr.IdPodmiotu;
            if (filtr.StatusUzytkownik == BaseClasses.Enums.Filtr.Status.Aktywny)
                filter += " and " + TableName + ".IdUzytkownika = " + filtr.IdUzytkownika;
            if (filtr.StatusKontrahent == BaseClasses.Enums.Filtr.Status.Aktywny)
                filter += " and " + TableName + ".IdKontrahenta = " + filtr.IdKontrahenta;

            // The fragments are joined with lowercase " and ", which this case-sensitive Replace
            // does not touch. Trim removes the leading space, so the StartsWith check below strips
            // the leading "and ".
            filter = filter.Trim().Replace(" AND", "");
            if (filter.StartsWith("and "))
                filter = filter.Substring(4);

            base.SetFilter(filter);
        }

    }
}
