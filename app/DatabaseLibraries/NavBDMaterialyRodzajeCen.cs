/*
 * Reads price types from the RodzajeCen table through BaseNavigable: the constructor registers the
 * table, its IdRodzaju key and the columns, and DajRodzajeCen then returns them as one DataTable
 * sorted by OrdinalNumber.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using CommonClasses.Interfaces;

namespace DatabaseLibraries
{
    /// <summary>
    /// Price types, loaded unpaged, with no delete flag column.
    /// </summary>
    public class NavBDMaterialyRodzajeCen : BaseNavigable
    {
        public NavBDMaterialyRodzajeCen()
            : base("RodzajeCen", "IdRodzaju", string.Empty)
        {
            HasDeleteFlagColumn = false;
            // This is why the single FirstPage call in DajRodzajeCen yields every row rather than
            // only the first page.
            PageSize = Int32.MaxValue;

            // Ceny filters in NavBDMaterialyCenyBezRodzaju find IdRodzaju by matching this Guid in
            // their subqueries.
            AddColumn("Guid", SqlDbType.UniqueIdentifier, false, null, null);
            AddColumn("IdRodzaju", SqlDbType.Int, false, null, null);
            AddColumn("OrdinalNumber", SqlDbType.Int, false, null, null);
            AddColumn("Nazwa", SqlDbType.NVarChar, false, null, null);
            AddColumn("Info", SqlDbType.NVarChar, false, null, null);
            AddColumn("id_Symbol_Waluty", SqlDbType.Int, false, null, null);
            AddColumn("Domyslny", SqlDbType.Bit, false, null, null);
            AddColumn("Grupa", SqlDbType.NVarChar, false, null, null);
            AddColumn("DomyslnaStawkaVAT", SqlDbType.Int, false, null, null);
            AddColumn("Aktywny", SqlDbType.Bit, false, null, null);
        }

        public DataTable DajRodzajeCen()
        {
            // The highest OrdinalNumber comes first, so a type numbered 5 is listed before one
            // numbered 2.
            return FirstPage("OrdinalNumber", SortingDirection.Descending);
        }
    }
}
