/*
 * Uses reflection on non-public DevExpress members to reach the text box of a grid view's find
 * panel, then focuses it with the caret at the end of its text. Each step feeds the next: the
 * view's FindControl, then its Layout field, then the layout's Controls, then the editor named
 * TxtFind.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Controls;
using DevExpress.XtraGrid.Views.Grid;

namespace DialogsCommon.Helpers
{
    public static class GridSearchPanelHelper
    {
        public static void FixSearchPanel(Form form, GridView gridView)
        {
            var findControl = (FindControl)typeof(DevExpress.XtraGrid.Views.Base.ColumnView)
                .InvokeMember("FindControl", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.GetProperty, null, gridView, new object[] { });

            var findLayout = typeof(FindControl)
                .InvokeMember("Layout", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.GetField, null, findControl, new object[] { });

            var controls = findLayout.GetType().InvokeMember("Controls", BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty, null, findLayout, new object[] { });

            // First throws if no control is named TxtFind.
            var findTextEdit = (TextEdit)((System.Collections.IEnumerable)controls).OfType<Control>()
                .First(a => a.Name == "TxtFind");

            // The mask box's private SaveText field is set to false before the editor gets focus.
            typeof(DevExpress.XtraEditors.Mask.MaskBox)
                .InvokeMember("SaveText", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.SetField, null, findTextEdit.MaskBox, new object[] { false });

            findTextEdit.Focus();

            // Posted through BeginInvoke so the caret moves only after messages already queued,
            // such as those from the focus change, are handled.
            form.BeginInvoke(new Action(() => { findTextEdit.SelectionStart = findTextEdit.Text.Length; }));
        }
    }
}
