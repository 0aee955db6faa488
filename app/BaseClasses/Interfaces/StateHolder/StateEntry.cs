using System.Data;

namespace BaseClasses.Interfaces.StateHolder
{
    /// <summary>
    /// A stored table with the time stamp it was stored at.
    /// </summary>
    public class StateEntry
    {
        public DataTable Table { get; set; }

        public string TimeStamp { get; set; }
    }
}
