using System;

namespace BaseClasses
{
    /// <summary>
    /// The number of rows of an invoice's pricing after a row was added or removed.
    /// </summary>
    public class ZmianaLiczbyWierszyEventArgs : EventArgs
    {
        public ZmianaLiczbyWierszyEventArgs(int liczbaWierszy)
        {
            LiczbaWierszy = liczbaWierszy;
        }

        public int LiczbaWierszy { get; }
    }
}
