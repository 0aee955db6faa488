using System;

namespace BaseClasses
{
    /// <summary>
    /// The id of the row that a table's row event (edit, print, save, delete) acts on.
    /// </summary>
    public class RowEditEventArgs : EventArgs
    {
        public RowEditEventArgs(int rowId)
        {
            RowId = rowId;
        }

        public int RowId { get; }
    }
}
