/*
 * Paged access to tabular data. Each navigation method returns one page as a DataTable, and its
 * overloads take a sort column and direction. The properties report page position, page size and
 * row counts, and the FindPortion methods return the page holding a row picked by id or by a
 * column value.
 */
using System.Data;

namespace CommonClasses.Interfaces
{
    public enum SortingDirection
    {
        Ascending = 0,
        Descending,
        /// <summary>
        /// Asc and Desc share the values 0 and 1, so either spelling compares equal to the full
        /// name.
        /// </summary>
        Asc = Ascending,
        Desc = Descending
    }

    public interface INavigable
    {
        int CurrentPage { get; }

        bool IsInFirstPage { get; }

        bool IsInLastPage { get; }

        int TotalPages { get; }

        int PageSize { get; set; }

        int TotalRows { get; }

        bool PagingEnabled { get; }

        DataTable FindPortionWithRowId(string orderByColumn, SortingDirection direction, int rowId);

        DataTable FindPortionWithRowValue(string orderByColumn, SortingDirection direction, string columnName, object rowValue);

        DataTable Current(string orderByColumn, SortingDirection direction);

        DataTable FirstPage();

        DataTable FirstPage(string orderByColumn, SortingDirection direction);

        DataTable LastPage();

        DataTable LastPage(string orderByColumn, SortingDirection direction);

        DataTable NextPage();

        DataTable NextPage(string orderByColumn, SortingDirection direction);

        DataTable PrevPage();

        DataTable PrevPage(string orderByColumn, SortingDirection direction);

        void UpdateData();

        void UpdateData(DataSet dataSet);

        void DeleteRow(int rowId);
    }
}
