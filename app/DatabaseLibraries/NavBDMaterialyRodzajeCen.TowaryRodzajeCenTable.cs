/*
 * Lists price types from Towary_RodzajeCen, each with a GUID, a numeric ID, a code, a name and an
 * active flag.
 */
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using System.Data;

namespace DatabaseLibraries
{
    public class NavBDMaterialyRodzajeCen : BaseNavigable
    {
        public NavBDMaterialyRodzajeCen() : base("Towary_RodzajeCen", "ID#", "")
        {
            HasDeleteFlagColumn = false;
            PageSize = int.MaxValue;
            AddColumn("GUID", SqlDbType.UniqueIdentifier, false);
            AddColumn("ID#", SqlDbType.Int, false);
            AddColumn("ID", SqlDbType.Int, false);
            AddColumn("Kod", SqlDbType.NVarChar, false);
            AddColumn("Nazwa", SqlDbType.NVarChar, false);
            AddColumn("Aktywny", SqlDbType.Bit, false);
        }

        public DataTable DajRodzajeCen()
        {
            // Asks for the first page sorted by ID ascending. No Aktywny filter is set here, so
            // this class does not exclude inactive types.
            return this.FirstPage("ID", CommonClasses.Interfaces.SortingDirection.Ascending);
        }
    }
}
