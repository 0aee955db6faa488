/*
 * A document list reports its selected row's id and raises events so its host can refresh, add,
 * edit, delete, print or save rows.
 */
using System;

namespace BaseClasses.Interfaces.Controls
{
    public interface ITableDocument
    {
        int CurrentRowId { get; }

        event EventHandler<EventArgs> Refresh;

        event EventHandler<RowEditEventArgs> RowDelete;

        event EventHandler<RowEditEventArgs> RowEdit;

        event EventHandler<EventArgs> RowNew;

        event EventHandler<RowEditEventArgs> RowPrint;

        event EventHandler<RowEditEventArgs> RowSave;
    }
}
