/*
 * Event data carrying a CUsluga list created in the constructor.
 */
namespace DialogsCommon
{
    using BaseClasses.Database;
    using System;
    using System.Collections.Generic;

    public class WyborUslugEventArgs : EventArgs
    {
        private readonly List<CUsluga> _uslugi;

        public WyborUslugEventArgs()
        {
            _uslugi = new List<CUsluga>();
        }

        /// <summary>
        /// The reference is read-only, so handlers add or remove items in place rather than
        /// replacing the list.
        /// </summary>
        public List<CUsluga> Uslugi
        {
            get
            {
                return _uslugi;
            }
        }
    }
}
