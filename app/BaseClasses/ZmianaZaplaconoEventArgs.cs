using System;

namespace BaseClasses
{
    /// <summary>
    /// The amount paid of an invoice after it changed.
    /// </summary>
    public class ZmianaZaplaconoEventArgs : EventArgs
    {
        public ZmianaZaplaconoEventArgs(decimal zaplacono)
        {
            Zaplacono = zaplacono;
        }

        public decimal Zaplacono { get; }
    }
}
