#region

using BaseClasses;
using CommonControls;
using System;

#endregion

namespace FormMain.Tabs
{
    /// <summary>
    /// Base for tab forms that show one table in a navigable grid (FDokumentyJPK,
    /// FKSeFDokumentyZakupu). BindCommands routes the grid's new, edit, delete and refresh
    /// requests to the Command* methods; each runs only when its HasAccessToCommand* flag is set.
    /// </summary>
    public class TableNestedableForm : BaseNestedableForm
    {
        private TortazoNavigableDataGridControl _grid;

        public bool HasAccessToCommandNew { get; set; }

        public bool HasAccessToCommandEdit { get; set; }

        public bool HasAccessToCommandDelete { get; set; }

        protected void BindCommands(TortazoNavigableDataGridControl grid)
        {
            _grid = grid;
            grid.RowNew += (sender, e) => RunCommandNew();
            grid.RowEdit += (sender, e) => RunCommandEdit();
            grid.RowDelete += (sender, e) => RunCommandDelete();
            grid.Refresh += (sender, e) => RunCommandRefresh();
        }

        protected void RunCommandNew()
        {
            if (HasAccessToCommandNew)
                CommandNew();
        }

        /// <summary>
        /// Edits the grid's current row; does nothing when no row is selected.
        /// </summary>
        protected void RunCommandEdit()
        {
            if (HasAccessToCommandEdit && _grid != null && _grid.CurrentRowId >= 0)
                CommandEdit(_grid.CurrentRowId);
        }

        protected void RunCommandDelete()
        {
            if (HasAccessToCommandDelete && _grid != null && _grid.CurrentRowId >= 0)
                CommandDelete(_grid.CurrentRowId);
        }

        protected void RunCommandRefresh()
        {
            CommandRefresh();
        }

        protected virtual void CommandNew()
        {
        }

        protected virtual void CommandEdit(int id)
        {
        }

        protected virtual void CommandDelete(int id)
        {
        }

        protected virtual void CommandRefresh()
        {
        }
    }
}
