/*
 * Event data carrying a CMagazyn, pre-created in the constructor so it starts non-null.
 */
using System;
using BaseClasses.Database;


namespace DialogsCommon
{
    public class WyborMagazynuEventArgs : EventArgs
    {
        public WyborMagazynuEventArgs()
        {
            Magazyn = new CMagazyn();
        }

        public CMagazyn Magazyn { get; set; }
    }
}
