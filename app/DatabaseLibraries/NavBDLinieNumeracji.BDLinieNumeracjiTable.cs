/*
 * Declares the BD_LinieNumeracji column layout for BaseNavigable, with a switch that decides
 * whether HasDeleteFlagColumn is turned off.
 */
using System.Data;

namespace DatabaseLibraries
{
    public class NavBDLinieNumeracji : BaseNavigable
    {
        #region Konstruktory

        public NavBDLinieNumeracji(bool includeDeletedEntries = false) : base("BD_LinieNumeracji", 
            "Id", 
            string.Empty)
        {
            // The columns CLiniaNumeracji reads and writes.
            AddColumn("Id", SqlDbType.Int, false);
            AddColumn("LP", SqlDbType.Int, false);
            AddColumn("Guid", SqlDbType.UniqueIdentifier, false);
            AddColumn("Nazwa", SqlDbType.NVarChar, false);
            AddColumn("Znacznik", SqlDbType.NVarChar, false);
            AddColumn("Domyslna", SqlDbType.Bit, false);
            AddColumn("Usuniety", SqlDbType.Bit, false);

            // When includeDeletedEntries is true, HasDeleteFlagColumn is set to false; otherwise
            // the constructor keeps the base class's value.
            if (includeDeletedEntries)
            {
                HasDeleteFlagColumn = false;
            }
        }

        #endregion
    }
}
