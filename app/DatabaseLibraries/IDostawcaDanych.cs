/*
 * Supplies all of its data at once as a DataView, which callers can bind or filter.
 */
using System.Data;
namespace DatabaseLibraries
{
    public interface IDostawcaDanych
    {
        DataView GetAllData();
    }
}
