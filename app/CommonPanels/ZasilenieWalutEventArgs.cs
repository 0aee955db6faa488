using System;
using System.Collections.Generic;

namespace CommonPanels
{
    /// <summary>
    /// Ładowanie danych dla waluty
    /// </summary>
    public class ZasilenieWalutEventArgs : EventArgs
    {
        /// <summary>
        /// Konstruktor
        /// </summary>
        public ZasilenieWalutEventArgs()
        {
            // The list starts empty so handlers can add symbols without a null check.
            this.SymboleWalut = new List<string>();
        }

        private List<string> _SymboleWalut;
        /// <summary>
        /// Symbole walut do wczytania
        /// </summary>
        public List<string> SymboleWalut
        {
            get { return this._SymboleWalut; }
            // The setter is private; callers add to the list rather than replace it.
            private set { this._SymboleWalut = value; }
        }

    }
}
