/*
 * Lets a data source take a date filter that narrows what it returns.
 */
using BaseClasses.Filters;
namespace DatabaseLibraries.Interfaces
{
    public interface IFilterableSource
    {
        void SetFilter(IBaseDateFilter filter);
    }
}
