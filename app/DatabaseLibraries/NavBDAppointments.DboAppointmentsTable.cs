/*
 * Describes the dbo.Appointments table to the base navigation class, with AppointmentID as the
 * key, and adds no queries of its own.
 */
namespace DatabaseLibraries
{
    using System.Data;

    public class NavBDAppointments : BaseNavigable
    {
        public NavBDAppointments() : base("dbo.Appointments", "AppointmentID", string.Empty)
        {
            // A page size of int.MaxValue lets the whole appointment table load as one page.
            PageSize = int.MaxValue;
            HasDeleteFlagColumn = false;
            // Fifteen columns are registered. Ids and kinds are Int, StartDate and EndDate are
            // SmallDateTime, AllDay is Bit, and text such as Subject, ReminderInfo, RecurrenceInfo
            // and GUID is NVarChar.
            this.AddColumn("AppointmentID", SqlDbType.Int, false);
            this.AddColumn("EventType", SqlDbType.Int, false);
            this.AddColumn("StartDate", SqlDbType.SmallDateTime, false);
            this.AddColumn("EndDate", SqlDbType.SmallDateTime, false);
            this.AddColumn("AllDay", SqlDbType.Bit, false);
            this.AddColumn("Subject", SqlDbType.NVarChar, false);
            this.AddColumn("Location", SqlDbType.NVarChar, false);
            this.AddColumn("Description", SqlDbType.NVarChar, false);
            this.AddColumn("Status", SqlDbType.Int, false);
            this.AddColumn("Label", SqlDbType.Int, false);
            this.AddColumn("ResourceID", SqlDbType.Int, false);
            this.AddColumn("ReminderInfo", SqlDbType.NVarChar, false);
            this.AddColumn("RecurrenceInfo", SqlDbType.NVarChar, false);
            this.AddColumn("TimeZoneId", SqlDbType.NVarChar, false);
            this.AddColumn("GUID", SqlDbType.NVarChar, false);
        }
    }
}
