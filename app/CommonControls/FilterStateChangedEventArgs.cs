/*
 * Event data that carries one true/false filter state, given at construction and still settable
 * afterwards.
 */
using System;

namespace CommonControls
{
    public class FilterStateChangedEventArgs : EventArgs
    {
        private bool _currentFilterState;

        public FilterStateChangedEventArgs(bool currentFilterState)
        {
            CurrentFilterState = currentFilterState;
        }

        public bool CurrentFilterState
        {
            get => _currentFilterState;
            set => _currentFilterState = value;
        }
    }
}
