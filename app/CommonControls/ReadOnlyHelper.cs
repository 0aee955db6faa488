/*
 * Makes a form read-only by walking its control tree. Buttons and link labels are disabled,
 * editors become read-only along with their embedded buttons, and grid views stop allowing edits.
 * Controls registered through IgnoreMakeReadOnly are skipped together with all their children. The
 * register is one static set shared by every form, and a control leaves it when it is disposed.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace CommonControls
{
    public static class ReadOnlyHelper
    {
        private static readonly HashSet<Control> ignore = new HashSet<Control>();

        /// <summary>
        /// Adding the same control twice keeps one entry but attaches a second Disposed handler;
        /// removing an entry that is not there does nothing.
        /// </summary>
        public static void IgnoreMakeReadOnly(this Control control)
        {
            ignore.Add(control);
            control.Disposed += delegate
                {
                    ignore.Remove(control);
                };
        }

        public static void MakeReadOnly(this Form form)
        {
            foreach (Control control in form.Controls)
                MakeReadOnly(control);
        }

        /// <summary>
        /// Only controls that match none of the types are searched for children, so the inner
        /// controls of an editor or grid are not visited. In DevExpress, ButtonEdit is a BaseEdit,
        /// so its test must come first for its buttons to be disabled.
        /// </summary>
        private static void MakeReadOnly(Control control)
        {
            if (ignore.Contains(control))
                return;

            if (control is BaseButton)
            {
                var button = control as BaseButton;
                button.Enabled = false;
            }
            else
                if (control is ButtonEdit)
                {
                    var editor = control as ButtonEdit;

                    foreach (EditorButton button in editor.Properties.Buttons)
                        button.Enabled = false;

                    editor.ReadOnly = true;
                }
                else
                    if (control is BaseEdit)
                    {
                        var editor = control as BaseEdit;
                        editor.ReadOnly = true;
                    }
                    else
                        if (control is DevExpress.XtraGrid.GridControl)
                        {
                            var grid = control as DevExpress.XtraGrid.GridControl;

                            // Only GridView views change; other view types in the grid keep their
                            // settings.
                            foreach (var view in grid.ViewCollection.OfType<DevExpress.XtraGrid.Views.Grid.GridView>())
                                view.OptionsBehavior.Editable = false;
                        }
                        else
                            if (control is LinkLabel)
                            {
                                var linkLabel = control as LinkLabel;
                                linkLabel.Enabled = false;
                            }
                            else
                                foreach (Control ctrl in control.Controls)
                                    MakeReadOnly(ctrl);
        }
    }
}
