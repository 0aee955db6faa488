/*
 * Declares an empty Appointment class with only a parameterless constructor.
 */
namespace DatabaseLibraries.DatabaseObjectProvider.Appointment
{
    public class Appointment
    {

        public Appointment() { }
          
    }
}
