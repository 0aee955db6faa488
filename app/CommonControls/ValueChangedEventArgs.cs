/*
 * Passes the old and new decimal values of a change to event handlers; both are fixed at
 * construction.
 */
using System;

namespace CommonControls
{
    public class ValueChangedEventArgs : EventArgs
    {
        private readonly decimal _oldValue;
        private readonly decimal _newValue;

        public ValueChangedEventArgs(decimal oldValue, decimal newValue)
        {
            _oldValue = oldValue;
            _newValue = newValue;
        }

        public decimal OldValue => _oldValue;

        public decimal NewValue => _newValue;
    }
}
