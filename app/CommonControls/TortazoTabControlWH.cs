/*
 * A tab control that, outside the designer, answers the adjust-rect message itself instead of
 * passing it to the native handling.
 */
using System;
using System.Windows.Forms;

namespace CommonControls
{
    public class TortazoTabControlWH : TabControl
    {
        public TortazoTabControlWH()
        {
        }

        protected override void WndProc(ref Message m)
        {
            const int tcmAdjustRect = 4904;
            // At run time the message gets a result of 1 and never reaches base.WndProc. In the
            // designer it still goes through unchanged.
            if (m.Msg == tcmAdjustRect && !DesignMode)
            {
                m.Result = new IntPtr(1);
                return;
            }
            base.WndProc(ref m);

        }
    }
}
