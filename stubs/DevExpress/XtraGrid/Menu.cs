// Stands in for DevExpress.XtraGrid.Menu and Localization: the grid view's context menu and its item names.
using DevExpress.Data;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Menu
{
    /// <summary>A grid view's context menu; a column header's menu starts with the sorting items.</summary>
    public class GridViewMenu : DXPopupMenu
    {
        public GridViewMenu(GridView view) { View = view; }

        public GridViewMenu(GridView view, GridMenuType menuType, GridColumn column) : this(view)
        {
            if (menuType != GridMenuType.Column || column == null || !view.OptionsMenu.EnableColumnMenu) return;
            Add(GridStringId.MenuColumnSortAscending, "Sortuj rosnąco", () => Sort(column, ColumnSortOrder.Ascending));
            Add(GridStringId.MenuColumnSortDescending, "Sortuj malejąco", () => Sort(column, ColumnSortOrder.Descending));
            Add(GridStringId.MenuColumnClearSorting, "Usuń sortowanie", () => view.ClearSorting());
            Add(GridStringId.MenuColumnBestFit, "Dopasuj szerokość", () => view.BestFitColumns());
        }

        public GridView View { get; }

        private void Add(GridStringId id, string caption, System.Action action) =>
            Items.Add(new DXMenuItem(caption, (s, e) => action()) { Tag = id });

        private void Sort(GridColumn column, ColumnSortOrder order)
        {
            View.BeginSort();
            foreach (GridColumn c in View.Columns) if (c != column) c.SortOrder = ColumnSortOrder.None;
            column.SortOrder = order;
            View.EndSort();
        }
    }
}

namespace DevExpress.XtraGrid.Localization
{
    public enum GridStringId
    {
        MenuColumnSortAscending, MenuColumnSortDescending, MenuColumnClearSorting, MenuColumnGroup, MenuColumnUnGroup,
        MenuColumnGroupBox, MenuColumnRemoveColumn, MenuColumnColumnCustomization, MenuColumnBestFit, MenuColumnFilterEditor,
        MenuColumnClearFilter, MenuColumnFindFilterShow, MenuColumnFindFilterHide, MenuColumnAutoFilterRowShow,
        MenuColumnAutoFilterRowHide, MenuFooterSum, MenuFooterCount, MenuFooterNone
    }
}

namespace DevExpress.XtraGrid.Scrolling { internal static class NamespaceDoc { } }
namespace DevExpress.XtraGrid.Helpers { internal static class NamespaceDoc { } }
