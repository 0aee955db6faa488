/*
 * Carries progress for a processed item as a Current position out of a Total.
 */
using System;

namespace Sklepy.BaseLinker
{
    public class ItemProcessedEventArgs : EventArgs
    {
        public int Current { get; set; }
        public int Total { get; set; }
    }
}
