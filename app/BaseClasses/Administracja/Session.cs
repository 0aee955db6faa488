using System;

namespace BaseClasses.Administracja
{
    /// <summary>
    /// One sign-in of the program, as CBDSesja records it in the Sesja table.
    /// </summary>
    public class Session
    {
        public int ID { get; set; }

        public string ComputerUserName { get; set; }

        public string CompterName { get; set; }

        public string IPAddress { get; set; }

        public DateTime LogOn { get; set; }

        public string AppUserName { get; set; }

        public string ProgrammID { get; set; }

        public string AppVersion { get; set; }
    }
}
