/*
 * Event data that carries a precision value fixed at construction and exposed read-only as
 * CurrentPrecision.
 */
using System;

namespace CommonPanels
{
    public class PrecisionChangedEventArgs : EventArgs
    {

        private readonly Int32 _precision;

        public PrecisionChangedEventArgs(Int32 precision)
        {
            this._precision = precision;
        }

        public Int32 CurrentPrecision
        {
            get { return this._precision; }
        }

    }
}
