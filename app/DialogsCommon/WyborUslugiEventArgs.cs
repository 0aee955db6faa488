/*
 * Event data wrapping one CUsluga given to the constructor; code outside the class cannot replace
 * it afterwards.
 */
using System;

using BaseClasses.Database;


namespace DialogsCommon
{
    public class WyborUslugiEventArgs : EventArgs
    {
        private CUsluga _usluga;

        public WyborUslugiEventArgs(CUsluga usluga)
        {
            SetUsluga(usluga);
        }

        public CUsluga Usluga
        {
            get
            {
                return _usluga;
            }
        }

        /// <summary>
        /// Private, and called only by the constructor.
        /// </summary>
        private void SetUsluga(CUsluga value)
        {
            _usluga = value;
        }
    }
}
