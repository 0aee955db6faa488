/*
 * Event data carrying one DataRow; SelectedRow has a setter, so a handler can replace the row
 * after construction.
 */
using System;
using System.Data;

namespace DialogsCommon
{
  public class DictionaryRowSelectedEventArgs : EventArgs
  {
    private DataRow selectedRow;

    public DictionaryRowSelectedEventArgs(DataRow row)
    {
      SelectedRow = row;
    }

    public DataRow SelectedRow
    {
      get { return selectedRow; }
      set { selectedRow = value; }
    }
  }
}
