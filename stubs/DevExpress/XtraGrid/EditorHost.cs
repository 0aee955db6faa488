// Stands in for the DevExpress in-place editing of grid and tree list cells: the column's repository editor opened over the cell.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraGrid
{
    internal sealed class EditorHost
    {
        private readonly Control parent;
        private readonly Action<object> commit;
        private readonly Action closed;
        private bool closing;

        private EditorHost(Control parent, BaseEdit editor, Action<object> commit, Action closed)
        {
            this.parent = parent;
            Editor = editor;
            this.commit = commit;
            this.closed = closed;
        }

        public BaseEdit Editor { get; }

        /// <summary>Opens the item's editor over the cell with the cell's value; Enter or leaving posts the value, Escape drops it.</summary>
        public static EditorHost Open(Control parent, Rectangle bounds, RepositoryItem item, object value, Action<object> commit, Action closed)
        {
            BaseEdit editor = item.CreateEditor();
            var host = new EditorHost(parent, editor, commit, closed);
            editor.Bounds = bounds;
            editor.EditValue = value;
            editor.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter) { host.Close(true); e.Handled = true; }
                else if (e.KeyCode == Keys.Escape) { host.Close(false); e.Handled = true; }
            };
            editor.Leave += (s, e) => host.Close(true);
            parent.Controls.Add(editor);
            editor.BringToFront();
            editor.Focus();
            return host;
        }

        public void Close(bool post)
        {
            if (closing) return;
            closing = true;
            if (post) commit(Editor.EditValue);
            parent.Controls.Remove(Editor);
            parent.Focus();
            Editor.Dispose();
            closed();
        }
    }
}
