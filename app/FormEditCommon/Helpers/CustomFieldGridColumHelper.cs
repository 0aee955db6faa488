/*
 * Adds custom-field columns for one document type to both a list's data query and its grid, and
 * keeps them in step with the custom-field cache. The navigable object gets a query column and a
 * join condition for each defined field. The grid gets matching visible columns tagged with their
 * definitions. The query is rebuilt before the grid, and every cache change reruns both steps for
 * each grid still alive.
 */
using CommonClasses.PolaDodatkowe.Definitions;
using CommonControls;
using DevExpress.XtraGrid.Columns;
using System.Linq;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.Cache;
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using System.Collections.Generic;

namespace FormEditCommon.Helpers
{
    public class CustomFieldGridColumHelper
    {
        public static void LoadCustomFieldGridColumns(PolaDodatkoweTypDokumentu typDokumentu, BaseNavigable nav, TortazoNavigableDataGridControl grid)
        {
            LoadCustomFieldGridColumnsInner(typDokumentu, nav, grid);
            // Subscribes to the static cache event and unsubscribes when the grid is disposed,
            // so closed lists are neither kept referenced nor reloaded.
            void OnCustomFieldGridColumnChanged(object o, System.EventArgs e) => LoadCustomFieldGridColumnsInner(typDokumentu, nav, grid);
            CustomFieldsCache.Cache.CustomFieldGridColumnChanged += OnCustomFieldGridColumnChanged;
            grid.Disposed += (s, e) => CustomFieldsCache.Cache.CustomFieldGridColumnChanged -= OnCustomFieldGridColumnChanged;
        }

        private static void LoadCustomFieldGridColumnsInner(PolaDodatkoweTypDokumentu typDokumentu, BaseNavigable nav, TortazoNavigableDataGridControl grid)
        {
            // The query side is loaded first, so the grid's new columns have query columns to bind
            // to.
            LoadCustomFieldGridColumnsIntoNavigable(typDokumentu, nav);
            LoadCustomFieldGridColumnsIntoGrid(typDokumentu, grid);
        }

        private static void LoadCustomFieldGridColumnsIntoGrid(PolaDodatkoweTypDokumentu typDokumentu, TortazoNavigableDataGridControl grid)
        {
            // Only columns tagged with a CustomColumnInfo are seen as custom columns, so built-in
            // columns are never removed here.
            List<GridColumn> columnsToRemove = grid.GridView.Columns
                .Where(x => x.Tag is CustomColumnInfo).ToList();

            foreach (var customColumn in CustomFieldsCache.Cache.CustomColumns[typDokumentu])
            {
                // A fresh column is added for every definition, even when a column with the same
                // caption already exists.
                var gridColumn = GridColumnHelper.AddColumn(grid, customColumn.Caption, customColumn.Name,
                    customColumn.ColumnStyle, null, true, string.Empty);
                gridColumn.Tag = customColumn;

                // Matching by caption lets a reloaded column keep the position the user gave the
                // old one. Removing the match from the list means two definitions with the same
                // caption pair with two different old columns.
                var columnToRemove =
                    columnsToRemove.FirstOrDefault(e => e.Caption == customColumn.Caption);
                if (columnToRemove != null)
                {
                    gridColumn.VisibleIndex = columnToRemove.VisibleIndex;
                    grid.GridView.Columns.Remove(columnToRemove);
                    columnsToRemove.Remove(columnToRemove);
                }
            }

            // Old custom columns that no current definition matched, for example a deleted field,
            // are removed here.
            foreach (GridColumn column in columnsToRemove)
            {
                grid.GridView.Columns.Remove(column);
            }
        }

        private static void LoadCustomFieldGridColumnsIntoNavigable(PolaDodatkoweTypDokumentu typDokumentu, BaseNavigable nav)
        {
            // Clearing first stops a reload from adding a second copy of each custom column and
            // join.
            nav.ClearCustomFieldColumns();
            foreach (CustomColumnInfo customColumn in CustomFieldsCache.Cache.CustomColumns[typDokumentu])
            {
                nav.AddColumn(customColumn.QueryTableName, customColumn.QueryColumn, customColumn.SqlType, customColumn.IsFunctionColumn, null,
                    customColumn.NameToUseInOrderBy, true);
                nav.AddJoinCondition(customColumn.QueryJoinCondition, true);
            }
        }
    }
}
