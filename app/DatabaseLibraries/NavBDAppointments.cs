/*
 * Describes an appointment table to the navigation base. It is keyed on ID, has no delete-flag
 * column and uses a page size of int.MaxValue. Its fifteen typed columns cover dates, an all-day
 * bit, reminder settings, recurrence and resource text. Nothing beyond the constructor is added,
 * so reads and writes go through the inherited members.
 */
namespace DatabaseLibraries
{
    using System.Data;
    using BaseClasses;

    public class NavBDAppointments : BaseNavigable
    {
        public NavBDAppointments()
            : base("AsixAppointments.dbo.Appointments", "ID", string.Empty)
        {
            this.PageSize = int.MaxValue;
            this.HasDeleteFlagColumn = false;
            this.AddColumn("ID", SqlDbType.Int);
            this.AddColumn("Attachment", SqlDbType.Int);
            this.AddColumn("StartDate", SqlDbType.SmallDateTime);
            this.AddColumn("EndDate", SqlDbType.SmallDateTime);
            this.AddColumn("AllDay", SqlDbType.Bit);
            this.AddColumn("ApplicationName", SqlDbType.NVarChar);
            this.AddColumn("Data", SqlDbType.NVarChar);
            this.AddColumn("Description", SqlDbType.NVarChar);
            this.AddColumn("Label", SqlDbType.Int);
            this.AddColumn("Reminder", SqlDbType.Int);
            this.AddColumn("ReminderValue", SqlDbType.Int);
            this.AddColumn("RecurrenceInfo", SqlDbType.NVarChar);
            this.AddColumn("ResourceIds", SqlDbType.NVarChar);
            this.AddColumn("Status", SqlDbType.NVarChar);
            this.AddColumn("Subject", SqlDbType.NVarChar);
        }
    }
}
