/*
 * Event data carrying a CTytulZwolnienia, pre-created in the constructor so it starts non-null.
 */
using System;
using BaseClasses.Database;


namespace DialogsCommon
{
    public class WyborZwolnieniaEventArgs : EventArgs
    {
        public WyborZwolnieniaEventArgs()
        {
            TytulZwolnienia = new CTytulZwolnienia();
        }

        public CTytulZwolnienia TytulZwolnienia { get; set; }
    }
}
