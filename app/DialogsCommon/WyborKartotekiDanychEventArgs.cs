/*
 * Event data carrying a list of CPowiazaneDaneOsobowe, created once in the constructor so it is
 * never null.
 */
namespace DialogsCommon
{
    using DatabaseLibraries.DatabaseObjectProvider.Rodo;
    using System;
    using System.Collections.Generic;

    public class WyborKartotekiDanychEventArgs : EventArgs
    {
        private readonly List<CPowiazaneDaneOsobowe> _powiazaneDane;

        public WyborKartotekiDanychEventArgs()
        {
            _powiazaneDane = new List<CPowiazaneDaneOsobowe>();
        }

        /// <summary>
        /// The list reference cannot be replaced, but callers can fill or clear its contents in
        /// place.
        /// </summary>
        public List<CPowiazaneDaneOsobowe> PowiazaneDane
        {
            get
            {
                return _powiazaneDane;
            }
        }
    }
}
