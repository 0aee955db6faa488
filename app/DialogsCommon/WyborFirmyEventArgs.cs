/*
 * Event data holding an IPodmiot, pre-filled with a fresh CPodmiot so Podmiot starts non-null
 * rather than null.
 */
using System;
using BaseClasses.Interfaces.Entities;
using DatabaseLibraries.DatabaseObjectProvider.Podmiot;


namespace DialogsCommon
{
    public class WyborFirmyEventArgs : EventArgs
    {
        public WyborFirmyEventArgs()
        {
            Podmiot = new CPodmiot();
        }

        public IPodmiot Podmiot { get; set; }
    }
}
