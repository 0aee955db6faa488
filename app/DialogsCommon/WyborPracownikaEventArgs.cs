/*
 * Event data carrying a CPracownik, pre-created in the constructor, and a Keys value that defaults
 * to Keys.None.
 */
namespace DialogsCommon
{
    using BaseClasses.Database;
    using System;
    using System.Windows.Forms;

    public class WyborPracownikaEventArgs : EventArgs
    {
        public WyborPracownikaEventArgs()
        {
            Pracownik = new CPracownik();
        }

        public Keys Key { get; set; }

        public CPracownik Pracownik { get; set; }
    }
}
