/*
 * Declares a receiver that displays global search results passed to it as a DataTable.
 */
using System.Data;

namespace BaseClasses.Interfaces.Functional
{
    public interface IGlobalSearch
    {
        void DisplaySearchResults(DataTable table);
    }
}
