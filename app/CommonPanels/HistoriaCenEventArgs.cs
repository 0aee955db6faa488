/*
 * Event arguments that carry a single CWierszWycenyFaktury to handlers; the constructor stores it
 * through the settable WierszWyceny property, so handlers can also replace it.
 */
using System;
using BaseClasses;

namespace CommonPanels
{
    public class HistoriaCenEventArgs : EventArgs
    {
        private CWierszWycenyFaktury wierszWyceny;

        public HistoriaCenEventArgs(CWierszWycenyFaktury wierszWyceny)
        {
            this.WierszWyceny = wierszWyceny;
        }

        public CWierszWycenyFaktury WierszWyceny
        {
            get { return wierszWyceny; }
            set { wierszWyceny = value; }
        }
    }
}
