/*
 * Declares Appointment, which has only an empty constructor.
 */
namespace DatabaseLibraries.DatabaseObjectProvider.Appointment
{
    public class Appointment
    {
        public Appointment()
        {
        }
    }
}
