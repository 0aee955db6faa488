/*
 * Embeds a form inside a control: removes its border, clears top-level status, sets the parent,
 * shows it and docks it to fill.
 */
using System.Windows.Forms;

namespace BaseClasses.Helpers
{
    public class NestingHelper
    {
        //Zagnieżdża formę
        public static void NestForm(Form nestedForm, Control parentControl)
        {
            nestedForm.FormBorderStyle = FormBorderStyle.None;
            nestedForm.Location = new System.Drawing.Point(0, 0);
            // TopLevel must be false before Parent is set, since a top-level form cannot be placed
            // inside a control.
            nestedForm.TopLevel = false;
            nestedForm.Parent = parentControl;
            nestedForm.Visible = true;
            nestedForm.KeyPreview = false;
            nestedForm.Dock = DockStyle.Fill;
        }
    }
}
