/*
 * Event data carrying a CKontrahent, pre-created in the constructor, and a Keys value that
 * defaults to Keys.None.
 */
using System;
using System.Windows.Forms;
using BaseClasses.Database;


namespace DialogsCommon
{
    public class WyborKontrahentaEventArgs : EventArgs
    {
        public WyborKontrahentaEventArgs()
        {
            Kontrahent = new CKontrahent();
        }

        public Keys Key { get; set; }

        public CKontrahent Kontrahent { get; set; }
    }
}
