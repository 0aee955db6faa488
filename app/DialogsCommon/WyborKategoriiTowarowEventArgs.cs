/*
 * Event data carrying a list of CKategoriaTowaru, created once in the constructor so it is never
 * null.
 */
namespace DialogsCommon
{
    using DatabaseLibraries.DatabaseObjectProvider.KategorieTowarów;
    using System;
    using System.Collections.Generic;

    public class WyborKategoriiTowarowEventArgs : EventArgs
    {
        private readonly List<CKategoriaTowaru> _kategorieTowarow;

        public WyborKategoriiTowarowEventArgs()
        {
            _kategorieTowarow = new List<CKategoriaTowaru>();
        }

        /// <summary>
        /// The list reference cannot be replaced, but callers can fill or clear its contents in
        /// place.
        /// </summary>
        public List<CKategoriaTowaru> KategorieTowarow
        {
            get
            {
                return _kategorieTowarow;
            }
        }
    }
}
